/*
 * Handles send orders on top of the send-order DAO: plain pass-through operations, creation and
 * editing from view objects, approval that deducts product stock, and export of one order to an
 * Excel sheet filled from a template with NPOI. Editing and approval load the stored InvSendOrder,
 * change it and its detail collection in place, then call sendOrderDao.Save once at the end.
 * During approval, any shipped quantity that stock cannot cover goes into a shortage order, which
 * is handed to the shortage-order service. An order whose category is the approved status cannot
 * be modified or approved again.
 */
using LanleRel.Comm.Utils;
using LanleRel.Dao.Inv;
using LanleRel.Dao.Inv.Impl;
using LanleRel.Models;
using LanleRel.Models.Inv;
using LanleRel.Dao.Bd;
using LanleRel.Dao.Bd.Impl;
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using LanleRel.Comm;
using System.Linq;



namespace LanleRel.Services.Inv.Impl
{

    public class InvSendOrderServiceImpl : IInvSendOrderService
    {
        /// <summary>
        /// Each service instance creates its own DAO and shortage-order service instances; the
        /// category DAO is used only to look up status ids during approval.
        /// </summary>
        private IInvSendOrderDao sendOrderDao = new InvSendOrderDaoImpl();
        private IBdCategoryDao categoryDao = new BdCategoryDaoImpl();
        private IInvShortageOrderService shortageOrderService = new InvShortageOrderServiceImpl();
        
        /// <summary>
        /// 添加送货单
        /// </summary>
        public void addSendOrder(InvSendOrder sendOrder)
        {
            // Stores the entity as given; unlike AddSendOrderNew, no id, number, timestamps or
            // details are filled in here.
            sendOrderDao.addSendOrder(sendOrder);
        }

        /// <summary>
        /// 删除送货单
        /// </summary>
        public void delSendOrder(InvSendOrder sendOrder)
        {
            sendOrderDao.delSendOrder(sendOrder);
        }

        /// <summary>
        /// 修改送货单
        /// </summary>
        public void updateSendOrder(InvSendOrder sendOrder)
        {
            sendOrderDao.updateSendOrder(sendOrder);
        }

        /// <summary>
        /// 根据FId获取送货单
        /// </summary>
        public InvSendOrder getSendOrderByFId(string FId)
        {
            return sendOrderDao.getSendOrderByFId(FId);
        }

        /// <summary>
        /// 获取送货单列表
        /// </summary>
        public List<InvSendOrder> getSendOrderList()
        {
            return sendOrderDao.getSendOrderList();
        }

        /// <summary>
        /// 获取送货单列表
        /// </summary>
        public List<InvSendOrder> getSendOrderList(string FStartTime, string FEndTime, string FCustomerID, string FOrderNumber)
        {
            return sendOrderDao.getSendOrderList(FStartTime,FEndTime,FCustomerID,FOrderNumber);
        }

