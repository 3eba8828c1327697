/*
 * Exposes a runtime System.Reflection.MethodInfo to COM late-bound callers through a wrapper class
 * whose members mostly forward to one stored runtime instance. Results become library wrapper
 * types in one of two ways: an implicit conversion picked by the declared return type, or Wrap<T>
 * where a specific view is requested. Arguments that may be wrappers pass through UnwrapObject
 * before they reach reflection, so the runtime sees real objects. Implicit conversions in both
 * directions let this wrapper be exchanged with System.Reflection.MethodInfo and ClrObject, and
 * each of those maps null to null. Fixed DispId values give every member a stable dispatch number
 * for IDispatch clients.
 */
namespace VallaRel.Reflection
{
    using VallaRel.Common;
    using VallaRel.Runtime.Serialization;
    using VallaRel.Runtime.InteropServices;
    using VallaRel.Globalization;
    using System;
    using _Attribute = System.Attribute;
    using _Module = System.Reflection.Module;
    using Type = VallaRel.Type;

    /// <summary>
    /// COM-visible wrapper over a runtime MethodInfo; members forward to it and convert results to
    /// library wrappers through implicit conversions.
    /// </summary>
    public class MethodInfo : IClrObject
    {
        /// <summary>
        /// Stores the given reference as is. All later members read it through the private field,
        /// so one wrapper always reflects exactly one runtime method.
        /// </summary>
        public MethodInfo(System.Reflection.MethodInfo methodInfo)
        {
            _MethodInfo = methodInfo;
        }

        /// <summary>
        /// The base object must hold a MethodInfo; a constructor's MethodBase cannot become one.
        /// </summary>
        public MethodInfo(MethodBase methodbase): this(methodbase.UnWrap<System.Reflection.MethodInfo>())
        {

        }
        #region Object operator

        /// <summary>
        /// Null maps to null, so callers can forward possibly null reflection results unchanged.
        /// </summary>
        public static implicit operator MethodInfo(System.Reflection.MethodInfo methodInfo)
        {
            // Casting null to the runtime type makes both operands System.Reflection.MethodInfo.
            // The comparison then resolves on that type alone, without bringing in this class's
            // own implicit conversions.
            if (methodInfo != (System.Reflection.MethodInfo)null)
                return new MethodInfo(methodInfo);
            return null;
        }

        public static implicit operator System.Reflection.MethodInfo(MethodInfo methodInfo)
        {
            // This is a plain reference check on the wrapper, since the class defines no equality
            // operators. A null wrapper therefore yields a null runtime MethodInfo instead of
            // throwing.
            if (methodInfo != null)
                return methodInfo._MethodInfo;
            return null;
        }
        #endregion

        #region Private Fields

        /// <summary>
        /// Every member except GetWrappedType dereferences this field directly, so it must be
        /// non-null for those members to work. It is assigned only in the constructor and never
        /// replaced afterward.
        /// </summary>
        System.Reflection.MethodInfo _MethodInfo;

        #endregion

        #region Object operator

