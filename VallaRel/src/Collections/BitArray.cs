/*
 * Wraps a System.Collections.BitArray so late-bound callers can read, set and combine bits through
 * one object whose members each carry a COM dispatch id. All state lives in the single wrapped
 * array. Every constructor creates or adopts it, every member forwards to it, and the implicit
 * conversions move between the wrapper, the framework type and ClrObject. Results that are
 * themselves bit arrays come back rewrapped, while Unwrap, AsPointer and AsClrObject hand out the
 * raw instance for other parts of the library.
 */
using VallaRel.Common;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VallaRel.Collections
{
    public class BitArray
      : IClrObject
    {
        #region Private Data

        /// <summary>
        /// This is the only state, and every member reads or writes this instance. Anyone who gets
        /// it through Unwrap or the implicit conversion shares it, so a change made on either side
        /// is seen on the other.
        /// </summary>
        private System.Collections.BitArray _BitArray;
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region Public Methods

        public BitArray(System.Collections.BitArray bitArray)
        {
            // Adopts the given array without copying, so the wrapper and the caller keep using one
            // instance. A null argument is stored as is and only fails with NullReferenceException
            // when a member first dereferences it.
            _BitArray = bitArray;
        }

        ///////////////////////////////////////////////////////////////////////

        public BitArray(int length, bool defaultValue)
        {
            // Every one of the length bits starts as defaultValue. A negative length makes the
            // framework constructor throw ArgumentOutOfRangeException.
            _BitArray = new System.Collections.BitArray(length, defaultValue);
        }

        ///////////////////////////////////////////////////////////////////////

        public BitArray(int length)
        {
            // All bits start false.
            _BitArray = new System.Collections.BitArray(length);
        }

        ///////////////////////////////////////////////////////////////////////

        public BitArray(ByteArray bytes)
        {
            // Each byte supplies eight bits, least significant first. For example, a single byte
            // 0x05 gives length 8 with bits 0 and 2 set.
            _BitArray = new System.Collections.BitArray((byte[])bytes);
        }

        ///////////////////////////////////////////////////////////////////////

        public BitArray(BooleanArray values)
        {
            // Gives one bit per bool in the same order, so Length equals the array length.
            _BitArray = new System.Collections.BitArray((bool[])values);
        }

        ///////////////////////////////////////////////////////////////////////

        public BitArray(Int32Array values)
        {
            // Each int supplies 32 bits, least significant first, so two ints give length 64.
            _BitArray = new System.Collections.BitArray((int[])values);
        }

        ///////////////////////////////////////////////////////////////////////

        public BitArray(BitArray bits)
        {
            // The cast yields the other wrapper's underlying array, and the framework constructor
            // copies its bits, so later changes to either object do not affect the other. A null
            // argument turns into a null array, and the constructor then throws
            // ArgumentNullException.
            _BitArray = new System.Collections.BitArray(
                (System.Collections.BitArray)bits);
        }

        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region Explicit Conversion Operators

        public static implicit operator BitArray(
            System.Collections.BitArray bitArray /* in */
            )
        {
            // Null maps to null. Otherwise each conversion makes a new wrapper around the same
            // array, so two conversions of one array give distinct wrappers that share all bits.
            return (bitArray != null) ? new BitArray(bitArray) : null;
        }

        ///////////////////////////////////////////////////////////////////////

        public static implicit operator System.Collections.BitArray(
            BitArray bitArray /* in */
            )
        {
            // Returns the wrapped instance itself, not a copy.
            return (bitArray != null) ? bitArray._BitArray : null;
        }

        ///////////////////////////////////////////////////////////////////////

        public static implicit operator BitArray(
            ClrObject rObject /* in */
            )
        {
            // The unwrapped object is cast directly, so anything other than a
            // System.Collections.BitArray raises InvalidCastException here.
            return (rObject != null) ? new BitArray(
                (System.Collections.BitArray)ClrUtils.UnwrapObject(
                rObject)) : null;
        }

        ///////////////////////////////////////////////////////////////////////

        public static implicit operator ClrObject(
            BitArray bitArray /* in */
            )
        {
            // Exposes the wrapped array, not this wrapper, as the ClrObject.
            return (bitArray != null) ? ClrUtils.AsClrObject(
                bitArray._BitArray) : null;
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region IBitArray Members

        [DispId(0)]
        public bool this[int index]
        {
            // The index must lie in 0 to Length - 1; otherwise the framework throws
            // ArgumentOutOfRangeException.
            get { return _BitArray[index]; }
            set { _BitArray[index] = value; }
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(1)]
        public int Length
        {
            get { return _BitArray.Length; }
            // Growing pads the new positions with false, and shrinking drops the highest bits. For
            // example, setting Length from 8 to 4 keeps bits 0 to 3.
            set { _BitArray.Length = value; }
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(2)]
        public int Count
        {
            // For a bit array this is always the same number as Length.
            get { return _BitArray.Count; }
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(3)]
        public object SyncRoot
        {
            get { return _BitArray.SyncRoot; }
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(4)]
        public ClrObject SyncRoot_
        {
            // Returns the same lock object as SyncRoot, wrapped for callers that work in
            // ClrObject.
            get { return ClrUtils.AsClrObject(_BitArray.SyncRoot); }
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(5)]
        public bool IsReadOnly
        {
            get { return _BitArray.IsReadOnly; }
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(6)]
        public bool IsSynchronized
        {
            get { return _BitArray.IsSynchronized; }
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region Method Specific Overloads

        [DispId(7)]
        public bool Get(
            int index /* in */
            )
        {
            // Follows the same bounds rule as the indexer.
            return _BitArray.Get(
                index
            );
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(8)]
        public void Set(
            int index, /* in */
            bool value /* in */
            )
        {
            _BitArray.Set(
                index, value
            );
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(9)]
        public void SetAll(
            bool value /* in */
            )
        {
            // Overwrites every bit and leaves Length unchanged.
            _BitArray.SetAll(
                value
            );
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(10)]
        public BitArray And(
            BitArray value /* in */
            )
        {
            // The framework And changes the wrapped array in place and returns that same array,
            // which the cast wraps anew, so this object and the result share the combined bits.
            // Both arrays must have equal Length, or ArgumentException is thrown. Example: 1100
            // And 1010 leaves 1000 in this array.
            return (BitArray)_BitArray.And(
                (System.Collections.BitArray)value
            );
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(11)]
        public BitArray Or(
            BitArray value /* in */
            )
        {
            // Also works in place on this array, with the same equal-length rule. Example: 1100 Or
            // 1010 gives 1110.
            return (BitArray)_BitArray.Or(
                (System.Collections.BitArray)value
            );
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(12)]
        public BitArray Xor(
            BitArray value /* in */
            )
        {
            // Works in place as well. Example: 1100 Xor 1010 gives 0110.
            return (BitArray)_BitArray.Xor(
                (System.Collections.BitArray)value
            );
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(13)]
        public BitArray Not()
        {
            // Inverts every bit of this array in place and returns a new wrapper around it.
            // Example: 1100 becomes 0011.
            return (BitArray)_BitArray.Not(
            );
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(14)]
        public void CopyTo(
            Array array, /* in */
            int index    /* in */
            )
        {
            _BitArray.CopyTo((System.Array)array, index);
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(15)]
        public object Clone()
        {
            // Returns the raw framework copy rather than a wrapper; Clone_ gives the same kind of
            // copy as a ClrObject.
            return _BitArray.Clone();
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(16)]
        public ClrObject Clone_()
        {
            return ClrUtils.AsClrObject(_BitArray.Clone());
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(17)]
        public IEnumerator GetEnumerator()
        {
            // The framework enumerator walks the bits from index 0 and throws
            // InvalidOperationException if the array is changed during enumeration.
            return ClrUtils.Wrap<IEnumerator>(_BitArray.GetEnumerator());
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(18)]
        public override string ToString()
        {
            return _BitArray.ToString();
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(19)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped array's Equals against the unwrapped argument.
            // For a framework bit array that is reference equality, so two arrays holding the same
            // bits are not equal unless they are the same instance.
            return _BitArray.Equals(ClrUtils.UnwrapObject(obj));
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(20)]
        public bool Equals(ClrObject obj)
        {
            return _BitArray.Equals(ClrUtils.UnwrapObject(obj));
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(21)]
        public override int GetHashCode()
        {
            // Taken from the wrapped array so that it stays consistent with Equals.
            return _BitArray.GetHashCode();
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region System.Collections.ICollection Members

        [DispId(22)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_BitArray);
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region System.Collections.IEnumerable Members

        [DispId(23)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_BitArray);
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region System.ICloneable Members

        [DispId(24)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_BitArray);
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region Type Methods

        [DispId(25)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the runtime type of the wrapped array.
            return (Type)_BitArray.GetType();
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(26)]
        public Type GetWrappedType()
        {
            // base.GetType gives the runtime type of this wrapper class itself, not of the wrapped
            // array.
            return (Type)base.GetType();
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region IAnything Members

        [DispId(27)]
        public object Unwrap()
        {
            // Hands out the live array, not a copy.
            return _BitArray;
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(28)]
        public IntPtr AsPointer()
        {
            // Passes the wrapped array, not this wrapper, to ClrUtils.
            return ClrUtils.AsPointer(_BitArray);
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(29)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BitArray);
        }
        #endregion
    }
}