        /// <summary>
        /// 送货单打印，将打印信息写到指定excel，以流方式下载
        /// </summary>
        public void ExportSendOrderToExcel(string FId, string serverPath, HttpResponseBase response)
        {
            InvSendOrder sendOrder = this.sendOrderDao.getSendOrderByFId(FId);

            // If no order has this FId, the method returns without writing anything to the
            // response.
            if (sendOrder != null)
            {
                //start:导出送货单
                string sendOrderTemplPath = serverPath + "Upload\\Template\\SendOrderExportTemplate.xls";
                // serverPath is joined to the template's relative path by plain concatenation, so
                // it must end with a directory separator, and the template must exist there or
                // opening it throws.
                FileStream sendOrderTemplFile = new FileStream(sendOrderTemplPath, FileMode.Open
                    , FileAccess.Read);

                MemoryStream ms = new MemoryStream();

                // The template supplies the fixed layout and only its first sheet is filled; the
                // file is opened read-only and the result is built in memory, so the template on
                // disk stays unchanged.
                NPOI.HSSF.UserModel.HSSFWorkbook workBook = new NPOI.HSSF.UserModel.HSSFWorkbook(sendOrderTemplFile);
                NPOI.HSSF.UserModel.HSSFSheet sheet = (NPOI.HSSF.UserModel.HSSFSheet)workBook.GetSheetAt(0);

                //设置边框
                NPOI.HSSF.UserModel.HSSFCellStyle cellStyleNav
                    = (NPOI.HSSF.UserModel.HSSFCellStyle)workBook.CreateCellStyle();
                // This one thin-bordered style is shared by every detail cell and total cell
                // written below.
                cellStyleNav.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                cellStyleNav.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                cellStyleNav.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                cellStyleNav.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;



                //写客户名称
                if (sendOrder.BdCustomer != null)
                {
                    // Row 3, column 1 (both zero-based, so the fourth row and second column) gets
                    // the customer name; GetRow reads an existing template row, so that row must
                    // exist in the template.
                    NPOI.HSSF.UserModel.HSSFCell cellCustomerName = (NPOI.HSSF.UserModel.HSSFCell)((NPOI.HSSF.UserModel.HSSFRow)sheet.GetRow(3)).CreateCell(1);
                    cellCustomerName.SetCellValue(sendOrder.BdCustomer.FName);
                }
                //写单据日期
                NPOI.HSSF.UserModel.HSSFCell cellBillDate = (NPOI.HSSF.UserModel.HSSFCell)((NPOI.HSSF.UserModel.HSSFRow)sheet.GetRow(3)).CreateCell(6);
                // The bill date goes in the same row at column 6, formatted as yyyy-MM-dd.
                cellBillDate.SetCellValue(DateUtils.FormatDate(sendOrder.FBillDate, "yyyy-MM-dd"));

                //写明细内容
                if (sendOrder.InvSendOrderDetail != null)
                {
                    // Detail rows start at zero-based row 5 and are created with CreateRow, one
                    // per detail; with three details they fill rows 5, 6 and 7, and the total row
                    // lands on row 8.
                    int i = 5; //excle行号
                    // qty sums each detail's FQty, the quantity column, not the shipped FNumber;
                    // amount sums FAmount as double. Both are used only in the total row.
                    long qty = 0;//数量总计
                    double amount = 0;//金额总计
                    foreach (InvSendOrderDetail detail in sendOrder.InvSendOrderDetail)
                    {
                        BdProduct product = detail.BdProduct; //获取明细对应的产品
                        //创建行
                        NPOI.HSSF.UserModel.HSSFRow sheetRow
                            = (NPOI.HSSF.UserModel.HSSFRow)sheet.CreateRow(i);

                        //写产品编码、名称、规格型号
                        if (product != null)
                        {
                            //编码
                            NPOI.HSSF.UserModel.HSSFCell cellProductNumber = (NPOI.HSSF.UserModel.HSSFCell)sheetRow.CreateCell(0);
                            // A detail with no product gets no cells in columns 0 to 2, and column
                            // 2 is also skipped when the product has no category, so those cells
                            // have no border.
                            cellProductNumber.SetCellValue(product.FNumber);
                            cellProductNumber.CellStyle = cellStyleNav;
                            //名称
                            NPOI.HSSF.UserModel.HSSFCell cellProductName = (NPOI.HSSF.UserModel.HSSFCell)sheetRow.CreateCell(1);
                            cellProductName.SetCellValue(product.FName);
                            cellProductName.CellStyle = cellStyleNav;
                            //规格型号
                            if (product.BdCategory != null)
                            {
                                NPOI.HSSF.UserModel.HSSFCell cellProductCategory = (NPOI.HSSF.UserModel.HSSFCell)sheetRow.CreateCell(2);
                                cellProductCategory.SetCellValue(product.BdCategory.FName);
                                cellProductCategory.CellStyle = cellStyleNav;
                            }
                        }
                        //写数量
                        NPOI.HSSF.UserModel.HSSFCell cellQty = (NPOI.HSSF.UserModel.HSSFCell)sheetRow.CreateCell(3);
                        // Columns 3 to 7 are written for every detail: quantity, shipped quantity,
                        // price, amount and remark. Price and amount are cast to double for
                        // SetCellValue's numeric overload.
                        cellQty.SetCellValue(detail.FQty);
                        cellQty.CellStyle = cellStyleNav;
                        //写实发数量
                        NPOI.HSSF.UserModel.HSSFCell cellNumber = (NPOI.HSSF.UserModel.HSSFCell)sheetRow.CreateCell(4);
                        cellNumber.SetCellValue(detail.FNumber);
                        cellNumber.CellStyle = cellStyleNav;
                        //写单价
                        NPOI.HSSF.UserModel.HSSFCell cellPrice = (NPOI.HSSF.UserModel.HSSFCell)sheetRow.CreateCell(5);
                        cellPrice.SetCellValue((double)detail.FPrice);
                        cellPrice.CellStyle = cellStyleNav;
                        //写金额
                        NPOI.HSSF.UserModel.HSSFCell cellAmount = (NPOI.HSSF.UserModel.HSSFCell)sheetRow.CreateCell(6);
                        cellAmount.SetCellValue((double)detail.FAmount);
                        cellAmount.CellStyle = cellStyleNav;
                        //写备注
                        NPOI.HSSF.UserModel.HSSFCell cellRemark = (NPOI.HSSF.UserModel.HSSFCell)sheetRow.CreateCell(7);
                        cellRemark.SetCellValue(detail.FRemark);
                        cellRemark.CellStyle = cellStyleNav;

                        qty = qty + detail.FQty;
                        amount = amount + (double)detail.FAmount;
                        i = i + 1;
                    }
                    //写合计
                    NPOI.HSSF.UserModel.HSSFRow tSheetRow
                            = (NPOI.HSSF.UserModel.HSSFRow)sheet.CreateRow(i);
                    // The total row gets a bordered cell in each of the eight columns 0 to 7, but
                    // only columns 0, 1 and 7 receive text.
                    for (int j = 0; j < 8; j++)
                    {
                        NPOI.HSSF.UserModel.HSSFCell cellTotal = (NPOI.HSSF.UserModel.HSSFCell)tSheetRow.CreateCell(j);
                        cellTotal.CellStyle = cellStyleNav;
                        // Column 0 holds the label, column 7 the summed FQty inside fixed text,
                        // and column 1 the text that MoneyUtils.Convert builds from the summed
                        // amount; columns 2 to 6 stay empty.
                        if (j == 0)
                        {
                            cellTotal.SetCellValue("合计：");

                        }
                        else if (j == 7)
                        {
                            cellTotal.SetCellValue("共" + qty + "件");

                        }
                        else if (j == 1)
                        {
                            MoneyUtils moneyUtils = new MoneyUtils(amount);
                            cellTotal.SetCellValue(moneyUtils.Convert());
                        }
                    }
                    
                }

                // The whole workbook is serialized into the memory stream first so it can be
                // written to the response as one byte array.
                workBook.Write(ms);

                // The download name comes from the order number, for example SendOrder_X.xls for
                // FNumber X; this method sets only Content-Disposition and sets no content type.
                response.AddHeader("Content-Disposition", string.Format("attachment; filename=SendOrder_{0}.xls", sendOrder.FNumber));
                response.BinaryWrite(ms.ToArray());


                workBook = null;
                ms.Close();
                ms.Dispose();
                //end:导出送货单

            }


        }

