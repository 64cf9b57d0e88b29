/*
 * Checks the menu tree that MenuController.LoadCurUserMenu returns, parsed as JSON from its string
 * form: six top-level groups in a fixed order, each group with an empty id, and the page routes
 * that the groups' children carry as their ids.
 */
using System.Linq;
using LanleRel.Controllers;
using Newtonsoft.Json.Linq;
using Xunit;

namespace LanleRel.Tests
{
    public class MenuControllerTests
    {
        [Fact]
        public void LoadCurUserMenu_WritesSixGroupsInOrderWithTheirPageRoutes()
        {
            // MVC writes a non-ActionResult return value with its ToString(), as the site does.
            JArray tree = JArray.Parse(new MenuController().LoadCurUserMenu().ToString());

            Assert.Equal(new[] { "帐号管理", "送货单管理", "缺货单管理", "产品管理", "收货单管理", "客户管理" },
                tree.Select(g => (string)g["text"]).ToArray());
            // Group nodes carry an empty id, so the checks below read routes only from the
            // children.
            Assert.All(tree, g => Assert.Equal("", (string)g["id"]));
            Assert.Equal(new[] { "/Account/AccountIndex/", "/Account/AccountPassword/" },
                tree[0]["children"].Select(p => (string)p["id"]).ToArray());
            Assert.Equal(new[] { "/SendOrder/AddOrder/", "/SendOrder/OrderList/" },
                tree[1]["children"].Select(p => (string)p["id"]).ToArray());
            Assert.Equal("/ShortageOrder/ShortageOrderIndex/", (string)tree[2]["children"][0]["id"]);
            Assert.Equal(new[] { "/Product/ProductIndex/", "/ProdCategory/ProdCategoryIndex/" },
                tree[3]["children"].Select(p => (string)p["id"]).ToArray());
            Assert.Equal("/ReceiveOrder/ReceiveOrderIndex/", (string)tree[4]["children"][0]["id"]);
            // This group's child is checked by its text and leaf flag rather than by a route, so
            // its id is not asserted here.
            Assert.Equal("客户信息管理", (string)tree[5]["children"][0]["text"]);
            Assert.True((bool)tree[5]["children"][0]["leaf"]);
        }
    }
}
