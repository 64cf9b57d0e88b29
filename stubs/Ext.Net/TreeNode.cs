// Stand-in for Ext.NET 1.x's TreeNode and TreeNodeCollection (Ext.NET is not served by any registry):
// only the members LanleRel calls. The collection's ToString() is the tree's JSON, which MVC writes
// when an action returns it.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Ext.Net
{
    public class TreeNode
    {
        public TreeNode()
        {
            Nodes = new TreeNodeCollection();
        }

        public string NodeID { get; set; }
        public string Text { get; set; }
        public string Qtip { get; set; }
        public bool Leaf { get; set; }
        public TreeNodeCollection Nodes { get; private set; }

        internal object ToJsonObject()
        {
            return new { id = NodeID, text = Text, qtip = Qtip, leaf = Leaf, children = Nodes.ToJsonObject() };
        }
    }

    public class TreeNodeCollection : List<TreeNode>
    {
        internal object ToJsonObject()
        {
            return this.Select(n => n.ToJsonObject()).ToList();
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(ToJsonObject());
        }
    }
}
