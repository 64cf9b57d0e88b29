/*
 * Exercises ShortageOrderController against the two approved delivery orders built in the
 * constructor. The facts cover listing shortage orders by each filter, recording returns on a
 * line, listing lines, closing an order and exporting one to a spreadsheet. Each fact reads
 * results through the controller's AjaxStoreResult or AjaxFormResult and casts Data to the view
 * lists, with the helpers List, Of and Line wrapping those casts. Settlement shows as FStatus
 * moving from Valid to Invalid, and the facts check that the other customer's order stays Valid.
 */
using System.Collections.Generic;
using System.Linq;
using Ext.Net.MVC;
using LanleRel.Comm;
using LanleRel.Controllers;
using LanleRel.Dao.Inv.Impl;
using LanleRel.Models;
using LanleRel.Models.Bd;
using LanleRel.Models.Inv;
using NPOI.SS.UserModel;
using Xunit;

namespace LanleRel.Tests
{
    /// <summary>
    /// Two approved delivery orders, each asking for more than the stock: 客户甲's of 2024-05-06 is
    /// 2 of P01 short, 客户乙's DO-B of 2024-06-10 is 50 of P02 short.
    /// </summary>
    public class ShortageOrderControllerTests : OrderSite
    {
        /// <summary>
        /// Ids returned by Customer; the list facts pass them as the customer filter.
        /// </summary>
        private readonly string first;
        private readonly string second;

        /// <summary>
        /// xUnit builds a new instance for every fact, so each one starts from exactly these two
        /// approved orders.
        /// </summary>
        public ShortageOrderControllerTests()
        {
            first = Customer("C01", "客户甲");
            second = Customer("C02", "客户乙");
            Product("P01", 10, "1.5");
            Product("P02", 100, "4");
            Open(new SendOrderController()).ApproveSendOrder(NewOrder(first, "2024-05-06", Line("P01", 12)));
            // The second order is renumbered and saved before approval, so the send-order filter
            // can find it by DO-B.
            string b = NewOrder(second, "2024-06-10", Line("P02", 150));
            InvSendOrderView order = ((List<InvSendOrderView>)Open(new SendOrderController()).getOrder(b).Data).Single();
            order.FNumber = "DO-B";
            Save(order);
            Open(new SendOrderController()).ApproveSendOrder(b);
        }

        /// <summary>
        /// Asks for page 0 with 10 rows; a null argument leaves that filter off, so List() with no
        /// arguments returns both orders.
        /// </summary>
        private static List<InvShortageOrderView> List(string customer = null, string sendOrder = null, string from = null, string to = null, string status = null, string product = null)
        {
            return (List<InvShortageOrderView>)((AjaxStoreResult)Open(new ShortageOrderController()).ShortageOrderListPaging(0, 10, customer, sendOrder, from, to, status, product)).Data;
        }

        /// <summary>
        /// Single throws unless exactly one listed order belongs to the customer.
        /// </summary>
        private static InvShortageOrderView Of(string customerName)
        {
            return List().Single(o => o.FCustomerName == customerName);
        }

        /// <summary>
        /// Each order here has one shortage line, so Single fails if more appear.
        /// </summary>
        private static InvShortageOrderDetailView Line(InvShortageOrderView order)
        {
            return ((List<InvShortageOrderDetailView>)((AjaxStoreResult)Open(new ShortageOrderController()).ShortageOrderDetailListPaging(0, 10, order.FId)).Data).Single();
        }

        [Fact]
        public void ShortageOrderListPaging_FiltersByCustomerSendOrderDatesStatusAndProduct_AloneOrTogether()
        {
            // The status list is expected to hold exactly two categories; their FID values, not
            // their names, are what the status filter takes.
            List<BdCategoryView> statuses = (List<BdCategoryView>)((AjaxStoreResult)Open(new ShortageOrderController()).ShortageOrderStatusList()).Data;
            Assert.Equal(new[] { "已核销", "欠货" }, statuses.Select(s => s.FName).OrderBy(s => s));
            string owed = statuses.Single(s => s.FName == "欠货").FID;
            string p01 = ProductMsg("P01")["FId"];

            Assert.Equal(2, List().Count);
            Assert.Equal("客户乙", List(customer: second).Single().FCustomerName);
            Assert.Equal("客户乙", List(sendOrder: "DO-B").Single().FCustomerName);
            Assert.Equal("客户乙", List(from: "2024-06-01", to: "2024-06-30").Single().FCustomerName);
            // Both orders are still unsettled, so the unsettled status matches both.
            Assert.Equal(2, List(status: owed).Count);
            Assert.Equal("客户甲", List(product: p01).Single().FCustomerName);
            Assert.Equal("客户甲", List(first, "DO", "2024-05-01", "2024-05-31", owed, p01).Single().FCustomerName);
            // Filters combine: 客户乙 has no P01 shortage, so the pair matches nothing.
            Assert.Empty(List(second, product: p01));
            Assert.Empty(List(status: statuses.Single(s => s.FName == "已核销").FID));
        }

