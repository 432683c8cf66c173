/*
 * Models a phone number as separate country, area, number and extension strings, plus a label and
 * a default flag. FullNumber joins the non-empty parts for machine use. ToString decorates each
 * part and places it with a resource format string. Equality and hashing cover all six stored
 * values. PhoneNumberType adds fixed label strings.
 */
using System;
using System.Text;
using PELDEBEX.ServerCluster.Common;
using PELDEBEX.ServerCluster.Property.Properties;

namespace PELDEBEX.ServerCluster.Property
{
    [Serializable]
    [Item("PhoneNumber")]
    public class PhoneNumber : ObjectBase<PhoneNumber>, IEquatable<PhoneNumber>
    {
        private string _countryCode;
        private string _areaCode;
        private string _number;
        private string _extension;
        private string _label;
        private bool _isDefault;

        /// <summary>
        /// Sets the four number parts to empty so FullNumber and ToString never see null here.
        /// Label stays null and IsDefault stays false. An instance built this way does not equal
        /// one whose parts are null, because Equals tells null from empty.
        /// </summary>
        public PhoneNumber()
        {
            Extension = string.Empty;
            Number = string.Empty;
            AreaCode = string.Empty;
            CountryCode = string.Empty;
        }
        /// <summary>
        /// Note the parameter order: extension comes before number, unlike the property order, so
        /// positional callers can swap them silently. Values are stored as given, nulls included.
        /// </summary>
        public PhoneNumber(string countryCode, string areaCode, string extension, string number, string label, bool defaultType)
        {
            CountryCode = countryCode;
            AreaCode = areaCode;
            Extension = extension;
            Number = number;
            Label = label;
            IsDefault = defaultType;
        }

        [Field("CVcountryCode")]
        public string CountryCode
        {
            get { return _countryCode; }
            set { _countryCode = value; }
        }

        [Field("CVareaCode")]
        public string AreaCode
        {
            get { return _areaCode; }
            set { _areaCode = value; }
        }

        [Field("CVnumber")]
        public string Number
        {
            get { return _number; }
            set { _number = value; }
        }

        [Field("CVextension")]
        public string Extension
        {
            get { return _extension; }
            set { _extension = value; }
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

        /// <summary>
        /// Appends the non-empty parts with no separators. For example, CountryCode "1", AreaCode
        /// "604", Number "5551234" and no extension give "16045551234". An Extension of "12" adds
        /// Resources.PhoneNumberExtension and then "12". With every part empty the result is an
        /// empty string.
        /// </summary>
        public string FullNumber
        {
            get
            {
                var sb = new StringBuilder();
                if (!string.IsNullOrEmpty(CountryCode))
                {
                    sb.Append(CountryCode);
                }
                if (!string.IsNullOrEmpty(AreaCode))
                {
                    sb.Append(AreaCode);
                }
                if (!string.IsNullOrEmpty(Number))
                {
                    sb.Append(Number);
                }
                if (!string.IsNullOrEmpty(Extension))
                {
                    sb.Append(Resources.PhoneNumberExtension);
                    sb.Append(Extension);
                }
                return sb.ToString();
            }
        }

        #region IEquatable

        public bool Equals(PhoneNumber other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Compares all six stored values, including Label and IsDefault. Two instances with
            // the same digits but different labels are therefore not equal. FullNumber is derived,
            // so it is not compared.
            return Equals(other.CountryCode, CountryCode) && Equals(other.AreaCode, AreaCode) && Equals(other.Number, Number) && Equals(other.Extension, Extension) && Equals(other.Label, Label) && other.IsDefault.Equals(IsDefault);
        }
        /// <summary>
        /// Each non-empty part is decorated before formatting. For example, "1", "604", "5551234"
        /// and "12" become "+1", "(604)", "5551234" and "ext. 12". Empty parts become empty
        /// strings, and all four go to Resources.PhoneNumberFormat as arguments 0 to 3. Trim then
        /// strips any whitespace left at either end, such as when the format puts spaces around
        /// parts that came out empty.
        /// </summary>
        public override string ToString()
        {
            string format = Resources.PhoneNumberFormat;
            string countryCode = (string.IsNullOrEmpty(CountryCode)) ? string.Empty : string.Format("+{0}", CountryCode);
            string areaCode = (string.IsNullOrEmpty(AreaCode)) ? string.Empty : string.Format("({0})", AreaCode);
            string number = (string.IsNullOrEmpty(Number)) ? string.Empty : Number;
            string extension = (string.IsNullOrEmpty(Extension)) ? string.Empty : string.Format("ext. {0}", Extension);
            return string.Format(format, countryCode, areaCode, number, extension).Trim();
        }
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact type match keeps a subclass instance from ever equaling a PhoneNumber.
            if (obj.GetType() != typeof(PhoneNumber)) return false;
            return Equals((PhoneNumber)obj);
        }
        /// <summary>
        /// Uses the same six values as Equals, in the same order, so equal instances hash alike.
        /// Nulls count as 0, and unchecked lets the 397 multiply wrap.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int result = (CountryCode != null ? CountryCode.GetHashCode() : 0);
                result = (result * 397) ^ (AreaCode != null ? AreaCode.GetHashCode() : 0);
                result = (result * 397) ^ (Number != null ? Number.GetHashCode() : 0);
                result = (result * 397) ^ (Extension != null ? Extension.GetHashCode() : 0);
                result = (result * 397) ^ (Label != null ? Label.GetHashCode() : 0);
                result = (result * 397) ^ IsDefault.GetHashCode();
                return result;
            }
        }
        #endregion

    }

    /// <summary>
    /// Acts only as a holder of string constants. Note that the fax and mobile values contain
    /// spaces.
    /// </summary>
    public struct PhoneNumberType
    {
        public const string Business = "Business";
        public const string BusinessFax = "Business Fax";
        public const string Home = "Home";
        public const string HomeFax = "Home Fax";
        public const string MobilePhone = "Mobile Phone";
        public const string Pager = "Pager";
    }
}
