/*
 * Exposes System.Xml.XmlConvert through two wrapper types whose members carry fixed DispId
 * numbers. XmlConvert holds one System.Xml.XmlConvert instance. Its implicit operators convert to
 * and from that instance and to and from ClrObject, and every one of them maps null to null. Its
 * overrides and its Unwrap/Wrap members all act on the held instance. XmlConvertHelper holds no
 * state and forwards each of its instance methods to the matching static member of
 * System.Xml.XmlConvert, returning that result or letting its exceptions pass through unchanged.
 */
using System;
using System.Xml;

namespace VallaRel.Xml
{
    /// <summary>
    /// Wraps one System.Xml.XmlConvert object so it can move between plain .NET code, ClrObject
    /// handles and callers that bind members by DispId.
    /// </summary>
    public class XmlConvert : IClrObject
    {
        /// <summary>
        /// The wrapped instance is assigned only by the constructors and is never reassigned, so a
        /// wrapper stays bound to one object. The first constructor does not reject null; ToString,
        /// GetHashCode and Equals would then throw NullReferenceException.
        /// </summary>
        private System.Xml.XmlConvert _XmlConvert;
        #region Constructor

        public XmlConvert(System.Xml.XmlConvert xmlConvert)
        {
            _XmlConvert = xmlConvert;
        }

        public XmlConvert()
        {
            // Creates a fresh System.Xml.XmlConvert. The library's conversion routines are static,
            // so this instance carries no data of its own.
            _XmlConvert = new System.Xml.XmlConvert();
        }
        #endregion

        #region Implicit Conversion operators

        public static implicit operator XmlConvert(System.Xml.XmlConvert xmlConvert)
        {
            // Builds a new wrapper on each call, so converting the same object twice gives two
            // distinct wrapper references. Equals, which unwraps its argument, is the way to
            // compare them.
            return xmlConvert == null ? null : new XmlConvert(xmlConvert);
        }

        public static implicit operator System.Xml.XmlConvert(XmlConvert xmlConvert)
        {
            return xmlConvert == null ? null : xmlConvert._XmlConvert;
        }

