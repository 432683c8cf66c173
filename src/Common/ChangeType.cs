namespace PELDEBEX.ServerCluster.Common
{
    /// <summary>
    /// What happened to an item, such as the picture of a PhotoLong.
    /// </summary>
    public enum ChangeType
    {
        None,
        Added,
        Changed,
        Deleted
    }
}
