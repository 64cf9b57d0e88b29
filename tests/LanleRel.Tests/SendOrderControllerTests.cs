/*
 * Exercises SendOrderController, which handles delivery orders. Orders are saved from JSON or from
 * a form, listed by date, customer and number, approved, deleted and exported to an Excel sheet.
 * The constructor logs on through OrderSite and creates customer 客户甲 with products P01 (stock 10,
 * retail 1.5) and P02 (stock 100, retail 4). Each test then builds orders from lines priced at
 * retail. Approving lowers stock, and for any line beyond the stock it opens a shortage order for
 * the rest. Reads go through freshly opened controllers, the way the site makes a new controller
 * for each request.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Ext.Net.MVC;
using LanleRel.Comm;
using LanleRel.Controllers;
using LanleRel.Models.Bd;
using LanleRel.Models.Inv;
using NPOI.SS.UserModel;
using Xunit;

namespace LanleRel.Tests
{
    public class SendOrderControllerTests : OrderSite
    {
        private readonly SendOrderController controller;
        private readonly string customer;

        public SendOrderControllerTests()
        {
            controller = Open(new SendOrderController());
            // Customer saves the customer and returns its id, looked up by name among the
            // customers.
            customer = Customer("C01", "客户甲");
            Product("P01", 10, "1.5");
            Product("P02", 100, "4");
        }

        private InvSendOrderView Order(string fId)
        {
            // Fetches one order header by id through a new controller.
            return ((List<InvSendOrderView>)Open(new SendOrderController()).getOrder(fId).Data).Single();
        }

        private List<InvSendOrderDetailView> Lines(string fId)
        {
            return (List<InvSendOrderDetailView>)Open(new SendOrderController()).getOrderDetailListNew(fId).Data;
        }

        private List<string> List(string start, string end, string customerName, string number)
        {
            // Returns only the ids of the matching orders, in list order. Empty or null arguments
            // do not filter.
            return ((List<InvSendOrderView>)Open(new SendOrderController()).getOrderList(start, end, customerName, number).Data).Select(o => o.FId).ToList();
        }

        [Fact]
        public void SaveSendOrderMsg_CreatesASavedOrderWithItsLines_AndEditsHeaderAndLines()
        {
            // Save returns the order's FId and FNumber, split from the site's FId_FNumber answer.
            string[] saved = Save(new InvSendOrderView { FCustomerId = customer, FBillDate = "2024-05-06", FRemark = "first", FDetails = new[] { Line("P01", 2), Line("P02", 3) } });
            Assert.StartsWith(ConstData.SEND_ORDER_NUMBER_HEAD, saved[1]);
            InvSendOrderView order = Order(saved[0]);
            Assert.Equal(saved[1], order.FNumber);
            Assert.Equal("客户甲", order.FCustomer);
            Assert.Equal(ConstData.CATEGORY_SEND_ORDER_STATUS_SAVE, order.FStatus);
            List<InvSendOrderDetailView> lines = Lines(saved[0]);
            // Each line reads as code, quantity, price, amount and the product's current stock.
            // P01 is 2 × 1.5 = 3 with stock 10, and P02 is 3 × 4 = 12 with stock 100.
            Assert.Equal(new[] { "P01:2:1.5:3:10", "P02:3:4:12:100" }, lines.OrderBy(l => l.FProductNumber)
                .Select(l => l.FProductNumber + ":" + l.FNumber + ":" + l.FPrice.ToString("0.##") + ":" + l.FAmount.ToString("0.##") + ":" + l.FProductInventoryQty));

            // AddOrder opens the order with getOrder and getOrderDetailList, and posts it back edited.
            InvSendOrderDetailView kept = ((List<InvSendOrderDetailView>)controller.getOrderDetailList(saved[0]).Data).Single(l => l.FProductNumber == "P02");
            // The kept line keeps its FId, so the save updates it. The fresh P01 line has no FId
            // and is added, while the old P01 line is left out.
            kept.FNumber = 5;
            kept.FAmount = 20;
            order.FBillDate = "2024-05-07";
            order.FRemark = "edited";
            order.FDetails = new[] { kept, Line("P01", 4) };
            // Editing keeps both the id and the number of the order.
            Assert.Equal(saved, Save(order));
            order = Order(saved[0]);
            Assert.Equal("edited", order.FRemark);
            // The bill date comes back in the current culture's short date form, not as the ISO
            // string that was posted.
            Assert.Equal(new System.DateTime(2024, 5, 7).ToShortDateString(), order.FBillDate);
            Assert.Equal(new[] { "P01:4", "P02:5" }, Lines(saved[0]).Select(l => l.FProductNumber + ":" + l.FNumber).OrderBy(s => s));
            InvSendOrderDetailView one = ((List<InvSendOrderDetailView>)Open(new SendOrderController()).getOrderDetail(kept.FId).Data).Single();
            Assert.Equal("产品P02", one.FProductName);
            Assert.Equal(20m, one.FAmount);

            // Opened with no account logged on, the order names its own creator and modifier.
            System.Web.HttpContext.Current.Session.Remove("user");
            order = Order(saved[0]);
            // The approver part is empty because the order has not been approved.
            Assert.Equal(ADMIN + ":" + ADMIN + ":", order.FCreator + ":" + order.FModifier + ":" + order.FApprover);
        }

        [Fact]
        public void SaveOrder_SavesAndEditsTheOrderFromItsForm_WithinTheOrganisationItsShortageIsSettledIn()
        {
            // The form names the customer by name and the status by its name "Save".
            FormCollection form = new FormCollection { { "FNumber", "F-1" }, { "FName", "F-1" }, { "FCustomer", "客户甲" }, { "FBillDate", "2024-06-01" }, { "FRemark", "form" }, { "FStatus", "Save" } };
            Assert.True(controller.saveOrder(null, form).Success);
            InvSendOrderView order = ((List<InvSendOrderView>)controller.getOrderList("", "", "", "F-1").Data).Single();
            // The form's order is placed in the 龙彩 organisation, read here through the DAO.
            Assert.Equal("龙彩", new LanleRel.Dao.Inv.Impl.InvSendOrderDaoImpl().getSendOrderByFId(order.FId).BdOrgunit.FName);
            form["FRemark"] = "form edited";
            // The edit posts back the create and approve times read from the list, along with the
            // changed remark.
            form["FCreateTime"] = order.FCreateTime;
            form["FApproveTime"] = order.FApproveTime;
            Assert.True(controller.saveOrder(order.FId, form).Success);
            order = Order(order.FId);
            Assert.Equal("form edited", order.FRemark);
            // The customer given by name resolves to the id of the customer made in the
            // constructor.
            Assert.Equal(customer, order.FCustomerId);

            // Given a line beyond the stock and approved, its shortage order takes a full return.
            order.FDetails = new[] { Line("P01", 11) };
            Save(order);
            // Eleven of P01 against a stock of 10 leaves a shortage of 1, so approving opens one
            // shortage order with one line.
            Open(new SendOrderController()).ApproveSendOrder(order.FId);
            ShortageOrderController shortage = Open(new ShortageOrderController());
            string shortageId = ((List<InvShortageOrderView>)((AjaxStoreResult)shortage.ShortageOrderListPaging(0, 10, null, null, null, null, null, null)).Data).Single().FId;
            string line = ((List<InvShortageOrderDetailView>)((AjaxStoreResult)shortage.ShortageOrderDetailListPaging(0, 10, shortageId)).Data).Single().FId;
            AjaxFormResult returned = (AjaxFormResult)shortage.UpdateShortageOrderDetail(line, shortageId, "1");
            // The failure message, if any, is shown in the assert.
            Assert.True(returned.Success, returned.ExtraParams["msg"]);
        }

        [Fact]
        public void GetOrderList_FiltersByDatesCustomerAndNumber_AloneOrTogether()
        {
            string second = Customer("C02", "客户乙");
            string a = NewOrder(customer, "2024-05-06", Line("P01", 1));
            InvSendOrderView b = Order(NewOrder(second, "2024-06-10", Line("P02", 1)));
            b.FNumber = "DO-B";
            // Renumbering through Save gives b a known number that the filters can match.
            Save(b);

            Assert.Equal(2, List("", "", "", "").Count);
            // With only a start date, the order dated 2024-06-10 matches and the one dated
            // 2024-05-06 does not.
            Assert.Equal(new[] { b.FId }, List("2024-06-01", "", "", ""));
            Assert.Equal(new[] { b.FId }, List("", "", "客户乙", ""));
            Assert.Equal(new[] { b.FId }, List("", "", "", "DO-B"));
            Assert.Equal(new[] { b.FId }, List(null, null, null, "DO-B"));
            Assert.Equal(new[] { a }, List("2024-05-01", "2024-05-31", "客户甲", Order(a).FNumber));
            // All filters must match together: 客户甲 has no order on or after 2024-06-01.
            Assert.Empty(List("2024-06-01", "", "客户甲", ""));
        }

        [Fact]
        public void ApproveSendOrder_LowersStock_AndOrdersWhatIsShort_ThenRefusesApproveAndEdit()
        {
            // P01 asks for 12 against a stock of 10 and P02 asks for 30 against 100.
            string fId = NewOrder(customer, "2024-05-06", Line("P01", 12), Line("P02", 30));
            AjaxResult approved = controller.ApproveSendOrder(fId);
            Assert.Null(approved.ErrorMessage);
            // P01's stock stops at 0 rather than going negative, and the 2 that are missing go to
            // the shortage order.
            Assert.Equal("0", ProductMsg("P01")["FProductInventoryQty"]);
            Assert.Equal("70", ProductMsg("P02")["FProductInventoryQty"]);
            Assert.Equal("Approve", Order(fId).FStatus);

            InvShortageOrderView shortage = ((List<InvShortageOrderView>)((AjaxStoreResult)Open(new ShortageOrderController()).ShortageOrderListPaging(0, 10, null, null, null, null, null, null)).Data).Single();
            // The approve message names the new shortage order's number between the two message
            // parts.
            Assert.Equal(ConstNoteMessage.SEND_ORDER_APPROVE_SUCCESS2 + shortage.FNumber + " " + ConstNoteMessage.SEND_ORDER_APPROVE_SUCCESS, approved.Result);
            Assert.Equal(Order(fId).FNumber, shortage.FSendOrderNumber);
            InvShortageOrderDetailView line = ((List<InvShortageOrderDetailView>)((AjaxStoreResult)Open(new ShortageOrderController()).ShortageOrderDetailListPaging(0, 10, shortage.FId)).Data).Single();
            // The shortage line holds P01 and the missing 2, that is 12 − 10.
            Assert.Equal("P01:2", line.FProductNumber + ":" + line.FShortageNumber);

            Assert.Equal(ConstNoteMessage.SEND_ORDER_APPROVE_ERROR, Open(new SendOrderController()).ApproveSendOrder(fId).ErrorMessage);
            InvSendOrderView order = Order(fId);
            order.FRemark = "late edit";
            // An approved order refuses an edit sent through SaveSendOrderMsg.
            Assert.Equal(ConstNoteMessage.SEND_ORDER_MODIFY_ERROR, Open(new SendOrderController()).SaveSendOrderMsg(Newtonsoft.Json.JsonConvert.SerializeObject(order)).ErrorMessage);
            // Neither the refused approval nor the refused edit changes the stock.
            Assert.Equal("0", ProductMsg("P01")["FProductInventoryQty"]);
        }

        [Fact]
        public void DelOrder_RefusesAnOrderWithLines_AndDeletesItOnceItsLinesAreDeleted()
        {
            string fId = NewOrder(customer, "2024-05-06", Line("P01", 1));
            // An order that still has lines cannot be deleted, and it stays in the list.
            Assert.Equal(ConstNoteMessage.DELETE_FAILURE, controller.delOrder(fId).ErrorMessage);
            Assert.Single(List("", "", "", ""));

            // Each line is deleted by its own id, and the order can then be deleted.
            Assert.Null(controller.delOrderDetail(Lines(fId).Single().FId).ErrorMessage);
            Assert.Empty(Lines(fId));
            Assert.Null(Open(new SendOrderController()).delOrder(fId).ErrorMessage);
            Assert.Empty(List("", "", "", ""));
        }

        [Fact]
        public void Lists_GiveStatusesCustomersPriceTypesAndProductsAtAPriceType()
        {
            // Statuses come in the order Save, Approve.
            Assert.Equal(new[] { "Save", "Approve" }, ((List<BdCategoryView>)controller.getSendOrderStatusList().Data).Select(c => c.FName));
            // Looking up a status code that does not exist gives null.
            Assert.Null(new LanleRel.Services.Bd.Impl.BdCategoryServiceImpl().GetCategoryByFNumberAndFType("None", ConstData.CATEGORY_SEND_ORDER_STATUS));
            Assert.Equal("客户甲", ((List<BdCustomerView>)controller.getCustomerList().Data).Single().FName);
            BdCategoryView retail = ((List<BdCategoryView>)controller.getProductPriceType().Data).Single(c => c.FName == ConstData.CATEGORY_PROD_PRICE_LC_TYPE1);
            // Products are listed with their price for the given price type, here retail.
            Assert.Equal(new[] { "P01:1.5", "P02:4" }, ((List<ProductInfo>)controller.getProductList(retail.FID).Data)
                .Select(p => p.ProductNumber + ":" + p.ProductPrice.ToString("0.##")).OrderBy(s => s));
        }

        [Fact]
        public void ExportSendOrderToExcel_FillsTheTemplateWithCustomerDateLinesAndTotals()
        {
            string fId = NewOrder(customer, "2024-05-06", Line("P01", 2), Line("P02", 3));
            string disposition;
            // A plain controller is used because Export attaches its own context, one that records
            // the header and the body written to the response.
            SendOrderController export = new SendOrderController();
            ISheet sheet = Export(export, () => export.ExportSendOrderToExcel(fId), out disposition).GetSheetAt(0);
            // The file name is built from the order's number.
            Assert.Equal("attachment; filename=SendOrder_" + Order(fId).FNumber + ".xls", disposition);
            Assert.Equal("客户甲", sheet.GetRow(3).GetCell(1).StringCellValue);
            // The date cell holds the bill date as text in its posted form.
            Assert.Equal("2024-05-06", sheet.GetRow(3).GetCell(6).StringCellValue);
            // Each line row holds its code and then, in cells 3 to 6, the two quantity fields, the
            // price and the amount. Line sets both quantity fields to the same count.
            Assert.Equal(new[] { "P01:2:2:1.5:3", "P02:3:3:4:12" }, new[] { sheet.GetRow(5), sheet.GetRow(6) }.Select(r => r.GetCell(0).StringCellValue + ":"
                + r.GetCell(3).NumericCellValue + ":" + r.GetCell(4).NumericCellValue + ":" + r.GetCell(5).NumericCellValue + ":" + r.GetCell(6).NumericCellValue).OrderBy(s => s));
            IRow total = sheet.GetRow(7);
            Assert.Equal("合计：", total.GetCell(0).StringCellValue);
            // The total amount of 3 + 12 = 15, written out in words.
            Assert.Equal("壹拾伍元整", total.GetCell(1).StringCellValue);
            // The piece count adds the quantities, 2 + 3 = 5.
            Assert.Equal("共5件", total.GetCell(7).StringCellValue);
        }
    }
}
