/*
 * Serves the send-order pages and the Ext.Net AJAX calls behind them: lookup lists for price
 * types, customers, products and order statuses; order header and detail queries; saves, deletes,
 * approval and Excel export. Each query action loads entities through the service properties,
 * flattens them into view objects, turns a missing related record into an empty string, and
 * returns the rows with their count as an AjaxStoreResult. The write actions catch every exception
 * and put its message into the returned result instead of throwing. The client therefore learns of
 * a failure only through Success, ErrorMessage or the msg extra parameter. The current login
 * account supplies the creator, modifier and approver ids.
 */
using Ext.Net;
using Ext.Net.MVC;
using LanleRel.Comm;
using LanleRel.Comm.Utils;
using LanleRel.Dao.Inv.Impl;
using LanleRel.Models;
using LanleRel.Models.Bd;
using LanleRel.Models.Inv;
using LanleRel.Services.Bd;
using LanleRel.Services.Bd.Impl;
using LanleRel.Services.Inv;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Web.Mvc;

namespace LanleRel.Controllers
{
    public class SendOrderController : Controller
    {
        /// <summary>
        /// Each controller instance builds its own service objects here; nothing passes them in
        /// from outside.
        /// </summary>
        private IInvSendOrderService sendOrderService { get; set; } = new LanleRel.Services.Inv.Impl.InvSendOrderServiceImpl();
        private IInvSendOrderDetailService sendOrderDetailService { get; set; } = new LanleRel.Services.Inv.Impl.InvSendOrderDetailServiceImpl();
        private IBdCategoryService categoryService { get; set; } = new BdCategoryServiceImpl();
        private IBdProductService productService { get; set; } = new BdProductServiceImpl();

        private IBdCustomerService customerService { get; set; } = new BdCustomerServiceImpl();

        /// <summary>
        /// Calls BaseController.GetCurrLoginAccount on every read, so saveOrder fetches the login
        /// account once for each id it assigns.
        /// </summary>
        private BdAccount account { get { return BaseController.GetCurrLoginAccount(); } }

        // GET: /SendOrder/
        public ActionResult AddOrder()
        {
            return View();
        }

        public ActionResult OrderList()
        {
            return View();
        }

        /// <summary>
        /// Returns the categories of the product price type as id and name pairs for a combo store;
        /// a null list from the service gives an empty store with count 0.
        /// </summary>
        public AjaxStoreResult getProductPriceType()
        {

            List<BdCategory> bcList = categoryService.QueryCategoryListByFType(ConstData.CATEGORY_PROD_PRICE_TYPE);
            List<BdCategoryView> bcViewList = new List<BdCategoryView>();
            if (bcList != null)
            {
                BdCategoryView viewModel = null;
                foreach (BdCategory model in bcList)
                {
                    viewModel = new BdCategoryView();
                    viewModel.FID = model.FId;
                    viewModel.FName = model.FName;
                    bcViewList.Add(viewModel);
                }
            }
            return new AjaxStoreResult(bcViewList, bcViewList.Count);
        }

        /// <summary>
        /// Builds the customer lookup list the same way, keeping only id and name.
        /// </summary>
        public AjaxStoreResult getCustomerList()
        {

            List<BdCustomer> bcList = customerService.getCustomerList();
            List<BdCustomerView> bcViewList = new List<BdCustomerView>();
            if (bcList != null)
            {
                BdCustomerView viewModel = null;
                foreach (BdCustomer model in bcList)
                {
                    viewModel = new BdCustomerView();
                    viewModel.FId = model.FId;
                    viewModel.FName = model.FName;
                    bcViewList.Add(viewModel);
                }
            }
            return new AjaxStoreResult(bcViewList, bcViewList.Count);
        }

        /// <summary>
        /// Hands the service's ProductInfo list for the given type straight to the store, with no
        /// view mapping.
        /// </summary>
        public AjaxStoreResult getProductList(string FType)
        {
            List<ProductInfo> pList = productService.getProductInfoByFType(FType);
            return new AjaxStoreResult(pList, pList.Count);
        }

