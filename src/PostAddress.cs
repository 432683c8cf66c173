/*
 * Models a postal address as eight Field-tagged parts plus a FullAddress string. Equality and
 * hashing use the eight parts but not FullAddress. ToString delegates to Format.FormatPostAddress.
 * PostAddressType supplies fixed label strings.
 */
using System;
using PELDEBEX.Library.CommonLibrary;
using PELDEBEX.ServerCluster.Common;

namespace PELDEBEX.ServerCluster.Property
{
    [Serializable]
    [Item("PostAddress")]
    public class PostAddress : ObjectBase<PostAddress>, IEquatable<PostAddress>
    {
        private string _street;
        private string _city;
        private string _province;
        private string _postalCode;
        private string _country;
        private string _label;
        private bool _isDefault;
        private string _additional;
        /// <summary>
        /// Stored separately and never derived from the other parts. The constructor does not set
        /// it, and Equals, GetHashCode and ToString ignore it. Two addresses that differ only in
        /// FullAddress therefore compare equal.
        /// </summary>
        private string _fullAddress;

        public PostAddress()
        {
        }
        /// <summary>
        /// Parameters run country, province, city, street, the reverse of the property order, with
        /// Additional last. FullAddress stays null. Values are stored as given.
        /// </summary>
        public PostAddress(string country, string province, string city, string street, string postalCode, string label, bool defaultType, string additional)
        {
            Country = country;
            Province = province;
            City = city;
            Street = street;
            PostalCode = postalCode;
            Label = label;
            IsDefault = defaultType;
            Additional = additional;
        }

        [Field("CVstreet")]
        public string Street
        {
            get { return _street; }
            set { _street = value; }
        }

        [Field("CVcity")]
        public string City
        {
            get { return _city; }
            set { _city = value; }
        }

        [Field("CVprovince")]
        public string Province
        {
            get { return _province; }
            set { _province = value; }
        }

        [Field("CVpostalCode")]
        public string PostalCode
        {
            get { return _postalCode; }
            set { _postalCode = value; }
        }

        [Field("CVcountry")]
        public string Country
        {
            get { return _country; }
            set { _country = value; }
        }

        [Field("CVlabel")]
        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }

        [Field("CVisDefault")]
        public bool IsDefault
        {
            get { return _isDefault; }
            set { _isDefault = value; }
        }

        [Field("CVadditional")]
        public string Additional
        {
            get { return _additional; }
            set { _additional = value; }
        }

        [Field("CVfullAddress")]
        public string FullAddress
        {
            get { return _fullAddress; }
            set { _fullAddress = value; }
        }

        #region IEquatable

        public bool Equals(PostAddress other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Compares every part except FullAddress. Null and empty strings count as different,
            // so "" and null in Additional make two addresses unequal.
            return Equals(other.Street, Street) && Equals(other.City, City) && Equals(other.Province, Province) && Equals(other.PostalCode, PostalCode) && Equals(other.Country, Country) && Equals(other.Label, Label) && other.IsDefault.Equals(IsDefault) && Equals(other.Additional, Additional);
        }
        public override string ToString()
        {
            // The argument order here is Additional, Street, City, Province, Country, PostalCode,
            // which differs from the constructor. Reordering the arguments changes the output.
            // Label and IsDefault play no part in the text.
            return Format.FormatPostAddress(Additional, Street, City, Province, Country, PostalCode);
        }
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact type check stops a subclass instance from ever equaling a PostAddress.
            if (obj.GetType() != typeof(PostAddress)) return false;
            return Equals((PostAddress)obj);
        }
        /// <summary>
        /// Hashes the same eight values Equals compares, leaving out FullAddress, so equal
        /// addresses always hash alike. Nulls count as 0, and unchecked lets the 397 multiply wrap.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int result = (Street != null ? Street.GetHashCode() : 0);
                result = (result * 397) ^ (City != null ? City.GetHashCode() : 0);
                result = (result * 397) ^ (Province != null ? Province.GetHashCode() : 0);
                result = (result * 397) ^ (PostalCode != null ? PostalCode.GetHashCode() : 0);
                result = (result * 397) ^ (Country != null ? Country.GetHashCode() : 0);
                result = (result * 397) ^ (Label != null ? Label.GetHashCode() : 0);
                result = (result * 397) ^ IsDefault.GetHashCode();
                result = (result * 397) ^ (Additional != null ? Additional.GetHashCode() : 0);
                return result;
            }
        }
        #endregion
    }

    /// <summary>
    /// Holds three label strings as constants. The struct has no instance data.
    /// </summary>
    public struct PostAddressType
    {
        public const string Business = "Business";
        public const string Home = "Home";
        public const string Mailing = "Mailing";
    }
}
