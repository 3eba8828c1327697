/*
 * Wraps a framework System.TimeZone instance so that its names, UTC offset, daylight-saving
 * queries and conversions can be called as numbered dispatch members. Every member forwards to the
 * single wrapped field, and the four implicit conversions move values between the wrapper, the
 * framework type and ClrObject, mapping null to null in each direction. GetType and GetWrappedType
 * answer differently: the first reports the wrapped framework type, the second the wrapper's own
 * type.
 */
namespace VallaRel
{
    using System;
    using VallaRel.Common;
    using VallaRel.Globalization;

    public class TimeZone : IClrObject
    {
    #region Fields



        /// <summary>
        /// The constructor does not check for null, and every member dereferences this field.
        /// </summary>
        private System.TimeZone _TimeZone;

    #endregion Fields

    #region Constructors



        public TimeZone(System.TimeZone timeZone)
        {
            _TimeZone = timeZone;
        }

    #endregion Constructors

    #region Operators

        public static implicit operator TimeZone(System.TimeZone timeZone)
        {
            if (timeZone != null)
            {
                return new TimeZone(timeZone);
            }
            return null;
        }

        public static implicit operator System.TimeZone(TimeZone timeZone)
        {
            if (timeZone != null)
            {
                return timeZone._TimeZone;
            }
            return null;
        }

        /// <summary>
        /// A null ClrObject gives a null wrapper rather than a wrapper around null.
        /// </summary>
        public static implicit operator TimeZone(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the unwrapped object is not a
                // System.TimeZone.
                return new TimeZone((System.TimeZone)rObject.UnwrapObject());
            }
            return null;
        }

        public static implicit operator ClrObject(TimeZone timeZone)
        {
            if (timeZone != null)
            {
                return timeZone._TimeZone.AsClrObject();
            }
            return null;
        }
    #endregion Operators

    #region Properties



        [System.Runtime.InteropServices.DispId(0)]
        public String StandardName
        {
            get
            {
                return _TimeZone.StandardName;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public String DaylightName
        {
            get
            {
                return _TimeZone.DaylightName;
            }
        }



    #endregion Properties

    #region Methods


    #region Instance Methods



        [System.Runtime.InteropServices.DispId(2)]
        public TimeSpan GetUtcOffset(System.DateTime time)
        {
            return _TimeZone.GetUtcOffset(time);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.DateTime ToUniversalTime(System.DateTime time)
        {
            return _TimeZone.ToUniversalTime(time);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public System.DateTime ToLocalTime(System.DateTime time)
        {
            return _TimeZone.ToLocalTime(time);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public DaylightTime GetDaylightChanges(int year)
        {
            // The framework call throws ArgumentOutOfRangeException for a year outside 1 to 9999,
            // and its result is converted to the DaylightTime type imported here.
            return _TimeZone.GetDaylightChanges(year);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Boolean IsDaylightSavingTime(System.DateTime time)
        {
            return _TimeZone.IsDaylightSavingTime(time);
        }

        #region Object Methods

        [System.Runtime.InteropServices.DispId(7)]
        public override String ToString()
        {
            return _TimeZone.ToString();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override Boolean Equals(Object obj)
        {
            // The argument goes through UnwrapObject before the comparison, so the framework's
            // Equals sees the value that call yields rather than the argument as passed.
            return _TimeZone.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Boolean Equals(ClrObject obj)
        {
            return _TimeZone.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override Int32 GetHashCode()
        {
            return _TimeZone.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType()
        {
            // Reports the wrapped framework type; GetWrappedType below reports the wrapper's type
            // instead.
            return _TimeZone.GetType();
        }
        #endregion Objects Methods

        #region IClrObject Methods

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType() is object's non-virtual GetType, so this gives the runtime type of
            // the wrapper itself.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Object Unwrap()
        {
            // Hands out the same instance this wrapper holds, not a copy.
            return _TimeZone;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return _TimeZone.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return _TimeZone.AsClrObject();
        }

        #endregion IClrObject Methods

    #endregion Instance Methods

    #endregion Methods
    }

}
