/*
 * Names two kinds of address, Company and Contact, as a plain enum.
 */
namespace PELDEBEX.ServerCluster.Property
{
    public enum AddressType
    {
        Company,
        Contact
    }
}
