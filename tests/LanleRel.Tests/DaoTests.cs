/*
 * Tests the account and category DAOs directly, without the controllers. New accounts are built
 * from the seeded admin so they share its role and status, and they are added through AddAccount
 * and then written by Save. Reads go through fresh dao instances. They check stored values, lazily
 * loaded navigation properties, filtered paging with its out total, and category filters that
 * combine.
 */
using System;
using System.Collections;
using System.Linq;
using LanleRel.Comm;
using LanleRel.Comm.Utils;
using LanleRel.Dao.Bd.Impl;
using LanleRel.Models;
using Xunit;

namespace LanleRel.Tests
{
    public class DaoTests : TestSite
    {
        private static BdAccount NewAccount(string name, BdAccount like)
        {
            // Role and status are copied from like, so new accounts pass the admin's filters.
            // FPassword is set to the plain value given.
            return new BdAccount { FId = GuidUtils.getGuid(), FAccount = name, FPassword = "x", FCreateTime = DateTime.Now, FRoleId = like.FRoleId, FStatusId = like.FStatusId };
        }

        [Fact]
        public void GetAccountByFAccount_FindsTheSeededAccountWithItsStatusLoadedLazily()
        {
            BdAccount admin = new BdAccountDaoImpl().GetAccountByFAccount(ADMIN);
            // The stored password is the MD5 hash of the plain one, and the BdCategory status is
            // loaded when first read.
            Assert.Equal(MD5Utils.MD5Encrypt(ADMIN_PASSWORD), admin.FPassword);
            Assert.Equal(ConstData.ACCOUNT_STATUS_YES, admin.BdCategory.FNumber);
            // An unknown account name gives null rather than an exception.
            Assert.Null(new BdAccountDaoImpl().GetAccountByFAccount("nobody"));
        }

        [Fact]
        public void QueryAccountPaggingByParam_FiltersWithEntitySqlSortsAndPages()
        {
            BdAccountDaoImpl dao = new BdAccountDaoImpl();
            BdAccount admin = dao.GetAccountByFAccount(ADMIN);
            string cancel = new BdCategoryDaoImpl().QueryCategoryFIdByFTypeAndFNumber(ConstData.CATEGORY_ACCOUNT_STATUS, ConstData.ACCOUNT_STATUS_NO);
            foreach (string name in new[] { "b-clerk", "a-clerk", "c-clerk" })
            {
                dao.AddAccount(NewAccount(name, admin));
            }
            BdAccount cancelled = NewAccount("d-clerk", admin);
            cancelled.FStatusId = cancel;
            dao.AddAccount(cancelled);
            // The four accounts added above are written only by this Save.
            dao.Save();

            int total;
            Hashtable filters = new Hashtable { { "accountParam", "clerk" }, { "roleParam", admin.FRoleId }, { "statusParam", admin.FStatusId } };
            // Only the three clerks sharing the admin's status match, since d-clerk has the
            // ACCOUNT_STATUS_NO status. Sorted descending they are c, b, a, so start 1 with limit
            // 2 gives b-clerk then a-clerk, and total is 3.
            var page = dao.QueryAccountPaggingByParam(new PagingParams("FAccount", OrderDirection.Direction.DESC, 1, 2, filters), out total);
            Assert.Equal(3, total);
            Assert.Equal(new[] { "b-clerk", "a-clerk" }, page.Select(a => a.FAccount));

            filters = new Hashtable { { "statusParam", cancel } };
            // Filtering on status alone finds d-clerk as the only account with that status.
            Assert.Equal("d-clerk", dao.QueryAccountPaggingByParam(new PagingParams("FAccount", OrderDirection.Direction.ASC, 0, 10, filters), out total).Single().FAccount);
            Assert.Equal(1, total);
        }

        [Fact]
        public void AddSaveGet_RoundTripsValuesAndLoadsNavigationLazily()
        {
            BdAccountDaoImpl dao = new BdAccountDaoImpl();
            BdAccount admin = dao.GetAccountByFAccount(ADMIN);
            BdAccount added = NewAccount("round-trip", admin);
            // A fixed timestamp with whole seconds, so the value read back can be compared
            // exactly.
            added.FCreateTime = new DateTime(2026, 3, 4, 5, 6, 7);
            dao.AddAccount(added);
            dao.Save();

            // A new dao instance reads the row back by its FId.
            BdAccount read = new BdAccountDaoImpl().GetAccountByFId(added.FId);
            Assert.Equal(new DateTime(2026, 3, 4, 5, 6, 7), read.FCreateTime);
            Assert.Equal(admin.FRoleId, read.BdRole.FId);
            // The navigation works both ways, and the role's account collection holds the account
            // that was read.
            Assert.Contains(read, read.BdRole.BdAccount);
        }

        [Fact]
        public void FindBdCategories_CombinesTheFiltersOverOneParameter()
        {
            BdCategoryDaoImpl dao = new BdCategoryDaoImpl();
            int total;
            // Type plus CATEGORY_STATUS_YES gives three price categories, each of that type.
            DAOResult<BdCategory> prices = dao.findBdCategories(null, null, ConstData.CATEGORY_PROD_PRICE_TYPE, null, null, null, ConstData.CATEGORY_STATUS_YES, false, 0, 10, out total);
            Assert.Equal(3, total);
            Assert.All(prices.resultSet, c => Assert.Equal(ConstData.CATEGORY_PROD_PRICE_TYPE, c.FType));

            // The fourth argument narrows the result to the one category whose FName is that
            // constant.
            DAOResult<BdCategory> wholesale = dao.findBdCategories(null, null, ConstData.CATEGORY_PROD_PRICE_TYPE, ConstData.CATEGORY_PROD_PRICE_LC_TYPE2, null, null, null, false, 0, 10, out total);
            Assert.Equal(ConstData.CATEGORY_PROD_PRICE_LC_TYPE2, wholesale.resultSet.Single().FName);
            // Adding CATEGORY_STATUS_NO to the same filters matches nothing, so the filters must
            // all hold at once.
            dao.findBdCategories(null, null, ConstData.CATEGORY_PROD_PRICE_TYPE, ConstData.CATEGORY_PROD_PRICE_LC_TYPE2, null, null, ConstData.CATEGORY_STATUS_NO, false, 0, 10, out total);
            Assert.Equal(0, total);
        }
    }
}