        /// <summary>
        /// The unwrapped object must be a MethodInfo, or the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator MethodInfo(ClrObject rObject)
        {
            // The cast on null works as it does for the runtime-type conversion above: both
            // operands share the ClrObject type, so the comparison resolves on that type.
            if (rObject != (ClrObject)null)
                return new MethodInfo((System.Reflection.MethodInfo)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(MethodInfo methodInfo)
        {
            // Produces the ClrObject form of the runtime method, not of this wrapper. It gives the
            // same result as the AsClrObject member at the end of the class.
            if (methodInfo != null)
                return methodInfo._MethodInfo.AsClrObject();
            return null;
        }
        #endregion

        #region MethodInfo
        /// <summary>
        /// DispIds run from 0 to 64 in declaration order. IDispatch callers bind by these numbers,
        /// so renumbering or reusing one changes which member an existing late-bound call reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Reflection.MemberTypes MemberType
        {
            get
            {
                return _MethodInfo.MemberType;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Type ReturnType
        {
            get
            {
                // The runtime System.Type converts to the library Type through the implicit
                // conversion required by the declared return type. For a method returning void,
                // this is the Type for System.Void.
                return _MethodInfo.ReturnType;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Reflection.ParameterInfo ReturnParameter
        {
            get
            {
                // The runtime ParameterInfo for the return value converts implicitly to the
                // library ParameterInfo. Its Position is -1, which marks it as the return value
                // rather than an argument.
                return _MethodInfo.ReturnParameter;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ICustomAttributeProvider ReturnTypeCustomAttributes
        {
            get
            {
                // Goes through Wrap with an explicit target type instead of relying on an implicit
                // conversion to the declared return type.
                return _MethodInfo.ReturnTypeCustomAttributes.Wrap<ICustomAttributeProvider>();
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public System.Reflection.MethodImplAttributes MethodImplementationFlags
        {
            get
            {
                return _MethodInfo.MethodImplementationFlags;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.RuntimeMethodHandle MethodHandle
        {
            get
            {
                // The runtime handle struct converts to the library RuntimeMethodHandle through an
                // implicit conversion selected by the return type.
                return _MethodInfo.MethodHandle;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public System.Reflection.MethodAttributes Attributes
        {
            get
            {
                // The flags combine access, vtable layout and other bits. The individual Is*
                // properties below each test one part of this value.
                return _MethodInfo.Attributes;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public System.Reflection.CallingConventions CallingConvention
        {
            get
            {
                return _MethodInfo.CallingConvention;
            }
        }
        #endregion

        [System.Runtime.InteropServices.DispId(8)]
        public bool IsGenericMethodDefinition
        {
            get
            {
                // This is true only for an open definition such as M<T>; a constructed M<int>
                // reports false here but true for IsGenericMethod.
                return _MethodInfo.IsGenericMethodDefinition;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool ContainsGenericParameters
        {
            get
            {
                // This is true when any type parameter in the method or its declaring type is
                // still unassigned. Such a method cannot be invoked until MakeGenericMethod closes
                // it.
                return _MethodInfo.ContainsGenericParameters;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool IsGenericMethod
        {
            get
            {
                return _MethodInfo.IsGenericMethod;
            }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool IsSecurityCritical
        {
            get
            {
                return _MethodInfo.IsSecurityCritical;
            }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool IsSecuritySafeCritical
        {
            get
            {
                return _MethodInfo.IsSecuritySafeCritical;
            }
        }

        [System.Runtime.InteropServices.DispId(13)]
        public bool IsSecurityTransparent
        {
            get
            {
                return _MethodInfo.IsSecurityTransparent;
            }
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool IsPublic
        {
            get
            {
                // The access properties each answer for one access level, so exactly one of
                // IsPublic, IsPrivate, IsFamily, IsAssembly, IsFamilyAndAssembly and
                // IsFamilyOrAssembly is true for a given method.
                return _MethodInfo.IsPublic;
            }
        }

        [System.Runtime.InteropServices.DispId(15)]
        public bool IsPrivate
        {
            get
            {
                return _MethodInfo.IsPrivate;
            }
        }

        [System.Runtime.InteropServices.DispId(16)]
        public bool IsFamily
        {
            get
            {
                return _MethodInfo.IsFamily;
            }
        }

        [System.Runtime.InteropServices.DispId(17)]
        public bool IsAssembly
        {
            get
            {
                return _MethodInfo.IsAssembly;
            }
        }

        [System.Runtime.InteropServices.DispId(18)]
        public bool IsFamilyAndAssembly
        {
            get
            {
                return _MethodInfo.IsFamilyAndAssembly;
            }
        }

        [System.Runtime.InteropServices.DispId(19)]
        public bool IsFamilyOrAssembly
        {
            get
            {
                return _MethodInfo.IsFamilyOrAssembly;
            }
        }

        [System.Runtime.InteropServices.DispId(20)]
        public bool IsStatic
        {
            get
            {
                return _MethodInfo.IsStatic;
            }
        }

        [System.Runtime.InteropServices.DispId(21)]
        public bool IsFinal
        {
            get
            {
                return _MethodInfo.IsFinal;
            }
        }

        [System.Runtime.InteropServices.DispId(22)]
        public bool IsVirtual
        {
            get
            {
                return _MethodInfo.IsVirtual;
            }
        }

        [System.Runtime.InteropServices.DispId(23)]
        public bool IsHideBySig
        {
            get
            {
                return _MethodInfo.IsHideBySig;
            }
        }

        [System.Runtime.InteropServices.DispId(24)]
        public bool IsAbstract
        {
            get
            {
                return _MethodInfo.IsAbstract;
            }
        }

        [System.Runtime.InteropServices.DispId(25)]
        public bool IsSpecialName
        {
            get
            {
                return _MethodInfo.IsSpecialName;
            }
        }

        [System.Runtime.InteropServices.DispId(26)]
        public bool IsConstructor
        {
            get
            {
                // The wrapped object is a MethodInfo, and runtime constructors are
                // ConstructorInfo, so this is expected to report false.
                return _MethodInfo.IsConstructor;
            }
        }

        [System.Runtime.InteropServices.DispId(27)]
        public String Name
        {
            get
            {
                return _MethodInfo.Name;
            }
        }

        [System.Runtime.InteropServices.DispId(28)]
        public Type DeclaringType
        {
            get
            {
                // The runtime value is null for a method declared at module level rather than in a
                // type.
                return _MethodInfo.DeclaringType;
            }
        }

        [System.Runtime.InteropServices.DispId(29)]
        public Type ReflectedType
        {
            get
            {
                // This can differ from DeclaringType: an inherited method obtained through a
                // derived type reports the derived type here.
                return _MethodInfo.ReflectedType;
            }
        }

        [System.Runtime.InteropServices.DispId(30)]
        public Collections.Generic.GenericIEnumerable CustomAttributes
        {
            get
            {
                // The runtime IEnumerable of CustomAttributeData is wrapped as the library's
                // generic enumerable. Enumerating it describes attributes without constructing
                // them.
                return _MethodInfo.CustomAttributes.Wrap<Collections.Generic.GenericIEnumerable>();
            }
        }

        [System.Runtime.InteropServices.DispId(31)]
        public int MetadataToken
        {
            get
            {
                // The token is unique only within its Module, so the two together identify the
                // method.
                return _MethodInfo.MetadataToken;
            }
        }

        [System.Runtime.InteropServices.DispId(32)]
        public VallaRel.Reflection.Module Module
        {
            get
            {
                // The runtime Module converts to the library Module by an implicit conversion; the
                // aliased _Module in the using list is not used here.
                return _MethodInfo.Module;
            }
        }

        /// <summary>
        /// The argument is unwrapped first, so a wrapper and its runtime MethodInfo compare equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public override bool Equals(Object obj)
        {
            return _MethodInfo.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Matches Equals(Object) for callers holding a ClrObject, giving the same result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public bool Equals(ClrObject obj)
        {
            return _MethodInfo.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(35)]
        public override int GetHashCode()
        {
            // The hash comes from the runtime method, consistent with Equals. A wrapper and its
            // runtime MethodInfo therefore hash alike, and distinct wrappers of one method collide
            // as intended.
            return _MethodInfo.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Reflection.MethodInfo GetBaseDefinition()
        {
            // For an override this walks up to the first declaration in the hierarchy; for a
            // method that is not virtual it returns the same method. The result is then rewrapped.
            return _MethodInfo.GetBaseDefinition();
        }

        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.TypeArray GetGenericArguments()
        {
            // For a method that is not generic the runtime returns an empty array, which converts
            // to an empty TypeArray.
            return _MethodInfo.GetGenericArguments();
        }

        /// <summary>
        /// Throws InvalidOperationException unless IsGenericMethod is true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public VallaRel.Reflection.MethodInfo GetGenericMethodDefinition()
        {
            // For M<int> this yields the open M<T>. The result is rewrapped like other MethodInfo
            // returns.
            return _MethodInfo.GetGenericMethodDefinition();
        }

        /// <summary>
        /// The method must be a generic definition, and the number of type arguments must match its
        /// generic parameters, e.g. two for Method&lt;T, U&gt;.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public VallaRel.Reflection.MethodInfo MakeGenericMethod(TypeArray typeArguments)
        {
            // TypeArray converts to the runtime Type[] through an implicit conversion. The
            // returned closed method is wrapped again as this class.
            return _MethodInfo.MakeGenericMethod(typeArguments);
        }

        /// <summary>
        /// Without a target this only binds static methods or open-instance delegates whose first
        /// parameter takes the instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public VallaRel.Delegate CreateDelegate(VallaRel.Type delegateType)
        {
            return _MethodInfo.CreateDelegate(delegateType);
        }

        /// <summary>
        /// The target is unwrapped so the delegate binds to the real runtime object rather than the
        /// wrapper around it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public VallaRel.Delegate CreateDelegate(VallaRel.Type delegateType, Object target)
        {
            // A null target makes the delegate behave like the single-argument overload, binding
            // static or open-instance only.
            return _MethodInfo.CreateDelegate(delegateType, target.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.Delegate CreateDelegate(VallaRel.Type delegateType, ClrObject target)
        {
            // Gives the same result as the Object overload; only the static type of the target
            // differs for COM callers.
            return _MethodInfo.CreateDelegate(delegateType, target.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(43)]
        public VallaRel.Reflection.ParameterInfoArray GetParameters()
        {
            // The runtime ParameterInfo[] converts to ParameterInfoArray. A method without
            // parameters gives an empty array, not null.
            return _MethodInfo.GetParameters();
        }

        [System.Runtime.InteropServices.DispId(44)]
        public System.Reflection.MethodImplAttributes GetMethodImplementationFlags()
        {
            // Returns the same value as the MethodImplementationFlags property; both overloads
            // exist so either form can be reached by dispatch.
            return _MethodInfo.GetMethodImplementationFlags();
        }

        /// <summary>
        /// obj is unwrapped to the runtime instance; for a static method it is ignored and may be
        /// null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public Object Invoke(Object obj, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder,
                                    ObjectArray parameters, CultureInfo culture)
        {
            // invokeAttr, binder and culture pass straight to reflection. A null binder means the
            // default binder. An exception thrown inside the invoked method arrives wrapped in
            // TargetInvocationException.
            return _MethodInfo.Invoke(obj.UnwrapObject(), invokeAttr, binder, (object[])parameters, culture);
        }

        /// <summary>
        /// The result is wrapped as a ClrObject so COM clients can keep using runtime objects that
        /// cannot be marshalled directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public ClrObject Invoke(ClrObject obj, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder,
                                    ObjectArray parameters, CultureInfo culture)
        {
            // The target is unwrapped before the call, so the runtime instance rather than the
            // ClrObject wrapper becomes the receiver.
            Object rObj = obj.UnwrapObject();
            Object o = _MethodInfo.Invoke(rObj, invokeAttr, binder, (object[])parameters, culture);
            // A method returning void gives null from Invoke before it reaches AsClrObject.
            return o.AsClrObject();
        }

        /// <summary>
        /// The simple overload uses default binding; parameters must match the method's arity, e.g.
        /// two for Add(int, int).
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public Object Invoke(Object obj, ObjectArray parameters)
        {
            // Unlike the ClrObject overload below, the result stays an Object and is not
            // rewrapped.
            return _MethodInfo.Invoke(obj.UnwrapObject(), (object[])parameters);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public ClrObject Invoke(ClrObject obj, ObjectArray parameters)
        {
            Object rObj = obj.UnwrapObject();
            // The call uses default binding flags and the current culture, as the two-argument
            // Invoke on the runtime method does.
            Object o = _MethodInfo.Invoke(rObj, (object[])parameters);
            return o.AsClrObject();
        }

        /// <summary>
        /// May return null when the method has no body, as with abstract or extern methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public VallaRel.Reflection.MethodBody GetMethodBody()
        {
            // The runtime MethodBody converts implicitly to the library MethodBody.
            return _MethodInfo.GetMethodBody();
        }

        [System.Runtime.InteropServices.DispId(50)]
        public ObjectArray GetCustomAttributes(bool inherit)
        {
            // With inherit true, attributes marked inheritable on overridden base declarations are
            // included as well. The runtime object[] then converts to ObjectArray.
            return _MethodInfo.GetCustomAttributes(inherit);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public ObjectArray GetCustomAttributes(VallaRel.Type attributeType, bool inherit)
        {
            // Only attributes assignable to attributeType are returned; the library Type converts
            // to the runtime Type for the call.
            return _MethodInfo.GetCustomAttributes(attributeType, inherit);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public bool IsDefined(Type attributeType, bool inherit)
        {
            // This answers whether a matching attribute exists, with the same inherit rule as
            // GetCustomAttributes.
            return _MethodInfo.IsDefined(attributeType, inherit);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public VallaRel.Collections.Generic.GenericIList GetCustomAttributesData()
        {
            // The runtime IList of CustomAttributeData is wrapped as the library's generic list;
            // each entry describes constructor arguments and named arguments.
            return _MethodInfo.GetCustomAttributesData().Wrap<VallaRel.Collections.Generic.GenericIList>();
        }

        [System.Runtime.InteropServices.DispId(54)]
        public override String ToString()
        {
            // Forwards to the runtime signature text, for example "Int32 Add(Int32, Int32)",
            // rather than the wrapper's type name.
            return _MethodInfo.ToString();
        }

        /// <summary>
        /// These As methods hand back the same runtime method behind a different COM-visible
        /// wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public VallaRel.Reflection.MethodBase AsMethodBase()
        {
            // Wrapping as MethodBase gives access to members shared with constructors; the
            // MethodBase constructor of this class reverses it.
            return _MethodInfo.Wrap<MethodBase>();
        }

        [System.Runtime.InteropServices.DispId(56)]
        public ICustomAttributeProvider AsICustomAttributeProvider()
        {
            return _MethodInfo.Wrap<ICustomAttributeProvider>();
        }

        [System.Runtime.InteropServices.DispId(57)]
        public VallaRel.Runtime.InteropServices._MemberInfo AsIMemberInfo()
        {
            // The underscore-prefixed types are the library's interface-style views under
            // Runtime.InteropServices, each obtained through Wrap with its own target type.
            return _MethodInfo.Wrap<_MemberInfo>();
        }

        [System.Runtime.InteropServices.DispId(58)]
        public VallaRel.Runtime.InteropServices._MethodBase AsIMethodBase()
        {
            return _MethodInfo.Wrap<_MethodBase>();
        }

        [System.Runtime.InteropServices.DispId(59)]
        public VallaRel.Runtime.InteropServices._MethodInfo AsIMethodInfo()
        {
            return _MethodInfo.Wrap<_MethodInfo>();
        }

        /// <summary>
        /// Returns the runtime type of the wrapped reflection object, so scripts see the real
        /// method class; GetWrappedType gives this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public Type GetType()
        {
            return _MethodInfo.GetType();
        }

		/// <summary>
		/// base.GetType reaches Object.GetType, which this class's GetType hides.
		/// </summary>
		[System.Runtime.InteropServices.DispId(61)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the runtime MethodInfo so wrapped arguments can be passed straight into
		/// reflection calls.
		/// </summary>
		[System.Runtime.InteropServices.DispId(62)]
        public Object Unwrap()
        {
            return _MethodInfo;
        }

        [System.Runtime.InteropServices.DispId(63)]
        public VallaRel.IntPtr AsPointer()
        {
            // Forwards to AsPointer on the runtime MethodInfo, not on this wrapper, as AsClrObject
            // below does.
            return _MethodInfo.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(64)]
        public ClrObject AsClrObject()
        {
            // Returns the ClrObject for the runtime method, matching the implicit conversion to
            // ClrObject defined above.
            return _MethodInfo.AsClrObject();
        }
    }
}
