/*
 * Wraps a ThreadLocal whose type argument is chosen at run time, for callers that cannot name the
 * generic argument at compile time. A constructor builds or accepts the ThreadLocal once and keeps
 * it as a ClrObject in _instance, with its type argument in _t. After that, every property and
 * method reaches the real object through reflective calls by member name. Each thread therefore
 * sees its own Value, and the Values list is available only when the instance was created with
 * trackAllValues set.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.IO;

using System.Threading;

namespace VallaRel.Threading
{
    [ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GenericThreadLocal : VallaRel.IClrObject
    {
    #region Fields
        /// <summary>
        /// The wrapped ThreadLocal. All members read and write it by name, so every constructor
        /// must set it.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// The ThreadLocal's type argument, also reported by T.
        /// </summary>
        private Type _t;
    #endregion // Fields

    #region Constructors And Destructors
        public GenericThreadLocal(object genericObject) 
        {
            if(genericObject == null)
            {
                throw new ArgumentNullException("genericObject");
            }

            // The argument may arrive wrapped, so it is unwrapped before its type is checked.
            var args = ClrUtils.UnwrapObject(genericObject);
            var argsTypes = args.GetType();

            if(!argsTypes.IsGenericType)
            {
                throw new ApplicationException("Object is not a generic type");
            }

            // Rejects other generic types, such as a List of int, which would pass the
            // IsGenericType check above.
            if(!ClrUtils.ValidateGenericType(argsTypes, typeof(ThreadLocal<>)))
            {
                throw new ApplicationException("Object is not of generic type 'System.Threading.ThreadLocal<>'");
            }

            _instance = ClrUtils.AsClrObject(args);
            // ThreadLocal has one type argument, so index 0 is T. For a ThreadLocal of string this
            // stores typeof(string).
            _t = argsTypes.GetGenericArguments()[0];
        }

        public GenericThreadLocal(Type t) 
        {
            CreateGenericThreadLocal(t);
        }

        public GenericThreadLocal(Type t, bool trackAllValues) 
        {
            CreateGenericThreadLocal(t, trackAllValues);
        }

        public GenericThreadLocal(GenericFunc valueFactory) 
        {
            // The unwrapped factory must be a Func of T. Otherwise Activator finds no matching
            // ThreadLocal constructor and throws MissingMethodException.
            CreateGenericThreadLocal(valueFactory.T, ClrUtils.UnwrapObject(valueFactory));
        }

        public GenericThreadLocal(GenericFunc valueFactory, bool trackAllValues) 
        {
            CreateGenericThreadLocal(valueFactory.T, ClrUtils.UnwrapObject(valueFactory), trackAllValues);
        }

    #endregion // Constructors And Destructors

    #region Operators
        public static implicit operator GenericThreadLocal(ClrObject rObject)
        {
            // Goes through the object constructor, so a handle to anything other than a
            // ThreadLocal throws instead of converting.
            return rObject != (ClrObject)null ? new GenericThreadLocal(ClrUtils.UnwrapObject(rObject)) : default(GenericThreadLocal); 
        }

        public static implicit operator ClrObject(GenericThreadLocal genericObj)
        {
            return genericObj != null ? genericObj._instance : default(ClrObject); 
        }
    #endregion // Operators

    #region Properties
        [DispId(0)]
        public Type T{
            get { return _t; }

        }

        [DispId(1)]
        public object Value{
            get {  
            // Reading Value on a thread that has none yet runs that thread's value factory. If no
            // factory was given, it returns default(T) for that thread only.
            return _instance.GetPropertyValue<object>("Value");}
            set {
            _instance.SetPropertyValue("Value", value);}

        }

        [DispId(2)]
        public ClrObject Value_{
            get {  
            return _instance.GetPropertyValue<ClrObject>("Value");}
            set {
            _instance.SetPropertyValue("Value", value);}

        }

        [DispId(3)]
        public GenericIList Values{
            get {  
            // ThreadLocal throws InvalidOperationException here unless it was created with
            // trackAllValues true.
            return _instance.GetPropertyValue<GenericIList>("Values");}

        }

        [DispId(4)]
        public bool IsValueCreated{
            get {  
            return _instance.GetPropertyValue<bool>("IsValueCreated");}

        }

    #endregion // Properties

    #region Private Methods
        private void CreateGenericThreadLocal(Type t, params object[] args)
        {
            // Closes the open ThreadLocal type over t, so a t of int gives ThreadLocal of int.
            var gType = typeof(ThreadLocal<>).MakeGenericType(t);

            // With no extra arguments the parameterless constructor is used. Otherwise Activator
            // picks the constructor matching the argument types, such as a bool for
            // trackAllValues, or a Func of T followed by a bool.
            _instance = args.Length > 0?
                    new ClrObject(System.Activator.CreateInstance(gType, args)):
                    new ClrObject(System.Activator.CreateInstance(gType));

            _t = t;
        }

    #endregion // Private Methods

    #region Methods
        [DispId(5)]
        public void Dispose()
        {
            _instance.InvokeMethod("Dispose");
        }
        [DispId(6)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }
        [DispId(7)]
        public override bool Equals(object obj)
        {
            // The type array selects the Equals overload that takes an object.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }
        [DispId(9)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }
        [DispId(10)]
        public new Type GetType()
        {
            return _instance.GetType();
        }
        [DispId(11)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(this.Unwrap());
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own type, while GetType delegates to _instance.
            return base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject(); 
        }
    #endregion // Methods
   }

}