        public static implicit operator XmlConvert(ClrObject rObject)
        {
            // The unwrapped value is cast explicitly, so a ClrObject holding anything other than a
            // System.Xml.XmlConvert throws InvalidCastException here. A null result from
            // UnwrapObject passes the cast and yields a wrapper around null.
            return rObject == null ? null : new XmlConvert((System.Xml.XmlConvert)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(XmlConvert xmlConvert)
        {
            return xmlConvert == null ? null : VallaRel.Common.ClrUtils.AsClrObject(xmlConvert._XmlConvert);
        }
        #endregion

        #region Overrides
        /// <summary>
        /// DispIds 0 to 8 give each member a fixed dispatch number. Late-bound callers that bind by
        /// number depend on these values staying as they are.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString()
        {
            return _XmlConvert.ToString();
        }

        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the comparison, so the
            // wrapped instance is compared with whatever that helper returns rather than with a
            // wrapper object.
            return _XmlConvert.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _XmlConvert.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode()
        {
            // Taken from the wrapped instance, so it matches Equals, which also compares against
            // the wrapped instance.
            return _XmlConvert.GetHashCode();
        }
        #endregion

        #region Unwrap / Wrap
        /// <summary>
        /// The new modifier hides object.GetType only for calls typed as this class. These return
        /// the runtime type of the wrapped object. Calls made through an object-typed variable
        /// still reach object.GetType and get the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public new Type GetType() {
            return (Type)_XmlConvert.GetType();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType() {
            // base.GetType bypasses the hiding GetType above and returns this wrapper class's own
            // runtime type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap() {
            // Returns the held instance itself, the same object the implicit conversion to
            // System.Xml.XmlConvert gives.
            return _XmlConvert;
        }

        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_XmlConvert);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlConvert);
        }
        #endregion
    }

    /// <summary>
    /// Stateless forwarder: System.Xml.XmlConvert's members are static, and this class exposes them
    /// as instance methods with DispIds 0 to 56. Overloads of ToString, ToDateTime and
    /// ToDateTimeOffset share a name but each gets its own DispId.
    /// </summary>
    public class XmlConvertHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public string EncodeName(string name)
        {
            // Escapes characters that are not valid in an XML name as _xHHHH_. For example, "Order
            // Details" becomes "Order_x0020_Details".
            return System.Xml.XmlConvert.EncodeName(name);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string EncodeNmToken(string name)
        {
            // Applies name-token rules, so a leading digit is left alone. "1a" stays "1a" here,
            // while EncodeName turns it into "_x0031_a".
            return System.Xml.XmlConvert.EncodeNmToken(name);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string EncodeLocalName(string name)
        {
            // Like EncodeName, but the colon is escaped too. "a:b" becomes "a_x003A_b", giving a
            // name without a prefix.
            return System.Xml.XmlConvert.EncodeLocalName(name);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public string DecodeName(string name)
        {
            // Reverses the _xHHHH_ escapes produced by the Encode methods. "Order_x0020_Details"
            // returns to "Order Details", and text without escapes comes back unchanged.
            return System.Xml.XmlConvert.DecodeName(name);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public string VerifyName(string name)
        {
            // This and the other Verify methods return their argument unchanged when it passes the
            // check and throw otherwise, so they act as guards rather than boolean tests.
            // VerifyName("a b") throws XmlException because of the space.
            return System.Xml.XmlConvert.VerifyName(name);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public string VerifyNCName(string name)
        {
            // Stricter than VerifyName because a colon is not allowed. "a:b" passes VerifyName but
            // fails here.
            return System.Xml.XmlConvert.VerifyNCName(name);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string VerifyTOKEN(string token)
        {
            return System.Xml.XmlConvert.VerifyTOKEN(token);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public string VerifyNMTOKEN(string name)
        {
            return System.Xml.XmlConvert.VerifyNMTOKEN(name);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public string VerifyXmlChars(string content)
        {
            return System.Xml.XmlConvert.VerifyXmlChars(content);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public string VerifyPublicId(string publicId)
        {
            return System.Xml.XmlConvert.VerifyPublicId(publicId);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public string VerifyWhitespace(string content)
        {
            return System.Xml.XmlConvert.VerifyWhitespace(content);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool IsStartNCNameChar(Char ch)
        {
            // The Is... character tests return false for a character outside the class instead of
            // throwing, unlike the Verify methods.
            return System.Xml.XmlConvert.IsStartNCNameChar((char)ch);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool IsNCNameChar(Char ch)
        {
            return System.Xml.XmlConvert.IsNCNameChar((char)ch);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public bool IsXmlChar(Char ch)
        {
            return System.Xml.XmlConvert.IsXmlChar((char)ch);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool IsXmlSurrogatePair(Char lowChar, Char highChar)
        {
            // The low surrogate comes first and the high surrogate second. This order is passed
            // straight through, so callers must not swap them to match text order.
            return System.Xml.XmlConvert.IsXmlSurrogatePair((char)lowChar, (char)highChar);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public bool IsPublicIdChar(Char ch)
        {
            return System.Xml.XmlConvert.IsPublicIdChar((char)ch);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public bool IsWhitespaceChar(Char ch)
        {
            return System.Xml.XmlConvert.IsWhitespaceChar((char)ch);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public string ToString(bool value)
        {
            // Produces lowercase "true" or "false", the XML Schema form, regardless of the current
            // culture.
            return System.Xml.XmlConvert.ToString(value);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public string ToString(Char value)
        {
            return System.Xml.XmlConvert.ToString((char)value);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public string ToString(Decimal value)
        {
            return System.Xml.XmlConvert.ToString((decimal)value);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public string ToString(sbyte value)
        {
            return System.Xml.XmlConvert.ToString(value);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public string ToString(short value)
        {
            return System.Xml.XmlConvert.ToString(value);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public string ToString(int value)
        {
            return System.Xml.XmlConvert.ToString(value);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public string ToString(long value)
        {
            return System.Xml.XmlConvert.ToString(value);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public string ToString(byte value)
        {
            return System.Xml.XmlConvert.ToString(value);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public string ToString(ushort value)
        {
            return System.Xml.XmlConvert.ToString(value);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public string ToString(uint value)
        {
            return System.Xml.XmlConvert.ToString(value);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public string ToString(ulong value)
        {
            return System.Xml.XmlConvert.ToString(value);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public string ToString(float value)
        {
            return System.Xml.XmlConvert.ToString(value);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public string ToString(double value)
        {
            return System.Xml.XmlConvert.ToString(value);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public string ToString(TimeSpan value)
        {
            // Writes an xs:duration string. A span of one day and two hours becomes "P1DT2H".
            return System.Xml.XmlConvert.ToString((System.TimeSpan)value);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public string ToString(System.DateTime value, string format)
        {
            // The custom format is applied with the invariant culture, so the output does not vary
            // with the machine's locale.
            return System.Xml.XmlConvert.ToString(value, format);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public string ToString(System.DateTime value, System.Xml.XmlDateTimeSerializationMode dateTimeOption)
        {
            // The serialization mode decides time-zone handling. For example, Utc converts the
            // value to UTC and marks it with "Z".
            return System.Xml.XmlConvert.ToString(value, dateTimeOption);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public string ToString(DateTimeOffset value)
        {
            return System.Xml.XmlConvert.ToString((System.DateTimeOffset)value);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public string ToString(DateTimeOffset value, string format)
        {
            return System.Xml.XmlConvert.ToString((System.DateTimeOffset)value, format);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public string ToString(Guid value)
        {
            return System.Xml.XmlConvert.ToString((System.Guid)value);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public bool ToBoolean(string s)
        {
            // Accepts "true", "false", "1" and "0" after trimming surrounding whitespace. Any
            // other text throws FormatException.
            return System.Xml.XmlConvert.ToBoolean(s);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public Char ToChar(string s)
        {
            return (Char)System.Xml.XmlConvert.ToChar(s);
        }

        [System.Runtime.InteropServices.DispId(38)]
        public Decimal ToDecimal(string s)
        {
            return (Decimal)System.Xml.XmlConvert.ToDecimal(s);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public sbyte ToSByte(string s)
        {
            return System.Xml.XmlConvert.ToSByte(s);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public short ToInt16(string s)
        {
            return System.Xml.XmlConvert.ToInt16(s);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public int ToInt32(string s)
        {
            // The integer parsers throw FormatException for text that is not a number and
            // OverflowException when it does not fit the type. For example, ToByte("256")
            // overflows.
            return System.Xml.XmlConvert.ToInt32(s);
        }

        [System.Runtime.InteropServices.DispId(42)]
        public long ToInt64(string s)
        {
            return System.Xml.XmlConvert.ToInt64(s);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public byte ToByte(string s)
        {
            return System.Xml.XmlConvert.ToByte(s);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public ushort ToUInt16(string s)
        {
            return System.Xml.XmlConvert.ToUInt16(s);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public uint ToUInt32(string s)
        {
            return System.Xml.XmlConvert.ToUInt32(s);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public ulong ToUInt64(string s)
        {
            return System.Xml.XmlConvert.ToUInt64(s);
        }

        [System.Runtime.InteropServices.DispId(47)]
        public float ToSingle(string s)
        {
            return System.Xml.XmlConvert.ToSingle(s);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public double ToDouble(string s)
        {
            // Accepts "INF", "-INF" and "NaN" in addition to ordinary numbers, the counterpart of
            // ToString(double).
            return System.Xml.XmlConvert.ToDouble(s);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public TimeSpan ToTimeSpan(string s)
        {
            // Parses xs:duration text. "P1DT2H" gives one day and two hours, and text that is not
            // a valid duration throws FormatException.
            return (TimeSpan)System.Xml.XmlConvert.ToTimeSpan(s);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public System.DateTime ToDateTime(string s, string format)
        {
            return System.Xml.XmlConvert.ToDateTime(s, format);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public System.DateTime ToDateTime(string s, StringArray formats)
        {
            // The StringArray is converted to string[] before the call. The input must match one
            // of the listed formats, or FormatException is thrown.
            return System.Xml.XmlConvert.ToDateTime(s, (string[])formats);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public System.DateTime ToDateTime(string s, System.Xml.XmlDateTimeSerializationMode dateTimeOption)
        {
            // The mode controls how the parsed value's time zone is adjusted, mirroring the
            // ToString overload with the same mode parameter.
            return System.Xml.XmlConvert.ToDateTime(s, dateTimeOption);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public DateTimeOffset ToDateTimeOffset(string s)
        {
            return (DateTimeOffset)System.Xml.XmlConvert.ToDateTimeOffset(s);
        }

        [System.Runtime.InteropServices.DispId(54)]
        public DateTimeOffset ToDateTimeOffset(string s, string format)
        {
            return (DateTimeOffset)System.Xml.XmlConvert.ToDateTimeOffset(s, format);
        }

        [System.Runtime.InteropServices.DispId(55)]
        public DateTimeOffset ToDateTimeOffset(string s, StringArray formats)
        {
            return (DateTimeOffset)System.Xml.XmlConvert.ToDateTimeOffset(s, (string[])formats);
        }

        [System.Runtime.InteropServices.DispId(56)]
        public Guid ToGuid(string s)
        {
            // Reads a Guid written by ToString(Guid). Text that is not in a Guid format throws
            // FormatException.
            return (Guid)System.Xml.XmlConvert.ToGuid(s);
        }
    }
}
