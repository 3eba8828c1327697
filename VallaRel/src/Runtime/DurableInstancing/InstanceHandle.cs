/*
 * Wraps an existing framework InstanceHandle and forwards IsValid, Free and the standard object
 * members to it under dispatch IDs 0 to 10. No constructor creates a new handle, so a wrapper can
 * only be made around a handle that already exists, through the constructor or through the
 * implicit conversions from the framework type or ClrObject, which map null to null.
 */
using System;
using System.Runtime.DurableInstancing;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.DurableInstancing
{
    public class InstanceHandle : IClrObject
    {
        /// <summary>
        /// Holds a reference to the framework handle rather than a copy, so Free called here
        /// affects every other holder of the same handle.
        /// </summary>
        private readonly System.Runtime.DurableInstancing.InstanceHandle
            _InstanceHandle;

        public InstanceHandle
            (System.Runtime.DurableInstancing.InstanceHandle instanceHandle)
        {
            _InstanceHandle = instanceHandle;
        }

        public static implicit operator InstanceHandle
            (System.Runtime.DurableInstancing.InstanceHandle instanceHandle)
        {
            return instanceHandle != null
                       ? new InstanceHandle(instanceHandle)
                       : null;
        }

        public static implicit operator System.Runtime.DurableInstancing.InstanceHandle
            (InstanceHandle instanceHandle)
        {
            return instanceHandle != null
                       ? instanceHandle._InstanceHandle
                       : null;
        }

        /// <summary>
        /// The value from ClrUtils.UnwrapObject is cast to InstanceHandle, so a ClrObject over any
        /// other type throws InvalidCastException at this conversion.
        /// </summary>
        public static implicit operator InstanceHandle(ClrObject rObject)
        {
            return rObject != null
                       ? new InstanceHandle(
                          (System.Runtime.DurableInstancing.InstanceHandle)
                             ClrUtils.UnwrapObject(rObject))
                       : null;
        }

        public static implicit operator ClrObject(InstanceHandle instanceHandle)
        {
            return instanceHandle != null
                       ? ClrUtils.AsClrObject(instanceHandle
                                                  ._InstanceHandle)
                       : null;
        }

        [DispId(0)]
        public bool IsValid
        {
            get { return _InstanceHandle.IsValid; }
        }

        /// <summary>
        /// Frees the wrapped handle; IsValid reads the same object, so a later check reports the
        /// freed handle's state.
        /// </summary>
        [DispId(1)]
        public void Free()
        {
            _InstanceHandle.Free();
        }

        [DispId(2)]
        public override string ToString()
        {
            return _InstanceHandle.ToString();
        }

        /// <summary>
        /// Compares the wrapped handle with whatever ClrUtils.UnwrapObject returns for the
        /// argument, and GetHashCode below forwards as well, so both follow the handle.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _InstanceHandle.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _InstanceHandle.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _InstanceHandle.GetHashCode();
        }

        /// <summary>
        /// Returns the handle's runtime type, while GetWrappedType uses base.GetType and returns
        /// this wrapper's own type.
        /// </summary>
        [DispId(6)]
        public Type GetType()
        {
            return _InstanceHandle.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _InstanceHandle;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_InstanceHandle);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_InstanceHandle);
        }
    }
}
