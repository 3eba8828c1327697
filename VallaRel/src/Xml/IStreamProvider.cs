/*
 * Exposes a native System.Xml.IStreamProvider to late-bound automation clients through one stored
 * provider object. Conversions to and from ClrObject map null to null, and a non-null object is
 * unwrapped before the cast. GetStream and ReleaseStream forward to the provider and convert the
 * stream between wrapper and native types on the way out and back in. The remaining members report
 * type information or hand out the native object in raw form.
 */
using System;
using System.Xml;


using System.Runtime.InteropServices;

using VallaRel.Common;

using VallaRel.IO;

namespace VallaRel.Xml {
    /// <summary>
    /// Automation wrapper around System.Xml.IStreamProvider. The dispatch ids are fixed for
    /// late-bound clients.
    /// </summary>
    public class IStreamProvider : VallaRel.IClrObject {

        /// <summary>
        /// Every member forwards to this field. The constructor stores the argument unchecked, so a
        /// null provider only shows up once a member is called.
        /// </summary>
        private global::System.Xml.IStreamProvider _IStreamProvider;
        public IStreamProvider( global::System.Xml.IStreamProvider iStreamProvider) {
            _IStreamProvider = iStreamProvider;
        }

        /// <summary>
        /// The unwrapped object must implement System.Xml.IStreamProvider, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator IStreamProvider(ClrObject rObject) {
            if(rObject != null) {
                return new IStreamProvider((global::System.Xml.IStreamProvider)ClrUtils.UnwrapObject(rObject));
            }
            else {
                return (IStreamProvider)null;
            }
        }
        
        public static implicit operator ClrObject(IStreamProvider iStreamProvider) {
            if(iStreamProvider != null) {
                return ClrUtils.AsClrObject(iStreamProvider._IStreamProvider);
            }
            else {
                return (ClrObject)null;
            }
        }
        
        /// <summary>
        /// Other wrappers in this assembly read this when they pass the provider back into native
        /// calls.
        /// </summary>
        internal global::System.Xml.IStreamProvider AsObject {
            get {
                return this._IStreamProvider;
            }
        }
        
        [DispIdAttribute(0)]
        public VallaRel.IO.Stream GetStream() {
            // The stream that is returned should be handed back through ReleaseStream on the same
            // provider.
            return (VallaRel.IO.Stream)this._IStreamProvider.GetStream();
        }
        
        [DispIdAttribute(1)]
        public void ReleaseStream(VallaRel.IO.Stream stream) {
            // The stream wrapper is converted back to the native stream so the provider receives
            // the object it gave out.
            this._IStreamProvider.ReleaseStream((global::System.IO.Stream)stream);
        }
        
        [DispIdAttribute(2)]
        public new global::VallaRel.Type GetType() {
            return (global::VallaRel.Type)this._IStreamProvider.GetType();
        }
        
        [DispIdAttribute(3)]
        public global::VallaRel.Type GetWrappedType() {
            // base.GetType reports the wrapper class itself, while GetType above reports the
            // runtime type of the wrapped provider.
            return (global::VallaRel.Type)base.GetType();
        }
        
        [DispIdAttribute(4)]
        public object Unwrap() {
            // Returns the same native instance the wrapper holds.
            return (object)this._IStreamProvider;
        }
        
        [DispIdAttribute(5)]
        public VallaRel.IntPtr AsPointer() {
            return (global::System.IntPtr)ClrUtils.AsPointer(this._IStreamProvider);
        }
        
        [DispIdAttribute(6)]
        public VallaRel.ClrObject AsClrObject() {
            return (VallaRel.ClrObject)ClrUtils.AsClrObject(this._IStreamProvider);
        }
    }
}
