/*
 * Wraps a System.Runtime.Remoting.Messaging.ILogicalThreadAffinative instance behind IClrObject so
 * it can travel as a ClrObject. Unlike the neighbouring wrappers, it offers no implicit conversion
 * from the framework type, because C# forbids user-defined conversions from an interface type.
 * Instances therefore come only from the constructor or from a ClrObject. Apart from the
 * IClrObject members, its only member is the internal AsObject accessor, which gives code in the
 * same assembly the raw interface.
 */
namespace VallaRel.Runtime.Remoting.Messaging
{
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class ILogicalThreadAffinative
        : IClrObject
    {
        System.Runtime.Remoting.Messaging.ILogicalThreadAffinative _ILogicalThreadAffinative;
        public ILogicalThreadAffinative(System.Runtime.Remoting.Messaging.ILogicalThreadAffinative iLogicalThreadAffinative)
        {
            this._ILogicalThreadAffinative = iLogicalThreadAffinative;
        }
        public static implicit operator ILogicalThreadAffinative(ClrObject rObject)
        {
            // The direct cast throws InvalidCastException when the ClrObject holds something that
            // does not implement the interface.
            return ((rObject != (ClrObject)null) ? new ILogicalThreadAffinative((System.Runtime.Remoting.Messaging.ILogicalThreadAffinative)ClrUtils.UnwrapObject(rObject)) : null);
        }
        public static implicit operator ClrObject(ILogicalThreadAffinative iLogicalThreadAffinative)
        {
            return ((iLogicalThreadAffinative != null) ? ClrUtils.AsClrObject(iLogicalThreadAffinative._ILogicalThreadAffinative): null);
        }
        internal System.Runtime.Remoting.Messaging.ILogicalThreadAffinative AsObject
        {
            get
            {
                return this._ILogicalThreadAffinative;
            }
        }
        #region IClrObject members
        [DispId(0)]
        public new VallaRel.Type GetType()
        {
            // Reports the concrete runtime type of the wrapped object, not the interface type.
            return this._ILogicalThreadAffinative.GetType();
        }
        [DispId(1)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(2)]
        public object Unwrap()
        {
            return this._ILogicalThreadAffinative;
        }
        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._ILogicalThreadAffinative);
        }
        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._ILogicalThreadAffinative);
        }
        #endregion
    }
}
