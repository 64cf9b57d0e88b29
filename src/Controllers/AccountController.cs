/*
 * Handles account login, logout and password change, and serves the Ext.Net grid and form that
 * list, edit and delete accounts. LogOn looks up the account through accountService, compares an
 * MD5 hash of the entered password with the stored hash, checks the status category, and then
 * keeps the account in session under "user", which LogOut removes. The list, detail, role and
 * status actions copy model objects into view objects for Ext.Net stores. The save, delete and
 * password actions catch service exceptions and report the outcome through Ext.Net result objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using LanleRel.Models;
using LanleRel.Services.Bd;
using LanleRel.Comm;
using LanleRel.Comm.Utils;
using LanleRel.Models.Bd;
using LanleRel.Services.Bd.Impl;

namespace LanleRel.Controllers
{
    /// <summary>
    /// Data access goes through three service properties, each created with its default
    /// implementation; the two public ones can be replaced by setting them, while the category
    /// service is private and used only by GetOrderStatusList.
    /// </summary>
    [HandleError]
    public class AccountController : Controller
    {
        public IBdAccountService accountService { get; set; } = new BdAccountServiceImpl();

        public IBdRoleService roleService { get; set; } = new BdRoleServiceImpl();

        private IBdCategoryService categoryService { get; set; } = new BdCategoryServiceImpl();

        /// <summary>
        /// 登录页面
        /// </summary>
        /// <returns>登录页面</returns>
        public ActionResult LogOn()
        {
            return View();
        }

        /// <summary>
        /// 登录提交
        /// </summary>
        /// <param name="txtUsername">用户名</param>
        /// <param name="txtPassword">用户密码</param>
        /// <returns>验证是否正确</returns>
        [HttpPost]
        public ActionResult LogOn(string txtUsername, string txtPassword ,string returnUrl)
        {
            // The lookup is by account name, and a null result means no account has that name.
            BdAccount user = accountService.GetAccountByFAccount(txtUsername);
            // The checks run in a fixed order (existence, password hash, status), and the first
            // one that fails returns an AjaxResult carrying just that error message.
            if (user == null)
            {
                return new Ext.Net.MVC.AjaxResult { ErrorMessage = ConstNoteMessage.LOGIN_ACCOUNT_IS_NOT_EXIST };
            }
            else if (!user.FPassword.Equals(MD5Utils.MD5Encrypt(txtPassword)))
            {
                return new Ext.Net.MVC.AjaxResult { ErrorMessage = ConstNoteMessage.LOGIN_PASSWORD_ERROR };
            }
            else if (user.BdCategory == null || !user.BdCategory.FNumber.Equals(ConstData.ACCOUNT_STATUS_YES))
            {
                // An account with no status category is rejected the same way as one whose status
                // number differs from ConstData.ACCOUNT_STATUS_YES.
                return new Ext.Net.MVC.AjaxResult { ErrorMessage = ConstNoteMessage.LOGIN_ACCOUNT_IS_LIMITED };
            }
            else
            {
                // The whole BdAccount object is stored in session under "user", the same key
                // LogOut removes.
                HttpContext.Session["user"] = user;
                return RedirectToAction("Index", "Home");
            }
        }

        /// <summary>
        /// 系统用户页面
        /// </summary>
        /// <returns>系统用户页面</returns>
        public ActionResult AccountIndex()
        {
            return View();
        }

        /// <summary>
        /// 系统用户数据查询
        /// </summary>
        /// <param name="accountParam">用户名</param>
        /// <param name="roleParam">角色</param>
        /// <param name="statusParam">状态</param>
        /// <returns>系统用户查询结果集</returns>
        public Ext.Net.MVC.AjaxStoreResult AccountListPaging(int start, int limit, string dir, string sort, string accountParam, string roleParam, string statusParam)
        {
            // Filled through the service's out parameter with the number of matching accounts,
            // which can be larger than the page returned.
            int totalCount = 0;
            // The filter values go to the service under these key names, and that is how they
            // reach the query.
            Hashtable values = new Hashtable();
            values.Add("accountParam", accountParam);
            values.Add("roleParam", roleParam);
            values.Add("statusParam", statusParam);
            // The dir text is converted by OrderDirection.ToDirection, and sort, start and limit
            // are passed through to PagingParams unchanged.
            PagingParams pagingParm = new PagingParams(sort, OrderDirection.ToDirection(dir), start, limit, values);
            List<BdAccount> accountList = accountService.QueryAccountPaggingByParam(pagingParm , out totalCount);
            List<BdAccountView> showList = new List<BdAccountView>();
            foreach (BdAccount bdAccount in accountList)
            {
                BdAccountView accountView = new BdAccountView();
                accountView.FId = bdAccount.FId;
                accountView.FAccount = bdAccount.FAccount;
                // In this list view the FRoleId and FStatusId fields carry the role and status
                // display names rather than ids, and an empty string when the relation is missing.
                accountView.FRoleId = bdAccount.BdRole == null ? "" : bdAccount.BdRole.FName;
                accountView.FStatusId = bdAccount.BdCategory == null ? "" : bdAccount.BdCategory.FName;
                showList.Add(accountView);
            }
            // The store result pairs the page rows with the overall total, so the grid pager can
            // count pages.
            Ext.Net.MVC.AjaxStoreResult aj = new Ext.Net.MVC.AjaxStoreResult(showList, totalCount);
            return aj;
        }

        /// <summary>
        /// 保存系统用户
        /// </summary>
        /// <param name="values">系统用户</param>
        /// <returns>是否成功</returns>
        public Ext.Net.MVC.AjaxFormResult SaveAccountEdit(string FId, FormCollection values)
        {
            // backValue starts true and msg starts empty; whichever branch runs, the result is
            // built from these two values at the end.
            Ext.Net.MVC.AjaxFormResult result = new Ext.Net.MVC.AjaxFormResult();
            string msg = string.Empty;
            bool backValue = true;
            try
            {
                #region get value
                string account = values["FAccount"];
                string password = values["FPassword"];
                string rePassword = values["FRePassword"];
                // The "_value" fields carry the values selected in the role and status combos.
                string roleId = values["FRoleId_value"];
                string status = values["FStatusId_value"];
                // A mismatch skips the save and returns false with the mismatch message; if
                // FPassword is absent this call throws, and the catch below turns that into a
                // failed result.
                if (!password.Equals(rePassword))
                {
                    backValue = false;
                    msg = ConstNoteMessage.PASSWORD_INPUT_ERROR;
                }
                #endregion
                #region save
                if (backValue)
                {
                    // A null or empty FId means a new account is created; any other value updates
                    // the account with that id.
                    if (FId == null || FId.Equals(""))
                    {
                        BdAccount bdAccount = new BdAccount();
                        // A new account gets a fresh id from GuidUtils, the current time as
                        // creation time, and an MD5-hashed password.
                        bdAccount.FId = GuidUtils.getGuid();
                        bdAccount.FAccount = account;
                        bdAccount.FPassword = MD5Utils.MD5Encrypt(password);
                        bdAccount.FCreateTime = DateTime.Now;
                        bdAccount.FRoleId = roleId;
                        bdAccount.FStatusId = status;
                        accountService.AddAccount(bdAccount);
                    }
                    else
                    {
                        // The update passes ModifyAccount a new object built only from the
                        // submitted form fields and FId.
                        BdAccount bdAccount = new BdAccount();
                        bdAccount.FId = FId;
                        bdAccount.FAccount = account;
                        bdAccount.FPassword = password;
                        bdAccount.FRoleId = roleId;
                        bdAccount.FStatusId = status;
                        accountService.ModifyAccount(bdAccount);
                    }
                    backValue = true;
                    msg = ConstNoteMessage.SAVE_SUCCESS;
                }
                #endregion
            }
            catch (Exception e)
            {
                // Any exception, including one from the services, becomes a failed result whose
                // message is the exception text.
                backValue = false;
                msg = e.Message;
            }
            result.Success = backValue;
            // The message travels back to the client in ExtraParams under "msg".
            result.ExtraParams["msg"] = msg;
            return result;
        }

        /// <summary>
        /// 获取系统用户信息
        /// </summary>
        /// <param name="FId">编码</param>
        /// <returns>系统用户</returns>
        public Ext.Net.MVC.AjaxStoreResult GetAccountMsgByFId(string FId)
        {
            List<BdAccountView> bdAccountView = new List<BdAccountView>();
            // If no account has this id, the store is returned empty with a count of 0.
            BdAccount bdAccount = accountService.GetAccountByFId(FId);
            if (bdAccount != null)
            {
                BdAccountView accountView = new BdAccountView();
                accountView.FId = bdAccount.FId;
                accountView.FAccount = bdAccount.FAccount;
                accountView.FPassword = bdAccount.FPassword;
                // Both password fields get the same stored value, so resubmitting the form
                // unchanged passes the equality check in SaveAccountEdit.
                accountView.FRePassword = bdAccount.FPassword;
                // Unlike the list view, this view carries role and status ids, because the edit
                // form's combos select by value.
                accountView.FRoleId = bdAccount.FRoleId;
                accountView.FStatusId = bdAccount.FStatusId;
                bdAccountView.Add(accountView);
            }
            Ext.Net.MVC.AjaxStoreResult aj = new Ext.Net.MVC.AjaxStoreResult(bdAccountView, bdAccountView.Count);
            return aj;
        }

        /// <summary>
        /// 删除系统用户
        /// </summary>
        /// <param name="FId">编码</param>
        /// <returns>是否成功</returns>
        public Ext.Net.MVC.AjaxResult DeleteAccount(string FId)
        {
            // When the delete succeeds, the result is returned without an error message.
            Ext.Net.MVC.AjaxResult result = new Ext.Net.MVC.AjaxResult();
            try
            {
                accountService.DeleteAccount(FId);
            }
            catch (Exception e)
            {
                // The exception detail is dropped and the client receives only the fixed
                // delete-failure message.
                result.ErrorMessage = ConstNoteMessage.DELETE_FAILURE;
            }
            return result;
        }

        /// <summary>
        /// 获取角色名
        /// </summary>
        /// <returns>角色名</returns>
        public Ext.Net.MVC.AjaxStoreResult GetRoleList()
        {
            //机构Id为空返回所有职务
            List<BdRole> roleList = roleService.QueryRoleListByFOrgunit(null);
            List<BdRoleView> showList = new List<BdRoleView>();
            // A null role list produces an empty store with a count of 0.
            if (roleList != null)
            {
                foreach (BdRole bdRole in roleList)
                {
                    BdRoleView bdRoleView = new BdRoleView();
                    bdRoleView.FId = bdRole.FId;
                    bdRoleView.FName = bdRole.FName;
                    showList.Add(bdRoleView);
                }
            }
            Ext.Net.MVC.AjaxStoreResult aj = new Ext.Net.MVC.AjaxStoreResult(showList, showList.Count);
            return aj;
        }

        /// <summary>
        /// 获取系统用户状态
        /// </summary>
        /// <returns>系统用户状态</returns>
        public Ext.Net.MVC.AjaxStoreResult GetOrderStatusList()
        {
            // Only categories of the account-status type are listed, for use in the status combo.
            List<BdCategory> categoryList = categoryService.QueryCategoryListByFType(ConstData.CATEGORY_ACCOUNT_STATUS);
            List<BdCategoryView> showList = new List<BdCategoryView>();
            if (categoryList != null)
            {
                foreach (BdCategory bdCategory in categoryList)
                {
                    BdCategoryView categoryView = new BdCategoryView();
                    // The category view names its id field FID, unlike FId on the other views.
                    categoryView.FID = bdCategory.FId;
                    categoryView.FName = bdCategory.FName;
                    showList.Add(categoryView);
                }
            }
            Ext.Net.MVC.AjaxStoreResult aj = new Ext.Net.MVC.AjaxStoreResult(showList, showList.Count);
            return aj;
        }

        /// <summary>
        /// 系统密码修改
        /// </summary>
        /// <returns>系统密码修改页面</returns>
        public ActionResult AccountPassword()
        {
            return View();
        }

        /// <summary>
        /// 系统密码修改
        /// </summary>
        /// <param name="txtOldPassword">old密码</param>
        /// <param name="txtNewPassword">new密码</param>
        /// <param name="txtRePassword">re密码</param>
        /// <returns>是否修改成功</returns>
        public ActionResult ChangePassword(string txtOldPassword, string txtNewPassword, string txtRePassword)
        {
            // A null account means no one is logged in, and the request is answered with
            // LOGIN_STATUS_UNUSE.
            BdAccount loginUser = BaseController.GetCurrLoginAccount();
            if (loginUser != null)
            {
                // The old password is checked by hashing the input and comparing it with the
                // stored hash held on the logged-in account object.
                if (!loginUser.FPassword.Equals(MD5Utils.MD5Encrypt(txtOldPassword)))
                {
                    return new Ext.Net.MVC.AjaxResult { ErrorMessage = ConstNoteMessage.CHANGE_PASSWORD_OLD_ERROR };
                }
                else if (!txtNewPassword.Equals(txtRePassword))
                {
                    return new Ext.Net.MVC.AjaxResult { ErrorMessage = ConstNoteMessage.CHANGE_PASSWORD_RE_ERROR };
                }
                else
                {
                    try
                    {
                        // The store is updated first, and the in-memory account takes the new hash
                        // only after that call succeeds, so a failure leaves the object's hash
                        // unchanged.
                        accountService.ChangePassword(loginUser.FId, MD5Utils.MD5Encrypt(txtNewPassword));
                        loginUser.FPassword = MD5Utils.MD5Encrypt(txtNewPassword);
                        return new Ext.Net.MVC.AjaxResult { Result = "true" };
                    }
                    catch (Exception e)
                    {
                        // A service exception is reported as a generic save failure.
                        return new Ext.Net.MVC.AjaxResult { ErrorMessage = ConstNoteMessage.SAVE_FAILURE };
                    }
                }
            }
            else
            {
                return new Ext.Net.MVC.AjaxResult { ErrorMessage = ConstNoteMessage.LOGIN_STATUS_UNUSE };
            }
        }

        /// <summary>
        /// 退出系统
        /// </summary>
        /// <returns>登录页面</returns>
        public ActionResult LogOut()
        {
            // Removing the "user" key set by LogOn ends the login, and the user is then sent back
            // to the LogOn page.
            HttpContext.Session.Remove("user");
            return RedirectToAction("LogOn", "Account");
        }
    }
}
