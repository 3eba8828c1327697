/*
 * Wraps a System.Reflection.ParameterInfo for late-bound callers, forwarding each exposed property
 * and method to the one wrapped instance. Reflection results such as Type, MemberInfo and arrays
 * become their VallaRel counterparts through implicit conversions those types provide. Collections
 * come back through ClrUtils.Wrap as GenericIEnumerable or GenericIList. Values typed object are
 * offered twice: as a raw object and, under the underscore-suffixed name, as a ClrObject.
 * Conversions to and from the raw ParameterInfo and ClrObject map null to null.
 */
using VallaRel.Common;
using VallaRel.Collections.Generic;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Reflection
{

	public class ParameterInfo : IClrObject
	{
		private System.Reflection.ParameterInfo _ParameterInfo;

		/// <summary>
		/// This is the only constructor, so a wrapper is always built around a ParameterInfo handed
		/// in from outside.
		/// </summary>
		public ParameterInfo(System.Reflection.ParameterInfo parameterInfo) => _ParameterInfo = parameterInfo;

		public static implicit operator global::VallaRel.Reflection.ParameterInfo(System.Reflection.ParameterInfo parameterInfo)
		{
			return parameterInfo != null ? new ParameterInfo(parameterInfo) : null;
		}

		public static implicit operator global::System.Reflection.ParameterInfo(ParameterInfo parameterInfo)
		{
			return parameterInfo?._ParameterInfo;
		}

		public static implicit operator global::VallaRel.Reflection.ParameterInfo(global::VallaRel.ClrObject rObject)
		{
			// The explicit cast throws InvalidCastException if the ClrObject holds a non-null
			// object that is not a ParameterInfo.
			return rObject != null ? new ParameterInfo((System.Reflection.ParameterInfo)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Reflection.ParameterInfo parameterInfo)
		{
			return parameterInfo != null ? ClrUtils.AsClrObject(parameterInfo._ParameterInfo) : null;
		}

		#region // Public properties (ParameterType, Name, HasDefaultValue, DefaultValue...)

		[DispId(0)]
		public global::VallaRel.Type ParameterType => _ParameterInfo.ParameterType;

		[DispId(1)]
		public string Name => _ParameterInfo.Name;

		[DispId(2)]
		public bool HasDefaultValue => _ParameterInfo.HasDefaultValue;

		/// <summary>
		/// When the parameter has no default, reflection reports DBNull.Value here, so
		/// HasDefaultValue is the way to tell "no default" apart from a default of null.
		/// </summary>
		[DispId(3)]
		public object DefaultValue => _ParameterInfo.DefaultValue;

		[DispId(4)]
		public global::VallaRel.ClrObject DefaultValue_ => ClrUtils.AsClrObject(_ParameterInfo.DefaultValue);

		[DispId(5)]
		public object RawDefaultValue => _ParameterInfo.RawDefaultValue;

		[DispId(6)]
		public global::VallaRel.ClrObject RawDefaultValue_ => ClrUtils.AsClrObject(_ParameterInfo.RawDefaultValue);

		/// <summary>
		/// Zero-based index in the owning member's parameter list; the return parameter reports -1.
		/// </summary>
		[DispId(7)]
		public int Position => _ParameterInfo.Position;

		/// <summary>
		/// A flags value; IsIn, IsOut, IsLcid, IsRetval and IsOptional below each test one bit of
		/// it.
		/// </summary>
		[DispId(8)]
		public global::System.Reflection.ParameterAttributes Attributes => _ParameterInfo.Attributes;

		[DispId(9)]
		public global::VallaRel.Reflection.MemberInfo Member => _ParameterInfo.Member;

		[DispId(10)]
		public bool IsIn => _ParameterInfo.IsIn;

		[DispId(11)]
		public bool IsOut => _ParameterInfo.IsOut;

		[DispId(12)]
		public bool IsLcid => _ParameterInfo.IsLcid;

		[DispId(13)]
		public bool IsRetval => _ParameterInfo.IsRetval;

		[DispId(14)]
		public bool IsOptional => _ParameterInfo.IsOptional;

		[DispId(15)]
		public int MetadataToken => _ParameterInfo.MetadataToken;

		/// <summary>
		/// The underlying sequence of attribute data is handed back through ClrUtils.Wrap as a
		/// GenericIEnumerable.
		/// </summary>
		[DispId(16)]
		public GenericIEnumerable CustomAttributes => ClrUtils.Wrap<GenericIEnumerable>(_ParameterInfo.CustomAttributes);

		[DispId(17)]
		public global::VallaRel.TypeArray GetRequiredCustomModifiers() => _ParameterInfo.GetRequiredCustomModifiers();

		[DispId(18)]
		public global::VallaRel.TypeArray GetOptionalCustomModifiers() => _ParameterInfo.GetOptionalCustomModifiers();

		[DispId(19)]
		public override string ToString() => _ParameterInfo.ToString();

		[DispId(20)]
		public global::VallaRel.ObjectArray GetCustomAttributes(bool inherit) => _ParameterInfo.GetCustomAttributes(inherit);

		/// <summary>
		/// attributeType arrives as VallaRel.Type and is converted implicitly back to System.Type
		/// for the underlying call.
		/// </summary>
		[DispId(21)]
		public global::VallaRel.ObjectArray GetCustomAttributes(global::VallaRel.Type attributeType, bool inherit) => _ParameterInfo.GetCustomAttributes(attributeType, inherit);

		[DispId(22)]
		public bool IsDefined(global::VallaRel.Type attributeType, bool inherit) => _ParameterInfo.IsDefined(attributeType, inherit);

		[DispId(23)]
		public GenericIList GetCustomAttributesData() => ClrUtils.Wrap<GenericIList>(_ParameterInfo.GetCustomAttributesData());

		/// <summary>
		/// GetRealObject belongs to IObjectReference, which deserialization uses to swap a
		/// serialized placeholder for the real parameter object.
		/// </summary>
		[DispId(24)]
		public object GetRealObject(global::VallaRel.Runtime.Serialization.StreamingContext context) => _ParameterInfo.GetRealObject(context);

		[DispId(25)]
		public global::VallaRel.ClrObject GetRealObject_(global::VallaRel.Runtime.Serialization.StreamingContext context) => ClrUtils.AsClrObject(_ParameterInfo.GetRealObject(context));

		#endregion

		#region // Public methods (Equals, GetHashCode)

		/// <summary>
		/// The argument is unwrapped first, so comparing two wrappers compares their underlying
		/// ParameterInfo objects.
		/// </summary>
		[DispId(26)]
		public override bool Equals(object obj) => _ParameterInfo.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(27)]
		public bool Equals(global::VallaRel.ClrObject obj) => _ParameterInfo.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(28)]
		public override int GetHashCode() => _ParameterInfo.GetHashCode();

		#endregion

		#region // Public/Private methods (Wrapped interfaces)

		/// <summary>
		/// Rewraps the same underlying object as one of the interfaces ParameterInfo implements,
		/// for callers that need that interface view; the two methods after it do the same for
		/// other interfaces.
		/// </summary>
		[DispId(29)]
		public global::VallaRel.Runtime.InteropServices._ParameterInfo AsIParameterInfo() => ClrUtils.Wrap<global::VallaRel.Runtime.InteropServices._ParameterInfo>(_ParameterInfo);
		[DispId(30)]
		public global::VallaRel.Reflection.ICustomAttributeProvider AsICustomAttributeProvider() => ClrUtils.Wrap<global::VallaRel.Reflection.ICustomAttributeProvider>(_ParameterInfo);
		[DispId(31)]
		public global::VallaRel.Runtime.Serialization.IObjectReference AsIObjectReference() => ClrUtils.Wrap<global::VallaRel.Runtime.Serialization.IObjectReference>(_ParameterInfo);

		#endregion

		#region // Public/Private methods (Type, AsPointer...)

		/// <summary>
		/// Reports the wrapped parameter's runtime type, not the type of this wrapper.
		/// </summary>
		[DispId(32)]
		public global::VallaRel.Type GetType() => _ParameterInfo.GetType();

		/// <summary>
		/// base.GetType() bypasses the GetType declared above and reaches object.GetType, giving
		/// this wrapper class.
		/// </summary>
		[DispId(33)]
		public global::VallaRel.Type GetWrappedType() => base.GetType();

		[DispId(34)]
		public object Unwrap() => _ParameterInfo;

		[DispId(35)]
		public VallaRel.IntPtr AsPointer() => ClrUtils.AsPointer(_ParameterInfo);

		[DispId(36)]
		public global::VallaRel.ClrObject AsClrObject() => ClrUtils.AsClrObject(_ParameterInfo);

		#endregion

	}

}