        /// <summary>
        /// 增加送货单
        /// </summary>
        /// <param name="sendOrderView">送货单</param>
        public void AddSendOrderNew(InvSendOrderView sendOrderView, string currAccountFId, out string FId,out string FNumber)
        {

            // Builds a new entity from the view: a fresh GUID id, a number made of
            // SEND_ORDER_NUMBER_HEAD plus the local time as yyyyMMddHHmmss, and a name equal to
            // that number.
            InvSendOrder sendOrder = new InvSendOrder();
            sendOrder.FId = GuidUtils.getGuid();
            sendOrder.FNumber = ConstData.SEND_ORDER_NUMBER_HEAD + DateUtils.GetCurDateFormat("yyyyMMddHHmmss");
            sendOrder.FName = sendOrder.FNumber;
            // The view's bill date string is parsed with DateTime.Parse, so an unreadable value
            // throws before anything is saved.
            sendOrder.FBillDate = DateUtils.ParseStringToDateTime(sendOrderView.FBillDate);
            sendOrder.FCreateTime = DateUtils.GetCurDate();
            sendOrder.FCreatorId = currAccountFId;
            sendOrder.FModifyTime = DateUtils.GetCurDate();
            sendOrder.FModifierId = currAccountFId;
            sendOrder.FRemark = sendOrderView.FRemark;

            sendOrder.FStatusId = sendOrderView.FStatusId;
            sendOrder.FCustomerId = sendOrderView.FCustomerId;
            // The organisation is always the one named ORGUNIT_NAME_LC; if that lookup throws, the
            // order is not added.
            sendOrder.FOrgunitId = new Bd.Impl.BdOrgunitServiceImpl().findOrgunitId(ConstData.ORGUNIT_NAME_LC);
            // Every submitted detail becomes a new row with its own GUID, and any FId in the view
            // is ignored; a null FDetails gives an order with no details.
            if (sendOrderView.FDetails != null)
            {
                foreach (InvSendOrderDetailView detailView in sendOrderView.FDetails)
                {
                    InvSendOrderDetail detail = new InvSendOrderDetail();
                    detail.FId = GuidUtils.getGuid();
                    detail.FProductId = detailView.FProductId;
                    detail.FQty = detailView.FQty;
                    detail.FNumber = detailView.FNumber;
                    detail.FPrice = detailView.FPrice;
                    detail.FAmount = detailView.FAmount;
                    detail.FRemark = detailView.FRemark;
                    sendOrder.InvSendOrderDetail.Add(detail);
                }
            }

            // The generated id and number are passed back through the out parameters only after
            // the DAO add returns.
            sendOrderDao.addSendOrder(sendOrder);
            FId = sendOrder.FId;
            FNumber = sendOrder.FNumber;
        }

