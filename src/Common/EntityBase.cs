using System;

namespace PELDEBEX.ServerCluster.Common
{
    /// <summary>
    /// The entity that an item such as an e-mail address belongs to.
    /// </summary>
    [Serializable]
    public class EntityBase
    {
    }
}
