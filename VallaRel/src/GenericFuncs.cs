/*
 * Wraps generic .NET delegate and interface instances in COM-visible classes that forward each
 * call by name to the wrapped object through a ClrObject handle. GenericFunc8 and GenericFunc9
 * wrap System.Func delegates with eight and nine type arguments, and GenericIComparable and
 * GenericIEquatable wrap objects checked against IComparable<> and IEquatable<>. Each wrapper
 * checks the object's runtime type, or its direct base type, against the expected open generic
 * type. It then stores the ClrObject and the generic arguments, and later calls use those
 * arguments as parameter type lists. Implicit conversions let a ClrObject and a wrapper stand in
 * for each other, with null mapping to null both ways.
 */
namespace VallaRel
{
	using VallaRel.Collections.Generic;
	using VallaRel.Common;
	using VallaRel.Globalization;
	using VallaRel.IO;
	using VallaRel.Messaging;
	using VallaRel.Reflection;
	using VallaRel.Reflection.Emit;
	using VallaRel.Runtime.InteropServices;
	using VallaRel.Runtime.Serialization;
	using VallaRel.Runtime.Serialization.Formatters.Soap;
	using VallaRel.Security;
	using VallaRel.Security.Cryptography;
	using VallaRel.Security.Cryptography.Xml;
	using VallaRel.ServiceProcess;
	using VallaRel.Text;
	using VallaRel.Text.RegularExpressions;
	using VallaRel.Threading;
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Late-bound wrapper over a Func delegate with seven parameters and a result, where T1 to T7
    /// are parameter types and T8 is the return type; every delegate member is reached through
    /// _instance rather than a typed reference.
    /// </summary>
    public class GenericFunc8 : IClrObject
    {
        /// <summary>
        /// Handle to the wrapped delegate; it is set once by a constructor or CreateGenericFunc8,
        /// and every forwarding member below dereferences it.
        /// </summary>
        ClrObject _instance;
        /// <summary>
        /// The eight generic arguments in declaration order, kept so each call can pass an explicit
        /// parameter type list without re-reading the delegate's type.
        /// </summary>
        Type _t1;
		Type _t2;
		Type _t3;
		Type _t4;
		Type _t5;
		Type _t6;
		Type _t7;
		Type _t8;
        
        /// <summary>
        /// Shared validating constructor: the value is already unwrapped by the caller, and
        /// paramName only feeds the exception messages, so the public overloads report their own
        /// parameter name.
        /// </summary>
        internal GenericFunc8(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new System.ArgumentNullException(paramName);
            }
    
            System.Type genericObjType = genericObject.GetType();
            
            // A closed Func<...> instance is itself generic; the one-level BaseType step lets an
            // object whose direct base is generic pass, while deeper hierarchies or non-generic
            // types end in ApplicationException.
            if (!genericObjType.IsGenericType) 
            {
                if (genericObjType.BaseType != null && genericObjType.BaseType.IsGenericType)
                {
                    genericObjType = genericObjType.BaseType;
                }
                else
                {
                    throw new System.ApplicationException(paramName + " is not a generic type");
                }
            }
            
        
            // Rejects a generic type whose definition does not match the eight-argument Func, so a
            // Func with another arity or an unrelated generic type never reaches the argument
            // indexing below.
            if (!ClrUtils.ValidateGenericType(genericObjType, typeof(Func<, , , , , , , >)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Func<,,,,,,,>'");        
            }
    
            _instance = ClrUtils.AsClrObject(genericObject);    
		    // Indexes 0 to 7 follow Func's declaration order, so index 7 is the result type; for
		    // Func<int,int,int,int,int,int,int,string> _t1 to _t7 become int and _t8 becomes
		    // string.
		    _t1 = (Type) genericObjType.GetGenericArguments()[0];
			_t2 = (Type) genericObjType.GetGenericArguments()[1];
			_t3 = (Type) genericObjType.GetGenericArguments()[2];
			_t4 = (Type) genericObjType.GetGenericArguments()[3];
			_t5 = (Type) genericObjType.GetGenericArguments()[4];
			_t6 = (Type) genericObjType.GetGenericArguments()[5];
			_t7 = (Type) genericObjType.GetGenericArguments()[6];
			_t8 = (Type) genericObjType.GetGenericArguments()[7];

        }
        
        
        /// <summary>
        /// Accepts either a raw delegate or a wrapped value; ClrUtils.UnwrapObject is applied
        /// before the null and type checks, so those checks see the underlying object.
        /// </summary>
        public GenericFunc8(object genericObject) : 
            this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }
        
