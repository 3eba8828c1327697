/*
 * Wraps a System.ParamArrayAttribute so late-bound callers can reach its members, and each exposed
 * member carries its own DispId. Implicit conversions move values between this wrapper, the raw
 * attribute and the shared ClrObject form. These conversions return null for null input rather
 * than building an empty wrapper. Members forward to the single wrapped instance, unwrapping
 * incoming arguments with ClrUtils, and the underscore-suffixed variants rewrap results as
 * ClrObject.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{

	public class ParamArrayAttribute : IClrObject
	{
		private System.ParamArrayAttribute _ParamArrayAttribute;

		public ParamArrayAttribute(global::System.ParamArrayAttribute paramArrayAttribute) => _ParamArrayAttribute = paramArrayAttribute;
		public ParamArrayAttribute() => _ParamArrayAttribute = new global::System.ParamArrayAttribute();
		/// <summary>
		/// Narrows a general Attribute wrapper to this type: the underlying object is taken out
		/// through ClrUtils.UnWrap and then passed to the constructor that stores it.
		/// </summary>
		public ParamArrayAttribute(Attribute attribute) : this(ClrUtils.UnWrap<global::System.ParamArrayAttribute>(attribute)) { }

		public static implicit operator global::VallaRel.ParamArrayAttribute(global::System.ParamArrayAttribute paramArrayAttribute)
		{
			return paramArrayAttribute != null ? new ParamArrayAttribute(paramArrayAttribute) : null;
		}

		public static implicit operator global::System.ParamArrayAttribute(ParamArrayAttribute paramArrayAttribute)
		{
			return paramArrayAttribute?._ParamArrayAttribute;
		}

		public static implicit operator global::VallaRel.ParamArrayAttribute(global::VallaRel.ClrObject rObject)
		{
			// The explicit cast throws InvalidCastException when the ClrObject holds a non-null
			// object of another type.
			return rObject != null ? new ParamArrayAttribute((System.ParamArrayAttribute)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator global::VallaRel.ClrObject(global::VallaRel.ParamArrayAttribute paramArrayAttribute)
		{
			return paramArrayAttribute != null ? ClrUtils.AsClrObject(paramArrayAttribute._ParamArrayAttribute) : null;
		}

		#region // Public properties (TypeId)

		[DispId(0)]
		public object TypeId => _ParamArrayAttribute.TypeId;

		/// <summary>
		/// Gives the same value as TypeId, but as a ClrObject for callers that need the wrapped
		/// form instead of a raw object.
		/// </summary>
		[DispId(1)]
		public global::VallaRel.ClrObject TypeId_ => ClrUtils.AsClrObject(_ParamArrayAttribute.TypeId);

		#endregion

		#region // Public methods (Equals, GetHashCode, Match, IsDefaultAttribute, ToString...)

		/// <summary>
		/// The argument is unwrapped first, so comparing against another wrapper compares the
		/// underlying attributes instead of the two wrapper instances.
		/// </summary>
		[DispId(2)]
		public override bool Equals(object obj) => _ParamArrayAttribute.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(3)]
		public bool Equals(global::VallaRel.ClrObject obj) => _ParamArrayAttribute.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(4)]
		public override int GetHashCode() => _ParamArrayAttribute.GetHashCode();

		[DispId(5)]
		public bool Match(object obj) => _ParamArrayAttribute.Match(ClrUtils.UnwrapObject(obj));

		[DispId(6)]
		public bool Match(global::VallaRel.ClrObject obj) => _ParamArrayAttribute.Match(ClrUtils.UnwrapObject(obj));

		[DispId(7)]
		public bool IsDefaultAttribute() => _ParamArrayAttribute.IsDefaultAttribute();

		[DispId(8)]
		public override string ToString() => _ParamArrayAttribute.ToString();

		#endregion

		#region // Public/Private methods (Wrapped interfaces)

		[DispId(9)]
		public global::VallaRel.Attribute AsAttribute() => ClrUtils.Wrap<global::VallaRel.Attribute>(_ParamArrayAttribute);
		[DispId(10)]
		public global::VallaRel.Runtime.InteropServices._Attribute AsIAttribute() => ClrUtils.Wrap<global::VallaRel.Runtime.InteropServices._Attribute>(_ParamArrayAttribute);

		#endregion

		#region // Public/Private methods (Type, AsPointer...)

		/// <summary>
		/// Reports the type of the wrapped attribute, converted to VallaRel.Type, and not the type
		/// of this wrapper.
		/// </summary>
		[DispId(11)]
		public global::VallaRel.Type GetType() => _ParamArrayAttribute.GetType();

		/// <summary>
		/// base.GetType() reaches object.GetType and bypasses the GetType declared above, so the
		/// result is this wrapper class itself.
		/// </summary>
		[DispId(12)]
		public global::VallaRel.Type GetWrappedType() => base.GetType();

		[DispId(13)]
		public object Unwrap() => _ParamArrayAttribute;

		[DispId(14)]
		public VallaRel.IntPtr AsPointer() => ClrUtils.AsPointer(_ParamArrayAttribute);

		[DispId(15)]
		public global::VallaRel.ClrObject AsClrObject() => ClrUtils.AsClrObject(_ParamArrayAttribute);

		#endregion

	}

}
