using System;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Globalization;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;

#pragma warning disable 1591

namespace VallaRel
{    
/// <summary>
/// Wraps a System.Func delegate with ten type arguments: nine parameter types plus the return type.
/// _t1 to _t9 are the parameter types and _t10 is the result type, so Invoke takes nine arguments,
/// not ten.
/// </summary>
public class GenericFunc10 : IClrObject 
{
	#region Privates

	/// <summary>
	/// The wrapped delegate. The T properties are cached separately because they are read from the
	/// delegate's generic type once, at construction.
	/// </summary>
	private ClrObject _instance;

	private Type    _t1 = null;           
	private Type    _t2 = null;           
	private Type    _t3 = null;           
	private Type    _t4 = null;           
	private Type    _t5 = null;           
	private Type    _t6 = null;           
	private Type    _t7 = null;           
	private Type    _t8 = null;           
	private Type    _t9 = null;           
	private Type    _t10 = null;           

	#endregion 

	#region Implicit Casting

    /// <summary>
    /// This is the shared constructor for the public constructors and for the ClrObject conversion.
    /// paramName only labels the exceptions, so callers pass the name the client would recognise.
    /// </summary>
    internal GenericFunc10(object genericObject, string paramName)
	{
		// A null delegate is rejected here, so every constructed wrapper holds a non-null
		// instance.
		if (genericObject == null)
		{
			throw new System.ArgumentNullException(paramName);
		}

		System.Type argType = genericObject.GetType();
		// A closed Func type is generic itself. The base-type check also admits a non-generic type
		// whose direct parent is generic. Only one level is searched, so a type two levels below a
		// generic type is rejected.
		if (!argType.IsGenericType)
		{
			if (argType.BaseType != null && argType.BaseType.IsGenericType)
			{
				argType = argType.BaseType;
			}
			else
			{
				throw new System.ApplicationException(string.Format("{0} is not a generic type", paramName));
			}
		}

		// This check runs before any argument type is read, so the index reads below never run on
		// a type of another arity.
		if (!ClrUtils.ValidateGenericType(argType, typeof(System.Func<,,,,,,,,,>)))
		{
			throw new System.ApplicationException(
				string.Format("{0} object is not of generic type '{1}'",
							paramName,
							"System.Func<,,,,,,,,,>"));
		}

		_instance	= genericObject.AsClrObject();
		// GetGenericArguments keeps declaration order. For Func<int, ..., string>, index 0 is the
		// first parameter type and index 9 is the return type.
		_t1 = (Type)argType.GetGenericArguments()[0];
		_t2 = (Type)argType.GetGenericArguments()[1];
		_t3 = (Type)argType.GetGenericArguments()[2];
		_t4 = (Type)argType.GetGenericArguments()[3];
		_t5 = (Type)argType.GetGenericArguments()[4];
		_t6 = (Type)argType.GetGenericArguments()[5];
		_t7 = (Type)argType.GetGenericArguments()[6];
		_t8 = (Type)argType.GetGenericArguments()[7];
		_t9 = (Type)argType.GetGenericArguments()[8];
		_t10 = (Type)argType.GetGenericArguments()[9];
	}