        /// <summary>
        /// Typed entry point for a MulticastDelegate; it goes through the same unwrap and
        /// validation path as the object overload.
        /// </summary>
        public GenericFunc8(MulticastDelegate multicastdelegate_) : 
            this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_")
        {
        }

        /// <summary>
        /// Builds a new delegate instead of wrapping one: the eight types fix the closed Func type,
        /// and the target and method pointer are unwrapped and handed to CreateGenericFunc8 as the
        /// delegate constructor's arguments.
        /// </summary>
        public GenericFunc8(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, object object_, IntPtr method)
        {
            CreateGenericFunc8(t1, t2, t3, t4, t5, t6, t7, t8, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
        }

        public GenericFunc8(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, ClrObject object_, IntPtr method)
        {
            CreateGenericFunc8(t1, t2, t3, t4, t5, t6, t7, t8, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
        }

        /// <summary>
        /// Implicit conversion that can still throw: a non-null ClrObject whose value is not a
        /// matching Func raises ApplicationException, and "CorObject" is the name those messages
        /// use.
        /// </summary>
        public static implicit operator GenericFunc8(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new GenericFunc8(ClrUtils.UnwrapObject(rObject), "CorObject");
            }
            return null;        
        }
    
        /// <summary>
        /// Returns the stored handle itself rather than a new one, and null for a null wrapper.
        /// </summary>
        public static implicit operator ClrObject(GenericFunc8 genericObj)
        {
            if (genericObj != null)
            {
                return genericObj._instance;
            }
            return null;
        }
        
       /// <summary>
       /// The DispId values run from 0 without gaps across the members of this class; late-bound
       /// COM callers dispatch by these numbers, so changing one changes which member such a caller
       /// reaches.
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

       /// <summary>
       /// Read from the wrapped delegate's Method property on each access, not cached.
       /// </summary>
       [DispId(8)]
        public MethodInfo Method
        {
            get
            {
                return _instance.GetPropertyValue<MethodInfo>("Method");
            }
        }
        
       [DispId(9)]
        public object Target
        {
            get
            {
                return _instance.GetPropertyValue<object>("Target");
            }
        }

       /// <summary>
       /// Same Target read as above but returned as a ClrObject, for callers that need to keep the
       /// value wrapped.
       /// </summary>
       [DispId(10)]
        public ClrObject Target_
        {
            get
            {
                return _instance.GetPropertyValue<ClrObject>("Target");
            }
        }

        
        /// <summary>
        /// Creates the delegate from the eight types and optional constructor arguments, then
        /// records the types; _instance is assigned before the type fields, so if CreateInstance
        /// throws, no field is set.
        /// </summary>
        void CreateGenericFunc8(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, params object[] args)
        {
            
            // MakeGenericType needs exactly eight types here; a null element or a wrong count
            // throws before any instance exists.
            System.Type t = typeof(Func<, , , , , , , >).MakeGenericType(new System.Type[] { t1, t2, t3, t4, t5, t6, t7, t8 });
            // With arguments, CreateInstance looks for a constructor matching them, which for a
            // delegate type is the target-object and method-pointer form; with none it asks for a
            // parameterless constructor.
            if (args.Length > 0) 
            {
                _instance = new ClrObject(System.Activator.CreateInstance(t, args));
            }
            else
            {
                _instance = new ClrObject(System.Activator.CreateInstance(t));
            }
            _t1 = t1;
			_t2 = t2;
			_t3 = t3;
			_t4 = t4;
			_t5 = t5;
			_t6 = t6;
			_t7 = t7;
			_t8 = t8;

            
       }
    
        
       /// <summary>
       /// Passes _t1 to _t7 as the parameter types and leaves out _t8, the return type; for
       /// Func&lt;int,int,int,int,int,int,int,string&gt; this names seven int parameters, and the
       /// string result comes back typed as object.
       /// </summary>
       [DispId(11)]
        public object Invoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7)
        {
            return _instance.InvokeMethod<object>("Invoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7), new object[] { arg1, arg2, arg3, arg4, arg5, arg6, arg7 });
        }

