/*
 * Internal data-access contract that returns the list of roles tied to one organization unit id.
 */
using System.Collections.Generic;
using System.Web;
using LanleRel.Models;

namespace LanleRel.Dao.Bd
{
    interface IBdRoleDao
    {
        /// <summary>
        /// 根据机构查询相关联的角色列表
        /// </summary>
        /// <returns>角色列表</returns>
        List<BdRole> QueryRoleListByFOrgunit(string FOrgunitId);
    }
}
