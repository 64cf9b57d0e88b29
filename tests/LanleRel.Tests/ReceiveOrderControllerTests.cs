/*
 * Exercises ReceiveOrderController, which saves receive orders posted as JSON, lists and fetches
 * them, and approves or unapproves them. Approving adds each line's quantity to the product's
 * stock, and unapproving takes it back off. The order's status decides what is allowed: a saved
 * order can be edited, deleted and approved, while an approved order can only be unapproved.
 * Products come from OrderSite's helpers, and the stock is read back through
 * GetProductMsgByFNumber.
 */
using System.Collections.Generic;
using System.Linq;
using Ext.Net.MVC;
using LanleRel.Comm;
using LanleRel.Controllers;
using LanleRel.Models.Bd;
using LanleRel.Models.Inv;
using Newtonsoft.Json;
using Xunit;

namespace LanleRel.Tests
{
    public class ReceiveOrderControllerTests : OrderSite
    {
        // The site makes a new controller, with new services and contexts, for every request.
        private ReceiveOrderController controller { get { return Open(new ReceiveOrderController()); } }

        /// <summary>
        /// Creates a product with the given stock and a retail price of 10, then returns its id,
        /// looked up by code.
        /// </summary>
        private static string AddProduct(string number, int qty)
        {
            Product(number, qty, "10");
            return ProductMsg(number)["FId"];
        }

        /// <summary>
        /// A null fId adds an order and any other fId edits it. The whole order, lines included, is
        /// sent as one JSON string.
        /// </summary>
        private AjaxResult Save(string fId, string billDate, params InvReceiveOrderDetailView[] lines)
        {
            InvReceiveOrderView order = new InvReceiveOrderView { FId = fId, FBillDate = billDate, FRemark = "收货", FDetails = lines };
            return controller.SaveReceiveOrderMsg(JsonConvert.SerializeObject(order));
        }

        private List<InvReceiveOrderView> List(string number, string from, string to, string status)
        {
            // Returns the first ten orders sorted by FNumber ascending. Each filter may be null.
            return (List<InvReceiveOrderView>)controller.ReceiveOrderListPaging(0, 10, "ASC", "FNumber", number, from, to, status).Data;
        }

        private List<InvReceiveOrderDetailView> Lines(string fId)
        {
            return (List<InvReceiveOrderDetailView>)controller.GetReceiveOrderDetailListByFParentId(fId).Data;
        }

        /// <summary>
        /// Status ids are looked up by name, because the filters and the order's FStatus hold ids.
        /// </summary>
        private string StatusId(string name)
        {
            return ((List<BdCategoryView>)controller.GetReceiveOrderStatusList().Data).Single(c => c.FName == name).FID;
        }

        [Fact]
        public void SaveReceiveOrderMsg_AddsWithNumberStatusAndLines_ThenEditReplacesHeaderAndLines()
        {
            string a = AddProduct("P-A", 1), b = AddProduct("P-B", 1);
            AjaxResult added = Save(null, "2026-05-01", new InvReceiveOrderDetailView { FProductId = a, FNumber = 3, FPrice = 2, FAmount = 6 });
            // On success the result carries the new order's FId.
            string fId = (string)added.Result;
            InvReceiveOrderView order = ((List<InvReceiveOrderView>)controller.GetReceiveOrderMsgByFId(fId).Data).Single();
            Assert.StartsWith(ConstData.RECEIVE_ORDER_NUMBER_HEAD, order.FNumber);
            Assert.Equal(StatusId("Save"), order.FStatus);
            Assert.Equal(ADMIN, order.FCreatorId);
            InvReceiveOrderDetailView line = Lines(fId).Single();
            Assert.Equal("P-A", line.FProductNumber);

            line.FNumber = 5;
            // A line that keeps its FId is updated and the line with FId "-1" is added, so the
            // edit ends with P-A at 5 and P-B at 7.
            Assert.Equal(fId, Save(fId, "2026-05-02", line, new InvReceiveOrderDetailView { FId = "-1", FProductId = b, FNumber = 7 }).Result);
            Assert.Equal("2026-05-02", ((List<InvReceiveOrderView>)controller.GetReceiveOrderMsgByFId(fId).Data).Single().FBillDate);
            Assert.Equal(new[] { "P-A:5", "P-B:7" }, Lines(fId).Select(l => l.FProductNumber + ":" + l.FNumber).OrderBy(s => s));

            // Lines left out of an edit are dropped, so only the new P-B line of 1 is left.
            Save(fId, "2026-05-02", new InvReceiveOrderDetailView { FProductId = b, FNumber = 1 });
            Assert.Equal("P-B:1", Lines(fId).Select(l => l.FProductNumber + ":" + l.FNumber).Single());
        }

