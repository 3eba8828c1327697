/*
 * Wraps a System.Func<TResult> delegate and forwards its members. An existing delegate is accepted
 * only when its type, or its direct base type, passes the check against Func<>. Otherwise a new
 * one is created from a target and a method pointer. The delegate sits in _instance and the result
 * type in _t. Because Func<TResult> has no inputs, Invoke is looked up by name alone, and
 * BeginInvoke needs only the callback and state. Implicit conversions swap freely between this
 * wrapper and ClrObject.
 */
using System;
using VallaRel.Common;

namespace VallaRel
{
    public class GenericFunc : IClrObject
    {
        /// <summary>
        /// The wrapped delegate that all members use. The validating constructor or
        /// CreateGenericFunc sets it.
        /// </summary>
        ClrObject _instance;
        /// <summary>
        /// The result type (TResult). Unlike the other wrappers' type fields, it is not used in any
        /// lookup and is only exposed through T.
        /// </summary>
        Type _t;

        /// <summary>
        /// Shared validating constructor. paramName is only used in exception messages, and null
        /// raises ArgumentNullException.
        /// </summary>
        internal GenericFunc(Object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }
            System.Type type = genericObject.GetType();
            if (!type.IsGenericType)
            {
                // A non-generic type passes only if its direct base type is generic. Anything else
                // throws ApplicationException.
                if (type.BaseType != null && type.BaseType.IsGenericType)
                {
                    type = type.BaseType;
                }
                else
                {
                    throw new ApplicationException(paramName + " is not a generic type");
                }
            }
            // The type must pass ValidateGenericType against Func<>, otherwise
            // ApplicationException is thrown.
            if (!type.ValidateGenericType(typeof(Func<>)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Func<>'");
            }
            _instance = genericObject.AsClrObject();
            // Index 0 is the sole type argument, TResult. For Func<string>, _t is string.
            _t = (Type)type.GetGenericArguments()[0];
        }
        /// <summary>
        /// The public constructors unwrap the argument, then run the validating constructor with
        /// their own parameter names.
        /// </summary>
        public GenericFunc(Object genericObject) : this(genericObject.UnwrapObject(), "genericObject") { }
        public GenericFunc(MulticastDelegate multicastdelegate_) : this(multicastdelegate_.UnwrapObject(), "multicastdelegate_") { }
        /// <summary>
        /// Builds a new Func&lt;t&gt; bound to object_ as target and method as function pointer,
        /// the (object, IntPtr) delegate constructor form.
        /// </summary>
        public GenericFunc(Type t, Object object_, IntPtr method) 
        {
           CreateGenericFunc(t, new Object[] { object_.UnwrapObject(), method.UnwrapObject() }); 
        }
        public GenericFunc(Type t, VallaRel.ClrObject object_, IntPtr method)
        {
            CreateGenericFunc(t, new Object[] { object_.UnwrapObject(), method.UnwrapObject() });
        }
        public static implicit operator VallaRel.GenericFunc(VallaRel.ClrObject rObject)
        {
            // Null converts to null. Other values are validated, and failures name "CorObject".
            return rObject == null ? null : new GenericFunc(rObject.UnwrapObject(),"CorObject");
        }
        public static implicit operator VallaRel.ClrObject(VallaRel.GenericFunc genericObj)
        {
            // Returns the stored _instance as is.
            return genericObj == null ? null : genericObj._instance;
        }
        #region Properties
        /// <summary>
        /// DispId numbers are the COM dispatch contract for these members, so changing them breaks
        /// existing late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Type T { get { return _t; } }
        /// <summary>
        /// Method and Target are queried from the delegate on each access.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Reflection.MethodInfo Method { get { return _instance.GetPropertyValue<VallaRel.Reflection.MethodInfo>("Method"); } }
        [System.Runtime.InteropServices.DispId(2)]
        public Object Target { get { return _instance.GetPropertyValue<Object>("Target"); } }
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.ClrObject Target_ { get { return _instance.GetPropertyValue<VallaRel.ClrObject>("Target"); } }
        #endregion
        #region methods
       
