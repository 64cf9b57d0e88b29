/*
 * Service layer for shortage orders. It maps DAO entities into view objects for paged lists,
 * closes an order by switching its status to the Invalid category, and updates a detail row. It
 * also creates an order copied from a submitted one and fills an Excel template with an order for
 * download. Every query and update that gets a failed DAOResult throws an Exception carrying the
 * DAO message. Most calls go through the shortageOrderDAO field. closeShortageOrder builds its own
 * DAO and a category service instead. Creation must add the order and then call Save before
 * anything is stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using LanleRel.Models.Inv;
using LanleRel.Dao.Inv;
using LanleRel.Dao.Inv.Impl;
using LanleRel.Comm;
using LanleRel.Comm.Utils;
using LanleRel.Models;
using LanleRel.Services.Bd.Impl;

namespace LanleRel.Services.Inv.Impl
{
    public class InvShortageOrderServiceImpl : IInvShortageOrderService
    {
        /// <summary>
        /// One DAO per service instance, used by every method except closeShortageOrder.
        /// </summary>
        private IInvShortageOrderDAO shortageOrderDAO = new InvShortageOrderDAOImpl();
        public List<InvShortageOrderView> QueryInvShortageOrderPaggingByParam(PagingParams paggingParams, out int totalCount)
        {
            List<InvShortageOrderView> viewResultList = new List<InvShortageOrderView>();
            // totalCount is passed straight through from the DAO, so it is set even before the
            // failure check below.
            DAOResult<InvShortageOrder> queryResult = shortageOrderDAO.QueryShortageOrderPaggingByParam(paggingParams, out totalCount);
            if (!queryResult.result)
            {
                throw new Exception(queryResult.msg);
            }
            List<InvShortageOrder> dataList = queryResult.resultSet;
            InvShortageOrderView view;
            foreach (InvShortageOrder order in dataList)
            {
                view = new InvShortageOrderView();
                view.FBillDate =DateUtils.FormatDate( order.FBillDate, "yyyy-MM-dd");
                view.FId = order.FId;
                view.FNumber = order.FNumber;
                view.FRemark = order.FRemark;
                // Unlike the detail query, these navigations are read without null checks. Each
                // order therefore needs its send order, customer and status category present, or a
                // NullReferenceException stops the whole mapping.
                view.FSendOrderNumber = order.InvSendOrder.FNumber;
                view.FCustomerNumber = order.BdCustomer.FNumber;
                view.FCustomerName = order.BdCustomer.FName;
                // The view shows the status category's display name, not its id.
                view.FStatus = order.BdCategory.FName;
                viewResultList.Add(view);
            }
            return viewResultList;
        }

        public void closeShortageOrder(string fId, string modifierId)
        {
            string statusId = null;
            int categoryTotalCount = 0;
            IBdCategoryService categoryService = new Bd.Impl.BdCategoryServiceImpl();
            // The Invalid status is looked up by key with start 0 and limit 1, so at most the
            // first matching category is used.
            List<BdCategory> categoryList = categoryService.findInvShortageOrderStatusCategories(ConstData.CATEGORY_INV_SHORTAGE_STATUS_INVALID, 0, 1, out categoryTotalCount);
            // With no such category the method throws before any order is touched.
            if (categoryList.Count <= 0)
                throw new Exception("欠货单状态不存在，无法修改状态");
            else
                statusId = categoryList.First().FId;
            // This local DAO shadows the field, so the update runs on a separate instance and its
            // own context.
            IInvShortageOrderDAO shortageOrderDAO = new InvShortageOrderDAOImpl();
            // The status is stored as the category's FId, which links the order to the Invalid
            // category.
            shortageOrderDAO.updateShortageOrderStatus(fId, modifierId, statusId);
        }

        /// <summary>
        /// Missing product or parent leaves those view fields unset, the status too when the
        /// parent is missing.
        /// </summary>
        public List<InvShortageOrderDetailView> QueryInvShortageOrderDetailPaggingByParam(PagingParams paggingParams, out int totalCount)
        {
           
            DAOResult<InvShortageOrderDetail> daoResult = shortageOrderDAO.QueryShortageOrderDetailPaggingByParam(paggingParams, out totalCount);
            if (!daoResult.result)
            {
                throw new Exception(daoResult.msg);
            }
            List<InvShortageOrderDetailView> views = new List<InvShortageOrderDetailView>();
            InvShortageOrderDetailView invShortageOrderDetailView;
            foreach (InvShortageOrderDetail invShortageOrderDetail in daoResult.resultSet)
            {
                invShortageOrderDetailView = new InvShortageOrderDetailView();
                invShortageOrderDetailView.FId = invShortageOrderDetail.FId;
                invShortageOrderDetailView.FParentId = invShortageOrderDetail.FParentId;
                InvShortageOrder shortageOrder = invShortageOrderDetail.InvShortageOrder;
                if (shortageOrder != null)
                {
                    invShortageOrderDetailView.FParentNumber = shortageOrder.FNumber;
                } 
                BdProduct bdProduct = invShortageOrderDetail.BdProduct;
                if (bdProduct != null)
                {
                    invShortageOrderDetailView.FProductId = bdProduct.FId;
                    invShortageOrderDetailView.FProductName = bdProduct.FName;
                    invShortageOrderDetailView.FProductNumber = bdProduct.FNumber;
                }
                invShortageOrderDetailView.FRemark = invShortageOrderDetail.FRemark;
                // Quantities become strings via ToString for display, using the current culture.
                invShortageOrderDetailView.FShortageNumber = invShortageOrderDetail.FNumber.ToString();
                invShortageOrderDetailView.FReturnNumber = invShortageOrderDetail.FReturnNumber.ToString();
                // The status comes from the parent order, since the detail row has none of its own
                // here.
                BdCategory statusCategory = shortageOrder == null ? null : shortageOrder.BdCategory;
                if ( statusCategory != null)
                {
                    invShortageOrderDetailView.FStatus = statusCategory.FName;
                }
                views.Add(invShortageOrderDetailView);
            }
            return views;
        }

        /// <summary>
        /// Returns the parent shortage order's FId, which the DAO puts first in its result set; a
        /// failed result throws with the DAO message.
        /// </summary>
        public string UpdateShortageOrderDetail(string fId, string fParentId, string returnNum, string modifierId)
        {
            // returnNum is handed to the DAO unparsed, as a string.
            DAOResult<string> daoResult = shortageOrderDAO.UpdateShortageOrderDetail(fId, fParentId, returnNum, modifierId);
            if (!daoResult.result)
            {
                throw new Exception(daoResult.msg);
            }
            // First throws InvalidOperationException if the DAO reports success with an empty
            // result set.
            return daoResult.resultSet.First();
        }

        public void CreateShortageOrderOfSendOrder(InvShortageOrder shortageOrderNew, string creatorId, out string FNumber)
        {
            InvShortageOrder shortageOrder = new InvShortageOrder();
            // A fresh GUID is assigned, so any FId on the incoming order is ignored.
            shortageOrder.FId = Comm.Utils.GuidUtils.getGuid();
            // The number is "SO" followed by a 14-digit timestamp to the second, 16 characters in
            // total. Two orders created within the same second get the same number.
            shortageOrder.FNumber = ConstData.SHORTAGE_ORDER_NUMBER_HEAD + Comm.Utils.DateUtils.GetCurDateFormat("yyyyMMddHHmmss");
            shortageOrder.FName = shortageOrder.FNumber;
            shortageOrder.FBillDate = shortageOrderNew.FBillDate;
            // Creation, modification and approval times each call GetCurDate separately. The
            // creator is also recorded as modifier and approver.
            shortageOrder.FCreateTime = Comm.Utils.DateUtils.GetCurDate();
            shortageOrder.FCreatorId = creatorId;
            shortageOrder.FModifyTime = Comm.Utils.DateUtils.GetCurDate();
            shortageOrder.FModifierId = creatorId;
            shortageOrder.FApproveTime = Comm.Utils.DateUtils.GetCurDate();
            shortageOrder.FApproverId = creatorId;
            shortageOrder.FOrgunitId = shortageOrderNew.FOrgunitId;
            shortageOrder.FSendOrderID = shortageOrderNew.FSendOrderID;
            shortageOrder.FSendOrderNumber = shortageOrderNew.FSendOrderNumber;
            shortageOrder.FCustomerId = shortageOrderNew.FCustomerId;
            // The incoming remark is not copied. The header remark is always set empty.
            shortageOrder.FRemark = "";
            // The status is taken from the input as given, with no default applied here.
            shortageOrder.FStatus = shortageOrderNew.FStatus;
            // A null detail collection yields an order with no lines.
            if (shortageOrderNew.InvShortageOrderDetail != null)
            {
                InvShortageOrderDetail orderDetail;
                foreach (InvShortageOrderDetail detail in shortageOrderNew.InvShortageOrderDetail)
                {
                    // Only product, quantity and remark are copied, under a new GUID. The link to
                    // the parent comes from adding the detail to the new order's collection, so
                    // that collection must already be initialized.
                    orderDetail = new InvShortageOrderDetail();
                    orderDetail.FId = Comm.Utils.GuidUtils.getGuid();
                    orderDetail.FProductId = detail.FProductId;
                    orderDetail.FNumber = detail.FNumber;
                    orderDetail.FRemark = detail.FRemark;
                    shortageOrder.InvShortageOrderDetail.Add(orderDetail);
                }
            }
            // Adding only stages the order. Nothing reaches the database until Save.
            shortageOrderDAO.addShortageOrder(shortageOrder);
            shortageOrderDAO.Save();
            // The out value is set only after Save returns. A failure in Save propagates before
            // FNumber is assigned.
            FNumber = shortageOrder.FNumber;
        }

        public void ExportShortageOrderToExcel(string FId, string serverPath, HttpResponseBase response)
        {
            NPOI.HSSF.UserModel.HSSFWorkbook wb;
            // If no order has that FId, nothing is written to the response.
            InvShortageOrder order = shortageOrderDAO.GetShortageOrderByFId(FId);
            if (null != order)
            {
                // The template path is plain concatenation, so serverPath must end with a
                // directory separator.
                string sFileName = serverPath + "Upload\\Template\\ShortageOrderExportTemplate.xls";
                System.IO.FileStream file = new System.IO.FileStream(sFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                wb = new NPOI.HSSF.UserModel.HSSFWorkbook(file);
                // Only the template's first sheet is filled.
                NPOI.HSSF.UserModel.HSSFSheet sheet = (NPOI.HSSF.UserModel.HSSFSheet)wb.GetSheetAt(0);

                // One thin-border style is created once and shared by every written cell.
                NPOI.HSSF.UserModel.HSSFCellStyle style = (NPOI.HSSF.UserModel.HSSFCellStyle)wb.CreateCellStyle();
                style.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                style.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                style.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                style.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;

                //设置录入日期
                NPOI.HSSF.UserModel.HSSFCell dateCell = (NPOI.HSSF.UserModel.HSSFCell)sheet.GetRow(3).CreateCell(3);
                // GetRow(3).CreateCell(3) is zero-based, which is cell D4. That row must already
                // exist in the template, or GetRow returns null.
                dateCell.SetCellValue(Comm.Utils.DateUtils.FormatDate(order.FBillDate, "yyyy-MM-dd"));

                if (null != order.InvShortageOrderDetail)
                {
                    // Detail rows start at zero-based row 5, the sixth sheet row, below the
                    // template header.
                    int idx = 5;
                    //合计欠货数量
                    long totalShortageNumber = 0;
                    foreach (InvShortageOrderDetail detail in order.InvShortageOrderDetail)
                    {
                        BdProduct product = detail.BdProduct;
                        // CreateRow replaces any template row already at this index.
                        NPOI.HSSF.UserModel.HSSFRow dsRow = (NPOI.HSSF.UserModel.HSSFRow)sheet.CreateRow(idx);
                        // A detail without a product leaves columns A and B blank, but its
                        // quantity and remark are still written.
                        if (null != product)
                        {
                            //产品编号
                            NPOI.HSSF.UserModel.HSSFCell numCell = (NPOI.HSSF.UserModel.HSSFCell)dsRow.CreateCell(0);
                            numCell.SetCellValue(product.FNumber);
                            numCell.CellStyle = style;
                            //产品名称
                            NPOI.HSSF.UserModel.HSSFCell name = (NPOI.HSSF.UserModel.HSSFCell)dsRow.CreateCell(1);
                            name.SetCellValue(product.FName);
                            name.CellStyle = style;
                        }
                        //欠货数量
                        NPOI.HSSF.UserModel.HSSFCell shortageNumber= (NPOI.HSSF.UserModel.HSSFCell)dsRow.CreateCell(2);
                        shortageNumber.SetCellValue(detail.FNumber);
                        shortageNumber.CellStyle = style;

                        NPOI.HSSF.UserModel.HSSFCell remark = (NPOI.HSSF.UserModel.HSSFCell)dsRow.CreateCell(3);
                        remark.SetCellValue(detail.FRemark);
                        remark.CellStyle = style;
                        // The total is summed as a long. For example, details of 2, 5 and 3 give
                        // 10.
                        totalShortageNumber += detail.FNumber;
                        idx++;
                    }
                    // The totals row follows the last detail. Three details fill rows 5 to 7, so
                    // the totals land on row 8.
                    NPOI.HSSF.UserModel.HSSFRow lastRow = (NPOI.HSSF.UserModel.HSSFRow)sheet.CreateRow(idx);
                    // Four bordered cells A to D. "合计：" goes in A and the total in C, while B and
                    // D stay empty.
                    for (int j = 0; j < 4; j++)
                    {
                        NPOI.HSSF.UserModel.HSSFCell sumTitleCell = (NPOI.HSSF.UserModel.HSSFCell)lastRow.CreateCell(j);
                        sumTitleCell.CellStyle = style;
                        if (j == 0)
                        {
                            sumTitleCell.SetCellValue("合计：");
                        }
                        else if (j == 2)
                        {
                            sumTitleCell.SetCellValue(totalShortageNumber);
                        }
                    }

                }
                // The whole workbook is serialized to memory before any bytes go to the response.
                wb.Write(ms);
                // The download name uses the order number, for example ShortageOrder_ followed by
                // the "SO" number, with .xls appended.
                response.AddHeader("Content-Disposition", string.Format("attachment; filename=ShortageOrder_{0}.xls", order.FNumber));
                response.BinaryWrite(ms.ToArray());
                wb = null;
                ms.Close();
                ms.Dispose();
            }
        }
    }
}
