/*
 * Wraps one Microsoft.VisualBasic.DateAndTime instance as an IClrObject. It converts implicitly to
 * and from both the raw instance and ClrObject, and forwards the object members and the unwrap,
 * pointer and ClrObject accessors to that instance.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.VisualBasic
{    
    public class DateAndTime: IClrObject
    {
        /// <summary>
        /// Set once by the constructor and read by every member, so a wrapper built around null
        /// throws NullReferenceException from ToString, Equals, GetHashCode and GetType.
        /// </summary>
        private Microsoft.VisualBasic.DateAndTime _DateAndTime;
        public DateAndTime(Microsoft.VisualBasic.DateAndTime dateAndTime)
        {
            _DateAndTime = dateAndTime;
        }

        /// <summary>
        /// Each implicit conversion maps null to null instead of producing a wrapper around null.
        /// </summary>
        public static implicit operator DateAndTime(Microsoft.VisualBasic.DateAndTime dateAndTime)
        {
            if (dateAndTime != null)
            {
                return new DateAndTime(dateAndTime);
            }
            return null;
        }

        public static implicit operator Microsoft.VisualBasic.DateAndTime(DateAndTime dateAndTime)
        {
            if (dateAndTime != null)
            {
                return dateAndTime._DateAndTime;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast, so a ClrObject that holds anything other than a DateAndTime
        /// throws InvalidCastException here.
        /// </summary>
        public static implicit operator DateAndTime(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DateAndTime((Microsoft.VisualBasic.DateAndTime)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(DateAndTime dateAndTime)
        {
            if (dateAndTime != null)
            {
                return ClrUtils.AsClrObject(dateAndTime._DateAndTime);
            }
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return ((object)_DateAndTime).ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so the comparison runs between the underlying objects;
        /// GetHashCode forwards to the same instance, which keeps the two consistent.
        /// </summary>
        [DispId(1)]
        public override bool Equals(object obj)
        {
            return ((object)_DateAndTime).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_DateAndTime).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return ((object)_DateAndTime).GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType to report the type of the wrapped instance, while GetWrappedType
        /// below returns this wrapper's own type through base.GetType.
        /// </summary>
        [DispId(4)]
        public new Type GetType()
        {
            return ((object)_DateAndTime).GetType();
        }

        [DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(6)]
        public object Unwrap()
        {
            return _DateAndTime;
        }

        [DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DateAndTime);
        }

        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DateAndTime);
        }
    }
}
