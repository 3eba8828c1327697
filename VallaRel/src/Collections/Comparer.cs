/*
 * Wraps a System.Collections.Comparer so late-bound callers can order arbitrary values under the
 * rules of a specific culture. A wrapper either adopts an existing framework comparer or builds
 * one from a culture. It then forwards Compare, serialization and equality to that comparer,
 * unwrapping any arguments through ClrUtils first. Implicit conversions move between the wrapper,
 * the framework type and ClrObject, and the comparer helper hands out the framework's stock
 * comparers through them.
 */
using VallaRel.Common;
using VallaRel.Globalization;
using VallaRel.Runtime.Serialization;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VallaRel.Collections
{
    public class Comparer
      : IClrObject
    {
        #region Private Data

        /// <summary>
        /// Holds the culture-bound comparer that every call forwards to.
        /// </summary>
        private System.Collections.Comparer _Comparer;
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region Public Methods

        public Comparer(System.Collections.Comparer comparer)
        {
            // Adopts the instance without copying it.
            _Comparer = comparer;
        }

        ///////////////////////////////////////////////////////////////////////

        public Comparer(CultureInfo culture)
        {
            // If the culture is null after conversion, the framework throws ArgumentNullException.
            _Comparer = new System.Collections.Comparer(
                (System.Globalization.CultureInfo)culture);
        }

        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region Explicit Conversion Operators

        public static implicit operator Comparer(
            System.Collections.Comparer comparer /* in */
            )
        {
            // Null maps to null. Otherwise each conversion makes a new wrapper over the same
            // comparer.
            return (comparer != null) ? new Comparer(comparer) : null;
        }

        ///////////////////////////////////////////////////////////////////////

        public static implicit operator System.Collections.Comparer(
            Comparer comparer /* in */
            )
        {
            return (comparer != null) ? comparer._Comparer : null;
        }

        ///////////////////////////////////////////////////////////////////////

        public static implicit operator Comparer(
            ClrObject rObject /* in */
            )
        {
            // Throws InvalidCastException when the unwrapped object is not a framework comparer.
            return (rObject != null) ? new Comparer(
                (System.Collections.Comparer)ClrUtils.UnwrapObject(rObject)) : null;
        }

        ///////////////////////////////////////////////////////////////////////

        public static implicit operator ClrObject(
            Comparer comparer /* in */
            )
        {
            return (comparer != null) ? ClrUtils.AsClrObject(
                comparer._Comparer) : null;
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
            // After unwrapping, the framework returns 0 for the same reference and treats null as
            // less than any value. It compares two strings by the culture's rules; otherwise it
            // uses IComparable on a, or on b with the sign reversed, and throws ArgumentException
            // if neither implements it. Example: Compare(3, 5) is negative, and Compare(null, 5)
            // is -1.
            return _Comparer.Compare(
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
            // Applies the same rules as the object overload to ClrObject arguments.
            return _Comparer.Compare(
                ClrUtils.UnwrapObject(a),
                ClrUtils.UnwrapObject(b)
            );
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(2)]
        public void GetObjectData(
            SerializationInfo info,   /* in */
            StreamingContext context  /* in */
            )
        {
            // Both arguments are converted to their framework types before the call. A null info
            // makes the framework throw ArgumentNullException.
            _Comparer.GetObjectData(
                (System.Runtime.Serialization.SerializationInfo)info,
                (System.Runtime.Serialization.StreamingContext)context); /* throw */
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(3)]
        public override string ToString()
        {
            return _Comparer.ToString();
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // Equality and the hash code both come from the wrapped comparer, so they stay
            // consistent with each other.
            return _Comparer.Equals(ClrUtils.UnwrapObject(obj));
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _Comparer.Equals(ClrUtils.UnwrapObject(obj));
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(6)]
        public override int GetHashCode()
        {
            return _Comparer.GetHashCode();
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region System.Collections.IComparer Members

        [DispId(7)]
        public IComparer AsIComparer()
        {
            return ClrUtils.Wrap<IComparer>(_Comparer);
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region System.ISerializable Members

        [DispId(8)]
        public ISerializable AsISerializable()
        {
            // Wraps the underlying comparer, not this wrapper, as the ISerializable view.
            return ClrUtils.Wrap<ISerializable>(_Comparer);
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region Type Methods

        [DispId(9)]
        public new Type GetType()
        {
            // Reports the wrapped comparer's runtime type, while GetWrappedType below reports this
            // wrapper class.
            return (Type)_Comparer.GetType();
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region IAnything Members

        [DispId(11)]
        public object Unwrap()
        {
            // Returns the live comparer.
            return _Comparer;
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Comparer);
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Comparer);
        }
        #endregion
    }
}