        /// <summary>
        /// Creates a send order when FId is null or empty and updates the order with that id
        /// otherwise. The result carries Success plus a msg extra parameter, which holds either the
        /// save-success note or the exception text.
        /// </summary>
        public AjaxFormResult saveOrder(string FId, FormCollection values)
        {
            AjaxFormResult rs = new AjaxFormResult();
            bool bResult = true;
            string strMsg = string.Empty;
            try
            {

                string FNumber = values["FNumber"];
                string FName = values["FName"];
                string FCustomer = values["FCustomer"];
                string FBillDate = values["FBillDate"];
                string FCreateTime = values["FCreateTime"];
                string FCreator = values["FCreator"];
                string FModifyTime = values["FModifyTime"];
                string FModifier = values["FModifier"];
                string FApproveTime = values["FApproveTime"];
                string FApprover = values["FApprover"];
                string FRemark = values["FRemark"];
                string FStatus = values["FStatus"];

                // The customer is looked up by display name and the status by name within the
                // send-order status type. These lookups run before either branch, so an exception
                // from them leaves nothing saved and is reported as msg with Success false.
                string custId = customerService.getCustomerByFName(FCustomer).FId;
                string statusId = categoryService.getCategory(FStatus, ConstData.CATEGORY_SEND_ORDER_STATUS).FId;
                string orgunitId = new BdOrgunitServiceImpl().findOrgunitId(ConstData.ORGUNIT_NAME_LC);

                // The test treats an empty string like null, so a form that posts an empty hidden
                // id still takes the insert path.
                if (FId == null || FId.Equals(""))
                {
                    InvSendOrder model = new InvSendOrder();
                    // A new GUID becomes the key, and the create, modify and approve times all
                    // take the current time.
                    model.FId = GuidUtils.getGuid();
                    model.FName = FName;
                    model.FNumber = FNumber;
                    model.FCustomerId = custId;
                    // An empty or unparseable FBillDate makes DateTime.Parse throw; the catch
                    // below turns that into a failure message.
                    model.FBillDate = DateTime.Parse(FBillDate);
                    model.FCreateTime = DateTime.Now;
                    // On insert the creator, modifier and approver are all the current account.
                    model.FCreatorId = account.FId;
                    model.FModifyTime = DateTime.Now;
                    model.FModifierId = account.FId;
                    model.FApproveTime = DateTime.Now;
                    model.FApproverId = account.FId;
                    model.FRemark = FRemark;
                    model.FStatusId = statusId;
                    model.FOrgunitId = orgunitId;
                    sendOrderService.addSendOrder(model);
                }
                else
                {
                    InvSendOrder model = new InvSendOrder();
                    model.FId = FId;
                    model.FNumber = FNumber;
                    model.FName = FName;
                    model.FCustomerId = custId;
                    model.FBillDate = DateTime.Parse(FBillDate);
                    // On update the create and approve times come back from the posted form, so
                    // the form must carry them in a format DateTime.Parse accepts. Only the modify
                    // time is refreshed.
                    model.FCreateTime = DateTime.Parse(FCreateTime);
                    // The creator and approver ids are taken from the current account here as
                    // well, not from the form.
                    model.FCreatorId = account.FId;
                    model.FModifyTime = DateTime.Now;
                    model.FModifierId = account.FId;
                    model.FApproveTime = DateTime.Parse(FApproveTime);
                    model.FApproverId = account.FId;
                    model.FRemark = FRemark;
                    model.FStatusId = statusId;
                    model.FOrgunitId = orgunitId;
                    sendOrderService.updateSendOrder(model);
                }
                bResult = true;
                strMsg = ConstNoteMessage.SAVE_SUCCESS;
            }
            catch (Exception ex)
            {
                bResult = false;
                strMsg = ex.Message;
            }
            rs.Success = bResult;
            rs.ExtraParams["msg"] = strMsg;
            return rs;
        }

