/*
 * Checks the names the storage layer reads by reflection. For each item class it checks the
 * ItemAttribute name and the FieldAttribute name of one property. It also checks that the
 * Description on ClientConfigType.MapProvider resolves to the MapProvider type.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using PELDEBEX.ServerCluster.Common;
using Xunit;

namespace PELDEBEX.ServerCluster.Property.Tests
{
    public class MappingTests
    {
        [Fact]
        public void ItemAndFieldNamesReadByReflectionAreAsWritten()
        {
            // Each tuple holds the type, its expected item name, a property name and that
            // property's expected field name, written exactly since Assert.Equal compares
            // case-sensitively.
            var mappings = new[]
            {
                Tuple.Create(typeof(EmailAddress), "EmailAddress", "Label", "CVlabel"),
                Tuple.Create(typeof(PhoneNumber), "PhoneNumber", "CountryCode", "CVcountryCode"),
                Tuple.Create(typeof(PostAddress), "PostAddress", "FullAddress", "CVfullAddress"),
                Tuple.Create(typeof(Photo), "Photo", "BinaryFileId", "CVbinaryFileId"),
                Tuple.Create(typeof(UserExtension), "UserExtension", "RecordingEnabled", "CVRecordingEnabled"),
            };
            foreach (var mapping in mappings)
            {
                Assert.Equal(mapping.Item2, mapping.Item1.GetCustomAttribute<ItemAttribute>().Name);
                // A missing property or attribute makes this line throw, which also fails the
                // test.
                Assert.Equal(mapping.Item4, mapping.Item1.GetProperty(mapping.Item3).GetCustomAttribute<FieldAttribute>().Name);
            }
        }

        [Fact]
        public void TheMapProviderDescriptionNamesTheMapProviderType()
        {
            FieldInfo member = typeof(ClientConfigType).GetField(nameof(ClientConfigType.MapProvider));
            string description = member.GetCustomAttribute<DescriptionAttribute>().Description;
            // The description must be a name Type.GetType can resolve, assembly-qualified if the
            // type lives elsewhere, or the call throws.
            Assert.Equal(typeof(MapProvider), Type.GetType(description, true));
        }
    }
}
