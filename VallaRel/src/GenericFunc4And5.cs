/*
 * Wraps delegates of the CLR generic types Func<,,,> and Func<,,,,> in late-bound objects that
 * forward delegate calls and properties by name to a held ClrObject. A wrapper is built in one of
 * two ways. The first adopts an existing delegate object: the internal constructor checks that it
 * has a generic Func shape and caches its generic arguments. The second takes explicit type
 * arguments plus a target and a method pointer, and CreateGenericFunc4 or CreateGenericFunc5
 * closes the Func type over them and creates it. The cached types then give the parameter type
 * lists for Invoke and BeginInvoke. Implicit operators convert between ClrObject and each wrapper,
 * with null mapping to null.
 */
#pragma warning disable 1591
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Linq;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;

namespace VallaRel
{
    /// <summary>
    /// Holds one Func&lt;T1,T2,T3,TResult&gt; delegate in _instance and caches its four type
    /// arguments. Each construction path either sets _instance or throws, and the members below
    /// read it without a null check.
    /// </summary>
    public class GenericFunc4: IClrObject
	{
        /// The wrapped COR Object
        private ClrObject _instance;

        /// Used to cache Type of T1
        private Type _t1;

        ///  Used to cache Type of T2
        private Type _t2;

        ///  Used to cache Type of T3
        private Type _t3;

        ///  Used to cache Type of TResult
        private Type _t4;

        /// <summary>
        /// Validates and adopts an existing delegate object. paramName only names the argument in
        /// the exceptions thrown here, so public constructors pass their own parameter name and the
        /// ClrObject conversion passes "CorObject".
        /// </summary>
        internal GenericFunc4(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new System.ArgumentNullException(paramName);
            }


            System.Type objectType = genericObject.GetType();
            // Only the runtime type and its direct base are examined. A generic type is used as
            // is, and a non-generic type whose immediate base is generic is replaced by that base.
            // Anything else throws ApplicationException, including a type whose generic ancestor
            // sits two levels up.
            if (!objectType.IsGenericType)
            {


                if ((objectType.BaseType != null) && objectType.BaseType.IsGenericType)
                {
                    objectType = objectType.BaseType;
                }
                else
                {
                    throw new System.ApplicationException(paramName + " is not a generic type");
                }
            }

