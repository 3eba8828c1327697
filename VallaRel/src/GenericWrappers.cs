/*
 * Wraps .NET Predicate<T> and Func<T, TResult> delegates in classes that implement IClrObject and
 * expose fixed DispId members. Each wrapper holds the delegate in a ClrObject, along with the
 * generic type arguments found when the wrapper is built. Delegate members are forwarded by name
 * through InvokeMethod or GetPropertyValue, and a type array built from the stored arguments
 * selects the overload. A wrapper either adopts an existing delegate, which is checked against the
 * open generic type, or creates a new one from a closed type, a target and a method pointer
 * through Activator. Implicit conversions move between a wrapper and its ClrObject, and null maps
 * to null.
 */
using System;
using VallaRel.Common;
using VallaRel.Reflection;

namespace VallaRel
{
	/// <summary>
	/// Wrapper around the generic <see cref="System.Predicate{T}"/> delegate.
	/// </summary>
	/// <seealso cref="VallaRel.IClrObject" />
	public class GenericPredicate : IClrObject
	{
		/// <summary>
		/// Holds the wrapped delegate, and almost every member forwards to it. Each constructor
		/// sets it, except when the delegate cannot be created, which throws first.
		/// </summary>
		private ClrObject _instance;
		/// <summary>
		/// The closed type argument of the delegate. It builds the parameter type array that picks
		/// the Invoke and BeginInvoke overloads.
		/// </summary>
		private Type _t;


		/// <summary>
		/// Shared validation path for adopting an existing delegate. A null argument throws
		/// ArgumentNullException naming paramName. If the runtime type is not generic, its direct
		/// base type is used instead. The type must then pass ClrUtils.ValidateGenericType against
		/// the open Predicate&lt;&gt;, or ApplicationException is thrown.
		/// </summary>
		internal GenericPredicate(object genericObject, string paramName)
		{
			if (genericObject == null)
				throw new ArgumentNullException(paramName);

			var genericType = genericObject.GetType();

			if (!genericType.IsGenericType)
			{
				// Only one base level is examined. A type whose generic ancestor lies deeper is
				// rejected as not generic.
				if (genericType.BaseType != null && genericType.BaseType.IsGenericType)
				{
					genericType = genericType.BaseType;
				}
				else
				{
					throw new ApplicationException(paramName + " is not a generic type");
				}
			}

			if (!ClrUtils.ValidateGenericType(genericType, typeof(Predicate<>)))
			{
				throw new ApplicationException(paramName + " object is not of generic type 'System.Predicate<>'");
			}

			_instance = ClrUtils.AsClrObject(genericObject);
			// Predicate<T> has a single type argument, so index 0 is T. For a Predicate<string>,
			// _t becomes string.
			_t = genericType.GetGenericArguments()[0];
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="GenericPredicate"/> class.
		/// </summary>
		/// <param name="genericObject">The generic object.</param>
		/// <exception cref="System.ArgumentNullException">genericObject</exception>
		/// <exception cref="System.ApplicationException">genericObject is not a generic type</exception>
		public GenericPredicate(object genericObject) :
			this(ClrUtils.UnwrapObject(genericObject), "genericObject")
		{
		}

		#region .Net compatible constructors
		/// <summary>
		/// Sends a plain delegate through the same unwrap-and-validate path, with the parameter
		/// name used in any exception message.
		/// </summary>
		public GenericPredicate(
		MulticastDelegate multicastdelegate_) :
		this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_")
		{
		}

		/// <summary>
		/// Builds a new Predicate&lt;t&gt; instead of adopting one, so it skips the generic-type
		/// check. Both arguments are unwrapped and handed to the delegate's object-and-IntPtr
		/// constructor through Activator.
		/// </summary>
		public GenericPredicate(
		Type t, 
		object object_, 
		IntPtr method)
		{
			CreateGenericPredicate(t, new object[] { ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method)});
		}
		/// <summary>
		/// Same as the previous overload, but takes the target as a ClrObject, which is unwrapped
		/// before the delegate is created.
		/// </summary>
		public GenericPredicate(
		Type t,
		ClrObject object_, 
		IntPtr method)
		{
			CreateGenericPredicate(t, new object[] {ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method)});
		}
		#endregion