        /// <summary>
        /// 修改送货单
        /// </summary>
        /// <param name="sendOrderView">送货单</param>
        public void ModifySendOrderNew(InvSendOrderView sendOrderView, string currAccountFId)
        {
            // Loads the stored order; an order whose BdCategory FNumber equals
            // CATEGORY_SEND_ORDER_STATUS_APPROVE counts as approved and may not be changed.
            InvSendOrder sendOrder = sendOrderDao.getSendOrderByFId(sendOrderView.FId);
            if (sendOrder != null && sendOrder.BdCategory != null && sendOrder.BdCategory.FNumber.Equals(ConstData.CATEGORY_SEND_ORDER_STATUS_APPROVE))
            {
                throw new Exception(ConstNoteMessage.SEND_ORDER_MODIFY_ERROR);
            }

            // An unknown id is ignored without error.
            if (sendOrder != null)
            {

                // Unlike creation, the number comes from the view and the name is kept equal to
                // it; creator fields stay as stored.
                sendOrder.FNumber = sendOrderView.FNumber;
                sendOrder.FName = sendOrder.FNumber;
                sendOrder.FBillDate = DateUtils.ParseStringToDateTime(sendOrderView.FBillDate);
                sendOrder.FModifyTime = DateUtils.GetCurDate();
                sendOrder.FModifierId = currAccountFId;
                sendOrder.FRemark = sendOrderView.FRemark;

                sendOrder.FStatusId = sendOrderView.FStatusId;
                sendOrder.FCustomerId = sendOrderView.FCustomerId;

                //删除提交数据中已不存在的明细
                List<InvSendOrderDetail> deleteList = new List<InvSendOrderDetail>();
                // Stored details whose FId matches no submitted detail are marked for deletion. A
                // null FDetails marks none and keeps every stored detail, while an empty FDetails
                // list marks them all.
                if (sendOrder.InvSendOrderDetail != null)
                {
                    foreach (InvSendOrderDetail existDetail in sendOrder.InvSendOrderDetail)
                    {
                        //对于已有明细，找不到对应提交明细的，添加到删除序列中
                        if (sendOrderView.FDetails != null)
                        {
                            // isScan becomes true at the first submitted detail with the same FId;
                            // for example, stored details A and B against submitted A and a new
                            // row give deleteList [B].
                            Boolean isScan = false;
                            foreach (InvSendOrderDetailView viewDetail in sendOrderView.FDetails)
                            {
                                if (existDetail.FId.Equals(viewDetail.FId))
                                {
                                    isScan = true;
                                    break;
                                }
                            }
                            if(!isScan)
                                deleteList.Add(existDetail);
                        }
                    }
                }
                //遍历所有new的明细
                if (sendOrderView.FDetails != null)
                {
                    // A submitted detail with a non-blank FId other than -1 updates the stored
                    // detail with that FId. A null, blank or -1 FId, or one that matches nothing,
                    // adds a new detail with a fresh GUID.
                    foreach (InvSendOrderDetailView detailView in sendOrderView.FDetails)
                    {
                        //如果该id存在，则更新
                        if (sendOrder.InvSendOrderDetail != null && detailView.FId != null && !detailView.FId.Trim().Equals("") && !detailView.FId.Trim().Equals("-1"))
                        {
                            IEnumerable<InvSendOrderDetail> tmpEnu = from buy in sendOrder.InvSendOrderDetail where buy.FId == detailView.FId select buy;
                            if (tmpEnu != null && tmpEnu.Count() > 0)
                            {
                                InvSendOrderDetail detail = tmpEnu.First();
                                detail.FProductId = detailView.FProductId;
                                detail.FQty = detailView.FQty;
                                detail.FNumber = detailView.FNumber;
                                detail.FPrice = detailView.FPrice;
                                detail.FAmount = detailView.FAmount;
                                detail.FRemark = detailView.FRemark;
                            }
                            //否则新增
                            else
                            {
                                InvSendOrderDetail detail = new InvSendOrderDetail();
                                detail.FId = GuidUtils.getGuid();
                                detail.FProductId = detailView.FProductId;
                                detail.FQty = detailView.FQty;
                                detail.FNumber = detailView.FNumber;
                                detail.FPrice = detailView.FPrice;
                                detail.FAmount = detailView.FAmount;
                                detail.FRemark = detailView.FRemark;
                                sendOrder.InvSendOrderDetail.Add(detail);
                            }
                        }
                        //否则新增
                        else
                        {
                            InvSendOrderDetail detail = new InvSendOrderDetail();
                            detail.FId = GuidUtils.getGuid();
                            detail.FProductId = detailView.FProductId;
                            detail.FQty = detailView.FQty;
                            detail.FNumber = detailView.FNumber;
                            detail.FPrice = detailView.FPrice;
                            detail.FAmount = detailView.FAmount;
                            detail.FRemark = detailView.FRemark;
                            sendOrder.InvSendOrderDetail.Add(detail);
                        }
                    }
                }

                // Removals are applied after the loops so the detail collection is not changed
                // while it is being enumerated; new details are never in deleteList because the
                // list was built before they were added.
                foreach (InvSendOrderDetail deleteDetail in deleteList)
                {
                    sendOrder.InvSendOrderDetail.Remove(deleteDetail);
                }
                // All changes above are made on the loaded entity objects, and this Save call on
                // the DAO is the only persistence step in this method.
                sendOrderDao.Save();
            }

        }


