/*
 * Wraps a framework System.Reflection.Emit.ConstructorBuilder so it can be reached through COM
 * dispatch and the library's ClrObject interop type. The single private field holds the framework
 * builder, and the properties and methods forward to it. Arguments are converted from wrapper
 * types to framework types by casts or ClrUtils.UnwrapObject, and results are converted back by
 * casts, ClrUtils.Wrap or ClrUtils.AsClrObject. The implicit operators move between the wrapper,
 * the framework builder and ClrObject, passing null through unchanged. The Invoke and Equals
 * members come in pairs, one taking or returning plain objects and one using ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Reflection.Emit;
using System.Diagnostics.CodeAnalysis;
using VallaRel;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Security;
using VallaRel.Security.Permissions;
using VallaRel.Globalization;

namespace VallaRel.Reflection.Emit
{
    public class ConstructorBuilder : IClrObject
    {
        /// <summary>
        /// The framework builder that the members forward to; only the constructors set it. A
        /// wrapper built around null throws NullReferenceException from every member that
        /// dereferences it.
        /// </summary>
        private System.Reflection.Emit.ConstructorBuilder _ConstructorBuilder;

        public ConstructorBuilder(System.Reflection.Emit.ConstructorBuilder constructorBuilder)
        {
            _ConstructorBuilder = constructorBuilder;
        }

        /// <summary>
        /// Gets the framework builder out of a ConstructorInfo wrapper through ClrUtils.UnWrap,
        /// then chains to the constructor above so both paths set the same field.
        /// </summary>
        public ConstructorBuilder(ConstructorInfo constructorinfo)
            : this(ClrUtils.UnWrap<System.Reflection.Emit.ConstructorBuilder>(constructorinfo))
        {
        }

        /// <summary>
        /// The null literal is typed as ConstructorInfo so the comparison binds to that type's
        /// inequality operator. A null framework builder gives a null wrapper rather than a wrapper
        /// around null.
        /// </summary>
        public static implicit operator ConstructorBuilder(System.Reflection.Emit.ConstructorBuilder constructorBuilder)
        {
            if (constructorBuilder != (System.Reflection.ConstructorInfo)null)
                return new ConstructorBuilder(constructorBuilder);
            return null;
        }

        /// <summary>
        /// Returns the held framework builder itself, so converting a wrapper to the framework type
        /// and back yields the same framework object. A null wrapper gives null.
        /// </summary>
        public static implicit operator System.Reflection.Emit.ConstructorBuilder(ConstructorBuilder constructorBuilder)
        {
            if (constructorBuilder != null)
                return constructorBuilder._ConstructorBuilder;
            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result. A wrapped object that is not a framework
        /// ConstructorBuilder makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator ConstructorBuilder(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new ConstructorBuilder(
                    (System.Reflection.Emit.ConstructorBuilder)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Calls ClrUtils.AsClrObject on the framework builder, not on this wrapper, so the
        /// resulting ClrObject refers to the framework object.
        /// </summary>
        public static implicit operator ClrObject(ConstructorBuilder constructorBuilder)
        {
            if (constructorBuilder != null)
                return ClrUtils.AsClrObject(constructorBuilder._ConstructorBuilder);
            return null;
        }

        /// <summary>
        /// The property getters forward to the framework builder. Where a cast appears, it turns
        /// the framework value into the type named in the signature; enum, string and primitive
        /// values pass through untouched.
        /// </summary>
        [DispId(0)]
        public Module Module
        {
            get
            {
                return (Module)_ConstructorBuilder.Module;
            }
        }

        [DispId(1)]
        public Type ReflectedType
        {
            get
            {
                return (Type)_ConstructorBuilder.ReflectedType;
            }
        }

        [DispId(2)]
        public Type DeclaringType
        {
            get
            {
                return (Type)_ConstructorBuilder.DeclaringType;
            }
        }

        [DispId(3)]
        public string Name
        {
            get
            {
                return _ConstructorBuilder.Name;
            }
        }

        [DispId(4)]
        public MethodAttributes Attributes
        {
            get
            {
                return _ConstructorBuilder.Attributes;
            }
        }

        [DispId(5)]
        public RuntimeMethodHandle MethodHandle
        {
            get
            {
                return (RuntimeMethodHandle)_ConstructorBuilder.MethodHandle;
            }
        }

        [DispId(6)]
        public CallingConventions CallingConvention
        {
            get
            {
                return _ConstructorBuilder.CallingConvention;
            }
        }

        [DispId(7)]
        public string Signature
        {
            get
            {
                return _ConstructorBuilder.Signature;
            }
        }

        /// <summary>
        /// The only settable property: the value is written straight to the framework builder,
        /// where it controls whether locals of the generated body are zero-initialised.
        /// </summary>
        [DispId(8)]
        public bool InitLocals
        {
            get
            {
                return _ConstructorBuilder.InitLocals;
            }
            set
            {
                _ConstructorBuilder.InitLocals = value;
            }
        }

        [DispId(9)]
        public MemberTypes MemberType
        {
            get
            {
                return _ConstructorBuilder.MemberType;
            }
        }

        [DispId(10)]
        public MethodImplAttributes MethodImplementationFlags
        {
            get
            {
                return _ConstructorBuilder.MethodImplementationFlags;
            }
        }

        [DispId(11)]
        public bool IsGenericMethodDefinition
        {
            get
            {
                return _ConstructorBuilder.IsGenericMethodDefinition;
            }
        }

        [DispId(12)]
        public bool ContainsGenericParameters
        {
            get
            {
                return _ConstructorBuilder.ContainsGenericParameters;
            }
        }

        [DispId(13)]
        public bool IsGenericMethod
        {
            get
            {
                return _ConstructorBuilder.IsGenericMethod;
            }
        }

        [DispId(14)]
        public bool IsSecurityCritical
        {
            get
            {
                return _ConstructorBuilder.IsSecurityCritical;
            }
        }

        [DispId(15)]
        public bool IsSecuritySafeCritical
        {
            get
            {
                return _ConstructorBuilder.IsSecuritySafeCritical;
            }
        }

        [DispId(16)]
        public bool IsSecurityTransparent
        {
            get
            {
                return _ConstructorBuilder.IsSecurityTransparent;
            }
        }

        [DispId(17)]
        public bool IsPublic
        {
            get
            {
                return _ConstructorBuilder.IsPublic;
            }
        }

        [DispId(18)]
        public bool IsPrivate
        {
            get
            {
                return _ConstructorBuilder.IsPrivate;
            }
        }

        [DispId(19)]
        public bool IsFamily
        {
            get
            {
                return _ConstructorBuilder.IsFamily;
            }
        }

        [DispId(20)]
        public bool IsAssembly
        {
            get
            {
                return _ConstructorBuilder.IsAssembly;
            }
        }

        [DispId(21)]
        public bool IsFamilyAndAssembly
        {
            get
            {
                return _ConstructorBuilder.IsFamilyAndAssembly;
            }
        }

        [DispId(22)]
        public bool IsFamilyOrAssembly
        {
            get
            {
                return _ConstructorBuilder.IsFamilyOrAssembly;
            }
        }

        [DispId(23)]
        public bool IsStatic
        {
            get
            {
                return _ConstructorBuilder.IsStatic;
            }
        }

        [DispId(24)]
        public bool IsFinal
        {
            get
            {
                return _ConstructorBuilder.IsFinal;
            }
        }

        [DispId(25)]
        public bool IsVirtual
        {
            get
            {
                return _ConstructorBuilder.IsVirtual;
            }
        }

        [DispId(26)]
        public bool IsHideBySig
        {
            get
            {
                return _ConstructorBuilder.IsHideBySig;
            }
        }

        [DispId(27)]
        public bool IsAbstract
        {
            get
            {
                return _ConstructorBuilder.IsAbstract;
            }
        }

        [DispId(28)]
        public bool IsSpecialName
        {
            get
            {
                return _ConstructorBuilder.IsSpecialName;
            }
        }

        [DispId(29)]
        public bool IsConstructor
        {
            get
            {
                return _ConstructorBuilder.IsConstructor;
            }
        }

        /// <summary>
        /// The framework attribute sequence is handed to ClrUtils.Wrap, so callers receive a
        /// GenericIEnumerable rather than the framework collection.
        /// </summary>
        [DispId(30)]
        public GenericIEnumerable CustomAttributes
        {
            get
            {
                return ClrUtils.Wrap<GenericIEnumerable>(_ConstructorBuilder.CustomAttributes);
            }
        }

        [DispId(31)]
        public int MetadataToken
        {
            get
            {
                return _ConstructorBuilder.MetadataToken;
            }
        }

        [DispId(32)]
        public override string ToString()
        {
            return _ConstructorBuilder.ToString();
        }

        /// <summary>
        /// The target is unwrapped with ClrUtils.UnwrapObject and the argument array is cast from
        /// ObjectArray, so callers may pass either wrappers or raw framework objects. The result is
        /// returned exactly as the framework produced it.
        /// </summary>
        [DispId(33)]
        public object Invoke(object obj, BindingFlags invokeAttr, Binder binder, ObjectArray parameters, CultureInfo culture)
        {
            return _ConstructorBuilder.Invoke(ClrUtils.UnwrapObject(obj), 
                invokeAttr, (System.Reflection.Binder)binder, 
                (object[])parameters, (System.Globalization.CultureInfo)culture);
        }

        /// <summary>
        /// Makes the same call as the object overload above but wraps the result with
        /// ClrUtils.AsClrObject. Its first parameter type differs, which lets C# tell the two
        /// apart.
        /// </summary>
        [DispId(34), SuppressMessage("Microsoft.Naming", "CA1300:SpecifyMessageBoxOptions")]
        public ClrObject Invoke(ClrObject obj, BindingFlags invokeAttr, Binder binder, ObjectArray parameters, CultureInfo culture)
        {
            return ClrUtils.AsClrObject(_ConstructorBuilder.Invoke(ClrUtils.UnwrapObject(obj),
                invokeAttr, (System.Reflection.Binder)binder,
                (object[])parameters, (System.Globalization.CultureInfo)culture));
        }

        [DispId(35)]
        public ParameterInfoArray GetParameters()
        {
            return (ParameterInfoArray)_ConstructorBuilder.GetParameters();
        }

        [DispId(36)]
        public MethodImplAttributes GetMethodImplementationFlags()
        {
            return _ConstructorBuilder.GetMethodImplementationFlags();
        }

        /// <summary>
        /// Forwards to the framework overload that has no target object, the one that constructs a
        /// new instance.
        /// </summary>
        [DispId(37)]
        public object Invoke(BindingFlags invokeAttr, Binder binder, ObjectArray parameters, CultureInfo culture)
        {
            return _ConstructorBuilder.Invoke(invokeAttr, 
                (System.Reflection.Binder)binder,
                (object[])parameters, (System.Globalization.CultureInfo)culture);
        }

        /// <summary>
        /// Named Invoke_ because its parameters match the overload above and C# cannot overload on
        /// return type alone. This version returns the result as a ClrObject.
        /// </summary>
        [DispId(38)]
        public ClrObject Invoke_(BindingFlags invokeAttr, Binder binder, ObjectArray parameters, CultureInfo culture)
        {
            return ClrUtils.AsClrObject(_ConstructorBuilder.Invoke(invokeAttr,
                (System.Reflection.Binder)binder,
                (object[])parameters, (System.Globalization.CultureInfo)culture));
        }

        [DispId(39)]
        public ObjectArray GetCustomAttributes(bool inherit)
        {
            return (ObjectArray)_ConstructorBuilder.GetCustomAttributes(inherit);
        }

        [DispId(40)]
        public ObjectArray GetCustomAttributes(Type attributeType, bool inherit)
        {
            return (ObjectArray)_ConstructorBuilder.GetCustomAttributes((System.Type)attributeType, inherit);
        }

        [DispId(41)]
        public bool IsDefined(Type attributeType, bool inherit)
        {
            return _ConstructorBuilder.IsDefined((System.Type)attributeType, inherit);
        }

        /// <summary>
        /// The cast turns the framework MethodToken struct into the MethodToken wrapper class
        /// declared in this namespace.
        /// </summary>
        [DispId(42)]
        public MethodToken GetToken()
        {
            return (MethodToken)_ConstructorBuilder.GetToken();
        }

        /// <summary>
        /// Sequence number, attributes and name are forwarded unchanged; the cast converts the
        /// framework ParameterBuilder into the type of that name in this namespace.
        /// </summary>
        [DispId(43)]
        public ParameterBuilder DefineParameter(int iSequence, ParameterAttributes attributes, string strParamName)
        {
            return (ParameterBuilder)_ConstructorBuilder.DefineParameter(iSequence, attributes, strParamName);
        }

        [DispId(44), SuppressMessage("Microsoft.Naming", "CA1300:SpecifyMessageBoxOptions")]
        public void SetSymCustomAttribute(string name, ByteArray data)
        {
            _ConstructorBuilder.SetSymCustomAttribute(name, (byte[])data);
        }


        [DispId(45)]
        public ILGenerator GetILGenerator()
        {
            return (ILGenerator)_ConstructorBuilder.GetILGenerator();
        }

        [DispId(46)]
        public ILGenerator GetILGenerator(int streamSize)
        {
            return (ILGenerator)_ConstructorBuilder.GetILGenerator(streamSize);
        }

        /// <summary>
        /// The IL and local-signature arrays are cast from ByteArray. The two enumerables are
        /// unwrapped and cast, so they must hold a framework IEnumerable of ExceptionHandler and of
        /// Int32 respectively, or the cast throws InvalidCastException.
        /// </summary>
        [DispId(47)]
        public void SetMethodBody(ByteArray il, int maxStack, ByteArray localSignature, GenericIEnumerable exceptionHandlers, GenericIEnumerable tokenFixups)
        {
            _ConstructorBuilder.SetMethodBody((byte[])il, maxStack, (byte[])localSignature,
                (System.Collections.Generic.IEnumerable<System.Reflection.Emit.ExceptionHandler>)
                ClrUtils.UnwrapObject(exceptionHandlers), 
                (System.Collections.Generic.IEnumerable<System.Int32>)
                ClrUtils.UnwrapObject(tokenFixups));
        }

        /// <summary>
        /// The permission set is converted to System.Security.PermissionSet by cast; the action is
        /// already the framework enum and passes straight through.
        /// </summary>
        [DispId(48)]
        public void AddDeclarativeSecurity(System.Security.Permissions.SecurityAction action, PermissionSet pset)
        {
            _ConstructorBuilder.AddDeclarativeSecurity(action, (System.Security.PermissionSet)pset);
        }

        [DispId(49)]
        public Module GetModule()
        {
            return (Module)_ConstructorBuilder.GetModule();
        }

        /// <summary>
        /// Offers two ways to attach an attribute: a constructor plus its pre-encoded blob, or a
        /// CustomAttributeBuilder wrapper that the cast turns back into the framework builder it
        /// holds.
        /// </summary>
        [DispId(50)]
        public void SetCustomAttribute(ConstructorInfo con, ByteArray binaryAttribute)
        {
            _ConstructorBuilder.SetCustomAttribute((System.Reflection.ConstructorInfo)con, (byte[])binaryAttribute);
        }

        [DispId(51)]
        public void SetCustomAttribute(CustomAttributeBuilder customBuilder)
        {
            _ConstructorBuilder.SetCustomAttribute((System.Reflection.Emit.CustomAttributeBuilder)customBuilder);
        }

        [DispId(52)]
        public void SetImplementationFlags(MethodImplAttributes attributes)
        {
            _ConstructorBuilder.SetImplementationFlags(attributes);
        }

        /// <summary>
        /// Equality is decided by the framework builder's Equals, applied to whatever
        /// ClrUtils.UnwrapObject returns for the argument. GetHashCode below also forwards, keeping
        /// the pair consistent with the framework object's own pair.
        /// </summary>
        [DispId(53)]
        public override bool Equals(object obj)
        {
            return _ConstructorBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(54), SuppressMessage("Microsoft.Naming", "CA1300:SpecifyMessageBoxOptions")]
        public bool Equals(ClrObject obj)
        {
            return _ConstructorBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(55)]
        public override int GetHashCode()
        {
            return _ConstructorBuilder.GetHashCode();
        }

        /// <summary>
        /// Forwards to the single-argument framework Invoke, which calls the constructor to create
        /// a new instance from the argument array.
        /// </summary>
        [DispId(56)]
        public object Invoke(ObjectArray parameters)
        {
            return _ConstructorBuilder.Invoke((object[])parameters);
        }

        /// <summary>
        /// The trailing underscore again avoids an overload that would differ from the method above
        /// only in return type.
        /// </summary>
        [DispId(57), SuppressMessage("Microsoft.Naming", "CA1300:SpecifyMessageBoxOptions")]
        public ClrObject Invoke_(ObjectArray parameters)
        {
            return ClrUtils.AsClrObject(_ConstructorBuilder.Invoke(
                (object[])parameters));
        }

        [DispId(58)]
        public TypeArray GetGenericArguments()
        {
            return (TypeArray)_ConstructorBuilder.GetGenericArguments();
        }

        /// <summary>
        /// Invokes against an existing target, which is unwrapped first as in the fuller overload
        /// with binding flags.
        /// </summary>
        [DispId(59)]
        public object Invoke(object obj, ObjectArray parameters)
        {
            return _ConstructorBuilder.Invoke(
                ClrUtils.UnwrapObject(obj),
                (object[])parameters);
        }

        [DispId(60), SuppressMessage("Microsoft.Naming", "CA1300:SpecifyMessageBoxOptions")]
        public ClrObject Invoke(ClrObject obj, ObjectArray parameters)
        {
            return ClrUtils.AsClrObject(_ConstructorBuilder.Invoke(
                ClrUtils.UnwrapObject(obj),
                (object[])parameters));
        }

        [DispId(61)]
        public MethodBody GetMethodBody()
        {
            return (MethodBody)_ConstructorBuilder.GetMethodBody();
        }

        /// <summary>
        /// The framework list of attribute data is wrapped through ClrUtils.Wrap into a
        /// GenericIList.
        /// </summary>
        [DispId(62)]
        public GenericIList GetCustomAttributesData()
        {
            return ClrUtils.Wrap<GenericIList>(_ConstructorBuilder.GetCustomAttributesData());
        }


        /// <summary>
        /// Each As method passes the same framework builder to ClrUtils.Wrap, asking for a
        /// different target type: ConstructorInfo, an attribute provider or one of the interop
        /// interfaces.
        /// </summary>
        [DispId(63)]
        public ConstructorInfo AsConstructorInfo()
        {
            return ClrUtils.Wrap<ConstructorInfo>(_ConstructorBuilder);
        }

        [DispId(64)]
        public ICustomAttributeProvider AsICustomAttributeProvider()
        {
            return ClrUtils.Wrap<ICustomAttributeProvider>(_ConstructorBuilder);
        }

        [DispId(65)]
        public VallaRel.Runtime.InteropServices._MemberInfo AsIMemberInfo()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._MemberInfo>(_ConstructorBuilder);
        }

        [DispId(66)]
        public VallaRel.Runtime.InteropServices._MethodBase AsIMethodBase()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._MethodBase>(_ConstructorBuilder);
        }

        [DispId(67)]
        public VallaRel.Runtime.InteropServices._ConstructorInfo AsIConstructorInfo()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._ConstructorInfo>(_ConstructorBuilder);
        }

        [DispId(68)]
        public VallaRel.Runtime.InteropServices._ConstructorBuilder AsIConstructorBuilder()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._ConstructorBuilder>(_ConstructorBuilder);
        }

        /// <summary>
        /// Hides object.GetType and returns the runtime type of the framework builder, converted by
        /// cast, rather than the type of this wrapper.
        /// </summary>
        [DispId(69)]
        new public Type GetType()
        {
            return (Type)_ConstructorBuilder.GetType();
        }

        /// <summary>
        /// Despite its name, returns this wrapper class's own runtime type through base.GetType,
        /// the counterpart to GetType above.
        /// </summary>
        [DispId(70)]
        new public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Hands back the held framework builder without conversion, which is null when the wrapper
        /// was built around null.
        /// </summary>
        [DispId(71)]
        public object Unwrap()
        {
            return _ConstructorBuilder;
        }

        /// <summary>
        /// Passes the framework builder, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(72)]
        new public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ConstructorBuilder);
        }

        /// <summary>
        /// Gives the same result as converting this wrapper to ClrObject through the implicit
        /// operator, which makes the identical ClrUtils.AsClrObject call.
        /// </summary>
        [DispId(73)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ConstructorBuilder);
        }
    }
}
