/*
 * Backs the receive order grid and form through Ext.Net Ajax actions. It lists orders a page at a
 * time with filters, loads one order with its detail lines, lists the status categories, and
 * saves, deletes, approves and unapproves orders. Each read calls the injected services and copies
 * the entities into flat view objects whose dates and accounts are strings, then wraps them in an
 * AjaxStoreResult. The write actions pass the current login account id to the service. They catch
 * every exception into AjaxResult.ErrorMessage instead of letting it escape the action.
 */
using LanleRel.Comm;
using LanleRel.Comm.Utils;
using LanleRel.Models;
using LanleRel.Models.Inv;
using LanleRel.Services.Bd.Impl;
using LanleRel.Services.Inv;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace LanleRel.Controllers
{
    public class ReceiveOrderController : Controller
    {
        #region 属性注入
        /// <summary>
        /// The controller creates its services itself, as the services create their DAOs.
        /// </summary>
        private IInvReceiveOrderService receiveOrderService { get; set; } = new LanleRel.Services.Inv.Impl.InvReceiveOrderServiceImpl();

        /// <summary>
        /// Used only by GetReceiveOrderStatusList to load the status options.
        /// </summary>
        private IBdCategoryService categoryService { get; set; } = new BdCategoryServiceImpl();
        #endregion

        #region 视图
        //入库单管理视图
        public ActionResult ReceiveOrderIndex()
        {
            return View();
        }
        #endregion

        #region 数据操作
        //列表分页查询
        public Ext.Net.MVC.AjaxStoreResult ReceiveOrderListPaging(int start, int limit, string dir, string sort,
            string FNumberParam, string FBillDateFrom, string FBillDateTo, string FStatusId)
        {
            // Filled by the service through the out parameter with the number of all matching
            // rows, not just this page, so the grid pager can count pages.
            int totalCount = 0;
            // These keys are the ones InvReceiveOrderDAOImpl.QueryReceiveOrderPaggingByParam
            // reads; there a null or empty value means that filter is not applied.
            Hashtable filters = new Hashtable();
            filters.Add("FNumberParam", FNumberParam);
            filters.Add("FBillDateFrom", FBillDateFrom);
            filters.Add("FBillDateTo", FBillDateTo);
            filters.Add("FStatusId", FStatusId);
            // The sort field is passed on as it arrives; the DAO replaces any value that is not a
            // plain identifier with FId.
            PagingParams paggingParams = new PagingParams(sort, OrderDirection.ToDirection(dir), start, limit, filters);
            List<InvReceiveOrder> receiveOrderList = receiveOrderService.QueryReceiveOrderPaggingByParam(paggingParams, out totalCount);
            List<InvReceiveOrderView> receiveOrderViewList = new List<InvReceiveOrderView>();
            foreach (InvReceiveOrder receiveOrder in receiveOrderList)
            {
                InvReceiveOrderView view = new InvReceiveOrderView();
                view.FId = receiveOrder.FId;
                view.FNumber = receiveOrder.FNumber;
                // The view carries strings, so the bill date is formatted here as yyyy-MM-dd, for
                // example 2020-03-05.
                view.FBillDate = DateUtils.FormatDate(receiveOrder.FBillDate, "yyyy-MM-dd");
                view.FCreateTime = receiveOrder.FCreateTime.ToString();
                // FCreatorId receives the account's FAccount text, not an id; an order with no
                // BdAccount1 shows an empty string.
                view.FCreatorId = receiveOrder.BdAccount1 == null ? "" : receiveOrder.BdAccount1.FAccount;
                // The list shows the status category's FName, whereas GetReceiveOrderMsgByFId puts
                // the raw FStatusId into FStatus.
                view.FStatus = receiveOrder.BdCategory.FName;
                receiveOrderViewList.Add(view);
            }
            // Pairs the page rows with the overall total, so a page of 10 rows can report a
            // totalCount of 57.
            Ext.Net.MVC.AjaxStoreResult resultData = new Ext.Net.MVC.AjaxStoreResult(receiveOrderViewList, totalCount);
            return resultData;
        }

        //保存入库单信息
        public Ext.Net.MVC.AjaxResult SaveReceiveOrderMsg(String msg)
        {
            // On success Result carries the order id; on failure only ErrorMessage is set.
            Ext.Net.MVC.AjaxResult result = new Ext.Net.MVC.AjaxResult();
            try
            {
                string newFId = "";
                // Read before deserializing; the service receives it as the account doing the add
                // or modify.
                string FAccountId = BaseController.GetCurrLoginAccountFId();
                InvReceiveOrderView receiveOrderView = JsonConvert.DeserializeObject<InvReceiveOrderView>(msg);
                // A null, empty or whitespace-only FId counts as a new order; for example "  "
                // trims to "" and is added.
                if (receiveOrderView.FId == null || receiveOrderView.FId.Trim().Equals(""))
                {
                    // The new order's id comes back only through the out parameter.
                    receiveOrderService.AddReceiveOrder(receiveOrderView, FAccountId, out newFId);
                }
                else
                {
                    receiveOrderService.ModifyReceiveOrder(receiveOrderView, FAccountId);
                    // A modify keeps the id the client sent, so the client gets the same id back
                    // either way.
                    newFId = receiveOrderView.FId;
                }
                result.Result = newFId;
            }
            catch (Exception e)
            {
                // Any exception inside the try block, including JSON that does not deserialize, is
                // reported only as its message, and the action still returns normally.
                result.ErrorMessage = e.Message;
            }
            return result;
        }

        //通过Id获取入库单信息
        public Ext.Net.MVC.AjaxStoreResult GetReceiveOrderMsgByFId(String FId)
        {
            // Returns a store of zero or one row, so an unknown FId yields an empty list with
            // count 0 instead of an error.
            List<InvReceiveOrderView> receiveOrderViewList = new List<InvReceiveOrderView>();
            InvReceiveOrder receiveOrder = receiveOrderService.GetReceiveOrderByFId(FId);
            if (receiveOrder != null)
            {
                InvReceiveOrderView receiveOrderView = new InvReceiveOrderView();
                receiveOrderView.FId = receiveOrder.FId;
                receiveOrderView.FNumber = receiveOrder.FNumber;
                receiveOrderView.FBillDate = DateUtils.FormatDate(receiveOrder.FBillDate, "yyyy-MM-dd");
                receiveOrderView.FCreateTime = receiveOrder.FCreateTime.ToString();
                receiveOrderView.FCreatorId = receiveOrder.BdAccount1 == null ? "" : receiveOrder.BdAccount1.FAccount;
                receiveOrderView.FModifyTime = receiveOrder.FModifyTime.ToString();
                receiveOrderView.FModifierId = receiveOrder.BdAccount2 == null ? "" : receiveOrder.BdAccount2.FAccount;
                // FApproveTime is nullable, so an order that is not approved shows an empty string
                // rather than a time.
                receiveOrderView.FApproveTime = !receiveOrder.FApproveTime.HasValue ? "" : receiveOrder.FApproveTime.ToString();
                receiveOrderView.FApproverId = receiveOrder.BdAccount == null ? "" : receiveOrder.BdAccount.FAccount;
                // FStatus holds the status id here, not the category name used in the list.
                receiveOrderView.FStatus = receiveOrder.FStatusId;
                receiveOrderView.FRemark = receiveOrder.FRemark;
                receiveOrderViewList.Add(receiveOrderView);
            }
            return new Ext.Net.MVC.AjaxStoreResult(receiveOrderViewList, receiveOrderViewList.Count);
        }

        //通过Id获取入库单明细列表
        public Ext.Net.MVC.AjaxStoreResult GetReceiveOrderDetailListByFParentId(String FParentId)
        {
            List<InvReceiveOrderDetailView> receiveOrderDetailViewList = new List<InvReceiveOrderDetailView>();
            // A null result from the service is treated the same as an empty list.
            List<InvReceiveOrderDetail> receiveOrderDetailList = receiveOrderService.GetReceiveOrderDetailListByFParentId(FParentId);
            if (receiveOrderDetailList != null)
            {
                foreach (InvReceiveOrderDetail receiveOrderDetail in receiveOrderDetailList)
                {
                    InvReceiveOrderDetailView receiveOrderDetailView = new InvReceiveOrderDetailView();
                    receiveOrderDetailView.FId = receiveOrderDetail.FId;
                    // Product id, number and name are all read through the BdProduct navigation,
                    // so the grid can show the product and post its id back.
                    receiveOrderDetailView.FProductId = receiveOrderDetail.BdProduct.FId;
                    receiveOrderDetailView.FProductNumber = receiveOrderDetail.BdProduct.FNumber;
                    receiveOrderDetailView.FProductName = receiveOrderDetail.BdProduct.FName;
                    receiveOrderDetailView.FNumber = receiveOrderDetail.FNumber;
                    receiveOrderDetailView.FPrice = receiveOrderDetail.FPrice;
                    receiveOrderDetailView.FAmount = receiveOrderDetail.FAmount;
                    receiveOrderDetailView.FRemark = receiveOrderDetail.FRemark;
                    receiveOrderDetailViewList.Add(receiveOrderDetailView);
                }
            }
            return new Ext.Net.MVC.AjaxStoreResult(receiveOrderDetailViewList, receiveOrderDetailViewList.Count);
        }

        //获取入库单状态列表
        public Ext.Net.MVC.AjaxStoreResult GetReceiveOrderStatusList()
        {
            // Only categories of the receive order status type are loaded; each one becomes an FID
            // and FName pair.
            List<BdCategory> receiveOrderCategoryList = categoryService.QueryCategoryListByFType(ConstData.CATEGORY_RECEIVE_ORDER_STATUS);
            List<Models.Bd.BdCategoryView> receiveOrderCategoryViewList = new List<Models.Bd.BdCategoryView>();
            if (receiveOrderCategoryList != null)
            {
                foreach (var receiveOrderCategory in receiveOrderCategoryList)
                {
                    Models.Bd.BdCategoryView receiveOrderCategoryView = new Models.Bd.BdCategoryView();
                    receiveOrderCategoryView.FID = receiveOrderCategory.FId;
                    receiveOrderCategoryView.FName = receiveOrderCategory.FName;
                    receiveOrderCategoryViewList.Add(receiveOrderCategoryView);
                }
            }
            return new Ext.Net.MVC.AjaxStoreResult(receiveOrderCategoryViewList, receiveOrderCategoryViewList.Count);
        }

        //删除入库单
        public Ext.Net.MVC.AjaxResult DeleteReceiveOrder(String FId)
        {
            Ext.Net.MVC.AjaxResult result = new Ext.Net.MVC.AjaxResult();
            try
            {
                // Errors from the delete reach the client only through ErrorMessage.
                receiveOrderService.DeleteReceiveOrder(FId);
            }
            catch (Exception e)
            {
                result.ErrorMessage = e.Message;
            }
            return result;
        }

        //审核入库单
        public Ext.Net.MVC.AjaxResult ApproveReceiveOrder(String FId)
        {
            Ext.Net.MVC.AjaxResult result = new Ext.Net.MVC.AjaxResult();
            try
            {
                // The approver is always the currently logged in account, never one supplied by
                // the client.
                String strAccountId = BaseController.GetCurrLoginAccountFId();
                receiveOrderService.ApproveReceiveOrder(FId, strAccountId);
            }
            catch (Exception e)
            {
                result.ErrorMessage = e.Message;
            }
            return result;
        }

        //反审核入库单
        public Ext.Net.MVC.AjaxResult UnApproveReceiveOrder(String FId)
        {
            Ext.Net.MVC.AjaxResult result = new Ext.Net.MVC.AjaxResult();
            try
            {
                // Unapprove records the current login account in the same way as approve.
                String strAccountId = BaseController.GetCurrLoginAccountFId();
                receiveOrderService.UnApproveReceiveOrder(FId, strAccountId);
            }
            catch (Exception e)
            {
                result.ErrorMessage = e.Message;
            }
            return result;
        }
        #endregion
    }
}
