/*
 * Wraps a System.Collections.CaseInsensitiveComparer so late-bound callers can compare values
 * without regard to letter case under a chosen culture. The constructors build or adopt the single
 * wrapped comparer. Every comparison, equality and type query forwards to it, with arguments
 * passed through ClrUtils.UnwrapObject first. Implicit conversions move between the wrapper, the
 * framework type and ClrObject, and the helper class returns its Default and DefaultInvariant
 * values through them.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Globalization;

namespace VallaRel.Collections
{
    public class CaseInsensitiveComparer
      : IClrObject
    {
        #region Private Data

        /// <summary>
        /// All behaviour comes from this comparer, whose culture is fixed when it is created.
        /// </summary>
        private System.Collections.CaseInsensitiveComparer _CaseInsensitiveComparer;
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region Public Methods

        public CaseInsensitiveComparer(System.Collections.CaseInsensitiveComparer caseInsensitiveComparer)
        {
            // Adopts the given comparer without copying it.
            _CaseInsensitiveComparer = caseInsensitiveComparer;
        }

        ///////////////////////////////////////////////////////////////////////

        public CaseInsensitiveComparer(CultureInfo culture)
        {
            // If the converted culture is null, the framework constructor throws
            // ArgumentNullException.
            _CaseInsensitiveComparer = new System.Collections.CaseInsensitiveComparer(
                (System.Globalization.CultureInfo)culture);
        }

        ///////////////////////////////////////////////////////////////////////

        public CaseInsensitiveComparer()
        {
            // Uses the thread's current culture as it is at construction time, so later culture
            // changes on the thread do not affect this comparer.
            _CaseInsensitiveComparer = new System.Collections.CaseInsensitiveComparer();
        }

        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region Explicit Conversion Operators

        public static implicit operator CaseInsensitiveComparer(
            System.Collections.CaseInsensitiveComparer caseInsensitiveComparer /* in */
            )
        {
            // Null stays null. Otherwise each conversion builds a new wrapper around the same
            // comparer.
            return (caseInsensitiveComparer != null) ? new CaseInsensitiveComparer(caseInsensitiveComparer) : null;
        }

        ///////////////////////////////////////////////////////////////////////

        public static implicit operator System.Collections.CaseInsensitiveComparer(
            CaseInsensitiveComparer caseInsensitiveComparer /* in */
            )
        {
            return (caseInsensitiveComparer != null) ? caseInsensitiveComparer._CaseInsensitiveComparer : null;
        }

        ///////////////////////////////////////////////////////////////////////

        public static implicit operator CaseInsensitiveComparer(
            ClrObject rObject /* in */
            )
        {
            // If the unwrapped object is not a framework case-insensitive comparer, the direct
            // cast raises InvalidCastException.
            return (rObject != null) ? new CaseInsensitiveComparer(
                (System.Collections.CaseInsensitiveComparer)ClrUtils.UnwrapObject(
                rObject)) : null;
        }

        ///////////////////////////////////////////////////////////////////////

        public static implicit operator ClrObject(
            CaseInsensitiveComparer caseInsensitiveComparer /* in */
            )
        {
            return (caseInsensitiveComparer != null) ? ClrUtils.AsClrObject(
                caseInsensitiveComparer._CaseInsensitiveComparer) : null;
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region Method Specific Overloads

        [DispId(0)]
        public int Compare(
            object a, /* in */
            object b  /* in */
            )
        {
            // Both arguments go through ClrUtils.UnwrapObject before the framework call. Two
            // strings are compared ignoring case under the comparer's culture, so Compare("abc",
            // "ABC") returns 0. Any other pair falls back to the framework's default comparer,
            // where null sorts before any value.
            return _CaseInsensitiveComparer.Compare(
                ClrUtils.UnwrapObject(a),
                ClrUtils.UnwrapObject(b)
            );
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(1)]
        public int Compare(
            ClrObject a, /* in */
            ClrObject b  /* in */
            )
        {
            // Gives ClrObject arguments the same unwrapping and comparison path as the object
            // overload.
            return _CaseInsensitiveComparer.Compare(
                ClrUtils.UnwrapObject(a),
                ClrUtils.UnwrapObject(b)
            );
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(2)]
        public override string ToString()
        {
            return _CaseInsensitiveComparer.ToString();
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Compares the wrapped comparer, not this wrapper, with the unwrapped argument, and
            // GetHashCode below also comes from it, so the two stay consistent.
            return _CaseInsensitiveComparer.Equals(ClrUtils.UnwrapObject(obj));
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _CaseInsensitiveComparer.Equals(ClrUtils.UnwrapObject(obj));
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(5)]
        public override int GetHashCode()
        {
            return _CaseInsensitiveComparer.GetHashCode();
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region System.Collections.IComparer Members

        [DispId(6)]
        public IComparer AsIComparer()
        {
            // Exposes the wrapped comparer, not this wrapper, as the IComparer view.
            return ClrUtils.Wrap<IComparer>(_CaseInsensitiveComparer);
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region Type Methods

        [DispId(7)]
        public new Type GetType()
        {
            // Reports the wrapped comparer's runtime type, while GetWrappedType below reports this
            // wrapper class instead.
            return (Type)_CaseInsensitiveComparer.GetType();
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region IAnything Members

        [DispId(9)]
        public object Unwrap()
        {
            // Returns the live comparer.
            return _CaseInsensitiveComparer;
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CaseInsensitiveComparer);
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CaseInsensitiveComparer);
        }
        #endregion
    }
}
