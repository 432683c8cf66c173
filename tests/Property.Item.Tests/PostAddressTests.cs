/*
 * Checks PostAddress's string form and its value equality. Constructor arguments run country,
 * province, city, street, postal code, type, default flag and additional line. ToString lists the
 * parts as additional, street, city, province, country and postal code, the order
 * Format.FormatPostAddress joins them in. FullAddress is left out of equality and hashing, while
 * every other field counts.
 */
using System.Collections.Generic;
using Xunit;

namespace PELDEBEX.ServerCluster.Property.Tests
{
    public class PostAddressTests
    {
        private static PostAddress Full()
        {
            return new PostAddress("Canada", "ON", "Ottawa", "1 Main St", "K1A 0B1", PostAddressType.Home, true, "Suite 5");
        }

        [Fact]
        public void ToStringJoinsThePartsInOrder()
        {
            // For example, "Suite 5", "1 Main St", "Ottawa", "ON", "Canada" and "K1A 0B1" are
            // joined with ", " in that order.
            Assert.Equal("Suite 5, 1 Main St, Ottawa, ON, Canada, K1A 0B1", Full().ToString());
        }

        [Fact]
        public void ToStringLeavesOutNullAndEmptyParts()
        {
            // A null province and an empty additional line are skipped, so no doubled ", "
            // appears.
            Assert.Equal("1 Main St, Ottawa, Canada, K1A 0B1", new PostAddress("Canada", null, "Ottawa", "1 Main St", "K1A 0B1", PostAddressType.Home, true, "").ToString());
            // With no parts set, the joined string is empty.
            Assert.Equal(string.Empty, new PostAddress().ToString());
        }

        [Fact]
        public void EqualAddressesAreFoundInAHashSetWhateverTheirFullAddress()
        {
            var set = new HashSet<PostAddress> { Full() };
            PostAddress other = Full();
            // Only FullAddress differs, and the set must still find the address, so FullAddress
            // takes no part in GetHashCode or Equals.
            other.FullAddress = "Suite 5, 1 Main St, Ottawa";
            Assert.Contains(other, set);
        }

        [Fact]
        public void EveryOtherFieldCountsForEquality()
        {
            // Each entry differs from Full in exactly one field, in constructor order, so any
            // field missing from Equals would make one assertion fail.
            var addresses = new[]
            {
                new PostAddress("France", "ON", "Ottawa", "1 Main St", "K1A 0B1", PostAddressType.Home, true, "Suite 5"),
                new PostAddress("Canada", "QC", "Ottawa", "1 Main St", "K1A 0B1", PostAddressType.Home, true, "Suite 5"),
                new PostAddress("Canada", "ON", "Toronto", "1 Main St", "K1A 0B1", PostAddressType.Home, true, "Suite 5"),
                new PostAddress("Canada", "ON", "Ottawa", "2 Main St", "K1A 0B1", PostAddressType.Home, true, "Suite 5"),
                new PostAddress("Canada", "ON", "Ottawa", "1 Main St", "K1A 0B2", PostAddressType.Home, true, "Suite 5"),
                new PostAddress("Canada", "ON", "Ottawa", "1 Main St", "K1A 0B1", PostAddressType.Mailing, true, "Suite 5"),
                new PostAddress("Canada", "ON", "Ottawa", "1 Main St", "K1A 0B1", PostAddressType.Home, false, "Suite 5"),
                new PostAddress("Canada", "ON", "Ottawa", "1 Main St", "K1A 0B1", PostAddressType.Home, true, "Suite 6"),
            };
            foreach (PostAddress other in addresses)
            {
                Assert.False(Full().Equals(other));
                Assert.False(Full().Equals((object)other));
            }
            // Equals with null must return false, not throw.
            Assert.False(Full().Equals(null));
        }
    }
}
