using System;
using System.Reflection;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using Binder = VallaRel.Reflection.Binder;
using CultureInfo = VallaRel.Globalization.CultureInfo;

namespace VallaRel.Reflection
{
	/// <summary>Represents a wrapper around actual System.Reflection.FieldInfo type.</summary>
	public class FieldInfo : VallaRel.IClrObject
	{
		/// <summary>
		/// Every member forwards to this instance; it is null only when the wrapper was built from
		/// a null FieldInfo, in which case each member throws.
		/// </summary>
		System.Reflection.FieldInfo _FieldInfo;
		/// <summary>
		/// Initializes new instance of VallaRel.FieldInfo object.
		/// </summary>
		public FieldInfo(System.Reflection.FieldInfo fieldInfo)
		{
			this._FieldInfo = fieldInfo;
		}
		/// <summary>
		/// Initializes new instance of VallaRel.FieldInfo object.
		/// REMARKS: Source type must be inherited by System.Reflection.FieldInfo.
		/// </summary>
		public FieldInfo(VallaRel.Reflection.MemberInfo memberinfo) : 
				this(VallaRel.Common.ClrUtils.UnWrap<System.Reflection.FieldInfo>(memberinfo))
		{
		}
		/// <summary>
		/// Converts a System.Reflection.FieldInfo to an equivelant VallaRel.FieldInfo type.
		/// </summary>
		public static implicit operator VallaRel.Reflection.FieldInfo(System.Reflection.FieldInfo fieldInfo)
		{
			// The conversions map null to null in both directions so host code can pass a missing
			// field without special-casing it.
			if (fieldInfo != null) return new VallaRel.Reflection.FieldInfo(fieldInfo);
			return null;
		}
		/// <summary>
		/// Converts a VallaRel.FieldInfo to an equivelant System.Reflection.FieldInfo type.
		/// </summary>
		public static implicit operator System.Reflection.FieldInfo(VallaRel.Reflection.FieldInfo fieldInfo)
		{
			if (fieldInfo != null) return fieldInfo._FieldInfo;
			return null;
		}
		/// <summary>
		/// Converts a ClrObject to an equivelant VallaRel.FieldInfo type.
		/// </summary>
		public static implicit operator VallaRel.Reflection.FieldInfo(ClrObject rObject)
		{
			// The explicit cast throws InvalidCastException when the ClrObject does not hold a
			// FieldInfo.
			if (rObject != null) return new VallaRel.Reflection.FieldInfo((System.Reflection.FieldInfo)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// Converts a VallaRel.FieldInfo to an equivelant ClrObject.
		/// </summary>
		public static implicit operator ClrObject(VallaRel.Reflection.FieldInfo fieldInfo)
		{
			if (fieldInfo != null) return ClrUtils.AsClrObject(fieldInfo._FieldInfo);
			return null;
		}
		/// <summary> Implements System.Reflection.FieldInfo.MemberType property.</summary>
		[DispId(0)]
		public System.Reflection.MemberTypes MemberType
		{
			get
			{
				return (System.Reflection.MemberTypes)_FieldInfo.MemberType;
			}
		}
		/// <summary> Implements System.Reflection.FieldInfo.FieldHandle property.</summary>
		[DispId(1)]
		public VallaRel.RuntimeFieldHandle FieldHandle
		{
			get
			{
				return (VallaRel.RuntimeFieldHandle)_FieldInfo.FieldHandle;
			}
		}
		/// <summary> Implements System.Reflection.FieldInfo.FieldType property.</summary>
		[DispId(2)]
		public VallaRel.Type FieldType
		{
			get
			{
				return (VallaRel.Type)_FieldInfo.FieldType;
			}
		}
		/// <summary> Implements System.Reflection.FieldInfo.Attributes property.</summary>
		[DispId(3)]
		public System.Reflection.FieldAttributes Attributes
		{
			get
			{
				return (System.Reflection.FieldAttributes)_FieldInfo.Attributes;
			}
		}
		/// <summary> Implements System.Reflection.FieldInfo.IsPublic property.</summary>
		[DispId(4)]
		public bool IsPublic
		{
			get
			{
				return _FieldInfo.IsPublic;
			}
		}
		/// <summary> Implements System.Reflection.FieldInfo.IsPrivate property.</summary>
		[DispId(5)]
		public bool IsPrivate
		{
			get
			{
				return _FieldInfo.IsPrivate;
			}
		}
		/// <summary> Implements System.Reflection.FieldInfo.IsFamily property.</summary>
		[DispId(6)]
		public bool IsFamily
		{
			get
			{
				return _FieldInfo.IsFamily;
			}
		}
		/// <summary> Implements System.Reflection.FieldInfo.IsAssembly property.</summary>
		[DispId(7)]
		public bool IsAssembly
		{
			get
			{
				return _FieldInfo.IsAssembly;
			}
		}
		/// <summary> Implements System.Reflection.FieldInfo.IsFamilyAndAssembly property.</summary>
		[DispId(8)]
		public bool IsFamilyAndAssembly
		{
			get
			{
				return _FieldInfo.IsFamilyAndAssembly;
			}
		}
		/// <summary> Implements System.Reflection.FieldInfo.IsFamilyOrAssembly property.</summary>
		[DispId(9)]
		public bool IsFamilyOrAssembly
		{
			get
			{
				return _FieldInfo.IsFamilyOrAssembly;
			}
		}
		/// <summary> Implements System.Reflection.FieldInfo.IsStatic property.</summary>
		[DispId(10)]
		public bool IsStatic
		{
			get
			{
				return _FieldInfo.IsStatic;
			}
		}
		/// <summary> Implements System.Reflection.FieldInfo.IsInitOnly property.</summary>
		[DispId(11)]
		public bool IsInitOnly
		{
			get
			{
				return _FieldInfo.IsInitOnly;
			}
		}
		/// <summary> Implements System.Reflection.FieldInfo.IsLiteral property.</summary>
		[DispId(12)]
		public bool IsLiteral
		{
			get
			{
				return _FieldInfo.IsLiteral;
			}
		}
		/// <summary> Implements System.Reflection.FieldInfo.IsNotSerialized property.</summary>
		[DispId(13)]
		public bool IsNotSerialized
		{
			get
			{
				return _FieldInfo.IsNotSerialized;
			}
		}
		/// <summary> Implements System.Reflection.FieldInfo.IsSpecialName property.</summary>
		[DispId(14)]
		public bool IsSpecialName
		{
			get
			{
				return _FieldInfo.IsSpecialName;
			}
		}
		/// <summary> Implements System.Reflection.FieldInfo.IsPinvokeImpl property.</summary>
		[DispId(15)]
		public bool IsPinvokeImpl
		{
			get
			{
				return _FieldInfo.IsPinvokeImpl;
			}
		}
		/// <summary> Implements System.Reflection.FieldInfo.IsSecurityCritical property.</summary>
		[DispId(16)]
		public bool IsSecurityCritical
		{
			get
			{
				return _FieldInfo.IsSecurityCritical;
			}
		}
		/// <summary> Implements System.Reflection.FieldInfo.IsSecuritySafeCritical property.</summary>
		[DispId(17)]
		public bool IsSecuritySafeCritical
		{
			get
			{
				return _FieldInfo.IsSecuritySafeCritical;
			}
		}
		/// <summary> Implements System.Reflection.FieldInfo.IsSecurityTransparent property.</summary>
		[DispId(18)]
		public bool IsSecurityTransparent
		{
			get
			{
				return _FieldInfo.IsSecurityTransparent;
			}
		}
		/// <summary> Implements System.Reflection.FieldInfo.Name property.</summary>
		[DispId(19)]
		public string Name
		{
			get
			{
				return _FieldInfo.Name;
			}
		}
		/// <summary> Implements System.Reflection.FieldInfo.DeclaringType property.</summary>
		[DispId(20)]
		public VallaRel.Type DeclaringType
		{
			get
			{
				return (VallaRel.Type)_FieldInfo.DeclaringType;
			}
		}
		/// <summary> Implements System.Reflection.FieldInfo.ReflectedType property.</summary>
		[DispId(21)]
		public VallaRel.Type ReflectedType
		{
			get
			{
				return (VallaRel.Type)_FieldInfo.ReflectedType;
			}
		}
		/// <summary> Implements System.Reflection.FieldInfo.CustomAttributes property.</summary>
		[DispId(22)]
		public VallaRel.Collections.Generic.GenericIEnumerable CustomAttributes
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_FieldInfo.CustomAttributes);
			}
		}
		/// <summary> Implements System.Reflection.FieldInfo.MetadataToken property.</summary>
		[DispId(23)]
		public int MetadataToken
		{
			get
			{
				return _FieldInfo.MetadataToken;
			}
		}
		/// <summary> Implements System.Reflection.FieldInfo.Module property.</summary>
		[DispId(24)]
		public VallaRel.Reflection.Module Module
		{
			get
			{
				return (VallaRel.Reflection.Module)_FieldInfo.Module;
			}
		}
// # End of Properties /

