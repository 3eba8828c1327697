/*
 * Exposes a System.Runtime.Remoting.Metadata.SoapFieldAttribute to COM and script callers through
 * a wrapper that holds one instance and forwards to it. Instances come from the constructors or
 * from implicit conversions out of the plain attribute or a ClrObject, and they convert back to
 * either form; the conversion to the plain attribute hands over the same object. Comparison and
 * matching arguments pass through ClrUtils.UnwrapObject before they reach the held attribute.
 * AsSoapAttribute and AsIAttribute hand the same held instance to ClrUtils.Wrap to present it
 * under other wrapper types.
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
	/// Wraps a SOAP field attribute; every property and method forwards to the held instance.
	/// </summary>
	public class SoapFieldAttribute : IClrObject {
		/// <summary>
		/// The one instance that every member reads and writes; only the constructors assign it, so
		/// a wrapper stays bound to a single attribute for its whole lifetime.
		/// </summary>
		private System.Runtime.Remoting.Metadata.SoapFieldAttribute _SoapFieldAttribute = null;
		/// <summary>
		/// Stores the given instance without copying or checking it; a null argument leaves the
		/// wrapper empty, and the forwarding properties and methods then throw
		/// NullReferenceException.
		/// </summary>
		public SoapFieldAttribute(System.Runtime.Remoting.Metadata.SoapFieldAttribute soapFieldAttribute) {
			_SoapFieldAttribute = soapFieldAttribute;
		}
		/// <summary>
		/// Creates a fresh attribute with the framework's default settings, reachable only through
		/// this wrapper until it is unwrapped or converted.
		/// </summary>
		public SoapFieldAttribute() {
			_SoapFieldAttribute = new System.Runtime.Remoting.Metadata.SoapFieldAttribute();
		}
		/// <summary>
		/// The argument must unwrap to a SOAP field attribute; another SoapAttribute subtype fails
		/// in UnWrap or the cast it performs.
		/// </summary>
		public SoapFieldAttribute(SoapAttribute soapattribute) : this(ClrUtils.UnWrap<System.Runtime.Remoting.Metadata.SoapFieldAttribute>(soapattribute)) {
		}
		/// <summary>
		/// Null stays null instead of becoming a wrapper around nothing; otherwise each conversion
		/// builds a new wrapper, so two conversions of one attribute give distinct wrappers that
		/// share its state.
		/// </summary>
		public static implicit operator SoapFieldAttribute(System.Runtime.Remoting.Metadata.SoapFieldAttribute soapFieldAttribute) {
			return soapFieldAttribute == null ? null : new SoapFieldAttribute(soapFieldAttribute);
		}
		/// <summary>
		/// Returns the held instance itself, not a copy, so changes made through either side are
		/// seen by both.
		/// </summary>
		public static implicit operator System.Runtime.Remoting.Metadata.SoapFieldAttribute(SoapFieldAttribute soapFieldAttribute) {
			return soapFieldAttribute == null ? null : soapFieldAttribute._SoapFieldAttribute;
		}
		public static implicit operator SoapFieldAttribute(ClrObject rObject) {
			return rObject == null ? null : new SoapFieldAttribute((System.Runtime.Remoting.Metadata.SoapFieldAttribute)ClrUtils.UnwrapObject(rObject));
		}
		/// <summary>
		/// Hands ClrUtils.AsClrObject the held attribute rather than the wrapper.
		/// </summary>
		public static implicit operator ClrObject(SoapFieldAttribute soapFieldAttribute) {
			return soapFieldAttribute == null ? null : ClrUtils.AsClrObject(soapFieldAttribute._SoapFieldAttribute);
		}
		[DispId(0)]
		public string XmlElementName {
			get {
				return _SoapFieldAttribute.XmlElementName;
			}
			set {
				// The cast is redundant because value is already a string; the setter simply
				// writes through.
				_SoapFieldAttribute.XmlElementName = (string)value;
			}
		}
		[DispId(1)]
		public int Order {
			get {
				return _SoapFieldAttribute.Order;
			}
			set {
				_SoapFieldAttribute.Order = (int)value;
			}
		}
		[DispId(2)]
		public string XmlNamespace {
			get {
				return _SoapFieldAttribute.XmlNamespace;
			}
			set {
				_SoapFieldAttribute.XmlNamespace = (string)value;
			}
		}
		[DispId(3)]
		public bool UseAttribute {
			get {
				return _SoapFieldAttribute.UseAttribute;
			}
			set {
				_SoapFieldAttribute.UseAttribute = (bool)value;
			}
		}
		[DispId(4)]
		public bool Embedded {
			get {
				return _SoapFieldAttribute.Embedded;
			}
			set {
				_SoapFieldAttribute.Embedded = (bool)value;
			}
		}
		/// <summary>
		/// TypeId is returned raw; TypeId_ gives the same value as a ClrObject.
		/// </summary>
		[DispId(5)]
		public object TypeId {
			get {
				return _SoapFieldAttribute.TypeId;
			}
		}
		[DispId(6)]
		public ClrObject TypeId_ {
			get {
				return ClrUtils.AsClrObject(_SoapFieldAttribute.TypeId);
			}
		}
		[DispId(7)]
		public bool IsInteropXmlElement() {
			return _SoapFieldAttribute.IsInteropXmlElement();
		}
		[DispId(8)]
		public override bool Equals(object obj) {
			// The held attribute is compared with whatever ClrUtils.UnwrapObject returns for the
			// argument, not with the argument itself; GetHashCode also defers to the held
			// attribute, so the two stay consistent.
			return _SoapFieldAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(9)]
		public bool Equals(ClrObject obj) {
			return _SoapFieldAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(10)]
		public override int GetHashCode() {
			return _SoapFieldAttribute.GetHashCode();
		}
		[DispId(11)]
		public bool Match(object obj) {
			// Match receives the unwrapped argument, just as Equals does.
			return _SoapFieldAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[DispId(12)]
		public bool Match(ClrObject obj) {
			return _SoapFieldAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[DispId(13)]
		public bool IsDefaultAttribute() {
			return _SoapFieldAttribute.IsDefaultAttribute();
		}
		[DispId(14)]
		public override string ToString() {
			return _SoapFieldAttribute.ToString();
		}
		[DispId(15)]
		public SoapAttribute AsSoapAttribute() {
			// Passes the held attribute, not this wrapper, to ClrUtils.Wrap.
			return ClrUtils.Wrap<SoapAttribute>(_SoapFieldAttribute);
		}
		[DispId(16)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SoapFieldAttribute);
		}
		[DispId(17)]
		public new Type GetType() {
			// Hides object.GetType so callers see the held attribute's type; GetWrappedType below
			// calls the base class's GetType instead.
			return _SoapFieldAttribute.GetType();
		}
		[DispId(18)]
		public new Type GetWrappedType() {
			return base.GetType();
		}
		[DispId(19)]
		public object Unwrap() {
			// Returns the same object that the implicit conversion to the plain attribute returns.
			return _SoapFieldAttribute;
		}
		[DispId(20)]
		public new IntPtr AsPointer() {
			return ClrUtils.AsPointer(_SoapFieldAttribute);
		}
		[DispId(21)]
		public new ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_SoapFieldAttribute);
		}
	}
}