            // The chosen type is checked against the open Func<,,,> definition. A failure throws
            // ApplicationException naming the parameter before any field is assigned.
            if (!ClrUtils.ValidateGenericType(objectType, typeof(System.Func<,,,>)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Func<,,,>'");
            }

            // For example, a Func<int, string, bool, double> yields _t1 int, _t2 string, _t3 bool
            // and _t4 double; the fourth argument is Func's result type.
            _instance = ClrUtils.AsClrObject(genericObject);
            _t1 = objectType.GetGenericArguments()[0];
            _t2 = objectType.GetGenericArguments()[1];
            _t3 = objectType.GetGenericArguments()[2];
            _t4 = objectType.GetGenericArguments()[3];

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericFunc4"/> class.
        /// </summary>
        /// <param name="genericObject">The generic object.</param>
        public GenericFunc4(object genericObject)
            : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericFunc4"/> class.
        /// </summary>
        /// <param name="multicastdelegate_">The multicastdelegate_.</param>
        public GenericFunc4(MulticastDelegate multicastdelegate_)
            : this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_")
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericFunc4"/> class.
        /// </summary>
        /// <param name="t1">The t1.</param>
        /// <param name="t2">The t2.</param>
        /// <param name="t3">The t3.</param>
        /// <param name="t4">The t4.</param>
		/// <param name="object_">The object_.</param>
        /// <param name="method">The method.</param>
        public GenericFunc4(Type t1, Type t2, Type t3, Type t4, object object_, IntPtr method)
        {
            // Builds a new delegate instead of wrapping one. object_ and method are unwrapped and
            // passed as the two arguments of the closed Func type's delegate constructor (target,
            // method pointer), so the shape check in the internal constructor does not run on this
            // path.
            CreateGenericFunc4(t1, t2, t3, t4, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericFunc4"/> class.
        /// </summary>
        /// <param name="t1">The t1.</param>
        /// <param name="t2">The t2.</param>
        /// <param name="t3">The t3.</param>
        /// <param name="t4">The t4.</param>
        /// <param name="object_">The object_.</param>
        /// <param name="method">The method.</param>
        public GenericFunc4(Type t1, Type t2, Type t3, Type t4, ClrObject object_, IntPtr method)
        {
            // Same as the object overload, except the target arrives as a ClrObject. Both go
            // through UnwrapObject before reaching CreateGenericFunc4.
            CreateGenericFunc4(t1, t2, t3, t4, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
        }



		///
		/// <summary> Performs a implicit conversion from ClrObject to GenericFunc4 </summary>
		///
		/// <param name="rObject"> The rObject to convert. </param>
		///
		/// <returns> The result of the conversion. </returns>
		///

        public static implicit operator GenericFunc4(ClrObject rObject)
        {
            // A non-null ClrObject goes through the full validation, so one holding anything but a
            // four-argument Func makes the conversion throw ApplicationException.
            if (rObject != null)
            {
                return new GenericFunc4(ClrUtils.UnwrapObject(rObject), "CorObject");
            }
            return null;
        }

		///
		/// <summary> Performs an implicit conversion from GenericFunc4 to ClrObject </summary>
		///
		/// <param name="genericObj"> The object to convert. </param>
		///
		/// <returns> The result of the conversion. </returns>
		///
		public static implicit operator ClrObject(GenericFunc4 genericObj)
        {
            if (genericObj != null)
            {
                // Hands back the held _instance field that every forwarding member of this wrapper
                // uses.
                return genericObj._instance;
            }
            return null;
        }

        /// <summary>
        /// DispId values fix the dispatch identifiers that late-bound COM callers use, numbered
        /// from 0 in declaration order. Changing or reusing one changes which member an existing
        /// caller reaches.
        /// </summary>
        [DispId(0)]
        public Type T1
        {
            get { return _t1; }
        }

        [DispId(1)]
        public Type T2
        {
            get { return _t2; }
        }

        [DispId(2)]
        public Type T3
        {
            get { return _t3; }
        }

        [DispId(3)]
        public Type T4
        {
            get { return _t4; }
        }

        [DispId(4)]
        public MethodInfo Method
        {
            get
            {
                // Read by property name from the wrapped delegate on each access; nothing is
                // cached.
                return _instance.GetPropertyValue<MethodInfo>("Method");
            }
        }

        [DispId(5)]
        public object Target
        {
            get
            {
                // The delegate's Target, which the CLR leaves null when the delegate points at a
                // static method. Target_ reads the same property but asks for it as a ClrObject.
                return _instance.GetPropertyValue<object>("Target");
            }
        }

        [DispId(6)]
        public ClrObject Target_
        {
            get
            {
                return _instance.GetPropertyValue<ClrObject>("Target");
            }
        }

        private void CreateGenericFunc4(Type t1, Type t2, Type t3, Type t4, params object[] args)
        {
            // Closes Func<,,,> over the four given types; MakeGenericType throws
            // ArgumentNullException if any of them is null.
            System.Type genericInstanceType = typeof(System.Func<,,,>).MakeGenericType(new System.Type[] { t1, t2, t3, t4 });

            // When arguments are given, CreateInstance picks the delegate constructor that accepts
            // them, namely the target object and method pointer. With no arguments, the
            // parameterless CreateInstance overload is used.
            if (args.Length > 0)
            {
                _instance = new ClrObject(System.Activator.CreateInstance(genericInstanceType, args));
            }
            else
            {
                _instance = new ClrObject(System.Activator.CreateInstance(genericInstanceType));
            }

            // The type fields are set only after the instance is created, so if creation throws
            // none of them are assigned.
            this._t1 = t1;
            this._t2 = t2;
            this._t3 = t3;
            this._t4 = t4;
        }


        [DispId(7)]
        public object Invoke(object arg1, object arg2, object arg3)
        {
			// The type array lists Invoke's parameter types T1, T2 and T3 in argument order. The
			// result type _t4 is not a parameter, so it stays out.
			return  _instance.InvokeMethod<object>("Invoke", ClrUtils.CreateTypeArray( _t1, _t2, _t3), arg1, arg2, arg3);
        }


        [DispId(8)]
        public ClrObject Invoke(ClrObject arg1, ClrObject arg2, ClrObject arg3)
        {
			// Same parameter type list as the object overload, with the result requested as
			// ClrObject instead of object.
			return  _instance.InvokeMethod<ClrObject>("Invoke", ClrUtils.CreateTypeArray( _t1, _t2, _t3), arg1, arg2, arg3);
        }


        [DispId(9)]
        public IAsyncResult BeginInvoke(object arg1, object arg2, object arg3, AsyncCallback callback, object object_)
        {
			// The caller's callback is wrapped so that it receives the IAsyncResult passed through
			// ClrUtils.Wrap rather than the raw one; a null callback is skipped by the lambda when
			// the call completes.
			return  _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray( _t1, _t2, _t3, typeof(System.AsyncCallback), typeof(object)), arg1, arg2, arg3, new System.AsyncCallback(ar => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), object_);
        }


        [DispId(10)]
        public IAsyncResult BeginInvoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, AsyncCallback callback, ClrObject object_)
        {
			// Mirrors the object overload with arguments and state passed as ClrObject. The type
			// list still names typeof(object) for the state slot because that is BeginInvoke's
			// declared parameter type.
			return  _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray( _t1, _t2, _t3, typeof(System.AsyncCallback), typeof(object)), arg1, arg2, arg3, new System.AsyncCallback(ar => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), object_);
        }


        [DispId(11)]
        public object EndInvoke(IAsyncResult result)
        {
			// Completes a BeginInvoke call and returns the Func's _t4-typed result as object;
			// EndInvoke_ requests the same value as a ClrObject.
			return  _instance.InvokeMethod<object>("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
        }


        [DispId(12)]
        public ClrObject EndInvoke_(IAsyncResult result)
        {
			return  _instance.InvokeMethod<ClrObject>("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
        }


        [DispId(13)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
			 // The type list names the System.Runtime.Serialization types explicitly to select
			 // GetObjectData on the wrapped delegate.
			 _instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext)), info, context);
        }


