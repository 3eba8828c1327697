/*
 * Wraps a two-argument System.Action delegate held as a ClrObject and exposes its members under
 * numbered dispatch IDs. A wrapper comes either from an existing object, accepted when its own
 * type or its immediate base type closes Action<,>, or from a new delegate built from two types, a
 * target and a method pointer. Both paths set _instance and the two stored argument types; Invoke
 * and BeginInvoke use those types as the signature when forwarding by name.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.IO;


namespace VallaRel
{
	public class GenericAction2 : IClrObject
	{
		/// <summary>
		/// The wrapped delegate that every forwarding member calls into.
		/// </summary>
		private ClrObject _instance;
		/// <summary>
		/// _t1 and _t2 are the Action's type arguments in order, used as the Invoke parameter
		/// signature.
		/// </summary>
		private Type _t1;
		private Type _t2;
		
		/// <summary>
		/// Null throws ArgumentNullException naming paramName. Only the immediate base type is
		/// tried when the object's own type is not generic; a deeper generic ancestor is not
		/// searched.
		/// </summary>
		internal GenericAction2(object genericObject, string paramName)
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
			// The check applies to the possibly substituted base type, so an object deriving
			// directly from a closed Action<,> passes.
			if(ClrUtils.ValidateGenericType(type, typeof(System.Action<,>)) == false)
			{
				throw new System.ApplicationException(paramName + " object is not of generic type 'System.Action<,>'");
			}
			// The original object is wrapped even when its base type supplied the type arguments.
			_instance = ClrUtils.AsClrObject(genericObject);
			_t1 = (Type)type.GetGenericArguments()[0];
			_t2 = (Type)type.GetGenericArguments()[1];
		}
		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject before validation; errors name
		/// "genericObject".
		/// </summary>
		public GenericAction2(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }
		
		
		public GenericAction2(MulticastDelegate multicastdelegate_) : this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_") { }


		/// <summary>
		/// Creates a new delegate: target and pointer, after UnwrapObject, become the two
		/// constructor arguments of Action&lt;t1, t2&gt;, in that order.
		/// </summary>
		public GenericAction2(Type t1, Type t2, object object_, IntPtr method)
		{
			CreateGenericAction2(t1, t2, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
		}
		public GenericAction2(Type t1, Type t2, ClrObject object_, IntPtr method)
		{
			CreateGenericAction2(t1, t2, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
		}
		/// <summary>
		/// Null converts to null; otherwise a non-matching type throws during the conversion,
		/// naming "CorObject".
		/// </summary>
		public static implicit operator GenericAction2(ClrObject rObject)
		{ 
			return (rObject != null)? new GenericAction2(ClrUtils.UnwrapObject(rObject), "CorObject") : null;
		}
		/// <summary>
		/// Hands back the same ClrObject the wrapper holds.
		/// </summary>
		public static implicit operator ClrObject(GenericAction2 genericObj) { return (genericObj != null)? genericObj._instance : null; }
		
		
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
		
		
		/// <summary>
		/// Method and Target are fetched from the delegate by property name each time they are
		/// read.
		/// </summary>
		[DispId(2)]
		public MethodInfo Method
		{
			get
			{
				return _instance.GetPropertyValue<MethodInfo>("Method");
			}
		}
		
		[DispId(3)]
		public object Target
		{
			get
			{
				return _instance.GetPropertyValue<object>("Target");
			}
		}
		
		[DispId(4)]
		public ClrObject Target_
		{
			get
			{
				return _instance.GetPropertyValue<ClrObject>("Target");
			}
		}
		
		/// <summary>
		/// MakeGenericType closes Action&lt;,&gt; over the two types; the type fields are stored
		/// only after CreateInstance succeeds.
		/// </summary>
		private void CreateGenericAction2(Type t1, Type t2, params object[] args)
		{
			System.Type type = typeof(System.Action<,>).MakeGenericType(
				(System.Type)t1, (System.Type)t2);
			
			if(args.Length > 0)
			{
				_instance = new ClrObject(System.Activator.CreateInstance(type, args));
			}
			else
			{
				_instance = new ClrObject(System.Activator.CreateInstance(type));
			}
			_t1 = t1;
			_t2 = t2;
		}
		[DispId(5)]
		public void Invoke(object arg1, object arg2)
		{
			// The two stored types select the Invoke overload; arguments follow in matching order.
			_instance.InvokeMethod("Invoke", ClrUtils.CreateTypeArray(
				(System.Type)_t1, (System.Type)_t2), 
				arg1, arg2);
		}
		[DispId(6)]
		public void Invoke(ClrObject arg1, ClrObject arg2)
		{
			_instance.InvokeMethod("Invoke", ClrUtils.CreateTypeArray(
				(System.Type)_t1, (System.Type)_t2), 
				arg1, arg2);
		}
		[DispId(7)]
		public IAsyncResult BeginInvoke(object arg1, object arg2, AsyncCallback callback, object object_)
		{
			// Four parameter types, the two stored ones plus AsyncCallback and object, match the
			// four values passed.
			return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(
				(System.Type)_t1, (System.Type)_t2, 
				typeof(System.AsyncCallback), typeof(object)), 
				arg1, arg2, 
				new System.AsyncCallback((System.IAsyncResult ar)=> callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), object_);
		}
		[DispId(8)]
		public IAsyncResult BeginInvoke(ClrObject arg1, ClrObject arg2, AsyncCallback callback, ClrObject object_)
		{
			return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(
				(System.Type)_t1, (System.Type)_t2, 
				typeof(System.AsyncCallback), typeof(object)), 
				arg1, arg2, 
				new System.AsyncCallback((System.IAsyncResult ar)=> callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), object_);
		}
		[DispId(9)]
		public void EndInvoke(IAsyncResult result)
		{
			// The single IAsyncResult parameter type picks the delegate's one-argument EndInvoke.
			_instance.InvokeMethod("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
		}
		[DispId(10)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			_instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext)), info, context);
		}
		[DispId(11)]
		public override bool Equals(object obj)
		{
			// Equality and, below, the hash code are taken from the wrapped delegate rather than
			// this wrapper.
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}
		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}
		[DispId(13)]
		public DelegateArray GetInvocationList()
		{
			return _instance.InvokeMethod<DelegateArray>("GetInvocationList");
		}
		[DispId(14)]
		public override int GetHashCode()
		{
			return _instance.InvokeMethod<int>("GetHashCode");
		}
		[DispId(15)]
		public object DynamicInvoke(ObjectArray args)
		{
			// Uses the runtime type of args as the signature, so a null args throws at
			// args.GetType().
			return _instance.InvokeMethod<object>("DynamicInvoke", ClrUtils.CreateTypeArray((System.Type)args.GetType()), args);
		}
		[DispId(16)]
		public ClrObject DynamicInvoke_(ObjectArray args)
		{
			return _instance.InvokeMethod<ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray((System.Type)args.GetType()), args);
		}
		[DispId(17)]
		public object Clone()
		{
			return _instance.InvokeMethod<object>("Clone");
		}
		[DispId(18)]
		public ClrObject Clone_()
		{
			return _instance.InvokeMethod<ClrObject>("Clone");
		}
		
		[DispId(19)]
		public override string ToString()
		{
			return _instance.InvokeMethod<System.String>("ToString");
		}
		
		[DispId(20)]
		public Type GetType()
		{
			// Reports the type through _instance; GetWrappedType calls base.GetType() and so
			// reports this wrapper class instead.
			return _instance.GetType();
		}
		
		[DispId(21)]
		public MulticastDelegate AsMulticastDelegate()
		{
			// Wraps _instance directly, whereas the interface views below wrap the result of
			// Unwrap().
			return ClrUtils.Wrap<MulticastDelegate>(_instance);
		}
		
		[DispId(22)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(Unwrap());
		}
		
		[DispId(23)]
		public ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<ISerializable>(Unwrap());
		}
		
		[DispId(24)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		[DispId(25)]
		public object Unwrap()
		{
			return _instance.Unwrap();
		}
		
		[DispId(26)]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}
		
		[DispId(27)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}
	}
}
