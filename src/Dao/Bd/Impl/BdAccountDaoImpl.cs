/*
 * Pages through account rows with optional filters and looks up single accounts by account name or
 * FId, all through one context held for the life of the object. Filters come from a hashtable and
 * become a parameterized Entity SQL where clause. The sort field and direction are checked before
 * they go into the order clause. AddAccount and DeleteAccount only stage changes, so nothing
 * reaches the database until Save is called on the same instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Data.Entity.Core.Objects;
using LanleRel.Models;

namespace LanleRel.Dao.Bd.Impl
{
    public class BdAccountDaoImpl :IBdAccountDao
    {
        /// <summary>
        /// One context per DAO instance tracks staged adds and deletes and the entities returned by
        /// the lookups, so Save commits changes made to entities fetched through this same
        /// instance.
        /// </summary>
        private LanleRelEntities dbEntities = new LanleRelEntities();
        
        public List<BdAccount> QueryAccountPaggingByParam(LanleRel.Comm.PagingParams paggingParams, out int totalCount)
        {
            Hashtable ht = paggingParams.filters;

            List<ObjectParameter> objectParamList = new List<ObjectParameter>();
            StringBuilder whereString = new StringBuilder();
            ObjectParameter param = null;

            // Each filter is added only when its key is present and not empty, and every clause
            // ends in "and " so the fixed "1=1" appended after them closes the chain. With only
            // roleParam set the clause is "it.FRoleId=@roleParam and 1=1"; with no filters it is
            // just "1=1".
            if (ht["accountParam"] != null && !ht["accountParam"].ToString().Equals(""))
            {
                whereString.Append("it.FAccount like @accountParam and ");
                // Wrapping the value in % turns this into a substring match on the account name.
                param = new ObjectParameter("accountParam", "%" + ht["accountParam"].ToString() + "%");
                objectParamList.Add(param);
            }
            if (ht["roleParam"] != null && !ht["roleParam"].ToString().Equals(""))
            {
                whereString.Append("it.FRoleId=@roleParam and ");
                param = new ObjectParameter("roleParam", ht["roleParam"].ToString());
                objectParamList.Add(param);
            }
            if (ht["statusParam"] != null && !ht["statusParam"].ToString().Equals(""))
            {
                whereString.Append("it.FStatusId=@statusParam and ");
                param = new ObjectParameter("statusParam", ht["statusParam"].ToString());
                objectParamList.Add(param);
            }
            whereString.Append("1=1");

            StringBuilder orderString = new StringBuilder();
            string sortField = paggingParams.Sort ?? "";
            // The sort field is pasted into the query text, so anything that is not a plain
            // identifier falls back to FId. The direction is DESC only for a case-insensitive
            // "desc"; anything else, null included, gives ASC.
            if (!Regex.IsMatch(sortField, "^[A-Za-z_][A-Za-z0-9_]*$"))
            {
                sortField = "FId";
            }
            string sortDir = "DESC".Equals(Convert.ToString(paggingParams.Dir), StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
            orderString.Append("it." + sortField + " " + sortDir);

            ObjectParameter[] objectParamArr = new ObjectParameter[objectParamList.Count];
            int i=0;
            foreach (ObjectParameter item in objectParamList)
            {
                objectParamArr[i] = item;
                i++;
            }

            var query = dbEntities.BdAccount.Where(whereString.ToString(), objectParamArr).OrderBy(orderString.ToString());
            // The count is taken before Skip and Take, so totalCount is every matching row, not
            // just this page.
            totalCount = query.Count();
            List<BdAccount> accountList = query.Skip(paggingParams.Start).Take(paggingParams.Limit).ToList();

            return accountList;
        }

        public BdAccount GetAccountByFAccount(string account)
        {
            BdAccount result = null;

            // Returns the first row fetched, or null when none match.
            List<BdAccount> set = dbEntities.BdAccount.Where(ba => ba.FAccount.Equals(account)).ToList();
            if (set != null && set.Count > 0)
            {
                result = set.First();
            }

            return result;
        }

        public BdAccount GetAccountByFId(string FId)
        {
            BdAccount result = null;

            List<BdAccount> set = dbEntities.BdAccount.Where(ba => ba.FId.Equals(FId)).ToList();

            if (set != null && set.Count > 0)
            {
                result = set.First();
            }

            return result;
        }

        public void AddAccount(BdAccount account)
        {
            dbEntities.BdAccount.AddObject(account);
        }

        public void DeleteAccount(BdAccount account)
        {
            dbEntities.BdAccount.DeleteObject(account);
        }
        
        public void Save()
        {
            dbEntities.SaveChanges();
        }
    }
}
