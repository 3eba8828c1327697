/*
 * Adapts a framework dictionary service that maps keys to values and back. Each lookup and store
 * comes in two overloads: one takes and returns plain objects, and the other takes ClrObject
 * values and wraps its result with ClrUtils.AsClrObject. Both overloads pass every argument
 * through ClrUtils.UnwrapObject before calling the service. Apart from the wrapped service set in
 * the constructor, no state is held.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design
{
    public class IDictionaryService : IClrObject
    {
        private System.ComponentModel.Design.IDictionaryService _IDictionaryService;
        public IDictionaryService(System.ComponentModel.Design.IDictionaryService iDictionaryService)
        {
            _IDictionaryService = iDictionaryService;
        }
        public static implicit operator IDictionaryService(ClrObject rObject)
        {
            // A null ClrObject gives null; otherwise the unwrapped object is cast to the framework
            // interface and wrapped anew.
            if (rObject != null) return new IDictionaryService((System.ComponentModel.Design.IDictionaryService)ClrUtils.UnwrapObject(rObject)); return default(IDictionaryService);
        }
        public static implicit operator ClrObject(IDictionaryService iDictionaryService)
        {
            if (iDictionaryService != null) return ClrUtils.AsClrObject(iDictionaryService._IDictionaryService); return default(ClrObject);
        }

        internal System.ComponentModel.Design.IDictionaryService AsObject
        {
            get => _IDictionaryService;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public object GetKey(object value)
        {
            // Reverse lookup from value to key. The service's result is returned exactly as the
            // service gives it.
            return _IDictionaryService.GetKey(ClrUtils.UnwrapObject(value));
        }
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject GetKey(ClrObject value)
        {
            // Same lookup, but the result goes through ClrUtils.AsClrObject, so the caller gets a
            // ClrObject back.
            return ClrUtils.AsClrObject(_IDictionaryService.GetKey(ClrUtils.UnwrapObject(value)));
        }
        [System.Runtime.InteropServices.DispId(2)]
        public object GetValue(object key)
        {
            return _IDictionaryService.GetValue(ClrUtils.UnwrapObject(key));
        }
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject GetValue(ClrObject key)
        {
            // Forward lookup with the ClrObject key unwrapped first; the result is wrapped the
            // same way as in GetKey.
            return ClrUtils.AsClrObject(_IDictionaryService.GetValue(ClrUtils.UnwrapObject(key)));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public void SetValue(object key, object value)
        {
            // The service receives what UnwrapObject returns for the key and the value, not the
            // objects passed in.
            _IDictionaryService.SetValue(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public void SetValue(ClrObject key, ClrObject value)
        {
            _IDictionaryService.SetValue(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
        }
        #region IObject
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetType()
        {
            // Type of the wrapped service. GetWrappedType below gives the type from base.GetType()
            // for this wrapper.
            return (Type)_IDictionaryService.GetType();
        }
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        {
            return _IDictionaryService;
        }
        #endregion
        #region IClrObject
        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr AsPointer()
        {
            // ClrUtils builds the pointer and the ClrObject from the underlying service.
            return ClrUtils.AsPointer(_IDictionaryService);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IDictionaryService);
        }
        #endregion
    }
}