		/// <summary>
		/// Performs an implicit conversion from <see cref="ClrObject"/> to <see cref="GenericPredicate"/>.
		/// </summary>
		/// <param name="rObject">The r object.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator GenericPredicate(ClrObject rObject)
		{
			// A null ClrObject yields a null wrapper. Anything else is unwrapped and validated,
			// with "CorObject" as the name reported if validation fails.
			return rObject != (ClrObject)null ? new GenericPredicate(ClrUtils.UnwrapObject(rObject), "CorObject") : null;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="GenericPredicate"/> to <see cref="ClrObject"/>.
		/// </summary>
		/// <param name="genericObj">The generic object.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator ClrObject(GenericPredicate genericObj)
		{
			// Returns the stored _instance field, and a null wrapper gives null.
			return genericObj != null ? genericObj._instance : null;
		}


		/// <summary>
		/// Returns the generic type argument of the wrapped predicate.
		/// </summary>
		/// <value>
		/// The type the predicate is evaluated on.
		/// </value>
		[System.Runtime.InteropServices.DispId(0)]
		public Type T
		{
			get
			{
				return _t; 
			}
		}

		/// <summary>
		/// Reads the delegate's Method property by name through the ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public Reflection.MethodInfo Method
		{
			get
			{
				return _instance.GetPropertyValue<Reflection.MethodInfo>("Method");
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public object Target
		{
			get
			{
				return _instance.GetPropertyValue<object>("Target");
			}
		}

		/// <summary>
		/// Reads the same Target property but asks for a ClrObject result. The trailing underscore
		/// marks the ClrObject-returning variant, as in DynamicInvoke_ and Clone_.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public ClrObject Target_
		{
			get
			{
				return _instance.GetPropertyValue<ClrObject>("Target");
			}
		}

		/// <summary>
		/// Closes Predicate&lt;&gt; over t and creates it. A non-empty args array selects the
		/// constructor matching those values. _t is assigned only after creation succeeds.
		/// </summary>
		private void CreateGenericPredicate(Type t, params object[] args)
		{
			var newType = typeof(Predicate<>).MakeGenericType(t);

			if (args.Length > 0)
				_instance = new ClrObject(System.Activator.CreateInstance(newType, args));
			else
				_instance = new ClrObject(System.Activator.CreateInstance(newType));

			_t = t;
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool Invoke(object obj)
		{
			// For a Predicate<int>, the type array is {int}, which matches Invoke(T). The result
			// is read back as bool.
			return _instance.InvokeMethod<bool>("Invoke", ClrUtils.CreateTypeArray(_t), obj);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public bool Invoke(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Invoke", ClrUtils.CreateTypeArray(_t), obj);
		}

		/// <summary>
		/// The parameter types are T, AsyncCallback and object, matching the delegate's
		/// BeginInvoke. The state argument object_ is passed through unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public IAsyncResult BeginInvoke(
		object obj, 
		AsyncCallback callback, 
		object object_)
		{
			// The COM-side callback is wrapped in a System.AsyncCallback so it gets the result
			// wrapped as IAsyncResult. A null callback is skipped when the call completes.
			return _instance.InvokeMethod<IAsyncResult>(
				"BeginInvoke", 
				ClrUtils.CreateTypeArray(_t, typeof(System.AsyncCallback), typeof(object)), 
				obj,
				new System.AsyncCallback((ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))),
				object_);
		}
		/// <summary>
		/// Uses the same parameter type array as the object overload, so both resolve to one
		/// BeginInvoke. The ClrObject arguments are matched against T and object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public IAsyncResult BeginInvoke(
		ClrObject obj, 
		AsyncCallback callback, 
		ClrObject object_)
		{

			return _instance.InvokeMethod<IAsyncResult>(
				"BeginInvoke",
				ClrUtils.CreateTypeArray(_t, typeof(System.AsyncCallback), typeof(object)),
				obj,
				new System.AsyncCallback((ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))),
				object_);
		}

		/// <summary>
		/// Looks up EndInvoke by its single IAsyncResult parameter. The value returned is the
		/// predicate's bool result.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public bool EndInvoke(IAsyncResult result)
		{
			return _instance.InvokeMethod<bool>("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
		}

		/// <summary>
		/// Forwards serialization data collection to the wrapped delegate's GetObjectData.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public void GetObjectData(Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context)
		{
			_instance.InvokeMethod(
				"GetObjectData", 
				ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext)), 
				info, context);
		}

