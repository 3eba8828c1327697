using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

using VallaRel.Common;
using VallaRel.Reflection;

namespace VallaRel
{
	/// <summary>
	/// Wraps a Comparison&lt;T&gt; delegate and forwards its members by reflection.
	/// </summary>
	public class GenericComparison : IClrObject
	{
		/// <summary>
		/// Represents the underlying object encapsulated by this GenericComparison class.
		/// </summary>
		private ClrObject _instance;

		// the T type
		private Type _t;

		/// <summary>
		/// Creates a new GenericComparison wrapping around a generic object
		/// </summary>
		/// <param name="genericObject">An instantiated generic comparison object</param>
		/// <param name="paramName">Name of the argument</param>
		/// <exception cref="System.ArgumentNullException">genericObject is null</exception>
		/// <exception cref="System.ApplicationException">genericObject is not an instance of System.Comparison<></exception>
		internal GenericComparison(object genericObject, string paramName)
		{
			if (genericObject == null)
			{
				throw new ArgumentNullException(paramName);
			}
			// get generic type of the object
			System.Type type = genericObject.GetType();
			// A delegate type is itself generic, so the base type fallback only matters for a
			// non-generic subclass.
			if (!type.IsGenericType)
			{ // try with base type
				if (type.BaseType != null &&
					type.BaseType.IsGenericType)
				{
					type = type.BaseType;
				}
				else
				{
					throw new ApplicationException(paramName + " is not a generic type");
				}
			}

			// A plain MulticastDelegate passed in is rejected here unless it is a Comparison<>.
			if (!ClrUtils.ValidateGenericType(type, typeof(System.Comparison<>)))
			{
				throw new ApplicationException(paramName + " object is not of generic type 'System.Comparison<>'");
			}
			// initialize the internal members
			_instance = ClrUtils.AsClrObject(genericObject);
			// T is the compared type; both Invoke arguments are resolved against it.
			_t = type.GetGenericArguments()[0];
		}

		/// <summary>
		/// Creates a new GenericComparison wrapping around a generic object
		/// </summary>
		/// <param name="genericObject">An instantiated generic comparison object</param>
		/// <exception cref="System.ArgumentNullException">genericObject is null</exception>
		/// <exception cref="System.ApplicationException">genericObject is not an instance of System.Comparison<></exception>
		public GenericComparison(object genericObject):
			this(ClrUtils.UnwrapObject(genericObject), "genericObject")
		{ }
		
		/// <summary>
		/// Creates a new GenericComparison wrapping around a multicast delegate
		/// </summary>
		/// <param name="multicastdelegate_">An instantiated multicast delegate object</param>
		/// <exception cref="System.ArgumentNullException">multicastdelegate_ is null</exception>
		public GenericComparison(MulticastDelegate multicastdelegate_):
			this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_")
		{ }
		
		/// <summary>
		/// The delegate is created from a target object and a method pointer, the two arguments
		/// delegate constructors take.
		/// </summary>
		public GenericComparison(Type t, object object_, IntPtr method)
		{
			// create the .Net object
			CreateGenericComparison
			(
				t,
					ClrUtils.UnwrapObject(object_),
					ClrUtils.UnwrapObject(method)
			);
		}
		public GenericComparison(Type t, ClrObject object_, IntPtr method)
		{
			// create the .Net object
			CreateGenericComparison
			(
				t,
					ClrUtils.UnwrapObject(object_),
					ClrUtils.UnwrapObject(method)
			);
		}
		/// <summary>
		/// Default cast operator.
		/// </summary>
		/// <param name="rObject">Raw CLR type object.</param>
		public static implicit operator GenericComparison(ClrObject rObject)
		{
			return rObject == null ? null : new GenericComparison
			(
				ClrUtils.UnwrapObject(rObject),
				"CorObject"
			);
		}

		/// <summary>
		///	Default cast operator
		/// </summary>
		/// <param name="genericObj">Generic CLR type object.</param>
		public static implicit operator ClrObject(GenericComparison genericObj)
		{
			return genericObj == null ? null : genericObj._instance;
		}

		#region Object Members
			/// <summary>
			/// Eq to type Object of underlying .Net genric object.
			/// </summary>
			[DispId(0)]
			public Type T
			{
				get
				{
					return _t;
				}
			}
			/// <seealso cref="System.MulticastDelegate.Method"/>
			[DispId(1)]
			public MethodInfo Method
			{	get
				{
					return _instance.GetPropertyValue<MethodInfo>("Method");
				}
			}
			
