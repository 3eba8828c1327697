/*
 * Exposes a System.Runtime.Remoting.Metadata.SoapParameterAttribute to COM and script callers by
 * holding one instance and forwarding property reads, writes and calls to it. Wrappers come from
 * the constructors or from implicit conversions out of the plain attribute or a ClrObject, and
 * they convert back to either; the plain conversion returns the held object itself. Arguments to
 * Equals and Match go through ClrUtils.UnwrapObject first. AsSoapAttribute and AsIAttribute give
 * the held instance to ClrUtils.Wrap to present it under other wrapper types.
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
	/// Wraps a SOAP parameter attribute; all members forward to the held instance.
	/// </summary>
	public class SoapParameterAttribute : IClrObject {
		/// <summary>
		/// Only the constructors assign this field, so the wrapper stays tied to one attribute for
		/// its lifetime.
		/// </summary>
		private System.Runtime.Remoting.Metadata.SoapParameterAttribute _SoapParameterAttribute = null;
		/// <summary>
		/// The instance is stored unchecked; if it is null, the properties and forwarding methods
		/// throw NullReferenceException on first use.
		/// </summary>
		public SoapParameterAttribute(System.Runtime.Remoting.Metadata.SoapParameterAttribute soapParameterAttribute) {
			_SoapParameterAttribute = soapParameterAttribute;
		}
		/// <summary>
		/// Builds a new attribute with framework defaults that only this wrapper refers to at
		/// first.
		/// </summary>
		public SoapParameterAttribute() {
			_SoapParameterAttribute = new System.Runtime.Remoting.Metadata.SoapParameterAttribute();
		}
		/// <summary>
		/// The argument must unwrap to a SOAP parameter attribute; any other SoapAttribute fails in
		/// UnWrap or its cast.
		/// </summary>
		public SoapParameterAttribute(SoapAttribute soapattribute) : this(ClrUtils.UnWrap<System.Runtime.Remoting.Metadata.SoapParameterAttribute>(soapattribute)) {
		}
		/// <summary>
		/// Null converts to null; each non-null conversion makes a new wrapper, and all such
		/// wrappers share the one attribute.
		/// </summary>
		public static implicit operator SoapParameterAttribute(System.Runtime.Remoting.Metadata.SoapParameterAttribute soapParameterAttribute) {
			return soapParameterAttribute == null ? null : new SoapParameterAttribute(soapParameterAttribute);
		}
		/// <summary>
		/// Returns the held attribute itself rather than a copy, so both sides share state.
		/// </summary>
		public static implicit operator System.Runtime.Remoting.Metadata.SoapParameterAttribute(SoapParameterAttribute soapParameterAttribute) {
			return soapParameterAttribute == null ? null : soapParameterAttribute._SoapParameterAttribute;
		}
		/// <summary>
		/// Null maps to null; any other value must unwrap to a SOAP parameter attribute or the cast
		/// throws.
		/// </summary>
		public static implicit operator SoapParameterAttribute(ClrObject rObject) {
			return rObject == null ? null : new SoapParameterAttribute((System.Runtime.Remoting.Metadata.SoapParameterAttribute)ClrUtils.UnwrapObject(rObject));
		}
		/// <summary>
		/// Hands ClrUtils.AsClrObject the held attribute, not the wrapper.
		/// </summary>
		public static implicit operator ClrObject(SoapParameterAttribute soapParameterAttribute) {
			return soapParameterAttribute == null ? null : ClrUtils.AsClrObject(soapParameterAttribute._SoapParameterAttribute);
		}
		/// <summary>
		/// DispIds are the COM-visible member numbering and must stay stable.
		/// </summary>
		[DispId(0)]
		public string XmlNamespace {
			get {
				return _SoapParameterAttribute.XmlNamespace;
			}
			set {
				// Writes straight through with no check here, so the new value is seen by anyone
				// holding the plain attribute.
				_SoapParameterAttribute.XmlNamespace = value;
			}
		}
		[DispId(1)]
		public bool UseAttribute {
			get {
				return _SoapParameterAttribute.UseAttribute;
			}
			set {
				_SoapParameterAttribute.UseAttribute = (bool)value;
			}
		}
		[DispId(2)]
		public bool Embedded {
			get {
				return _SoapParameterAttribute.Embedded;
			}
			set {
				_SoapParameterAttribute.Embedded = (bool)value;
			}
		}
		[DispId(3)]
		public object TypeId {
			get {
				return _SoapParameterAttribute.TypeId;
			}
		}
		[DispId(4)]
		public ClrObject TypeId_ {
			get {
				return ClrUtils.AsClrObject(_SoapParameterAttribute.TypeId);
			}
		}
		[DispId(5)]
		public override bool Equals(object obj) {
			// Compares the held attribute with the result of ClrUtils.UnwrapObject on the
			// argument; GetHashCode also defers to the held attribute, so the two agree.
			return _SoapParameterAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(6)]
		public bool Equals(ClrObject obj) {
			return _SoapParameterAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(7)]
		public override int GetHashCode() {
			return _SoapParameterAttribute.GetHashCode();
		}
		[DispId(8)]
		public bool Match(object obj) {
			// Match gets the unwrapped argument, as Equals does.
			return _SoapParameterAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[DispId(9)]
		public bool Match(ClrObject obj) {
			return _SoapParameterAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[DispId(10)]
		public bool IsDefaultAttribute() {
			return _SoapParameterAttribute.IsDefaultAttribute();
		}
		[DispId(11)]
		public override string ToString() {
			return _SoapParameterAttribute.ToString();
		}
		[DispId(12)]
		public SoapAttribute AsSoapAttribute() {
			// ClrUtils.Wrap receives the held attribute rather than this wrapper.
			return ClrUtils.Wrap<SoapAttribute>(_SoapParameterAttribute);
		}
		[DispId(13)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SoapParameterAttribute);
		}
		[DispId(14)]
		public new Type GetType() {
			// Hides object.GetType and reports the held attribute's type; GetWrappedType calls the
			// base GetType instead.
			return _SoapParameterAttribute.GetType();
		}
		[DispId(15)]
		public new Type GetWrappedType() {
			return base.GetType();
		}
		[DispId(16)]
		public object Unwrap() {
			// Returns the same object as the implicit conversion to the plain attribute.
			return _SoapParameterAttribute;
		}
		[DispId(17)]
		public new IntPtr AsPointer() {
			return ClrUtils.AsPointer(_SoapParameterAttribute);
		}
		[DispId(18)]
		public new ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_SoapParameterAttribute);
		}
	}
}
