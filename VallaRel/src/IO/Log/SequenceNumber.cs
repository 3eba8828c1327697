/*
 * Wraps a System.IO.Log sequence number for COM clients by holding a copy of the library struct
 * and forwarding comparison, equality, byte extraction and formatting to it. A wrapper can be
 * built from the struct or from a ByteArray of its bytes. Implicit conversions move between the
 * wrapper, the struct and ClrObject.
 */
namespace VallaRel.IO.Log
{
    using System;
    using System.Data;
    using System.IO.Log;
    using System.Runtime.InteropServices;
    using System.Text;
    using VallaRel.Common;
    using ClrObject = VallaRel.ClrObject;

    [ComVisible(true)]
    [Guid(Guids.SequenceNumberGuid)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SequenceNumber : IClrObject
    {
        #region Private Variables

        /// <summary>
        /// This is a struct field, so the wrapper owns its own copy, and later changes to the value
        /// it was built from never reach it.
        /// </summary>
        System.IO.Log.SequenceNumber _SequenceNumber;

        #endregion

        #region Constructors

        public SequenceNumber(System.IO.Log.SequenceNumber sequenceNumber)
        {
            _SequenceNumber = sequenceNumber;
        }

        public SequenceNumber(ByteArray sequenceNumber)
        {
            _SequenceNumber = new System.IO.Log.SequenceNumber((byte[])sequenceNumber);
        }


        #endregion

        #region Public Conversion Operators

        /// <summary>
        /// No null check is needed because the source is a struct, so every conversion produces a
        /// new wrapper.
        /// </summary>
        public static implicit operator SequenceNumber(System.IO.Log.SequenceNumber sequenceNumber)
        {
            return new SequenceNumber(sequenceNumber);
        }

        public static implicit operator System.IO.Log.SequenceNumber(SequenceNumber sequenceNumber)
        {
            // A null wrapper becomes default(SequenceNumber) instead of throwing, and CompareTo
            // and Equals below receive that value when they are passed null.
            return sequenceNumber == null ? default(System.IO.Log.SequenceNumber) : sequenceNumber._SequenceNumber;
        }

        public static implicit operator SequenceNumber(ClrObject rObject)
        {
            return rObject != null ? new SequenceNumber((System.IO.Log.SequenceNumber)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(SequenceNumber sequenceNumber)
        {
            return sequenceNumber == null ? null : ClrUtils.AsClrObject(sequenceNumber._SequenceNumber);
        }

        #endregion

        #region Public Shadow Methods

        /// <summary>
        /// The wrapper argument goes through the implicit conversion above, so CompareTo(null)
        /// compares against default(SequenceNumber) instead of failing.
        /// </summary>
        [DispId(0)]
        public int CompareTo(SequenceNumber other) => _SequenceNumber.CompareTo(other);

        [DispId(1)]
        public bool Equals(SequenceNumber other) => _SequenceNumber.Equals(other);

        [DispId(2)]
        public override bool Equals(object other) => _SequenceNumber.Equals(ClrUtils.UnwrapObject(other));

        [DispId(3)]
        public bool Equals(ClrObject other) => _SequenceNumber.Equals(ClrUtils.UnwrapObject(other));

        [DispId(4)]
        public ByteArray GetBytes() => _SequenceNumber.GetBytes();

        [DispId(5)]
        public override int GetHashCode() => _SequenceNumber.GetHashCode();

        [DispId(6)]
        public override string ToString() => _SequenceNumber.ToString();

        #endregion

        #region IClrObject Members

        /// <summary>
        /// Hands the sequence number to other wrappers as a ValueType wrapper, for callers that
        /// need it as a value-type object.
        /// </summary>
        [DispId(7)]
        public ValueType AsValueType() => ClrUtils.Wrap<ValueType>(_SequenceNumber);

        [DispId(8)]
        public new VallaRel.Type GetType() => _SequenceNumber.GetType();

        [DispId(9)]
        public Type GetWrappedType() => base.GetType();

        /// <summary>
        /// Returns the struct as object, so each call boxes a fresh copy, and changing that box
        /// does not change this wrapper.
        /// </summary>
        [DispId(10)]
        public new object Unwrap() => _SequenceNumber;

        [DispId(11)]
        public new VallaRel.IntPtr AsPointer() => ClrUtils.AsPointer(_SequenceNumber);

        [DispId(12)]
        public new ClrObject AsClrObject() => ClrUtils.AsClrObject(_SequenceNumber);

        #endregion
    }
}
