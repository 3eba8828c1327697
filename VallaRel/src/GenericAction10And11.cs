/*
 * Wraps a ten- or eleven-argument System.Action delegate in a COM-visible class that forwards the
 * delegate's members by name through a ClrObject. A wrapper is built either around an existing
 * object, whose runtime type or direct base type must be a closed Action of the right arity, or
 * from explicit type arguments plus an (object, IntPtr) pair that Activator passes to the
 * delegate's constructor. Both paths store the generic type arguments in fields. Invoke and
 * BeginInvoke use those fields to build the exact parameter-type list that picks the delegate's
 * own overload. The two classes match apart from arity, which shifts each DispId after the
 * type-argument properties by one.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;


using VallaRel.Common;

namespace VallaRel
{
    #region GenericAction10

	/// <summary>
	/// Holds one Action&lt;T1..T10&gt; delegate as a ClrObject along with its ten type arguments;
	/// each constructor path sets _instance and all ten type fields before any other member can
	/// run.
	/// </summary>
	public class GenericAction10 : IClrObject
	{
		/// <summary>
		/// The wrapped delegate; the forwarding members and both implicit conversions all go
		/// through this reference.
		/// </summary>
		private ClrObject _instance;

        /// <summary>
        /// Type arguments of the wrapped Action in declaration order, _t1 for argument 0 through
        /// _t10 for argument 9; Invoke and BeginInvoke rely on this order to build their
        /// parameter-type lists.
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

        /// <summary>
        /// Shared validation path for the wrapping constructors and the implicit conversion.
        /// paramName only feeds the exception messages, and a null object throws
        /// ArgumentNullException before any type inspection.
        /// </summary>
        internal GenericAction10(object genericObject, string paramName)
		{
			if (genericObject == null) throw new ArgumentNullException(paramName);

			System.Type genericType = genericObject.GetType();
			// A non-generic runtime type is accepted only if its immediate base type is generic;
			// only one BaseType step is taken, so a generic type further up the chain is not found
			// and the object is rejected.
			if (!genericType.IsGenericType)
			{
				if (genericType.BaseType != null && genericType.BaseType.IsGenericType)
				{
					genericType = genericType.BaseType;
				}
				else
				{
					throw new ApplicationException(paramName + " is not a generic type");
				}
			}

			// The generic type, which may be the base type, must match the open ten-argument
			// Action as judged by ClrUtils.ValidateGenericType; failure throws before _instance is
			// assigned.
			if (!ClrUtils.ValidateGenericType(genericType, typeof(System.Action<,,,,,,,,,>)))
			{
				throw new ApplicationException(paramName + " object is not of generic type 'System.Action<,,,,,,,,,>'");
			}

			// The original object, not its base type, is what gets wrapped, while the type
			// arguments below come from genericType.
			this._instance = ClrUtils.AsClrObject(genericObject);
            
            // Index i of GetGenericArguments maps to _t(i+1): argument 0 goes to _t1 and argument
            // 9 to _t10.
            this._t1 = (Type)genericType.GetGenericArguments()[0];
            this._t2 = (Type)genericType.GetGenericArguments()[1];
            this._t3 = (Type)genericType.GetGenericArguments()[2];
            this._t4 = (Type)genericType.GetGenericArguments()[3];
            this._t5 = (Type)genericType.GetGenericArguments()[4];
            this._t6 = (Type)genericType.GetGenericArguments()[5];
            this._t7 = (Type)genericType.GetGenericArguments()[6];
            this._t8 = (Type)genericType.GetGenericArguments()[7];
            this._t9 = (Type)genericType.GetGenericArguments()[8];
            this._t10 = (Type)genericType.GetGenericArguments()[9];
        }

        /// <summary>
        /// Passes the argument through ClrUtils.UnwrapObject before validation; errors report the
        /// name genericObject.
        /// </summary>
        public GenericAction10(object genericObject)
            : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        /// <summary>
        /// Same path as the object constructor, typed for callers holding a MulticastDelegate;
        /// errors report multicastdelegate_.
        /// </summary>
        public GenericAction10(MulticastDelegate multicastdelegate_)
            : this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_")
		{
		}

        /// <summary>
        /// Builds a new delegate from explicit type arguments; the two-element array of target
        /// object and method pointer is matched against the delegate type's (object, IntPtr)
        /// constructor by Activator.CreateInstance.
        /// </summary>
        public GenericAction10(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, object object_, IntPtr method)
        {
            this.CreateGenericAction10(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, new object[] { ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method) });
        }

        /// <summary>
        /// ClrObject overload of the previous constructor; both send the target through
        /// UnwrapObject before it reaches CreateGenericAction10.
        /// </summary>
        public GenericAction10(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, ClrObject object_, IntPtr method)
        {
            this.CreateGenericAction10(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, new object[] { ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method) });
        }

        /// <summary>
        /// Null converts to null; any other value is validated like the public constructors, with
        /// errors naming CorObject.
        /// </summary>
        public static implicit operator GenericAction10(ClrObject rObject)
		{
			if (rObject != null)
				return new GenericAction10(ClrUtils.UnwrapObject(rObject), "CorObject");
			else
				return null;
		}

		/// <summary>
		/// Hands back the same ClrObject reference this wrapper holds, so calls made on the result
		/// reach the same delegate object.
		/// </summary>
		public static implicit operator ClrObject(GenericAction10 genericObj)
		{
			return genericObj == null ? null : genericObj._instance;
		}

        /// <summary>
        /// DispIds 0 to 9 expose the stored type arguments; COM late-bound callers address members
        /// by these numbers, so inserting or reordering members changes what existing callers
        /// reach.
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
        public Type T6
        {
            get { return _t6; }
        }

        [DispId(6)]
        public Type T7
        {
            get { return _t7; }
        }

        [DispId(7)]
        public Type T8
        {
            get { return _t8; }
        }

        [DispId(8)]
        public Type T9
        {
            get { return _t9; }
        }

        [DispId(9)]
        public Type T10
        {
            get { return _t10; }
        }

        /// <summary>
        /// Read from the delegate by property name on each access; nothing is cached.
        /// </summary>
        [DispId(10)]
        public VallaRel.Reflection.MethodInfo Method
		{
			get { return _instance.GetPropertyValue<VallaRel.Reflection.MethodInfo>("Method"); }
		}

		/// <summary>
		/// Target and Target_ read the same property and differ only in the result type requested
		/// from GetPropertyValue.
		/// </summary>
		[DispId(11)]
		public object Target
		{
			get { return _instance.GetPropertyValue<object>("Target"); }
		}

		[DispId(12)]
		public ClrObject Target_
		{
			get { return _instance.GetPropertyValue<ClrObject>("Target"); }
        }

        /// <summary>
        /// Closes the open Action type over t1..t10 in order, so (int, string, ...) gives
        /// Action&lt;int, string, ...&gt;, then instantiates it; a null type argument makes
        /// MakeGenericType throw before anything is stored.
        /// </summary>
        private void CreateGenericAction10(Type t1, Type t2, Type t3, Type t4, Type t5,
            Type t6, Type t7, Type t8, Type t9, Type t10, params object[] args)
        {
            System.Type genericType = typeof(System.Action<,,,,,,,,,>).MakeGenericType((System.Type)t1, (System.Type)t2, (System.Type)t3, (System.Type)t4, (System.Type)t5, (System.Type)t6, (System.Type)t7, (System.Type)t8, (System.Type)t9, (System.Type)t10);
            // The arguments array decides which CreateInstance overload runs; the constructors
            // above pass the target and method pointer here.
            if (args.Length > 0)
            {
                this._instance = new ClrObject(System.Activator.CreateInstance(genericType, args));
            }
            else
            {
                this._instance = new ClrObject(System.Activator.CreateInstance(genericType));
            }
            
            // Type fields are stored only after the instance exists, so a failed creation leaves
            // no partly filled wrapper behind.
            this._t1 = t1;
            this._t2 = t2;
            this._t3 = t3;
            this._t4 = t4;
            this._t5 = t5;
            this._t6 = t6;
            this._t7 = t7;
            this._t8 = t8;
            this._t9 = t9;
            this._t10 = t10;
        }

        #region Instance Methods

        /// <summary>
        /// Looks up Invoke by name with the stored type arguments as the exact parameter list, so
        /// the delegate's own Invoke(T1..T10) is chosen; values are matched by position, arg1 to T1
        /// and so on.
        /// </summary>
        [DispId(13)]
        public void Invoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10)
        {
            this._instance.InvokeMethod("Invoke", ClrUtils.CreateTypeArray(
                (System.Type)this._t1, (System.Type)this._t2, (System.Type)this._t3, (System.Type)this._t4, (System.Type)this._t5, (System.Type)this._t6, (System.Type)this._t7, (System.Type)this._t8, (System.Type)this._t9, (System.Type)this._t10), new object[] { arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10});
        }

        /// <summary>
        /// Same lookup as the object overload; the ClrObject arguments go into the array as given.
        /// </summary>
        [DispId(14)]
        public void Invoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, ClrObject arg7, ClrObject arg8, ClrObject arg9, ClrObject arg10)
        {
            this._instance.InvokeMethod("Invoke", ClrUtils.CreateTypeArray(
                (System.Type)this._t1, (System.Type)this._t2, (System.Type)this._t3, (System.Type)this._t4, (System.Type)this._t5, (System.Type)this._t6, (System.Type)this._t7, (System.Type)this._t8, (System.Type)this._t9, (System.Type)this._t10), new object[] { arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10});
        }

        /// <summary>
        /// The parameter list is the ten type arguments followed by AsyncCallback and object,
        /// matching the delegate's BeginInvoke. The caller's callback is not passed directly: a new
        /// AsyncCallback runs the completed IAsyncResult through ClrUtils.Wrap before handing it
        /// on, and with a null callback that wrapper does nothing.
        /// </summary>
        [DispId(15)]
        public IAsyncResult BeginInvoke(object arg1, object arg2, object arg3, object arg4, object arg5,
            object arg6, object arg7, object arg8, object arg9, object arg10, AsyncCallback callback, object object_)
        {
            return this._instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(
                (System.Type)this._t1, (System.Type)this._t2, (System.Type)this._t3, (System.Type)this._t4, (System.Type)this._t5, (System.Type)this._t6, (System.Type)this._t7, (System.Type)this._t8, (System.Type)this._t9, (System.Type)this._t10, typeof(System.AsyncCallback), typeof(object)), new object[] { arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10,
            new System.AsyncCallback(ar =>
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }),
            object_});
        }

        /// <summary>
        /// ClrObject variant; the arguments and state object are forwarded unchanged while the
        /// callback gets the same wrapping.
        /// </summary>
        [DispId(16)]
        public IAsyncResult BeginInvoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5,
            ClrObject arg6, ClrObject arg7, ClrObject arg8, ClrObject arg9, ClrObject arg10, AsyncCallback callback, ClrObject object_)
        {
            return this._instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(
                (System.Type)this._t1, (System.Type)this._t2, (System.Type)this._t3, (System.Type)this._t4, (System.Type)this._t5, (System.Type)this._t6, (System.Type)this._t7, (System.Type)this._t8, (System.Type)this._t9, (System.Type)this._t10, typeof(System.AsyncCallback), typeof(object)), new object[] { arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10,
            new System.AsyncCallback(ar =>
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }),
            object_});
        }

        /// <summary>
        /// The delegate's EndInvoke is selected by its single IAsyncResult parameter and receives
        /// result unchanged.
        /// </summary>
        [DispId(17)]
        public void EndInvoke(IAsyncResult result)
        {
            this._instance.InvokeMethod("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), new object[] { result });
        }

        /// <summary>
        /// The signature takes this library's serialization types, but the lookup names the
        /// System.Runtime.Serialization types so the delegate's GetObjectData overload is matched.
        /// </summary>
        [DispId(18)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            this._instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext)), new object[] { info, context });
        }

        /// <summary>
        /// Equality is decided by the wrapped delegate's Equals(object); obj reaches it unchanged.
        /// </summary>
        [DispId(19)]
        public override bool Equals(object obj)
        {
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        /// <summary>
        /// Resolves the same Equals(object) overload as above, with a ClrObject argument.
        /// </summary>
        [DispId(20)]
        public bool Equals(ClrObject obj)
        {
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        /// <summary>
        /// The result is requested as DelegateArray through InvokeMethod's type argument.
        /// </summary>
        [DispId(21)]
        public DelegateArray GetInvocationList()
        {
            return this._instance.InvokeMethod<DelegateArray>("GetInvocationList");
        }

        /// <summary>
        /// Forwarded like Equals, so both results come from the same wrapped delegate.
        /// </summary>
        [DispId(22)]
        public override int GetHashCode()
        {
            return this._instance.InvokeMethod<int>("GetHashCode");
        }

        /// <summary>
        /// The lookup uses the runtime type of args as the single parameter type; a null args
        /// throws NullReferenceException at args.GetType() before the delegate is reached.
        /// </summary>
        [DispId(23)]
        public object DynamicInvoke(ObjectArray args)
        {
            return this._instance.InvokeMethod<object>("DynamicInvoke", ClrUtils.CreateTypeArray((System.Type)args.GetType()), new object[] { args });
        }

        /// <summary>
        /// Same call as DynamicInvoke, with the result requested as ClrObject.
        /// </summary>
        [DispId(24)]
        public ClrObject DynamicInvoke_(ObjectArray args)
        {
            return this._instance.InvokeMethod<ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray((System.Type)args.GetType()), new object[] { args });
        }

        /// <summary>
        /// Clone and Clone_ call the same method and differ only in the requested result type.
        /// </summary>
        [DispId(25)]
        public object Clone()
        {
            return this._instance.InvokeMethod<object>("Clone");
        }

        [DispId(26)]
        public ClrObject Clone_()
        {
            return this._instance.InvokeMethod<ClrObject>("Clone");
        }

        [DispId(27)]
        public override string ToString()
        {
            return this._instance.InvokeMethod<string>("ToString");
        }

        #endregion
        #region IClrObject Members
        /// <summary>
        /// Hides object.GetType: callers get whatever _instance.GetType() returns, while
        /// GetWrappedType below uses base.GetType() for this wrapper class's own runtime type.
        /// </summary>
        [DispId(28)]
        public new Type GetType()
        {
            return this._instance.GetType();
        }

        /// <summary>
        /// Wraps _instance itself, whereas AsICloneable and AsISerializable wrap the result of
        /// Unwrap.
        /// </summary>
        [DispId(29)]
        public MulticastDelegate AsMulticastDelegate()
        {
            return ClrUtils.Wrap<MulticastDelegate>(this._instance);
        }

        [DispId(30)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(this.Unwrap());
        }

        [DispId(31)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this.Unwrap());
        }

        [DispId(32)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        /// <summary>
        /// Unwrap, AsPointer and AsClrObject each forward to the member of the same name on
        /// _instance.
        /// </summary>
        [DispId(33)]
        public object Unwrap()
        {
            return this._instance.Unwrap();
        }

        [DispId(34)]
        public IntPtr AsPointer()
        {
            return this._instance.AsPointer();
        }

        [DispId(35)]
        public ClrObject AsClrObject()
        {
            return this._instance.AsClrObject();
        }
        #endregion
    }
    #endregion


    #region GenericAction11

    /// <summary>
    /// Eleven-argument counterpart of GenericAction10 with the same construction, validation and
    /// forwarding; each DispId from Method on is one higher because of T11.
    /// </summary>
    public class GenericAction11 : IClrObject
	{
		/// <summary>
		/// The wrapped Action&lt;T1..T11&gt; delegate, used by the forwarding members and both
		/// conversions.
		/// </summary>
		private ClrObject _instance;

        /// <summary>
        /// Type arguments 0 through 10 of the wrapped Action, in order; Invoke and BeginInvoke
        /// rebuild their parameter lists from them.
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

        internal GenericAction11(object genericObject, string paramName)
		{
			if (genericObject == null) throw new ArgumentNullException(paramName);

			System.Type genericType = genericObject.GetType();
			// As in GenericAction10, at most one step up to the base type is tried before the
			// object is rejected.
			if (!genericType.IsGenericType)
			{
				if (genericType.BaseType != null && genericType.BaseType.IsGenericType)
				{
					genericType = genericType.BaseType;
				}
				else
				{
					throw new ApplicationException(paramName + " is not a generic type");
				}
			}

			// Checked against the open eleven-argument Action through
			// ClrUtils.ValidateGenericType; failure throws before _instance is set.
			if (!ClrUtils.ValidateGenericType(genericType, typeof(System.Action<,,,,,,,,,,>)))
			{
				throw new ApplicationException(paramName + " object is not of generic type 'System.Action<,,,,,,,,,,>'");
			}

			this._instance = ClrUtils.AsClrObject(genericObject);
            
            // All eleven come from genericType, which may be the base type; argument index 10
            // lands in _t11.
            this._t1 = (Type)genericType.GetGenericArguments()[0];
            this._t2 = (Type)genericType.GetGenericArguments()[1];
            this._t3 = (Type)genericType.GetGenericArguments()[2];
            this._t4 = (Type)genericType.GetGenericArguments()[3];
            this._t5 = (Type)genericType.GetGenericArguments()[4];
            this._t6 = (Type)genericType.GetGenericArguments()[5];
            this._t7 = (Type)genericType.GetGenericArguments()[6];
            this._t8 = (Type)genericType.GetGenericArguments()[7];
            this._t9 = (Type)genericType.GetGenericArguments()[8];
            this._t10 = (Type)genericType.GetGenericArguments()[9];
            this._t11 = (Type)genericType.GetGenericArguments()[10];
        }

        public GenericAction11(object genericObject)
            : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        public GenericAction11(MulticastDelegate multicastdelegate_)
            : this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_")
		{
		}

        /// <summary>
        /// The target object and method pointer become the two constructor arguments of the closed
        /// Action type.
        /// </summary>
        public GenericAction11(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, object object_, IntPtr method)
        {
            this.CreateGenericAction11(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, new object[] { ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method) });
        }

        public GenericAction11(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, ClrObject object_, IntPtr method)
        {
            this.CreateGenericAction11(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, new object[] { ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method) });
        }

        /// <summary>
        /// Null maps to null; other values go through the validating constructor, with errors
        /// naming CorObject.
        /// </summary>
        public static implicit operator GenericAction11(ClrObject rObject)
		{
			if (rObject != null)
				return new GenericAction11(ClrUtils.UnwrapObject(rObject), "CorObject");
			else
				return null;
		}

		public static implicit operator ClrObject(GenericAction11 genericObj)
		{
			return genericObj == null ? null : genericObj._instance;
		}

        /// <summary>
        /// DispIds 0 to 10 cover the eleven type arguments, which pushes each later member's id up
        /// by one compared with GenericAction10.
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
        public Type T6
        {
            get { return _t6; }
        }

        [DispId(6)]
        public Type T7
        {
            get { return _t7; }
        }

        [DispId(7)]
        public Type T8
        {
            get { return _t8; }
        }

        [DispId(8)]
        public Type T9
        {
            get { return _t9; }
        }

        [DispId(9)]
        public Type T10
        {
            get { return _t10; }
        }

        [DispId(10)]
        public Type T11
        {
            get { return _t11; }
        }

        /// <summary>
        /// Method, Target and Target_ are read by property name from the delegate on every access.
        /// </summary>
        [DispId(11)]
        public VallaRel.Reflection.MethodInfo Method
		{
			get { return _instance.GetPropertyValue<VallaRel.Reflection.MethodInfo>("Method"); }
		}

		[DispId(12)]
		public object Target
		{
			get { return _instance.GetPropertyValue<object>("Target"); }
		}

		[DispId(13)]
		public ClrObject Target_
		{
			get { return _instance.GetPropertyValue<ClrObject>("Target"); }
        }

        /// <summary>
        /// Closes Action&lt;,,,,,,,,,,&gt; over the eleven types in parameter order and
        /// instantiates it; a null type throws in MakeGenericType before any field is set.
        /// </summary>
        private void CreateGenericAction11(Type t1, Type t2, Type t3, Type t4, Type t5,
            Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, params object[] args)
        {
            System.Type genericType = typeof(System.Action<,,,,,,,,,,>).MakeGenericType((System.Type)t1, (System.Type)t2, (System.Type)t3, (System.Type)t4, (System.Type)t5, (System.Type)t6, (System.Type)t7, (System.Type)t8, (System.Type)t9, (System.Type)t10, (System.Type)t11);
            if (args.Length > 0)
            {
                this._instance = new ClrObject(System.Activator.CreateInstance(genericType, args));
            }
            else
            {
                this._instance = new ClrObject(System.Activator.CreateInstance(genericType));
            }
            
            this._t1 = t1;
            this._t2 = t2;
            this._t3 = t3;
            this._t4 = t4;
            this._t5 = t5;
            this._t6 = t6;
            this._t7 = t7;
            this._t8 = t8;
            this._t9 = t9;
            this._t10 = t10;
            this._t11 = t11;
        }

        #region Instance Methods

        /// <summary>
        /// Parameter types _t1 to _t11 pin the lookup to the delegate's Invoke; values are matched
        /// by position.
        /// </summary>
        [DispId(14)]
        public void Invoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11)
        {
            this._instance.InvokeMethod("Invoke", ClrUtils.CreateTypeArray(
                (System.Type)this._t1, (System.Type)this._t2, (System.Type)this._t3, (System.Type)this._t4, (System.Type)this._t5, (System.Type)this._t6, (System.Type)this._t7, (System.Type)this._t8, (System.Type)this._t9, (System.Type)this._t10, (System.Type)this._t11), new object[] { arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11});
        }

        [DispId(15)]
        public void Invoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, ClrObject arg7, ClrObject arg8, ClrObject arg9, ClrObject arg10, ClrObject arg11)
        {
            this._instance.InvokeMethod("Invoke", ClrUtils.CreateTypeArray(
                (System.Type)this._t1, (System.Type)this._t2, (System.Type)this._t3, (System.Type)this._t4, (System.Type)this._t5, (System.Type)this._t6, (System.Type)this._t7, (System.Type)this._t8, (System.Type)this._t9, (System.Type)this._t10, (System.Type)this._t11), new object[] { arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11});
        }

        /// <summary>
        /// Eleven type arguments plus AsyncCallback and object form the BeginInvoke signature; the
        /// caller's callback only sees the IAsyncResult after ClrUtils.Wrap.
        /// </summary>
        [DispId(16)]
        public IAsyncResult BeginInvoke(object arg1, object arg2, object arg3, object arg4, object arg5,
            object arg6, object arg7, object arg8, object arg9, object arg10, object arg11, AsyncCallback callback, object object_)
        {
            return this._instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(
                (System.Type)this._t1, (System.Type)this._t2, (System.Type)this._t3, (System.Type)this._t4, (System.Type)this._t5, (System.Type)this._t6, (System.Type)this._t7, (System.Type)this._t8, (System.Type)this._t9, (System.Type)this._t10, (System.Type)this._t11, typeof(System.AsyncCallback), typeof(object)), new object[] { arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11,
            new System.AsyncCallback(ar =>
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }),
            object_});
        }

        [DispId(17)]
        public IAsyncResult BeginInvoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5,
            ClrObject arg6, ClrObject arg7, ClrObject arg8, ClrObject arg9, ClrObject arg10, ClrObject arg11, AsyncCallback callback, ClrObject object_)
        {
            return this._instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(
                (System.Type)this._t1, (System.Type)this._t2, (System.Type)this._t3, (System.Type)this._t4, (System.Type)this._t5, (System.Type)this._t6, (System.Type)this._t7, (System.Type)this._t8, (System.Type)this._t9, (System.Type)this._t10, (System.Type)this._t11, typeof(System.AsyncCallback), typeof(object)), new object[] { arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11,
            new System.AsyncCallback(ar =>
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }),
            object_});
        }

        /// <summary>
        /// The delegate's EndInvoke is picked by its IAsyncResult parameter and gets result
        /// unchanged.
        /// </summary>
        [DispId(18)]
        public void EndInvoke(IAsyncResult result)
        {
            this._instance.InvokeMethod("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), new object[] { result });
        }

        /// <summary>
        /// The lookup names the System.Runtime.Serialization types even though the parameters are
        /// this library's types.
        /// </summary>
        [DispId(19)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            this._instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext)), new object[] { info, context });
        }

        /// <summary>
        /// Both Equals overloads resolve the delegate's Equals(object), and GetHashCode below is
        /// forwarded the same way.
        /// </summary>
        [DispId(20)]
        public override bool Equals(object obj)
        {
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        [DispId(21)]
        public bool Equals(ClrObject obj)
        {
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        [DispId(22)]
        public DelegateArray GetInvocationList()
        {
            return this._instance.InvokeMethod<DelegateArray>("GetInvocationList");
        }

        [DispId(23)]
        public override int GetHashCode()
        {
            return this._instance.InvokeMethod<int>("GetHashCode");
        }

        /// <summary>
        /// A null args throws NullReferenceException from args.GetType() before the delegate is
        /// called.
        /// </summary>
        [DispId(24)]
        public object DynamicInvoke(ObjectArray args)
        {
            return this._instance.InvokeMethod<object>("DynamicInvoke", ClrUtils.CreateTypeArray((System.Type)args.GetType()), new object[] { args });
        }

        [DispId(25)]
        public ClrObject DynamicInvoke_(ObjectArray args)
        {
            return this._instance.InvokeMethod<ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray((System.Type)args.GetType()), new object[] { args });
        }

        /// <summary>
        /// Clone and Clone_ forward to the same method with different requested result types.
        /// </summary>
        [DispId(26)]
        public object Clone()
        {
            return this._instance.InvokeMethod<object>("Clone");
        }

        [DispId(27)]
        public ClrObject Clone_()
        {
            return this._instance.InvokeMethod<ClrObject>("Clone");
        }

        [DispId(28)]
        public override string ToString()
        {
            return this._instance.InvokeMethod<string>("ToString");
        }

        #endregion
        #region IClrObject Members
        /// <summary>
        /// Returns _instance.GetType(), not the wrapper's type; GetWrappedType gives the latter
        /// through base.GetType().
        /// </summary>
        [DispId(29)]
        public new Type GetType()
        {
            return this._instance.GetType();
        }

        /// <summary>
        /// Wraps _instance directly; the two interface views below wrap Unwrap() instead.
        /// </summary>
        [DispId(30)]
        public MulticastDelegate AsMulticastDelegate()
        {
            return ClrUtils.Wrap<MulticastDelegate>(this._instance);
        }

        [DispId(31)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(this.Unwrap());
        }

        [DispId(32)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this.Unwrap());
        }

        [DispId(33)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        /// <summary>
        /// Unwrap, AsPointer and AsClrObject forward to the matching members of _instance.
        /// </summary>
        [DispId(34)]
        public object Unwrap()
        {
            return this._instance.Unwrap();
        }

        [DispId(35)]
        public IntPtr AsPointer()
        {
            return this._instance.AsPointer();
        }

        [DispId(36)]
        public ClrObject AsClrObject()
        {
            return this._instance.AsClrObject();
        }
        #endregion
    }
    #endregion
}
