/*
 * Wraps a platform SoapMethodAttribute, the remoting metadata that governs how a method is mapped
 * to SOAP. Callers can create one, read and set its SOAP action, namespaces and element names, and
 * convert it to and from ClrObject. Implicit operators convert between the wrapper, the platform
 * attribute and ClrObject, each mapping null to null. Every property and method forwards to the
 * single held instance, so changes made through the wrapper show on that platform object.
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
	public class SoapMethodAttribute : IClrObject {
		private System.Runtime.Remoting.Metadata.SoapMethodAttribute _SoapMethodAttribute = null;
		public SoapMethodAttribute(System.Runtime.Remoting.Metadata.SoapMethodAttribute soapMethodAttribute) {
			_SoapMethodAttribute = soapMethodAttribute;
		}
		/// <summary>
		/// Creates a fresh platform attribute with its default settings, so at construction no
		/// other code references the held instance.
		/// </summary>
		public SoapMethodAttribute() {
			_SoapMethodAttribute = new System.Runtime.Remoting.Metadata.SoapMethodAttribute();
		}
		/// <summary>
		/// Takes the SoapAttribute wrapper, unwraps its underlying object as a SoapMethodAttribute,
		/// and then stores it through the first constructor.
		/// </summary>
		public SoapMethodAttribute(SoapAttribute soapattribute) : this(ClrUtils.UnWrap<System.Runtime.Remoting.Metadata.SoapMethodAttribute>(soapattribute)) {
		}
		public static implicit operator SoapMethodAttribute(System.Runtime.Remoting.Metadata.SoapMethodAttribute soapMethodAttribute) {
			return soapMethodAttribute == null ? null : new SoapMethodAttribute(soapMethodAttribute);
		}
		public static implicit operator System.Runtime.Remoting.Metadata.SoapMethodAttribute(SoapMethodAttribute soapMethodAttribute) {
			return soapMethodAttribute == null ? null : soapMethodAttribute._SoapMethodAttribute;
		}
		/// <summary>
		/// Lets a ClrObject convert straight to this wrapper; the cast throws InvalidCastException
		/// when the unwrapped object is some other type.
		/// </summary>
		public static implicit operator SoapMethodAttribute(ClrObject rObject) {
			return rObject == null ? null : new SoapMethodAttribute((System.Runtime.Remoting.Metadata.SoapMethodAttribute)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(SoapMethodAttribute soapMethodAttribute) {
			return soapMethodAttribute == null ? null : ClrUtils.AsClrObject(soapMethodAttribute._SoapMethodAttribute);
		}
		[DispId(0)]
		public string SoapAction {
			get {
				return _SoapMethodAttribute.SoapAction;
			}
			set {
				_SoapMethodAttribute.SoapAction = value;
			}
		}
		[DispId(1)]
		public bool UseAttribute {
			get {
				return _SoapMethodAttribute.UseAttribute;
			}
			set {
				_SoapMethodAttribute.UseAttribute = (bool)value;
			}
		}
		[DispId(2)]
		public string XmlNamespace {
			get {
				return _SoapMethodAttribute.XmlNamespace;
			}
			set {
				_SoapMethodAttribute.XmlNamespace = value;
			}
		}
		[DispId(3)]
		public string ResponseXmlElementName {
			get {
				return _SoapMethodAttribute.ResponseXmlElementName;
			}
			set {
				_SoapMethodAttribute.ResponseXmlElementName = value;
			}
		}
		[DispId(4)]
		public string ResponseXmlNamespace {
			get {
				return _SoapMethodAttribute.ResponseXmlNamespace;
			}
			set {
				_SoapMethodAttribute.ResponseXmlNamespace = value;
			}
		}
		[DispId(5)]
		public string ReturnXmlElementName {
			get {
				return _SoapMethodAttribute.ReturnXmlElementName;
			}
			set {
				_SoapMethodAttribute.ReturnXmlElementName = value;
			}
		}
		[DispId(6)]
		public bool Embedded {
			get {
				return _SoapMethodAttribute.Embedded;
			}
			set {
				_SoapMethodAttribute.Embedded = (bool)value;
			}
		}
		[DispId(7)]
		public object TypeId {
			get {
				return _SoapMethodAttribute.TypeId;
			}
		}
		[DispId(8)]
		public ClrObject TypeId_ {
			get {
				return ClrUtils.AsClrObject(_SoapMethodAttribute.TypeId);
			}
		}
		[DispId(9)]
		public override bool Equals(object obj) {
			return _SoapMethodAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(10)]
		public bool Equals(ClrObject obj) {
			return _SoapMethodAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(11)]
		public override int GetHashCode() {
			return _SoapMethodAttribute.GetHashCode();
		}
		[DispId(12)]
		public bool Match(object obj) {
			return _SoapMethodAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[DispId(13)]
		public bool Match(ClrObject obj) {
			return _SoapMethodAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[DispId(14)]
		public bool IsDefaultAttribute() {
			return _SoapMethodAttribute.IsDefaultAttribute();
		}
		[DispId(15)]
		public override string ToString() {
			return _SoapMethodAttribute.ToString();
		}
		[DispId(16)]
		public SoapAttribute AsSoapAttribute() {
			return ClrUtils.Wrap<SoapAttribute>(_SoapMethodAttribute);
		}
		[DispId(17)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SoapMethodAttribute);
		}
		[DispId(18)]
		public new Type GetType() {
			return _SoapMethodAttribute.GetType();
		}
		[DispId(19)]
		public new Type GetWrappedType() {
			return base.GetType();
		}
		[DispId(20)]
		public object Unwrap() {
			return _SoapMethodAttribute;
		}
		[DispId(21)]
		public new IntPtr AsPointer() {
			return ClrUtils.AsPointer(_SoapMethodAttribute);
		}
		[DispId(22)]
		public new ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_SoapMethodAttribute);
		}
	}
}
