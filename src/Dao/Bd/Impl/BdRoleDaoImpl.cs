/*
 * Reads roles from the entity context using an Entity SQL filter built as a string, optionally
 * restricted to one organisation unit and always sorted by FId ascending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Entity;

using LanleRel.Models;
using System.Data.Entity.Core.Objects;
namespace LanleRel.Dao.Bd.Impl
{
    /// <summary>
    /// 角色管理数据访问持久化层实现
    /// </summary>
    public class BdRoleDaoImpl : IBdRoleDao
    {
        /// <summary>
        /// Each DAO instance opens its own context at construction and keeps it for its whole
        /// lifetime.
        /// </summary>
        private LanleRelEntities dbEntities = new LanleRelEntities();

        /// <summary>
        /// 按所属部门查找角色类表
        /// </summary>
        /// <param name="FOrgunitId">部门id</param>
        public List<BdRole> QueryRoleListByFOrgunit(String FOrgunitId)
        {
            List<ObjectParameter> lstOp = new List<ObjectParameter>();

            StringBuilder strWhere = new StringBuilder();
            if (FOrgunitId != null && !FOrgunitId.Equals(""))
            {
                strWhere.Append("it.FOrgunitId=@FOrgunitId and ");
                ObjectParameter op = new ObjectParameter("FOrgunitId", FOrgunitId);
                lstOp.Add(op);
            }

            // The constant 1=1 closes the clause so that a preceding "and " stays valid. With
            // FOrgunitId "A1" the filter reads "it.FOrgunitId=@FOrgunitId and 1=1"; with a null or
            // empty id it is just "1=1", and every role is returned.
            strWhere.Append("1=1");

            StringBuilder ordrBy = new StringBuilder();
            ordrBy.Append("it.FId asc");

            ObjectParameter[] lsOp = new ObjectParameter[lstOp.Count];

            int k = 0;
            foreach (ObjectParameter item in lstOp)
            {
                lsOp[k] = item;
                k++;
            }

            var roleList = 
                dbEntities.BdRole
                .Where(strWhere.ToString(),lsOp)
                .OrderBy(ordrBy.ToString());
            return roleList.ToList();
        }
    }
}
