/*
 * Wraps a System.Action delegate with fourteen type arguments in a ClrObject and forwards the
 * delegate's members to it by name. An instance is built in one of two ways: it adopts an existing
 * object that is unwrapped, checked to be generic and validated against the open Action type, or
 * it creates a new delegate by reflection from fourteen Types plus a target and a method pointer.
 * Both paths set _instance and the fourteen _tN fields, which later calls read. Invoke and
 * BeginInvoke pass the stored type arguments as the parameter signature when they call through
 * _instance; other members use fixed signatures or none. DispId attributes number the properties
 * and public methods 0 to 39 in declaration order.
 */
namespace VallaRel
{
    #region namespaces
    using System;
    using VallaRel.Collections.Generic;
    using System.Dynamic;
    using VallaRel.IO;
    using VallaRel.Runtime.Versioning;
    using System.Reflection;
    using VallaRel.Text;
    using System.ComponentModel.Design;
    using VallaRel.Threading;
    using VallaRel.Common;
    using System.Linq.Expressions;
    using VallaRel.Diagnostics.SymbolStore;
    using System.Resources;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using VallaRel.Diagnostics.Tracing;
    using System.Security.Principal;
    using VallaRel.Diagnostics;
    using VallaRel.Media;
    using System.Windows;
    using VallaRel.CodeDom;
    using VallaRel.Security.Policy;
    using VallaRel.Security;
    using VallaRel.Runtime.Serialization;
    using System.Threading.Tasks;
    using System.Security;
    using System.Diagnostics.PerformanceData;
    using VallaRel.Runtime.InteropServices;
    using VallaRel.Reflection;
    using VallaRel.Net;
    using System.Windows.Controls;
    using System.ServiceModel;
    using VallaRel.Diagnostics.CodeAnalysis;
    using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;
    #endregion

    public class GenericAction14 : IClrObject
    {
        #region fields
        /// <summary>
        /// The wrapped delegate that every property and method forwards to. Every constructor and
        /// the implicit conversion from ClrObject set it, either at the AsClrObject call in the
        /// internal constructor or in CreateGenericAction14.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// _t1 through _t14 hold the delegate's generic arguments in declaration order. Invoke and
        /// BeginInvoke copy them into the signatures used to look up the target method.
        /// </summary>
        private Type _t1;
        private Type _t2;
        private Type _t3;
        private Type _t4;
        private Type _t5;
        private Type _t6;
        private Type _t7;
        private Type _t8;
        private Type _t9;
        private Type _t10;
        private Type _t11;
        private Type _t12;
        private Type _t13;
        private Type _t14;
        #endregion

        #region constructors
        /// <summary>
        /// Shared by the object and MulticastDelegate constructors and by the implicit conversion.
        /// paramName is used only in the exception messages, so each caller can report its own
        /// argument name.
        /// </summary>
        internal GenericAction14(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new System.ArgumentNullException(paramName);
            }

            var genericType = genericObject.GetType();

            // Only one level of inheritance is tried. If the object's type is not generic, its
            // direct base type is used when that base is generic; grandparent types are never
            // examined, and the ApplicationException is thrown instead.
            if (!genericType.IsGenericType)
            {
                if (genericType.BaseType != null &&
                    genericType.BaseType.IsGenericType)
                {
                    genericType = genericType.BaseType;
                }
                else
                {
                    throw new System.ApplicationException(paramName + " is not a generic type");
                }
            }

