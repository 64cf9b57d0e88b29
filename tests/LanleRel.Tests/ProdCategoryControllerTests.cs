/*
 * Exercises ProdCategoryController, which keeps product specs. Saving adds a spec when the id is
 * null or empty and edits it otherwise. ProdCategoryListPaging filters by partial name and remark
 * and skips rows by offset, GetProdCategoryById gives one spec or a failure message, and
 * DeleteCategory marks a spec with the "no" status so that it drops out of the list. Each test
 * logs on and works through one controller opened in the constructor, and the list already holds
 * one spec, 标准型, before any test adds its own.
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
    public class ProdCategoryControllerTests : TestSite
    {
        private readonly ProdCategoryController controller;

        public ProdCategoryControllerTests()
        {
            LogOn();
            controller = Open(new ProdCategoryController());
        }

        /// <summary>
        /// Unwraps the store data of one page. start is a row offset, not a page number.
        /// </summary>
        private List<BdCategoryView> List(string name, string remark = null, int start = 0, int limit = 10)
        {
            return (List<BdCategoryView>)((AjaxStoreResult)controller.ProdCategoryListPaging(name, remark, start, limit)).Data;
        }

        [Fact]
        public void ProdCategoryListPaging_ListsTheSpecsOfLongcaiByNameAndRemark()
        {
            controller.SaveProdCategory(null, "加厚型", "厚板");
            controller.SaveProdCategory(null, "加长型", "长板");

            AjaxStoreResult all = (AjaxStoreResult)controller.ProdCategoryListPaging(null, null, 0, 10);
            // The total of 3 counts the 标准型 spec that was already there, along with the two saved
            // above.
            Assert.Equal(3, all.Total);
            // Both sides are sorted because the listing order is not part of what is checked.
            Assert.Equal(new[] { "加厚型", "加长型", "标准型" }.OrderBy(n => n), ((List<BdCategoryView>)all.Data).Select(c => c.FName).OrderBy(n => n));
            Assert.Equal(new[] { "加厚型", "加长型" }.OrderBy(n => n), List("加").Select(c => c.FName).OrderBy(n => n));
            // The remark filter matches part of the text: "长" finds 加长型 through its remark 长板.
            Assert.Equal("加长型", List(null, "长").Single().FName);
            Assert.Equal("长板", List("加", "长板").Single().FReMark);
            // Offset 1 over three specs leaves 2 rows. This shows that start skips rows.
            Assert.Equal(2, List(null, null, 1, 10).Count);
        }

        [Fact]
        public void GetProdCategoryById_GivesTheSpec_AndWithoutAnIdItsMessage()
        {
            controller.SaveProdCategory(null, "加厚型", "厚板");
            string fId = List("加厚型").Single().FID;

            BdCategoryView spec = ((List<BdCategoryView>)((AjaxStoreResult)controller.GetProdCategoryById(fId)).Data).Single();
            Assert.Equal(new[] { fId, "加厚型", "厚板" }, new[] { spec.FID, spec.FName, spec.FReMark });

            // With no id the result is a failing form result, and its message sits in ExtraParams
            // under "msg".
            AjaxFormResult none = (AjaxFormResult)controller.GetProdCategoryById(null);
            Assert.False(none.Success);
            Assert.Equal("所选规格无效！", none.ExtraParams["msg"]);
        }

        [Fact]
        public void SaveProdCategory_AddsAndEdits()
        {
            // An empty id counts as a new spec, just as null does.
            Assert.True(((AjaxFormResult)controller.SaveProdCategory("", "加厚型", "厚板")).Success);

            string fId = List("加厚型").Single().FID;
            Assert.True(((AjaxFormResult)controller.SaveProdCategory(fId, "特厚型", "特厚板")).Success);
            BdCategoryView edited = List("特厚型").Single();
            Assert.Equal(new[] { fId, "特厚板" }, new[] { edited.FID, edited.FReMark });
            Assert.Empty(List("加厚型"));
            // The DAO holds the spec name in FNumber, and the edit has renamed it there too.
            Assert.Equal("特厚型", new BdCategoryDaoImpl().getCategoryByFId(fId).FNumber);
        }

        [Fact]
        public void DeleteCategory_SetsStatusNAndTheSpecLeavesTheList()
        {
            controller.SaveProdCategory(null, "加厚型", "厚板");
            string fId = List("加厚型").Single().FID;

            Assert.Null(((AjaxResult)controller.DeleteCategory(fId)).ErrorMessage);
            Assert.Empty(List("加厚型"));
            // Deleting keeps the row and changes only its status, which is why the DAO still finds
            // it.
            Assert.Equal(ConstData.CATEGORY_STATUS_NO, new BdCategoryDaoImpl().getCategoryByFId(fId).FStatus);
            // A second delete of the same id is refused with a message, even though the row still
            // exists.
            Assert.Equal("该记录在数据库中不存在，无法删除", ((AjaxResult)controller.DeleteCategory(fId)).ErrorMessage);

            // The deleted spec's name is free again: a new spec takes it and can be edited.
            Assert.True(((AjaxFormResult)controller.SaveProdCategory(null, "加厚型", "新板")).Success);
            // A save that keeps the spec's own name is accepted while a deleted spec has the same
            // name.
            Assert.True(((AjaxFormResult)controller.SaveProdCategory(List("加厚型").Single().FID, "加厚型", "新板2")).Success);
        }
    }
}
