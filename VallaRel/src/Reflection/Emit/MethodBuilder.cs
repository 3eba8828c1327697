/*
 * Puts a platform MethodBuilder behind the IClrObject and ClrObject interop layer under fixed
 * DispId numbers. A wrapper is made from the platform builder, from a MethodInfo wrapper, or from
 * a ClrObject. Each member forwards to that one held builder, converting arguments to platform
 * types on the way in and results to this library's types on the way out. Defining calls such as
 * SetParameters, SetSignature, DefineParameter and GetILGenerator change the held builder in
 * place, so every wrapper over the same builder sees their effect. The As* methods give other
 * interface views of that same builder.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Reflection.Emit
{
    //
    // Summary:
    //     Defines and represents a method (or constructor) of a dynamic class.
    public class MethodBuilder : IClrObject
    {
        /// <summary>
        /// This is the class's only state; every member reads or changes this builder, and only the
        /// constructor sets it.
        /// </summary>
        private System.Reflection.Emit.MethodBuilder _MethodBuilder;

        /// <summary>
        /// There is no null check here; the implicit conversions below are what map a null builder
        /// to a null wrapper.
        /// </summary>
        public MethodBuilder(System.Reflection.Emit.MethodBuilder methodBuilder)
        {
            _MethodBuilder = (System.Reflection.Emit.MethodBuilder)methodBuilder;
        }

        /// <summary>
        /// The MethodInfo wrapper must hold a platform MethodBuilder; ClrUtils.UnWrap extracts it
        /// before the main constructor runs.
        /// </summary>
        public MethodBuilder(MethodInfo methodinfo) :
          this(ClrUtils.UnWrap<System.Reflection.Emit.MethodBuilder>(methodinfo))
        { }

        /// <summary>
        /// Unlike the struct wrappers, a null platform builder converts to a null wrapper rather
        /// than to a wrapper around null.
        /// </summary>
        public static implicit operator MethodBuilder(System.Reflection.Emit.MethodBuilder methodBuilder)
        {
            if (methodBuilder != null)
            {
                return new MethodBuilder(methodBuilder);
            }

            return (MethodBuilder)null;
        }

        public static implicit operator System.Reflection.Emit.MethodBuilder(MethodBuilder methodBuilder)
        {
            if (methodBuilder != null)
            {
                return (System.Reflection.Emit.MethodBuilder)methodBuilder._MethodBuilder;
            }

            return (System.Reflection.Emit.MethodBuilder)null;
        }

        /// <summary>
        /// Null maps to null. Otherwise the unwrapped object is cast to the platform MethodBuilder,
        /// which throws InvalidCastException if it is some other kind of object.
        /// </summary>
        public static implicit operator MethodBuilder(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new MethodBuilder((System.Reflection.Emit.MethodBuilder)ClrUtils.UnwrapObject(rObject));
            }

            return (MethodBuilder)null;
        }

        public static implicit operator ClrObject(MethodBuilder methodBuilder)
        {
            if (methodBuilder != null)
            {
                return ClrUtils.AsClrObject((System.Reflection.Emit.MethodBuilder)methodBuilder._MethodBuilder);
            }

            return (ClrObject)null;
        }

        /// <summary>
        /// DispIds in this class run from 0 through 83 in declaration order, and late-bound callers
        /// use them as member IDs. Renumbering a member changes which member an existing ID
        /// reaches.
        /// </summary>
        [DispId(0)]
        public string Name
        {
            get
            {
                return _MethodBuilder.Name;
            }
        }


        [DispId(1)]
        public Module Module
        {
            get
            {
                return (Module)_MethodBuilder.Module;
            }
        }


        [DispId(2)]
        public Type DeclaringType
        {
            get
            {
                return (Type)_MethodBuilder.DeclaringType;
            }
        }

        /// <summary>
        /// The platform returns an interface here, so the value goes through
        /// ClrUtils.Wrap&lt;ICustomAttributeProvider&gt; instead of a cast.
        /// </summary>
        [DispId(3)]
        public ICustomAttributeProvider ReturnTypeCustomAttributes
        {
            get
            {
                return ClrUtils.Wrap<ICustomAttributeProvider>(_MethodBuilder.ReturnTypeCustomAttributes);
            }
        }

        [DispId(4)]
        public Type ReflectedType
        {
            get
            {
                return (Type)_MethodBuilder.ReflectedType;
            }
        }

        [DispId(5)]
        public System.Reflection.MethodAttributes Attributes
        {
            get
            {
                return _MethodBuilder.Attributes;
            }
        }

        [DispId(6)]
        public System.Reflection.CallingConventions CallingConvention
        {
            get
            {
                return _MethodBuilder.CallingConvention;
            }
        }

        [DispId(7)]
        public RuntimeMethodHandle MethodHandle
        {
            get
            {
                return (RuntimeMethodHandle)_MethodBuilder.MethodHandle;
            }
        }

        [DispId(8)]
        public bool IsSecurityCritical
        {
            get
            {
                return _MethodBuilder.IsSecurityCritical;
            }
        }

        [DispId(9)]
        public bool IsSecuritySafeCritical
        {
            get
            {
                return _MethodBuilder.IsSecuritySafeCritical;
            }
        }

        [DispId(10)]
        public bool IsSecurityTransparent
        {
            get
            {
                return _MethodBuilder.IsSecurityTransparent;
            }
        }

        [DispId(11)]
        public Type ReturnType
        {
            get
            {
                return (Type)_MethodBuilder.ReturnType;
            }
        }

        [DispId(12)]
        public ParameterInfo ReturnParameter
        {
            get
            {
                return (ParameterInfo)_MethodBuilder.ReturnParameter;
            }
        }

        [DispId(13)]
        public bool IsGenericMethodDefinition
        {
            get
            {
                return _MethodBuilder.IsGenericMethodDefinition;
            }
        }

        [DispId(14)]
        public bool ContainsGenericParameters
        {
            get
            {
                return _MethodBuilder.ContainsGenericParameters;
            }
        }

        [DispId(15)]
        public bool IsGenericMethod
        {
            get
            {
                return _MethodBuilder.IsGenericMethod;
            }
        }

        /// <summary>
        /// This is the only settable property in the wrapper. The setter writes through to the held
        /// builder and controls whether the method's locals are zero-initialized.
        /// </summary>
        [DispId(16)]
        public bool InitLocals
        {
            get
            {
                return _MethodBuilder.InitLocals;
            }

            set
            {
                _MethodBuilder.InitLocals = value;
            }
        }

        [DispId(17)]
        public string Signature
        {
            get
            {
                return _MethodBuilder.Signature;
            }
        }
        [DispId(18)]
        public System.Reflection.MemberTypes MemberType
        {
            get
            {
                return _MethodBuilder.MemberType;
            }
        }

        [DispId(19)]
        public System.Reflection.MethodImplAttributes MethodImplementationFlags
        {
            get
            {
                return _MethodBuilder.MethodImplementationFlags;
            }
        }

        [DispId(20)]
        public bool IsPublic
        {
            get
            {
                return _MethodBuilder.IsPublic;
            }
        }

        [DispId(21)]
        public bool IsPrivate
        {
            get
            {
                return _MethodBuilder.IsPrivate;
            }
        }

        [DispId(22)]
        public bool IsFamily
        {
            get
            {
                return _MethodBuilder.IsFamily;
            }
        }

        [DispId(23)]
        public bool IsAssembly
        {
            get
            {
                return _MethodBuilder.IsAssembly;
            }
        }

        [DispId(24)]
        public bool IsFamilyAndAssembly
        {
            get
            {
                return _MethodBuilder.IsFamilyAndAssembly;
            }
        }

        [DispId(25)]
        public bool IsFamilyOrAssembly
        {
            get
            {
                return _MethodBuilder.IsFamilyOrAssembly;
            }
        }
        [DispId(26)]
        public bool IsStatic
        {
            get
            {
                return _MethodBuilder.IsStatic;
            }
        }

        [DispId(27)]
        public bool IsFinal
        {
            get
            {
                return _MethodBuilder.IsFinal;
            }
        }

        [DispId(28)]
        public bool IsVirtual
        {
            get
            {
                return _MethodBuilder.IsVirtual;
            }
        }

        [DispId(29)]
        public bool IsHideBySig
        {
            get
            {
                return _MethodBuilder.IsHideBySig;
            }
        }

        [DispId(30)]
        public bool IsAbstract
        {
            get
            {
                return _MethodBuilder.IsAbstract;
            }
        }

        [DispId(31)]
        public bool IsSpecialName
        {
            get
            {
                return _MethodBuilder.IsSpecialName;
            }
        }

        [DispId(32)]
        public bool IsConstructor
        {
            get
            {
                return _MethodBuilder.IsConstructor;
            }
        }

        /// <summary>
        /// The platform sequence of CustomAttributeData is wrapped as a GenericIEnumerable, and
        /// callers enumerate it through that wrapper.
        /// </summary>
        [DispId(33)]
        public GenericIEnumerable CustomAttributes
        {
            get
            {
                return ClrUtils.Wrap<GenericIEnumerable>(_MethodBuilder.CustomAttributes);
            }
        }

        /// <summary>
        /// Read straight from the builder; GetToken returns the same method token wrapped as a
        /// MethodToken.
        /// </summary>
        [DispId(34)]
        public int MetadataToken
        {
            get
            {
                return _MethodBuilder.MetadataToken;
            }
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject, so the platform builder's Equals
        /// compares against whatever object that call yields.
        /// </summary>
        [DispId(35)]
        public override bool Equals(object obj)
        {
            return _MethodBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(36)]
        public bool Equals(ClrObject obj)
        {
            return _MethodBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(37)]
        public override int GetHashCode()
        {
            return _MethodBuilder.GetHashCode();
        }

        [DispId(38)]
        public override string ToString()
        {
            return _MethodBuilder.ToString();
        }

        /// <summary>
        /// Both overloads of this form unwrap the target and convert the binder, arguments and
        /// culture to platform types. This one returns the raw result.
        /// </summary>
        [DispId(39)]
        public object Invoke(object obj, System.Reflection.BindingFlags invokeAttr, Binder binder, ObjectArray parameters, Globalization.CultureInfo culture)
        {
            return _MethodBuilder.Invoke(ClrUtils.UnwrapObject(obj), invokeAttr, (System.Reflection.Binder)binder, (object[])parameters, (System.Globalization.CultureInfo)culture);
        }

        /// <summary>
        /// Same call as DispId 39, except that the result is wrapped by ClrUtils.AsClrObject so
        /// late-bound callers receive a ClrObject.
        /// </summary>
        [DispId(40)]
        public ClrObject Invoke(ClrObject obj, System.Reflection.BindingFlags invokeAttr, Binder binder, ObjectArray parameters, Globalization.CultureInfo culture)
        {
            return ClrUtils.AsClrObject(_MethodBuilder.Invoke(ClrUtils.UnwrapObject(obj), invokeAttr, (System.Reflection.Binder)binder, (object[])parameters, (System.Globalization.CultureInfo)culture));
        }

        [DispId(41)]
        public System.Reflection.MethodImplAttributes GetMethodImplementationFlags()
        {
            return _MethodBuilder.GetMethodImplementationFlags();
        }

        [DispId(42)]
        public MethodInfo GetBaseDefinition()
        {
            return (MethodInfo)_MethodBuilder.GetBaseDefinition();
        }

        [DispId(43)]
        public ParameterInfoArray GetParameters()
        {
            return (ParameterInfoArray)_MethodBuilder.GetParameters();
        }

        /// <summary>
        /// The platform object[] of attribute instances is converted to ObjectArray. The overload
        /// below first converts attributeType to System.Type.
        /// </summary>
        [DispId(44)]
        public ObjectArray GetCustomAttributes(bool inherit)
        {
            return (ObjectArray)_MethodBuilder.GetCustomAttributes(inherit);
        }

        [DispId(45)]
        public ObjectArray GetCustomAttributes(Type attributeType, bool inherit)
        {
            return (ObjectArray)_MethodBuilder.GetCustomAttributes((System.Type)attributeType, inherit);
        }

        [DispId(46)]
        public bool IsDefined(Type attributeType, bool inherit)
        {
            return _MethodBuilder.IsDefined((System.Type)attributeType, inherit);
        }

        [DispId(47)]
        public MethodInfo GetGenericMethodDefinition()
        {
            return (MethodInfo)_MethodBuilder.GetGenericMethodDefinition();
        }

        [DispId(48)]
        public TypeArray GetGenericArguments()
        {
            return(TypeArray)_MethodBuilder.GetGenericArguments();
        }

        /// <summary>
        /// typeArguments is converted to System.Type[] before the call. The result is a MethodInfo
        /// for the constructed generic method, not a new builder.
        /// </summary>
        [DispId(49)]
        public MethodInfo MakeGenericMethod(TypeArray typeArguments)
        {
            return (MethodInfo)_MethodBuilder.MakeGenericMethod((System.Type[])typeArguments);
        }

        /// <summary>
        /// Makes the method a generic method definition with one type parameter per name; the
        /// returned builders follow the order of names.
        /// </summary>
        [DispId(50)]
        public GenericTypeParameterBuilderArray DefineGenericParameters(StringArray names)
        {
            return (GenericTypeParameterBuilderArray)_MethodBuilder.DefineGenericParameters((String[])names);
        }

        [DispId(51)]
        public MethodToken GetToken()
        {
            return (MethodToken)_MethodBuilder.GetToken();
        }
        /// <summary>
        /// Changes the builder's parameter list in place after converting each element to
        /// System.Type. Signature changes have to happen before the declaring type is created.
        /// </summary>
        [DispId(52)]
        public void SetParameters(TypeArray parameterTypes)
        {
            _MethodBuilder.SetParameters((System.Type[])parameterTypes);
        }

        [DispId(53)]
        public void SetReturnType(Type returnType)
        {
            _MethodBuilder.SetReturnType((System.Type)returnType);
        }

        /// <summary>
        /// Each jagged array holds one row of custom modifiers per parameter, matched to
        /// parameterTypes by index.
        /// </summary>
        [DispId(54)]
        public void SetSignature(Type returnType, TypeArray returnTypeRequiredCustomModifiers, TypeArray returnTypeOptionalCustomModifiers, TypeArray parameterTypes, Type2DimArray parameterTypeRequiredCustomModifiers, Type2DimArray parameterTypeOptionalCustomModifiers)
        {
            _MethodBuilder.SetSignature((System.Type)returnType, (System.Type[])returnTypeRequiredCustomModifiers,
              (System.Type[])returnTypeOptionalCustomModifiers, (System.Type[])parameterTypes,
              (System.Type[][])parameterTypeRequiredCustomModifiers, (System.Type[][])parameterTypeOptionalCustomModifiers);
        }

        /// <summary>
        /// Position 0 stands for the return value and 1 onward for the parameters in order. The
        /// result is cast to this library's ParameterBuilder.
        /// </summary>
        [DispId(55)]
        public ParameterBuilder DefineParameter(int position, System.Reflection.ParameterAttributes attributes, string strParamName)
        {
            return (ParameterBuilder)_MethodBuilder.DefineParameter(position, attributes, strParamName);
        }

        /// <summary>
        /// Attaches name and data as a custom attribute in the symbol information rather than in
        /// metadata.
        /// </summary>
        [DispId(56)]
        public void SetSymCustomAttribute(String name, ByteArray data)
        {
            _MethodBuilder.SetSymCustomAttribute(name, (byte[])data);
        }

        /// <summary>
        /// The library's PermissionSet is cast to the platform type before being attached as
        /// declarative security for the given action.
        /// </summary>
        [DispId(57)]
        public void AddDeclarativeSecurity(System.Security.Permissions.SecurityAction action, VallaRel.Security.PermissionSet pset)
        {
            _MethodBuilder.AddDeclarativeSecurity(action, (System.Security.PermissionSet)pset);
        }

        /// <summary>
        /// Both sequences are unwrapped and cast to platform interfaces. exceptionHandlers must
        /// therefore hold platform ExceptionHandler structs, as the ExceptionHandler wrapper's
        /// Unwrap or implicit conversion supplies them, and tokenFixups must be a sequence of int.
        /// Anything else makes the cast throw InvalidCastException.
        /// </summary>
        [DispId(58)]
        public void SetMethodBody(ByteArray il, int maxStack,
            ByteArray localSignature, GenericIEnumerable exceptionHandlers, GenericIEnumerable tokenFixups)
        {
            _MethodBuilder.SetMethodBody((byte[])il, maxStack, (byte[])localSignature,
                (System.Collections.Generic.IEnumerable<System.Reflection.Emit.ExceptionHandler>)ClrUtils.UnwrapObject(exceptionHandlers),
                (System.Collections.Generic.IEnumerable<int>)ClrUtils.UnwrapObject(tokenFixups));
        }
        /// <summary>
        /// count is the number of valid bytes taken from il, counted from its start.
        /// </summary>
        [DispId(59)]
        public void CreateMethodBody(ByteArray il, int count)
        {
            _MethodBuilder.CreateMethodBody((byte[])il, count);
        }
        /// <summary>
        /// Replaces the method's implementation flags; MethodImplementationFlags and
        /// GetMethodImplementationFlags read them back.
        /// </summary>
        [DispId(60)]
        public void SetImplementationFlags(System.Reflection.MethodImplAttributes attributes)
        {
            _MethodBuilder.SetImplementationFlags(attributes);
        }
        /// <summary>
        /// Returns the builder's IL generator wrapped for interop; IL written through it becomes
        /// the method body when the declaring type is created.
        /// </summary>
        [DispId(61)]
        public ILGenerator GetILGenerator()
        {
            return (ILGenerator)_MethodBuilder.GetILGenerator();
        }
        /// <summary>
        /// size is the initial capacity, in bytes, of the IL stream the generator starts with.
        /// </summary>
        [DispId(62)]
        public ILGenerator GetILGenerator(int size)
        {
            return (ILGenerator)_MethodBuilder.GetILGenerator(size);
        }

        [DispId(63)]
        public Module GetModule()
        {
            return (Module)_MethodBuilder.GetModule();
        }

        /// <summary>
        /// binaryAttribute is the encoded custom-attribute blob for constructor con. The
        /// CustomAttributeBuilder overload at DispId 65 builds that blob for the caller.
        /// </summary>
        [DispId(64)]
        public void SetCustomAttribute(ConstructorInfo con, ByteArray binaryAttribute)
        {
            _MethodBuilder.SetCustomAttribute((System.Reflection.ConstructorInfo)con, (byte[])binaryAttribute);
        }

        [DispId(65)]
        public void SetCustomAttribute(CustomAttributeBuilder customBuilder)
        {
            _MethodBuilder.SetCustomAttribute((System.Reflection.Emit.CustomAttributeBuilder)customBuilder);
        }

        [DispId(66)]
        public Delegate CreateDelegate(Type delegateType)
        {
            return (Delegate)_MethodBuilder.CreateDelegate((System.Type)delegateType);
        }

        /// <summary>
        /// The target is unwrapped first, so the delegate binds to the underlying object rather
        /// than to its interop wrapper.
        /// </summary>
        [DispId(67)]
        public Delegate CreateDelegate(Type delegateType, object target)
        {
            return (Delegate)_MethodBuilder.CreateDelegate((System.Type)delegateType, ClrUtils.UnwrapObject(target));
        }

        [DispId(68)]
        public Delegate CreateDelegate(Type delegateType, ClrObject target)
        {
            return (Delegate)_MethodBuilder.CreateDelegate((System.Type)delegateType, ClrUtils.UnwrapObject(target));
        }

        [DispId(69)]
        public object Invoke(object obj, ObjectArray parameters)
        {
            return _MethodBuilder.Invoke(ClrUtils.UnwrapObject(obj), (object[])parameters);
        }

        [DispId(70)]
        public ClrObject Invoke(ClrObject obj, ObjectArray parameters)
        {
            return ClrUtils.AsClrObject(_MethodBuilder.Invoke(ClrUtils.UnwrapObject(obj), (object[])parameters));
        }

        [DispId(71)]
        public MethodBody GetMethodBody()
        {
            return (MethodBody)_MethodBuilder.GetMethodBody();
        }

        /// <summary>
        /// The platform list of CustomAttributeData comes back wrapped as a GenericIList.
        /// </summary>
        [DispId(72)]
        public GenericIList GetCustomAttributesData()
        {
            return ClrUtils.Wrap<GenericIList>(_MethodBuilder.GetCustomAttributesData());
        }


        #region "IClr Implementation"

        /// <summary>
        /// Each As* method here passes this same builder to ClrUtils.Wrap under a different
        /// interface view; none of them creates another builder.
        /// </summary>
        [DispId(73)]
        public MethodInfo AsMethodInfo()
        {
           return ClrUtils.Wrap<MethodInfo>(_MethodBuilder);
        }

        [DispId(74)]
        public ICustomAttributeProvider AsICustomAttributeProvider()
        {
           return ClrUtils.Wrap<ICustomAttributeProvider>(_MethodBuilder);
        }

        [DispId(75)]
        public VallaRel.Runtime.InteropServices._MemberInfo AsIMemberInfo()
        {
           return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._MemberInfo>(_MethodBuilder);
        }

        [DispId(76)]
        public VallaRel.Runtime.InteropServices._MethodBase AsIMethodBase()
        {
           return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._MethodBase>(_MethodBuilder);
        }

        [DispId(77)]
        public VallaRel.Runtime.InteropServices._MethodInfo AsIMethodInfo()
        {
           return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._MethodInfo>(_MethodBuilder);
        }

        [DispId(78)]
        public VallaRel.Runtime.InteropServices._MethodBuilder AsIMethodBuilder()
        {
           return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._MethodBuilder>(_MethodBuilder);
        }

        /// <summary>
        /// Hides object.GetType. Through this wrapper it reports the held builder's runtime type,
        /// while GetWrappedType returns the wrapper's own type through base.GetType.
        /// </summary>
        [DispId(79)]
        public Type GetType()
        {
            return (Type)_MethodBuilder.GetType();
        }

        [DispId(80)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the very builder instance the wrapper holds, so changes made through it show up
        /// in this wrapper as well.
        /// </summary>
        [DispId(81)]
        public object Unwrap()
        {
            return _MethodBuilder;
        }


        [DispId(82)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MethodBuilder);
        }

        /// <summary>
        /// Unlike the implicit ClrObject conversion, this is an instance call, so it can only be
        /// reached through a non-null wrapper.
        /// </summary>
        [DispId(83)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MethodBuilder);
        }

        #endregion // IClr Implementation
    }
}