        /// <summary>
        /// Runs a filtered query when any of the four filters is non-empty and the unfiltered list
        /// otherwise. For example, with only FOrderNumber "SO1" set, custId becomes "" and the
        /// empty date strings are passed on to the service unchanged.
        /// </summary>
        public AjaxStoreResult getOrderList(string FStartDate, string FEndDate, string FCustomerName, string FOrderNumber)
        {
            List<InvSendOrder> modelList = null;

            if (!string.IsNullOrEmpty(FStartDate) || !string.IsNullOrEmpty(FEndDate) || !string.IsNullOrEmpty(FCustomerName) || !string.IsNullOrEmpty(FOrderNumber))
            {
                // The customer filter is sent as an id, so a name is resolved to its customer
                // first; no name gives "".
                string custId = string.IsNullOrEmpty(FCustomerName) ? "" : customerService.getCustomerByFName(FCustomerName).FId;
                modelList = sendOrderService.getSendOrderList( FStartDate, FEndDate, custId, FOrderNumber);
            }
            else
            {
                modelList = sendOrderService.getSendOrderList();
            }
            List<InvSendOrderView> modelViewList = new List<InvSendOrderView>();
            if (modelList != null)
            {
                InvSendOrderView viewModel = null;
                string modifier = string.Empty;
                string approver = string.Empty;
                foreach (InvSendOrder model in modelList)
                {
                    viewModel = new InvSendOrderView();
                    viewModel.FId = model.FId;
                    viewModel.FNumber = model.FNumber;
                    viewModel.FCustomerId = model.FCustomerId;
                    // The customer, creator (BdAccount1), modifier (BdAccount2), approver
                    // (BdAccount) and status (BdCategory) names come from navigation properties.
                    // Any of them that is null shows as "".
                    viewModel.FCustomer = model.BdCustomer == null ? "" : model.BdCustomer.FName;
                    viewModel.FName = model.FName;
                    // The bill date is shortened to a date, while the other times keep the full
                    // ToString form. Both depend on the server culture.
                    viewModel.FBillDate = model.FBillDate.ToShortDateString();
                    viewModel.FCreateTime = model.FCreateTime.ToString();
                    viewModel.FCreatorId = model.FCreatorId;
                    viewModel.FCreator = model.BdAccount1 == null ? "" : model.BdAccount1.FAccount;
                    viewModel.FModifyTime = model.FModifyTime.ToString();
                    viewModel.FModifierId = model.FModifierId;
                    viewModel.FModifier = model.BdAccount2 == null ? "" : model.BdAccount2.FAccount;
                    viewModel.FApproveTime = model.FApproveTime.ToString();
                    viewModel.FApproverId = model.FApproverId;
                    viewModel.FApprover = model.BdAccount == null ? "" : model.BdAccount.FAccount;
                    viewModel.FRemark = model.FRemark;
                    viewModel.FStatusId = model.FStatusId;
                    viewModel.FStatus = model.BdCategory == null ? "" : model.BdCategory.FName;
                    modelViewList.Add(viewModel);
                }
            }
            return new AjaxStoreResult(modelViewList, modelViewList.Count);
        }

        /// <summary>
        /// Lists the detail lines of one order. The product id, number and name come from the
        /// line's BdProduct navigation and are "" when it is missing.
        /// </summary>
        public AjaxStoreResult getOrderDetailList(string FParentId)
        {
            List<InvSendOrderDetail> modelList = null;
            modelList = sendOrderDetailService.getSendOrderDetailListByFParentId(FParentId);

            List<InvSendOrderDetailView> modelViewList = new List<InvSendOrderDetailView>();
            if (modelList != null)
            {
                InvSendOrderDetailView viewModel = null;
                foreach (InvSendOrderDetail model in modelList)
                {
                    viewModel = new InvSendOrderDetailView();
                    viewModel.FId = model.FId;
                    viewModel.FParentId = model.FParentId;
                    viewModel.FProductId = model.BdProduct == null ? "" : model.BdProduct.FId;
                    viewModel.FProductNumber = model.BdProduct == null ? "" : model.BdProduct.FNumber;
                    viewModel.FProductName = model.BdProduct == null ? "" : model.BdProduct.FName;
                    viewModel.FQty = model.FQty;
                    viewModel.FNumber = model.FNumber;
                    viewModel.FPrice = model.FPrice;
                    viewModel.FAmount = model.FAmount;
                    viewModel.FRemark = model.FRemark;
                    modelViewList.Add(viewModel);
                }
            }
            return new AjaxStoreResult(modelViewList, modelViewList.Count);
        }