	/// <summary>
	/// Creates a generic object based on the passed object
	/// </summary>
	/// <param name="genericObject">A generic object, either a CLR object or a VallaRel wrapper object</param>
	public GenericFunc10(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
	{
	}

	/// <summary>
	/// Creates a generic object based on the passed CLR object
	/// </summary>
	/// <param name="multicastdelegate_">A CLR generic object</param>
	public GenericFunc10(MulticastDelegate multicastdelegate_) : this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_")
	{
	}

	/// <summary>
	/// Builds a new delegate from a target object and a method pointer. This is the (object,
	/// IntPtr) pair that a delegate type's own constructor takes. A null target suits a static
	/// method.
	/// </summary>
	public GenericFunc10(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, object object_, IntPtr method)
	{
		this.CreateGenericFunc10(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
		
	}

	/// <summary>
	/// Same as the constructor above, for a target that is already wrapped. Both unwrap the target
	/// before passing it on, so the runtime receives the bare CLR object.
	/// </summary>
	public GenericFunc10(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, ClrObject object_, IntPtr method)
	{
		this.CreateGenericFunc10(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
		
	}

    /// <summary>
	/// Converts an object returned by the internal CLR into its respective VallaRel wrapper object
	/// </summary>
	public static implicit operator GenericFunc10 (ClrObject rObject)
	{
		// Null converts to null instead of throwing, so a null result from the runtime stays null
		// on the client side. "CorObject" is the name that will appear in any exception raised for
		// a non-null object of the wrong type.
		if (!(rObject == null))
		{
		   return new GenericFunc10(ClrUtils.UnwrapObject(rObject), "CorObject");
        }
		
		return null;
	}

	/// <summary>
	/// Converts a VallaRel wrapper object to its object in the internal CLR
	/// </summary>
	public static implicit operator ClrObject (GenericFunc10 genericObj)
	{

		// The reverse conversion hands back the same wrapped instance, not a copy. A null wrapper
		// maps to null.
		if (genericObj != null)
		{
			return genericObj._instance;
		}
		
		return null;
	}

	#endregion
			
	#region Arguments

	/// <summary>
	/// Property '<b>T1</b>' of type <see cref="Type"/>.
	/// </summary>
	[DispId(0)]
	public Type T1
	{
		get
		{
			return _t1;
		}
	}

	/// <summary>
	/// Property '<b>T2</b>' of type <see cref="Type"/>.
	/// </summary>
	[DispId(1)]
	public Type T2
	{
		get
		{
			return _t2;
		}
	}

	/// <summary>
	/// Property '<b>T3</b>' of type <see cref="Type"/>.
	/// </summary>
	[DispId(2)]
	public Type T3
	{
		get
		{
			return _t3;
		}
	}

	/// <summary>
	/// Property '<b>T4</b>' of type <see cref="Type"/>.
	/// </summary>
	[DispId(3)]
	public Type T4
	{
		get
		{
			return _t4;
		}
	}

	/// <summary>
	/// Property '<b>T5</b>' of type <see cref="Type"/>.
	/// </summary>
	[DispId(4)]
	public Type T5
	{
		get
		{
			return _t5;
		}
	}

	/// <summary>
	/// Property '<b>T6</b>' of type <see cref="Type"/>.
	/// </summary>
	[DispId(5)]
	public Type T6
	{
		get
		{
			return _t6;
		}
	}

	/// <summary>
	/// Property '<b>T7</b>' of type <see cref="Type"/>.
	/// </summary>
	[DispId(6)]
	public Type T7
	{
		get
		{
			return _t7;
		}
	}

	/// <summary>
	/// Property '<b>T8</b>' of type <see cref="Type"/>.
	/// </summary>
	[DispId(7)]
	public Type T8
	{
		get
		{
			return _t8;
		}
	}

	/// <summary>
	/// Property '<b>T9</b>' of type <see cref="Type"/>.
	/// </summary>
	[DispId(8)]
	public Type T9
	{
		get
		{
			return _t9;
		}
	}

	/// <summary>
	/// Property '<b>T10</b>' of type <see cref="Type"/>.
	/// </summary>
	[DispId(9)]
	public Type T10
	{
		get
		{
			return _t10;
		}
	}

	/// <summary>
	/// Property '<b>Method</b>' of type <see cref="VallaRel.Reflection.MethodInfo"/>.
	/// </summary>
	[DispId(10)]
	public VallaRel.Reflection.MethodInfo Method
	{
		get
		{
			return _instance.GetPropertyValue<VallaRel.Reflection.MethodInfo>("Method");
		}
	}

	/// <summary>
	/// Property '<b>Target</b>' of type <see cref="object"/>.
	/// </summary>
	[DispId(11)]
	public object Target
	{
		get
		{
			return _instance.GetPropertyValue<object>("Target");
		}
	}

	/// <summary>
	/// Property '<b>Target</b>' of type <see cref="ClrObject"/>.
	/// </summary>
	[DispId(12)]
	public ClrObject Target_
	{
		get
		{
			return _instance.GetPropertyValue<ClrObject>("Target");
		}
	}

	#endregion

	#region Private Methods
	
	/// <summary>
	/// MakeGenericType throws if any of the ten types is null. The type fields are assigned only
	/// after the delegate has been created, so a failed creation leaves them unset.
	/// </summary>
	private void CreateGenericFunc10(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, params object[] args)
	{
		// Func has no constraints on its type parameters, so any ten non-null, non-pointer types
		// form a valid closed type. For example, nine int types and a string give Func<int, ...,
		// int, string>.
		System.Type genericType = typeof(System.Func<,,,,,,,,,>).MakeGenericType(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10);
		if (args.Length > 0)
		{
			// Activator picks the delegate constructor whose parameters match the runtime types of
			// args. This is how the (target, method pointer) pair becomes a delegate.
			_instance = new ClrObject(System.Activator.CreateInstance(genericType, args));
		}
		else
		{
			_instance = new ClrObject(System.Activator.CreateInstance(genericType));
		}
		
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
	}
	#endregion
	
	#region Public Methods
	
	/// <summary>
	/// Method '<b>Invoke</b>' with return type '<b>Object</b>'.
	/// </summary>
	[DispId(13)]
	public object Invoke(
		object arg1,
		object arg2,
		object arg3,
		object arg4,
		object arg5,
		object arg6,
		object arg7,
		object arg8,
		object arg9
				)
	{
		// Only the nine parameter types identify the Invoke overload. The result type _t10 is
		// never part of the signature, and the call returns the result boxed as object.
		return _instance.InvokeMethod<object>("Invoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
	}

	/// <summary>
	/// Method '<b>Invoke</b>' with return type '<b>ClrObject</b>'.
	/// </summary>
	[DispId(14)]
	public VallaRel.ClrObject Invoke(
		VallaRel.ClrObject arg1,
		VallaRel.ClrObject arg2,
		VallaRel.ClrObject arg3,
		VallaRel.ClrObject arg4,
		VallaRel.ClrObject arg5,
		VallaRel.ClrObject arg6,
		VallaRel.ClrObject arg7,
		VallaRel.ClrObject arg8,
		VallaRel.ClrObject arg9
				)
	{
		// This overload has the same signature lookup as the object one and returns the result as
		// a ClrObject. Callers choose an overload by whether they want the raw value or the
		// wrapper.
		return _instance.InvokeMethod<VallaRel.ClrObject>("Invoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
	}

	/// <summary>
	/// Method '<b>BeginInvoke</b>' with return type '<b>IAsyncResult</b>'.
	/// </summary>
	[DispId(15)]
	public IAsyncResult BeginInvoke(
		object arg1,
		object arg2,
		object arg3,
		object arg4,
		object arg5,
		object arg6,
		object arg7,
		object arg8,
		object arg9,
		AsyncCallback callback,
		object object_
				)
	{
		// The delegate's BeginInvoke signature is the nine parameter types followed by
		// AsyncCallback and object, in that order. The client's callback is wrapped so that it
		// receives a wrapped IAsyncResult instead of the runtime one.
		return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, typeof(System.AsyncCallback), typeof(object)), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, new System.AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), object_);
	}

	/// <summary>
	/// Method '<b>BeginInvoke</b>' with return type '<b>IAsyncResult</b>'.
	/// </summary>
	[DispId(16)]
	public IAsyncResult BeginInvoke(
		VallaRel.ClrObject arg1,
		VallaRel.ClrObject arg2,
		VallaRel.ClrObject arg3,
		VallaRel.ClrObject arg4,
		VallaRel.ClrObject arg5,
		VallaRel.ClrObject arg6,
		VallaRel.ClrObject arg7,
		VallaRel.ClrObject arg8,
		VallaRel.ClrObject arg9,
		AsyncCallback callback,
		VallaRel.ClrObject object_
				)
	{
		// This is identical to the object overload apart from the argument wrappers. The lookup
		// still uses typeof(object) for the state argument, because that is the declared parameter
		// type.
		return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, typeof(System.AsyncCallback), typeof(object)), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, new System.AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), object_);
	}

