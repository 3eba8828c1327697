/*
 * Wraps a live System.Func delegate with fourteen type arguments (thirteen inputs and one result),
 * held as a ClrObject, and exposes its members through late-bound calls by member name.
 * Constructors either adopt an existing delegate object, checking its generic shape and recording
 * its type arguments, or build a new delegate from fourteen types, a target and a method pointer
 * through CreateGenericFunc14. Most instance members forward to _instance and pass the recorded
 * argument types so the right overload is picked. Implicit conversions move between this wrapper
 * and ClrObject.
 */
#pragma warning disable 108
#pragma warning disable 114

using System;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace VallaRel
{
    /// <summary>
    /// _t1 to _t13 are the input types used to select Invoke and BeginInvoke overloads, and _t14 is
    /// the Func result type, which is recorded but not used in any lookup.
    /// </summary>
    public class GenericFunc14 : IClrObject
    {
        /// <summary>
        /// The wrapped delegate, assigned only during construction and never reassigned; the
        /// implicit conversion to ClrObject hands back this same reference.
        /// </summary>
        private ClrObject _instance;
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
        #region Constructors
        /// <summary>
        /// paramName is used only in exception messages, so each public caller passes the name of
        /// its own parameter; a null object fails at once with ArgumentNullException.
        /// </summary>
        internal GenericFunc14(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }
            else
            {
                System.Type t = genericObject.GetType();	
                // A non-generic runtime type is accepted only if its direct base type is generic,
                // and only one level of the hierarchy is checked, so a generic type two levels up
                // still ends in ApplicationException.
                if (!t.IsGenericType)
                {
                   
                    if(t.BaseType != null && t.BaseType.IsGenericType)
                    {
                        t = t.BaseType;
                    }else{
                        throw new ApplicationException(paramName + " is not a generic type");
                    }
                }
                
                // The check runs on t, which may be the base type chosen above, against the open
                // fourteen-parameter Func definition.
                if (!ClrUtils.ValidateGenericType(t, typeof(System.Func<,,,,,,,,,,,,,>)))
                {
                    throw new ApplicationException(paramName + " object is not of generic type 'System.Func<,,,,,,,,,,,,,>'");
                }

                // The original object is stored, not anything derived from t, so later calls reach
                // the real runtime instance.
                _instance = ClrUtils.AsClrObject(genericObject);

                    // Indices 0 to 13 follow Func's declaration order, so index 13 is the result
                    // type; GetGenericArguments is called again for each field, returning the same
                    // arguments every time.
                    _t1 = (Type) t.GetGenericArguments()[0];

                    _t2 = (Type) t.GetGenericArguments()[1];

                    _t3 = (Type) t.GetGenericArguments()[2];

                    _t4 = (Type) t.GetGenericArguments()[3];

                    _t5 = (Type) t.GetGenericArguments()[4];

                    _t6 = (Type) t.GetGenericArguments()[5];

                    _t7 = (Type) t.GetGenericArguments()[6];

                    _t8 = (Type) t.GetGenericArguments()[7];

                    _t9 = (Type) t.GetGenericArguments()[8];

                    _t10 = (Type) t.GetGenericArguments()[9];

                    _t11 = (Type) t.GetGenericArguments()[10];

                    _t12 = (Type) t.GetGenericArguments()[11];

                    _t13 = (Type) t.GetGenericArguments()[12];

                    _t14 = (Type) t.GetGenericArguments()[13];

                
            }
        }

        /// <summary>
        /// The argument is unwrapped before the internal constructor validates it, so the checks
        /// there see the underlying object rather than a wrapper.
        /// </summary>
        public GenericFunc14(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject"){ }

        public GenericFunc14(MulticastDelegate multicastdelegate_) : this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_"){ }

        /// <summary>
        /// Builds a fresh delegate: object_ becomes the target and method the function pointer,
        /// passed in that order to the delegate's (object, IntPtr) constructor.
        /// </summary>
        public GenericFunc14(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, Type t14, object object_, IntPtr method)
        {			
            CreateGenericFunc14(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, t13, t14, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));     
        }

        /// <summary>
        /// Same route as the object overload; the ClrObject target is unwrapped first.
        /// </summary>
        public GenericFunc14(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, Type t14, ClrObject object_, IntPtr method)
        {			
            CreateGenericFunc14(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, t13, t14, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));     
        }

        /// <summary>
        /// A null ClrObject maps to null, while a non-null one that is not a matching Func throws
        /// ApplicationException during the conversion, with "CorObject" as the name in the message.
        /// </summary>
        public static implicit operator GenericFunc14(ClrObject rObject)
        {
            if (rObject != null)
                return new GenericFunc14(ClrUtils.UnwrapObject(rObject), "CorObject");
            else
                return null;
        }

        /// <summary>
        /// Returns _instance itself, so the wrapper's type fields are dropped in the result.
        /// </summary>
        public static implicit operator ClrObject(GenericFunc14 genericObj)
        {
            if (genericObj != null)
                return genericObj._instance;
            else
                return null;
        }
        #endregion 

        #region Properties
		/// <summary>
		/// DispId values run from 0 to 40 in declaration order and give the dispatch ids seen by
		/// COM late-binding callers, so reordering or renumbering them changes those ids.
		/// </summary>
		[DispId(0)]
        public Type T1 { get { return this._t1; } }

		[DispId(1)]
        public Type T2 { get { return this._t2; } }

		[DispId(2)]
        public Type T3 { get { return this._t3; } }

		[DispId(3)]
        public Type T4 { get { return this._t4; } }

		[DispId(4)]
        public Type T5 { get { return this._t5; } }

		[DispId(5)]
        public Type T6 { get { return this._t6; } }

		[DispId(6)]
        public Type T7 { get { return this._t7; } }

		[DispId(7)]
        public Type T8 { get { return this._t8; } }

		[DispId(8)]
        public Type T9 { get { return this._t9; } }

		[DispId(9)]
        public Type T10 { get { return this._t10; } }

		[DispId(10)]
        public Type T11 { get { return this._t11; } }

		[DispId(11)]
        public Type T12 { get { return this._t12; } }

		[DispId(12)]
        public Type T13 { get { return this._t13; } }

		[DispId(13)]
        public Type T14 { get { return this._t14; } }

		/// <summary>
		/// Read through GetPropertyValue by name on the wrapped delegate and converted to the
		/// library's MethodInfo type.
		/// </summary>
		[DispId(14)]
        public VallaRel.Reflection.MethodInfo Method
        {
            get
            {
                return _instance.GetPropertyValue<VallaRel.Reflection.MethodInfo>("Method");
            }
          }
		/// <summary>
		/// Target and Target_ read the same property and differ only in the result type requested.
		/// </summary>
		[DispId(15)]
        public object Target
        {
            get
            {
                return _instance.GetPropertyValue<object>("Target");
            }
          }
		[DispId(16)]
        public ClrObject Target_
        {
            get
            {
                return _instance.GetPropertyValue<ClrObject>("Target");
            }
          }
        #endregion

        #region Constructor Methods (for late binding)
        /// <summary>
        /// MakeGenericType closes the open Func over the fourteen types and throws if any is null
        /// or breaks a constraint. The two public constructors that call this pass two extra
        /// arguments (target and pointer), so args.Length is 2 there and the parameterless
        /// CreateInstance branch runs only for a call with no extra arguments. The type fields are
        /// set only after the instance exists, so a failing CreateInstance throws before any of
        /// them are assigned.
        /// </summary>
        private void CreateGenericFunc14(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, Type t14, params object[] args)
        {
            System.Type type = typeof(System.Func<,,,,,,,,,,,,,>).MakeGenericType((System.Type)t1, (System.Type)t2, (System.Type)t3, (System.Type)t4, (System.Type)t5, (System.Type)t6, (System.Type)t7, (System.Type)t8, (System.Type)t9, (System.Type)t10, (System.Type)t11, (System.Type)t12, (System.Type)t13, (System.Type)t14);
            if (args.Length > 0)
            {
                _instance = new ClrObject(System.Activator.CreateInstance(type, args)); 
            }
            else
            {
                _instance = new ClrObject(System.Activator.CreateInstance(type)); 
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
            
            this._t12 = t12;
            
            this._t13 = t13;
            
            this._t14 = t14;
         
        }
        #endregion 

        #region Instance Methods
		/// <summary>
		/// The thirteen input types select the Invoke overload; for a Func with thirteen int inputs
		/// and a string result, the lookup uses thirteen typeof(int) entries and _t14 is left out
		/// because it is the return type.
		/// </summary>
		[DispId(17)]
        public object Invoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11, object arg12, object arg13)
        {
            return this._instance.InvokeMethod<object>("Invoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, _t10, _t11, _t12, _t13), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13);
        }

		/// <summary>
		/// Same lookup as the object overload, with the result requested as ClrObject.
		/// </summary>
		[DispId(18)]
        public ClrObject Invoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, ClrObject arg7, ClrObject arg8, ClrObject arg9, ClrObject arg10, ClrObject arg11, ClrObject arg12, ClrObject arg13)
        {
            return this._instance.InvokeMethod<ClrObject>("Invoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, _t10, _t11, _t12, _t13), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13);
        }

		/// <summary>
		/// The lookup types are the thirteen inputs plus AsyncCallback and Object, fifteen in all,
		/// matching the delegate's BeginInvoke signature.
		/// </summary>
		[DispId(19)]
        public IAsyncResult BeginInvoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11, object arg12, object arg13, AsyncCallback callback, object object_)
        {
            // The callback is wrapped so the client receives a wrapped IAsyncResult. The lambda
            // skips a null callback when the call finishes.
            return this._instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, _t10, _t11, _t12, _t13, typeof(System.AsyncCallback), typeof(System.Object)), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, new System.AsyncCallback((System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), object_);
        }

		/// <summary>
		/// Overload selection still uses typeof(Object) for the state argument even though it is
		/// passed as a ClrObject here.
		/// </summary>
		[DispId(20)]
        public IAsyncResult BeginInvoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, ClrObject arg7, ClrObject arg8, ClrObject arg9, ClrObject arg10, ClrObject arg11, ClrObject arg12, ClrObject arg13, AsyncCallback callback, ClrObject object_)
        {
            return this._instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, _t10, _t11, _t12, _t13, typeof(System.AsyncCallback), typeof(System.Object)), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, new System.AsyncCallback((System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), object_);
        }

		/// <summary>
		/// Resolved by the single IAsyncResult parameter type; result is passed through as given.
		/// </summary>
		[DispId(21)]
        public object EndInvoke(IAsyncResult result)
        {
            return this._instance.InvokeMethod<object>("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
        }

		[DispId(22)]
        public ClrObject EndInvoke_(IAsyncResult result)
        {
            return this._instance.InvokeMethod<ClrObject>("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
        }

		/// <summary>
		/// The wrapper info and context are passed, but the overload is chosen by the
		/// System.Runtime.Serialization types.
		/// </summary>
		[DispId(23)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
             this._instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext)), info, context);
        }

		/// <summary>
		/// Equality is decided by the wrapped delegate's Equals applied to obj, not by comparing
		/// wrapper instances; GetHashCode is forwarded the same way, so the two stay consistent
		/// with the delegate.
		/// </summary>
		[DispId(24)]
        public override bool Equals(object obj)
        {
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(System.Object)), obj);
        }

		[DispId(25)]
        public bool Equals(ClrObject obj)
        {
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(System.Object)), obj);
        }

		[DispId(26)]
        public DelegateArray GetInvocationList()
        {
            return this._instance.InvokeMethod<DelegateArray>("GetInvocationList");
        }

		[DispId(27)]
        public override int GetHashCode()
        {
            return this._instance.InvokeMethod<int>("GetHashCode");
        }

		/// <summary>
		/// args must not be null, since args.GetType() is called to build the lookup type before
		/// the call is forwarded.
		/// </summary>
		[DispId(28)]
        public object DynamicInvoke(ObjectArray args)
        {
            return this._instance.InvokeMethod<object>("DynamicInvoke", ClrUtils.CreateTypeArray(args.GetType()), args);
        }

		[DispId(29)]
        public ClrObject DynamicInvoke_(ObjectArray args)
        {
            return this._instance.InvokeMethod<ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray(args.GetType()), args);
        }

		[DispId(30)]
        public object Clone()
        {
            return this._instance.InvokeMethod<object>("Clone");
        }

		[DispId(31)]
        public ClrObject Clone_()
        {
            return this._instance.InvokeMethod<ClrObject>("Clone");
        }

		[DispId(32)]
        public override string ToString()
        {
            return this._instance.InvokeMethod<string>("ToString");
        }
		
		/// <summary>
		/// Hides object.GetType and asks _instance for its type; GetWrappedType gives this
		/// wrapper's own type instead.
		/// </summary>
		[DispId(33)]
		public new Type GetType()
		{
			return this._instance.GetType();     
		}
		
		/// <summary>
		/// Wraps _instance directly, while AsICloneable and AsISerializable wrap the unwrapped
		/// object.
		/// </summary>
		[DispId(34)]
		public MulticastDelegate AsMulticastDelegate()
		{
			return ClrUtils.Wrap<MulticastDelegate>(this._instance);
		}
		
		[DispId(35)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(this.Unwrap());
		}
		
		[DispId(36)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this.Unwrap());
		}
		
		/// <summary>
		/// base.GetType() is object.GetType, so this returns the wrapper class's runtime type,
		/// unlike the GetType above.
		/// </summary>
		[DispId(37)]
		public Type GetWrappedType()
		{
		    return (Type)base.GetType();
		}
		
		[DispId(38)]
		public object Unwrap()
		{
		    // Returns whatever _instance yields when unwrapped, which the two interface views
		    // above are built from.
		    return this._instance.Unwrap();
		}
		
		[DispId(39)]
		public IntPtr AsPointer()
		{
		    return this._instance.AsPointer();
		}
		
		[DispId(40)]
		public ClrObject AsClrObject()
		{
		    return this._instance.AsClrObject();
		}


        #endregion
        
    }
}