        [DispId(14)]
        public override bool Equals(object obj)
        {
			// Equality is decided by the wrapped delegate's Equals(object), and GetHashCode below
			// likewise comes from the wrapped delegate, not from this wrapper.
			return  _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
			// Calls the same Equals(object) on the wrapped delegate; typeof(System.Object) and
			// typeof(object) are one type.
			return  _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(System.Object)), obj);
        }


        [DispId(16)]
        public DelegateArray GetInvocationList()
        {
			// No type list is passed because GetInvocationList takes no parameters; the result is
			// requested as DelegateArray.
			return  _instance.InvokeMethod<DelegateArray>("GetInvocationList");
        }

        [DispId(17)]
        public override int GetHashCode()
        {
            return
                 _instance.InvokeMethod<int>("GetHashCode");
        }


        [DispId(18)]
        public object DynamicInvoke(ObjectArray args)
        {
			// The parameter type comes from args.GetType(), the runtime type of the ObjectArray. A
			// null args therefore throws NullReferenceException here before any call is made.
			return  _instance.InvokeMethod<object>("DynamicInvoke", ClrUtils.CreateTypeArray( args.GetType()), args);
        }


        [DispId(19)]
        public ClrObject DynamicInvoke_(ObjectArray args)
        {
			return  _instance.InvokeMethod<ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray( args.GetType()), args);
        }


        [DispId(20)]
        public object Clone()
        {
			// Clone and Clone_ both return the wrapped delegate's shallow copy, as object and as
			// ClrObject respectively.
			return  _instance.InvokeMethod<object>("Clone");
        }


        [DispId(21)]
        public ClrObject Clone_()
        {
			return  _instance.InvokeMethod<ClrObject>("Clone");
        }


        [DispId(22)]
        public override string ToString()
        {
            return
                 _instance.InvokeMethod<string>("ToString");
        }


        [DispId(23)]
        public new Type GetType()
        {
            // Hides object.GetType with new and reports the type from the wrapped ClrObject;
            // GetWrappedType gives this wrapper's own type instead.
            return _instance.GetType();
        }


        [DispId(24)]
        public MulticastDelegate AsMulticastDelegate()
        {
			// Passes _instance directly, whereas AsICloneable and AsISerializable pass the raw
			// object returned by Unwrap().
			return ClrUtils.Wrap<MulticastDelegate>(this._instance);
        }

        [DispId(25)]
        public ICloneable AsICloneable()
        {
			return ClrUtils.Wrap<ICloneable>(this.Unwrap());
        }

        [DispId(26)]
        public ISerializable AsISerializable()
        {
			return ClrUtils.Wrap<ISerializable>(this.Unwrap());
        }

        [DispId(27)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the hiding GetType above and returns the wrapper class's
            // runtime type.
            return base.GetType();
        }

        [DispId(28)]
        public object Unwrap()
        {
            // Unwrap, AsPointer and AsClrObject each forward straight to the held ClrObject.
            return this._instance.Unwrap();
        }

        [DispId(29)]
        public IntPtr AsPointer()
        {
            return this._instance.AsPointer();
        }

        [DispId(30)]
        public ClrObject AsClrObject()
        {
            return this._instance.AsClrObject();
        }


    }
}

