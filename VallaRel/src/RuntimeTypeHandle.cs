/*
 * Wraps a System.RuntimeTypeHandle struct in a VallaRel IClrObject and copies the handle into
 * _RuntimeTypeHandle for members to forward to. The class follows the same conversion and equality
 * pattern as the ModuleHandle wrapper. GetModuleHandle links the two classes by turning the type's
 * runtime module handle into that wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Runtime.Serialization;
using VallaRel.Runtime.Serialization;
using System.Runtime.ConstrainedExecution;
namespace VallaRel
{
    public class RuntimeTypeHandle : IClrObject
    {
        private global::System.RuntimeTypeHandle _RuntimeTypeHandle;
        public RuntimeTypeHandle(global::System.RuntimeTypeHandle runtimeTypeHandle) 
        {
            this._RuntimeTypeHandle = runtimeTypeHandle;
        }
        public static implicit operator RuntimeTypeHandle(global::System.RuntimeTypeHandle runtimeTypeHandle) 
        {
            return new RuntimeTypeHandle(runtimeTypeHandle); 
        }
        public static implicit operator global::System.RuntimeTypeHandle(RuntimeTypeHandle runtimeTypeHandle) 
        {
            // A null wrapper converts to default(RuntimeTypeHandle), whose Value is IntPtr.Zero.
            // Equals(RuntimeTypeHandle) with a null argument therefore compares against that empty
            // handle.
            return runtimeTypeHandle == null ? default(global::System.RuntimeTypeHandle)  : runtimeTypeHandle._RuntimeTypeHandle; 
        }
        public static implicit operator RuntimeTypeHandle(ClrObject rObject) 
        {
            // Unboxes whatever UnwrapObject returns. This throws if that is not a boxed
            // RuntimeTypeHandle, or if it is null.
            return rObject == null ? null  : new RuntimeTypeHandle((global::System.RuntimeTypeHandle)ClrUtils.UnwrapObject(rObject)); 
        }
        public static implicit operator ClrObject(RuntimeTypeHandle runtimeTypeHandle) 
        {
            return runtimeTypeHandle == null ? null  : ClrUtils.AsClrObject(runtimeTypeHandle._RuntimeTypeHandle); 
        }
                [DispId(0)]
        public IntPtr Value { get => _RuntimeTypeHandle.Value; }
        [DispId(1)]
        public override int GetHashCode() 
        {
            return _RuntimeTypeHandle.GetHashCode();
        }
        [DispId(2)]
        public override Boolean Equals(Object obj) 
        {
            return _RuntimeTypeHandle.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(3)]
        public Boolean Equals(ClrObject obj) 
        {
            return _RuntimeTypeHandle.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public Boolean Equals(RuntimeTypeHandle handle) 
        {
            return _RuntimeTypeHandle.Equals((global::System.RuntimeTypeHandle)handle);
        }
        [DispId(5)]
        public ModuleHandle GetModuleHandle() 
        {
            return _RuntimeTypeHandle.GetModuleHandle();
        }
        [DispId(6)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) 
        {
            _RuntimeTypeHandle.GetObjectData((global::System.Runtime.Serialization.SerializationInfo)info, (global::System.Runtime.Serialization.StreamingContext)context);
        }
        [DispId(7)]
        public override String ToString() 
        {
            return _RuntimeTypeHandle.ToString();
        }
        [DispId(8)]
        public ValueType AsValueType() 
        {
            return ClrUtils.Wrap<ValueType>(_RuntimeTypeHandle);
        }
        [DispId(9)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() 
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_RuntimeTypeHandle);
        }
        [DispId(10)]
        public new Type GetType() 
        {
            return _RuntimeTypeHandle.GetType();
        }
        [DispId(11)]
        public Type GetWrappedType() 
        {
            return base.GetType();
        }
        [DispId(12)]
        public object Unwrap() 
        {
            return _RuntimeTypeHandle;
        }
        [DispId(13)]
        public IntPtr AsPointer() 
        {
            return ClrUtils.AsPointer(_RuntimeTypeHandle);
        }
        [DispId(14)]
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_RuntimeTypeHandle);
        }
    }
}
