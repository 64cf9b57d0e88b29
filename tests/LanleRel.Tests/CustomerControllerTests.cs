/*
 * Tests CustomerController listing, lookup, save and delete while a user is logged on. Save fills
 * every contact field with defaults so that a test names only what it checks, and List calls
 * CustomerListPaging with named filters and leaves the rest null. Deletion is checked through the
 * controller's refusal when a delivery order references the customer. It is also checked through
 * the DAO, which shows the deleted row remains with a changed status.
 */
using System.Collections.Generic;
using System.Linq;
using Ext.Net.MVC;
using LanleRel.Comm;
using LanleRel.Controllers;
using LanleRel.Dao.Bd.Impl;
using LanleRel.Models.Bd;
using Xunit;

namespace LanleRel.Tests
{
    public class CustomerControllerTests : TestSite
    {
        private readonly CustomerController controller;

        public CustomerControllerTests()
        {
            // LogOn runs before the controller is opened, so the controller sees a logged-on user.
            LogOn();
            controller = Open(new CustomerController());
        }

        private AjaxFormResult Save(string fId, string number, string name, string contactor = "张三", string phone = "021-5555",
            string mobile = "13900000000", string email = "kh@example.com", string address = "上海市")
        {
            return controller.SaveOrUpadteCustomer(fId, number, name, contactor, phone, mobile, email, address);
        }

        private List<BdCustomerView> List(string number = null, string name = null, string contactor = null, string phone = null,
            string mobile = null, string email = null, string address = null, int start = 0, int limit = 10)
        {
            // The first argument is always null here. Each named filter matches part of its field,
            // so "002" finds C002.
            return (List<BdCustomerView>)controller.CustomerListPaging(null, number, name, contactor, phone, mobile, email, address, start, limit).Data;
        }

        [Fact]
        public void CustomerListPaging_FiltersByEachFieldAndPagesNewestFirst()
        {
            Save(null, "C001", "华东商行", "张三", "021-1111", "13911111111", "hd@example.com", "上海市");
            Save(null, "C002", "华南商行", "李四", "020-2222", "13822222222", "hn@example.com", "广州市");
            Save(null, "C003", "华北商行", "王五", "010-3333", "13733333333", "hb@example.com", "北京市");

            // Each filter is chosen to match exactly one of the three customers, so Single fails
            // if a filter is ignored or matches too widely.
            Assert.Equal("C002", List(number: "002").Single().FNumber);
            Assert.Equal("C001", List(name: "华东").Single().FNumber);
            Assert.Equal("C003", List(contactor: "王五").Single().FNumber);
            Assert.Equal("C002", List(phone: "020").Single().FNumber);
            Assert.Equal("C001", List(mobile: "139").Single().FNumber);
            Assert.Equal("C003", List(email: "hb@").Single().FNumber);
            Assert.Equal("C002", List(address: "广州").Single().FNumber);
            // The filters combine: "商行" alone matches all three customers, and "上海" narrows the
            // result to C001.
            Assert.Equal("C001", List(name: "商行", address: "上海").Single().FNumber);

            // Empty strings act as no filter. Customers come newest first (C003, C002, C001), so
            // start 1 skips one row and limit 2 takes the next two, giving C002 then C001. Total
            // still counts all 3.
            AjaxStoreResult page = controller.CustomerListPaging("", "", "", "", "", "", "", "", 1, 2);
            Assert.Equal(3, page.Total);
            Assert.Equal(new[] { "C002", "C001" }, ((List<BdCustomerView>)page.Data).Select(c => c.FNumber));
        }

        [Fact]
        public void FindCustomerById_GivesThatCustomer()
        {
            Save(null, "C001", "华东商行");
            Save(null, "C002", "华南商行", "李四");
            string fId = List(number: "C002").Single().FId;

            AjaxStoreResult found = controller.findCustomerById(fId);
            BdCustomerView customer = ((List<BdCustomerView>)found.Data).Single();
            // Total counts the matched customers, so a lookup by FId reports exactly one.
            Assert.Equal(1, found.Total);
            Assert.Equal("华南商行", customer.FName);
            Assert.Equal("李四", customer.FContactor);
        }

        [Fact]
        public void SaveOrUpadteCustomer_AddsAndEdits_AndRefusesANumberAnActiveCustomerHas()
        {
            Assert.True(Save(null, "C001", "华东商行").Success);
            // An empty fId is treated like null, so this save is an insert too.
            Assert.True(Save("", "C002", "华南商行").Success);
            // Reusing C001 for a new customer is refused, with Success false and the message in
            // ExtraParams.
            AjaxFormResult duplicate = Save(null, "C001", "另一商行");
            Assert.False(duplicate.Success);
            Assert.Equal("该客户编号已存在，无法保存。", duplicate.ExtraParams["msg"]);

            string fId = List(number: "C002").Single().FId;
            // The number check also runs on edit, so changing C002's number to C001 is refused.
            Assert.Equal("该客户编号已存在，无法保存。", Save(fId, "C001", "华南商行").ExtraParams["msg"]);
            Assert.True(Save(fId, "C002", "华南总行", "赵六", "020-9999", "13899999999", "zh@example.com", "深圳市").Success);
            BdCustomerView edited = List(number: "C002").Single();
            Assert.Equal(fId, edited.FId);
            Assert.Equal(new[] { "华南总行", "赵六", "020-9999", "13899999999", "zh@example.com", "深圳市" },
                new[] { edited.FName, edited.FContactor, edited.FContactPhone, edited.FContactMobile, edited.FContactEmail, edited.FContactAddress });
            // Edits change the row in place, so the list still holds two customers.
            Assert.Equal(2, List().Count);
        }

        [Fact]
        public void DeleteCustomer_RefusesOneOnADeliveryOrder_OtherwiseSetsStatusNAndItLeavesTheList()
        {
            Save(null, "C001", "华东商行");
            Save(null, "C002", "华南商行");
            string ordered = List(number: "C001").Single().FId;
            string free = List(number: "C002").Single().FId;
            // A delivery order with no detail lines is enough to make C001 referenced.
            AjaxResult order = Open(new SendOrderController()).SaveSendOrderMsg("{\"FCustomerId\":\"" + ordered + "\",\"FBillDate\":\"2024-05-01\",\"FDetails\":[]}");
            Assert.Null(order.ErrorMessage);

            Assert.Equal("该客户信息在收货单中被引用，无法删除", ((AjaxResult)controller.DeleteCustomer(ordered)).ErrorMessage);
            Assert.Null(((AjaxResult)controller.DeleteCustomer(free)).ErrorMessage);

            // The deleted C002 is left out of the list even though its row still exists.
            Assert.Equal(new[] { "C001" }, List().Select(c => c.FNumber));
            // The expected status id is looked up through BdCategoryDaoImpl by type and number
            // rather than written into the test.
            string statusN = new BdCategoryDaoImpl().QueryCategoryFIdByFTypeAndFNumber(ConstData.CATEGORY_CUSTOMER_STATUS_TYPE, ConstData.CUSTOMER_STATUS_NO);
            Assert.Equal(statusN, new BdCustomerDaoImpl().getCustomerByFId(free).FStatusId);
        }
    }
}