namespace VallaRel
{
    /// <summary>
    /// Same design as GenericFunc4 for Func&lt;T1,T2,T3,T4,TResult&gt;: five cached types, with _t5
    /// holding the result type. Because T5 takes DispId 4, every DispId from Method onward is one
    /// higher than for the same member in GenericFunc4.
    /// </summary>
    public class GenericFunc5: IClrObject
	{
        /// The wrapped COR Object
        private ClrObject _instance;

        /// Used to cache Type of T1
        private Type _t1;

        ///  Used to cache Type of T2
        private Type _t2;

        ///  Used to cache Type of T3
        private Type _t3;

        ///  Used to cache Type of T4
        private Type _t4;

        ///  Used to cache Type of TResult
        private Type _t5;

        internal GenericFunc5(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new System.ArgumentNullException(paramName);
            }


            // Same one-level base type fallback as GenericFunc4.
            System.Type objectType = genericObject.GetType();
            if (!objectType.IsGenericType)
            {


                if ((objectType.BaseType != null) && objectType.BaseType.IsGenericType)
                {
                    objectType = objectType.BaseType;
                }
                else
                {
                    throw new System.ApplicationException(paramName + " is not a generic type");
                }
            }

            // The open definition checked is Func<,,,,>, so a four-argument Func is rejected here
            // with ApplicationException.
            if (!ClrUtils.ValidateGenericType(objectType, typeof(System.Func<,,,,>)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Func<,,,,>'");
            }

            // For example, Func<int, int, string, bool, long> gives _t1 int, _t2 int, _t3 string,
            // _t4 bool and _t5 long.
            _instance = ClrUtils.AsClrObject(genericObject);
            _t1 = objectType.GetGenericArguments()[0];
            _t2 = objectType.GetGenericArguments()[1];
            _t3 = objectType.GetGenericArguments()[2];
            _t4 = objectType.GetGenericArguments()[3];
            _t5 = objectType.GetGenericArguments()[4];

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericFunc5"/> class.
        /// </summary>
        /// <param name="genericObject">The generic object.</param>
        public GenericFunc5(object genericObject)
            : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericFunc5"/> class.
        /// </summary>
        /// <param name="multicastdelegate_">The multicastdelegate_.</param>
        public GenericFunc5(MulticastDelegate multicastdelegate_)
            : this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_")
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericFunc5"/> class.
        /// </summary>
        /// <param name="t1">The t1.</param>
        /// <param name="t2">The t2.</param>
        /// <param name="t3">The t3.</param>
        /// <param name="t4">The t4.</param>
        /// <param name="t5">The t5.</param>
		/// <param name="object_">The object_.</param>
        /// <param name="method">The method.</param>
        public GenericFunc5(Type t1, Type t2, Type t3, Type t4, Type t5, object object_, IntPtr method)
        {
            // Closes Func<,,,,> over the five types and creates it from the unwrapped target and
            // method pointer; no shape check runs on this path.
            CreateGenericFunc5(t1, t2, t3, t4, t5, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericFunc5"/> class.
        /// </summary>
        /// <param name="t1">The t1.</param>
        /// <param name="t2">The t2.</param>
        /// <param name="t3">The t3.</param>
        /// <param name="t4">The t4.</param>
        /// <param name="t5">The t5.</param>
        /// <param name="object_">The object_.</param>
        /// <param name="method">The method.</param>
        public GenericFunc5(Type t1, Type t2, Type t3, Type t4, Type t5, ClrObject object_, IntPtr method)
        {
            CreateGenericFunc5(t1, t2, t3, t4, t5, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
        }



		///
		/// <summary> Performs a implicit conversion from ClrObject to GenericFunc5 </summary>
		///
		/// <param name="rObject"> The rObject to convert. </param>
		///
		/// <returns> The result of the conversion. </returns>
		///

        public static implicit operator GenericFunc5(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Conversion applies full validation, so a ClrObject holding a four-argument
                // Func<,,,> fails here with ApplicationException.
                return new GenericFunc5(ClrUtils.UnwrapObject(rObject), "CorObject");
            }
            return null;
        }

		///
		/// <summary> Performs an implicit conversion from GenericFunc5 to ClrObject </summary>
		///
		/// <param name="genericObj"> The object to convert. </param>
		///
		/// <returns> The result of the conversion. </returns>
		///
		public static implicit operator ClrObject(GenericFunc5 genericObj)
        {
            if (genericObj != null)
            {
                return genericObj._instance;
            }
            return null;
        }

        /// <summary>
        /// DispIds 0 to 4 are the five type getters, so Method starts at 5 rather than at 4 as in
        /// GenericFunc4.
        /// </summary>
        [DispId(0)]
        public Type T1
        {
            get { return _t1; }
        }

        [DispId(1)]
        public Type T2
        {
            get { return _t2; }
        }

        [DispId(2)]
        public Type T3
        {
            get { return _t3; }
        }

        [DispId(3)]
        public Type T4
        {
            get { return _t4; }
        }

        [DispId(4)]
        public Type T5
        {
            get { return _t5; }
        }

        [DispId(5)]
        public MethodInfo Method
        {
            get
            {
                return _instance.GetPropertyValue<MethodInfo>("Method");
            }
        }

        [DispId(6)]
        public object Target
        {
            get
            {
                return _instance.GetPropertyValue<object>("Target");
            }
        }

        [DispId(7)]
        public ClrObject Target_
        {
            get
            {
                return _instance.GetPropertyValue<ClrObject>("Target");
            }
        }

        private void CreateGenericFunc5(Type t1, Type t2, Type t3, Type t4, Type t5, params object[] args)
        {
            // Exactly five types are needed to close Func<,,,,>; a null entry makes
            // MakeGenericType throw ArgumentNullException.
            System.Type genericInstanceType = typeof(System.Func<,,,,>).MakeGenericType(new System.Type[] { t1, t2, t3, t4, t5 });

            if (args.Length > 0)
            {
                _instance = new ClrObject(System.Activator.CreateInstance(genericInstanceType, args));
            }
            else
            {
                _instance = new ClrObject(System.Activator.CreateInstance(genericInstanceType));
            }

            // Assigned only after creation succeeds, as in GenericFunc4.
            this._t1 = t1;
            this._t2 = t2;
            this._t3 = t3;
            this._t4 = t4;
            this._t5 = t5;
        }


        [DispId(8)]
        public object Invoke(object arg1, object arg2, object arg3, object arg4)
        {
			// Parameter types are _t1 to _t4, because Func's Invoke takes four arguments and
			// returns the fifth type; _t5 is excluded.
			return  _instance.InvokeMethod<object>("Invoke", ClrUtils.CreateTypeArray( _t1, _t2, _t3, _t4), arg1, arg2, arg3, arg4);
        }


        [DispId(9)]
        public ClrObject Invoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4)
        {
			return  _instance.InvokeMethod<ClrObject>("Invoke", ClrUtils.CreateTypeArray( _t1, _t2, _t3, _t4), arg1, arg2, arg3, arg4);
        }


        [DispId(10)]
        public IAsyncResult BeginInvoke(object arg1, object arg2, object arg3, object arg4, AsyncCallback callback, object object_)
        {
			// The callback is wrapped to hand the caller a wrapped IAsyncResult; a null callback
			// is skipped when the call completes.
			return  _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray( _t1, _t2, _t3, _t4, typeof(System.AsyncCallback), typeof(object)), arg1, arg2, arg3, arg4, new System.AsyncCallback(ar => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), object_);
        }


        [DispId(11)]
        public IAsyncResult BeginInvoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, AsyncCallback callback, ClrObject object_)
        {
			// The type list is the four argument types followed by AsyncCallback and object,
			// matching the signature of Func<,,,,>.BeginInvoke.
			return  _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray( _t1, _t2, _t3, _t4, typeof(System.AsyncCallback), typeof(object)), arg1, arg2, arg3, arg4, new System.AsyncCallback(ar => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), object_);
        }


