/*
 * Checks EmailAddress value equality. Two separately built addresses with equal values must hash
 * alike, so a HashSet finds them. Address, label and default flag each count, and strings are
 * compared case-sensitively.
 */
using System.Collections.Generic;
using Xunit;

namespace PELDEBEX.ServerCluster.Property.Tests
{
    public class EmailAddressTests
    {
        private static EmailAddress Make(string address, string label, bool isDefault)
        {
            return new EmailAddress { Address = address, Label = label, IsDefault = isDefault };
        }

        [Fact]
        public void EqualAddressesAreFoundInAHashSet()
        {
            var set = new HashSet<EmailAddress> { Make("ann@example.com", "Work", true) };
            // A fresh object is looked up, not the stored one, so Contains succeeds only if
            // GetHashCode and Equals agree on the values.
            Assert.Contains(Make("ann@example.com", "Work", true), set);
        }

        [Fact]
        public void AddressLabelAndDefaultFlagCountOrdinallyAndCaseSensitively()
        {
            EmailAddress address = Make("ann@example.com", "Work", true);
            Assert.NotEqual(Make("Ann@example.com", "Work", true), address);
            Assert.NotEqual(Make("ann@example.com", "work", true), address);
            Assert.NotEqual(Make("ann@example.com", "Work", false), address);
            // A null label and an empty label must not be treated as the same.
            Assert.NotEqual(Make("ann@example.com", null, true), Make("ann@example.com", "", true));
            // Comparing with a plain string must return false rather than throw.
            Assert.False(address.Equals((object)"ann@example.com"));
        }
    }
}