       /// <summary>
       /// Same call as the object overload; only the declared argument and return types differ, so
       /// the result is produced as a ClrObject.
       /// </summary>
       [DispId(12)]
        public ClrObject Invoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, ClrObject arg7)
        {
            return _instance.InvokeMethod<ClrObject>("Invoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7), new object[] { arg1, arg2, arg3, arg4, arg5, arg6, arg7 });
        }

       /// <summary>
       /// The caller's callback is wrapped in a new AsyncCallback that converts the IAsyncResult
       /// with ClrUtils.Wrap before forwarding, so the delegate always gets a non-null callback and
       /// a null caller callback is skipped by the null-conditional call.
       /// </summary>
       [DispId(13)]
        public IAsyncResult BeginInvoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, AsyncCallback callback, object object_)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, typeof(System.AsyncCallback), typeof(object)), new object[] { arg1, arg2, arg3, arg4, arg5, arg6, arg7, new System.AsyncCallback((ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), object_ });
        }

       /// <summary>
       /// Mirrors the object overload; the state argument is listed as type object in the signature
       /// even though a ClrObject value is passed.
       /// </summary>
       [DispId(14)]
        public IAsyncResult BeginInvoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, ClrObject arg7, AsyncCallback callback, ClrObject object_)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, typeof(System.AsyncCallback), typeof(object)), new object[] { arg1, arg2, arg3, arg4, arg5, arg6, arg7, new System.AsyncCallback((ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), object_ });
        }

       /// <summary>
       /// Completes a call started by BeginInvoke on this same wrapped delegate; the result is the
       /// delegate's T8 value typed as object.
       /// </summary>
       [DispId(15)]
        public object EndInvoke(IAsyncResult result)
        {
            return _instance.InvokeMethod<object>("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), new object[] { result });
        }

       /// <summary>
       /// Same EndInvoke call as above, with the result produced as a ClrObject.
       /// </summary>
       [DispId(16)]
        public ClrObject EndInvoke_(IAsyncResult result)
        {
            return _instance.InvokeMethod<ClrObject>("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), new object[] { result });
        }

       /// <summary>
       /// Forwards the serialization call with an explicit two-type signature, so the
       /// SerializationInfo and StreamingContext overload is the one named.
       /// </summary>
       [DispId(17)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext)), new object[] { info, context });
        }

       /// <summary>
       /// Equality and hashing come from the wrapped delegate, so two wrappers are compared by what
       /// their delegates report, not by wrapper identity.
       /// </summary>
       [DispId(18)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

       [DispId(19)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }        
        
       /// <summary>
       /// Returns the wrapped delegate's invocation list converted to DelegateArray by
       /// InvokeMethod.
       /// </summary>
       [DispId(20)]
        public DelegateArray GetInvocationList()
        {
            return _instance.InvokeMethod<DelegateArray>("GetInvocationList");
        }

       [DispId(21)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

       /// <summary>
       /// The parameter type comes from the runtime type of args, so a null args throws
       /// NullReferenceException here before anything is forwarded.
       /// </summary>
       [DispId(22)]
        public object DynamicInvoke(ObjectArray args)
        {
            return _instance.InvokeMethod<object>("DynamicInvoke", ClrUtils.CreateTypeArray(args.GetType()), new object[] { args });
        }

       [DispId(23)]
        public ClrObject DynamicInvoke_(ObjectArray args)
        {
            return _instance.InvokeMethod<ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray(args.GetType()), new object[] { args });
        }

       /// <summary>
       /// Clones the wrapped delegate; the copy comes back typed as object and is not wrapped in a
       /// new GenericFunc8.
       /// </summary>
       [DispId(24)]
        public object Clone()
        {
            return _instance.InvokeMethod<object>("Clone");
        }

       [DispId(25)]
        public ClrObject Clone_()
        {
            return _instance.InvokeMethod<ClrObject>("Clone");
        }

       [DispId(26)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

       /// <summary>
       /// Hides object.GetType with new, so through a GenericFunc8 reference this returns whatever
       /// _instance.GetType() yields; code holding the wrapper as object still gets the wrapper's
       /// own type.
       /// </summary>
       [DispId(27)]
        public new Type GetType()
        {
             return _instance.GetType();
        }        
        
       /// <summary>
       /// Wraps the handle itself, while AsICloneable and AsISerializable below wrap the unwrapped
       /// object from Unwrap.
       /// </summary>
       [DispId(28)]
        public MulticastDelegate AsMulticastDelegate()
        {
            return ClrUtils.Wrap<MulticastDelegate>(_instance);
        }

       [DispId(29)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(Unwrap());
        }

       [DispId(30)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(Unwrap());
        }        
        
       /// <summary>
       /// base.GetType() is object.GetType on the wrapper, so this returns the GenericFunc8 type
       /// itself, which the hiding GetType above no longer exposes.
       /// </summary>
       [DispId(31)]
        public Type GetWrappedType()
        {
             return (Type)base.GetType();
        }
        
       [DispId(32)]
        public object Unwrap()
        {
             return _instance.Unwrap();
        }
        
       /// <summary>
       /// Each As/Unwrap member passes straight through to the stored handle.
       /// </summary>
       [DispId(33)]
        public IntPtr AsPointer()
        {
             return _instance.AsPointer();
        }
        
       [DispId(34)]
        public ClrObject AsClrObject()
        {
             return _instance.AsClrObject();
        }
    }

    /// <summary>
    /// Wrapper over a Func delegate with eight parameters and a result; it follows GenericFunc8
    /// member for member, with T9 as the return type and every DispId after T9 shifted up by one.
    /// </summary>
    public class GenericFunc9 : IClrObject
    {
        /// <summary>
        /// Handle to the wrapped delegate, set once at construction and used by every forwarding
        /// member.
        /// </summary>
        ClrObject _instance;
        /// <summary>
        /// The nine generic arguments in Func's declaration order; _t9 holds the return type.
        /// </summary>
        Type _t1;
		Type _t2;
		Type _t3;
		Type _t4;
		Type _t5;
		Type _t6;
		Type _t7;
		Type _t8;
		Type _t9;
        
        /// <summary>
        /// Same check sequence as GenericFunc8: null, then a generic type or a generic direct base,
        /// then a match against the nine-argument Func definition.
        /// </summary>
        internal GenericFunc9(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new System.ArgumentNullException(paramName);
            }
    
            System.Type genericObjType = genericObject.GetType();
            
            if (!genericObjType.IsGenericType) 
            {
                if (genericObjType.BaseType != null && genericObjType.BaseType.IsGenericType)
                {
                    genericObjType = genericObjType.BaseType;
                }
                else
                {
                    throw new System.ApplicationException(paramName + " is not a generic type");
                }
            }
            
        
            // A delegate with eight generic arguments fails here, so the two wrapper classes
            // cannot be swapped for each other.
            if (!ClrUtils.ValidateGenericType(genericObjType, typeof(Func<, , , , , , , , >)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Func<,,,,,,,,>'");        
            }
    
            _instance = ClrUtils.AsClrObject(genericObject);    
		    // Indexes 0 to 8 fill _t1 to _t9; for Func<int,int,int,int,int,int,int,int,bool>, _t1
		    // to _t8 are int and _t9 is bool.
		    _t1 = (Type) genericObjType.GetGenericArguments()[0];
			_t2 = (Type) genericObjType.GetGenericArguments()[1];
			_t3 = (Type) genericObjType.GetGenericArguments()[2];
			_t4 = (Type) genericObjType.GetGenericArguments()[3];
			_t5 = (Type) genericObjType.GetGenericArguments()[4];
			_t6 = (Type) genericObjType.GetGenericArguments()[5];
			_t7 = (Type) genericObjType.GetGenericArguments()[6];
			_t8 = (Type) genericObjType.GetGenericArguments()[7];
			_t9 = (Type) genericObjType.GetGenericArguments()[8];

        }
        
        
        public GenericFunc9(object genericObject) : 
            this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }
        
        public GenericFunc9(MulticastDelegate multicastdelegate_) : 
            this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_")
        {
        }

        /// <summary>
        /// Builds a new delegate from nine types plus a target and method pointer, both unwrapped
        /// before CreateGenericFunc9 uses them as constructor arguments.
        /// </summary>
        public GenericFunc9(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, object object_, IntPtr method)
        {
            CreateGenericFunc9(t1, t2, t3, t4, t5, t6, t7, t8, t9, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
        }

        public GenericFunc9(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, ClrObject object_, IntPtr method)
        {
            CreateGenericFunc9(t1, t2, t3, t4, t5, t6, t7, t8, t9, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
        }

        /// <summary>
        /// Throws ApplicationException for a non-null ClrObject that is not a nine-argument Func;
        /// null maps to null.
        /// </summary>
        public static implicit operator GenericFunc9(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new GenericFunc9(ClrUtils.UnwrapObject(rObject), "CorObject");
            }
            return null;        
        }
    
        public static implicit operator ClrObject(GenericFunc9 genericObj)
        {
            if (genericObj != null)
            {
                return genericObj._instance;
            }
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
        
       /// <summary>
       /// T9 takes DispId 8, which is why Method and all later members are numbered one higher than
       /// in GenericFunc8.
       /// </summary>
       [DispId(8)]
        public Type T9
        {
            get { return _t9; }
        }

       [DispId(9)]
        public MethodInfo Method
        {
            get
            {
                return _instance.GetPropertyValue<MethodInfo>("Method");
            }
        }
        
       [DispId(10)]
        public object Target
        {
            get
            {
                return _instance.GetPropertyValue<object>("Target");
            }
        }

       [DispId(11)]
        public ClrObject Target_
        {
            get
            {
                return _instance.GetPropertyValue<ClrObject>("Target");
            }
        }

        
        void CreateGenericFunc9(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, params object[] args)
        {
            
            // The array must hold nine types to close the nine-argument Func; a wrong count or a
            // null element throws before any instance is made.
            System.Type t = typeof(Func<, , , , , , , , >).MakeGenericType(new System.Type[] { t1, t2, t3, t4, t5, t6, t7, t8, t9 });
            if (args.Length > 0) 
            {
                _instance = new ClrObject(System.Activator.CreateInstance(t, args));
            }
            else
            {
                _instance = new ClrObject(System.Activator.CreateInstance(t));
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

            
       }
    
        
       /// <summary>
       /// The signature lists _t1 to _t8 and leaves out _t9; with eight int parameters and a bool
       /// result, a call passes eight values and gets the bool back boxed as object.
       /// </summary>
       [DispId(12)]
        public object Invoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8)
        {
            return _instance.InvokeMethod<object>("Invoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8), new object[] { arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8 });
        }

       [DispId(13)]
        public ClrObject Invoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, ClrObject arg7, ClrObject arg8)
        {
            return _instance.InvokeMethod<ClrObject>("Invoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8), new object[] { arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8 });
        }

       /// <summary>
       /// As in GenericFunc8, the callback is replaced by a wrapper that converts the IAsyncResult
       /// before forwarding and skips a null caller callback.
       /// </summary>
       [DispId(14)]
        public IAsyncResult BeginInvoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, AsyncCallback callback, object object_)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, typeof(System.AsyncCallback), typeof(object)), new object[] { arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, new System.AsyncCallback((ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), object_ });
        }

       [DispId(15)]
        public IAsyncResult BeginInvoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, ClrObject arg7, ClrObject arg8, AsyncCallback callback, ClrObject object_)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, typeof(System.AsyncCallback), typeof(object)), new object[] { arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, new System.AsyncCallback((ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), object_ });
        }

       /// <summary>
       /// Finishes a call begun through BeginInvoke on the same delegate and returns its T9 value
       /// typed as object.
       /// </summary>
       [DispId(16)]
        public object EndInvoke(IAsyncResult result)
        {
            return _instance.InvokeMethod<object>("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), new object[] { result });
        }

       [DispId(17)]
        public ClrObject EndInvoke_(IAsyncResult result)
        {
            return _instance.InvokeMethod<ClrObject>("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), new object[] { result });
        }

       [DispId(18)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext)), new object[] { info, context });
        }

       [DispId(19)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

       [DispId(20)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }        
        
       [DispId(21)]
        public DelegateArray GetInvocationList()
        {
            return _instance.InvokeMethod<DelegateArray>("GetInvocationList");
        }

       [DispId(22)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

       /// <summary>
       /// The parameter type is read from args at run time, so passing null throws
       /// NullReferenceException before the call is forwarded.
       /// </summary>
       [DispId(23)]
        public object DynamicInvoke(ObjectArray args)
        {
            return _instance.InvokeMethod<object>("DynamicInvoke", ClrUtils.CreateTypeArray(args.GetType()), new object[] { args });
        }

       [DispId(24)]
        public ClrObject DynamicInvoke_(ObjectArray args)
        {
            return _instance.InvokeMethod<ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray(args.GetType()), new object[] { args });
        }

       [DispId(25)]
        public object Clone()
        {
            return _instance.InvokeMethod<object>("Clone");
        }

       [DispId(26)]
        public ClrObject Clone_()
        {
            return _instance.InvokeMethod<ClrObject>("Clone");
        }

       [DispId(27)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

       /// <summary>
       /// Hides object.GetType; GetWrappedType below returns the wrapper's own type.
       /// </summary>
       [DispId(28)]
        public new Type GetType()
        {
             return _instance.GetType();
        }        
        
       [DispId(29)]
        public MulticastDelegate AsMulticastDelegate()
        {
            return ClrUtils.Wrap<MulticastDelegate>(_instance);
        }

       [DispId(30)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(Unwrap());
        }

       [DispId(31)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(Unwrap());
        }        
        
       [DispId(32)]
        public Type GetWrappedType()
        {
             return (Type)base.GetType();
        }
        
       [DispId(33)]
        public object Unwrap()
        {
             return _instance.Unwrap();
        }
        
       [DispId(34)]
        public IntPtr AsPointer()
        {
             return _instance.AsPointer();
        }
        
       [DispId(35)]
        public ClrObject AsClrObject()
        {
             return _instance.AsClrObject();
        }
    }    

    /// <summary>
    /// Wrapper for an object checked against IComparable&lt;&gt;; it keeps the first generic
    /// argument and uses it as the parameter type for CompareTo.
    /// </summary>
    public class GenericIComparable : IClrObject
    {
        ClrObject _instance;
        /// <summary>
        /// First generic argument of the checked type; it is the only parameter type this wrapper
        /// passes to CompareTo.
        /// </summary>
        Type _t;
        
        /// <summary>
        /// Unlike the Func wrappers, the null check runs on the argument before unwrapping, and
        /// unwrapping happens inside this constructor.
        /// </summary>
        public GenericIComparable(object genericObject)
        {
            if (genericObject == null)
            {
                throw new System.ArgumentNullException("genericObject");
            }
            
            object obj = ClrUtils.UnwrapObject(genericObject);
            System.Type genericObjType = obj.GetType();
            
            // The same one-level base-type fallback as the Func wrappers; a non-generic type with
            // a non-generic base throws ApplicationException.
            if (!genericObjType.IsGenericType) 
            {
                if (genericObjType.BaseType != null && genericObjType.BaseType.IsGenericType)
                {
                    genericObjType = genericObjType.BaseType;
                }
                else
                {
                    throw new System.ApplicationException("Object is not a generic type");
                }
            }
            
            if (!ClrUtils.ValidateGenericType(genericObjType, typeof(IComparable<>)))
            {
                throw new System.ApplicationException("Object is not of generic type 'System.IComparable<>'");        
            }
            
            _instance = ClrUtils.AsClrObject(obj);    
            // Only index 0 is read; if the matched type has more arguments, the rest are ignored.
            _t = (Type) genericObjType.GetGenericArguments()[0];
        }

        public static implicit operator GenericIComparable(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new GenericIComparable(ClrUtils.UnwrapObject(rObject));
            }
            return null;        
        }
    
        public static implicit operator ClrObject(GenericIComparable genericObj)
        {
            if (genericObj != null)
            {
                return genericObj._instance;
            }
            return null;
        }
        
       [DispId(0)]
        public Type T
        {
            get
            {
                return _t;
            }
        }

        
        
       /// <summary>
       /// Naming _t as the single parameter type picks CompareTo(T); if the first generic argument
       /// is int, the lookup is CompareTo(int) and the result is the wrapped object's int.
       /// </summary>
       [DispId(1)]
        public int CompareTo(object other)
        {
            return _instance.InvokeMethod<int>("CompareTo", ClrUtils.CreateTypeArray(_t), new object[] { other });
        }

       /// <summary>
       /// Same call as the object overload, with the argument passed as a ClrObject.
       /// </summary>
       [DispId(2)]
        public int CompareTo(ClrObject other)
        {
            return _instance.InvokeMethod<int>("CompareTo", ClrUtils.CreateTypeArray(_t), new object[] { other });
        }
        
       /// <summary>
       /// Hides object.GetType and returns what _instance.GetType() yields; GetWrappedType gives
       /// the wrapper's own type.
       /// </summary>
       [DispId(3)]
        public new Type GetType()
        {
             return _instance.GetType();
        }
        
       [DispId(4)]
        public Type GetWrappedType()
        {
             return (Type)base.GetType();
        }
        
       [DispId(5)]
        public object Unwrap()
        {
             return _instance.Unwrap();
        }
        
       [DispId(6)]
        public IntPtr AsPointer()
        {
             return _instance.AsPointer();
        }
        
       [DispId(7)]
        public ClrObject AsClrObject()
        {
             return _instance.AsClrObject();
        }
    }

    /// <summary>
    /// Wrapper for an object checked against IEquatable&lt;&gt;; it keeps the first generic
    /// argument and uses it as the parameter type for Equals.
    /// </summary>
    public class GenericIEquatable : IClrObject
    {
        ClrObject _instance;
        Type _t;
        
        /// <summary>
        /// Same sequence as GenericIComparable: null check on the raw argument, unwrap, the generic
        /// or base-generic check, then a match against IEquatable&lt;&gt;.
        /// </summary>
        public GenericIEquatable(object genericObject)
        {
            if (genericObject == null)
            {
                throw new System.ArgumentNullException("genericObject");
            }
            
            object obj = ClrUtils.UnwrapObject(genericObject);
            System.Type genericObjType = obj.GetType();
            
            if (!genericObjType.IsGenericType) 
            {
                if (genericObjType.BaseType != null && genericObjType.BaseType.IsGenericType)
                {
                    genericObjType = genericObjType.BaseType;
                }
                else
                {
                    throw new System.ApplicationException("Object is not a generic type");
                }
            }
            
            if (!ClrUtils.ValidateGenericType(genericObjType, typeof(IEquatable<>)))
            {
                throw new System.ApplicationException("Object is not of generic type 'System.IEquatable<>'");        
            }
            
            _instance = ClrUtils.AsClrObject(obj);    
            // Only index 0 is kept; it becomes the parameter type for the Equals calls below.
            _t = (Type) genericObjType.GetGenericArguments()[0];
        }

        public static implicit operator GenericIEquatable(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new GenericIEquatable(ClrUtils.UnwrapObject(rObject));
            }
            return null;        
        }
    
        public static implicit operator ClrObject(GenericIEquatable genericObj)
        {
            if (genericObj != null)
            {
                return genericObj._instance;
            }
            return null;
        }
        
       [DispId(0)]
        public Type T
        {
            get
            {
                return _t;
            }
        }

        
        
       /// <summary>
       /// Calls _instance.GetHashCode() directly instead of invoking GetHashCode by name as the
       /// delegate wrappers do, so the hash comes from the ClrObject handle.
       /// </summary>
       [DispId(1)]
        public override int GetHashCode()
        {
            return _instance.GetHashCode();
        }
        
       /// <summary>
       /// Naming _t as the parameter type picks Equals(T) rather than Equals(object); for a first
       /// generic argument of string the lookup is Equals(string).
       /// </summary>
       [DispId(2)]
        public override bool Equals(object other)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(_t), new object[] { other });
        }

       /// <summary>
       /// Same typed Equals call, with the argument passed as a ClrObject.
       /// </summary>
       [DispId(3)]
        public bool Equals(ClrObject other)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(_t), new object[] { other });
        }
        
       [DispId(4)]
        public new Type GetType()
        {
             return _instance.GetType();
        }
        
       /// <summary>
       /// base.GetType() returns the GenericIEquatable type, which the hiding GetType above does
       /// not return.
       /// </summary>
       [DispId(5)]
        public Type GetWrappedType()
        {
             return (Type)base.GetType();
        }
        
       [DispId(6)]
        public object Unwrap()
        {
             return _instance.Unwrap();
        }
        
       [DispId(7)]
        public IntPtr AsPointer()
        {
             return _instance.AsPointer();
        }
        
       [DispId(8)]
        public ClrObject AsClrObject()
        {
             return _instance.AsClrObject();
        }
    }

}
