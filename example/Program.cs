/*
 * Exercises the property items the way a caller would and writes each result to the console. It
 * prints a phone number's dialled and shown forms and a formatted post address. It compares two
 * separately built e-mail addresses, resolves the type named by the Description on
 * ClientConfigType.MapProvider, and clones a PhotoLong.
 */
using System;
using System.ComponentModel;
using PELDEBEX.ServerCluster.Common;

namespace PELDEBEX.ServerCluster.Property.Example
{
    /// <summary>
    /// Plays the caller's part: uses the items as the rest of the cluster would.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var phone = new PhoneNumber("1", "555", "89", "1234567", PhoneNumberType.Home, true);
            Console.WriteLine("Dial:    " + phone.FullNumber);
            Console.WriteLine("Show:    " + phone);

            var address = new PostAddress("Canada", "ON", "Ottawa", "1 Main St", "K1A 0B1", PostAddressType.Home, true, "Suite 5");
            Console.WriteLine("Address: " + address);

            var first = new EmailAddress { Address = "ann@example.com", Label = "Work", IsDefault = true };
            var second = new EmailAddress { Address = "ann@example.com", Label = "Work", IsDefault = true };
            // first and second are separate objects holding the same three values, so the printed
            // result shows whether Equals compares values rather than references.
            Console.WriteLine("Same e-mail address: " + first.Equals(second));

            // ToString gives the enum member's name, which is also the name of its static field,
            // so GetField can reach the attributes placed on that member.
            var field = typeof(ClientConfigType).GetField(ClientConfigType.MapProvider.ToString());
            var description = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            // With throwOnError true, a description that names no loadable type throws instead of
            // yielding null.
            Console.WriteLine("Config type: " + Type.GetType(description.Description, true));

            var photo = new PhotoLong { Photo = new Photo { BinaryFileId = Guid.NewGuid() }, PictureStream = new byte[] { 1, 2, 3 }, PictureChangeType = ChangeType.Added, TempLoc = "/tmp/photo.png" };
            // Clone is member-wise, so copy is a new object whose Photo and PictureStream still
            // refer to photo's objects.
            PhotoLong copy = photo.Clone();
            Console.WriteLine("Cloned photo: " + (copy != photo) + ", " + copy.PictureChangeType + ", " + copy.TempLoc);
        }
    }
}
