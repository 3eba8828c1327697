/*
 * Wraps a delegate whose closed generic type is System.Converter<TInput,TOutput> so its members
 * can be reached through this class. There are two ways to build one. One adopts an existing
 * delegate after checking that its type, or its direct base type, closes Converter<,>. The other
 * builds a new delegate from a target object and a method pointer. Both leave the wrapped object
 * in _instance and the two type arguments in _t1 and _t2. The delegate's methods are then called
 * by name through _instance.InvokeMethod, and _t1 selects the Invoke and BeginInvoke signatures.
 * Implicit conversions let a ClrObject and this wrapper stand in for each other.
 */
using System;
using VallaRel.Common;

namespace VallaRel
{
    public class GenericConverter : IClrObject
    {
        /// <summary>
        /// Holds the wrapped delegate. Every member below reads it, so each constructor path must
        /// set it: directly in the validating constructor, or through CreateGenericConverter.
        /// </summary>
        ClrObject _instance;
        /// <summary>
        /// The input type argument (TInput), stored as the library's Type. Invoke and BeginInvoke
        /// use it to find the matching delegate signature.
        /// </summary>
        Type _t1;
        /// <summary>
        /// The output type argument (TOutput). It is only exposed through T2 and takes no part in
        /// method lookup.
        /// </summary>
        Type _t2;

        /// <summary>
        /// Shared validating constructor. paramName appears only in exception text, so errors name
        /// the argument the caller actually passed. A null object throws ArgumentNullException.
        /// </summary>
        internal GenericConverter(Object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }
            System.Type type = genericObject.GetType();
            if (!type.IsGenericType)
            {
                // A non-generic runtime type is accepted only if its direct base type is generic.
                // Deeper derivation and fully non-generic types throw ApplicationException.
                if (type.BaseType != null && type.BaseType.IsGenericType)
                {
                    type = type.BaseType;
                }
                else
                {
                    throw new ApplicationException(paramName + " is not a generic type");
                }
            }
            // ValidateGenericType must match the type against Converter<,>, otherwise
            // ApplicationException is thrown and nothing is stored.
            if (!type.ValidateGenericType(typeof(Converter<,>)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Converter<,>'");
            }
            _instance = genericObject.AsClrObject();
            // GetGenericArguments follows declaration order, so index 0 is TInput and 1 is
            // TOutput. For Converter<int,string>, _t1 is int and _t2 is string.
            _t1 = (Type)type.GetGenericArguments()[0];
            _t2 = (Type)type.GetGenericArguments()[1];
        }
        /// <summary>
        /// The public constructors unwrap their argument first and then reuse the validating
        /// constructor, passing their own parameter names for the messages.
        /// </summary>
        public GenericConverter(Object genericObject) : this(genericObject.UnwrapObject(), "genericObject") { }
        public GenericConverter(MulticastDelegate multicastdelegate_) : this(multicastdelegate_.UnwrapObject(), "multicastdelegate_") { }
        /// <summary>
        /// Builds a new delegate. object_ is the target instance and method the function pointer,
        /// matching the (object, IntPtr) constructor that delegate types expose.
        /// </summary>
        public GenericConverter(Type t1, Type t2, Object object_, IntPtr method) 
        {
           CreateGenericConverter(t1, t2, new Object[] { object_.UnwrapObject(), method.UnwrapObject() }); 
        }
        public GenericConverter(Type t1, Type t2, ClrObject object_, IntPtr method)
        {
            CreateGenericConverter(t1, t2, new Object[] { object_.UnwrapObject(), method.UnwrapObject() });
        }
        /// <summary>
        /// A null ClrObject converts to null. Any other value is validated like constructor input,
        /// so a non-Converter object throws with "CorObject" in the message.
        /// </summary>
        public static implicit operator VallaRel.GenericConverter(VallaRel.ClrObject rObject)
        {
            return rObject == null ? null : new GenericConverter(rObject.UnwrapObject(),"CorObject");
        }
        /// <summary>
        /// Hands back the stored _instance itself, with no copy or re-validation.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(VallaRel.GenericConverter genericObj)
        {
            return genericObj == null ? null : genericObj._instance;
        }
        #region Properties
        /// <summary>
        /// DispId gives each member a fixed dispatch number for late-bound COM callers. Renumbering
        /// or reusing a value changes what existing callers reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Type T1 { get { return _t1; } }
        [System.Runtime.InteropServices.DispId(1)]
        public Type T2 { get { return _t2; } }
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Reflection.MethodInfo Method { get { return _instance.GetPropertyValue<VallaRel.Reflection.MethodInfo>("Method"); } }
        [System.Runtime.InteropServices.DispId(3)]
        public Object Target { get { return _instance.GetPropertyValue<Object>("Target"); } }
        /// <summary>
        /// C# cannot overload on return type alone, so the ClrObject-returning variants carry a
        /// trailing underscore.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.ClrObject Target_ { get { return _instance.GetPropertyValue<VallaRel.ClrObject>("Target"); } }
        #endregion
        #region methods
       