		/// <summary> Implements System.Reflection.FieldInfo.Equals method.</summary>
		[DispId(25)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument before comparing, so a wrapper equals another wrapper, or a raw
			// FieldInfo, that points at the same field.
			return _FieldInfo.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary> Implements System.Reflection.FieldInfo.Equals method.</summary>
		[DispId(26)]
		public bool Equals(ClrObject obj)
		{
			return _FieldInfo.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary> Implements System.Reflection.FieldInfo.GetHashCode method.</summary>
		[DispId(27)]
		public override int GetHashCode()
		{
			return _FieldInfo.GetHashCode();
		}

		/// <summary> Implements System.Reflection.FieldInfo.GetRequiredCustomModifiers method.</summary>
		[DispId(28)]
		public VallaRel.TypeArray GetRequiredCustomModifiers()
		{
			return (VallaRel.TypeArray)_FieldInfo.GetRequiredCustomModifiers();
		}
		/// <summary> Implements System.Reflection.FieldInfo.GetOptionalCustomModifiers method.</summary>
		[DispId(29)]
		public VallaRel.TypeArray GetOptionalCustomModifiers()
		{
			return (VallaRel.TypeArray)_FieldInfo.GetOptionalCustomModifiers();
		}
		/// <summary> Implements System.Reflection.FieldInfo.GetValue method.</summary>
		[DispId(30)]
		public object GetValue(object obj)
		{
			// Both the target and the value are unwrapped first, since reflection needs the real
			// .NET instance rather than a wrapper around it.
			return _FieldInfo.GetValue(ClrUtils.UnwrapObject(obj));
		}

		/// <summary> Implements System.Reflection.FieldInfo.GetValue method.</summary>
		[DispId(31)]
		public ClrObject GetValue(ClrObject obj)
		{
			return ClrUtils.AsClrObject(_FieldInfo.GetValue(ClrUtils.UnwrapObject(obj)));
		}


		/// <summary> Implements System.Reflection.FieldInfo.GetRawConstantValue method.</summary>
		[DispId(32)]
		public object GetRawConstantValue()
		{
			// Works only on literal (const) fields; for any other field reflection throws.
			return _FieldInfo.GetRawConstantValue();
		}
		/// <summary> Implements System.Reflection.FieldInfo.GetRawConstantValue method.</summary>
		[DispId(33)]
		public ClrObject GetRawConstantValue_()
		{
			// The trailing underscore lets the ClrObject-returning variant have its own dispatch
			// name, since the two differ only by return type.
			return ClrUtils.AsClrObject(_FieldInfo.GetRawConstantValue());
		}
		/// <summary> Implements System.Reflection.FieldInfo.SetValue method.</summary>
		[DispId(34)]
		public void SetValue(object obj, object value, System.Reflection.BindingFlags invokeAttr, 
				VallaRel.Reflection.Binder binder, VallaRel.Globalization.CultureInfo culture)
		{
			 // The binder and culture wrappers are cast back to their System types before the call
			 // reaches reflection.
			 _FieldInfo.SetValue(ClrUtils.UnwrapObject(obj), ClrUtils.UnwrapObject(value), invokeAttr, 
					(System.Reflection.Binder)binder, 
					(System.Globalization.CultureInfo)culture);
		}

		/// <summary> Implements System.Reflection.FieldInfo.SetValue method.</summary>
		[DispId(35)]
		public void SetValue(ClrObject obj, ClrObject value, System.Reflection.BindingFlags invokeAttr, 
				VallaRel.Reflection.Binder binder, VallaRel.Globalization.CultureInfo culture)
		{
			 _FieldInfo.SetValue(ClrUtils.UnwrapObject(obj), ClrUtils.UnwrapObject(value), invokeAttr, 
					(System.Reflection.Binder)binder, 
					(System.Globalization.CultureInfo)culture);
		}


		/// <summary> Implements System.Reflection.FieldInfo.SetValue method.</summary>
		[DispId(36)]
		public void SetValue(object obj, object value)
		{
			 _FieldInfo.SetValue(ClrUtils.UnwrapObject(obj), ClrUtils.UnwrapObject(value));
		}

		/// <summary> Implements System.Reflection.FieldInfo.SetValue method.</summary>
		[DispId(37)]
		public void SetValue(ClrObject obj, ClrObject value)
		{
			 _FieldInfo.SetValue(ClrUtils.UnwrapObject(obj), ClrUtils.UnwrapObject(value));
		}

		/// <summary> Implements System.Reflection.FieldInfo.GetCustomAttributes method.</summary>
		[DispId(38)]
		public VallaRel.ObjectArray GetCustomAttributes(bool inherit)
		{
			return (VallaRel.ObjectArray)_FieldInfo.GetCustomAttributes(inherit);
		}
		/// <summary> Implements System.Reflection.FieldInfo.GetCustomAttributes method.</summary>
		[DispId(39)]
		public VallaRel.ObjectArray GetCustomAttributes(VallaRel.Type attributeType, bool inherit)
		{
			return (VallaRel.ObjectArray)_FieldInfo.GetCustomAttributes((System.Type)attributeType, inherit);
		}
		/// <summary> Implements System.Reflection.FieldInfo.IsDefined method.</summary>
		[DispId(40)]
		public bool IsDefined(VallaRel.Type attributeType, bool inherit)
		{
			return _FieldInfo.IsDefined((System.Type)attributeType, inherit);
		}
		/// <summary> Implements System.Reflection.FieldInfo.GetCustomAttributesData method.</summary>
		[DispId(41)]
		public VallaRel.Collections.Generic.GenericIList GetCustomAttributesData()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_FieldInfo.GetCustomAttributesData());
		}
// # End of Methods /

