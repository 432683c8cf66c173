/*
 * Photo stores only a Guid BinaryFileId, which is Guid.Empty until set. PhotoLong bundles a Photo
 * with raw picture bytes, a ChangeType and a temporary location string, all as public fields on a
 * CloneableItem subclass.
 */
using System;
using PELDEBEX.ServerCluster.Common;

namespace PELDEBEX.ServerCluster.Property
{
    [Serializable]
    [Item("Photo")]
    public class Photo : ObjectBase<Photo>
    {
        private Guid _binaryFileId;

        public Photo()
        {
        }

        [Field("CVbinaryFileId")]
        public Guid BinaryFileId
        {
            get { return _binaryFileId; }
            set { _binaryFileId = value; }
        }
    }

    [Serializable]
    public class PhotoLong : CloneableItem<PhotoLong>
    {
        public Photo Photo;
        public byte[] PictureStream;
        public ChangeType PictureChangeType;
        public string TempLoc;
    }
}
