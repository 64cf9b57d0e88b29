/*
 * Exercises ProductController. Products are saved with a spec id, a stock quantity and three
 * prices, are listed through filters and pages, are fetched by id or by code, and are deleted by
 * marking their status. Each test logs on, opens one controller, and reads the id of the 标准型 spec
 * from GetModelTypes so that products can be saved under it by default. The Save and List helpers
 * fill in defaults, so each test names only the fields it checks.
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
    public class ProductControllerTests : TestSite
    {
        private readonly ProductController controller;
        private readonly string standard;

        public ProductControllerTests()
        {
            LogOn();
            controller = Open(new ProductController());
            // Single throws unless exactly one active spec has this name, so the constructor
            // relies on 标准型 being there.
            standard = ((List<ProductModelType>)controller.GetModelTypes().Data).Single(m => m.FName == "标准型").FId;
        }

        /// <summary>
        /// Maps the arguments onto SaveOrUpadteProduct's order: spec id and remark come before
        /// quantity, then the retail, wholesale and other prices. They come back as ProductPrice1,
        /// ProductPrice2 and ProductPrice3.
        /// </summary>
        private AjaxFormResult Save(string fId, string number, string name, string qty = "10", string retail = "12.5", string wholesale = "10", string other = "", string modelId = null, string remark = null)
        {
            return controller.SaveOrUpadteProduct(fId, number, name, modelId ?? standard, remark, qty, retail, wholesale, other);
        }

        /// <summary>
        /// Passes null for every filter that is not named, then unwraps the product list of the
        /// first page of ten.
        /// </summary>
        private List<LCProductInfo> List(string number = null, string name = null, string modelId = null, string remark = null, int start = 0, int limit = 10)
        {
            return (List<LCProductInfo>)controller.ProductListPaging(number, name, modelId, remark, start, limit).Data;
        }

        [Fact]
        public void GetModelTypes_ListsTheActiveSpecsOfLongcai()
        {
            ProdCategoryController categories = Open(new ProdCategoryController());
            categories.SaveProdCategory(null, "加厚型", null);
            categories.SaveProdCategory(null, "加长型", null);
            // Deletes 加长型 by the id found through a one-row page of the spec list, so that
            // GetModelTypes can be shown to leave it out.
            categories.DeleteCategory(((List<BdCategoryView>)((AjaxStoreResult)categories.ProdCategoryListPaging("加长型", null, 0, 1)).Data).Single().FID);

            Assert.Equal(new[] { "加厚型", "标准型" }.OrderBy(n => n), ((List<ProductModelType>)controller.GetModelTypes().Data).Select(m => m.FName).OrderBy(n => n));
        }

        [Fact]
        public void ProductListPaging_FiltersByNumberNameSpecAndRemarkAndPagesNewestFirst()
        {
            Open(new ProdCategoryController()).SaveProdCategory(null, "加厚型", null);
            string thick = ((List<ProductModelType>)controller.GetModelTypes().Data).Single(m => m.FName == "加厚型").FId;
            Save(null, "P001", "彩钢板", remark: "屋面");
            Save(null, "P002", "彩钢瓦", modelId: thick);
            Save(null, "P003", "角钢", remark: "墙面");

            Assert.Equal("P002", List(number: "002").Single().ProductNumber);
            // The listing puts the newest product first: P002 was saved after P001, so it comes
            // first.
            Assert.Equal(new[] { "P002", "P001" }, List(name: "彩钢").Select(p => p.ProductNumber));
            Assert.Equal("P002", List(modelId: thick).Single().ProductNumber);
            Assert.Equal("P003", List(remark: "墙").Single().ProductNumber);
            // Filters combine. Both 彩钢 products match the name, but only P001 has the 标准型 spec.
            Assert.Equal("P001", List(name: "彩钢", modelId: standard).Single().ProductNumber);

            // Empty strings act as no filter. In newest-first order P003, P002, P001, offset 1
            // with limit 1 gives P002, while Total still counts all 3.
            AjaxStoreResult page = controller.ProductListPaging("", "", "", "", 1, 1);
            Assert.Equal(3, page.Total);
            Assert.Equal("P002", ((List<LCProductInfo>)page.Data).Single().ProductNumber);
        }

        [Fact]
        public void GetProductListByID_GivesTheProductWithSpecStockAndPrices()
        {
            Save(null, "P001", "彩钢板");
            Save(null, "P002", "彩钢瓦", "25", "30", "28.5", "26");
            string fId = List(number: "P002").Single().ProductId;

            AjaxStoreResult found = controller.getProductListByID(fId);
            LCProductInfo product = ((List<LCProductInfo>)found.Data).Single();
            Assert.Equal(1, found.Total);
            // The product row carries its spec name and organisation name as well as its code and
            // name.
            Assert.Equal(new[] { "P002", "彩钢瓦", "标准型", "龙彩" }, new[] { product.ProductNumber, product.ProductName, product.ProductModelName, product.ProductOrgName });
            Assert.Equal(25, product.ProductQty);
            // The prices come back as strings and are parsed for comparison, in the order retail,
            // wholesale, other.
            Assert.Equal(new[] { 30m, 28.5m, 26m }, new[] { product.ProductPrice1, product.ProductPrice2, product.ProductPrice3 }.Select(decimal.Parse));
        }

        [Fact]
        public void SaveOrUpadteProduct_AddsAndEditsQuantityAndPrices_AndRefusesAQuantityThatIsNoNumber()
        {
            Assert.True(Save(null, "P001", "彩钢板", "10", "12.5", "10", "").Success);
            // Quantity "十" is not a number, so the save fails with a message and no P002 is
            // stored.
            AjaxFormResult notANumber = Save(null, "P002", "彩钢瓦", "十");
            Assert.False(notANumber.Success);
            Assert.NotNull(notANumber.ExtraParams["msg"]);
            Assert.Empty(List(number: "P002"));

            string fId = List(number: "P001").Single().ProductId;
            Assert.True(Save(fId, "P001", "彩钢板加厚", "7", "13", "", "11").Success);
            LCProductInfo edited = List(number: "P001").Single();
            Assert.Equal(new[] { fId, "彩钢板加厚" }, new[] { edited.ProductId, edited.ProductName });
            Assert.Equal(7, edited.ProductQty);
            Assert.Equal(13m, decimal.Parse(edited.ProductPrice1));
            Assert.Null(edited.ProductPrice2);
            Assert.Equal(11m, decimal.Parse(edited.ProductPrice3));
        }

        [Fact]
        public void DeleteProduct_SetsStatusNAndTheProductLeavesTheList()
        {
            Save(null, "P001", "彩钢板");
            Save(null, "P002", "彩钢瓦");
            string fId = List(number: "P002").Single().ProductId;

            Assert.Null(((AjaxResult)controller.DeleteProduct(fId)).ErrorMessage);
            Assert.Equal(new[] { "P001" }, List().Select(p => p.ProductNumber));
            // Deletion keeps the product row and points its status to a category named "N".
            Assert.Equal("N", new BdProductDaoImpl().getProductByFId(fId).BdCategory1.FName);
        }

        [Fact]
        public void GetProductMsgByFNumber_GivesIdNameSpecStockAndThePriceOfTheType_AndFalseForAnUnknownCode()
        {
            Save(null, "P001", "彩钢板", "25", "30", "28.5", "26");
            string fId = List(number: "P001").Single().ProductId;

            // Asking with the wholesale price type makes FPrice the wholesale price, 28.5. Every
            // value in ExtraParamsResponse is a string, including stock and Result.
            AjaxResult wholesale = controller.GetProductMsgByFNumber("P001", ConstData.CATEGORY_PROD_PRICE_LC_TYPE2);
            Assert.Equal(new[] { fId, "彩钢板", "标准型", "25", "true" },
                new[] { "FId", "FName", "FProductModelName", "FProductInventoryQty", "Result" }.Select(n => wholesale.ExtraParamsResponse[n]));
            Assert.Equal(28.5m, decimal.Parse(wholesale.ExtraParamsResponse["FPrice"]));

            // An unknown code does not throw: Result is "false".
            Assert.Equal("false", controller.GetProductMsgByFNumber("P999", ConstData.CATEGORY_PROD_PRICE_LC_TYPE2).ExtraParamsResponse["Result"]);
        }
    }
}
