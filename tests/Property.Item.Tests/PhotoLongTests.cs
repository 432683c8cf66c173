/*
 * Checks that PhotoLong's Clone is a shallow copy. It also checks that PhotoLong and
 * EmailAddressLong keep their values through a DataContractSerializer write and read.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using PELDEBEX.ServerCluster.Common;
using Xunit;

namespace PELDEBEX.ServerCluster.Property.Tests
{
    public class PhotoLongTests
    {
        private static PhotoLong Make()
        {
            return new PhotoLong
            {
                Photo = new Photo { BinaryFileId = Guid.NewGuid() },
                PictureStream = new byte[] { 1, 2, 3 },
                PictureChangeType = ChangeType.Changed,
                TempLoc = "photo.tmp"
            };
        }

        /// <summary>
        /// Serializes into memory and reads back the same stream, giving a new object built only
        /// from what the contract writes.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                // Rewinds before reading, since after writing the position sits at the end and
                // ReadObject would find no data.
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void CloneGivesANewPhotoLongWithTheSameValues()
        {
            PhotoLong photo = Make();
            PhotoLong copy = photo.Clone();
            Assert.NotSame(photo, copy);
            // Reference fields are shared, not copied, so the copy's Photo and PictureStream are
            // the original's objects.
            Assert.Same(photo.Photo, copy.Photo);
            Assert.Same(photo.PictureStream, copy.PictureStream);
            Assert.Equal(ChangeType.Changed, copy.PictureChangeType);
            Assert.Equal("photo.tmp", copy.TempLoc);
        }

        [Fact]
        public void APhotoLongComesBackThroughDataContractSerializer()
        {
            PhotoLong photo = Make();
            PhotoLong back = RoundTrip(photo);
            Assert.Equal(photo.Photo.BinaryFileId, back.Photo.BinaryFileId);
            // Assert.Equal compares the byte arrays element by element, since the read-back array
            // is a new object.
            Assert.Equal(photo.PictureStream, back.PictureStream);
            Assert.Equal(photo.PictureChangeType, back.PictureChangeType);
            Assert.Equal(photo.TempLoc, back.TempLoc);
        }

        [Fact]
        public void AnEmailAddressLongComesBackThroughDataContractSerializer()
        {
            var address = new EmailAddress { Address = "ann@example.com", Label = "Work", IsDefault = true };
            EmailAddressLong back = RoundTrip(new EmailAddressLong(address, new EntityBase()));
            // back.EmailAddress is a new object, so this passes only through value equality.
            Assert.Equal(address, back.EmailAddress);
            // IsType requires exactly EntityBase, not a derived type.
            Assert.IsType<EntityBase>(back.Entity);
        }
    }
}
