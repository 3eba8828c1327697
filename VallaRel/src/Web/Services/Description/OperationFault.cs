/*
 * Wraps a framework System.Web.Services.Description.OperationFault behind IClrObject so it can be
 * reached through the numbered dispatch members below. Every property reads or writes straight
 * through the single private field, so changes show up on the framework object and on any other
 * wrapper around the same instance. Implicit operators convert between this wrapper, the framework
 * type and ClrObject, each mapping null to null. The framework fault derives from
 * OperationMessage, so a fault can move to and from the OperationMessage wrapper while sharing one
 * instance.
 */
using System;
using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;

namespace VallaRel.Web.Services.Description {
    public class OperationFault: IClrObject {
        /// <summary>
        /// Set only by the constructors and never reassigned, so every member below works on the
        /// same framework object.
        /// </summary>
        private System.Web.Services.Description.OperationFault _OperationFault;

        public OperationFault(System.Web.Services.Description.OperationFault operationFault) {
            _OperationFault = operationFault;
        }
        /// <summary>
        /// Creates a fresh framework fault that belongs to no operation yet, so its Operation stays
        /// empty until it is added to an operation's fault collection.
        /// </summary>
        public OperationFault() {
            _OperationFault = new System.Web.Services.Description.OperationFault();
        }
        /// <summary>
        /// ClrUtils.UnWrap pulls the framework object out of the message wrapper, typed as an
        /// OperationFault, and the new wrapper shares that instance.
        /// </summary>
        public OperationFault(OperationMessage operationmessage): this(ClrUtils.UnWrap<System.Web.Services.Description.OperationFault>(operationmessage)) {
        }

        public static implicit operator OperationFault(System.Web.Services.Description.OperationFault operationFault) {
            // Each conversion builds a new wrapper, so two conversions of one fault give different
            // references; compare them with Equals, which works on the wrapped object.
            return operationFault == null ? null : new OperationFault(operationFault);
        }
        public static implicit operator System.Web.Services.Description.OperationFault(OperationFault operationFault) {
            return operationFault == null ? null : operationFault._OperationFault;
        }
        public static implicit operator OperationFault(ClrObject rObject) {
            // The direct cast throws InvalidCastException when the ClrObject holds an object that
            // is not an OperationFault.
            return (rObject == null) ? null : new OperationFault((System.Web.Services.Description.OperationFault)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(OperationFault operationFault) {
            return (operationFault == null) ? null : ClrUtils.AsClrObject(operationFault._OperationFault);
        }

        #region Attributes
        /// <summary>
        /// DispId values 0 to 17 are the ids that dispatch callers bind to, so renumbering them
        /// breaks existing callers; they do not line up with the ids in OperationMessage.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public ServiceDescriptionFormatExtensionCollection Extensions {
            get {
                return (ServiceDescriptionFormatExtensionCollection) _OperationFault.Extensions;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public Operation Operation {
            get {
                // This property is read-only because the framework sets the owning operation when
                // the fault is added to it.
                return (Operation)_OperationFault.Operation;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public XmlQualifiedName Message {
            get {
                return (XmlQualifiedName)_OperationFault.Message;
            }
            set {
                // The setter relies on value converting to the framework property's type, and
                // writes directly onto the shared framework fault.
                _OperationFault.Message = value;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public String Name {
            get {
                return (String)_OperationFault.Name;
            }
            set {
                _OperationFault.Name = value;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public string Documentation {
            get {
                return (string)_OperationFault.Documentation;
            }
            set {
                _OperationFault.Documentation = value;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public XmlElement DocumentationElement {
            get {
                return (XmlElement)_OperationFault.DocumentationElement;
            }
            set {
                _OperationFault.DocumentationElement = value;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public XmlAttributeArray ExtensibleAttributes {
            get {
                return (XmlAttributeArray)_OperationFault.ExtensibleAttributes;
            }
            set {
                _OperationFault.ExtensibleAttributes = value;
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public XmlSerializerNamespaces Namespaces {
            get {
                return (XmlSerializerNamespaces)_OperationFault.Namespaces;
            }
            set {
                _OperationFault.Namespaces = value;
            }
        }
        #endregion
        #region Operations
        [System.Runtime.InteropServices.DispId(8)]
        public override String ToString() {
            return (String)_OperationFault.ToString();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(Object obj) {
            // The argument goes through ClrUtils.UnwrapObject before the comparison, so the
            // framework object's Equals decides the result rather than wrapper identity;
            // GetHashCode delegates in the same way.
            return _OperationFault.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj) {
            return _OperationFault.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode() {
            return (int)_OperationFault.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public OperationMessage AsOperationMessage() {
            // Wraps the same framework instance under its base type, so edits made through either
            // wrapper change one object.
            return ClrUtils.Wrap<OperationMessage>(_OperationFault);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType() {
            // Returns the runtime type of the wrapped framework object and hides object.GetType
            // for callers using this class's static type; GetWrappedType gives the wrapper's own
            // type instead.
            return (Type)_OperationFault.GetType();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(15)]
        public Object Unwrap() {
            // Hands out the framework object itself, and any change made to it is seen through
            // this wrapper too.
            return (Object)_OperationFault;
        }
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_OperationFault);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_OperationFault);
        }
        #endregion
    }
}
