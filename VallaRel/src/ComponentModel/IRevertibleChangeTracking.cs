/*
 * Wraps a System.ComponentModel.IRevertibleChangeTracking instance behind DispId-numbered members,
 * each forwarding to the stored object. Implicit conversions to and from ClrObject unwrap and
 * rewrap that same underlying instance.
 */
using VallaRel.Common;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
    public class IRevertibleChangeTracking : IClrObject
    {
        private System.ComponentModel.IRevertibleChangeTracking _IRevertibleChangeTracking;
        public IRevertibleChangeTracking(System.ComponentModel.IRevertibleChangeTracking iRevertibleChangeTracking)
        {
            _IRevertibleChangeTracking = iRevertibleChangeTracking;
        }
        public static implicit operator IRevertibleChangeTracking(ClrObject rObject)
        {
            // A null ClrObject gives null. Otherwise the unwrapped object is cast to the
            // interface, and the cast throws InvalidCastException if the object does not implement
            // it.
            return rObject == (ClrObject)null ? null : new ComponentModel.IRevertibleChangeTracking((System.ComponentModel.IRevertibleChangeTracking)rObject.UnwrapObject());
        }
        public static implicit operator ClrObject(IRevertibleChangeTracking iRevertibleChangeTracking)
        {
            // The null-conditional operator turns a null wrapper into a null ClrObject.
            return iRevertibleChangeTracking?._IRevertibleChangeTracking.AsClrObject();
        }
        internal System.ComponentModel.IRevertibleChangeTracking AsObject
        {
            get { return _IRevertibleChangeTracking;}
        }
        
        [DispId(0)]
        public void RejectChanges() { _IRevertibleChangeTracking.RejectChanges(); }
        
        [DispId(1)]
        public IChangeTracking AsIChangeTracking() { return _IRevertibleChangeTracking.Wrap<IChangeTracking>(); }
        
        /// <summary>
        /// GetType reports the wrapped object's runtime type, while GetWrappedType reports this
        /// wrapper class's own type through base.GetType.
        /// </summary>
        [DispId(2)]
        public new Type GetType() { return (Type)_IRevertibleChangeTracking.GetType(); }

        [DispId(3)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        
        [DispId(4)]
        public object Unwrap() { return _IRevertibleChangeTracking; }
        
        [DispId(5)]
        public IntPtr AsPointer() { return _IRevertibleChangeTracking.AsPointer(); }
        
        [DispId(6)]
        public ClrObject AsClrObject() { return _IRevertibleChangeTracking.AsClrObject(); }
    }
}