        /// <summary>
        /// Wraps the single order in a list of zero or one rows, so the client can load it through
        /// the same store shape that getOrderList uses.
        /// </summary>
        public AjaxStoreResult getOrder(string FId)
        {
            InvSendOrder model = sendOrderService.getSendOrderByFId(FId);
            List<InvSendOrderView> modelViewList = new List<InvSendOrderView>();
            if (model != null)
            {
                InvSendOrderView viewModel = null;
                string modifier = string.Empty;
                string approver = string.Empty;
                viewModel = new InvSendOrderView();
                viewModel.FId = model.FId;
                viewModel.FNumber = model.FNumber;
                viewModel.FCustomerId = model.FCustomerId;
                viewModel.FCustomer = model.BdCustomer == null ? "" : model.BdCustomer.FName;
                viewModel.FName = model.FName;
                viewModel.FBillDate = model.FBillDate.ToShortDateString();
                viewModel.FCreateTime = model.FCreateTime.ToString();
                viewModel.FCreatorId = model.FCreatorId;
                viewModel.FCreator = model.BdAccount1 == null ? "" : model.BdAccount1.FAccount;
                viewModel.FModifyTime = model.FModifyTime.ToString();
                viewModel.FModifierId = model.FModifierId;
                viewModel.FModifier = model.BdAccount2 == null ? "" : model.BdAccount2.FAccount;
                viewModel.FApproveTime = model.FApproveTime.ToString();
                viewModel.FApproverId = model.FApproverId;
                viewModel.FApprover = model.BdAccount == null ? "" : model.BdAccount.FAccount;
                viewModel.FRemark = model.FRemark;
                viewModel.FStatusId = model.FStatusId;
                viewModel.FStatus = model.BdCategory == null ? "" : model.BdCategory.FName;
                modelViewList.Add(viewModel);
            }
            return new AjaxStoreResult(modelViewList, modelViewList.Count);
        }

        /// <summary>
        /// Unlike the list actions, this one fetches the product name with a separate
        /// productService lookup by FProductId. The product id comes from the line itself, not from
        /// a navigation property.
        /// </summary>
        public AjaxStoreResult getOrderDetail(string FId)
        {
            InvSendOrderDetail model = sendOrderDetailService.getSendOrderDetailByFId(FId);
            List<InvSendOrderDetailView> modelViewList = new List<InvSendOrderDetailView>();
            if (model != null)
            {
                InvSendOrderDetailView viewModel = null;
                string productName = string.Empty;
                productName = productService.getProductByFId(model.FProductId).FName;
                viewModel = new InvSendOrderDetailView();
                viewModel.FId = model.FId;
                viewModel.FParentId = model.FParentId;
                viewModel.FProductId = model.FProductId;
                viewModel.FProductName = productName;
                viewModel.FQty = model.FQty;
                viewModel.FNumber = model.FNumber;
                viewModel.FPrice = model.FPrice;
                viewModel.FAmount = model.FAmount;
                viewModel.FRemark = model.FRemark;
                modelViewList.Add(viewModel);
            }
            return new AjaxStoreResult(modelViewList, modelViewList.Count);
        }

