/*
 * Wraps a framework System.Web.Services.Description.OperationMessage, the abstract base of
 * operation inputs, outputs and faults, behind IClrObject with numbered dispatch members. Every
 * property forwards to the one private field, so writes land on the shared framework object. The
 * framework class is abstract, so there is no parameterless constructor here. A wrapper comes only
 * from an existing instance, a NamedItem wrapper or a conversion. The implicit operators map null
 * to null, and AsNamedItem exposes the same instance as its base type.
 */
using System;
using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;

namespace VallaRel.Web.Services.Description {
    public class OperationMessage: IClrObject {
        /// <summary>
        /// Can hold any concrete subclass, for example a fault; the OperationFault constructor that
        /// takes an OperationMessage can wrap that fault under its own type.
        /// </summary>
        private System.Web.Services.Description.OperationMessage _OperationMessage;

        public OperationMessage(System.Web.Services.Description.OperationMessage operationMessage) {
            _OperationMessage = operationMessage;
        }
        /// <summary>
        /// ClrUtils.UnWrap pulls the framework object out of the NamedItem wrapper, typed as
        /// OperationMessage, so both wrappers share one instance.
        /// </summary>
        public OperationMessage(NamedItem nameditem): this(ClrUtils.UnWrap<System.Web.Services.Description.OperationMessage>(nameditem)) {
        }

        public static implicit operator OperationMessage(System.Web.Services.Description.OperationMessage operationMessage) {
            // A new wrapper is built on every conversion, so reference equality between wrappers
            // does not hold for the same message.
            return operationMessage == null ? null : new OperationMessage(operationMessage);
        }
        public static implicit operator System.Web.Services.Description.OperationMessage(OperationMessage operationMessage) {
            return operationMessage == null ? null : operationMessage._OperationMessage;
        }
        public static implicit operator OperationMessage(ClrObject rObject) {
            // The cast accepts any subclass, such as an OperationFault, and throws
            // InvalidCastException for other non-null objects.
            return (rObject == null) ? null : new OperationMessage((System.Web.Services.Description.OperationMessage)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(OperationMessage operationMessage) {
            return (operationMessage == null) ? null : ClrUtils.AsClrObject(operationMessage._OperationMessage);
        }

        #region Attributes
        /// <summary>
        /// The dispatch ids are ordered differently from OperationFault: here Operation is 0 and
        /// Extensions is 7, so ids cannot be shared between the two classes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Operation Operation {
            get {
                // This property is read-only; the framework fills it in when the message is added
                // to an operation's message or fault collection, and it stays empty before then.
                return (Operation)_OperationMessage.Operation;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public XmlQualifiedName Message {
            get {
                return (XmlQualifiedName)_OperationMessage.Message;
            }
            set {
                // The value is converted to the framework's qualified name type and stored on the
                // shared message.
                _OperationMessage.Message = value;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public String Name {
            get {
                return (String)_OperationMessage.Name;
            }
            set {
                _OperationMessage.Name = value;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public string Documentation {
            get {
                return (string)_OperationMessage.Documentation;
            }
            set {
                _OperationMessage.Documentation = value;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public XmlElement DocumentationElement {
            get {
                return (XmlElement)_OperationMessage.DocumentationElement;
            }
            set {
                _OperationMessage.DocumentationElement = value;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public XmlAttributeArray ExtensibleAttributes {
            get {
                return (XmlAttributeArray)_OperationMessage.ExtensibleAttributes;
            }
            set {
                _OperationMessage.ExtensibleAttributes = value;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public XmlSerializerNamespaces Namespaces {
            get {
                return (XmlSerializerNamespaces)_OperationMessage.Namespaces;
            }
            set {
                _OperationMessage.Namespaces = value;
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public ServiceDescriptionFormatExtensionCollection Extensions {
            get {
                return (ServiceDescriptionFormatExtensionCollection)_OperationMessage.Extensions;
            }
        }
        #endregion
        #region Operations
        [System.Runtime.InteropServices.DispId(8)]
        public override String ToString() {
            return (String)_OperationMessage.ToString();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(Object obj) {
            // Unwraps obj first, so the framework object's own Equals decides; the override of
            // GetHashCode below delegates in the same way.
            return _OperationMessage.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj) {
            return _OperationMessage.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode() {
            return (int)_OperationMessage.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public NamedItem AsNamedItem() {
            // Exposes the same framework instance under its NamedItem base type, so no copy is
            // made.
            return ClrUtils.Wrap<NamedItem>(_OperationMessage);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType() {
            // Gives the concrete runtime type, for example OperationInput when the wrapper holds
            // an input, not OperationMessage.
            return (Type)_OperationMessage.GetType();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType() {
            // This is the wrapper's own type, OperationMessage in this namespace, whatever
            // subclass is held.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(15)]
        public Object Unwrap() {
            // Returns the framework object itself, so changes made to it show up through this
            // wrapper.
            return (Object)_OperationMessage;
        }
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_OperationMessage);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_OperationMessage);
        }
        #endregion
    }
}
