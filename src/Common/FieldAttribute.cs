using System;

namespace PELDEBEX.ServerCluster.Common
{
    /// <summary>
    /// Names the stored field that a property maps to. The storage layer reads the name by
    /// reflection, so it is given back exactly as written.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FieldAttribute : Attribute
    {
        private readonly string _name;

        public FieldAttribute(string name)
        {
            _name = name;
        }

        public string Name
        {
            get { return _name; }
        }
    }
}
