using System.Collections.Generic;
using LanleRel.Models;

namespace LanleRel.Services.Bd
{
    /// <summary>
    /// 角色信息服务接口
    /// </summary>
    public interface IBdRoleService
    {
        /// <summary>
        /// 根据机构查询相关联的角色列表
        /// </summary>
        List<BdRole> QueryRoleListByFOrgunit(string FOrgunit);
        
    }
}
