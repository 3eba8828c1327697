/*
 * Wraps a System.ServiceModel.FaultCode for COM callers: its constructors mirror the System ones,
 * and its read-only properties forward to a single private instance. Subcodes form a chain.
 * Constructors accept a wrapper subcode and unwrap it through the implicit operator before it
 * reaches the System constructor, and SubCode wraps the stored one back on each read.
 */
using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using VallaRel.Common;
namespace VallaRel.ServiceModel
{
    [ClassInterface(ClassInterfaceType.None), Guid("86C893A8-A30C-4224-90E7-1704267F50E2"), ClrObjectTypeCode(0x16460BD2), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class FaultCode : IClrObject
    {
        private System.ServiceModel.FaultCode _FaultCode;
        public FaultCode(System.ServiceModel.FaultCode faultCode)
        {
            _FaultCode = faultCode;
        }

        public FaultCode(string name)
        {
            _FaultCode =new System.ServiceModel.FaultCode(name);
        }

        /// <summary>
        /// A null subCode converts to null through the implicit operator and reaches the System
        /// constructor as null.
        /// </summary>
        public FaultCode(string name, FaultCode subCode)
        {
            _FaultCode =new System.ServiceModel.FaultCode(name, subCode);
        }

        public FaultCode(string name, string ns)
        {
            _FaultCode =new System.ServiceModel.FaultCode(name, ns);
        }

        public FaultCode(string name, string ns, FaultCode subCode)
        {
            _FaultCode =new System.ServiceModel.FaultCode(name, ns, subCode);
        }

        /// <summary>
        /// Null in gives null out, and a non-null code always gets a new wrapper, so compare
        /// results with Equals, not by reference.
        /// </summary>
        public static implicit operator FaultCode(System.ServiceModel.FaultCode faultCode) => faultCode != null? new  FaultCode(faultCode): null;
        public static implicit operator System.ServiceModel.FaultCode ( FaultCode faultCode) => faultCode?._FaultCode;
        public static implicit operator FaultCode(ClrObject rObject) => rObject != null? new FaultCode((System.ServiceModel.FaultCode) rObject.UnwrapObject()): null;
        public static implicit operator ClrObject(FaultCode faultCode) => faultCode?._FaultCode.AsClrObject();

        [DispId(0)]
        public bool IsPredefinedFault => _FaultCode.IsPredefinedFault;
        [DispId(1)]
        public bool IsSenderFault => _FaultCode.IsSenderFault;
        [DispId(2)]
        public bool IsReceiverFault => _FaultCode.IsReceiverFault;
        [DispId(3)]
        public string Namespace => _FaultCode.Namespace;
        [DispId(4)]
        public string Name => _FaultCode.Name;
        /// <summary>
        /// Walk a subcode chain by reading SubCode repeatedly until it returns null; each read
        /// creates a new wrapper.
        /// </summary>
        [DispId(5)]
        public FaultCode SubCode => _FaultCode.SubCode;
        [DispId(6)]
        public override string ToString() => _FaultCode.ToString();
        [DispId(7)]
        public override bool Equals(object obj) => _FaultCode.Equals(obj.UnwrapObject());
        [DispId(8)]
        public bool Equals(ClrObject obj) => _FaultCode.Equals(obj.UnwrapObject());
        [DispId(9)]
        public override int GetHashCode() => _FaultCode.GetHashCode();
        /// <summary>
        /// Hides object.GetType so callers see the wrapped code's type; GetWrappedType gives the
        /// wrapper class.
        /// </summary>
        [DispId(10)]
        public new Type GetType() => _FaultCode.GetType();
        [DispId(11)]
        public Type GetWrappedType() => base.GetType();
        [DispId(12)]
        public new object Unwrap() => _FaultCode;
        [DispId(13)]
        public IntPtr AsPointer() => _FaultCode.AsPointer();
        [DispId(14)]
        public ClrObject AsClrObject() => _FaultCode.AsClrObject();
    }
}
