/*
 * Wraps one System.Web.Services.Description.OperationBinding and forwards each property and method
 * to it. Values are cast between wrapper and framework types in both directions. Implicit
 * operators convert between the wrapper, the framework object and ClrObject, and each maps null to
 * null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;

namespace VallaRel.Web.Services.Description {
	public class OperationBinding : IClrObject {
		private global::System.Web.Services.Description.OperationBinding _OperationBinding;

		public OperationBinding(global::System.Web.Services.Description.OperationBinding operationBinding) {
			_OperationBinding=operationBinding;
		}

		public OperationBinding() {
			_OperationBinding=new global::System.Web.Services.Description.OperationBinding();
		}

		/// <summary>
		/// ClrUtils.UnWrap extracts the framework OperationBinding held by the NamedItem, and the
		/// first constructor then stores it.
		/// </summary>
		public OperationBinding(NamedItem nameditem) : this(ClrUtils.UnWrap<global::System.Web.Services.Description.OperationBinding>(nameditem)) {}

		public static implicit operator OperationBinding(global::System.Web.Services.Description.OperationBinding operationBinding) {
			return operationBinding!=null ? new OperationBinding(operationBinding) : null;
		}

		public static implicit operator global::System.Web.Services.Description.OperationBinding(OperationBinding operationBinding) {
			return operationBinding?._OperationBinding;
		}

		/// <summary>
		/// The unwrapped object is cast directly, so this throws InvalidCastException if the
		/// ClrObject holds anything other than a framework OperationBinding.
		/// </summary>
		public static implicit operator OperationBinding(ClrObject rObject) => rObject!=null ? new OperationBinding((global::System.Web.Services.Description.OperationBinding)ClrUtils.UnwrapObject(rObject) ) : null;

		/// <summary>
		/// This wraps the inner framework object, not the wrapper. FaultBindingArray's operator
		/// does the opposite and wraps the wrapper itself.
		/// </summary>
		public static implicit operator ClrObject(OperationBinding operationBinding) => operationBinding!=null ? ClrUtils.AsClrObject(operationBinding._OperationBinding) : null;

		[DispId(0)]
		public Binding Binding {
			get {
				// This is read-only and returns the Binding that contains this operation. The
				// framework sets it when the operation is added to a Binding.
				return (Binding)_OperationBinding.Binding;
			}
		}

		[DispId(1)]
		public ServiceDescriptionFormatExtensionCollection Extensions {
			get {
				return (ServiceDescriptionFormatExtensionCollection)_OperationBinding.Extensions;
			}
		}

		[DispId(2)]
		public InputBinding Input {
			get {
				return (InputBinding)_OperationBinding.Input;
			}
			set {
				_OperationBinding.Input=(global::System.Web.Services.Description.InputBinding)value;
			}
		}

		[DispId(3)]
		public OutputBinding Output {
			get {
				return (OutputBinding)_OperationBinding.Output;
			}
			set {
				_OperationBinding.Output=(global::System.Web.Services.Description.OutputBinding)value;
			}
		}

		[DispId(4)]
		public FaultBindingCollection Faults {
			get {
				// The property has no setter. Faults are changed through the returned collection
				// rather than replaced.
				return (FaultBindingCollection)_OperationBinding.Faults;
			}
		}

		[DispId(5)]
		public string Name {
			get {
				return _OperationBinding.Name;
			}
			set {
				_OperationBinding.Name=value;
			}
		}

		[DispId(6)]
		public string Documentation {
			get {
				return _OperationBinding.Documentation;
			}
			set {
				_OperationBinding.Documentation=value;
			}
		}

		[DispId(7)]
		public XmlElement DocumentationElement {
			get {
				return (XmlElement)_OperationBinding.DocumentationElement;
			}
			set {
				_OperationBinding.DocumentationElement=(global::System.Xml.XmlElement)value;
			}
		}

		[DispId(8)]
		public XmlAttributeArray ExtensibleAttributes {
			get {
				return (XmlAttributeArray)_OperationBinding.ExtensibleAttributes;
			}
			set {
				_OperationBinding.ExtensibleAttributes=(global::System.Xml.XmlAttribute[])value;
			}
		}

		[DispId(9)]
		public XmlSerializerNamespaces Namespaces {
			get {
				return (XmlSerializerNamespaces)_OperationBinding.Namespaces;
			}
			set {
				_OperationBinding.Namespaces=(global::System.Xml.Serialization.XmlSerializerNamespaces)value;
			}
		}

		[DispId(10)]
		public override string ToString() {
			return _OperationBinding.ToString();
		}

		[DispId(11)]
		public override bool Equals(object obj) {
			// The argument is unwrapped first, so comparing against another wrapper or a ClrObject
			// compares the inner framework objects.
			return _OperationBinding.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public bool Equals(ClrObject obj) {
			return _OperationBinding.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public override int GetHashCode() {
			// The hash comes from the inner object, which keeps it consistent with both Equals
			// overloads.
			return _OperationBinding.GetHashCode();
		}

		[DispId(14)]
		public NamedItem AsNamedItem() {
			return ClrUtils.Wrap<NamedItem>(_OperationBinding);
		}

		[DispId(15)]
		public Type GetType() {
			// This returns the framework type of the wrapped object, whereas GetWrappedType
			// returns the wrapper's own runtime type.
			return (Type)_OperationBinding.GetType();
		}

		[DispId(16)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId(17)]
		public object Unwrap() {
			return _OperationBinding;
		}

		[DispId(18)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_OperationBinding);
		}

		[DispId(19)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_OperationBinding);
		}
	}
}
