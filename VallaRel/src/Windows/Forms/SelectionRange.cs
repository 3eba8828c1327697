/*
 * Wraps a System.Windows.Forms.SelectionRange, a start and end date pair, in a class that
 * implements IClrObject and exposes its members to late-bound COM callers. All state lives in the
 * single inner instance in _SelectionRange; Start, End, Equals, GetHashCode and the unwrap helpers
 * forward to it. Implicit conversions move values between this wrapper, the Forms type and
 * ClrObject, mapping null to null, so callers can pass any of the three forms where another is
 * expected.
 */
using System;
using VallaRel.Common;
using VallaRel.Drawing;

namespace VallaRel.Windows.Forms
{
    public class SelectionRange : IClrObject
    {
        /// <summary>
        /// Only field; the first constructor stores the given reference without copying, so changes
        /// made through Start or End are seen by anyone else holding that same inner instance.
        /// </summary>
        System.Windows.Forms.SelectionRange _SelectionRange = null;

        public SelectionRange(System.Windows.Forms.SelectionRange selectionRange)
        {
            _SelectionRange = selectionRange;
        }

        public SelectionRange()
        {
            _SelectionRange = new System.Windows.Forms.SelectionRange();
        }

        public SelectionRange(DateTime lower, DateTime upper)
        {
            _SelectionRange = new System.Windows.Forms.SelectionRange(lower, upper);
        }

        public SelectionRange(SelectionRange range)
        {
            // Turns range into its inner type through the implicit operator below, then builds a
            // new Forms range from it, so this wrapper does not share the argument's inner
            // instance.
            _SelectionRange = new System.Windows.Forms.SelectionRange((System.Windows.Forms.SelectionRange)range);
        }

        public static implicit operator SelectionRange(System.Windows.Forms.SelectionRange selectionRange)
        {
            if (selectionRange != null)
            {
                // Each conversion makes a new wrapper around the same inner object, so two
                // conversions of one range give two wrappers that share state.
                return new SelectionRange(selectionRange);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.Windows.Forms.SelectionRange(SelectionRange selectionRange)
        {
            if (selectionRange != null)
            {
                return selectionRange._SelectionRange;
            }
            else
            {
                return null;
            }
        }

        public static implicit operator SelectionRange(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Casting the unwrapped value means an object that isn't a Forms SelectionRange
                // throws InvalidCastException here.
                return new SelectionRange((System.Windows.Forms.SelectionRange)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(SelectionRange selectionRange)
        {
            if (selectionRange != null)
            {
                return ClrUtils.AsClrObject(selectionRange._SelectionRange);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// DispId values 0 to 10 fix each member's dispatch number for late-bound COM callers, so
        /// renumbering them changes what those callers invoke.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DateTime End
        {
            get
            {
                return _SelectionRange.End;
            }
            set
            {
                _SelectionRange.End = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public DateTime Start
        {
            get
            {
                return _SelectionRange.Start;
            }
            set
            {
                _SelectionRange.Start = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString()
        {
            return base.ToString();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // The comparison uses the inner range's Equals on whatever ClrUtils.UnwrapObject
            // yields, not this wrapper's identity.
            return _SelectionRange.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _SelectionRange.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            // Taken from the inner range, consistent with both Equals overloads, which also defer
            // to it.
            return _SelectionRange.GetHashCode();
        }

        /// <summary>
        /// Returns the inner range's type, while GetWrappedType calls base.GetType and so returns
        /// this wrapper class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetType()
        {
            return _SelectionRange.GetType();
        }


        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        {
            return _SelectionRange;
        }

        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_SelectionRange);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_SelectionRange);
        }
    }
}