		/// <summary> Implements System.Reflection.FieldInfo.ToString method.</summary>
		[DispId(42)]
		public override string ToString()
		{
			return _FieldInfo.ToString();
		}

		/// <summary> Implements System.Reflection.FieldInfo.AsMemberInfo method.</summary>
		[DispId(43)]
		public VallaRel.Reflection.MemberInfo AsMemberInfo()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Reflection.MemberInfo>(_FieldInfo);
		}

		/// <summary> Implements System.Reflection.FieldInfo.AsICustomAttributeProvider method.</summary>
		[DispId(44)]
		public VallaRel.Reflection.ICustomAttributeProvider AsICustomAttributeProvider()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Reflection.ICustomAttributeProvider>(_FieldInfo);
		}

		/// <summary> Implements System.Reflection.FieldInfo.AsIMemberInfo method.</summary>
		[DispId(45)]
		public VallaRel.Runtime.InteropServices._MemberInfo AsIMemberInfo()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._MemberInfo>(_FieldInfo);
		}

		/// <summary> Implements System.Reflection.FieldInfo.AsIFieldInfo method.</summary>
		[DispId(46)]
		public VallaRel.Runtime.InteropServices._FieldInfo AsIFieldInfo()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._FieldInfo>(_FieldInfo);
		}

// # End of AsType functions /
		/// <summary> Implements System.Object.GetType method.</summary>
		[DispId(47)]
		public VallaRel.Type GetType()
		{
			return (VallaRel.Type)_FieldInfo.GetType();
		}

		/// <summary> Obtains the System.ObjectType of the wrapper around actual type. </summary>
		[DispId(48)]
		public VallaRel.Type GetWrappedType()
		{
			return (VallaRel.Type)base.GetType();
		}

		/// <summary>Extracts the actual .NET type instance wrapped by this object.</summary>
		[DispId(49)]
		public object Unwrap()
		{
			return _FieldInfo;
		}

		/// <summary>Extracts the pointer to the reference type instance wrapped by this object.</summary>
		[DispId(50)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_FieldInfo);
		}
		/// <summary>Extracts the ClrObject instance of the actual type instance wrapped by this object.</summary>
		[DispId(51)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_FieldInfo);
		}
	}
}