        /// <summary>
        /// 送货单审核
        /// </summary>
        /// <param name="FId">送货单ID</param>
        public void ApproveSendOrder(string FId, string currAccountFId, out string shortageOrderNumber)
        {
            // shortageOrderNumber stays empty unless a shortage order is created.
            shortageOrderNumber = "";
            InvSendOrder sendOrder = sendOrderDao.getSendOrderByFId(FId);
            // Approving an already approved order throws SEND_ORDER_APPROVE_ERROR; an unknown FId
            // does nothing.
            if (sendOrder != null && sendOrder.BdCategory != null && sendOrder.BdCategory.FNumber.Equals(ConstData.CATEGORY_SEND_ORDER_STATUS_APPROVE))
            {
                throw new Exception(ConstNoteMessage.SEND_ORDER_APPROVE_ERROR);
            }
            if (sendOrder != null)
            {

                //修改送货单商品库存量
                if (sendOrder.InvSendOrderDetail != null)
                {
                    List<InvShortageOrderDetail> shortageDetailList = new List<InvShortageOrderDetail>();
                    // Each detail's shipped quantity FNumber is taken from its product's stock
                    // FQty; BdProduct is dereferenced without a null check, so every detail must
                    // have its product loaded.
                    foreach (InvSendOrderDetail detail in sendOrder.InvSendOrderDetail)
                    {

                        BdProduct product = detail.BdProduct;
                        //如果发货量大于库存量
                        if (detail.FNumber > product.FQty)
                        {
                            //形成短缺单对象
                            InvShortageOrderDetail shortageDetail = new InvShortageOrderDetail();
                            // When the shipment exceeds stock, the shortfall goes into a shortage
                            // detail and stock drops to 0: shipping 10 with stock 4 records a
                            // shortage of 6.
                            shortageDetail.FProductId = product.FId;
                            shortageDetail.FNumber = detail.FNumber - (long)product.FQty;
                            shortageDetailList.Add(shortageDetail);
                            //将库存量置为0
                            product.FQty = 0;
                        }
                        //如果发货量小于等于 库存量
                        else
                        {
                            // Otherwise stock is reduced by the shipped amount: shipping 3 with
                            // stock 4 leaves 1.
                            product.FQty = product.FQty - detail.FNumber;
                        }

                    }
                    //如果短缺单对象存在数据，则生成短缺单
                    if (shortageDetailList.Count > 0)
                    {
                        // One shortage order collects every shortfall and copies the bill date,
                        // organisation, customer and the send order's id and number; its status is
                        // the valid shortage category.
                        InvShortageOrder shortageOrder = new InvShortageOrder();
                        shortageOrder.FBillDate = sendOrder.FBillDate;
                        shortageOrder.FOrgunitId = sendOrder.FOrgunitId;
                        shortageOrder.FSendOrderID = sendOrder.FId;
                        shortageOrder.FSendOrderNumber = sendOrder.FNumber;
                        shortageOrder.FCustomerId = sendOrder.FCustomerId;
                        //短缺单类型为有效
                        shortageOrder.FStatus = categoryDao.QueryCategoryFIdByFTypeAndFNumber(ConstData.CATEGORY_INV_SHORTAGE_STATUS_TYPE, ConstData.CATEGORY_INV_SHORTAGE_STATUS_VALID);

                        foreach (InvShortageOrderDetail shortageDetail in shortageDetailList)
                        {
                            shortageOrder.InvShortageOrderDetail.Add(shortageDetail);
                        }

                        // The shortage-order service fills shortageOrderNumber; this happens
                        // before the send order's status changes and before the Save below.
                        shortageOrderService.CreateShortageOrderOfSendOrder(shortageOrder, currAccountFId, out shortageOrderNumber);
                    }

                }



                //送货单状态修改已审核
                sendOrder.FStatusId = categoryDao.QueryCategoryFIdByFTypeAndFNumber(ConstData.CATEGORY_SEND_ORDER_STATUS, ConstData.CATEGORY_SEND_ORDER_STATUS_APPROVE);
                // The status becomes the approved category id, looked up by type and number, and
                // the approve time and approver are recorded.
                sendOrder.FApproveTime = DateUtils.GetCurDate();
                sendOrder.FApproverId = currAccountFId;
                // This single Save call comes after every stock and status change made above.
                sendOrderDao.Save();
            }

        }

    }
}