        /// <summary>
        /// Deletes an order only when it has no detail lines. Otherwise it returns DELETE_FAILURE
        /// without deleting, so the lines must be removed first through delOrderDetail.
        /// </summary>
        public AjaxResult delOrder(string FId)
        {
            AjaxResult result = new AjaxResult();
            try
            {
                List<InvSendOrderDetail> modelList = sendOrderDetailService.getSendOrderDetailListByFParentId(FId);
                if (modelList == null || modelList.Count == 0)
                {
                    InvSendOrder model = sendOrderService.getSendOrderByFId(FId);
                    sendOrderService.delSendOrder(model);
                }
                else
                {
                    result.ErrorMessage = ConstNoteMessage.DELETE_FAILURE;
                }
            }
            catch (Exception ex)
            {
                result.ErrorMessage = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Loads the detail line by id and passes it to the service for deletion; any exception
        /// becomes ErrorMessage.
        /// </summary>
        public AjaxResult delOrderDetail(string FId)
        {
            AjaxResult result = new AjaxResult();
            try
            {
                InvSendOrderDetail model = sendOrderDetailService.getSendOrderDetailByFId(FId);
                sendOrderDetailService.delSendOrderDetail(model);
            }
            catch (Exception ex)
            {
                result.ErrorMessage = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Supplies the send-order status categories, the same type saveOrder resolves FStatus
        /// against.
        /// </summary>
        public AjaxStoreResult getSendOrderStatusList()
        {
            List<BdCategory> bcList = categoryService.QueryCategoryListByFType(ConstData.CATEGORY_SEND_ORDER_STATUS);
            List<BdCategoryView> bcViewList = new List<BdCategoryView>();
            if (bcList != null)
            {
                BdCategoryView viewModel = null;
                foreach (BdCategory model in bcList)
                {
                    viewModel = new BdCategoryView();
                    viewModel.FID = model.FId;
                    viewModel.FName = model.FName;
                    bcViewList.Add(viewModel);
                }
            }
            return new AjaxStoreResult(bcViewList, bcViewList.Count);
        }

        /// <summary>
        /// The service writes the Excel export directly to Response. The HTML-encoded physical
        /// application path is passed to it as the base path.
        /// </summary>
        public ActionResult ExportSendOrderToExcel(string FId)
        {
            string strPath = Server.HtmlEncode(Request.PhysicalApplicationPath);
            sendOrderService.ExportSendOrderToExcel(FId, strPath, Response);
            // MVC treats a null action result as an empty result, so nothing is written after the
            // service's output.
            return null; 
        }


        /// <summary>
        /// Same as getOrderDetailList, plus two extra product fields. The product model name is the
        /// name of the product's own BdCategory, and the current inventory quantity is turned into
        /// a string.
        /// </summary>
        public AjaxStoreResult getOrderDetailListNew(string FParentId)
        {
            List<InvSendOrderDetail> modelList = null;
            modelList = sendOrderDetailService.getSendOrderDetailListByFParentId(FParentId);

            List<InvSendOrderDetailView> modelViewList = new List<InvSendOrderDetailView>();
            if (modelList != null)
            {
                InvSendOrderDetailView viewModel = null;

                string statusDesc = string.Empty;

                foreach (InvSendOrderDetail model in modelList)
                {
                    viewModel = new InvSendOrderDetailView();
                    viewModel.FId = model.FId;
                    viewModel.FParentId = model.FParentId;
                    viewModel.FProductId = model.BdProduct == null ? "" : model.BdProduct.FId;
                    viewModel.FProductNumber = model.BdProduct == null ? "" : model.BdProduct.FNumber;
                    viewModel.FProductName = model.BdProduct == null ? "" : model.BdProduct.FName;
                    // Either missing level, the product or its category, yields "".
                    viewModel.FProductModelName = model.BdProduct == null ? "" : (model.BdProduct.BdCategory == null ? "" : model.BdProduct.BdCategory.FName);
                    viewModel.FProductInventoryQty = model.BdProduct == null ? "" :model.BdProduct.FQty+"";
                    viewModel.FQty = model.FQty;
                    viewModel.FNumber = model.FNumber;
                    viewModel.FPrice = model.FPrice;
                    viewModel.FAmount = model.FAmount;
                    viewModel.FRemark = model.FRemark;
                    modelViewList.Add(viewModel);
                }
            }
            return new AjaxStoreResult(modelViewList, modelViewList.Count);
        }

        /// <summary>
        /// msg is the JSON of an InvSendOrderView. A blank or whitespace FId adds a new order, and
        /// the service returns the new id and number through out parameters. Otherwise the order is
        /// modified, and the id and number are echoed from the JSON.
        /// </summary>
        public AjaxResult SaveSendOrderMsg(string msg)
        {
            AjaxResult result = new AjaxResult();
            try
            {
                string retFId = "";
                string retFNumber = "";
                string currFId = BaseController.GetCurrLoginAccountFId();
                InvSendOrderView jsonObj = Newtonsoft.Json.JsonConvert.DeserializeObject<InvSendOrderView>(msg);
                // Trim means an id of only spaces also counts as new.
                if (jsonObj.FId == null || jsonObj.FId.Trim().Equals(""))
                {
                    int totalCount = 0;
                    BdCategoryServiceImpl catImpl = new BdCategoryServiceImpl();
                    // On both paths the status is forced to the category whose number is
                    // CATEGORY_SEND_ORDER_STATUS_SAVE within the send-order status type. If that
                    // category is missing, the status sent in the JSON is kept.
                    BdCategory cat = catImpl.GetCategoryByFNumberAndFType(ConstData.CATEGORY_SEND_ORDER_STATUS_SAVE, ConstData.CATEGORY_SEND_ORDER_STATUS);
                    if (cat != null)
                    {
                        jsonObj.FStatusId = cat.FId;
                    }
                    sendOrderService.AddSendOrderNew(jsonObj, currFId,out retFId, out retFNumber);
                }
                else
                {
                    int totalCount = 0;
                    BdCategoryServiceImpl catImpl = new BdCategoryServiceImpl();
                    BdCategory cat = catImpl.GetCategoryByFNumberAndFType(ConstData.CATEGORY_SEND_ORDER_STATUS_SAVE, ConstData.CATEGORY_SEND_ORDER_STATUS);
                    if (cat != null)
                    {
                        jsonObj.FStatusId = cat.FId;
                    }
                    sendOrderService.ModifySendOrderNew(jsonObj, currFId);
                    retFId = jsonObj.FId;
                    retFNumber = jsonObj.FNumber;
                }

                // The id and number are joined with an underscore; for example, id "abc" and
                // number "SO001" give "abc_SO001".
                result.Result = retFId+"_"+retFNumber;
            }
            catch (Exception e)
            {
                result.ErrorMessage = e.Message;
            }
            return result;
        }

        /// <summary>
        /// Approves the order as the current account; the service reports shortage item numbers
        /// through the out parameter.
        /// </summary>
        public AjaxResult ApproveSendOrder(string FId)
        {
            AjaxResult result = new AjaxResult();
            try
            {
                string currFId = BaseController.GetCurrLoginAccountFId();
                //审核销售订单
                //如果销货数量超过库存数量则仍然可以审核通过
                //不过要记录下已经库存不足的物料编号
                string shortageOrderNumber = "";
                sendOrderService.ApproveSendOrder(FId, currFId, out shortageOrderNumber);
                // An empty shortage string gives the plain success note. Otherwise the note
                // becomes SEND_ORDER_APPROVE_SUCCESS2, then the numbers, then a space, then
                // SEND_ORDER_APPROVE_SUCCESS. Either way Result is set, and only an exception
                // fills ErrorMessage.
                if (shortageOrderNumber.Equals(""))
                {
                    result.Result = ConstNoteMessage.SEND_ORDER_APPROVE_SUCCESS;
                }
                else
                {
                    result.Result = ConstNoteMessage.SEND_ORDER_APPROVE_SUCCESS2 + shortageOrderNumber + " " + ConstNoteMessage.SEND_ORDER_APPROVE_SUCCESS;
                }
            }
            catch (Exception e)
            {
                result.ErrorMessage = e.Message;
            }
            return result;
        }
    }
}
