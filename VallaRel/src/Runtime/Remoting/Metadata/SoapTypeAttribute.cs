/*
 * Exposes a System.Runtime.Remoting.Metadata.SoapTypeAttribute to COM and script callers through a
 * wrapper that holds one instance and forwards every property and call to it. Wrappers are built
 * by the constructors or by implicit conversions from the plain attribute or a ClrObject, and they
 * convert back to either; the conversion to the plain attribute returns the held object itself.
 * Equals and Match pass their argument through ClrUtils.UnwrapObject before forwarding. The
 * enum-typed properties expose framework enum values directly, while AsSoapAttribute and
 * AsIAttribute give the held instance to ClrUtils.Wrap to present it under other wrapper types.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.IO;
using System.Security.Permissions;
using System.Runtime.Remoting.Metadata;
using VallaRel.Runtime.Remoting.Metadata;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Metadata {
	/// <summary>
	/// Wraps a SOAP type attribute; every member forwards to the held instance.
	/// </summary>
	public class SoapTypeAttribute : IClrObject {
		/// <summary>
		/// Assigned only by the constructors, so each wrapper stays bound to one attribute.
		/// </summary>
		private System.Runtime.Remoting.Metadata.SoapTypeAttribute _SoapTypeAttribute = null;
		/// <summary>
		/// Stores the given instance without copying or checking; with null, the properties and
		/// forwarding methods throw NullReferenceException.
		/// </summary>
		public SoapTypeAttribute(System.Runtime.Remoting.Metadata.SoapTypeAttribute soapTypeAttribute) {
			_SoapTypeAttribute = soapTypeAttribute;
		}
		/// <summary>
		/// Creates a new attribute with framework defaults that this wrapper alone refers to at
		/// first.
		/// </summary>
		public SoapTypeAttribute() {
			_SoapTypeAttribute = new System.Runtime.Remoting.Metadata.SoapTypeAttribute();
		}
		/// <summary>
		/// Fails unless the given SoapAttribute holds a SOAP type attribute.
		/// </summary>
		public SoapTypeAttribute(SoapAttribute soapattribute) : this(ClrUtils.UnWrap<System.Runtime.Remoting.Metadata.SoapTypeAttribute>(soapattribute)) {
		}
		/// <summary>
		/// Null stays null; otherwise a new wrapper is made on every conversion, and all of them
		/// share the same attribute.
		/// </summary>
		public static implicit operator SoapTypeAttribute(System.Runtime.Remoting.Metadata.SoapTypeAttribute soapTypeAttribute) {
			return soapTypeAttribute == null ? null : new SoapTypeAttribute(soapTypeAttribute);
		}
		/// <summary>
		/// Returns the held instance, so edits made through the wrapper show on the plain attribute
		/// as well.
		/// </summary>
		public static implicit operator System.Runtime.Remoting.Metadata.SoapTypeAttribute(SoapTypeAttribute soapTypeAttribute) {
			return soapTypeAttribute == null ? null : soapTypeAttribute._SoapTypeAttribute;
		}
		/// <summary>
		/// Null passes through; a ClrObject holding anything but a SOAP type attribute throws on
		/// the cast.
		/// </summary>
		public static implicit operator SoapTypeAttribute(ClrObject rObject) {
			return rObject == null ? null : new SoapTypeAttribute((System.Runtime.Remoting.Metadata.SoapTypeAttribute)ClrUtils.UnwrapObject(rObject));
		}
		/// <summary>
		/// Hands ClrUtils.AsClrObject the held attribute, not the wrapper.
		/// </summary>
		public static implicit operator ClrObject(SoapTypeAttribute soapTypeAttribute) {
			return soapTypeAttribute == null ? null : ClrUtils.AsClrObject(soapTypeAttribute._SoapTypeAttribute);
		}
		/// <summary>
		/// SoapOptions uses the framework's enum type directly, with no wrapper, so callers pass
		/// and receive plain SoapOption values.
		/// </summary>
		[DispId(0)]
		public System.Runtime.Remoting.Metadata.SoapOption SoapOptions {
			get {
				return _SoapTypeAttribute.SoapOptions;
			}
			set {
				// The value is forwarded unchanged; any range or flag check is left to the held
				// attribute.
				_SoapTypeAttribute.SoapOptions = value;
			}
		}
		[DispId(1)]
		public string XmlElementName {
			get {
				return _SoapTypeAttribute.XmlElementName;
			}
			set {
				_SoapTypeAttribute.XmlElementName = value;
			}
		}
		[DispId(2)]
		public string XmlNamespace {
			get {
				return _SoapTypeAttribute.XmlNamespace;
			}
			set {
				_SoapTypeAttribute.XmlNamespace = value;
			}
		}
		[DispId(3)]
		public string XmlTypeName {
			get {
				return _SoapTypeAttribute.XmlTypeName;
			}
			set {
				_SoapTypeAttribute.XmlTypeName = value;
			}
		}
		[DispId(4)]
		public string XmlTypeNamespace {
			get {
				return _SoapTypeAttribute.XmlTypeNamespace;
			}
			set {
				_SoapTypeAttribute.XmlTypeNamespace = value;
			}
		}
		/// <summary>
		/// Like SoapOptions, this property exposes the framework's XmlFieldOrderOption enum
		/// directly.
		/// </summary>
		[DispId(5)]
		public System.Runtime.Remoting.Metadata.XmlFieldOrderOption XmlFieldOrder {
			get {
				return _SoapTypeAttribute.XmlFieldOrder;
			}
			set {
				_SoapTypeAttribute.XmlFieldOrder = value;
			}
		}
		[DispId(6)]
		public bool UseAttribute {
			get {
				return _SoapTypeAttribute.UseAttribute;
			}
			set {
				_SoapTypeAttribute.UseAttribute = (bool)value;
			}
		}
		[DispId(7)]
		public bool Embedded {
			get {
				return _SoapTypeAttribute.Embedded;
			}
			set {
				_SoapTypeAttribute.Embedded = (bool)value;
			}
		}
		/// <summary>
		/// TypeId comes back raw; TypeId_ returns it as a ClrObject for script clients.
		/// </summary>
		[DispId(8)]
		public object TypeId {
			get {
				return _SoapTypeAttribute.TypeId;
			}
		}
		[DispId(9)]
		public ClrObject TypeId_ {
			get {
				return ClrUtils.AsClrObject(_SoapTypeAttribute.TypeId);
			}
		}
		[DispId(10)]
		public override bool Equals(object obj) {
			// Compares the held attribute with the result of ClrUtils.UnwrapObject on the
			// argument; GetHashCode also defers to the held attribute, keeping the two consistent.
			return _SoapTypeAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(11)]
		public bool Equals(ClrObject obj) {
			return _SoapTypeAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(12)]
		public override int GetHashCode() {
			return _SoapTypeAttribute.GetHashCode();
		}
		[DispId(13)]
		public bool Match(object obj) {
			// Match receives the unwrapped argument, as Equals does.
			return _SoapTypeAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[DispId(14)]
		public bool Match(ClrObject obj) {
			return _SoapTypeAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[DispId(15)]
		public bool IsDefaultAttribute() {
			return _SoapTypeAttribute.IsDefaultAttribute();
		}
		[DispId(16)]
		public override string ToString() {
			return _SoapTypeAttribute.ToString();
		}
		[DispId(17)]
		public SoapAttribute AsSoapAttribute() {
			// ClrUtils.Wrap receives the held attribute rather than this wrapper.
			return ClrUtils.Wrap<SoapAttribute>(_SoapTypeAttribute);
		}
		[DispId(18)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SoapTypeAttribute);
		}
		[DispId(19)]
		public new Type GetType() {
			// Hides object.GetType so callers see the held attribute's type; GetWrappedType calls
			// the base GetType instead.
			return _SoapTypeAttribute.GetType();
		}
		[DispId(20)]
		public new Type GetWrappedType() {
			return base.GetType();
		}
		[DispId(21)]
		public object Unwrap() {
			// Returns the same object as the implicit conversion to the plain attribute.
			return _SoapTypeAttribute;
		}
		[DispId(22)]
		public new IntPtr AsPointer() {
			// Asks ClrUtils for a pointer to the held attribute, not to this wrapper.
			return ClrUtils.AsPointer(_SoapTypeAttribute);
		}
		[DispId(23)]
		public new ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_SoapTypeAttribute);
		}
	}
}
