using System.Web;
using System.Web.Mvc;
using Ext.Net;

namespace LanleRel.Controllers
{
    /// <summary>
    /// Messages are public static fields, not const, so any code can reassign them at runtime and
    /// change the text for every later user.
    /// </summary>
    public class MenuController : Controller
    {
        /// <summary>
        /// Builds the whole left-hand menu on every call; nothing here reads the current user, so
        /// every caller gets the same tree.
        /// </summary>
        public TreeNodeCollection LoadCurUserMenu()
        {
            TreeNodeCollection nodeS = new TreeNodeCollection();
            // Group nodes carry an empty NodeID so the client can tell them apart from pages; each
            // child's NodeID is the route it opens.
            TreeNode Account = new TreeNode() { NodeID = "", Text = "帐号管理" };
            nodeS.Add(Account);
            TreeNode Account1 = new TreeNode() { NodeID = "/Account/AccountIndex/", Text = "帐号列表" };
            Account.Nodes.Add(Account1);
            TreeNode Account2 = new TreeNode() { NodeID = "/Account/AccountPassword/", Text = "修改密码" };
            Account.Nodes.Add(Account2);

            TreeNode SendOrde = new TreeNode() { NodeID = "", Text = "送货单管理", Qtip = "" };
            nodeS.Add(SendOrde);
            // Add comes before the list so it shows first in the group; sibling order follows the
            // order of the Add calls.
            TreeNode SendOrde2 = new TreeNode() { NodeID = "/SendOrder/AddOrder/", Text = "添加送货单", Qtip = "", Leaf = true };
            SendOrde.Nodes.Add(SendOrde2);
            TreeNode SendOrde1 = new TreeNode() { NodeID = "/SendOrder/OrderList/", Text = "送货单列表", Qtip = "", Leaf = true };
            SendOrde.Nodes.Add(SendOrde1);

            TreeNode ShortageOrder = new TreeNode() { NodeID = "", Text = "缺货单管理", Qtip = "" };
            nodeS.Add(ShortageOrder);
            TreeNode ShortageOrde1 = new TreeNode() { NodeID = "/ShortageOrder/ShortageOrderIndex/", Text = "缺货单列表", Qtip = "", Leaf = true };
            ShortageOrder.Nodes.Add(ShortageOrde1);

            TreeNode Product = new TreeNode() { NodeID = "", Text = "产品管理", Qtip = "" };
            nodeS.Add(Product);
            TreeNode Product1 = new TreeNode() { NodeID = "/Product/ProductIndex/", Text = "产品管理", Qtip = "", Leaf = true };
            Product.Nodes.Add(Product1);
            TreeNode Product2 = new TreeNode() { NodeID = "/ProdCategory/ProdCategoryIndex/", Text = "产品规格管理", Qtip = "", Leaf = true };
            Product.Nodes.Add(Product2);


            // This group and its child are left without Leaf = true and Qtip, unlike the other
            // page nodes.
            TreeNode ReceiveOrder = new TreeNode() { NodeID = "", Text = "收货单管理" };
            nodeS.Add(ReceiveOrder);
            TreeNode ReceiveOrde1 = new TreeNode() { NodeID = "/ReceiveOrder/ReceiveOrderIndex/", Text = "收货单列表" };
            ReceiveOrder.Nodes.Add(ReceiveOrde1);



            TreeNode Customer = new TreeNode() { NodeID = "", Text = "客户管理", Qtip = "" };
            nodeS.Add(Customer);
            TreeNode Customer1 = new TreeNode() { NodeID = "/Customer/CustomerIndex/", Text = "客户信息管理", Qtip = "", Leaf = true };
            Customer.Nodes.Add(Customer1);



            // Top-level groups appear in insertion order: account, delivery, shortage, product,
            // receiving, customer.
            return nodeS;
        }
    }
}
