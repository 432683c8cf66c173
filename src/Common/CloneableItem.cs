using System;

namespace PELDEBEX.ServerCluster.Common
{
    /// <summary>
    /// Base of items that can be copied. It is Serializable so that the items derived from it can
    /// be serialized.
    /// </summary>
    [Serializable]
    public abstract class CloneableItem<T> where T : CloneableItem<T>
    {
        /// <summary>
        /// Returns a member-wise copy: fields that hold references share their objects with the
        /// original.
        /// </summary>
        public T Clone()
        {
            return (T)MemberwiseClone();
        }
    }
}
