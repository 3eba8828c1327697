/*
 * Wraps one System.AttributeUsageAttribute instance for callers that work with VallaRel wrapper
 * types, and forwards each property and method to that instance. Implicit conversions move between
 * the wrapper, the raw System attribute and the generic ClrObject form. Each conversion that
 * yields a wrapper creates a new one around the same underlying instance, so a write made through
 * any of them is seen by all. The DispId attributes give each member a fixed dispatch number for
 * late-bound COM callers.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Runtime.Serialization;
using VallaRel.Reflection;
using System;
using System.Runtime.InteropServices;

namespace VallaRel {
public class AttributeUsageAttribute : IClrObject {
	/// <summary>
	/// Every member reads or writes through this reference. The constructors do not check it for
	/// null, so a wrapper built around null throws NullReferenceException on its first member use.
	/// </summary>
	private System.AttributeUsageAttribute _AttributeUsageAttribute;
	
	public AttributeUsageAttribute (System.AttributeUsageAttribute attributeUsageAttribute) {
		_AttributeUsageAttribute = attributeUsageAttribute;
	}
	
	/// <summary>
	/// The new System attribute starts with the framework defaults: AllowMultiple false and
	/// Inherited true.
	/// </summary>
	public AttributeUsageAttribute(System.AttributeTargets validOn) {
		_AttributeUsageAttribute = new System.AttributeUsageAttribute(validOn);
	}
	/// <summary>
	/// Pulls the System attribute out of a general Attribute wrapper; AsAttribute does the reverse.
	/// </summary>
	public AttributeUsageAttribute(VallaRel.Attribute attribute) : this(ClrUtils.UnWrap<System.AttributeUsageAttribute>(attribute)) {
	}
	public static implicit operator AttributeUsageAttribute(System.AttributeUsageAttribute attributeUsageAttribute) {
		// Null stays null rather than becoming a wrapper around null.
		if (attributeUsageAttribute != null) {
			return new AttributeUsageAttribute(attributeUsageAttribute);
		} else {
			return null;
		}
	}
	public static implicit operator System.AttributeUsageAttribute(AttributeUsageAttribute attributeUsageAttribute) {
		return attributeUsageAttribute?._AttributeUsageAttribute;
	}
	public static implicit operator AttributeUsageAttribute(ClrObject rObject) {
		if ((rObject != null)) {
			// The unwrapped object is cast directly, so a ClrObject holding any other type throws
			// InvalidCastException here.
			return new AttributeUsageAttribute(((System.AttributeUsageAttribute)(ClrUtils.UnwrapObject(rObject))));
		} else {
			return null;
		}
	}
	public static implicit operator ClrObject(AttributeUsageAttribute attributeUsageAttribute) {
		return attributeUsageAttribute != null ? ClrUtils.AsClrObject(attributeUsageAttribute._AttributeUsageAttribute) : null;
	}
	
	[System.Runtime.InteropServices.DispId(0x0)]
	public System.AttributeTargets ValidOn {
		get { return _AttributeUsageAttribute.ValidOn; }
	}
	[System.Runtime.InteropServices.DispId(0x1)]
	public System.Boolean AllowMultiple {
		get { return _AttributeUsageAttribute.AllowMultiple; }
		// Writes to the shared underlying attribute, so every wrapper around the same instance
		// sees the new value.
		set { _AttributeUsageAttribute.AllowMultiple = value; }
	}
	[System.Runtime.InteropServices.DispId(0x2)]
	public System.Boolean Inherited {
		get { return _AttributeUsageAttribute.Inherited; }
		set { _AttributeUsageAttribute.Inherited = value; }
	}
	[System.Runtime.InteropServices.DispId(0x3)]
	public System.Object TypeId {
		get { return _AttributeUsageAttribute.TypeId; }
	}
	[System.Runtime.InteropServices.DispId(0x4)]
	public VallaRel.ClrObject TypeId_ {
		// Gives the same value as TypeId, returned in ClrObject form.
		get { return ClrUtils.AsClrObject(_AttributeUsageAttribute.TypeId); }
	}

	[System.Runtime.InteropServices.DispId(0x5)]
	public override System.Boolean Equals(System.Object obj) {
		// The argument goes through ClrUtils.UnwrapObject first, and the result is compared by the
		// underlying attribute's own Equals.
		return _AttributeUsageAttribute.Equals(ClrUtils.UnwrapObject(obj));
	}
	[System.Runtime.InteropServices.DispId(0x6)]
	public System.Boolean Equals(VallaRel.ClrObject obj) {
		return _AttributeUsageAttribute.Equals(ClrUtils.UnwrapObject(obj));
	}
	[System.Runtime.InteropServices.DispId(0x7)]
	public override System.Int32 GetHashCode() {
		// Delegates to the same object that Equals uses, so wrappers around equal attributes hash
		// alike.
		return _AttributeUsageAttribute.GetHashCode();
	}
	[System.Runtime.InteropServices.DispId(0x8)]
	public System.Boolean Match(System.Object obj) {
		return _AttributeUsageAttribute.Match(ClrUtils.UnwrapObject(obj));
	}
	[System.Runtime.InteropServices.DispId(0x9)]
	public System.Boolean Match(VallaRel.ClrObject obj) {
		return _AttributeUsageAttribute.Match(ClrUtils.UnwrapObject(obj));
	}
	[System.Runtime.InteropServices.DispId(0xA)]
	public System.Boolean IsDefaultAttribute() {
		return _AttributeUsageAttribute.IsDefaultAttribute();
	}
	[System.Runtime.InteropServices.DispId(0xB)]
	public override string ToString() {
		return _AttributeUsageAttribute.ToString();
	}
	[System.Runtime.InteropServices.DispId(0xC)]
	public VallaRel.Attribute AsAttribute() {
		// Re-wraps the same underlying instance as a base Attribute wrapper without copying it.
		return ClrUtils.Wrap<VallaRel.Attribute>(_AttributeUsageAttribute);
	}
	[System.Runtime.InteropServices.DispId(0xD)]
	public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
		return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_AttributeUsageAttribute);
	}
	[System.Runtime.InteropServices.DispId(0xE)]
	public new VallaRel.Type GetType() {
		// Hides object.GetType and reports the runtime type of the wrapped System attribute.
		return _AttributeUsageAttribute.GetType();
	}
	[System.Runtime.InteropServices.DispId(0xF)]
	public VallaRel.Type GetWrappedType() {
		// Reports the wrapper class's own runtime type, the one that GetType above hides.
		return base.GetType();
	}
	[System.Runtime.InteropServices.DispId(0x10)]
	public new object Unwrap() {
		return _AttributeUsageAttribute;
	}
	[System.Runtime.InteropServices.DispId(0x11)]
	public VallaRel.IntPtr AsPointer() {
		return ClrUtils.AsPointer(_AttributeUsageAttribute);
	}
	[System.Runtime.InteropServices.DispId(0x12)]
	public VallaRel.ClrObject AsClrObject() {
		return ClrUtils.AsClrObject(_AttributeUsageAttribute);
	}
	
}
}
