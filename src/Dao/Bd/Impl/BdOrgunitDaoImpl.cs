/*
 * Reads org unit records through one Entity Framework context owned by each instance. There are
 * three reads: an id lookup by exact name, a filtered and paged search, and a fetch by id. The
 * search builds a LINQ expression from PredicateExtensions.True and ANDs one substring filter onto
 * it for each non-null argument. The expression is then translated into a single ordered, paged
 * query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using LanleRel.Models;
using LanleRel.Comm.Utils;
using System.Data.Entity.SqlServer;
using LanleRel.Comm.DB;
using LanleRel.Comm;

namespace LanleRel.Dao.Bd.Impl
{
    public class BdOrgunitDaoImpl: IBdOrgunitDao
    {
        /// <summary>
        /// The context lives as long as this DAO instance and is shared by all three methods, so
        /// returned entities stay attached to it.
        /// </summary>
        private LanleRelEntities dbEntities = new LanleRelEntities();
        public DAOResult<string> findOrgunitId(string fOrgunitName)
        {
            // Only null is rejected up front, with a failed DAOResult instead of a query.
            if (null == fOrgunitName)
            {
                return new DAOResult<string>(false, "商家名字为空，无法查询", null);
            }
            else
            {
                // The name must match exactly. If several org units share a name, FirstOrDefault
                // runs without an ordering, so which one's id comes back is not fixed.
                var orgunit = (from t in dbEntities.BdOrgunit
                              where t.FName == fOrgunitName
                              select t).FirstOrDefault();
                if (orgunit != null)
                {
                    // DAOResult carries a list, so the single id is wrapped in a one-element list.
                    List<string> result = new List<string>();
                    result.Add(orgunit.FId);
                    return new DAOResult<string>(true, null, result);
                }
                else
                    return new DAOResult<string>(false, "该商家不存在", null);
            }
        }


        public DAOResult< BdOrgunit> findOrgunit(string fId, string fOrgunitName, string fOrgunitNumber, int start, int limit)
        {
            // With every argument null the predicate stays True and all org units match. For
            // example, fOrgunitName "Lan" plus fOrgunitNumber "01" gives FName contains "Lan" AND
            // FNumber contains "01".
            Expression<Func<BdOrgunit, bool>> condition = PredicateExtensions.True<BdOrgunit>();
            if(null != fId)
            {
                // fId is matched by substring here, unlike findOrgunitById, which requires
                // equality.
                condition = condition.And(orgUnit=>orgUnit.FId.Contains(fId));
            }
            if (null != fOrgunitName)
            {
                condition = condition.And(orgUnit => orgUnit.FName.Contains(fOrgunitName));
            }
            if (null != fOrgunitNumber)
            {
                condition = condition.And(orgUnit => orgUnit.FNumber.Contains(fOrgunitNumber));
            }
            // LINQ to Entities needs the OrderBy before Skip. For example, start 20 and limit 10
            // return the 21st to 30th rows by FNumber. The result is always reported as success,
            // with an empty list when nothing matches.
            var data = dbEntities.BdOrgunit.Where(condition).OrderBy(orgUnit=>orgUnit.FNumber)
                .Skip(start).Take(limit).ToList();
            
            return new DAOResult<BdOrgunit>(true, null, data);
        }


        public BdOrgunit findOrgunitById(string fId)
        {
            BdOrgunit result = null;
            // The match is exact. If no row matches, result stays null and null is returned.
            List<BdOrgunit> results=dbEntities.BdOrgunit.Where(org => org.FId.Equals(fId)).ToList();
            if(null != results && results.Count>0)
            {
                result = results.First();
            }
            return result;
        }
    }
}