			/// <seealso cref="System.MulticastDelegate.Target"/>
			[DispId(2)]
			public object Target
			{	get
				{
					return _instance.GetPropertyValue<object>("Target");
				}
			}
			/// <seealso cref="System.MulticastDelegate.Target"/>
			[DispId(3)]
			public ClrObject Target_
			{	get
				{
					return _instance.GetPropertyValue<ClrObject>("Target");
				}
			}
			/// <summary>
			/// Activator picks the constructor matching args; an empty args list would seek a
			/// parameterless constructor.
			/// </summary>
			private void CreateGenericComparison(Type t, params object[] args)
			{
				// create the comparison type
				System.Type type = typeof(System.Comparison<>).
							MakeGenericType(t);
				// create the object
				if(args.Length > 0)
					// create the generic comparison object
					_instance = new ClrObject(System.Activator.CreateInstance(type, args));
				else
					// create the generic comparison object
					_instance = new ClrObject(System.Activator.CreateInstance(type));
				// set the T
				_t = t;
			}
			/// <seealso cref="System.MulticastDelegate.Invoke(System.Object,System.Object)"/>
			[DispId(4)]
			public int Invoke(object x, object y)
			{
				// Both parameters are typed T so the Invoke signature matches Comparison<T>.
				return _instance.InvokeMethod<int>
				(
					"Invoke",
					ClrUtils.CreateTypeArray(_t, _t),
					x, y
				);
			}
			[DispId(5)]
			public int Invoke(ClrObject x, ClrObject y)
			{
				return _instance.InvokeMethod<int>
				(
					"Invoke",
					ClrUtils.CreateTypeArray(_t, _t),
					x, y
				);
			}
			[DispId(6)]
			public IAsyncResult BeginInvoke(object x, object y, AsyncCallback callback, object object_)
			{
				// The callback is rewrapped so the caller receives the result as a wrapped
				// IAsyncResult; a null callback is skipped when completion fires.
				return _instance.InvokeMethod<IAsyncResult>
				(
					"BeginInvoke",
					ClrUtils.CreateTypeArray(_t, _t, typeof(System.AsyncCallback), typeof(object)),
					x, y, new System.AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), object_
				);
			}
			[DispId(7)]
			public IAsyncResult BeginInvoke(ClrObject x, ClrObject y, AsyncCallback callback, ClrObject object_)
			{
				return _instance.InvokeMethod<IAsyncResult>
				(
					"BeginInvoke",
					ClrUtils.CreateTypeArray(_t, _t, typeof(System.AsyncCallback), typeof(object)),
					x, y, new System.AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), object_
				);
			}
			/// <seealso cref="System.MulticastDelegate.EndInvoke(System.IAsyncResult)"/>
			[DispId(8)]
			public int EndInvoke(IAsyncResult result)
			{
				return _instance.InvokeMethod<int>
				(
					"EndInvoke",
					ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)),
					result
				);
			}
			/// <seealso cref="System.MulticastDelegate.GetObjectData(Runtime.Serialization.SerializationInfo,Runtime.Serialization.StreamingContext)"/>
			[DispId(9)]
			public void GetObjectData(Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context)
			{
				 _instance.InvokeMethod
				 (
					"GetObjectData",
					ClrUtils.CreateTypeArray(typeof(SerializationInfo), typeof(StreamingContext)),
					info, context
				 );
			}
			/// <seealso cref="System.MulticastDelegate.Equals(System.Object)"/>
			[DispId(10)]
			public override bool Equals(object obj)
			{
				return _instance.InvokeMethod<bool>
				(
					"Equals",
					ClrUtils.CreateTypeArray(typeof(object)),
					obj
				);
			}
			[DispId(11)]
			public bool Equals(ClrObject obj)
			{
				return _instance.InvokeMethod<bool>
				(
					"Equals",
					ClrUtils.CreateTypeArray(typeof(object)),
					obj
				);
			}
			/// <seealso cref="System.MulticastDelegate.GetInvocationList"/>
			[DispId(12)]
			public DelegateArray GetInvocationList()
			{
				return _instance.InvokeMethod<DelegateArray>("GetInvocationList");
			}
			/// <seealso cref="System.MulticastDelegate.GetHashCode"/>
			[DispId(13)]
			public override int GetHashCode()
			{
				return _instance.InvokeMethod<int>("GetHashCode");
			}
			/// <seealso cref="System.MulticastDelegate.DynamicInvoke"/>
			[DispId(14)]
			public object DynamicInvoke(ObjectArray args)
			{
				// The parameter type is taken from the ObjectArray wrapper's runtime type, so args
				// must not be null.
				return _instance.InvokeMethod<object>
				(
					"DynamicInvoke",
					ClrUtils.CreateTypeArray(args.GetType()),
					args
				);
			}
			[DispId(15)]
			public ClrObject DynamicInvoke_(ObjectArray args)
			{
				return _instance.InvokeMethod<ClrObject>
				(
					"DynamicInvoke",
					ClrUtils.CreateTypeArray(args.GetType()),
					args
				);
			}
			/// <seealso cref="System.MulticastDelegate.Clone"/>
			[DispId(16)]
			public object Clone()
			{
				return _instance.InvokeMethod<object>("Clone");
			}
			[DispId(17)]
			public ClrObject Clone_()
			{
				return _instance.InvokeMethod<ClrObject>("Clone");
			}
			[DispId(18)]
			public override string ToString()
			{
				return _instance.InvokeMethod<string>("ToString");
			}
			
			#endregion
		#region IClrObject Implementation
			/// <summary>
			/// Hides Object.GetType so clients see the delegate's type.
			/// </summary>
			[DispId(19)]
			new public Type GetType()
			{
				return _instance.GetType();
			}

			/// <summary>
			/// Wraps the ClrObject itself, unlike the interface views that wrap the unwrapped
			/// delegate.
			/// </summary>
			[DispId(20)]
			public MulticastDelegate AsMulticastDelegate()
			{
				return ClrUtils.Wrap<MulticastDelegate>(_instance);
			}

			[DispId(21)]
			public ICloneable AsICloneable()
			{
				return ClrUtils.Wrap<ICloneable>(Unwrap());
			}

			[DispId(22)]
			public Runtime.Serialization.ISerializable AsISerializable()
			{
				return ClrUtils.Wrap<Runtime.Serialization.ISerializable>(Unwrap());
			}

			[DispId(23)]
			public new Type GetWrappedType()
			{
				return base.GetType();
			}

			[DispId(24)]
			public new object Unwrap()
			{
				return _instance.Unwrap();
			}

			[DispId(25)]
			public IntPtr AsPointer()
			{
				return _instance.AsPointer();
			}

			[DispId(26)]
			public ClrObject AsClrObject()
			{
				return _instance.AsClrObject();
			}
		#endregion
	}
}
