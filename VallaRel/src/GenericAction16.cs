/*
 * Wraps a sixteen-argument System.Action delegate held as a ClrObject and exposes its delegate
 * members under numbered dispatch IDs. An instance is built either from an existing object, whose
 * own type or, failing that, whose immediate base type must close the sixteen-argument Action
 * definition, or by constructing a new delegate of that shape from sixteen types, a target and a
 * method pointer. Either path fills _instance and the sixteen stored argument types. Every later
 * member forwards to _instance by member name, and Invoke and BeginInvoke pass the stored types as
 * the parameter signature for that lookup.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.IO;


namespace VallaRel
{
	public class GenericAction16 : IClrObject
	{
		/// <summary>
		/// The wrapped delegate; each constructor path either sets it or throws, and it is the
		/// receiver of every forwarded call.
		/// </summary>
		private ClrObject _instance;
		/// <summary>
		/// _t1 through _t16 hold the Action's type arguments in declaration order and together form
		/// the signature used to resolve Invoke and BeginInvoke.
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
		
		/// <summary>
		/// Shared validation path. Null is rejected with paramName as the reported argument name.
		/// Only one level of base type is examined, so an object whose generic ancestor sits two or
		/// more levels up throws "is not a generic type" here.
		/// </summary>
		internal GenericAction16(object genericObject, string paramName)
		{
			if(genericObject == null)
			{
				throw new System.ArgumentNullException(paramName);
			}
			System.Type type = genericObject.GetType();
			if(type.IsGenericType == false)
			{
				if(type.BaseType != null && type.BaseType.IsGenericType == true)
				{
					type = type.BaseType;
				}
				else
				{
					throw new System.ApplicationException(paramName + " is not a generic type");
				}
			}
			// The check runs on the possibly substituted base type, so both an object of a closed
			// Action type and one whose direct base is such a type can pass.
			if(ClrUtils.ValidateGenericType(type, typeof(System.Action<,,,,,,,,,,,,,,,>)) == false)
			{
				throw new System.ApplicationException(paramName + " object is not of generic type 'System.Action<,,,,,,,,,,,,,,,>'");
			}
			// The original object is what gets wrapped, even when the type arguments were read
			// from its base type.
			_instance = ClrUtils.AsClrObject(genericObject);
			// Arguments are copied by position, so _t1 is the first parameter type of Invoke and
			// _t16 the last.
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
		/// Passes the object through ClrUtils.UnwrapObject before the shared checks; failures
		/// report the name "genericObject".
		/// </summary>
		public GenericAction16(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }
		
		
		/// <summary>
		/// A MulticastDelegate still has to be a sixteen-argument Action, or the shared constructor
		/// throws naming "multicastdelegate_".
		/// </summary>
		public GenericAction16(MulticastDelegate multicastdelegate_) : this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_") { }


		/// <summary>
		/// Builds a new delegate instead of wrapping one: target and method pointer each go through
		/// UnwrapObject and become the two constructor arguments of the closed Action type, target
		/// first.
		/// </summary>
		public GenericAction16(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, Type t14, Type t15, Type t16, object object_, IntPtr method)
		{
			CreateGenericAction16(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, t13, t14, t15, t16, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
		}
		/// <summary>
		/// Same construction with the target given as a ClrObject.
		/// </summary>
		public GenericAction16(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, Type t14, Type t15, Type t16, ClrObject object_, IntPtr method)
		{
			CreateGenericAction16(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, t13, t14, t15, t16, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
		}
		/// <summary>
		/// Null maps to null; any other value runs the full validation, so converting a ClrObject
		/// that holds a non-matching type throws, naming "CorObject".
		/// </summary>
		public static implicit operator GenericAction16(ClrObject rObject)
		{ 
			return (rObject != null)? new GenericAction16(ClrUtils.UnwrapObject(rObject), "CorObject") : null;
		}
		/// <summary>
		/// Returns the _instance field itself, so the wrapper and the result share one ClrObject.
		/// </summary>
		public static implicit operator ClrObject(GenericAction16 genericObj) { return (genericObj != null)? genericObj._instance : null; }
		
		
		/// <summary>
		/// Dispatch IDs follow declaration order; the sixteen type properties take IDs 0 to 15 and
		/// return the stored arguments without touching the delegate.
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
		
		[DispId(14)]
		public Type T15
		{ 
			get 
			{ 
				return _t15; 
			}
		}
		
		[DispId(15)]
		public Type T16
		{ 
			get 
			{ 
				return _t16; 
			}
		}
		
		
		/// <summary>
		/// Method and Target are read from the wrapped delegate by property name on every access;
		/// nothing is cached.
		/// </summary>
		[DispId(16)]
		public MethodInfo Method
		{
			get
			{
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
		
		/// <summary>
		/// Same Target property, requested as a ClrObject instead of object.
		/// </summary>
		[DispId(18)]
		public ClrObject Target_
		{
			get
			{
				return _instance.GetPropertyValue<ClrObject>("Target");
			}
		}
		
		/// <summary>
		/// Closes the open Action definition over the sixteen types, then calls
		/// Activator.CreateInstance with args when any are given and the parameterless overload
		/// otherwise.
		/// </summary>
		private void CreateGenericAction16(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, Type t14, Type t15, Type t16, params object[] args)
		{
			System.Type type = typeof(System.Action<,,,,,,,,,,,,,,,>).MakeGenericType(
				(System.Type)t1, (System.Type)t2, (System.Type)t3, (System.Type)t4, (System.Type)t5, (System.Type)t6, (System.Type)t7, (System.Type)t8, (System.Type)t9, (System.Type)t10, (System.Type)t11, (System.Type)t12, (System.Type)t13, (System.Type)t14, (System.Type)t15, (System.Type)t16);
			
			if(args.Length > 0)
			{
				_instance = new ClrObject(System.Activator.CreateInstance(type, args));
			}
			else
			{
				_instance = new ClrObject(System.Activator.CreateInstance(type));
			}
			// The type fields are assigned only after creation succeeds, so an exception from
			// MakeGenericType or CreateInstance propagates before they are set.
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
		public void Invoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11, object arg12, object arg13, object arg14, object arg15, object arg16)
		{
			// The stored types act as the exact parameter signature for the name lookup; the
			// sixteen arguments follow in the same order.
			_instance.InvokeMethod("Invoke", ClrUtils.CreateTypeArray(
				(System.Type)_t1, (System.Type)_t2, (System.Type)_t3, (System.Type)_t4, (System.Type)_t5, (System.Type)_t6, (System.Type)_t7, (System.Type)_t8, (System.Type)_t9, (System.Type)_t10, (System.Type)_t11, (System.Type)_t12, (System.Type)_t13, (System.Type)_t14, (System.Type)_t15, (System.Type)_t16), 
				arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14, arg15, arg16);
		}
		[DispId(20)]
		public void Invoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, ClrObject arg7, ClrObject arg8, ClrObject arg9, ClrObject arg10, ClrObject arg11, ClrObject arg12, ClrObject arg13, ClrObject arg14, ClrObject arg15, ClrObject arg16)
		{
			// Uses the same stored-type signature as the object overload; only the static type of
			// the arguments differs.
			_instance.InvokeMethod("Invoke", ClrUtils.CreateTypeArray(
				(System.Type)_t1, (System.Type)_t2, (System.Type)_t3, (System.Type)_t4, (System.Type)_t5, (System.Type)_t6, (System.Type)_t7, (System.Type)_t8, (System.Type)_t9, (System.Type)_t10, (System.Type)_t11, (System.Type)_t12, (System.Type)_t13, (System.Type)_t14, (System.Type)_t15, (System.Type)_t16), 
				arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14, arg15, arg16);
		}
		/// <summary>
		/// The caller's callback is wrapped so that it receives a wrapped IAsyncResult. A null
		/// callback is allowed; it is skipped when the call completes.
		/// </summary>
		[DispId(21)]
		public IAsyncResult BeginInvoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11, object arg12, object arg13, object arg14, object arg15, object arg16, AsyncCallback callback, object object_)
		{
			// The signature appends AsyncCallback and object to the sixteen stored types, giving
			// eighteen parameter types to match the eighteen values passed.
			return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(
				(System.Type)_t1, (System.Type)_t2, (System.Type)_t3, (System.Type)_t4, (System.Type)_t5, (System.Type)_t6, (System.Type)_t7, (System.Type)_t8, (System.Type)_t9, (System.Type)_t10, (System.Type)_t11, (System.Type)_t12, (System.Type)_t13, (System.Type)_t14, (System.Type)_t15, (System.Type)_t16, 
				typeof(System.AsyncCallback), typeof(object)), 
				arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14, arg15, arg16, 
				new System.AsyncCallback((System.IAsyncResult ar)=> callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), object_);
		}
		[DispId(22)]
		public IAsyncResult BeginInvoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, ClrObject arg7, ClrObject arg8, ClrObject arg9, ClrObject arg10, ClrObject arg11, ClrObject arg12, ClrObject arg13, ClrObject arg14, ClrObject arg15, ClrObject arg16, AsyncCallback callback, ClrObject object_)
		{
			// Same as the object overload; object_ is still matched against the object parameter
			// type in the signature.
			return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(
				(System.Type)_t1, (System.Type)_t2, (System.Type)_t3, (System.Type)_t4, (System.Type)_t5, (System.Type)_t6, (System.Type)_t7, (System.Type)_t8, (System.Type)_t9, (System.Type)_t10, (System.Type)_t11, (System.Type)_t12, (System.Type)_t13, (System.Type)_t14, (System.Type)_t15, (System.Type)_t16, 
				typeof(System.AsyncCallback), typeof(object)), 
				arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14, arg15, arg16, 
				new System.AsyncCallback((System.IAsyncResult ar)=> callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), object_);
		}
		[DispId(23)]
		public void EndInvoke(IAsyncResult result)
		{
			// With a single IAsyncResult parameter type, the lookup resolves to the delegate's
			// one-argument EndInvoke; result is forwarded as given.
			_instance.InvokeMethod("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
		}
		[DispId(24)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			_instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext)), info, context);
		}
		[DispId(25)]
		public override bool Equals(object obj)
		{
			// Equality is decided by the wrapped delegate, not by this wrapper's reference; obj is
			// passed as is.
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}
		[DispId(26)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}
		[DispId(27)]
		public DelegateArray GetInvocationList()
		{
			return _instance.InvokeMethod<DelegateArray>("GetInvocationList");
		}
		[DispId(28)]
		public override int GetHashCode()
		{
			// Hash code also comes from the wrapped delegate, keeping it consistent with the
			// forwarded Equals.
			return _instance.InvokeMethod<int>("GetHashCode");
		}
		[DispId(29)]
		public object DynamicInvoke(ObjectArray args)
		{
			// The signature uses the runtime type of args, so a null args throws at args.GetType()
			// before anything is forwarded.
			return _instance.InvokeMethod<object>("DynamicInvoke", ClrUtils.CreateTypeArray((System.Type)args.GetType()), args);
		}
		[DispId(30)]
		public ClrObject DynamicInvoke_(ObjectArray args)
		{
			return _instance.InvokeMethod<ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray((System.Type)args.GetType()), args);
		}
		[DispId(31)]
		public object Clone()
		{
			return _instance.InvokeMethod<object>("Clone");
		}
		[DispId(32)]
		public ClrObject Clone_()
		{
			return _instance.InvokeMethod<ClrObject>("Clone");
		}
		
		[DispId(33)]
		public override string ToString()
		{
			return _instance.InvokeMethod<System.String>("ToString");
		}
		
		[DispId(34)]
		public Type GetType()
		{
			// This GetType hides object.GetType and asks _instance, whereas GetWrappedType below
			// calls base.GetType() and so reports this wrapper class.
			return _instance.GetType();
		}
		
		[DispId(35)]
		public MulticastDelegate AsMulticastDelegate()
		{
			// Wraps _instance directly, while the two interface views below wrap the result of
			// Unwrap().
			return ClrUtils.Wrap<MulticastDelegate>(_instance);
		}
		
		[DispId(36)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(Unwrap());
		}
		
		[DispId(37)]
		public ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<ISerializable>(Unwrap());
		}
		
		[DispId(38)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		[DispId(39)]
		public object Unwrap()
		{
			// Unwrap, AsPointer and AsClrObject each forward to the member of the same name on
			// _instance.
			return _instance.Unwrap();
		}
		
		[DispId(40)]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}
		
		[DispId(41)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}
	}
}
