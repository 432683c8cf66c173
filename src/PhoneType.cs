/*
 * Names four phone categories, Company, Contact, Category and Unknown, as an enum.
 */
namespace PELDEBEX.ServerCluster.Property
{
    public enum PhoneType
    {
        Company,
        Contact,
        Category,
        Unknown
    }
}
