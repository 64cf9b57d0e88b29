/*
 * Serves the customer screens of an Ext.Net MVC front end: a paged and filtered list, a
 * single-record load, save and delete. Each action builds a parameter object or a BdCustomerView
 * from request values and hands it to an IBdCustomerService, then wraps the outcome in an
 * AjaxStoreResult, AjaxFormResult or AjaxResult. Saving also asks an IBdOrgunitService for the
 * default organisation id. It takes the creator or modifier from
 * BaseController.GetCurrLoginAccountFId.
 */
using Ext.Net.MVC;
using LanleRel.Comm;
using LanleRel.Models;
using LanleRel.Models.Bd;
using LanleRel.Services.Bd;
using LanleRel.Services.Bd.Impl;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace LanleRel.Controllers
{
    public class CustomerController : Controller
    {
        /// <summary>
        /// Each controller instance creates its own service, and every action reaches it through
        /// the private property below.
        /// </summary>
        private IBdCustomerService customerServiceValue = new BdCustomerServiceImpl();

        private IBdCustomerService customerService
        {
            get
            {
                return customerServiceValue;
            }
            set
            {
                customerServiceValue = value;
            }
        }
        public ActionResult CustomerIndex()
        {
            return View();
        }




        /// <summary>
        /// 客户列表加载
        /// </summary>
        /// <param name="fId">客户ID</param>
        /// <param name="fNumber">客户编码</param>
        /// <param name="fName">客户名称</param>
        /// <param name="fContactor">联系人</param>
        /// <param name="fContactPhone">联系电话</param>
        /// <param name="fContactMobile">联系手机</param> 
        /// <param name="fContactEmail">联系Email</param> 
        /// <param name="fContactAddress">联系地址</param>
        /// <param name="start">起始数</param>
        /// <param name="limit">每页条数</param>
        public AjaxStoreResult CustomerListPaging(string fId, string fNumber, string fName, string fContactor, string fContactPhone,
            string fContactMobile, string fContactEmail, string fContactAddress, int start, int limit)
        {
            // Receives the count that the service reports through its out parameter; it is sent
            // alongside the page of customers for the grid's paging.
            int total = 0;

            List<BdCustomerView> customers = null;
            try
            {
                CustomerParameters parameters = new CustomerParameters();
                // A filter is set only when the value is non-null and does not equal
                // ConstData.EMPTY_STRING, so a blank form field leaves that parameter at its
                // default and does not restrict the query.
                if (fId != null && !ConstData.EMPTY_STRING.Equals(fId))
                {
                    parameters.FId = fId;
                }
                if (fNumber != null && !ConstData.EMPTY_STRING.Equals(fNumber))
                {
                    parameters.FNumber = fNumber;
                }
                if (fName != null && !ConstData.EMPTY_STRING.Equals(fName))
                {
                    parameters.FName = fName;
                }
                if (fContactor != null && !ConstData.EMPTY_STRING.Equals(fContactor))
                {
                    parameters.FContactor = fContactor;
                }
                if (fContactPhone != null && !ConstData.EMPTY_STRING.Equals(fContactPhone))
                {
                    parameters.FContactPhone = fContactPhone;
                }
                if (fContactMobile != null && !ConstData.EMPTY_STRING.Equals(fContactMobile))
                {
                    parameters.FContactMobile = fContactMobile;
                }
                if (fContactEmail != null && !ConstData.EMPTY_STRING.Equals(fContactEmail))
                {
                    parameters.FContactEmail = fContactEmail;
                }
                if (fContactAddress != null && !ConstData.EMPTY_STRING.Equals(fContactAddress))
                {
                    parameters.FContactAddress = fContactAddress;
                }
                // start and limit go to the service exactly as received, with no range check here.
                parameters.start = start;
                parameters.limit = limit;
                customers = customerService.findCustomerList(parameters, out total);
            }
            catch (Exception) {
                // Any failure in building parameters or querying gives an empty page instead of an
                // error response, so the grid simply shows no rows.
                customers = new List<BdCustomerView>();
            }
            return new AjaxStoreResult(customers, total);
        }

        /// <summary>
        /// 客户加载(指定客户)
        /// </summary>
        /// <param name="fId">客户ID</param>
        public AjaxStoreResult findCustomerById(string fId)
        {
            // Reuses the list query with FId as the only filter and a page size of one; unlike the
            // paging action there is no try/catch, so a service exception reaches the framework.
            int total = 0;
            CustomerParameters parameters = new CustomerParameters();
            parameters.FId = fId;
            parameters.start = 0;
            parameters.limit = 1;
            List<BdCustomerView> customers = customerService.findCustomerList(parameters, out total);
            return new AjaxStoreResult(customers, total);
        }

        /// <summary>
        /// 客户新增、保存
        /// </summary>
        /// <param name="fId">客户ID</param>
        /// <param name="fNumber">客户编码</param>
        /// <param name="fName">客户名称</param>
        /// <param name="fContactor">联系人</param>
        /// <param name="fContactPhone">联系电话</param>
        /// <param name="fContactMobile">联系手机</param> 
        /// <param name="fContactEmail">联系Email</param> 
        /// <param name="fContactAddress">联系地址</param>
        public AjaxFormResult SaveOrUpadteCustomer(string fId,string fNumber,string fName,string fContactor,
            string fContactPhone,string fContactMobile,string fContactEmail,string fContactAddress)
        {
            string msg = null;
            AjaxFormResult afr = new AjaxFormResult();
            string bdOrgunitId = string.Empty;
            
            bool succ = true;
            try
            {
                BdCustomerView bdCustomerView = new BdCustomerView();

                // A null or empty fId means a new customer: creator and modifier are both the
                // logged-in account, and the modify time copies the create time. Otherwise the FId
                // is kept and only the modifier fields are set, leaving creator fields unset on
                // this view.
                if (fId == null || fId.Equals(ConstData.EMPTY_STRING))
                {
                    bdCustomerView.FCreatorId = BaseController.GetCurrLoginAccountFId();
                    bdCustomerView.FModifierId = BaseController.GetCurrLoginAccountFId();
                    bdCustomerView.FCreateTime = DateTime.Now;
                    bdCustomerView.FModifyTime = bdCustomerView.FCreateTime;
                }
                else
                {
                    bdCustomerView.FId = fId;
                    bdCustomerView.FModifierId = BaseController.GetCurrLoginAccountFId();
                    bdCustomerView.FModifyTime = DateTime.Now;
                }

                //设置客户所属的默认机构
                string orgunitId = null;
                // Every save, new or existing, sets the organisation named by
                // ConstData.ORGUNIT_NAME_LC; findOrgunitId throws when that name is not found, and
                // the catch below turns this into a failed form result.
                IBdOrgunitService ibdOrgunitService = new BdOrgunitServiceImpl();
                orgunitId = ibdOrgunitService.findOrgunitId(ConstData.ORGUNIT_NAME_LC);
                bdCustomerView.FOrgunitId = orgunitId;

                bdCustomerView.FName = fName;
                bdCustomerView.FNumber = fNumber;
                bdCustomerView.FContactAddress = fContactAddress;
                bdCustomerView.FContactEmail = fContactEmail;
                bdCustomerView.FContactor = fContactor;
                bdCustomerView.FContactPhone = fContactPhone;
                bdCustomerView.FContactMobile = fContactMobile;
                // The service reports its outcome text through msg, which is sent back to the
                // client in ExtraParams under "msg".
                customerService.saveOrUpdateCustomer(bdCustomerView, out msg);

            }
            catch (Exception e)
            {

                // Any exception, from the organisation lookup or the save, becomes Success false
                // with the exception message and returns early.
                afr.Success = false;
                afr.ExtraParams["msg"] = e.Message;
                return afr;
            }

            // succ is never changed, so reaching this point always reports success.
            afr.Success = succ;
            afr.ExtraParams["msg"] = msg;

            return afr;
        }


        /// <summary>
        /// 客户删除
        /// </summary>
        /// <param name="fId">客户ID</param>
        public ActionResult DeleteCustomer(string fId)
        {
            AjaxResult afr = new AjaxResult();
            string msg = String.Empty;        
            try
            {
                // A failed deletion is reported only through ErrorMessage; on success an
                // AjaxResult with no error is returned.
                customerService.deleteCustomer(fId);
            }
            catch (Exception e)
            {
                afr.ErrorMessage = e.Message;
            }


            return afr;
        }

    }
}