	/// <summary>
	/// Method '<b>EndInvoke</b>' with return type '<b>Object</b>'.
	/// </summary>
	[DispId(17)]
	public object EndInvoke(
		IAsyncResult result
				)
	{
		// Must be given the IAsyncResult returned by BeginInvoke on this same delegate. The return
		// value is the delegate's result of type T10, boxed as object.
		return _instance.InvokeMethod<object>("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
	}

	/// <summary>
	/// Method '<b>EndInvoke</b>' with return type '<b>ClrObject</b>'.
	/// </summary>
	[DispId(18)]
	public VallaRel.ClrObject EndInvoke_(
		IAsyncResult result
				)
	{
		return _instance.InvokeMethod<VallaRel.ClrObject>("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
	}

	/// <summary>
	/// Method '<b>GetObjectData</b>' with no return type.
	/// </summary>
	[DispId(19)]
	public void GetObjectData(
		VallaRel.Runtime.Serialization.SerializationInfo info,
		VallaRel.Runtime.Serialization.StreamingContext context
				)
	{
		// The wrapper types are passed through as the argument values. The lookup uses the
		// System.Runtime.Serialization types, because those are the types the delegate's method
		// declares.
		_instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext)), info, context);
	}

	/// <summary>
	/// Override of '<b>Equals</b>' with return type '<b>Boolean</b>'.
	/// </summary>
	[DispId(20)]
	public override bool Equals(
		object obj
				)
	{
		// Equality is decided by the wrapped delegate, not by wrapper identity. Two wrappers
		// around equal delegates therefore compare equal, matching GetHashCode below.
		return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
	}

	/// <summary>
	/// Overload of '<b>Equals</b>' with return type '<b>Boolean</b>'.
	/// </summary>
	[DispId(21)]
	public bool Equals(
		VallaRel.ClrObject obj
				)
	{
		return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
	}

	/// <summary>
	/// Method '<b>GetInvocationList</b>' with return type '<b>DelegateArray</b>'. <i>Returns an <see cref="VallaRel.DelegateArray"/> of object types.</i>
	/// </summary>
	[DispId(22)]
	public VallaRel.DelegateArray GetInvocationList()
	{
		// Returns one entry per method in the invocation list. A delegate with a single method
		// yields one entry.
		return _instance.InvokeMethod<VallaRel.DelegateArray>("GetInvocationList");
	}

	/// <summary>
	/// Method '<b>GetHashCode</b>' with return type '<b>Int32</b>'.
	/// </summary>
	[DispId(23)]
	public override int GetHashCode()
	{
		// Taken from the wrapped delegate so that it stays consistent with Equals. Wrappers around
		// equal delegates hash alike.
		return _instance.InvokeMethod<int>("GetHashCode");
	}

	/// <summary>
	/// Method '<b>DynamicInvoke</b>' with return type '<b>Object</b>'.
	/// </summary>
	[DispId(24)]
	public object DynamicInvoke(
		VallaRel.ObjectArray args
				)
	{
		// The parameter type is taken from the runtime type of args. A null args therefore throws
		// here, before the delegate is reached.
		return _instance.InvokeMethod<object>("DynamicInvoke", ClrUtils.CreateTypeArray(args.GetType()), args);
	}

	/// <summary>
	/// Method '<b>DynamicInvoke</b>' with return type '<b>ClrObject</b>'.
	/// </summary>
	[DispId(25)]
	public VallaRel.ClrObject DynamicInvoke_(
		VallaRel.ObjectArray args
				)
	{
		return _instance.InvokeMethod<VallaRel.ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray(args.GetType()), args);
	}

	/// <summary>
	/// Method '<b>Clone</b>' with return type '<b>Object</b>'. <i>Returns an Object of ICloneable <see cref="ICloneable.Clone"/>.</i>
	/// </summary>
	[DispId(26)]
	public object Clone()
	{
		return _instance.InvokeMethod<object>("Clone");
	}

	/// <summary>
	/// Method '<b>Clone</b>' with return type '<b>ClrObject</b>'. <i>Returns a ClrObject of ICloneable <see cref="ICloneable.Clone"/>.</i>
	/// </summary>
	[DispId(27)]
	public VallaRel.ClrObject Clone_()
	{
		return _instance.InvokeMethod<VallaRel.ClrObject>("Clone");
	}

	/// <summary>
	/// Override method '<b>ToString</b>' with return type '<b>String</b>'.
	/// </summary>
	[DispId(28)]
	public override string ToString()
	{
		return _instance.InvokeMethod<string>("ToString");
	}

	/// <summary>
	/// Method '<b>GetType</b>' with return type '<b>Type</b>'. <i>Returns a <see cref="VallaRel.Type"/> of the instantiated object.</i>
	/// </summary>
	[DispId(29)]
	public new Type GetType()
	{
		// Hides object.GetType, so through this class it returns the type reported by the wrapped
		// instance, not the wrapper's type.
		return _instance.GetType();
	}

	/// <summary>
	/// Method '<b>AsMulticastDelegate</b>' with return type '<b>MulticastDelegate</b>'. <i>Returns an MulticastDelegate referencing C#'s native object.</i>
	/// </summary>
	[DispId(30)]
	public MulticastDelegate AsMulticastDelegate()
	{
		// Wraps the stored instance directly. AsICloneable and AsISerializable go through Unwrap
		// instead.
		return ClrUtils.Wrap<MulticastDelegate>(_instance);
	}

	/// <summary>
	/// Method '<b>AsICloneable</b>' with return type '<b>ICloneable</b>'.
	/// </summary>
	[DispId(31)]
	public ICloneable AsICloneable()
	{
		return ClrUtils.Wrap<ICloneable>(Unwrap());
	}

	/// <summary>
	/// Method '<b>AsISerializable</b>' with return type '<b>ISerializable</b>'.
	/// </summary>
	[DispId(32)]
	public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
	{
		return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(Unwrap());
	}

	/// <summary>
	/// Method '<b>GetWrappedType</b>' with return type '<b>Type</b>'. <i>Returns a <see cref="VallaRel.Type"/> of the wrapped object.</i>
	/// </summary>
	[DispId(33)]
	public Type GetWrappedType()
	{
		// base.GetType bypasses the hiding GetType above and returns the runtime type of this
		// wrapper class itself.
		return base.GetType();
	}

	/// <summary>
	/// Method '<b>Unwrap</b>' with return type '<b>Object</b>'. <i>Returns an Object that is unwrapped from its corlib object.</i>
	/// </summary>
	[DispId(34)]
	public object Unwrap()
	{
		return _instance.Unwrap();
	}

	/// <summary>
	/// Method '<b>AsPointer</b>' with return type '<b>IntPtr</b>'. <i>Returns an IntPtr of the wrapped object.</i>
	/// </summary>
	[DispId(35)]
	public IntPtr AsPointer()
	{
		return _instance.AsPointer();
	}

	/// <summary>
	/// Method '<b>AsClrObject</b>' with return type '<b>ClrObject</b>'. <i>Returns a ClrObject of the wrapped object.</i>
	/// </summary>
	[DispId(36)]
	public VallaRel.ClrObject AsClrObject()
	{
		return _instance.AsClrObject();
	}

	#endregion       

}

