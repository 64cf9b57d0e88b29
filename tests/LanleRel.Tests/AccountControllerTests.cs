/*
 * Exercises AccountController end to end: logon outcomes and the session user they leave, logout,
 * the account add, list, open, edit and delete cycle, and password change. Each test works through
 * one controller returned by Open. The helpers below unwrap the Ext.Net results into typed lists
 * so that assertions can reach the rows. Accounts are created only through SaveAccountEdit, so
 * later logons and listings see what that save path stored.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Ext.Net.MVC;
using LanleRel.Comm;
using LanleRel.Controllers;
using LanleRel.Models;
using LanleRel.Models.Bd;
using Xunit;

namespace LanleRel.Tests
{
    public class AccountControllerTests : TestSite
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own controller.
        /// </summary>
        private readonly AccountController controller;

        public AccountControllerTests()
        {
            controller = Open(new AccountController());
        }

        private string StatusId(string name)
        {
            // Looks up a status category by its display name and returns its FID. First throws if
            // no category has that name, so a misspelt name fails the test at once.
            return ((List<BdCategoryView>)((AjaxStoreResult)controller.GetOrderStatusList()).Data).First(c => c.FName == name).FID;
        }

        private AjaxFormResult Save(string fId, string account, string password, string rePassword, string roleId, string statusId)
        {
            // The keys mirror the Ext.Net form, with combo values under the "_value" suffixed
            // keys. FRePassword must equal FPassword or the save is refused, and a null fId makes
            // the save an insert.
            FormCollection form = new FormCollection { { "FAccount", account }, { "FPassword", password }, { "FRePassword", rePassword },
                { "FRoleId_value", roleId }, { "FStatusId_value", statusId } };
            return controller.SaveAccountEdit(fId, form);
        }

        private List<BdAccountView> List(string account, string role = null, string status = null, int start = 0, int limit = 10)
        {
            // start is a row offset and limit a page size, and rows are sorted ascending by
            // FAccount. account, role and status are the filters, with role and status left null
            // unless given.
            return (List<BdAccountView>)((AjaxStoreResult)controller.AccountListPaging(start, limit, "ASC", "FAccount", account, role, status)).Data;
        }

        [Fact]
        public void LogOn_RefusesUnknownAccountWrongPasswordAndDisabledAccount_AndStoresAGoodOneInTheSession()
        {
            // On failure LogOn returns an AjaxResult carrying ErrorMessage, but on success it
            // returns a RedirectToRouteResult, hence the differing casts.
            Assert.Equal(ConstNoteMessage.LOGIN_ACCOUNT_IS_NOT_EXIST, ((AjaxResult)controller.LogOn("nobody", "x", null)).ErrorMessage);
            Assert.Equal(ConstNoteMessage.LOGIN_PASSWORD_ERROR, ((AjaxResult)controller.LogOn(ADMIN, "wrong", null)).ErrorMessage);
            string role = ((List<BdRoleView>)((AjaxStoreResult)controller.GetRoleList()).Data).First().FId;
            // The account saved with the status named "注销" exists and has the right password, so
            // the refusal below comes from its status alone.
            Assert.True(Save(null, "cancelled", "pw", "pw", role, StatusId("注销")).Success);
            Assert.Equal(ConstNoteMessage.LOGIN_ACCOUNT_IS_LIMITED, ((AjaxResult)controller.LogOn("cancelled", "pw", null)).ErrorMessage);
            // None of the three failed attempts may leave a user in the session.
            Assert.Null(HttpContext.Current.Session["user"]);

            RedirectToRouteResult ok = (RedirectToRouteResult)controller.LogOn(ADMIN, ADMIN_PASSWORD, null);
            Assert.Equal("Home", ok.RouteValues["controller"]);
            Assert.Equal("Index", ok.RouteValues["action"]);
            Assert.Equal(ADMIN, ((BdAccount)HttpContext.Current.Session["user"]).FAccount);
            // GetCurrLoginAccountFId must give the FId of the account stored in the session.
            Assert.Equal(((BdAccount)HttpContext.Current.Session["user"]).FId, BaseController.GetCurrLoginAccountFId());
        }

        [Fact]
        public void LogOut_RemovesTheAccountAndGoesBackToLogOn()
        {
            LogOn();
            RedirectToRouteResult result = (RedirectToRouteResult)controller.LogOut();
            Assert.Null(BaseController.GetCurrLoginAccount());
            Assert.Equal("Account", result.RouteValues["controller"]);
            Assert.Equal("LogOn", result.RouteValues["action"]);
        }

        [Fact]
        public void Accounts_AddFindEditOpenAndDelete()
        {
            string role = ((List<BdRoleView>)((AjaxStoreResult)controller.GetRoleList()).Data).First().FId;
            string normal = StatusId("正常");
            // Mismatched password and re-password ("a" and "b") give PASSWORD_INPUT_ERROR in
            // ExtraParams and, as the next line checks, create nothing.
            Assert.Equal(ConstNoteMessage.PASSWORD_INPUT_ERROR, Save(null, "clerk", "a", "b", role, normal).ExtraParams["msg"]);
            Assert.Empty(List("clerk"));
            AjaxFormResult added = Save(null, "clerk", "pw", "pw", role, normal);
            Assert.True(added.Success);
            Assert.Equal(ConstNoteMessage.SAVE_SUCCESS, added.ExtraParams["msg"]);
            // A second account with the other status, so the listing filtered by role and status
            // below has a row to exclude.
            Save(null, "clerk2", "pw", "pw", role, StatusId("注销"));

            // The list shows role and status by name; opening an account gives their ids.
            BdAccountView listed = List("clerk", role, normal).Single();
            Assert.Equal("clerk", listed.FAccount);
            Assert.Equal("正常", listed.FStatusId);
            // The listing never sends the password back.
            Assert.Null(listed.FPassword);

            BdAccountView opened = ((List<BdAccountView>)((AjaxStoreResult)controller.GetAccountMsgByFId(listed.FId)).Data).Single();
            Assert.Equal(normal, opened.FStatusId);
            // Saving with the opened FId updates that row rather than inserting a new one, and
            // passes back the password fields that the open returned.
            Assert.True(Save(opened.FId, "clerk-renamed", opened.FPassword, opened.FRePassword, role, normal).Success);
            // The account filter matches part of the name, so "renamed" finds "clerk-renamed".
            Assert.Equal("clerk-renamed", List("renamed").Single().FAccount);

            Assert.Null(controller.DeleteAccount(opened.FId).ErrorMessage);
            Assert.Empty(List("renamed"));
        }

        [Fact]
        public void ChangePassword_RefusesWrongOldPasswordMismatchAndNoLogOn_ThenTheNewPasswordLogsOn()
        {
            // With no logged-on user, ChangePassword refuses even the correct old password.
            Assert.Equal(ConstNoteMessage.LOGIN_STATUS_UNUSE, ((AjaxResult)controller.ChangePassword(ADMIN_PASSWORD, "n", "n")).ErrorMessage);
            LogOn();
            Assert.Equal(ConstNoteMessage.CHANGE_PASSWORD_OLD_ERROR, ((AjaxResult)controller.ChangePassword("wrong", "n", "n")).ErrorMessage);
            Assert.Equal(ConstNoteMessage.CHANGE_PASSWORD_RE_ERROR, ((AjaxResult)controller.ChangePassword(ADMIN_PASSWORD, "n", "m")).ErrorMessage);
            // Success is signalled by the string "true" in Result.
            Assert.Equal("true", ((AjaxResult)controller.ChangePassword(ADMIN_PASSWORD, "new-pw", "new-pw")).Result);

            controller.LogOut();
            // After logout the old password no longer logs on and the new one does, which shows
            // the change was stored.
            Assert.Equal(ConstNoteMessage.LOGIN_PASSWORD_ERROR, ((AjaxResult)controller.LogOn(ADMIN, ADMIN_PASSWORD, null)).ErrorMessage);
            Assert.IsType<RedirectToRouteResult>(controller.LogOn(ADMIN, "new-pw", null));
        }
    }
}