            // Generic-ness alone is not enough, so the chosen type is also checked against the
            // open fourteen-argument Action definition before anything is stored.
            if (!VallaRel.Common.ClrUtils.ValidateGenericType(genericType, typeof(System.Action<,,,,,,,,,,,,,>)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Action<,,,,,,,,,,,,,>'");
            }

            _instance = VallaRel.Common.ClrUtils.AsClrObject(genericObject);

            // Indices 0 to 13 fill _t1 through _t14 in order. A type with fewer than fourteen
            // generic arguments would make one of these indexers throw IndexOutOfRangeException.
            // GetGenericArguments is called again for each field.
            _t1 = (Type)genericType.GetGenericArguments()[0];
            _t2 = (Type)genericType.GetGenericArguments()[1];
            _t3 = (Type)genericType.GetGenericArguments()[2];
            _t4 = (Type)genericType.GetGenericArguments()[3];
            _t5 = (Type)genericType.GetGenericArguments()[4];
            _t6 = (Type)genericType.GetGenericArguments()[5];
            _t7 = (Type)genericType.GetGenericArguments()[6];
            _t8 = (Type)genericType.GetGenericArguments()[7];
            _t9 = (Type)genericType.GetGenericArguments()[8];
            _t10 = (Type)genericType.GetGenericArguments()[9];
            _t11 = (Type)genericType.GetGenericArguments()[10];
            _t12 = (Type)genericType.GetGenericArguments()[11];
            _t13 = (Type)genericType.GetGenericArguments()[12];
            _t14 = (Type)genericType.GetGenericArguments()[13];
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before validation, and "genericObject"
        /// becomes the name reported if validation fails.
        /// </summary>
        public GenericAction14(object genericObject)
            : this(VallaRel.Common.ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        public GenericAction14(MulticastDelegate multicastdelegate_)
            : this(VallaRel.Common.ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_")
        {
        }
        /// <summary>
        /// Builds a new delegate instead of adopting one. The target object and the method pointer
        /// are each passed through ClrUtils.UnwrapObject and then forwarded as the two trailing
        /// args of CreateGenericAction14.
        /// </summary>
        public GenericAction14(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, Type t14, object object_, IntPtr method)
        {
            CreateGenericAction14(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, t13, t14, VallaRel.Common.ClrUtils.UnwrapObject(object_), VallaRel.Common.ClrUtils.UnwrapObject(method));
        }

        /// <summary>
        /// Same as the object overload, but the target arrives as a ClrObject. It is unwrapped the
        /// same way, so both overloads reach the same delegate constructor.
        /// </summary>
        public GenericAction14(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, Type t14, ClrObject object_, IntPtr method)
        {
            CreateGenericAction14(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, t13, t14, VallaRel.Common.ClrUtils.UnwrapObject(object_), VallaRel.Common.ClrUtils.UnwrapObject(method));
        }
        #endregion

        #region operators
        /// <summary>
        /// A null ClrObject converts to null rather than throwing. A non-null one goes through the
        /// validating internal constructor, with "CorObject" as the name in any error message.
        /// </summary>
        public static implicit operator GenericAction14(ClrObject rObject)
        {
            return (null != rObject) ? new GenericAction14(VallaRel.Common.ClrUtils.UnwrapObject(rObject), "CorObject") : null;
        }

        /// <summary>
        /// Converts back by returning the stored _instance itself, with no new wrapper; null stays
        /// null.
        /// </summary>
        public static implicit operator ClrObject(GenericAction14 genericObj)
        {
            return (null != genericObj) ? genericObj._instance : null;
        }
        #endregion

        #region properties
        /// <summary>
        /// T1 to T14 return the type arguments captured at construction, and they do not change
        /// afterwards.
        /// </summary>
        [DispId(0)]
        public Type T1
        {
            get
            {
                return _t1;
            }
        }

        [DispId(1)]
        public Type T2
        {
            get
            {
                return _t2;
            }
        }

        [DispId(2)]
        public Type T3
        {
            get
            {
                return _t3;
            }
        }

        [DispId(3)]
        public Type T4
        {
            get
            {
                return _t4;
            }
        }

        [DispId(4)]
        public Type T5
        {
            get
            {
                return _t5;
            }
        }

        [DispId(5)]
        public Type T6
        {
            get
            {
                return _t6;
            }
        }

        [DispId(6)]
        public Type T7
        {
            get
            {
                return _t7;
            }
        }

        [DispId(7)]
        public Type T8
        {
            get
            {
                return _t8;
            }
        }

        [DispId(8)]
        public Type T9
        {
            get
            {
                return _t9;
            }
        }

        [DispId(9)]
        public Type T10
        {
            get
            {
                return _t10;
            }
        }

        [DispId(10)]
        public Type T11
        {
            get
            {
                return _t11;
            }
        }

        [DispId(11)]
        public Type T12
        {
            get
            {
                return _t12;
            }
        }

        [DispId(12)]
        public Type T13
        {
            get
            {
                return _t13;
            }
        }

        [DispId(13)]
        public Type T14
        {
            get
            {
                return _t14;
            }
        }

        /// <summary>
        /// Read by name from the wrapped instance on every access, so nothing is cached in this
        /// class.
        /// </summary>
        [DispId(14)]
        public VallaRel.Reflection.MethodInfo Method
        {
            get
            {
                return _instance.GetPropertyValue<VallaRel.Reflection.MethodInfo>("Method");
            }
        }

        [DispId(15)]
        public object Target
        {
            get
            {
                return _instance.GetPropertyValue<object>("Target");
            }
        }

        /// <summary>
        /// Reads the same "Target" property as Target and differs only in the type requested from
        /// GetPropertyValue.
        /// </summary>
        [DispId(16)]
        public ClrObject Target_
        {
            get
            {
                return _instance.GetPropertyValue<ClrObject>("Target");
            }
        }

        #endregion

        #region methods
        /// <summary>
        /// Closes the open Action type over the fourteen given types. MakeGenericType throws if any
        /// of them is null or fails a constraint, and in that case no fields are set.
        /// </summary>
        private void CreateGenericAction14(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, Type t14, params object[] args)
        {
            System.Type type = typeof(System.Action<,,,,,,,,,,,,,>).MakeGenericType((System.Type)t1,(System.Type)t2,(System.Type)t3,(System.Type)t4,(System.Type)t5,(System.Type)t6,(System.Type)t7,(System.Type)t8,(System.Type)t9,(System.Type)t10,(System.Type)t11,(System.Type)t12,(System.Type)t13,(System.Type)t14 );

            // Both public callers always pass two values (target and method pointer), so they take
            // this branch. Activator.CreateInstance then picks the delegate constructor that
            // matches those two arguments.
            if (args.Length > 0)
            {
                _instance = new ClrObject(System.Activator.CreateInstance(type, args));
            }
            else
            {
                _instance = new ClrObject(System.Activator.CreateInstance(type));
            }

            // The type fields are assigned only after creation succeeds. They record the caller's
            // Types directly rather than reading them back from the created delegate.
            _t1 = t1;
            _t2 = t2;
            _t3 = t3;
            _t4 = t4;
            _t5 = t5;
            _t6 = t6;
            _t7 = t7;
            _t8 = t8;
            _t9 = t9;
            _t10 = t10;
            _t11 = t11;
            _t12 = t12;
            _t13 = t13;
            _t14 = t14;
        }

        /// <summary>
        /// The signature handed to InvokeMethod lists the fourteen stored type arguments in order,
        /// so the delegate's own Invoke(T1..T14) is selected. The arguments are passed
        /// positionally.
        /// </summary>
        [DispId(17)]
        public void Invoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11, object arg12, object arg13, object arg14)
        {
            _instance.InvokeMethod("Invoke", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)_t1,(System.Type)_t2,(System.Type)_t3,(System.Type)_t4,(System.Type)_t5,(System.Type)_t6,(System.Type)_t7,(System.Type)_t8,(System.Type)_t9,(System.Type)_t10,(System.Type)_t11,(System.Type)_t12,(System.Type)_t13,(System.Type)_t14}), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14);
            return;
        }

