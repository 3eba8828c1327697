/*
 * Wraps a System.Reflection.Emit.OpCode value in a class so it can travel as a reference through
 * ClrObject conversions and the DispId-numbered members. The struct is held as a copy in _OpCode.
 * The exported members read its properties or defer to its Equals, GetHashCode and ToString.
 */
using System;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Reflection.Emit
{
    public class OpCode : IClrObject
	{
        /// <summary>
        /// Holds a copy of the struct, set only by the constructor.
        /// </summary>
        private System.Reflection.Emit.OpCode _OpCode;

        public OpCode(System.Reflection.Emit.OpCode opCode) => _OpCode = opCode;

        #region Operators

        public static implicit operator OpCode(System.Reflection.Emit.OpCode opCode)
        {
            return new OpCode(opCode);
        }

        public static implicit operator System.Reflection.Emit.OpCode(OpCode opCode)
        {
            // A null wrapper converts to a default OpCode struct instead of throwing, so
            // Equals(OpCode) with null compares against that default.
            return opCode == null ? new System.Reflection.Emit.OpCode() : opCode._OpCode;
        }

        public static implicit operator OpCode(ClrObject rObject)
        {
            // Unboxes the unwrapped object to OpCode; anything else throws InvalidCastException.
            return rObject == (ClrObject)null ? null : new OpCode((System.Reflection.Emit.OpCode)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(OpCode opCode)
        {
            // Unlike the array wrapper, this wraps the OpCode value itself rather than this
            // wrapper object.
            return opCode == null ? null : ClrUtils.AsClrObject(opCode._OpCode);
        }

        #endregion

        #region Exported Methods

        [DispId(0)]
        public System.Reflection.Emit.OperandType OperandType => _OpCode.OperandType;

        [DispId(1)]
        public System.Reflection.Emit.FlowControl FlowControl => _OpCode.FlowControl;

        [DispId(2)]
        public System.Reflection.Emit.OpCodeType OpCodeType => _OpCode.OpCodeType;

        [DispId(3)]
        public System.Reflection.Emit.StackBehaviour StackBehaviourPop => _OpCode.StackBehaviourPop;

        [DispId(4)]
        public System.Reflection.Emit.StackBehaviour StackBehaviourPush => _OpCode.StackBehaviourPush;

        [DispId(5)]
        public int Size => _OpCode.Size;

        [DispId(6)]
        public short Value => _OpCode.Value;

        [DispId(7)]
        public string Name => _OpCode.Name;

        [DispId(8)]
        public override bool Equals(object obj) => _OpCode.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(9)]
        public bool Equals(ClrObject obj) => _OpCode.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(10)]
        public bool Equals(OpCode obj) => _OpCode.Equals((System.Reflection.Emit.OpCode)obj);

        [DispId(11)]
        public override int GetHashCode() => _OpCode.GetHashCode();

        [DispId(12)]
        public override string ToString() => _OpCode.ToString();
        #endregion

        #region IClrObject

        [DispId(13)]
        public ValueType AsValueType() => ClrUtils.Wrap<ValueType>(_OpCode);

        /// <summary>
        /// Returns the type of the boxed struct, while GetWrappedType returns this wrapper's class.
        /// </summary>
        [DispId(14)]
        public new Type GetType() => (Type)((object)_OpCode).GetType();

        [DispId(15)]
        public Type GetWrappedType() => (Type)base.GetType();

        [DispId(16)]
        public new object Unwrap() => _OpCode;

        [DispId(17)]
        public new IntPtr AsPointer() => ClrUtils.AsPointer(_OpCode);

        [DispId(18)]
        public new ClrObject AsClrObject() => ClrUtils.AsClrObject(_OpCode);

        #endregion

    }
}
