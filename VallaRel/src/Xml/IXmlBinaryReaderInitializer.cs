/*
 * Lets late-bound clients reset a native binary XML reader onto new input, given either as a byte
 * range or as a stream. Each SetInput converts its wrapper arguments to native types and calls the
 * native method once. It also passes a fresh lambda as the close callback, and that lambda wraps
 * the closing reader before handing it to the client's delegate. The conversion operators and the
 * type and pointer helpers follow the same null-to-null pattern as the other wrappers.
 */
using System;
using System.Xml;


using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Xml {
    /// <summary>
    /// Automation wrapper around System.Xml.IXmlBinaryReaderInitializer, used to reset a binary XML
    /// reader over new input.
    /// </summary>
    public class IXmlBinaryReaderInitializer : VallaRel.IClrObject {

        private global::System.Xml.IXmlBinaryReaderInitializer _IXmlBinaryReaderInitializer;
        public IXmlBinaryReaderInitializer( global::System.Xml.IXmlBinaryReaderInitializer iXmlBinaryReaderInitializer) {
            _IXmlBinaryReaderInitializer = iXmlBinaryReaderInitializer;
        }

        /// <summary>
        /// A non-null object that does not implement System.Xml.IXmlBinaryReaderInitializer fails
        /// the cast with InvalidCastException.
        /// </summary>
        public static implicit operator IXmlBinaryReaderInitializer(ClrObject rObject) {
            if(rObject != null) {
                return new IXmlBinaryReaderInitializer((global::System.Xml.IXmlBinaryReaderInitializer)ClrUtils.UnwrapObject(rObject));
            }
            else {
                return (IXmlBinaryReaderInitializer)null;
            }
        }
        
        public static implicit operator ClrObject(IXmlBinaryReaderInitializer iXmlBinaryReaderInitializer) {
            if(iXmlBinaryReaderInitializer != null) {
                return ClrUtils.AsClrObject(iXmlBinaryReaderInitializer._IXmlBinaryReaderInitializer);
            }
            else {
                return (ClrObject)null;
            }
        }
        
        /// <summary>
        /// Gives wrappers in this assembly the native initializer without going through Unwrap and
        /// an object cast.
        /// </summary>
        internal global::System.Xml.IXmlBinaryReaderInitializer AsObject {
            get {
                return this._IXmlBinaryReaderInitializer;
            }
        }
        
        /// <summary>
        /// Arguments are converted to native types, except for the dictionary, which is unwrapped
        /// through ClrUtils.UnWrap because it is an interface wrapper. The offset and count select
        /// part of the buffer; for example offset 4 and count 10 read bytes 4 through 13.
        /// </summary>
        [DispIdAttribute(0)]
        public void SetInput(VallaRel.ByteArray buffer, int offset, int count, VallaRel.Xml.IXmlDictionary dictionary, VallaRel.Xml.XmlDictionaryReaderQuotas quotas, VallaRel.Xml.XmlBinaryReaderSession session, VallaRel.Xml.OnXmlDictionaryReaderClose onClose) {
            // The arguments are passed in the native signature's order. The native method never
            // receives the client's onClose delegate directly, only the adapter lambda built on
            // the last argument line.
            this._IXmlBinaryReaderInitializer.SetInput(
                    (byte[])buffer
                    ,offset
                    ,count
                    ,ClrUtils.UnWrap<global::System.Xml.IXmlDictionary>(dictionary)
                    ,(global::System.Xml.XmlDictionaryReaderQuotas)quotas
                    ,(global::System.Xml.XmlBinaryReaderSession)session
                    ,(global::System.Xml.OnXmlDictionaryReaderClose)((global::System.Xml.XmlDictionaryReader reader) => {
                     // When the native reader closes, it is converted to the XmlDictionaryReader
                     // wrapper before the client delegate runs. A null onClose makes the lambda do
                     // nothing, so the native reader gets a non-null callback on every call
                     // whether or not the client supplied one.
                     if (onClose != null) onClose( (global::VallaRel.Xml.XmlDictionaryReader)reader); return;} ));
        }
        
        /// <summary>
        /// Stream overload: the same conversions and close callback apply as in the buffer
        /// overload.
        /// </summary>
        [DispIdAttribute(1)]
        public void SetInput(VallaRel.IO.Stream stream, VallaRel.Xml.IXmlDictionary dictionary, VallaRel.Xml.XmlDictionaryReaderQuotas quotas, VallaRel.Xml.XmlBinaryReaderSession session, VallaRel.Xml.OnXmlDictionaryReaderClose onClose) {
            // The stream, quotas and session wrappers are converted back to their native objects
            // by casts before the call.
            this._IXmlBinaryReaderInitializer.SetInput(
                    (global::System.IO.Stream)stream
                    ,ClrUtils.UnWrap<global::System.Xml.IXmlDictionary>(dictionary)
                    ,(global::System.Xml.XmlDictionaryReaderQuotas)quotas
                    ,(global::System.Xml.XmlBinaryReaderSession)session
                    ,(global::System.Xml.OnXmlDictionaryReaderClose)((global::System.Xml.XmlDictionaryReader reader) => {
                     // The lambda captures this call's onClose parameter, so each SetInput call
                     // keeps its own client callback.
                     if (onClose != null) onClose( (global::VallaRel.Xml.XmlDictionaryReader)reader); return;} ));
        }
        
        [DispIdAttribute(2)]
        public new global::VallaRel.Type GetType() {
            return (global::VallaRel.Type)this._IXmlBinaryReaderInitializer.GetType();
        }
        
        [DispIdAttribute(3)]
        public global::VallaRel.Type GetWrappedType() {
            // base.GetType gives the wrapper class, not the wrapped initializer's runtime type.
            return (global::VallaRel.Type)base.GetType();
        }
        
        [DispIdAttribute(4)]
        public object Unwrap() {
            return (object)this._IXmlBinaryReaderInitializer;
        }
        
        [DispIdAttribute(5)]
        public VallaRel.IntPtr AsPointer() {
            return (global::System.IntPtr)ClrUtils.AsPointer(this._IXmlBinaryReaderInitializer);
        }
        
        [DispIdAttribute(6)]
        public VallaRel.ClrObject AsClrObject() {
            return (VallaRel.ClrObject)ClrUtils.AsClrObject(this._IXmlBinaryReaderInitializer);
        }
    }
}
