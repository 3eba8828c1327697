/*
 * Wraps a framework MessagePartSpecification, which records whether a message body is included and
 * which headers, named by XML qualified name, are selected. Constructors either wrap an existing
 * framework specification or build a new one from a body flag, a header name array, or both.
 * Implicit operators move between wrapper, framework object and ClrObject, mapping null to null.
 * All state lives in the single held specification, so reads, Clear, Union and MakeReadOnly act on
 * it directly, and once MakeReadOnly has run the framework object rejects further changes.
 */
namespace VallaRel.ServiceModel.Security {
    using System;
    using VallaRel;
    using VallaRel.Common;
    
    public class MessagePartSpecification : IClrObject {
        
        /// <summary>
        /// Every member reads or changes this one specification, so wrappers made from the same
        /// framework object see each other's changes.
        /// </summary>
        private System.ServiceModel.Security.MessagePartSpecification _MessagePartSpecification;
        
        public MessagePartSpecification(System.ServiceModel.Security.MessagePartSpecification messagePartSpecification) {
            _MessagePartSpecification = messagePartSpecification;
        }
        
        public MessagePartSpecification() {
            _MessagePartSpecification = new System.ServiceModel.Security.MessagePartSpecification();
        }
        
        public MessagePartSpecification(bool isBodyIncluded) {
            _MessagePartSpecification = new System.ServiceModel.Security.MessagePartSpecification(isBodyIncluded);
        }
        
        public MessagePartSpecification(VallaRel.Xml.XmlQualifiedNameArray headerTypes) {
            // The library header array is cast to a framework XmlQualifiedName array before the
            // framework constructor runs. With this overload, the body flag is left to the
            // framework default.
            _MessagePartSpecification = new System.ServiceModel.Security.MessagePartSpecification(((System.Xml.XmlQualifiedName[])(headerTypes)));
        }
        
        public MessagePartSpecification(bool isBodyIncluded, VallaRel.Xml.XmlQualifiedNameArray headerTypes) {
            // Sets both selections at once; for example, true with a one-name array selects the
            // body plus that single header.
            _MessagePartSpecification = new System.ServiceModel.Security.MessagePartSpecification(isBodyIncluded, ((System.Xml.XmlQualifiedName[])(headerTypes)));
        }
        
        public static implicit operator MessagePartSpecification(System.ServiceModel.Security.MessagePartSpecification messagePartSpecification) {
            if ((messagePartSpecification != null)) {
                return new MessagePartSpecification(messagePartSpecification);
            }
            else {
                return null;
            }
        }
        
        public static implicit operator System.ServiceModel.Security.MessagePartSpecification(MessagePartSpecification messagePartSpecification) {
            if ((messagePartSpecification != null)) {
                return messagePartSpecification._MessagePartSpecification;
            }
            else {
                return null;
            }
        }
        
        public static implicit operator MessagePartSpecification(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new MessagePartSpecification(((System.ServiceModel.Security.MessagePartSpecification)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        public static implicit operator ClrObject(MessagePartSpecification messagePartSpecification) {
            if ((messagePartSpecification != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(messagePartSpecification._MessagePartSpecification);
            }
            else {
                return null;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.Collections.Generic.GenericICollection HeaderTypes {
            get {
                // HeaderTypes has no setter; header names are supplied through the constructors or
                // merged in with Union.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(_MessagePartSpecification.HeaderTypes);
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool IsBodyIncluded {
            get {
                return _MessagePartSpecification.IsBodyIncluded;
            }
            set {
                // Writes straight to the framework object, so it is subject to the framework's
                // read-only state reported by IsReadOnly.
                _MessagePartSpecification.IsBodyIncluded = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool IsReadOnly {
            get {
                return _MessagePartSpecification.IsReadOnly;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Clear() {
            _MessagePartSpecification.Clear();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public void Union(MessagePartSpecification specification) {
            // The implicit operator above converts the wrapper argument to the framework type and
            // passes null through as null to the framework Union.
            _MessagePartSpecification.Union(((System.ServiceModel.Security.MessagePartSpecification)(specification)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public void MakeReadOnly() {
            // After this call IsReadOnly reports true. Order matters, since Clear, Union or
            // setting IsBodyIncluded must happen before it.
            _MessagePartSpecification.MakeReadOnly();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override string ToString() {
            return _MessagePartSpecification.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override bool Equals(object obj) {
            // Equals and GetHashCode both forward to the held specification; the argument is first
            // passed through ClrUtils.UnwrapObject.
            return _MessagePartSpecification.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _MessagePartSpecification.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override int GetHashCode() {
            return _MessagePartSpecification.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.Type GetType() {
            // Reports the framework specification's runtime type through the library Type
            // conversion.
            return ((System.Type)(_MessagePartSpecification.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public object Unwrap() {
            return _MessagePartSpecification;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_MessagePartSpecification);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_MessagePartSpecification);
        }
    }
}
