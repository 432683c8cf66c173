using System;

namespace PELDEBEX.ServerCluster.Common
{
    /// <summary>
    /// Names the stored item that a class maps to. The storage layer reads the name by reflection,
    /// so it is given back exactly as written.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ItemAttribute : Attribute
    {
        private readonly string _name;

        public ItemAttribute(string name)
        {
            _name = name;
        }

        public string Name
        {
            get { return _name; }
        }
    }
}
