/*
 * Checks PhoneNumber's dialled and shown strings and its value equality. Constructor arguments run
 * country code, area code, extension, number, type and default flag. For example,
 * ("1","555","89","1234567") dials as "15551234567 ext. 89" and shows as "+1 (555) 1234567 ext.
 * 89". Null or empty parts drop out of both strings.
 */
using System.Collections.Generic;
using Xunit;

namespace PELDEBEX.ServerCluster.Property.Tests
{
    public class PhoneNumberTests
    {
        private static PhoneNumber Full()
        {
            return new PhoneNumber("1", "555", "89", "1234567", PhoneNumberType.Home, true);
        }

        [Fact]
        public void FullNumberJoinsThePartsAndPutsTheResourceTextBeforeTheExtension()
        {
            // The parts are joined with no separators, "1"+"555"+"1234567", and the extension text
            // comes last.
            Assert.Equal("15551234567 ext. 89", Full().FullNumber);
        }

        [Fact]
        public void FullNumberHasNoExtensionTextWithoutAnExtension()
        {
            // A null country code and an empty extension leave just area code and number, with no
            // extension text.
            Assert.Equal("5551234567", new PhoneNumber(null, "555", "", "1234567", PhoneNumberType.Home, false).FullNumber);
        }

        [Fact]
        public void ToStringFillsTheResourceFormat()
        {
            Assert.Equal("+1 (555) 1234567 ext. 89", Full().ToString());
        }

        [Fact]
        public void ToStringTrimsTheEndsLeftByEmptyParts()
        {
            // With no country code the "+" goes, and with no extension the trailing text goes,
            // leaving no stray spaces.
            Assert.Equal("(555) 1234567", new PhoneNumber("", "555", null, "1234567", PhoneNumberType.Home, false).ToString());
            // With every part null, nothing is left after trimming.
            Assert.Equal(string.Empty, new PhoneNumber().ToString());
        }

        [Fact]
        public void EqualNumbersAreFoundInAHashSet()
        {
            var set = new HashSet<PhoneNumber> { Full() };
            Assert.Contains(Full(), set);
        }

        [Fact]
        public void EachOfTheSixFieldsCountsForEquality()
        {
            var numbers = new[]
            {
                new PhoneNumber("2", "555", "89", "1234567", PhoneNumberType.Home, true),
                new PhoneNumber("1", "556", "89", "1234567", PhoneNumberType.Home, true),
                new PhoneNumber("1", "555", "88", "1234567", PhoneNumberType.Home, true),
                new PhoneNumber("1", "555", "89", "1234568", PhoneNumberType.Home, true),
                new PhoneNumber("1", "555", "89", "1234567", PhoneNumberType.Business, true),
                new PhoneNumber("1", "555", "89", "1234567", PhoneNumberType.Home, false),
            };
            foreach (PhoneNumber other in numbers)
            {
                // Both the typed overload and the object overload must reject a number that
                // differs in a single field.
                Assert.False(Full().Equals(other));
                Assert.False(Full().Equals((object)other));
            }
        }

        [Fact]
        public void NullAndEmptyDiffer()
        {
            // The parameterless constructor leaves Label null.
            var empty = new PhoneNumber("", "", "", "", "", false);
            // A number built with nulls must not equal one built with empty strings.
            Assert.NotEqual(new PhoneNumber(), empty);
            Assert.False(Full().Equals(null));
            // A string equal to its own full number is still not an equal PhoneNumber.
            Assert.False(Full().Equals(Full().FullNumber));
        }
    }
}
