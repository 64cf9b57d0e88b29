using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Ext.Net.MVC;
using LanleRel.Controllers;
using LanleRel.Models.Bd;
using LanleRel.Models.Inv;
using NPOI.HSSF.UserModel;
using Newtonsoft.Json;

namespace LanleRel.Tests
{
    /// <summary>
    /// A logged-on site with a customer and products made through their controllers, and delivery
    /// orders saved through SendOrder/SaveSendOrderMsg as AddOrder posts them.
    /// </summary>
    public abstract class OrderSite : TestSite
    {
        protected OrderSite()
        {
            LogOn();
        }

        protected static string Customer(string number, string name)
        {
            Open(new CustomerController()).SaveOrUpadteCustomer(null, number, name, null, null, null, null, null);
            return ((List<BdCustomerView>)Open(new SendOrderController()).getCustomerList().Data).Single(c => c.FName == name).FId;
        }

        protected static void Product(string number, int qty, string retailPrice)
        {
            Open(new ProductController()).SaveOrUpadteProduct(null, number, "产品" + number, null, null, qty.ToString(), retailPrice, "1", "1");
        }

        /// <summary>
        /// Stock and id of a product, as AddOrder reads them by code.
        /// </summary>
        protected static Ext.Net.ParameterCollection ProductMsg(string number)
        {
            string retail = ((List<BdCategoryView>)Open(new SendOrderController()).getProductPriceType().Data).First().FName;
            return Open(new ProductController()).GetProductMsgByFNumber(number, retail).ExtraParamsResponse;
        }

        /// <summary>
        /// An order line for a product looked up by its code, priced at its retail price.
        /// </summary>
        protected static InvSendOrderDetailView Line(string number, long qty)
        {
            Ext.Net.ParameterCollection msg = ProductMsg(number);
            decimal price = decimal.Parse(msg["FPrice"]);
            return new InvSendOrderDetailView { FProductId = msg["FId"], FQty = qty, FNumber = qty, FPrice = price, FAmount = price * qty };
        }

        /// <summary>
        /// Saves the order and gives the FId_FNumber the site answers.
        /// </summary>
        protected static string[] Save(InvSendOrderView order)
        {
            AjaxResult result = Open(new SendOrderController()).SaveSendOrderMsg(JsonConvert.SerializeObject(order));
            if (result.ErrorMessage != null) throw new Exception(result.ErrorMessage);
            return ((string)result.Result).Split('_');
        }

        protected static string NewOrder(string customerId, string billDate, params InvSendOrderDetailView[] lines)
        {
            return Save(new InvSendOrderView { FCustomerId = customerId, FBillDate = billDate, FRemark = "r", FDetails = lines })[0];
        }

        /// <summary>
        /// Runs an export action with the site's physical path and a response that keeps what is
        /// written to it, and opens the written workbook.
        /// </summary>
        protected static HSSFWorkbook Export(Controller controller, Action export, out string disposition)
        {
            Response response = new Response();
            controller.ControllerContext = new ControllerContext(new Context(HttpContext.Current, Path.Combine(RepositoryRoot(), "src") + "/", response), new RouteData(), controller);
            export();
            disposition = response.Disposition;
            return new HSSFWorkbook(new MemoryStream(response.Body.ToArray()));
        }

        private class Context : HttpContextWrapper
        {
            private readonly HttpRequestBase request;
            private readonly HttpResponseBase response;

            public Context(HttpContext context, string root, HttpResponseBase response) : base(context)
            {
                request = new Request(context.Request, root);
                this.response = response;
            }

            public override HttpRequestBase Request { get { return request; } }
            public override HttpResponseBase Response { get { return response; } }
        }

        private class Request : HttpRequestWrapper
        {
            private readonly string root;

            public Request(HttpRequest request, string root) : base(request)
            {
                this.root = root;
            }

            public override string PhysicalApplicationPath { get { return root; } }
        }

        private class Response : HttpResponseBase
        {
            public readonly MemoryStream Body = new MemoryStream();
            public string Disposition;

            public override void AddHeader(string name, string value)
            {
                if (name == "Content-Disposition") Disposition = value;
            }

            public override void BinaryWrite(byte[] buffer)
            {
                Body.Write(buffer, 0, buffer.Length);
            }
        }
    }
}
