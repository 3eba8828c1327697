/*
 * Wraps a System.Reflection.ConstructorInfo so it can be reached through the IClrObject contract
 * and through numbered dispatch IDs. Each wrapper holds one reflected constructor in a private
 * field, and all members except GetWrappedType work on that field. Results are turned into the
 * library's own types such as ObjectArray, TypeArray and ClrObject. Implicit conversions move
 * between the raw reflection object, the wrapper and ClrObject, and pass null through unchanged.
 * Invoke comes in pairs: one form returns the raw result, and the Invoke_ or ClrObject-typed form
 * wraps it with AsClrObject.
 */
namespace VallaRel.Reflection
{
	using System;
	using VallaRel.Collections;
	using VallaRel.Collections.Generic;
	using VallaRel.Common;
	using VallaRel.Globalization;
	using VallaRel.Runtime.InteropServices;
	using VallaRel.Runtime.Serialization;

	using System.Reflection;
	using System.Runtime.InteropServices;

	/// <summary>
	/// DispId values run from 0 to 59 with no repeats, so each Invoke overload has its own ID.
	/// Renumbering them changes which member a late-bound caller reaches by ID.
	/// </summary>
	public class ConstructorInfo : IClrObject
	{
		#region Member variables

		/// <summary>
		/// This is the only state, assigned only in the constructors and never null-checked, so a
		/// wrapper built around null throws NullReferenceException from any member that
		/// dereferences it.
		/// </summary>
		private System.Reflection.ConstructorInfo _ConstructorInfo;

		#endregion

		#region Constructors

		public ConstructorInfo(System.Reflection.ConstructorInfo constructorInfo)
		{ _ConstructorInfo = constructorInfo; }

		/// <summary>
		/// Takes the raw constructor out of a MethodBase wrapper with UnWrap and chains to the
		/// constructor above.
		/// </summary>
		public ConstructorInfo(MethodBase methodbase) 
			: this(methodbase.UnWrap<System.Reflection.ConstructorInfo>()) {}

		#endregion

		#region Operator overloads

		/// <summary>
		/// Null maps to null rather than to a wrapper around null, so this conversion never
		/// produces the null-field case.
		/// </summary>
		public static implicit operator ConstructorInfo(
						System.Reflection.ConstructorInfo
							constructorInfo
			)
		{
			if (constructorInfo != null)
				return new ConstructorInfo(constructorInfo);

			return null;
		}