/// <summary>
/// Wraps a System.Func delegate with eleven type arguments: ten parameter types plus the return
/// type. _t11 is the result type, so Invoke takes ten arguments.
/// </summary>
public class GenericFunc11 : IClrObject 
{
	#region Privates

	private ClrObject _instance;

	private Type    _t1 = null;           
	private Type    _t2 = null;           
	private Type    _t3 = null;           
	private Type    _t4 = null;           
	private Type    _t5 = null;           
	private Type    _t6 = null;           
	private Type    _t7 = null;           
	private Type    _t8 = null;           
	private Type    _t9 = null;           
	private Type    _t10 = null;           
	private Type    _t11 = null;           

	#endregion 

	#region Implicit Casting

    /// <summary>
    /// This is the shared constructor for the public constructors and for the ClrObject conversion.
    /// paramName only labels the exceptions.
    /// </summary>
    internal GenericFunc11(object genericObject, string paramName)
	{
		if (genericObject == null)
		{
			throw new System.ArgumentNullException(paramName);
		}

		System.Type argType = genericObject.GetType();
		// A closed Func type is generic itself. The base-type check admits only a type whose
		// direct parent is generic.
		if (!argType.IsGenericType)
		{
			if (argType.BaseType != null && argType.BaseType.IsGenericType)
			{
				argType = argType.BaseType;
			}
			else
			{
				throw new System.ApplicationException(string.Format("{0} is not a generic type", paramName));
			}
		}

		// This check runs before the eleven argument types are read by index.
		if (!ClrUtils.ValidateGenericType(argType, typeof(System.Func<,,,,,,,,,,>)))
		{
			throw new System.ApplicationException(
				string.Format("{0} object is not of generic type '{1}'",
							paramName,
							"System.Func<,,,,,,,,,,>"));
		}

		_instance	= genericObject.AsClrObject();
		// Index 0 to 9 are the parameter types and index 10 is the return type, in declaration
		// order.
		_t1 = (Type)argType.GetGenericArguments()[0];
		_t2 = (Type)argType.GetGenericArguments()[1];
		_t3 = (Type)argType.GetGenericArguments()[2];
		_t4 = (Type)argType.GetGenericArguments()[3];
		_t5 = (Type)argType.GetGenericArguments()[4];
		_t6 = (Type)argType.GetGenericArguments()[5];
		_t7 = (Type)argType.GetGenericArguments()[6];
		_t8 = (Type)argType.GetGenericArguments()[7];
		_t9 = (Type)argType.GetGenericArguments()[8];
		_t10 = (Type)argType.GetGenericArguments()[9];
		_t11 = (Type)argType.GetGenericArguments()[10];
	}

