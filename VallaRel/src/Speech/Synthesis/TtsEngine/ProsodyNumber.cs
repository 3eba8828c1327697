/*
 * Wraps a System.Speech prosody value so that late-bound callers can use it through the DispId
 * numbers: they can read it, compare it and turn it back into the framework value. Implicit
 * conversions move between the wrapper, the framework struct and ClrObject. Each read-only member
 * forwards to the struct the wrapper holds. Because that struct is a value type, each wrapper
 * keeps its own copy.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;

using CN = System.Speech.Synthesis.TtsEngine;

namespace VallaRel.Speech.Synthesis.TtsEngine
{
    public class ProsodyNumber : IClrObject
    {
        private CN.ProsodyNumber _ProsodyNumber;


        public ProsodyNumber(CN.ProsodyNumber prosodyNumber) => _ProsodyNumber = prosodyNumber;

        public ProsodyNumber(int ssmlAttributeId) => _ProsodyNumber = new CN.ProsodyNumber(ssmlAttributeId);

        public ProsodyNumber(float number) => _ProsodyNumber = new CN.ProsodyNumber(number);


        public static implicit operator ProsodyNumber(CN.ProsodyNumber prosodyNumber) => new ProsodyNumber(prosodyNumber);

        /// <summary>
        /// A null wrapper yields default(CN.ProsodyNumber) instead of throwing.
        /// </summary>
        public static implicit operator CN.ProsodyNumber(ProsodyNumber prosodyNumber) => prosodyNumber == null ? default(CN.ProsodyNumber) : prosodyNumber._ProsodyNumber;

        public static implicit operator ProsodyNumber(ClrObject rObject) => rObject == (ClrObject)null ? null : new ProsodyNumber((CN.ProsodyNumber)ClrUtils.UnwrapObject(rObject));

        public static implicit operator ClrObject(ProsodyNumber prosodyNumber) => prosodyNumber == null ? null : ClrUtils.AsClrObject(prosodyNumber._ProsodyNumber);


        [DispId(0)]
        public int SsmlAttributeId => _ProsodyNumber.SsmlAttributeId;

        [DispId(1)]
        public bool IsNumberPercent => _ProsodyNumber.IsNumberPercent;

        [DispId(2)]
        public float Number => _ProsodyNumber.Number;

        [DispId(3)]
        public CN.ProsodyUnit Unit => _ProsodyNumber.Unit;

        /// <summary>
        /// The other wrapper goes through the conversion above, so a null argument is compared as
        /// the default struct and matches a wrapper holding that default.
        /// </summary>
        [DispId(4)]
        public bool Equals(ProsodyNumber other) => _ProsodyNumber.Equals((CN.ProsodyNumber)other);

        [DispId(5)]
        public override bool Equals(object obj) => _ProsodyNumber.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(6)]
        public bool Equals(ClrObject obj) => _ProsodyNumber.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(7)]
        public override int GetHashCode() => _ProsodyNumber.GetHashCode();

        [DispId(8)]
        public override string ToString() => _ProsodyNumber.ToString();


        [DispId(9)]
        public ValueType AsValueType() => ClrUtils.Wrap<ValueType>(_ProsodyNumber);

        /// <summary>
        /// Hides object.GetType to report the wrapped struct's type, converted to VallaRel.Type,
        /// while GetWrappedType returns the wrapper class's own runtime type.
        /// </summary>
        [DispId(10)]
        public new VallaRel.Type GetType() => _ProsodyNumber.GetType();

        [DispId(11)]
        public System.Type GetWrappedType() => base.GetType();

        /// <summary>
        /// Boxing copies the struct, so changes made through the returned object do not reach this
        /// wrapper.
        /// </summary>
        [DispId(12)]
        public object Unwrap() => _ProsodyNumber;

        [DispId(13)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_ProsodyNumber);

        [DispId(14)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_ProsodyNumber);
    }


    public class ProsodyNumberHelper
    {
        /// <summary>
        /// Always yields int.MaxValue, as an instance property that carries a DispId.
        /// </summary>
        [DispId(0)]
        public int AbsoluteNumber => int.MaxValue;
    }
}
