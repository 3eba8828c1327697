/*
 * Adapts a System.Net.IWebRequestCreate factory for callers that work through ClrObject. Each
 * instance holds one wrapped factory, and the two implicit operators move values between it and
 * ClrObject. Every public member forwards to that factory under a fixed DispId, so late-bound
 * callers see stable dispatch numbers.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using VallaRel.IO;
using VallaRel.ComponentModel;
using VallaRel.Common;

namespace VallaRel.Net
{
    public class IWebRequestCreate : IClrObject
    {
        private System.Net.IWebRequestCreate _IWebRequestCreate;
        public IWebRequestCreate(System.Net.IWebRequestCreate iWebRequestCreate)
        {
            _IWebRequestCreate = iWebRequestCreate;
        }
        public static implicit operator IWebRequestCreate(ClrObject rObject)
        {
            // A null ClrObject yields null. Otherwise the unwrapped value is cast to the
            // interface, and that cast throws InvalidCastException if the object does not
            // implement it.
            return rObject != null ? new IWebRequestCreate((System.Net.IWebRequestCreate)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(IWebRequestCreate iWebRequestCreate)
        {
            return iWebRequestCreate != null ? ClrUtils.AsClrObject(iWebRequestCreate._IWebRequestCreate) : null;
        }
        internal System.Net.IWebRequestCreate AsObject
        {
            get { return _IWebRequestCreate; }
        }
        [DispId(0)]
        public WebRequest Create(Uri uri)
        {
            return (WebRequest)_IWebRequestCreate.Create(uri);
        }
        [DispId(1)]
        new public Type GetType()
        {
            // This hides object.GetType, so callers get the wrapped factory's runtime type.
            // GetWrappedType below reports this wrapper's own class instead.
            return (Type)_IWebRequestCreate.GetType();
        }
        [DispId(2)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(3)]
        public object Unwrap()
        {
            return _IWebRequestCreate;
        }
        [DispId(4)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IWebRequestCreate);
        }
        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IWebRequestCreate);
        }
    }
}
