/*
 * Wraps a System.Reflection.Emit.FieldBuilder behind the library's wrapper types and a COM
 * dispatch interface. Metadata reads go straight to the wrapped builder. Members that take object
 * or ClrObject first pass those arguments through ClrUtils.UnwrapObject, and members that return
 * reflection objects re-wrap them as library types. Overloads that differ only in object versus
 * ClrObject do the same work, and each gets its own DispId because IDispatch callers pick members
 * by number. The As... members hand the same builder to ClrUtils.Wrap under other wrapper types.
 */
namespace VallaRel.Reflection.Emit
{
	using VallaRel.Globalization;
	
	using VallaRel.Common;
	using VallaRel.Collections.Generic;
	
	using VallaRel.Runtime.InteropServices;

	public class FieldBuilder : IClrObject
	{
		/// <summary>
		/// The builder every member acts on. Neither constructor checks it for null, so a null here
		/// makes forwarding calls throw NullReferenceException.
		/// </summary>
		System.Reflection.Emit.FieldBuilder _FieldBuilder;

		public FieldBuilder(System.Reflection.Emit.FieldBuilder fieldBuilder)
		{
			this._FieldBuilder = fieldBuilder;
		}
		
		/// <summary>
		/// Chains to the primary constructor with whatever
		/// ClrUtils.UnWrap&lt;System.Reflection.Emit.FieldBuilder&gt; extracts from the FieldInfo
		/// wrapper. Either way, the field ends up holding a raw builder.
		/// </summary>
		public FieldBuilder(FieldInfo fieldinfo):this(VallaRel.Common.ClrUtils.UnWrap<System.Reflection.Emit.FieldBuilder>(fieldinfo))
		{
		}
		/// <summary>
		/// Null maps to null rather than to a wrapper around null.
		/// </summary>
		public static implicit operator FieldBuilder (System.Reflection.Emit.FieldBuilder fieldBuilder)
		{
			if(fieldBuilder != null)
				return new FieldBuilder(fieldBuilder);
			else
				return (FieldBuilder)null;
		}

		public static implicit operator System.Reflection.Emit.FieldBuilder (FieldBuilder fieldBuilder)
		{
			if(fieldBuilder != null)
				return fieldBuilder._FieldBuilder;
			else
				return (System.Reflection.Emit.FieldBuilder)null;
		}
		
