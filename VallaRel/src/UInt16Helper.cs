using System;
using System.Globalization;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel
{
    #region UInt16 Interface Helper Class

    /// The Interface needs a way to walk the methods and nested
    /// Objects of the CLR Object we need to have in place a Way
    /// To Build an Interface and stream it to either ODB or ASR
    /// The InteropServices.DispIdAttribute is not a recursive assignment
    /// so you cannot use the parents Interface for all of the Members.
    /// so all of the methods and properties must have a DispIdAttribute
    /// We could Use the Reflection Information for the object
    /// to Build the Dispatch Interface. But I Beleive that there are
    /// some situations where we not only need the class name but
    /// some object instance data as well. so it should be an option 
    /// at some point.

    public class UInt16Helper
    {
        public UInt16Helper()
        {
        }

        [DispId(0)]
        public System.UInt16 MaxValue
        {
            // The unsigned 16-bit range is 0 to 65535.
            get { return 65535; }
        }

        [DispId(1)]
        public System.UInt16 MinValue
        {
            get { return 0; }
        }

        [DispId(2)]
        public int CompareTo(System.UInt16 ui16, object value)
        {
            // value must be null or a UInt16; a boxed value of another integer type throws
            // ArgumentException.
            return ui16.CompareTo(value);
        }
        
        [DispId(3)]
        public int CompareTo(System.UInt16 x, System.UInt16 y)
        {
            return x.CompareTo(y);
        }

        [DispId(4)]
        public bool Equals(System.Int16 ui16, object obj)
        {
            // Takes a signed Int16, so obj equals it if it is a boxed Int16 of the same
            // value, or a boxed UInt16 of the same bits, as GetHashCode reads them.
            return ui16.Equals(obj) || unchecked((System.UInt16)ui16).Equals(obj);
        }

        [DispId(5)]
        public bool Equals(System.UInt16 x, System.UInt16 y)
        {
            // Both values are unsigned, so 65535 equals only 65535.
            return x.Equals(y);
        }

        [DispId(6)]
        public int GetHashCode(System.Int16 ui16)
        {
            return unchecked((System.UInt16)ui16).GetHashCode();
        }

        [DispId(7)]
        public string ToString(System.Int16 ui16)
        {
            // These ToString overloads take signed Int16, so the text may carry a minus sign.
            return ui16.ToString();
        }

        [DispId(8)]
        public string ToString(System.Int16 ui16, IFormatProvider provider)
        {
            return ui16.ToString(VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [DispId(9)]
        public string ToString(System.Int16 ui16, string format)
        {
            return ui16.ToString(format);
        }

        [DispId(10)]
        public string ToString(System.Int16 ui16, string format, IFormatProvider provider)
        {
            return ui16.ToString(format, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [DispId(11)]
        public System.UInt16 Parse(string s)
        {
            // Text outside 0 to 65535 throws OverflowException; null throws ArgumentNullException.
            return System.UInt16.Parse(s);
        }

        [DispId(12)]
        public System.UInt16 Parse(string s, IFormatProvider provider)
        {
            return System.UInt16.Parse(s, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [DispId(13)]
        public System.UInt16 Parse(string s, NumberStyles style)
        {
            return System.UInt16.Parse(s, style);
        }

        [DispId(14)]
        public System.UInt16 Parse(string s, NumberStyles style, IFormatProvider provider)
        {
            return System.UInt16.Parse(s, style, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [DispId(15)]
        public bool TryParse(string s, out System.UInt16 result)
        {
            // On failure result is zero and false is returned, including for out-of-range text.
            return System.UInt16.TryParse(s, out result);
        }

        [DispId(16)]
        public bool TryParse(string s, NumberStyles style, IFormatProvider provider, out System.UInt16 result)
        {
            return System.UInt16.TryParse(s, style, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider), out result);
        }
    }
    #endregion
}