		/// <summary>
		/// Equality is decided by the wrapped delegate's Equals(object), not by the wrapper's
		/// reference identity.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public override bool Equals(object obj)
		{
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public DelegateArray GetInvocationList()
		{
			return _instance.InvokeMethod<DelegateArray>("GetInvocationList");
		}

		/// <summary>
		/// The hash comes from the wrapped delegate, which keeps it consistent with the Equals
		/// forwarding above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode()
		{
			return _instance.InvokeMethod<int>("GetHashCode");
		}

		/// <summary>
		/// The overload is chosen from the runtime type of args, so a null args throws before any
		/// call is made.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public object DynamicInvoke(ObjectArray args)
		{
			return _instance.InvokeMethod<object>("DynamicInvoke", ClrUtils.CreateTypeArray(args.GetType()), args);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public ClrObject DynamicInvoke_(ObjectArray args)
		{
			return _instance.InvokeMethod<ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray(args.GetType()), args);
		}

		/// <summary>
		/// Returns the delegate's Clone result as object. Clone_ returns the same call as a
		/// ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public object Clone()
		{
			return _instance.InvokeMethod<object>("Clone");
		}

		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject Clone_()
		{
			return _instance.InvokeMethod<ClrObject>("Clone");
		}

		[System.Runtime.InteropServices.DispId(18)]
		public override string ToString()
		{
			return _instance.InvokeMethod<string>("ToString");
		}

		/// <summary>
		/// Hides Object.GetType with new and returns whatever _instance.GetType() yields.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public new Type GetType()
		{
			return _instance.GetType();
		}

		/// <summary>
		/// Wraps _instance directly, while AsICloneable and AsISerializable wrap the unwrapped
		/// delegate instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public MulticastDelegate AsMulticastDelegate()
		{
			return ClrUtils.Wrap<MulticastDelegate>(_instance);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(this.Unwrap());
		}

		[System.Runtime.InteropServices.DispId(22)]
		public Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<Runtime.Serialization.ISerializable>(this.Unwrap());
		}

		[System.Runtime.InteropServices.DispId(23)]
		public Type GetWrappedType()
		{
			// base.GetType() bypasses the hiding GetType above and reports the wrapper's own
			// runtime type.
			return (Type)base.GetType();
		}