		/// <summary>
		/// The cast throws InvalidCastException for any non-builder value. If the unwrapped value
		/// is null, the cast passes it through and a wrapper around null is returned instead of
		/// null.
		/// </summary>
		public static implicit operator FieldBuilder(ClrObject rObject)
		{
			if(rObject != null)
				return new FieldBuilder((System.Reflection.Emit.FieldBuilder)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}
		
		public static implicit operator ClrObject(FieldBuilder fieldBuilder)
		{
			if(fieldBuilder != null)
				return ClrUtils.AsClrObject(fieldBuilder._FieldBuilder);
			else
				return (ClrObject)null;
		}

		/// <summary>
		/// The casts in this property and the next two compile only through conversions defined on
		/// the library's Module and Type wrappers. FieldType below builds its Type with the
		/// constructor instead.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public Module Module
		{
			get
			{
				Module ret;
				ret = (Module)this._FieldBuilder.Module;
				return ret;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public string Name
		{
			get
			{
				string ret;
				ret = this._FieldBuilder.Name;
				return ret;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public Type DeclaringType
		{
			get
			{
				Type ret;
				ret = (Type)this._FieldBuilder.DeclaringType;
				return ret;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public Type ReflectedType
		{
			get
			{
				Type ret;
				ret = (Type)this._FieldBuilder.ReflectedType;
				return ret;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public Type FieldType
		{
			get
			{
				Type ret;
				ret = new Type(this._FieldBuilder.FieldType);
				return ret;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public RuntimeFieldHandle FieldHandle
		{
			get
			{
				RuntimeFieldHandle ret;
				ret = (RuntimeFieldHandle)this._FieldBuilder.FieldHandle;
				return ret;
			}
		}

		/// <summary>
		/// Returns the System.Reflection enum unchanged. This and the Is... flags below query the
		/// wrapped builder on every read and cache nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public System.Reflection.FieldAttributes Attributes
		{
			get
			{
				System.Reflection.FieldAttributes ret;
				ret = this._FieldBuilder.Attributes;
				return ret;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public System.Reflection.MemberTypes MemberType
		{
			get
			{
				System.Reflection.MemberTypes ret;
				ret = this._FieldBuilder.MemberType;
				return ret;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public bool IsPublic
		{
			get
			{
				bool ret;
				ret = this._FieldBuilder.IsPublic;
				return ret;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public bool IsPrivate
		{
			get
			{
				bool ret;
				ret = this._FieldBuilder.IsPrivate;
				return ret;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public bool IsFamily
		{
			get
			{
				bool ret;
				ret = this._FieldBuilder.IsFamily;
				return ret;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public bool IsAssembly
		{
			get
			{
				bool ret;
				ret = this._FieldBuilder.IsAssembly;
				return ret;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public bool IsFamilyAndAssembly
		{
			get
			{
				bool ret;
				ret = this._FieldBuilder.IsFamilyAndAssembly;
				return ret;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public bool IsFamilyOrAssembly
		{
			get
			{
				bool ret;
				ret = this._FieldBuilder.IsFamilyOrAssembly;
				return ret;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public bool IsStatic
		{
			get
			{
				bool ret;
				ret = this._FieldBuilder.IsStatic;
				return ret;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public bool IsInitOnly
		{
			get
			{
				bool ret;
				ret = this._FieldBuilder.IsInitOnly;
				return ret;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public bool IsLiteral
		{
			get
			{
				bool ret;
				ret = this._FieldBuilder.IsLiteral;
				return ret;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public bool IsNotSerialized
		{
			get
			{
				bool ret;
				ret = this._FieldBuilder.IsNotSerialized;
				return ret;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(18)]
		public bool IsSpecialName
		{
			get
			{
				bool ret;
				ret = this._FieldBuilder.IsSpecialName;
				return ret;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(19)]
		public bool IsPinvokeImpl
		{
			get
			{
				bool ret;
				ret = this._FieldBuilder.IsPinvokeImpl;
				return ret;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(20)]
		public bool IsSecurityCritical
		{
			get
			{
				bool ret;
				ret = this._FieldBuilder.IsSecurityCritical;
				return ret;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(21)]
		public bool IsSecuritySafeCritical
		{
			get
			{
				bool ret;
				ret = this._FieldBuilder.IsSecuritySafeCritical;
				return ret;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(22)]
		public bool IsSecurityTransparent
		{
			get
			{
				bool ret;
				ret = this._FieldBuilder.IsSecurityTransparent;
				return ret;
			}
		}

		/// <summary>
		/// Hands the attribute sequence to ClrUtils.Wrap as a GenericIEnumerable; nothing is
		/// enumerated here.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(23)]
		public GenericIEnumerable CustomAttributes
		{
			get
			{
				GenericIEnumerable ret;
				ret = VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._FieldBuilder.CustomAttributes);
				return ret;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(24)]
		public int MetadataToken
		{
			get
			{
				int ret;
				ret = this._FieldBuilder.MetadataToken;
				return ret;
			}
		}
		
		/// <summary>
		/// Returns the raw result, while the ClrObject overload below wraps it with
		/// ClrUtils.AsClrObject. Both overloads unwrap the target instance first.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(25)]
		public object GetValue(object obj)
		{
			object ret;
			ret = this._FieldBuilder.GetValue(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			return ret;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(26)]
		public ClrObject GetValue(ClrObject obj)
		{
			ClrObject ret;
			ret = ClrUtils.AsClrObject(this._FieldBuilder.GetValue(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
			return ret;
		}
		
		/// <summary>
		/// The target and the value are both unwrapped before the call, so wrappers passed in reach
		/// the builder as whatever ClrUtils.UnwrapObject returns.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(27)]
		public void SetValue(object obj, object val, System.Reflection.BindingFlags invokeAttr, Binder binder, CultureInfo culture)
		{
			this._FieldBuilder.SetValue(VallaRel.Common.ClrUtils.UnwrapObject(obj), VallaRel.Common.ClrUtils.UnwrapObject(val), invokeAttr, binder, culture);
		}
		
		/// <summary>
		/// Matches the overload above but is typed for ClrObject callers. The
		/// VallaRel.Globalization.CultureInfo argument reaches the System method through an
		/// implicit conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(28)]
		public void SetValue(ClrObject obj, ClrObject val, System.Reflection.BindingFlags invokeAttr, Binder binder, VallaRel.Globalization.CultureInfo culture)
		{
			this._FieldBuilder.SetValue(VallaRel.Common.ClrUtils.UnwrapObject(obj), VallaRel.Common.ClrUtils.UnwrapObject(val), invokeAttr, binder, culture);
		}
		
		/// <summary>
		/// The object array returned by the builder is cast to ObjectArray, which relies on a
		/// conversion defined on that wrapper type. The overload below works the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(29)]
		public ObjectArray GetCustomAttributes(bool inherit)
		{
			ObjectArray ret;
			ret = (ObjectArray)this._FieldBuilder.GetCustomAttributes(inherit);
			return ret;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(30)]
		public ObjectArray GetCustomAttributes(Type attributeType, bool inherit)
		{
			ObjectArray ret;
			ret = (ObjectArray)this._FieldBuilder.GetCustomAttributes(attributeType, inherit);
			return ret;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(31)]
		public bool IsDefined(Type attributeType, bool inherit)
		{
			bool ret;
			ret = this._FieldBuilder.IsDefined(attributeType, inherit);
			return ret;
		}
		
		/// <summary>
		/// Builds a new FieldToken wrapper on every call, so repeated results are distinct objects
		/// even when they compare equal.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(32)]
		public FieldToken GetToken()
		{
			FieldToken ret;
			ret = new VallaRel.Reflection.Emit.FieldToken(this._FieldBuilder.GetToken());
			return ret;
		}
		
		/// <summary>
		/// iOffset is forwarded unchanged with no range check here, so any rejection comes from the
		/// wrapped builder.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(33)]
		public void SetOffset(int iOffset)
		{
			this._FieldBuilder.SetOffset(iOffset);
		}
		
		/// <summary>
		/// The default value is unwrapped first, so a wrapper passed in reaches the builder as the
		/// underlying value rather than as the wrapper object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(34)]
		public void SetConstant(object defaultValue)
		{
			this._FieldBuilder.SetConstant(VallaRel.Common.ClrUtils.UnwrapObject(defaultValue));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(35)]
		public void SetConstant(ClrObject defaultValue)
		{
			this._FieldBuilder.SetConstant(VallaRel.Common.ClrUtils.UnwrapObject(defaultValue));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(36)]
		public void SetCustomAttribute(ConstructorInfo con, ByteArray binaryAttribute)
		{
			this._FieldBuilder.SetCustomAttribute(con, binaryAttribute);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(37)]
		public void SetCustomAttribute(VallaRel.Reflection.Emit.CustomAttributeBuilder customBuilder)
		{
			this._FieldBuilder.SetCustomAttribute(customBuilder);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(38)]
		public override bool Equals(object obj)
		{
			bool ret;
			ret = this._FieldBuilder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			return ret;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(39)]
		public bool Equals(ClrObject obj)
		{
			bool ret;
			ret = this._FieldBuilder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			return ret;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(40)]
		public override int GetHashCode()
		{
			int ret;
			ret = this._FieldBuilder.GetHashCode();
			return ret;
		}
		
		/// <summary>
		/// Casts the returned Type array to TypeArray through a conversion on that wrapper. The
		/// optional-modifier method below does the same.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(41)]
		public TypeArray GetRequiredCustomModifiers()
		{
			TypeArray ret;
			ret = (TypeArray)this._FieldBuilder.GetRequiredCustomModifiers();
			return ret;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(42)]
		public TypeArray GetOptionalCustomModifiers()
		{
			TypeArray ret;
			ret = (TypeArray)this._FieldBuilder.GetOptionalCustomModifiers();
			return ret;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(43)]
		public object GetRawConstantValue()
		{
			object ret;
			ret = this._FieldBuilder.GetRawConstantValue();
			return ret;
		}

		/// <summary>
		/// Named with a trailing underscore because C# cannot overload on return type alone, and it
		/// takes the same empty parameter list as GetRawConstantValue. It returns the same value
		/// wrapped as ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(44)]
		public ClrObject GetRawConstantValue_()
		{
			ClrObject ret;
			ret = ClrUtils.AsClrObject(this._FieldBuilder.GetRawConstantValue());
			return ret;
		}
		
		/// <summary>
		/// The two-argument form unwraps both the target and the value, just like the five-argument
		/// overloads above.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(45)]
		public void SetValue(object obj, object value)
		{
			this._FieldBuilder.SetValue(ClrUtils.UnwrapObject(obj), ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(46)]
		public void SetValue(ClrObject obj, ClrObject value)
		{
			this._FieldBuilder.SetValue(ClrUtils.UnwrapObject(obj), ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// The attribute data list goes to ClrUtils.Wrap as a GenericIList without being copied
		/// here.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(47)]
		public GenericIList GetCustomAttributesData()
		{
			GenericIList ret;
			ret = ClrUtils.Wrap<GenericIList>(this._FieldBuilder.GetCustomAttributesData());
			return ret;
		}

		[System.Runtime.InteropServices.DispIdAttribute(48)]
		public override string ToString()
		{
			string ret;
			ret = this._FieldBuilder.ToString();
			return ret;
		}

		/// <summary>
		/// This and the following As... methods each pass the same wrapped builder to
		/// ClrUtils.Wrap, with a different target type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(49)]
		public FieldInfo AsFieldInfo()
		{
			FieldInfo ret;
			ret = ClrUtils.Wrap<VallaRel.Reflection.FieldInfo>(this._FieldBuilder);
			return ret;
		}

		[System.Runtime.InteropServices.DispIdAttribute(50)]
		public ICustomAttributeProvider AsICustomAttributeProvider()
		{
			ICustomAttributeProvider ret;
			ret = ClrUtils.Wrap<VallaRel.Reflection.ICustomAttributeProvider>(this._FieldBuilder);
			return ret;
		}

		[System.Runtime.InteropServices.DispIdAttribute(51)]
		public _MemberInfo AsIMemberInfo()
		{
			_MemberInfo ret;
			ret = ClrUtils.Wrap<VallaRel.Runtime.InteropServices._MemberInfo>(this._FieldBuilder);
			return ret;
		}

		[System.Runtime.InteropServices.DispIdAttribute(52)]
		public _FieldInfo AsIFieldInfo()
		{
			_FieldInfo ret;
			ret = ClrUtils.Wrap<VallaRel.Runtime.InteropServices._FieldInfo>(this._FieldBuilder);
			return ret;
		}

		[System.Runtime.InteropServices.DispIdAttribute(53)]
		public _FieldBuilder AsIFieldBuilder()
		{
			_FieldBuilder ret;
			ret = ClrUtils.Wrap<VallaRel.Runtime.InteropServices._FieldBuilder>(this._FieldBuilder);
			return ret;
		}

		/// <summary>
		/// Hides object.GetType with new and reports the wrapped builder's type. Code holding this
		/// instance as object still gets the wrapper's type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(54)]
		public new Type GetType()
		{
			Type ret;
			ret = new Type(this._FieldBuilder.GetType());
			return ret;
		}

		/// <summary>
		/// base.GetType is object.GetType, not the hiding method above, so this returns the wrapper
		/// class's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(55)]
		public Type GetWrappedType()
		{
			Type ret;
			ret = new Type(base.GetType());
			return ret;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(56)]
		public object Unwrap()
		{
			object ret;
			ret = this._FieldBuilder;
			return ret;
		}

		/// <summary>
		/// The System.IntPtr from ClrUtils.AsPointer is returned as VallaRel.IntPtr through an
		/// implicit conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(57)]
		public VallaRel.IntPtr AsPointer()
		{
			System.IntPtr ret;
			ret = ClrUtils.AsPointer(this._FieldBuilder);
			return ret;
		}

		[System.Runtime.InteropServices.DispIdAttribute(58)]
		public ClrObject AsClrObject()
		{
			ClrObject ret;
			ret = ClrUtils.AsClrObject(this._FieldBuilder);
			return ret;
		}
	}
}