        /// <summary>
        /// Closes Converter&lt;,&gt; over t1 and t2 and instantiates it with
        /// Activator.CreateInstance. Both public constructors that call this pass a two-element
        /// array of target and method.
        /// </summary>
        private void CreateGenericConverter(Type t1, Type t2,params Object[] args)
        {
            System.Type type = typeof(Converter<,>).MakeGenericType(new System.Type[] { (System.Type)t1, (System.Type)t2 });
            // An empty argument list falls back to the parameterless CreateInstance overload.
            if (args.Length != 0)
            {
                _instance = new VallaRel.ClrObject(System.Activator.CreateInstance(type, args));
            }
            else
            {
                _instance = new VallaRel.ClrObject(System.Activator.CreateInstance(type));
            }
            _t1 = t1;
            _t2 = t2;
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Object Invoke(Object input)
        {
            // The type array holds only _t1 because Converter's Invoke takes a single TInput. For
            // Converter<int,string>, this looks up Invoke(int).
            return _instance.InvokeMethod<Object>("Invoke", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)_t1 }), new Object[] { input });
        }
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.ClrObject Invoke(VallaRel.ClrObject input)
        {
            return _instance.InvokeMethod<VallaRel.ClrObject>("Invoke", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)_t1 }), new Object[] { input });
        }
        [System.Runtime.InteropServices.DispId(7)]
        public IAsyncResult BeginInvoke(Object input, AsyncCallback callback, Object object_)
        {
            // The caller's callback is wrapped so that it receives the IAsyncResult passed through
            // Wrap rather than the raw CLR result. A null callback is skipped when the operation
            // completes.
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)_t1, typeof(System.AsyncCallback), typeof(Object) }), new Object[]{  input, new System.AsyncCallback((ar) => 
            {
                  callback?.Invoke(ar.Wrap<IAsyncResult>());
            }), object_ });
        }
        [System.Runtime.InteropServices.DispId(8)]
        public IAsyncResult BeginInvoke(VallaRel.ClrObject input, AsyncCallback callback, VallaRel.ClrObject object_)
        {
            // The lookup signature is TInput, AsyncCallback, object, in that order, which is the
            // delegate's BeginInvoke shape. The caller's callback is wrapped the same way as in
            // the Object overload.
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)_t1, typeof(System.AsyncCallback), typeof(Object) }), new Object[] { input, new System.AsyncCallback((ar) =>
            {
                callback?.Invoke(ar.Wrap<IAsyncResult>());
            }), object_ });
        }
        [System.Runtime.InteropServices.DispId(9)]
        public Object EndInvoke(IAsyncResult result)
        {
            // Looks up EndInvoke by its single IAsyncResult parameter and returns the conversion
            // result as Object.
            return _instance.InvokeMethod<Object>("EndInvoke", ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.IAsyncResult) }), new Object[]{ result } );
        }
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.ClrObject EndInvoke_(IAsyncResult result)
        {
            return _instance.InvokeMethod<VallaRel.ClrObject>("EndInvoke", ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.IAsyncResult) }), new Object[] { result });
        }
       
        [System.Runtime.InteropServices.DispId(11)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // The library's serialization wrappers are passed as values, but the lookup names the
            // System.Runtime.Serialization types from Delegate.GetObjectData's signature.
            _instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext) }), new Object[] { info, context });
        }
        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(Object obj)
        {
            // Equality and, below, hash codes come from the wrapped delegate rather than from this
            // wrapper object.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[] { typeof(Object) }), new Object[] { obj });
        }
        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj)
        {
            // Looks up Equals(object) as well, so a ClrObject argument reaches the same delegate
            // method.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[] { typeof(Object) }), new Object[] { obj });
        }
        [System.Runtime.InteropServices.DispId(14)]
        public DelegateArray GetInvocationList()
        {
            return _instance.InvokeMethod<DelegateArray>("GetInvocationList");
        }
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }
        [System.Runtime.InteropServices.DispId(16)]
        public Object DynamicInvoke(ObjectArray args)
        {
            // The parameter type for the lookup is taken from args at run time rather than being
            // fixed.
            return _instance.InvokeMethod<Object>("DynamicInvoke", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)args.GetType() }), new Object[] { args });
        }
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject DynamicInvoke_(VallaRel.ObjectArray args)
        {
            return _instance.InvokeMethod<ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)args.GetType() }), new Object[] { args });
        }
        [System.Runtime.InteropServices.DispId(18)]
        public Object Clone()
        {
            return _instance.InvokeMethod<Object>("Clone");
        }
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.ClrObject Clone_()
        {
            return _instance.InvokeMethod<VallaRel.ClrObject>("Clone");
        }
        [System.Runtime.InteropServices.DispId(20)]
        public override String ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }
        /// <summary>
        /// The new modifier hides object.GetType, so code typed as this class gets
        /// _instance.GetType() instead of the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
		public new Type GetType()
        {
            return _instance.GetType();
        }
        [System.Runtime.InteropServices.DispId(22)]
        public MulticastDelegate AsMulticastDelegate()
        {
            return _instance.Wrap<MulticastDelegate>();
        }
        /// <summary>
        /// The ICloneable and ISerializable views are built from the unwrapped object, whereas
        /// AsMulticastDelegate wraps _instance directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return Unwrap().Wrap<ICloneable>();
        }
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return Unwrap().Wrap<VallaRel.Runtime.Serialization.ISerializable>();
        }
        [System.Runtime.InteropServices.DispId(25)]
		public Type GetWrappedType()
        {
            // Calls object.GetType on this wrapper and casts the System.Type to the library's
            // Type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(26)]
        public Object Unwrap()
        {
            return _instance.Unwrap();
        }
        [System.Runtime.InteropServices.DispId(27)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }
        [System.Runtime.InteropServices.DispId(28)]
        public ClrObject AsClrObject()
        {
            // Returns whatever _instance.AsClrObject gives, unlike the implicit conversion, which
            // returns _instance itself.
            return _instance.AsClrObject();
        }
        #endregion
    }
}