		/// <summary>
		/// Returns the very object stored in the field, so reference equality with the original
		/// reflection object holds.
		/// </summary>
		public static implicit operator System.Reflection.ConstructorInfo(
						ConstructorInfo
							constructorInfo
			)
		{
			if (constructorInfo != null) return constructorInfo._ConstructorInfo;

			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException when the ClrObject unwraps to anything other than a
		/// System.Reflection.ConstructorInfo.
		/// </summary>
		public static implicit operator ConstructorInfo(ClrObject rObject)
		{
			if (rObject != null)
				return new ConstructorInfo((System.Reflection.ConstructorInfo)rObject.UnwrapObject());

			return null;
		}

		/// <summary>
		/// Converts the inner reflection object rather than the wrapper, so the resulting ClrObject
		/// refers to the raw constructor.
		/// </summary>
		public static implicit operator ClrObject(ConstructorInfo constructorInfo)
		{
			if (constructorInfo != null)
				return constructorInfo._ConstructorInfo.AsClrObject();

			return null;
		}

		#endregion

		#region Properties

		#region from MemberInfo

		[DispId(0)]
		public System.Reflection.MemberTypes MemberType
		{ get { return _ConstructorInfo.MemberType; } }

		#endregion

		#region from MethodBase

		[DispId(1)]
		public System.Reflection.MethodImplAttributes MethodImplementationFlags
		{ get { return _ConstructorInfo.MethodImplementationFlags; } }

		[DispId(2)]
		public RuntimeMethodHandle MethodHandle
		{ get { return _ConstructorInfo.MethodHandle; } }

		[DispId(3)]
		public System.Reflection.MethodAttributes Attributes
		{ get { return _ConstructorInfo.Attributes; } }

		[DispId(4)]
		public System.Reflection.CallingConventions CallingConvention
		{ get { return _ConstructorInfo.CallingConvention; } }

		[DispId(5)]
		public System.Boolean IsGenericMethodDefinition
		{ get { return _ConstructorInfo.IsGenericMethodDefinition; } }

		[DispId(6)]
		public System.Boolean ContainsGenericParameters
		{ get { return _ConstructorInfo.ContainsGenericParameters; } }

		[DispId(7)]
		public System.Boolean IsGenericMethod
		{ get { return _ConstructorInfo.IsGenericMethod; } }

		[DispId(8)]
		public System.Boolean IsSecurityCritical
		{ get { return _ConstructorInfo.IsSecurityCritical; } }

		[DispId(9)]
		public System.Boolean IsSecuritySafeCritical
		{ get { return _ConstructorInfo.IsSecuritySafeCritical; } }

		[DispId(10)]
		public System.Boolean IsSecurityTransparent
		{ get { return _ConstructorInfo.IsSecurityTransparent; } }

		[DispId(11)]
		public Boolean IsPublic
		{ get { return _ConstructorInfo.IsPublic; } }

		[DispId(12)]
		public Boolean IsPrivate
		{ get { return _ConstructorInfo.IsPrivate; } }

		[DispId(13)]
		public Boolean IsFamily
		{ get { return _ConstructorInfo.IsFamily; } }

		[DispId(14)]
		public Boolean IsAssembly
		{ get { return _ConstructorInfo.IsAssembly; } }

		[DispId(15)]
		public Boolean IsFamilyAndAssembly
		{ get { return _ConstructorInfo.IsFamilyAndAssembly; } }

		[DispId(16)]
		public Boolean IsFamilyOrAssembly
		{ get { return _ConstructorInfo.IsFamilyOrAssembly; } }

		[DispId(17)]
		public Boolean IsStatic
		{ get { return _ConstructorInfo.IsStatic; } }

		[DispId(18)]
		public Boolean IsFinal
		{ get { return _ConstructorInfo.IsFinal; } }

		[DispId(19)]
		public Boolean IsVirtual
		{ get { return _ConstructorInfo.IsVirtual; } }

		[DispId(20)]
		public Boolean IsHideBySig
		{ get { return _ConstructorInfo.IsHideBySig; } }

		[DispId(21)]
		public Boolean IsAbstract
		{ get { return _ConstructorInfo.IsAbstract; } }

		[DispId(22)]
		public Boolean IsSpecialName
		{ get { return _ConstructorInfo.IsSpecialName; } }

		[DispId(23)]
		public Boolean IsConstructor
		{ get { return _ConstructorInfo.IsConstructor; } }

		[DispId(24)]
		public System.String Name
		{ get { return _ConstructorInfo.Name; } }

		[DispId(25)]
		public Type DeclaringType
		{ get { return _ConstructorInfo.DeclaringType; } }

		[DispId(26)]
		public Type ReflectedType
		{ get { return _ConstructorInfo.ReflectedType; } }

		/// <summary>
		/// The framework's IEnumerable&lt;CustomAttributeData&gt; is repackaged with Wrap as the
		/// library's GenericIEnumerable.
		/// </summary>
		[DispId(27)]
		public GenericIEnumerable CustomAttributes
		{ get { return _ConstructorInfo.CustomAttributes.Wrap<GenericIEnumerable>(); } }

		[DispId(28)]
		public System.Int32 MetadataToken
		{ get { return _ConstructorInfo.MetadataToken; } }

		[DispId(29)]
		public Module Module
		{ get { return _ConstructorInfo.Module; } }

		#endregion

		#endregion

		#region Methods

		#region overrides

		/// <summary>
		/// Equality is decided by the framework's Equals on the inner constructor against the
		/// argument after UnwrapObject. GetHashCode forwards to the same inner object.
		/// </summary>
		[DispId(30)]
		public override Boolean Equals(Object obj)
		{ return _ConstructorInfo.Equals(obj.UnwrapObject()); }

		[DispId(31)]
		public Boolean Equals(ClrObject obj)
		{ return _ConstructorInfo.Equals(obj.UnwrapObject()); }

		[DispId(32)]
		public override Int32 GetHashCode()
		{ return _ConstructorInfo.GetHashCode(); }

		#endregion

		#region from MethodBase

		/// <summary>
		/// Creates a new instance of the declaring type, and the binder and culture govern how the
		/// values in parameters are matched and converted.
		/// </summary>
		[DispId(33)]
		public System.Object Invoke(
						System.Reflection.BindingFlags invokeAttr,
						Binder binder,
						ObjectArray parameters,
						CultureInfo culture)
		{ 
			return _ConstructorInfo.Invoke(invokeAttr,
									binder, parameters, culture);
		}
		
		/// <summary>
		/// Makes the same call as the overload above but wraps the new instance with AsClrObject.
		/// The trailing underscore is needed because the parameter lists are identical and C#
		/// cannot overload by return type alone.
		/// </summary>
		[DispId(34)]
		public ClrObject Invoke_(
						System.Reflection.BindingFlags invokeAttr,
						Binder binder,
						ObjectArray parameters,
						CultureInfo culture)
		{
			return _ConstructorInfo.Invoke(invokeAttr,
									binder, parameters, culture).AsClrObject();
		}

		[DispId(35)]
		public Object Invoke(ObjectArray parameters)
		{ return _ConstructorInfo.Invoke(parameters); }

		[DispId(36)]
		public ClrObject Invoke_(ObjectArray parameters)
		{ 
			return _ConstructorInfo.Invoke(parameters)
								.AsClrObject();
		}

		/// <summary>
		/// The framework's ParameterInfo[] becomes a ParameterInfoArray through implicit conversion
		/// on return. GetGenericArguments and GetCustomAttributes convert their arrays the same
		/// way.
		/// </summary>
		[DispId(37)]
		public ParameterInfoArray GetParameters()
		{ return _ConstructorInfo.GetParameters(); }

		[DispId(38)]
		public System.Reflection.MethodImplAttributes GetMethodImplementationFlags()
		{ return _ConstructorInfo.GetMethodImplementationFlags(); }

		/// <summary>
		/// Passing an existing object runs this constructor on that instance instead of allocating
		/// a new one. obj goes through UnwrapObject first.
		/// </summary>
		[DispId(39)]
		public Object Invoke(Object obj,
						System.Reflection.BindingFlags invokeAttr,
						Binder binder,
						ObjectArray parameters,
						CultureInfo culture)
		{ 
			return _ConstructorInfo.Invoke(obj.UnwrapObject(), invokeAttr,
									binder, parameters, culture);
		}

		/// <summary>
		/// Chosen over the Object overload when the argument's static type is ClrObject, and its
		/// result is wrapped with AsClrObject.
		/// </summary>
		[DispId(40)]
		public ClrObject Invoke(ClrObject obj,
						System.Reflection.BindingFlags invokeAttr,
						Binder binder,
						ObjectArray parameters,
						CultureInfo culture)
		{ 
			return _ConstructorInfo.Invoke(obj.UnwrapObject(), invokeAttr,
									binder, parameters, culture).AsClrObject();
		}

		[DispId(41)]
		public TypeArray GetGenericArguments()
		{ return _ConstructorInfo.GetGenericArguments(); }

		[DispId(42)]
		public Object Invoke(
						Object obj,
						ObjectArray parameters)
		{ return _ConstructorInfo.Invoke(obj.UnwrapObject(), parameters); }

		[DispId(43)]
		public ClrObject Invoke(
						ClrObject obj,
						ObjectArray parameters)
		{
			return _ConstructorInfo.Invoke(obj.UnwrapObject(), parameters)
								.AsClrObject();
		}

		[DispId(44)]
		public MethodBody GetMethodBody()
		{ return _ConstructorInfo.GetMethodBody(); }

		#endregion

		#region from ICustomAttributeProvider

		[DispId(45)]
		public ObjectArray GetCustomAttributes(Boolean inherit)
		{ return _ConstructorInfo.GetCustomAttributes(inherit); }

		[DispId(46)]
		public ObjectArray GetCustomAttributes(Type attributeType,
								Boolean inherit)
		{ return _ConstructorInfo.GetCustomAttributes(attributeType, inherit); }

		[DispId(47)]
		public Boolean IsDefined(Type attributeType, Boolean inherit)
		{ return _ConstructorInfo.IsDefined(attributeType, inherit); }

		#endregion

		[DispId(48)]
		public GenericIList GetCustomAttributesData()
		{ return _ConstructorInfo.GetCustomAttributesData().Wrap<GenericIList>(); }

		#region overrides

		[DispId(49)]
		public override String ToString()
		{ return _ConstructorInfo.ToString(); }

		#endregion

		#region Interfaces

		/// <summary>
		/// Each As method returns the same inner constructor wrapped as the named base or interface
		/// type.
		/// </summary>
		[DispId(50)]
		public MethodBase AsMethodBase()
		{ return _ConstructorInfo.Wrap<MethodBase>(); }

		[DispId(51)]
		public ICustomAttributeProvider AsICustomAttributeProvider()
		{ return _ConstructorInfo.Wrap<ICustomAttributeProvider>(); }

		[DispId(52)]
		public VallaRel.Runtime.InteropServices._MemberInfo AsIMemberInfo()
		{ return _ConstructorInfo.Wrap<VallaRel.Runtime.InteropServices._MemberInfo>(); }

		[DispId(53)]
		public VallaRel.Runtime.InteropServices._MethodBase AsIMethodBase()
		{ return _ConstructorInfo.Wrap<VallaRel.Runtime.InteropServices._MethodBase>(); }

		[DispId(54)]
		public VallaRel.Runtime.InteropServices._ConstructorInfo AsIConstructorInfo()
		{ return _ConstructorInfo.Wrap<VallaRel.Runtime.InteropServices._ConstructorInfo>(); }

		#endregion

		#region IClrObject

		/// <summary>
		/// Hides object.GetType and reports the runtime type of the inner reflection object,
		/// converted to VallaRel.Type.
		/// </summary>
		[DispId(55)] public new VallaRel.Type GetType()
		{ return _ConstructorInfo.GetType(); }

		/// <summary>
		/// Reports the wrapper class's own type via base.GetType, unlike GetType above.
		/// </summary>
		[DispId(56)]
		public new Type GetWrappedType()
		{ return base.GetType(); }

		[DispId(57)]
		public Object Unwrap()
		{ return _ConstructorInfo; }

		[DispId(58)]
		public VallaRel.IntPtr AsPointer()
		{ return _ConstructorInfo.AsPointer(); }

		[DispId(59)]
		public ClrObject AsClrObject()
		{ return _ConstructorInfo.AsClrObject(); }

		#endregion

		#endregion
	}
}