	/// <summary>
	/// Creates a generic object based on the passed object
	/// </summary>
	/// <param name="genericObject">A generic object, either a CLR object or a VallaRel wrapper object</param>
	public GenericFunc11(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
	{
	}

	/// <summary>
	/// Creates a generic object based on the passed CLR object
	/// </summary>
	/// <param name="multicastdelegate_">A CLR generic object</param>
	public GenericFunc11(MulticastDelegate multicastdelegate_) : this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_")
	{
	}

	/// <summary>
	/// Builds a new delegate from a target object and a method pointer, which is the pair a
	/// delegate constructor takes. The target is null for a static method.
	/// </summary>
	public GenericFunc11(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, object object_, IntPtr method)
	{
		this.CreateGenericFunc11(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
		
	}

	public GenericFunc11(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, ClrObject object_, IntPtr method)
	{
		this.CreateGenericFunc11(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
		
	}

    /// <summary>
	/// Converts an object returned by the internal CLR into its respective VallaRel wrapper object
	/// </summary>
	public static implicit operator GenericFunc11 (ClrObject rObject)
	{
		// Null converts to null. "CorObject" labels any exception raised for a non-null object of
		// the wrong type.
		if (!(rObject == null))
		{
		   return new GenericFunc11(ClrUtils.UnwrapObject(rObject), "CorObject");
        }
		
		return null;
	}

	/// <summary>
	/// Converts a VallaRel wrapper object to its object in the internal CLR
	/// </summary>
	public static implicit operator ClrObject (GenericFunc11 genericObj)
	{

		// Returns the same wrapped instance, not a copy. A null wrapper maps to null.
		if (genericObj != null)
		{
			return genericObj._instance;
		}
		
		return null;
	}

	#endregion
			
	#region Arguments

	/// <summary>
	/// Property '<b>T1</b>' of type <see cref="Type"/>.
	/// </summary>
	[DispId(0)]
	public Type T1
	{
		get
		{
			return _t1;
		}
	}

	/// <summary>
	/// Property '<b>T2</b>' of type <see cref="Type"/>.
	/// </summary>
	[DispId(1)]
	public Type T2
	{
		get
		{
			return _t2;
		}
	}

	/// <summary>
	/// Property '<b>T3</b>' of type <see cref="Type"/>.
	/// </summary>
	[DispId(2)]
	public Type T3
	{
		get
		{
			return _t3;
		}
	}

	/// <summary>
	/// Property '<b>T4</b>' of type <see cref="Type"/>.
	/// </summary>
	[DispId(3)]
	public Type T4
	{
		get
		{
			return _t4;
		}
	}

	/// <summary>
	/// Property '<b>T5</b>' of type <see cref="Type"/>.
	/// </summary>
	[DispId(4)]
	public Type T5
	{
		get
		{
			return _t5;
		}
	}

	/// <summary>
	/// Property '<b>T6</b>' of type <see cref="Type"/>.
	/// </summary>
	[DispId(5)]
	public Type T6
	{
		get
		{
			return _t6;
		}
	}

	/// <summary>
	/// Property '<b>T7</b>' of type <see cref="Type"/>.
	/// </summary>
	[DispId(6)]
	public Type T7
	{
		get
		{
			return _t7;
		}
	}

	/// <summary>
	/// Property '<b>T8</b>' of type <see cref="Type"/>.
	/// </summary>
	[DispId(7)]
	public Type T8
	{
		get
		{
			return _t8;
		}
	}

	/// <summary>
	/// Property '<b>T9</b>' of type <see cref="Type"/>.
	/// </summary>
	[DispId(8)]
	public Type T9
	{
		get
		{
			return _t9;
		}
	}

	/// <summary>
	/// Property '<b>T10</b>' of type <see cref="Type"/>.
	/// </summary>
	[DispId(9)]
	public Type T10
	{
		get
		{
			return _t10;
		}
	}

	/// <summary>
	/// Property '<b>T11</b>' of type <see cref="Type"/>.
	/// </summary>
	[DispId(10)]
	public Type T11
	{
		get
		{
			return _t11;
		}
	}

	/// <summary>
	/// Property '<b>Method</b>' of type <see cref="VallaRel.Reflection.MethodInfo"/>.
	/// </summary>
	[DispId(11)]
	public VallaRel.Reflection.MethodInfo Method
	{
		get
		{
			return _instance.GetPropertyValue<VallaRel.Reflection.MethodInfo>("Method");
		}
	}

	/// <summary>
	/// Property '<b>Target</b>' of type <see cref="object"/>.
	/// </summary>
	[DispId(12)]
	public object Target
	{
		get
		{
			return _instance.GetPropertyValue<object>("Target");
		}
	}

	/// <summary>
	/// Property '<b>Target</b>' of type <see cref="ClrObject"/>.
	/// </summary>
	[DispId(13)]
	public ClrObject Target_
	{
		get
		{
			return _instance.GetPropertyValue<ClrObject>("Target");
		}
	}

	#endregion

	#region Private Methods
	
	/// <summary>
	/// MakeGenericType throws if any of the eleven types is null. The type fields are set only
	/// after the delegate has been created.
	/// </summary>
	private void CreateGenericFunc11(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, params object[] args)
	{
		System.Type genericType = typeof(System.Func<,,,,,,,,,,>).MakeGenericType(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11);
		if (args.Length > 0)
		{
			// Activator matches the delegate constructor against the runtime types of the (target,
			// method pointer) pair.
			_instance = new ClrObject(System.Activator.CreateInstance(genericType, args));
		}
		else
		{
			_instance = new ClrObject(System.Activator.CreateInstance(genericType));
		}
		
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
	}
	#endregion
	
	#region Public Methods
	
	/// <summary>
	/// Method '<b>Invoke</b>' with return type '<b>Object</b>'.
	/// </summary>
	[DispId(14)]
	public object Invoke(
		object arg1,
		object arg2,
		object arg3,
		object arg4,
		object arg5,
		object arg6,
		object arg7,
		object arg8,
		object arg9,
		object arg10
				)
	{
		// Only the ten parameter types identify Invoke. The result type _t11 is left out, and the
		// result comes back boxed.
		return _instance.InvokeMethod<object>("Invoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, _t10), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10);
	}

	/// <summary>
	/// Method '<b>Invoke</b>' with return type '<b>ClrObject</b>'.
	/// </summary>
	[DispId(15)]
	public VallaRel.ClrObject Invoke(
		VallaRel.ClrObject arg1,
		VallaRel.ClrObject arg2,
		VallaRel.ClrObject arg3,
		VallaRel.ClrObject arg4,
		VallaRel.ClrObject arg5,
		VallaRel.ClrObject arg6,
		VallaRel.ClrObject arg7,
		VallaRel.ClrObject arg8,
		VallaRel.ClrObject arg9,
		VallaRel.ClrObject arg10
				)
	{
		return _instance.InvokeMethod<VallaRel.ClrObject>("Invoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, _t10), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10);
	}

	/// <summary>
	/// Method '<b>BeginInvoke</b>' with return type '<b>IAsyncResult</b>'.
	/// </summary>
	[DispId(16)]
	public IAsyncResult BeginInvoke(
		object arg1,
		object arg2,
		object arg3,
		object arg4,
		object arg5,
		object arg6,
		object arg7,
		object arg8,
		object arg9,
		object arg10,
		AsyncCallback callback,
		object object_
				)
	{
		// The signature is the ten parameter types followed by AsyncCallback and object. The
		// callback receives a wrapped IAsyncResult.
		return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, _t10, typeof(System.AsyncCallback), typeof(object)), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, new System.AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), object_);
	}

	/// <summary>
	/// Method '<b>BeginInvoke</b>' with return type '<b>IAsyncResult</b>'.
	/// </summary>
	[DispId(17)]
	public IAsyncResult BeginInvoke(
		VallaRel.ClrObject arg1,
		VallaRel.ClrObject arg2,
		VallaRel.ClrObject arg3,
		VallaRel.ClrObject arg4,
		VallaRel.ClrObject arg5,
		VallaRel.ClrObject arg6,
		VallaRel.ClrObject arg7,
		VallaRel.ClrObject arg8,
		VallaRel.ClrObject arg9,
		VallaRel.ClrObject arg10,
		AsyncCallback callback,
		VallaRel.ClrObject object_
				)
	{
		return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, _t10, typeof(System.AsyncCallback), typeof(object)), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, new System.AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), object_);
	}

	/// <summary>
	/// Method '<b>EndInvoke</b>' with return type '<b>Object</b>'.
	/// </summary>
	[DispId(18)]
	public object EndInvoke(
		IAsyncResult result
				)
	{
		// Must be given the IAsyncResult returned by BeginInvoke on this delegate. Returns the T11
		// result boxed as object.
		return _instance.InvokeMethod<object>("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
	}

	/// <summary>
	/// Method '<b>EndInvoke</b>' with return type '<b>ClrObject</b>'.
	/// </summary>
	[DispId(19)]
	public VallaRel.ClrObject EndInvoke_(
		IAsyncResult result
				)
	{
		return _instance.InvokeMethod<VallaRel.ClrObject>("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
	}

	/// <summary>
	/// Method '<b>GetObjectData</b>' with no return type.
	/// </summary>
	[DispId(20)]
	public void GetObjectData(
		VallaRel.Runtime.Serialization.SerializationInfo info,
		VallaRel.Runtime.Serialization.StreamingContext context
				)
	{
		_instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext)), info, context);
	}

	/// <summary>
	/// Override of '<b>Equals</b>' with return type '<b>Boolean</b>'.
	/// </summary>
	[DispId(21)]
	public override bool Equals(
		object obj
				)
	{
		// Equality is decided by the wrapped delegate, matching GetHashCode below.
		return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
	}

	/// <summary>
	/// Overload of '<b>Equals</b>' with return type '<b>Boolean</b>'.
	/// </summary>
	[DispId(22)]
	public bool Equals(
		VallaRel.ClrObject obj
				)
	{
		return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
	}

	/// <summary>
	/// Method '<b>GetInvocationList</b>' with return type '<b>DelegateArray</b>'. <i>Returns an <see cref="VallaRel.DelegateArray"/> of object types.</i>
	/// </summary>
	[DispId(23)]
	public VallaRel.DelegateArray GetInvocationList()
	{
		return _instance.InvokeMethod<VallaRel.DelegateArray>("GetInvocationList");
	}

	/// <summary>
	/// Method '<b>GetHashCode</b>' with return type '<b>Int32</b>'.
	/// </summary>
	[DispId(24)]
	public override int GetHashCode()
	{
		return _instance.InvokeMethod<int>("GetHashCode");
	}

	/// <summary>
	/// Method '<b>DynamicInvoke</b>' with return type '<b>Object</b>'.
	/// </summary>
	[DispId(25)]
	public object DynamicInvoke(
		VallaRel.ObjectArray args
				)
	{
		// The parameter type comes from the runtime type of args, so a null args throws before the
		// call.
		return _instance.InvokeMethod<object>("DynamicInvoke", ClrUtils.CreateTypeArray(args.GetType()), args);
	}

	/// <summary>
	/// Method '<b>DynamicInvoke</b>' with return type '<b>ClrObject</b>'.
	/// </summary>
	[DispId(26)]
	public VallaRel.ClrObject DynamicInvoke_(
		VallaRel.ObjectArray args
				)
	{
		return _instance.InvokeMethod<VallaRel.ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray(args.GetType()), args);
	}

	/// <summary>
	/// Method '<b>Clone</b>' with return type '<b>Object</b>'. <i>Returns an Object of ICloneable <see cref="ICloneable.Clone"/>.</i>
	/// </summary>
	[DispId(27)]
	public object Clone()
	{
		return _instance.InvokeMethod<object>("Clone");
	}

	/// <summary>
	/// Method '<b>Clone</b>' with return type '<b>ClrObject</b>'. <i>Returns a ClrObject of ICloneable <see cref="ICloneable.Clone"/>.</i>
	/// </summary>
	[DispId(28)]
	public VallaRel.ClrObject Clone_()
	{
		return _instance.InvokeMethod<VallaRel.ClrObject>("Clone");
	}

	/// <summary>
	/// Override method '<b>ToString</b>' with return type '<b>String</b>'.
	/// </summary>
	[DispId(29)]
	public override string ToString()
	{
		return _instance.InvokeMethod<string>("ToString");
	}

	/// <summary>
	/// Method '<b>GetType</b>' with return type '<b>Type</b>'. <i>Returns a <see cref="VallaRel.Type"/> of the instantiated object.</i>
	/// </summary>
	[DispId(30)]
	public new Type GetType()
	{
		// Hides object.GetType and returns the type reported by the wrapped instance.
		return _instance.GetType();
	}

	/// <summary>
	/// Method '<b>AsMulticastDelegate</b>' with return type '<b>MulticastDelegate</b>'. <i>Returns an MulticastDelegate referencing C#'s native object.</i>
	/// </summary>
	[DispId(31)]
	public MulticastDelegate AsMulticastDelegate()
	{
		return ClrUtils.Wrap<MulticastDelegate>(_instance);
	}

	/// <summary>
	/// Method '<b>AsICloneable</b>' with return type '<b>ICloneable</b>'.
	/// </summary>
	[DispId(32)]
	public ICloneable AsICloneable()
	{
		return ClrUtils.Wrap<ICloneable>(Unwrap());
	}

	/// <summary>
	/// Method '<b>AsISerializable</b>' with return type '<b>ISerializable</b>'.
	/// </summary>
	[DispId(33)]
	public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
	{
		return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(Unwrap());
	}

	/// <summary>
	/// Method '<b>GetWrappedType</b>' with return type '<b>Type</b>'. <i>Returns a <see cref="VallaRel.Type"/> of the wrapped object.</i>
	/// </summary>
	[DispId(34)]
	public Type GetWrappedType()
	{
		// base.GetType bypasses the hiding GetType above and returns this wrapper class's own
		// runtime type.
		return base.GetType();
	}

	/// <summary>
	/// Method '<b>Unwrap</b>' with return type '<b>Object</b>'. <i>Returns an Object that is unwrapped from its corlib object.</i>
	/// </summary>
	[DispId(35)]
	public object Unwrap()
	{
		return _instance.Unwrap();
	}

	/// <summary>
	/// Method '<b>AsPointer</b>' with return type '<b>IntPtr</b>'. <i>Returns an IntPtr of the wrapped object.</i>
	/// </summary>
	[DispId(36)]
	public IntPtr AsPointer()
	{
		return _instance.AsPointer();
	}

	/// <summary>
	/// Method '<b>AsClrObject</b>' with return type '<b>ClrObject</b>'. <i>Returns a ClrObject of the wrapped object.</i>
	/// </summary>
	[DispId(37)]
	public VallaRel.ClrObject AsClrObject()
	{
		return _instance.AsClrObject();
	}

	#endregion       

}
}
