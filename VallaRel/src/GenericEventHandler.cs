/*
 * Wraps a System.EventHandler<TEventArgs> delegate and exposes its members through this class. An
 * existing delegate is adopted only after its type, or its direct base type, is confirmed to close
 * EventHandler<>. Otherwise a new one is created from a target and a method pointer. Either way
 * the delegate ends up in _instance and the event-argument type in _t. Calls are forwarded by name
 * through _instance.InvokeMethod, and _t is used with object to find the two-parameter Invoke and
 * BeginInvoke.
 */
using System;
using VallaRel.Common;

namespace VallaRel
{
    public class GenericEventHandler : IClrObject
    {
        /// <summary>
        /// The wrapped delegate that every member forwards to. It is set either by the validating
        /// constructor or by CreateGenericEventHandler.
        /// </summary>
        ClrObject _instance;
        /// <summary>
        /// The event-argument type (TEventArgs). It serves as the second parameter type in the
        /// Invoke and BeginInvoke lookups.
        /// </summary>
        Type _t;

        /// <summary>
        /// Shared validating constructor. The paramName value only feeds exception messages, and a
        /// null object raises ArgumentNullException.
        /// </summary>
        internal GenericEventHandler(Object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }
            System.Type type = genericObject.GetType();
            if (!type.IsGenericType)
            {
                // Falls back one level to a generic base type. If neither the type nor its base is
                // generic, ApplicationException is thrown.
                if (type.BaseType != null && type.BaseType.IsGenericType)
                {
                    type = type.BaseType;
                }
                else
                {
                    throw new ApplicationException(paramName + " is not a generic type");
                }
            }
            // The generic type must pass ValidateGenericType against EventHandler<>, otherwise
            // construction fails with ApplicationException.
            if (!type.ValidateGenericType(typeof(EventHandler<>)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.EventHandler<>'");
            }
            _instance = genericObject.AsClrObject();
            // EventHandler<> has one type argument, so index 0 is TEventArgs. For
            // EventHandler<MyArgs>, _t becomes MyArgs.
            _t = (Type)type.GetGenericArguments()[0];
        }
        /// <summary>
        /// The public overloads unwrap first and delegate to the validating constructor with their
        /// own parameter names.
        /// </summary>
        public GenericEventHandler(Object genericObject) : this(genericObject.UnwrapObject(), "genericObject") { }
        public GenericEventHandler(MulticastDelegate multicastdelegate_) : this(multicastdelegate_.UnwrapObject(), "multicastdelegate_") { }
        /// <summary>
        /// Creates a new EventHandler&lt;t&gt; bound to object_ as target and method as the
        /// function pointer, the (object, IntPtr) delegate constructor shape.
        /// </summary>
        public GenericEventHandler(Type t, Object object_, IntPtr method) 
        {
           CreateGenericEventHandler(t, new Object[] { object_.UnwrapObject(), method.UnwrapObject() }); 
        }
        public GenericEventHandler(Type t, VallaRel.ClrObject object_, IntPtr method)
        {
            CreateGenericEventHandler(t, new Object[] { object_.UnwrapObject(), method.UnwrapObject() });
        }
        public static implicit operator VallaRel.GenericEventHandler(VallaRel.ClrObject rObject)
        {
            // Null maps to null. A non-null value must pass the same validation, and failures
            // mention "CorObject".
            return rObject == null ? null : new GenericEventHandler(rObject.UnwrapObject(),"CorObject");
        }
        public static implicit operator VallaRel.ClrObject(VallaRel.GenericEventHandler genericObj)
        {
            // Returns the stored _instance unchanged.
            return genericObj == null ? null : genericObj._instance;
        }
        #region Properties
        /// <summary>
        /// DispId values fix the COM dispatch numbering of these members. Altering them changes
        /// what late-bound callers invoke.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Type T { get { return _t; } }
        /// <summary>
        /// Method and Target are fetched from the delegate on each read.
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
        /// Closes EventHandler&lt;&gt; over t and instantiates it. The constructors calling this
        /// always supply target and method, so the args branch runs.
        /// </summary>
        private void CreateGenericEventHandler(Type t,params Object[] args)
        {
            System.Type type = typeof(EventHandler<>).MakeGenericType(new System.Type[] { (System.Type)t });
            // With no arguments, the parameterless CreateInstance overload is used instead.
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
        public void Invoke(Object sender, Object e)
        {
            // EventHandler's Invoke takes (object sender, TEventArgs e), so the type array is
            // object followed by _t. With EventHandler<MyArgs>, this looks up Invoke(object,
            // MyArgs).
            _instance.InvokeMethod("Invoke", ClrUtils.CreateTypeArray(new System.Type[] { typeof(Object), (System.Type)_t }), new Object[] { sender, e});
        }
        [System.Runtime.InteropServices.DispId(5)]
        public void Invoke(VallaRel.ClrObject sender, VallaRel.ClrObject e)
        {
            // Same lookup for ClrObject arguments. No result is returned because the handler's
            // Invoke is void.
            _instance.InvokeMethod("Invoke", ClrUtils.CreateTypeArray(new System.Type[] { typeof(Object), (System.Type)_t }), new Object[] { sender, e});
        }
        [System.Runtime.InteropServices.DispId(6)]
        public IAsyncResult BeginInvoke(Object sender, Object e, AsyncCallback callback, Object object_)
        {
            // The user callback is wrapped so that it receives a wrapped IAsyncResult. A null
            // callback is skipped when the call completes.
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(new System.Type[] { typeof(Object), (System.Type)_t, typeof(System.AsyncCallback), typeof(Object) }), new Object[]{ sender, e, new System.AsyncCallback((ar) => 
            {
                  callback?.Invoke(ar.Wrap<IAsyncResult>());
            }), object_ });
        }
        [System.Runtime.InteropServices.DispId(7)]
        public IAsyncResult BeginInvoke(VallaRel.ClrObject sender, VallaRel.ClrObject e, AsyncCallback callback, VallaRel.ClrObject object_)
        {
            // BeginInvoke's signature appends AsyncCallback and object to the two Invoke
            // parameters. The callback is wrapped as in the Object overload.
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(new System.Type[] { typeof(Object), (System.Type)_t, typeof(System.AsyncCallback), typeof(Object) }), new Object[] { sender, e, new System.AsyncCallback((ar) =>
            {
                callback?.Invoke(ar.Wrap<IAsyncResult>());
            }), object_ });
        }
        [System.Runtime.InteropServices.DispId(8)]
        public void EndInvoke(IAsyncResult result)
        {
            // EndInvoke is void for an event handler, so nothing is returned. The IAsyncResult is
            // passed straight through.
            _instance.InvokeMethod("EndInvoke", ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.IAsyncResult) }), new Object[]{ result } );
        }
       
        [System.Runtime.InteropServices.DispId(9)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // The lookup uses the System.Runtime.Serialization types of Delegate.GetObjectData,
            // while the values passed are the library's wrappers.
            _instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext) }), new Object[] { info, context });
        }
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(Object obj)
        {
            // Equality is decided by the wrapped delegate's Equals(object).
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[] { typeof(Object) }), new Object[] { obj });
        }
        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject obj)
        {
            // The ClrObject overload also targets Equals(object).
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[] { typeof(Object) }), new Object[] { obj });
        }
        [System.Runtime.InteropServices.DispId(12)]
        public DelegateArray GetInvocationList()
        {
            // Returns the delegates combined into the wrapped multicast delegate as a
            // DelegateArray.
            return _instance.InvokeMethod<DelegateArray>("GetInvocationList");
        }
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }
        [System.Runtime.InteropServices.DispId(14)]
        public Object DynamicInvoke(ObjectArray args)
        {
            // The parameter type for the DynamicInvoke lookup is taken from args at run time.
            return _instance.InvokeMethod<Object>("DynamicInvoke", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)args.GetType() }), new Object[] { args });
        }
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject DynamicInvoke_(VallaRel.ObjectArray args)
        {
            // Trailing underscores separate overloads that differ only in return type, which C#
            // does not allow otherwise.
            return _instance.InvokeMethod<ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)args.GetType() }), new Object[] { args });
        }
        [System.Runtime.InteropServices.DispId(16)]
        public Object Clone()
        {
            return _instance.InvokeMethod<Object>("Clone");
        }
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.ClrObject Clone_()
        {
            return _instance.InvokeMethod<VallaRel.ClrObject>("Clone");
        }
        [System.Runtime.InteropServices.DispId(18)]
        public override String ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [System.Runtime.InteropServices.DispId(19)]
		public new Type GetType()
        {
            // Hides object.GetType with new, returning the type reported by _instance rather than
            // this wrapper's.
            return _instance.GetType();
        }
        [System.Runtime.InteropServices.DispId(20)]
        public MulticastDelegate AsMulticastDelegate()
        {
            return _instance.Wrap<MulticastDelegate>();
        }
        [System.Runtime.InteropServices.DispId(21)]
        public ICloneable AsICloneable()
        {
            // Built from the unwrapped object. AsMulticastDelegate, by contrast, wraps _instance
            // directly.
            return Unwrap().Wrap<ICloneable>();
        }
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return Unwrap().Wrap<VallaRel.Runtime.Serialization.ISerializable>();
        }
        [System.Runtime.InteropServices.DispId(23)]
		public Type GetWrappedType()
        {
            // base.GetType is object.GetType, so this gives the wrapper class's runtime type cast
            // to the library's Type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public Object Unwrap()
        {
            // Forwards to _instance.Unwrap. The As* conversions above build on this result.
            return _instance.Unwrap();
        }
        [System.Runtime.InteropServices.DispId(25)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }
        [System.Runtime.InteropServices.DispId(26)]
        public ClrObject AsClrObject()
        {
            // Returns _instance.AsClrObject(), not the field itself as the implicit conversion
            // does.
            return _instance.AsClrObject();
        }
        #endregion
    }
}
