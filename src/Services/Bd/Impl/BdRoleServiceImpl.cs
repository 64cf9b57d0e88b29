/*
 * Passes role lookups by organization unit straight through to a BdRoleDaoImpl that each service
 * instance creates for itself.
 */
using System.Collections.Generic;
using LanleRel.Models;
using LanleRel.Dao.Bd;
using LanleRel.Dao.Bd.Impl;

//角色Service类实现
namespace LanleRel.Services.Bd.Impl
{
    /// <summary>
    /// 角色Service类实现
    /// </summary>
    public class BdRoleServiceImpl : IBdRoleService
    {
        // 初始化角色Dao类
        IBdRoleDao roleDao = new BdRoleDaoImpl();

        /// <summary>
        /// 根据机构查询对应角色信息
        /// </summary>
        /// <param name="FOrgunitId">机构id</param>
        /// <returns>角色列表</returns>
        public List<BdRole> QueryRoleListByFOrgunit(string FOrgunitId)
        {
            // No checks or filtering happen here; the DAO's list is returned as is.
            return roleDao.QueryRoleListByFOrgunit(FOrgunitId);
        }
    }
}