        [DispId(12)]
        public object EndInvoke(IAsyncResult result)
        {
			// Returns the _t5-typed result of the asynchronous call as object.
			return  _instance.InvokeMethod<object>("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
        }


        [DispId(13)]
        public ClrObject EndInvoke_(IAsyncResult result)
        {
			return  _instance.InvokeMethod<ClrObject>("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
        }


        [DispId(14)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
			 _instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext)), info, context);
        }


        [DispId(15)]
        public override bool Equals(object obj)
        {
			return  _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(16)]
        public bool Equals(ClrObject obj)
        {
			return  _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(System.Object)), obj);
        }


        [DispId(17)]
        public DelegateArray GetInvocationList()
        {
			return  _instance.InvokeMethod<DelegateArray>("GetInvocationList");
        }

        [DispId(18)]
        public override int GetHashCode()
        {
            return
                 _instance.InvokeMethod<int>("GetHashCode");
        }


        [DispId(19)]
        public object DynamicInvoke(ObjectArray args)
        {
			// args must be non-null, since args.GetType() supplies the parameter type before the
			// call.
			return  _instance.InvokeMethod<object>("DynamicInvoke", ClrUtils.CreateTypeArray( args.GetType()), args);
        }


        [DispId(20)]
        public ClrObject DynamicInvoke_(ObjectArray args)
        {
			return  _instance.InvokeMethod<ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray( args.GetType()), args);
        }


        [DispId(21)]
        public object Clone()
        {
			return  _instance.InvokeMethod<object>("Clone");
        }


        [DispId(22)]
        public ClrObject Clone_()
        {
			return  _instance.InvokeMethod<ClrObject>("Clone");
        }


        [DispId(23)]
        public override string ToString()
        {
            return
                 _instance.InvokeMethod<string>("ToString");
        }


        [DispId(24)]
        public new Type GetType()
        {
            return _instance.GetType();
        }


        [DispId(25)]
        public MulticastDelegate AsMulticastDelegate()
        {
			return ClrUtils.Wrap<MulticastDelegate>(this._instance);
        }

        [DispId(26)]
        public ICloneable AsICloneable()
        {
			// Unwraps first, then wraps the raw delegate as ICloneable.
			return ClrUtils.Wrap<ICloneable>(this.Unwrap());
        }

        [DispId(27)]
        public ISerializable AsISerializable()
        {
			return ClrUtils.Wrap<ISerializable>(this.Unwrap());
        }

        [DispId(28)]
        public Type GetWrappedType()
        {
            // Returns GenericFunc5 itself via object.GetType, unlike the hiding GetType above.
            return base.GetType();
        }

        [DispId(29)]
        public object Unwrap()
        {
            return this._instance.Unwrap();
        }

        [DispId(30)]
        public IntPtr AsPointer()
        {
            return this._instance.AsPointer();
        }

        [DispId(31)]
        public ClrObject AsClrObject()
        {
            return this._instance.AsClrObject();
        }


    }
}