        [Fact]
        public void ReceiveOrderListPaging_FiltersByNumberDatesAndStatus()
        {
            string first = (string)Save(null, "2026-01-10").Result;
            Save(null, "2026-03-10");

            // The number filter matches the common number prefix, so both orders are found.
            Assert.Equal(2, List(ConstData.RECEIVE_ORDER_NUMBER_HEAD, null, null, null).Count);
            Assert.Empty(List("RO1999", null, null, null));
            // The date range 2026-01-01 to 2026-02-01 takes in only the order dated 2026-01-10.
            Assert.Equal(first, List(null, "2026-01-01", "2026-02-01", null).Single().FId);
            Assert.Equal(2, List(null, null, null, StatusId("Save")).Count);
            Assert.Empty(List(null, null, null, StatusId("Approve")));
            // Sorted by FBillDate ascending, offset 1 with limit 1 gives the later order, while
            // Total still counts both.
            AjaxStoreResult page = controller.ReceiveOrderListPaging(1, 1, "ASC", "FBillDate", null, null, null, null);
            Assert.Equal(2, page.Total);
            Assert.Equal("2026-03-10", ((List<InvReceiveOrderView>)page.Data).Single().FBillDate);
        }

        [Fact]
        public void ApproveAndUnApprove_MoveStock_AndRefuseWhatTheStatusForbids()
        {
            string a = AddProduct("P-A", 2);
            string fId = (string)Save(null, "2026-05-01", new InvReceiveOrderDetailView { FProductId = a, FNumber = 3 }).Result;
            // A saved order that has not been approved cannot be unapproved.
            Assert.Equal(ConstNoteMessage.RECEIVE_ORDER_UNAPPROVE_ERROR, controller.UnApproveReceiveOrder(fId).ErrorMessage);

            Assert.Null(controller.ApproveReceiveOrder(fId).ErrorMessage);
            // Approving adds the line's 3 to the stock of 2, which gives "5".
            Assert.Equal("5", ProductMsg("P-A")["FProductInventoryQty"]);
            Assert.Equal(fId, List(null, null, null, StatusId("Approve")).Single().FId);
            Assert.Equal(ConstNoteMessage.RECEIVE_ORDER_APPROVE_ERROR, controller.ApproveReceiveOrder(fId).ErrorMessage);
            // An approved order refuses both edits and deletes.
            Assert.Equal(ConstNoteMessage.RECEIVE_ORDER_MODIFY_ERROR, Save(fId, "2026-05-03").ErrorMessage);
            Assert.Equal(ConstNoteMessage.RECEIVE_ORDER_DELETE_ERROR, controller.DeleteReceiveOrder(fId).ErrorMessage);

            Assert.Null(controller.UnApproveReceiveOrder(fId).ErrorMessage);
            // Unapproving takes the 3 back off, which returns the stock to "2".
            Assert.Equal("2", ProductMsg("P-A")["FProductInventoryQty"]);
            Assert.Equal(StatusId("Save"), ((List<InvReceiveOrderView>)controller.GetReceiveOrderMsgByFId(fId).Data).Single().FStatus);

            Assert.Null(controller.DeleteReceiveOrder(fId).ErrorMessage);
            // After the delete the lookup gives an empty list, not null.
            Assert.Empty(controller.GetReceiveOrderMsgByFId(fId).Data as List<InvReceiveOrderView>);
        }
    }
}
