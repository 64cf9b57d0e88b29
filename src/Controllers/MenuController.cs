/*
 * Builds the navigation menu as a fixed two-level Ext.Net tree of six group nodes, each holding
 * one or more link nodes. Nothing in the method reads the current user, request or any stored
 * data, so every call returns the same structure. Each group is added to the root collection and
 * then its children are attached to it; the order of these Add calls is the order the menu shows.
 */
using System.Web;
using System.Web.Mvc;
using Ext.Net;

namespace LanleRel.Controllers
{
    /// <summary>
    /// Serves the menu tree that Home/Index loads and shows as links.
    /// </summary>
    public class MenuController : Controller
    {
        /// <summary>
        /// A new collection is built on each call, so a caller that changes the returned nodes
        /// affects only its own copy of the tree.
        /// </summary>
        public TreeNodeCollection LoadCurUserMenu()
        {
            TreeNodeCollection nodes = new TreeNodeCollection();
            // Group nodes carry an empty NodeID; each child's NodeID is the route it opens.
            TreeNode Account = new TreeNode() { NodeID = "", Text = "帐号管理" };
            // The group is added to the root before it has children; this works because the
            // children are added to the same node object afterwards.
            nodes.Add(Account);
            TreeNode Account1 = new TreeNode() { NodeID = "/Account/AccountIndex/", Text = "帐号列表" };
            Account.Nodes.Add(Account1);
            TreeNode Account2 = new TreeNode() { NodeID = "/Account/AccountPassword/", Text = "修改密码" };
            Account.Nodes.Add(Account2);

            // Qtip is set to an empty string here and on the nodes below, so these nodes carry no
            // tooltip text.
            TreeNode SendOrder = new TreeNode() { NodeID = "", Text = "送货单管理", Qtip = "" };
            nodes.Add(SendOrder);
            TreeNode SendOrder2 = new TreeNode() { NodeID = "/SendOrder/AddOrder/", Text = "添加送货单", Qtip = "", Leaf = true };
            SendOrder.Nodes.Add(SendOrder2);
            TreeNode SendOrder1 = new TreeNode() { NodeID = "/SendOrder/OrderList/", Text = "送货单列表", Qtip = "", Leaf = true };
            SendOrder.Nodes.Add(SendOrder1);

            TreeNode ShortageOrder = new TreeNode() { NodeID = "", Text = "缺货单管理", Qtip = "" };
            nodes.Add(ShortageOrder);
            TreeNode ShortageOrder1 = new TreeNode() { NodeID = "/ShortageOrder/ShortageOrderIndex/", Text = "缺货单列表", Qtip = "", Leaf = true };
            ShortageOrder.Nodes.Add(ShortageOrder1);

            TreeNode Product = new TreeNode() { NodeID = "", Text = "产品管理", Qtip = "" };
            nodes.Add(Product);
            TreeNode Product1 = new TreeNode() { NodeID = "/Product/ProductIndex/", Text = "产品管理", Qtip = "", Leaf = true };
            Product.Nodes.Add(Product1);
            // The product-spec entry opens a route on the ProdCategory controller rather than the
            // Product controller used by the entry above.
            TreeNode Product2 = new TreeNode() { NodeID = "/ProdCategory/ProdCategoryIndex/", Text = "产品规格管理", Qtip = "", Leaf = true };
            Product.Nodes.Add(Product2);


            // Unlike the send-order, shortage, product and customer entries, this group and its
            // child do not set Qtip or Leaf.
            TreeNode ReceiveOrder = new TreeNode() { NodeID = "", Text = "收货单管理" };
            nodes.Add(ReceiveOrder);
            TreeNode ReceiveOrder1 = new TreeNode() { NodeID = "/ReceiveOrder/ReceiveOrderIndex/", Text = "收货单列表" };
            ReceiveOrder.Nodes.Add(ReceiveOrder1);



            TreeNode Customer = new TreeNode() { NodeID = "", Text = "客户管理", Qtip = "" };
            nodes.Add(Customer);
            TreeNode Customer1 = new TreeNode() { NodeID = "/Customer/CustomerIndex/", Text = "客户信息管理", Qtip = "", Leaf = true };
            Customer.Nodes.Add(Customer1);



            // The returned collection holds only the six group nodes at top level; the link nodes
            // are reached through each group's Nodes.
            return nodes;
        }
    }
}
