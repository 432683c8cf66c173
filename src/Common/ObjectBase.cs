using System;

namespace PELDEBEX.ServerCluster.Common
{
    /// <summary>
    /// Base of the stored items. It is Serializable so that the items derived from it can be
    /// serialized.
    /// </summary>
    [Serializable]
    public abstract class ObjectBase<T>
    {
    }
}
