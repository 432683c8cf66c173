/*
 * Holds an email address, a default flag and a label, each tagged with a Field name. Two instances
 * are equal when all three values match, and the hash code is built from the same three values.
 */
using System;
using PELDEBEX.ServerCluster.Common;

namespace PELDEBEX.ServerCluster.Property
{
    /// <summary>
    /// The Item and Field attributes attach names to the class and its properties. It has no
    /// constructor arguments, so callers fill it through the setters.
    /// </summary>
    [Serializable]
    [Item("EmailAddress")]
    public class EmailAddress : ObjectBase<EmailAddress>, IEquatable<EmailAddress>
    {
        private string _address;
        private bool _isDefault;
        private string _label;

        public EmailAddress()
        {
        }

        [Field("CVemailAddress")]
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        [Field("CVisDefault")]
        public bool IsDefault
        {
            get { return _isDefault; }
            set { _isDefault = value; }
        }

        [Field("CVlabel")]
        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }

        #region IEquatable

        public bool Equals(EmailAddress other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // The static object.Equals treats two nulls as equal, so two instances with null
            // Address and null Label can still be equal. It also never calls a method on a null
            // string.
            return Equals(other.Address, Address) && other.IsDefault.Equals(IsDefault) && Equals(other.Label, Label);
        }
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact type check means an instance of a subclass never equals an EmailAddress.
            // This keeps Equals symmetric.
            if (obj.GetType() != typeof (EmailAddress)) return false;
            return Equals((EmailAddress) obj);
        }
        /// <summary>
        /// Combines the same three values Equals compares, so equal instances always share a hash.
        /// A null string contributes 0, and unchecked lets the multiply by 397 wrap on overflow
        /// instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int result = (Address != null ? Address.GetHashCode() : 0);
                result = (result*397) ^ IsDefault.GetHashCode();
                result = (result*397) ^ (Label != null ? Label.GetHashCode() : 0);
                return result;
            }
        }
        #endregion

    }
}
