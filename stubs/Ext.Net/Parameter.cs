// Stand-in for Ext.NET 1.x's Parameter, ParameterMode and ParameterCollection (Ext.NET is not served
// by any registry): only the members LanleRel calls.
using System.Collections.Generic;
using System.Linq;

namespace Ext.Net
{
    public enum ParameterMode
    {
        Raw,
        Value
    }

    public class Parameter
    {
        public Parameter(string name, string value, ParameterMode mode)
        {
            Name = name;
            Value = value;
            Mode = mode;
        }

        public string Name { get; set; }
        public string Value { get; set; }
        public ParameterMode Mode { get; set; }
    }

    public class ParameterCollection : List<Parameter>
    {
        public string this[string name]
        {
            get
            {
                Parameter p = this.FirstOrDefault(x => x.Name == name);
                return p == null ? null : p.Value;
            }
            set
            {
                Parameter p = this.FirstOrDefault(x => x.Name == name);
                if (p == null)
                    Add(new Parameter(name, value, ParameterMode.Value));
                else
                    p.Value = value;
            }
        }

        internal Dictionary<string, string> ToDictionary()
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            foreach (Parameter p in this)
                d[p.Name] = p.Value;
            return d;
        }
    }
}
