/*
 * Wraps a System.Func delegate with sixteen type arguments in a ClrObject and exposes the
 * delegate's members behind dispatch IDs. A wrapper is built in one of two ways. It can adopt an
 * existing object, checking that the object or its direct base type is a closed Func with sixteen
 * type arguments and recording those arguments. Or it can close Func over sixteen supplied types
 * and create a new instance through Activator. Each member then forwards to the held ClrObject by
 * member name, passing a parameter-type array built from the recorded types to pick the overload.
 * Implicit conversions move between this wrapper and ClrObject.
 */
using VallaRel;

using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;

namespace VallaRel
{
	public class GenericFunc16 :
			IClrObject
	{
		/// <summary>
		/// The wrapped delegate that every forwarding member reads; both the internal constructor
		/// and CreateGenericFunc16 assign it.
		/// </summary>
		private ClrObject		 _instance;

		/// <summary>
		/// Type arguments in declaration order: per Func's shape, _t1 to _t15 are the parameter
		/// types and _t16 is the result type, which is why Invoke and BeginInvoke use only the
		/// first fifteen.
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
		private Type _t15;
		private Type _t16;

		internal GenericFunc16(object genericObject, string paramName)
		{
			if (genericObject == null)
			{
				throw new ArgumentNullException(paramName);
			}
			// If the runtime type is not itself generic, the search falls back exactly one level
			// to BaseType; deeper ancestors are not searched, and a non-generic type with a
			// non-generic base throws.
			System.Type type = genericObject.GetType();
			if (!type.IsGenericType)
			{
				if ((type.BaseType != null) && (type.BaseType.IsGenericType))
				{
					type = type.BaseType;
				}
				else
				{
					throw new ApplicationException(paramName + " is not a generic type");
				}
			}
			// Checked against the open Func definition; both failures throw ApplicationException
			// with paramName in the message, so callers see which argument was wrong.
			if (!ClrUtils.ValidateGenericType(type, typeof(Func<,,,,,,,,,,,,,,,>)))
			{
				throw new ApplicationException(paramName + " object is not of generic type 'System.Func<,,,,,,,,,,,,,,,>'");
			}
			_instance = ClrUtils.AsClrObject(genericObject);

			// Arguments come from the type that passed the check, which may be the base type
			// rather than the object's own runtime type.
			_t1 = (Type)type.GetGenericArguments()[0];
			_t2 = (Type)type.GetGenericArguments()[1];
			_t3 = (Type)type.GetGenericArguments()[2];
			_t4 = (Type)type.GetGenericArguments()[3];
			_t5 = (Type)type.GetGenericArguments()[4];
			_t6 = (Type)type.GetGenericArguments()[5];
			_t7 = (Type)type.GetGenericArguments()[6];
			_t8 = (Type)type.GetGenericArguments()[7];
			_t9 = (Type)type.GetGenericArguments()[8];
			_t10 = (Type)type.GetGenericArguments()[9];
			_t11 = (Type)type.GetGenericArguments()[10];
			_t12 = (Type)type.GetGenericArguments()[11];
			_t13 = (Type)type.GetGenericArguments()[12];
			_t14 = (Type)type.GetGenericArguments()[13];
			_t15 = (Type)type.GetGenericArguments()[14];
			_t16 = (Type)type.GetGenericArguments()[15];
		}

		/// <summary>
		/// Unwraps the argument first, then reuses the validating constructor; the literal name is
		/// passed so exception messages name this public parameter.
		/// </summary>
		public GenericFunc16(object genericObject) :
			this(ClrUtils.UnwrapObject(genericObject), "genericObject")
		{
		}
	
		public GenericFunc16(MulticastDelegate multicastdelegate_) :
			this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_")
		{
		}
	
		/// <summary>
		/// Builds a fresh delegate from a target and a method pointer; both are unwrapped and
		/// handed on as constructor arguments, so CreateGenericFunc16 takes its Activator branch
		/// with arguments.
		/// </summary>
		public GenericFunc16(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, Type t14, Type t15, Type t16, object object_, IntPtr method)
		{
			CreateGenericFunc16(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, t13, t14, t15, t16, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
		}

		public GenericFunc16(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, Type t14, Type t15, Type t16, ClrObject object_, IntPtr method)
		{
            CreateGenericFunc16(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, t13, t14, t15, t16, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
		}
		
		/// <summary>
		/// A null ClrObject converts to a null wrapper instead of throwing; a non-null one goes
		/// through full validation, with "CorObject" as the name in any error.
		/// </summary>
		static public implicit operator GenericFunc16(ClrObject rObject) 
		{
			if (rObject != null)
				return new GenericFunc16(ClrUtils.UnwrapObject(rObject), "CorObject");
			return null;
		}
		
		/// <summary>
		/// Hands back the held ClrObject reference itself, so a round trip through this conversion
		/// yields the same instance.
		/// </summary>
		static public implicit operator ClrObject( GenericFunc16 genericObj ) 
		{ 
			if (genericObj != null)
				return genericObj._instance;
			return null;
        }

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

		[DispId(11)]
		public Type T12
		{
			get { return _t12; }
		}

		[DispId(12)]
		public Type T13
		{
			get { return _t13; }
		}

		[DispId(13)]
		public Type T14
		{
			get { return _t14; }
		}

		[DispId(14)]
		public Type T15
		{
			get { return _t15; }
		}

		[DispId(15)]
		public Type T16
		{
			get { return _t16; }
		}
		[DispId(16)]
		public MethodInfo Method
		{
			get
			{
				// Read by name from the wrapped delegate on every access; nothing is cached in
				// this wrapper.
				return _instance.GetPropertyValue<MethodInfo>("Method");
			}
		}
		[DispId(17)]
		public object Target
		{
			get
			{
				return _instance.GetPropertyValue<object>("Target");
			}
		}
		[DispId(18)]
		public ClrObject Target_
		{
			get
			{
				// Same "Target" property as Target, but typed as ClrObject for callers that need
				// the wrapper form.
				return _instance.GetPropertyValue<ClrObject>("Target");
			}
		}

		private void CreateGenericFunc16(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, Type t14, Type t15, Type t16, params object[] args)
		{
			System.Type objectType;
			{
				// MakeGenericType closes the open Func over the sixteen supplied types in order;
				// the sixteenth becomes the result type.
				objectType = typeof(Func<,,,,,,,,,,,,,,,>).MakeGenericType(new System.Type[]{(System.Type)t1, (System.Type)t2, (System.Type)t3, (System.Type)t4, (System.Type)t5, (System.Type)t6, (System.Type)t7, (System.Type)t8, (System.Type)t9, (System.Type)t10, (System.Type)t11, (System.Type)t12, (System.Type)t13, (System.Type)t14, (System.Type)t15, (System.Type)t16});
			}

			// The argument count chooses the Activator overload: with arguments the delegate's
			// matching constructor is used, without them the parameterless overload.
			if (args.Length > 0)
			{
				_instance = new ClrObject(System.Activator.CreateInstance(objectType, args));
			}
			else
			{
				_instance = new ClrObject(System.Activator.CreateInstance(objectType));
			}

			// The type fields are assigned only after creation succeeds, so a throw above leaves
			// them unset.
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
			_t15 = t15;
			_t16 = t16;
		}

		[DispId(19)]
		public object Invoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11, object arg12, object arg13, object arg14, object arg15)
		{
			// The type array lists fifteen types to match Invoke's fifteen parameters; the return
			// value comes back typed as object.
			return _instance.InvokeMethod<object>("Invoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, _t10, _t11, _t12, _t13, _t14, _t15), new object[]{arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14, arg15});
		}

		[DispId(20)]
		public ClrObject Invoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, ClrObject arg7, ClrObject arg8, ClrObject arg9, ClrObject arg10, ClrObject arg11, ClrObject arg12, ClrObject arg13, ClrObject arg14, ClrObject arg15)
		{
			return _instance.InvokeMethod<ClrObject>("Invoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, _t10, _t11, _t12, _t13, _t14, _t15), new object[]{arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14, arg15});
		}

		[DispId(21)]
		public IAsyncResult BeginInvoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11, object arg12, object arg13, object arg14, object arg15, AsyncCallback callback, object object_)
		{
			// AsyncCallback and object are appended to match BeginInvoke's signature. The caller's
			// callback is wrapped in a new AsyncCallback that converts the raw IAsyncResult
			// through ClrUtils.Wrap. Because of the null-conditional call, a null callback is
			// accepted and completion then does nothing.
			return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, _t10, _t11, _t12, _t13, _t14, _t15, typeof(System.AsyncCallback), typeof(object)), new object[]{arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14, arg15, new System.AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), object_});
		}

		[DispId(22)]
		public IAsyncResult BeginInvoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, ClrObject arg7, ClrObject arg8, ClrObject arg9, ClrObject arg10, ClrObject arg11, ClrObject arg12, ClrObject arg13, ClrObject arg14, ClrObject arg15, AsyncCallback callback, ClrObject object_)
		{
			return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, _t10, _t11, _t12, _t13, _t14, _t15, typeof(System.AsyncCallback), typeof(object)), new object[]{arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14, arg15, new System.AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), object_});
		}

		[DispId(23)]
		public object EndInvoke(IAsyncResult result)
		{
			// Pass the IAsyncResult returned by BeginInvoke; the parameter type is given
			// explicitly to select EndInvoke's single-argument overload.
			return _instance.InvokeMethod<object>("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), new object[]{result});
		}

		[DispId(24)]
		public ClrObject EndInvoke_(IAsyncResult result)
		{
			return _instance.InvokeMethod<ClrObject>("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), new object[]{result});
		}

		[DispId(25)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Serialization is carried out by the wrapped delegate, not by this wrapper.
			_instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext)), new object[]{info, context});
		}

		[DispId(26)]
		public override bool Equals(object obj)
		{
			// Equality is decided by the wrapped delegate's own Equals, not by wrapper reference
			// identity.
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[]{obj});
		}

		[DispId(27)]
		public bool Equals(ClrObject obj)
		{
			// The ClrObject is passed as-is under the object parameter type; any unwrapping is
			// left to InvokeMethod.
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[]{obj});
		}

		[DispId(28)]
		public DelegateArray GetInvocationList()
		{
			return _instance.InvokeMethod<DelegateArray>("GetInvocationList");
		}

		[DispId(29)]
		public override int GetHashCode()
		{
			// Comes from the wrapped delegate, consistent with the forwarded Equals.
			return _instance.InvokeMethod<int>("GetHashCode");
		}

		[DispId(30)]
		public object DynamicInvoke(ObjectArray args)
		{
			// The parameter type is taken from args' runtime type, so a null args throws
			// NullReferenceException here before anything is forwarded.
			return _instance.InvokeMethod<object>("DynamicInvoke", ClrUtils.CreateTypeArray(args.GetType()), new object[]{args});
		}

		[DispId(31)]
		public ClrObject DynamicInvoke_(ObjectArray args)
		{
			return _instance.InvokeMethod<ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray(args.GetType()), new object[]{args});
		}

		[DispId(32)]
		public object Clone()
		{
			return _instance.InvokeMethod<object>("Clone");
		}

		[DispId(33)]
		public ClrObject Clone_()
		{
			return _instance.InvokeMethod<ClrObject>("Clone");
		}

		[DispId(34)]
		public override string ToString()
		{
			return _instance.InvokeMethod<string>("ToString");
		}

		[DispId(35)]
		public new Type GetType()
		{
			// Hides object.GetType with new and asks the held ClrObject; GetWrappedType is the
			// member that reports this wrapper's own runtime type.
			return _instance.GetType();
		}

		[DispId(36)]
		public MulticastDelegate AsMulticastDelegate()
		{
			// Wraps the held ClrObject directly, whereas the two interface views below wrap the
			// result of Unwrap.
			return ClrUtils.Wrap<MulticastDelegate>(_instance);
		}

		[DispId(37)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(Unwrap());
		}

		[DispId(38)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(Unwrap());
		}

		[DispId(39)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(40)]
		public object Unwrap()
		{
			// Unwrap, AsPointer and AsClrObject all defer to the held ClrObject.
			return _instance.Unwrap();
		}

		[DispId(41)]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}

		[DispId(42)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}
	}
}