        /// <summary>
        /// Closes Func&lt;&gt; over t and creates it. Both public callers pass target and method,
        /// so the args branch is taken.
        /// </summary>
        private void CreateGenericFunc(Type t,params Object[] args)
        {
            System.Type type = typeof(Func<>).MakeGenericType(new System.Type[] { (System.Type)t });
            // An empty argument list uses the parameterless CreateInstance overload.
            if (args.Length != 0)
            {
                _instance = new VallaRel.ClrObject(System.Activator.CreateInstance(type, args));
            }
            else
            {
                _instance = new VallaRel.ClrObject(System.Activator.CreateInstance(type));
            }
            _t = t;
        }
        [System.Runtime.InteropServices.DispId(4)]
        public Object Invoke()
        {
            // No type array is passed because Func<TResult>.Invoke takes no parameters. The result
            // comes back as Object.
            return _instance.InvokeMethod<Object>("Invoke");
        }
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.ClrObject Invoke_()
        {
            // Same call returning a ClrObject. The trailing underscore is needed because C# cannot
            // overload on return type alone.
            return _instance.InvokeMethod<VallaRel.ClrObject>("Invoke");
        }
        [System.Runtime.InteropServices.DispId(6)]
        public IAsyncResult BeginInvoke(AsyncCallback callback, Object object_)
        {
            // The callback and state are the only BeginInvoke parameters because the function has
            // no inputs. A null callback is skipped on completion.
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.AsyncCallback), typeof(Object) }), new Object[]{  new System.AsyncCallback((ar) => 
            {
                  callback?.Invoke(ar.Wrap<IAsyncResult>());
            }), object_ });
        }
        [System.Runtime.InteropServices.DispId(7)]
        public IAsyncResult BeginInvoke(AsyncCallback callback, VallaRel.ClrObject object_)
        {
            // The lookup signature is just AsyncCallback and object. The callback is wrapped as in
            // the overload above.
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.AsyncCallback), typeof(Object) }), new Object[] {  new System.AsyncCallback((ar) =>
            {
                callback?.Invoke(ar.Wrap<IAsyncResult>());
            }), object_ });
        }
        [System.Runtime.InteropServices.DispId(8)]
        public Object EndInvoke(IAsyncResult result)
        {
            // Looks up EndInvoke(IAsyncResult) and returns the function's result as Object.
            return _instance.InvokeMethod<Object>("EndInvoke", ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.IAsyncResult) }), new Object[]{ result } );
        }
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.ClrObject EndInvoke_(IAsyncResult result)
        {
            return _instance.InvokeMethod<VallaRel.ClrObject>("EndInvoke", ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.IAsyncResult) }), new Object[] { result });
        }
       
        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // The values passed are the library's serialization wrappers, but the lookup uses the
            // System.Runtime.Serialization types of Delegate.GetObjectData.
            _instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext) }), new Object[] { info, context });
        }
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(Object obj)
        {
            // Equality comes from the wrapped delegate's Equals(object), not from this wrapper.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[] { typeof(Object) }), new Object[] { obj });
        }
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            // The ClrObject overload resolves to the same Equals(object).
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[] { typeof(Object) }), new Object[] { obj });
        }
        [System.Runtime.InteropServices.DispId(13)]
        public DelegateArray GetInvocationList()
        {
            // Gives the delegates combined into the wrapped multicast delegate as a DelegateArray.
            return _instance.InvokeMethod<DelegateArray>("GetInvocationList");
        }
        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }
        [System.Runtime.InteropServices.DispId(15)]
        public Object DynamicInvoke(ObjectArray args)
        {
            // The lookup parameter type is read from args at run time.
            return _instance.InvokeMethod<Object>("DynamicInvoke", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)args.GetType() }), new Object[] { args });
        }
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject DynamicInvoke_(VallaRel.ObjectArray args)
        {
            return _instance.InvokeMethod<ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)args.GetType() }), new Object[] { args });
        }
        [System.Runtime.InteropServices.DispId(17)]
        public Object Clone()
        {
            return _instance.InvokeMethod<Object>("Clone");
        }
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.ClrObject Clone_()
        {
            return _instance.InvokeMethod<VallaRel.ClrObject>("Clone");
        }
        [System.Runtime.InteropServices.DispId(19)]
        public override String ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [System.Runtime.InteropServices.DispId(20)]
		public new Type GetType()
        {
            // The new modifier hides object.GetType, so this reports _instance's type rather than
            // the wrapper's.
            return _instance.GetType();
        }
        [System.Runtime.InteropServices.DispId(21)]
        public MulticastDelegate AsMulticastDelegate()
        {
            return _instance.Wrap<MulticastDelegate>();
        }
        [System.Runtime.InteropServices.DispId(22)]
        public ICloneable AsICloneable()
        {
            // These views wrap the unwrapped object, whereas AsMulticastDelegate wraps _instance
            // directly.
            return Unwrap().Wrap<ICloneable>();
        }
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return Unwrap().Wrap<VallaRel.Runtime.Serialization.ISerializable>();
        }
        [System.Runtime.InteropServices.DispId(24)]
		public Type GetWrappedType()
        {
            // Uses object.GetType on this wrapper and casts the result to the library's Type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public Object Unwrap()
        {
            return _instance.Unwrap();
        }
        [System.Runtime.InteropServices.DispId(26)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }
        [System.Runtime.InteropServices.DispId(27)]
        public ClrObject AsClrObject()
        {
            // Returns _instance.AsClrObject(), as opposed to the implicit conversion, which yields
            // the field itself.
            return _instance.AsClrObject();
        }
        #endregion
    }
}
