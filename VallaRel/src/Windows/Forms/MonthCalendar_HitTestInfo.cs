/*
 * Exposes a WinForms MonthCalendar hit-test result to a late-binding host as read-only Point,
 * HitArea and Time members, each forwarding to the one instance held in _HitTestInfo. Four
 * implicit conversions move values between this wrapper, the raw HitTestInfo and the library's
 * ClrObject form, and each maps null to null. The remaining members forward equality, hashing and
 * type queries to the held instance, or hand it out raw, as a pointer or as a ClrObject.
 */
using System;
using System.Drawing;
using VallaRel.Common;
using VallaRel.Drawing;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Read-only wrapper over the result of a MonthCalendar hit test. Its DispIds run one higher
    /// than SelectionRange's after the first three members, so ids are not shared across the two
    /// classes.
    /// </summary>
    public class MonthCalendar_HitTestInfo : IClrObject
    {
        /// <summary>
        /// Only field: it is set once in the constructor and read by every property and method
        /// except ToString and GetWrappedType.
        /// </summary>
        System.Windows.Forms.MonthCalendar.HitTestInfo _HitTestInfo = null;

        /// <summary>
        /// Keeps the given instance without copying. A null argument leaves every member throwing
        /// NullReferenceException.
        /// </summary>
        public MonthCalendar_HitTestInfo(System.Windows.Forms.MonthCalendar.HitTestInfo monthCalendar_HitTestInfo)
        {
            _HitTestInfo = monthCalendar_HitTestInfo;
        }

        public static implicit operator MonthCalendar_HitTestInfo(System.Windows.Forms.MonthCalendar.HitTestInfo monthCalendar_HitTestInfo)
        {
            if (monthCalendar_HitTestInfo != null)
            {
                return new MonthCalendar_HitTestInfo(monthCalendar_HitTestInfo);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the held instance itself, so converting a HitTestInfo to the wrapper and back
        /// yields the same object.
        /// </summary>
        public static implicit operator System.Windows.Forms.MonthCalendar.HitTestInfo(MonthCalendar_HitTestInfo monthCalendar_HitTestInfo)
        {
            if (monthCalendar_HitTestInfo != null)
            {
                return monthCalendar_HitTestInfo._HitTestInfo;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is not a HitTestInfo.
        /// </summary>
        public static implicit operator MonthCalendar_HitTestInfo(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new MonthCalendar_HitTestInfo((System.Windows.Forms.MonthCalendar.HitTestInfo)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(MonthCalendar_HitTestInfo monthCalendar_HitTestInfo)
        {
            if (monthCalendar_HitTestInfo != null)
            {
                return ClrUtils.AsClrObject(monthCalendar_HitTestInfo._HitTestInfo);
            }
            else
            {
                return null;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Drawing.Point Point
        {
            get
            {
                // The System.Drawing.Point from the hit test is turned into the library's own
                // Point by this cast, so hosts never receive the raw struct.
                return (VallaRel.Drawing.Point)_HitTestInfo.Point;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public System.Windows.Forms.MonthCalendar.HitArea HitArea
        {
            get
            {
                return _HitTestInfo.HitArea;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public DateTime Time
        {
            get
            {
                return _HitTestInfo.Time;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            // Returns the default object text, the wrapper's full type name, not any description
            // of the hit-test result.
            return base.ToString();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, and the answer comes from the
            // held instance's own Equals, matching GetHashCode below, which also uses the held
            // instance.
            return _HitTestInfo.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _HitTestInfo.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return _HitTestInfo.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Type GetType()
        {
            // Hides object.GetType and reports the held HitTestInfo's runtime type, while
            // GetWrappedType below reports this wrapper's own type.
            return _HitTestInfo.GetType();
        }


        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            // Gives out the held instance without copying, so the caller and this wrapper share
            // one object.
            return _HitTestInfo;
        }

        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_HitTestInfo);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_HitTestInfo);
        }
    }
}