		/// <summary>
		/// Hands back what the ClrObject holds, for callers that need the underlying delegate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public object Unwrap()
		{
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
			return _instance.AsClrObject();
		}
	}

	/// <summary>
	/// Wrapper around the generic <see cref="System.Func{T, TResult}"/> delegate.
	/// </summary>
	/// <seealso cref="VallaRel.IClrObject" />
	public class GenericFunc2 : IClrObject
	{
		private ClrObject _instance;
		private Type _t1;
		private Type _t2;
		/// <summary>
		/// Follows the same adopt-and-validate steps as GenericPredicate, checked against the open
		/// Func&lt;,&gt;. Two type arguments are recorded instead of one.
		/// </summary>
		internal GenericFunc2(object genericObject, string paramName)
		{
			if (genericObject == null)
				throw new ArgumentNullException(paramName);

			var genericType = genericObject.GetType();

			// If the runtime type is not generic, only its direct base type is tried before
			// rejecting the object.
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

			if (!ClrUtils.ValidateGenericType(genericType, typeof(Func<,>)))
			{
				throw new ApplicationException(paramName + " object is not of generic type 'System.Func<,>'");
			}

			_instance = ClrUtils.AsClrObject(genericObject);
			// For a Func<string, int>, _t1 is string (the argument type) and _t2 is int (the
			// result type).
			_t1 = genericType.GetGenericArguments()[0];
			_t2 = genericType.GetGenericArguments()[1];
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="GenericFunc2"/> class.
		/// </summary>
		/// <param name="genericObject">The generic object.</param>
		/// <exception cref="System.ArgumentNullException">genericObject</exception>
		/// <exception cref="System.ApplicationException">genericObject is not a generic type</exception>
		public GenericFunc2(object genericObject) :
			this(ClrUtils.UnwrapObject(genericObject), "genericObject")
		{
		}

		#region .Net compatible constructors
		public GenericFunc2(MulticastDelegate multicastdelegate_) :
		this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_")
		{
		}

		/// <summary>
		/// Creates a new Func&lt;t1, t2&gt; from a target and a method pointer, both unwrapped
		/// first. The generic-type check is skipped because the closed type is built here.
		/// </summary>
		public GenericFunc2(
		Type t1, 
		Type t2, 
		object object_, 
		IntPtr method)
		{
			CreateGenericFunc2(t1, t2, new object[] { ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method) });
		}
		public GenericFunc2(
		Type t1, 
		Type t2, 
		ClrObject object_, 
		IntPtr method)
		{
			CreateGenericFunc2(t1, t2, new object[] { ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method) });
		}
		#endregion

		/// <summary>
		/// Performs an implicit conversion from <see cref="ClrObject"/> to <see cref="GenericFunc2"/>.
		/// </summary>
		/// <param name="rObject">The r object.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator GenericFunc2(ClrObject rObject)
		{
			// A null ClrObject gives a null wrapper. Otherwise the value is validated as a Func<,>
			// under the name "CorObject".
			return rObject != (ClrObject)null ? new GenericFunc2(ClrUtils.UnwrapObject(rObject), "CorObject") : null;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="GenericFunc2"/> to <see cref="ClrObject"/>.
		/// </summary>
		/// <param name="genericObj">The generic object.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator ClrObject(GenericFunc2 genericObj)
		{
			// Returns the stored _instance field, and a null wrapper gives null.
			return genericObj != null ? genericObj._instance : null;
		}


		/// <summary>
		/// Returns the first generic type argument of the wrapped function.
		/// </summary>
		/// <value>
		/// The argument type of the function.
		/// </value>
		[System.Runtime.InteropServices.DispId(0)]
		public Type T1
		{
			get
			{
				return _t1; 
			}
		}

		/// <summary>
		/// The result type of the function. It is not used for method lookup, because overloads are
		/// matched only by parameter types.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public Type T2
		{
			get
			{
				return _t2;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public Reflection.MethodInfo Method
		{
			get
			{
				return _instance.GetPropertyValue<Reflection.MethodInfo>("Method");
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public object Target
		{
			get
			{
				return _instance.GetPropertyValue<object>("Target");
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public ClrObject Target_
		{
			get
			{
				return _instance.GetPropertyValue<ClrObject>("Target");
			}
		}

		/// <summary>
		/// Closes Func&lt;,&gt; over t1 and t2, and creates the instance before recording either
		/// type.
		/// </summary>
		private void CreateGenericFunc2(Type t1, Type t2, params object[] args)
		{
			var newType = typeof(Func<,>).MakeGenericType(t1, t2);

			if (args.Length > 0)
				_instance = new ClrObject(System.Activator.CreateInstance(newType, args));
			else
				_instance = new ClrObject(System.Activator.CreateInstance(newType));

			_t1 = t1;
			_t2 = t2;
		}

		[System.Runtime.InteropServices.DispId(5)]
		public object Invoke(object arg)
		{
			// Only _t1 goes into the type array, because Invoke takes a single argument. The
			// result is returned as object, while the ClrObject overload returns it as ClrObject.
			return _instance.InvokeMethod<object>("Invoke", ClrUtils.CreateTypeArray(_t1), arg);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public ClrObject Invoke(ClrObject arg)
		{
			return _instance.InvokeMethod<ClrObject>("Invoke", ClrUtils.CreateTypeArray(_t1), arg);
		}

		[System.Runtime.InteropServices.DispId(7)]
		public IAsyncResult BeginInvoke(
		object arg, 
		AsyncCallback callback, 
		object object_)
		{
			// Parameter types are _t1, AsyncCallback and object. The wrapped callback works the
			// same way as in GenericPredicate.BeginInvoke.
			return _instance.InvokeMethod<IAsyncResult>(
				"BeginInvoke", 
				ClrUtils.CreateTypeArray(_t1, typeof(System.AsyncCallback), typeof(object)), 
				arg,
				new System.AsyncCallback((ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))),
				object_);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public IAsyncResult BeginInvoke(
		ClrObject arg, 
		AsyncCallback callback, 
		ClrObject object_)
		{
			
			// Shares the parameter type array with the object overload, so both reach the same
			// delegate BeginInvoke.
			return _instance.InvokeMethod<IAsyncResult>(
				"BeginInvoke",
				ClrUtils.CreateTypeArray(_t1, typeof(System.AsyncCallback), typeof(object)),
				arg,
				new System.AsyncCallback((ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))),
				object_);
		}

		/// <summary>
		/// Returns the function's result as object, and EndInvoke_ returns it as a ClrObject. Both
		/// look up EndInvoke by its IAsyncResult parameter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public object EndInvoke(IAsyncResult result)
		{
			return _instance.InvokeMethod<object>("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public ClrObject EndInvoke_(IAsyncResult result)
		{
			return _instance.InvokeMethod<ClrObject>("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public void GetObjectData(Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context)
		{
			_instance.InvokeMethod(
				"GetObjectData", 
				ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext)), 
				info, context);
		}

		/// <summary>
		/// Equality and hashing both come from the wrapped delegate, so the two stay consistent
		/// with each other.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public override bool Equals(object obj)
		{
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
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

		/// <summary>
		/// The overload is chosen from args' runtime type, so a null args throws before the call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public object DynamicInvoke(ObjectArray args)
		{
			return _instance.InvokeMethod<object>("DynamicInvoke", ClrUtils.CreateTypeArray(args.GetType()), args);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject DynamicInvoke_(ObjectArray args)
		{
			return _instance.InvokeMethod<ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray(args.GetType()), args);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public object Clone()
		{
			return _instance.InvokeMethod<object>("Clone");
		}

		[System.Runtime.InteropServices.DispId(19)]
		public ClrObject Clone_()
		{
			return _instance.InvokeMethod<ClrObject>("Clone");
		}

		[System.Runtime.InteropServices.DispId(20)]
		public override string ToString()
		{
			return _instance.InvokeMethod<string>("ToString");
		}

		/// <summary>
		/// Hides Object.GetType and returns whatever _instance.GetType() yields, while
		/// GetWrappedType reports the wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public new Type GetType()
		{
			return _instance.GetType();
		}

		/// <summary>
		/// Wraps _instance itself, while the interface views below wrap the unwrapped delegate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public MulticastDelegate AsMulticastDelegate()
		{
			return ClrUtils.Wrap<MulticastDelegate>(_instance);
		}

		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(this.Unwrap());
		}

		[System.Runtime.InteropServices.DispId(24)]
		public Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<Runtime.Serialization.ISerializable>(this.Unwrap());
		}

		[System.Runtime.InteropServices.DispId(25)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the underlying delegate held by the ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public object Unwrap()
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
			return _instance.AsClrObject();
		}
	}
}
