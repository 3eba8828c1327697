/*
 * Wraps a System.ModuleHandle, which is a struct, in a VallaRel reference object implementing
 * IClrObject, so the handle can be passed, compared and converted as an object. The handle is
 * copied into _ModuleHandle at construction, and each member reads that copy. The token methods
 * resolve type, method and field metadata tokens through the module. Their runtime results are
 * returned as VallaRel handle types. The overloads with instantiation contexts first cast
 * RuntimeTypeHandleArray arguments to runtime arrays.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using System.Runtime.ConstrainedExecution;
namespace VallaRel
{
    public class ModuleHandle : IClrObject
    {
        /// <summary>
        /// Holds a copy of the struct, not a reference to a shared handle. No member reassigns it,
        /// so the wrapped handle stays fixed for the wrapper's lifetime.
        /// </summary>
        private global::System.ModuleHandle _ModuleHandle;
        public ModuleHandle(global::System.ModuleHandle moduleHandle) 
        {
            this._ModuleHandle = moduleHandle;
        }
        /// <summary>
        /// A struct can never be null, so this direction always builds a new wrapper with no null
        /// test.
        /// </summary>
        public static implicit operator ModuleHandle(global::System.ModuleHandle moduleHandle) 
        {
            return new ModuleHandle(moduleHandle); 
        }
        /// <summary>
        /// A null wrapper becomes default(ModuleHandle), the empty handle, rather than throwing.
        /// For example, Equals(ModuleHandle) with a null argument compares the stored handle
        /// against that empty handle.
        /// </summary>
        public static implicit operator global::System.ModuleHandle(ModuleHandle moduleHandle) 
        {
            return moduleHandle == null ? default(global::System.ModuleHandle)  : moduleHandle._ModuleHandle; 
        }
        public static implicit operator ModuleHandle(ClrObject rObject) 
        {
            // The cast from object is an unboxing conversion. It throws InvalidCastException if
            // UnwrapObject returns anything but a boxed ModuleHandle, and NullReferenceException
            // if it returns null.
            return rObject == null ? null  : new ModuleHandle((global::System.ModuleHandle)ClrUtils.UnwrapObject(rObject)); 
        }
        public static implicit operator ClrObject(ModuleHandle moduleHandle) 
        {
            return moduleHandle == null ? null  : ClrUtils.AsClrObject(moduleHandle._ModuleHandle); 
        }
                [DispId(0)]
        public int MDStreamVersion { get => _ModuleHandle.MDStreamVersion; }
        [DispId(1)]
        public override int GetHashCode() 
        {
            return _ModuleHandle.GetHashCode();
        }
        [DispId(2)]
        public override Boolean Equals(object obj) 
        {
            return _ModuleHandle.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(3)]
        public Boolean Equals(ClrObject obj) 
        {
            return _ModuleHandle.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public Boolean Equals(ModuleHandle handle) 
        {
            return _ModuleHandle.Equals((global::System.ModuleHandle)handle);
        }
        [DispId(5)]
        public RuntimeTypeHandle GetRuntimeTypeHandleFromMetadataToken(int typeToken) 
        {
            return _ModuleHandle.GetRuntimeTypeHandleFromMetadataToken(typeToken);
        }
        [DispId(6)]
        public RuntimeTypeHandle ResolveTypeHandle(int typeToken) 
        {
            return _ModuleHandle.ResolveTypeHandle(typeToken);
        }
        [DispId(7)]
        public RuntimeTypeHandle ResolveTypeHandle(int typeToken, RuntimeTypeHandleArray typeInstantiationContext, RuntimeTypeHandleArray methodInstantiationContext) 
        {
            // Both context arguments are cast to System.RuntimeTypeHandle[] before the call, so
            // the resolution sees runtime handles rather than wrapper objects.
            return _ModuleHandle.ResolveTypeHandle(typeToken, (global::System.RuntimeTypeHandle[])typeInstantiationContext, (global::System.RuntimeTypeHandle[])methodInstantiationContext);
        }
        [DispId(8)]
        public RuntimeMethodHandle GetRuntimeMethodHandleFromMetadataToken(int methodToken) 
        {
            return _ModuleHandle.GetRuntimeMethodHandleFromMetadataToken(methodToken);
        }
        [DispId(9)]
        public RuntimeMethodHandle ResolveMethodHandle(int methodToken) 
        {
            return _ModuleHandle.ResolveMethodHandle(methodToken);
        }
        [DispId(10)]
        public RuntimeMethodHandle ResolveMethodHandle(int methodToken, RuntimeTypeHandleArray typeInstantiationContext, RuntimeTypeHandleArray methodInstantiationContext) 
        {
            return _ModuleHandle.ResolveMethodHandle(methodToken, (global::System.RuntimeTypeHandle[])typeInstantiationContext, (global::System.RuntimeTypeHandle[])methodInstantiationContext);
        }
        [DispId(11)]
        public RuntimeFieldHandle GetRuntimeFieldHandleFromMetadataToken(Int32 fieldToken) 
        {
            return _ModuleHandle.GetRuntimeFieldHandleFromMetadataToken(fieldToken);
        }
        [DispId(12)]
        public RuntimeFieldHandle ResolveFieldHandle(Int32 fieldToken) 
        {
            return _ModuleHandle.ResolveFieldHandle(fieldToken);
        }
        [DispId(13)]
        public RuntimeFieldHandle ResolveFieldHandle(Int32 fieldToken, RuntimeTypeHandleArray typeInstantiationContext, RuntimeTypeHandleArray methodInstantiationContext) 
        {
            return _ModuleHandle.ResolveFieldHandle(fieldToken, (global::System.RuntimeTypeHandle[])typeInstantiationContext, (global::System.RuntimeTypeHandle[])methodInstantiationContext);
        }
        [DispId(14)]
        public override String ToString() 
        {
            return _ModuleHandle.ToString();
        }
        [DispId(15)]
        public ValueType AsValueType() 
        {
            return ClrUtils.Wrap<ValueType>(_ModuleHandle);
        }
        [DispId(16)]
        public new Type GetType() 
        {
            return _ModuleHandle.GetType();
        }
        [DispId(17)]
        public Type GetWrappedType() 
        {
            return base.GetType();
        }
        [DispId(18)]
        public object Unwrap() 
        {
            return _ModuleHandle;
        }
        [DispId(19)]
        public IntPtr AsPointer() 
        {
            return ClrUtils.AsPointer(_ModuleHandle);
        }
        [DispId(20)]
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_ModuleHandle);
        }
    }
}