        /// <summary>
        /// Uses the same signature as the object overload. The ClrObject arguments are matched
        /// against the stored generic types, not against ClrObject.
        /// </summary>
        [DispId(18)]
        public void Invoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, ClrObject arg7, ClrObject arg8, ClrObject arg9, ClrObject arg10, ClrObject arg11, ClrObject arg12, ClrObject arg13, ClrObject arg14)
        {
            _instance.InvokeMethod("Invoke", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)_t1,(System.Type)_t2,(System.Type)_t3,(System.Type)_t4,(System.Type)_t5,(System.Type)_t6,(System.Type)_t7,(System.Type)_t8,(System.Type)_t9,(System.Type)_t10,(System.Type)_t11,(System.Type)_t12,(System.Type)_t13,(System.Type)_t14}), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14);
            return;
        }

        /// <summary>
        /// The signature has sixteen entries: the fourteen type arguments followed by AsyncCallback
        /// and object. The caller's callback is not passed through directly; it is replaced by a
        /// new AsyncCallback that wraps the completed IAsyncResult with ClrUtils.Wrap before
        /// handing it on.
        /// </summary>
        [DispId(19)]
        public IAsyncResult BeginInvoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11, object arg12, object arg13, object arg14, AsyncCallback callback, object object_)
        {
            // The lambda calls callback through ?.Invoke, so a null callback is skipped when the
            // asynchronous call completes.
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)_t1,(System.Type)_t2,(System.Type)_t3,(System.Type)_t4,(System.Type)_t5,(System.Type)_t6,(System.Type)_t7,(System.Type)_t8,(System.Type)_t9,(System.Type)_t10,(System.Type)_t11,(System.Type)_t12,(System.Type)_t13,(System.Type)_t14,typeof(System.AsyncCallback),typeof(object)}), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14, new System.AsyncCallback((System.IAsyncResult ar) => { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)); }), object_);
        }

        /// <summary>
        /// Same lookup and callback wrapping as the object overload. Here object_ is the ClrObject
        /// passed as the state argument.
        /// </summary>
        [DispId(20)]
        public IAsyncResult BeginInvoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, ClrObject arg7, ClrObject arg8, ClrObject arg9, ClrObject arg10, ClrObject arg11, ClrObject arg12, ClrObject arg13, ClrObject arg14, AsyncCallback callback, ClrObject object_)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)_t1,(System.Type)_t2,(System.Type)_t3,(System.Type)_t4,(System.Type)_t5,(System.Type)_t6,(System.Type)_t7,(System.Type)_t8,(System.Type)_t9,(System.Type)_t10,(System.Type)_t11,(System.Type)_t12,(System.Type)_t13,(System.Type)_t14,typeof(System.AsyncCallback),typeof(object)}), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14, new System.AsyncCallback((System.IAsyncResult ar) => { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)); }), object_);
        }

        [DispId(21)]
        public void EndInvoke(IAsyncResult result)
        {
            // Looks up EndInvoke by the System.IAsyncResult signature and passes result through as
            // given.
            _instance.InvokeMethod("EndInvoke", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.IAsyncResult)}), result);
            return;
        }

        [DispId(22)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // The parameters are the VallaRel serialization types, but the lookup signature names
            // the System.Runtime.Serialization types, so the delegate's own GetObjectData is the
            // one matched.
            _instance.InvokeMethod("GetObjectData", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.Runtime.Serialization.SerializationInfo),typeof(System.Runtime.Serialization.StreamingContext)}), info, context);
            return;
        }

        /// <summary>
        /// Equality is decided by the wrapped delegate's Equals(object). Both overloads use that
        /// signature, so a ClrObject argument is compared as a plain object.
        /// </summary>
        [DispId(23)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]{typeof(object)}), obj);
        }

        [DispId(24)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]{typeof(object)}), obj);
        }

        [DispId(25)]
        public DelegateArray GetInvocationList()
        {
            return _instance.InvokeMethod<DelegateArray>("GetInvocationList");
        }

        [DispId(26)]
        public override int GetHashCode()
        {
            // Forwarded like Equals, so hashing and equality both come from the same wrapped
            // delegate.
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(27)]
        public object DynamicInvoke(ObjectArray args)
        {
            // The overload signature comes from args' runtime type at call time. A null args
            // throws NullReferenceException at args.GetType() before anything is forwarded.
            return _instance.InvokeMethod<object>("DynamicInvoke", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)args.GetType()}), args);
        }

        [DispId(28)]
        public ClrObject DynamicInvoke_(ObjectArray args)
        {
            return _instance.InvokeMethod<ClrObject>("DynamicInvoke", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)args.GetType()}), args);
        }

        [DispId(29)]
        public object Clone()
        {
            // Clone and Clone_ make the same call and differ only in the result type requested
            // from InvokeMethod.
            return _instance.InvokeMethod<object>("Clone");
        }

        [DispId(30)]
        public ClrObject Clone_()
        {
            return _instance.InvokeMethod<ClrObject>("Clone");
        }

        [DispId(31)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        /// <summary>
        /// Hides Object.GetType with new. A caller holding a GenericAction14-typed reference gets
        /// _instance.GetType(), while a caller holding it as object still gets the wrapper's own
        /// runtime type.
        /// </summary>
        [DispId(32)]
        public new Type GetType()
        {
            return _instance.GetType();
        }
        [DispId(33)]
        public MulticastDelegate AsMulticastDelegate()
        {
            // Wraps _instance directly, whereas AsICloneable and AsISerializable wrap the result
            // of Unwrap().
            return VallaRel.Common.ClrUtils.Wrap<MulticastDelegate>(_instance);
        }

        [DispId(34)]
        public ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(Unwrap());
        }

        [DispId(35)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(Unwrap());
        }

        [DispId(36)]
        public Type GetWrappedType()
        {
            // base.GetType() returns this wrapper's runtime type (GenericAction14 or a subclass),
            // not the delegate's type.
            return (Type)base.GetType();
        }

        [DispId(37)]
        public object Unwrap()
        {
            // Unwrap, AsPointer and AsClrObject each forward straight to the same method on
            // _instance.
            return _instance.Unwrap();
        }

        [DispId(38)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(39)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
        #endregion
    }
}
