/*
 * Links a user Guid to an extension string and a recording flag, each tagged with a Field name.
 */
using System;
using PELDEBEX.ServerCluster.Common;

namespace PELDEBEX.ServerCluster.Property
{
    [Serializable]
    [Item("UserExtension")]
    public class UserExtension : ObjectBase<UserExtension>
    {
        private Guid _userId;
        private string _extension;
        private bool _recordingEnabled;

        public UserExtension()
        {
        }
        /// <summary>
        /// Assigns through the properties. The parameterless constructor instead leaves UserId at
        /// Guid.Empty, Extension null and RecordingEnabled false. Neither constructor checks that
        /// the Guid or the extension is set.
        /// </summary>
        public UserExtension(Guid userId, string extension, bool recordingEnabled)
        {
            UserId = userId;
            Extension = extension;
            RecordingEnabled = recordingEnabled;
        }

        [Field("CVuserId")]
        public Guid UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        [Field("CVextension")]
        public string Extension
        {
            get { return _extension; }
            set { _extension = value; }
        }

        [Field("CVRecordingEnabled")]
        public bool RecordingEnabled
        {
            get { return _recordingEnabled; }
            set { _recordingEnabled = value; }
        }
    }
}