        [Fact]
        public void UpdateShortageOrderDetail_RecordsReturns_AndAFullReturnSettlesTheOrder()
        {
            InvShortageOrderView order = Of("客户甲");
            InvShortageOrderDetailView line = Line(order);
            Assert.Equal("P01:2:", line.FProductNumber + ":" + line.FShortageNumber + ":" + line.FReturnNumber);

            // The shortage on this line is 2. A return of 3 exceeds it and is refused with the
            // message checked below, while 1 is accepted.
            AjaxFormResult tooMany = (AjaxFormResult)Open(new ShortageOrderController()).UpdateShortageOrderDetail(line.FId, order.FId, "3");
            Assert.False(tooMany.Success);
            Assert.Equal("归还数量大于缺货数量，无法修改。", tooMany.ExtraParams["msg"]);
            Assert.True(((AjaxFormResult)Open(new ShortageOrderController()).UpdateShortageOrderDetail(line.FId, order.FId, "1")).Success);
            Assert.Equal("1", Line(order).FReturnNumber);
            // A return of 1 against a shortage of 2 leaves the order open.
            Assert.Equal("Valid", Of("客户甲").FStatus);

            AjaxFormResult all = (AjaxFormResult)Open(new ShortageOrderController()).UpdateShortageOrderDetail(line.FId, order.FId, "2");
            // The message is passed only so a failure explains itself.
            Assert.True(all.Success, all.ExtraParams["msg"]);
            Assert.Equal("Invalid", Of("客户甲").FStatus);
            Assert.Equal("Valid", Of("客户乙").FStatus);

            // With no settled status for the order's organisation a full return is refused, and a
            // later save of the same context writes none of it.
            using (LanleRelEntities db = new LanleRelEntities())
            {
                // Renaming the settled category makes the lookup by its constant name find
                // nothing.
                db.BdCategory.First(c => c.FType == ConstData.CATEGORY_INV_SHORTAGE_STATUS_TYPE && c.FName == ConstData.CATEGORY_INV_SHORTAGE_STATUS_INVALID).FName = "gone";
                db.SaveChanges();
            }
            InvShortageOrderView other = Of("客户乙");
            InvShortageOrderDAOImpl dao = new InvShortageOrderDAOImpl();
            // The fourth argument is null, and the 50 equals 客户乙's whole shortage, so this return
            // would settle the order.
            Assert.False(dao.UpdateShortageOrderDetail(Line(other).FId, other.FId, "50", null).result);
            // Saving afterwards checks that the refused update left no pending change behind in
            // the DAO's context.
            dao.Save();
            Assert.Equal("", Line(other).FReturnNumber);
        }

        [Fact]
        public void ShortageOrderDetailListPaging_ListsEveryLine_AlsoOneWithoutAnOrder()
        {
            using (LanleRelEntities db = new LanleRelEntities())
            {
                // A detail row with no order id; it adds to the two order lines, giving the count
                // of 3.
                db.InvShortageOrderDetail.AddObject(new InvShortageOrderDetail { FId = "loose", FProductId = ProductMsg("P01")["FId"], FNumber = 1 });
                db.SaveChanges();
            }
            // A null order id lists every detail line, not only one order's.
            List<InvShortageOrderDetailView> lines = (List<InvShortageOrderDetailView>)((AjaxStoreResult)Open(new ShortageOrderController()).ShortageOrderDetailListPaging(0, 10, null)).Data;
            Assert.Equal(3, lines.Count);
            // The loose line has no order to take a status from.
            Assert.Null(lines.Single(l => l.FId == "loose").FStatus);
        }

        [Fact]
        public void CloseShortageOrder_SettlesTheOrder()
        {
            Assert.True(((AjaxFormResult)Open(new ShortageOrderController()).CloseShortageOrder(Of("客户乙").FId)).Success);
            Assert.Equal("Invalid", Of("客户乙").FStatus);
            Assert.Equal("Valid", Of("客户甲").FStatus);
        }

        [Fact]
        public void ExportShortageOrderToExcel_FillsTheTemplateWithDateLinesAndTotal()
        {
            InvShortageOrderView order = Of("客户乙");
            string disposition;
            ShortageOrderController export = new ShortageOrderController();
            // Export receives both the controller and the call, and hands back the workbook and
            // the Content-Disposition header.
            ISheet sheet = Export(export, () => export.ExportShortageOrderToExcel(order.FId), out disposition).GetSheetAt(0);
            Assert.Equal("attachment; filename=ShortageOrder_" + order.FNumber + ".xls", disposition);
            // NPOI indices are zero-based: the date sits in row 3, cell 3, the single line in row
            // 5 and the total in row 6.
            Assert.Equal("2024-06-10", sheet.GetRow(3).GetCell(3).StringCellValue);
            Assert.Equal("P02:产品P02:50", sheet.GetRow(5).GetCell(0).StringCellValue + ":" + sheet.GetRow(5).GetCell(1).StringCellValue + ":" + sheet.GetRow(5).GetCell(2).NumericCellValue);
            Assert.Equal("合计：:50", sheet.GetRow(6).GetCell(0).StringCellValue + ":" + sheet.GetRow(6).GetCell(2).NumericCellValue);
        }
    }
}
