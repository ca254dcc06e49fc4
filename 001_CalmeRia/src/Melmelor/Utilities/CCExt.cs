/*
 * Extension helpers and two small types used across the app. Base64ForUrlEncode and
 * Base64ForUrlDecode round-trip a string through UTF-8 and a URL-safe Base64 form. The encoder
 * strips '=' padding, swaps '+' and '/' for '-' and '_', and appends one digit holding the padding
 * count; the decoder reads that digit back, reverses the swaps and restores the padding. A partial
 * CCGatewayClient override chooses the nested CCGatewayAPIChannel on iOS. ZWQueryForm is a string
 * dictionary with tolerant getters and two joined-string forms, and StringEnum compares a wrapped
 * string by value.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Reflection;
using System.Xml;

namespace Melmelor.Utilities 
{
  public static class Extensions
    {
        /// <summary>
        /// Finds the public static field whose value equals this enum value and returns its
        /// Description text, or the member name if it has none. Single throws if no field matches,
        /// such as a cast integer with no named member, or if two members share the value.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            return value.GetType()
                        .GetFields(BindingFlags.Static | BindingFlags.Public)
                        .Single(x => x.GetValue(null).Equals(value))
                        .GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();
        }
        /// <summary>
        /// Example: "a" becomes byte 0x61, Base64 "YQ==", and then "YQ2": two data chars plus the
        /// padding count. An empty string yields an empty string.
        /// </summary>
        public static string Base64ForUrlEncode(this string str)
        {
            byte[] encbuff = Encoding.UTF8.GetBytes(str);
            return UrlTokenEncode(encbuff);
    }
        /// <summary>
        /// Reverses Base64ForUrlEncode: "YQ2" decodes to "a". If UrlTokenDecode returns null for a
        /// bad final character, GetString throws ArgumentNullException.
        /// </summary>
        public static string Base64ForUrlDecode(this string str)
        {
            byte[] decbuff = UrlTokenDecode(str);
            return Encoding.UTF8.GetString(decbuff);
        }

        /// <summary>
        /// Null input throws. An empty array returns an empty string with no count digit, which
        /// UrlTokenDecode maps back to an empty array.
        /// </summary>
        private static string UrlTokenEncode(byte[] input)
        {
            if (input == null)
                throw new ArgumentNullException("input");
            if (input.Length < 1)
                return String.Empty;

            char[] encodedAsChars = null;
            string embeddedValid64 = Convert.ToBase64String(input) ;

            if (embeddedValid64 == null)
                return null;

            // calc # padding chars
            int paddingCharsPos;
            // Walks back over trailing '=' so paddingCharsPos ends at the data length. Base64 pads
            // with at most two '=', so the appended digit is '0', '1' or '2'.
            for (paddingCharsPos = embeddedValid64.Length; paddingCharsPos > 0; paddingCharsPos--)
            {
                if (embeddedValid64[paddingCharsPos - 1] != '=')
                {
                    break;
                }
            }

            // create array of chars to encode
            encodedAsChars = new char[paddingCharsPos + 1];

            // add padding count at the end
            encodedAsChars[paddingCharsPos] = (char)('0' + embeddedValid64.Length - paddingCharsPos); 

            // replace chars in base64 string
            for (int i = 0; i < paddingCharsPos; i++)
            {
                char cEncode = embeddedValid64[i];
                switch (cEncode)
                {
                    case '+':
                        encodedAsChars[i] = '-';
                        break;

                    case '/':
                        encodedAsChars[i] = '_';
                        break;

                    case '=':
                        encodedAsChars[i] = cEncode;
                        break;

                    default:
                        encodedAsChars[i] = cEncode;
                        break;
                }
            }
            return new string(encodedAsChars);
        }

        /// <summary>
        /// Rebuilds standard Base64 as data characters followed by the number of '=' named in the
        /// final digit. Empty input gives an empty array.
        /// </summary>
        private static byte[] UrlTokenDecode(string input)
        {
            if (input == null)
                throw new ArgumentNullException("input");

            int inputLen = input.Length;
            if (inputLen < 1)
                return new byte[0];

            // size of padding is encoded as final byte of input
            int paddingNum = input[inputLen - 1] - '0';
            // A count outside 0 to 10 returns null. A count that makes the total length not a
            // multiple of four makes FromBase64CharArray throw FormatException.
            if (paddingNum < 0 || paddingNum > 10)
                return null;

            // create array to hold padded base64 encoding
            char[] decodedAsChars = new char[inputLen - 1 + paddingNum];    // length is data length + actual padding length

            // convert back to base64-encoded string by replacing up to two chars
            // we can use padding char because 1) the padding char is never in the data and 2) string will have been created with max padding of 2
            for (int i = 0; i < inputLen - 1; i++)
            {
                char currentChar = input[i];

                switch (currentChar)  
                {
                    case '-':
                        decodedAsChars[i] = '+';
                        break;

                    case '_':
                        decodedAsChars[i] = '/';
                        break;

                    default:
                        decodedAsChars[i] = currentChar;
                        break;
                }
            }
            // Starts at inputLen - 1 because the count digit itself is not copied, so these slots
            // come after the data.
            for (int i = inputLen - 1; i < decodedAsChars.Length; i++)
            {
                decodedAsChars[i] = '=';   // pad correctly 
            }
            
            return Convert.FromBase64CharArray(decodedAsChars, 0, decodedAsChars.Length);       
        }
    }

    public static class MyCCExt
    {
        /// <summary>
        /// Returns the underlying number as text, e.g. a member with value 3 gives "3". Values
        /// outside the int range make Convert.ToInt32 throw OverflowException.
        /// </summary>
        public static string ValToString(this Enum eVal)
        {
            return Convert.ToInt32(eVal).ToString();
        }

        /// <summary>
        /// Adds '/' only when str is non-empty and does not already end with one, so "api" plus
        /// "page" gives "api/page". An empty or null str gives thePage alone.
        /// </summary>
        public static string AppendURLPage(this string str, string thePage)
        {
            if (str == null)
                return thePage;

            if (str.Length > 0 && str.Substring(str.Length - 1) != "/")
                str += "/";
            str += thePage;
            return str;
        }

        /// <summary>
        /// The separator goes only between two non-empty parts: "a" with "b" and "," gives "a,b",
        /// while "" gives "b". A null or empty toAppend leaves str unchanged.
        /// </summary>
        public static string Append(this string str, string toAppend, string separator = "")
        {
            if (str == null)
                return toAppend;

            if (!string.IsNullOrEmpty(toAppend))
            {
                if (str.Length > 0)
                    str += separator;
                str += toAppend;
            }

            return str;
        }

        /// <summary>
        /// Joins "key=value" pairs. For a key with several values, the NameValueCollection indexer
        /// returns them comma-joined.
        /// </summary>
        public static string MakeString(this NameValueCollection nvp, string separator = ", ")
        {
            return String.Join(separator, nvp.AllKeys.Select(key => key + "=" + nvp[key]).ToArray());
        }
    }
}
namespace Melmelor.CCGateway.API
{
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;

    using Melmelor.Utilities;
    using System.Collections.Generic;

    public partial class CCGatewayClient : System.ServiceModel.ClientBase<ICCGateway>, ICCGateway {
        /// <summary>
        /// On iOS, calls go through CCGatewayAPIChannel, which runs synchronous operations via
        /// BeginInvoke/EndInvoke and throws NotSupportedException for the Async ones. Other
        /// platforms use the ClientBase channel.
        /// </summary>
        protected override ICCGateway CreateChannel() {
            if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS) {
                return new CCGatewayAPIChannel(this);
            }
            return base.CreateChannel();
        }
    }
}
namespace Melmelor.Utilities
{
    class ZWQueryForm : Dictionary<string, string>
    {
        public ZWQueryForm()
        { }

        /// <summary>
        /// Keys are upper-cased, so attributes named "id" and "ID" collide and Add throws
        /// ArgumentException.
        /// </summary>
        public ZWQueryForm(XmlAttributeCollection attribs)
        {
            foreach (XmlNode xnParms in attribs)
            {
                Add(xnParms.Name.ToUpper(), xnParms.Value);
            }
        }

        /// <summary>
        /// Joins key=value pairs with '&amp;' in enumeration order, without escaping either part.
        /// </summary>
        public override string ToString()
        {
            return String.Join("&", this.Select(kvp => kvp.Key + "=" + kvp.Value).ToArray());
        }

        public string ToString(string passPhrase)
        {
            // Sorts by key with the default string comparer and puts passPhrase after every pair,
            // with no separator: {B=2, A=1} with "p" gives "A=1pB=2p".
            return String.Join("", this.OrderBy(k=>k.Key).Select(kvp => kvp.Key + "=" + kvp.Value + passPhrase).ToArray());
        }

        /// <summary>
        /// Lookup is case-sensitive, so forms built from XML attributes need upper-case keys.
        /// </summary>
        public string SafeGetValue(string key, string defaultValue = "")
        {
            string value;
            if (!TryGetValue(key, out value))
                value = defaultValue;
            return value;
        }

        /// <summary>
        /// A missing key returns defaultValue, but a present, unparsable value returns 0, because
        /// TryParse overwrites value: default 5 with "abc" gives 0.
        /// </summary>
        public int SafeGetInt(string key, int defaultValue = 0)
        {
            int value = defaultValue;
            string sValue;
            if (TryGetValue(key, out sValue))
            {
                Int32.TryParse(sValue, out value);
            }

            return value;
        }

        public decimal SafeGetDecimal(string key, decimal defaultValue = 0)
        {
            decimal value = defaultValue;
            string sValue;
            if (TryGetValue(key, out sValue))
            {
                // As with int, a failed parse yields 0 rather than defaultValue. Parsing uses the
                // current culture.
                decimal.TryParse(sValue, out value);
            }

            return value;
        }
    }


    /// <summary>
    /// Holds a string constant. Subclasses supply it through the protected constructor, and
    /// comparisons below go by that string.
    /// </summary>
    class StringEnum
    {
        protected string EnumValue { get; private set; }

        protected StringEnum(string enumValue)
        {
            EnumValue = enumValue;
        }

        /// <summary>
        /// Dereferences stringEnum, so converting a null reference throws NullReferenceException.
        /// </summary>
        public static implicit operator string(StringEnum stringEnum)
        {
            return stringEnum.EnumValue;
        }

        public override bool Equals(object obj)
        {
            StringEnum enm = obj as StringEnum;
            if (enm == null) return false;
            return EnumValue == enm.EnumValue;
        }

        public bool Equals(StringEnum seObj)
        {
            if (seObj == null) return false;
            return EnumValue == seObj.EnumValue;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Any null operand gives false here, so comparing a null string with a null StringEnum is
        /// false and != is true.
        /// </summary>
        public static bool operator ==(string lhs, StringEnum rhs)
        {
            if (lhs == null || rhs == null)
            {
                return false;
            }

            return lhs == rhs.EnumValue;
        }

        public static bool operator !=(string lhs, StringEnum rhs)
        {
            return !(lhs == rhs);
        }

        public static bool operator ==(StringEnum lhs, string rhs)
        {
            if (lhs == null || rhs == null)
            {
                return false;
            }

            return lhs.EnumValue == rhs;
        }

        public static bool operator !=(StringEnum lhs, string rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// Uses ReferenceEquals and 'is null' so the null checks don't call this operator again.
        /// Two nulls compare equal, but one null does not.
        /// </summary>
        public static bool operator ==(StringEnum lhs, StringEnum rhs)
        {
            if (ReferenceEquals(lhs, rhs))
            {
                return true;
            }

            if (lhs is null || rhs is null)
            {
                return false;
            }

            return lhs.EnumValue == rhs.EnumValue;
        }

        public static bool operator !=(StringEnum lhs, StringEnum rhs)
        {
            return !(lhs == rhs);
        }

    }

}
