/*
 * Serves the shortage order screens' Ajax calls: a filtered, paged order list, the status choices,
 * closing an order, a paged list of one order's detail lines, updating a detail line's return
 * number and an Excel export. For the list calls, the request values are put into a Hashtable
 * under the keys the service reads, wrapped in PagingParams with the grid's start and limit, and
 * the service's rows and total count are returned as an AjaxStoreResult. For the write calls, the
 * service call runs inside a try block, and the outcome goes back as an AjaxFormResult with its
 * text in ExtraParams["msg"].
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Web.Mvc;
using LanleRel.Comm;
using Ext.Net;
using Ext.Net.MVC;
using LanleRel.Models;
using System.Data.SqlClient;
using LanleRel.Services.Inv;
using LanleRel.Models.Inv;
using LanleRel.Models.Bd;
using LanleRel.Services.Bd;
using LanleRel.Services.Bd.Impl;

namespace LanleRel.Controllers
{
    public class ShortageOrderController : Controller
    {
        /// <summary>
        /// 欠货单服务类
        /// </summary>
        private IInvShortageOrderService shortageOrderServiceValue = new LanleRel.Services.Inv.Impl.InvShortageOrderServiceImpl();
        /// <summary>
        /// The controller creates its services itself, as the services create their DAOs.
        /// </summary>
        private IInvShortageOrderService shortageOrderService
        {
            get { return shortageOrderServiceValue; }
            set { shortageOrderServiceValue = value; }
        }
        private IBdCategoryService categoryServiceValue = new LanleRel.Services.Bd.Impl.BdCategoryServiceImpl();
        private IBdCategoryService categoryService
        {
            get { return categoryServiceValue; }
            set { categoryServiceValue = value; }
        }
        public ActionResult ShortageOrderIndex()
        {
            return View();
        }
        public ActionResult ShortageOrderListPaging(int start, int limit,
            string FCustomerId, string FSendOrderNum, string FBillDateFrom, string FBillDateTo,string FStatusId,
            string FProductId)
        {

            int totalCount = 0;
            Hashtable allParams = new Hashtable();
            allParams.Add("FCustomerIdParam", FCustomerId);
            allParams.Add("FSendOrderNumParam", FSendOrderNum);
            allParams.Add("FBillDateFrom", FBillDateFrom);
            allParams.Add("FBillDateTo", FBillDateTo);
            string FStatusIdValue = null;
            // An empty status string is passed on as null, the same as a missing one; the other
            // filters go to the service as they arrive, empty or not.
            if (FStatusId != null && !ConstData.EMPTY_STRING.Equals(FStatusId))
            {
                FStatusIdValue = FStatusId;
            }
            allParams.Add("FStatusIdParam", FStatusIdValue);
            allParams.Add("FProductIdParam", FProductId);
            // The shortage order query orders by FModifyTime itself, so the direction given here
            // is not read; start and limit come from the grid's paging request.
            PagingParams pagingParams = new PagingParams(null, OrderDirection.ToDirection("desc"), start, limit, allParams);
            List<InvShortageOrderView> orders = shortageOrderService.QueryInvShortageOrderPaggingByParam(pagingParams, out totalCount);


            return new AjaxStoreResult(orders, totalCount);
        }
        public ActionResult ShortageOrderStatusList()
        {

            int totalCount = 0;
            // Start 0 and limit int.MaxValue fetch every status category in one page, so the combo
            // box gets the full list and the total count.
            List<BdCategory> tmpCategories = categoryService.findInvShortageOrderStatusCategories
                (null, 0, int.MaxValue, out totalCount);
            List<BdCategoryView> categories = new List<BdCategoryView>();
            foreach (BdCategory category in tmpCategories)
            {
                BdCategoryView view = new BdCategoryView();
                view.FID = category.FId;
                // The stored category name is compared with the two status constants to pick the
                // label shown; a category matching neither still appears, under the fallback
                // label.
                if (category.FName == ConstData.CATEGORY_INV_SHORTAGE_STATUS_VALID)
                {
                    view.FName = "欠货";
                }
                else if (category.FName == ConstData.CATEGORY_INV_SHORTAGE_STATUS_INVALID)
                {
                    view.FName = "已核销";
                }
                else {
                    view.FName = "未知";
                }
                categories.Add(view);
            }
            return new AjaxStoreResult(categories, totalCount);
        }
        public ActionResult CloseShortageOrder(string fId)
        {
            AjaxFormResult result = new AjaxFormResult();

            try
            {
                // The logged-in account's FId goes to the service with the order id, so the close
                // is recorded against that account.
                shortageOrderService.closeShortageOrder(fId, BaseController.GetCurrLoginAccountFId());
            }
            catch (Exception e)
            {
                // Any exception from the service becomes Success = false with its message, and the
                // method returns at once instead of reaching the success branch.
                result.Success = false;
                result.ExtraParams["msg"] = e.Message;
                return result;
            }
            result.Success = true;
            // On success the message is set to an empty string, so the client always receives a
            // msg value.
            result.ExtraParams["msg"] = "";
            return result;
        }
        public ActionResult ShortageOrderDetailListPaging(int start, int limit,string Fid)
        {

            int totalCount = 0;
            Hashtable allParams = new Hashtable();
            // The order's Fid is the only filter here; the service uses it to pick that order's
            // detail lines.
            allParams.Add("Fid", Fid);
            PagingParams pagingParams = new PagingParams(null, OrderDirection.ToDirection("desc"), start, limit, allParams);
            List<InvShortageOrderDetailView> ShortageOrderDetails = shortageOrderService.QueryInvShortageOrderDetailPaggingByParam(pagingParams, out totalCount);


            return new AjaxStoreResult(ShortageOrderDetails, totalCount);
        }
        public ActionResult UpdateShortageOrderDetail(string fId,string fParentId, string returnNum)
        {
            string rtnMsg = null;
            AjaxFormResult result = new AjaxFormResult();
            string msg = string.Empty;
            bool success = true;

            try
            {
                // The service's returned string becomes the message shown on success, so any text
                // the service returns reaches the user even when the call did not throw.
                rtnMsg = shortageOrderService.UpdateShortageOrderDetail(fId, fParentId, returnNum, BaseController.GetCurrLoginAccountFId());
            }
            catch (Exception e)
            {
                result.Success = false;
                result.ExtraParams["msg"] = e.Message;
                return result;
            }
            // success is never changed after it is set to true, so any path that reaches this line
            // reports success.
            result.Success = success;
            result.ExtraParams["msg"] = rtnMsg;
            return result;
        }
        public ActionResult ExportShortageOrderToExcel(string FId)
        {
            // The application's physical path is HTML-encoded and passed as the root path, and the
            // service writes the file straight into Response.
            String contentRootPath = Server.HtmlEncode(Request.PhysicalApplicationPath);
            shortageOrderService.ExportShortageOrderToExcel(FId, contentRootPath, Response);
            // Returning null sends no view, so the response carries only what the service wrote.
            return null;
        }        
    }
}
