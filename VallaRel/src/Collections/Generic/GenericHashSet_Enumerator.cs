using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Collections.Generic
{
    /// <summary>
    /// Late-bound COM wrapper over a boxed HashSet&lt;T&gt;.Enumerator. Its state lives in the box,
    /// so MoveNext and Current must go through this same instance.
    /// </summary>
    public class GenericHashSet_Enumerator : IClrObject
    {
        private ClrObject _instance;
        private Type _t;

        internal GenericHashSet_Enumerator(object genericObject, string paramName)
        {
            if (genericObject == null)
                throw new ArgumentNullException(paramName);

            // For COM InteropMarshall, if generic type is same as the extended class
            // this code will correctly identify it. 
            // For example a GenericList<T> called on a GenericList<T> instance.
            // The ClrUtils.WrapAsType tries to Wrap with base class which cannot be 
            // normally passed into Wrap as GenericList<int> would normally be passed in
            // as a GenericList<T> object type where T is an int.

            // ALSO: Handles just a plain Generic object as well incase a plain 
            //       wrapper is passed.
            // OR: If this wasn't a valid generic either it might be passed as a
            //     concrete type: GenericList<int> REQL but it can also be GenericList
            //     to match the C# implementation of the same code

            Type wrappedType = genericObject.GetType();
            if (!wrappedType.IsGenericType)
            {
                if (wrappedType.BaseType != null && wrappedType.BaseType.IsGenericType)
                    wrappedType = wrappedType.BaseType;
                else
                    throw new ApplicationException(paramName + " is not a generic type");
            }

            // Validated against the nested generic type HashSet<>.Enumerator, whose single type
            // argument is T.
            if (!ClrUtils.ValidateGenericType(wrappedType, typeof(System.Collections.Generic.HashSet<>.Enumerator)))
                throw new ApplicationException(paramName +
                                                            " object is not of generic type 'System.Collections.Generic.HashSet<>.Enumerator'");

            _instance = ClrUtils.AsClrObject(genericObject);
            _t = wrappedType.GetGenericArguments()[0];
        }

        /// <summary>
        /// Generic III Unbound 
        /// </summary>    
        public GenericHashSet_Enumerator(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }
        /// <summary>
        /// Wraps an existing enumerator; it does not create a new one.
        /// </summary>
        public GenericHashSet_Enumerator(GenericIEnumerator enumerator) : this(ClrUtils.UnwrapObject(enumerator), "enumerator") { }

        /// <summary>
        /// Allow assignment of object as a GenericListObject. 
        /// </summary>                    
        public static implicit operator GenericHashSet_Enumerator(ClrObject rObject)
        {
            if (rObject != null)
                return new GenericHashSet_Enumerator(ClrUtils.UnwrapObject(rObject),"CorObject");

            return null;
        }

        /// <summary>
        /// Implicit conversion for COM assignment to Generic object.
        /// </summary>
        public static implicit operator ClrObject(GenericHashSet_Enumerator genericObj)
        {
            if (genericObj != null)
                return genericObj._instance;

            return null;
        }        

        #region DLR Methods / Members
        [DispId(0)]
        public Type T { get { return _t; } }       

        [DispId(1)]
        public object Current { get { return _instance.GetPropertyValue<object>("Current"); } }

        [DispId(2)]
        public ClrObject Current_ { get { return _instance.GetPropertyValue<ClrObject>("Current"); } }

        [DispId(3)]
        public void Dispose()
        {
            _instance.InvokeMethod("Dispose");
        }

        [DispId(4)]
        public bool MoveNext()
        {
            return _instance.InvokeMethod<bool>("MoveNext");
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals",
                ClrUtils.CreateTypeArray(typeof(object)),
                obj);
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            // Here the ClrObject is unwrapped, so its underlying value is compared against the
            // struct.
            return _instance.InvokeMethod<bool>("Equals",
                ClrUtils.CreateTypeArray(typeof(object)),
                ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(8)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(9)]
        public new Type GetType()
        {
            return _instance.GetType();
        }

        /// <summary>
        /// Returns the instance as a 'ValueType' instance. Useful for
        /// COM clients that can't directly cast to the interface.
        /// </summary>
        /// <returns>A 'ValueType' instance.</returns>
        [DispId(10)]
        public ValueType AsValueType()
        {
            // The unwrapped object is passed here, like the sibling As methods, which pass
            // Unwrap().
            return ClrUtils.Wrap<ValueType>(Unwrap());
        }

        /// <summary>
        /// Returns the instance as a 'IEnumerator' instance. Useful for
        /// COM clients that can't directly cast to the interface.
        /// </summary>
        /// <returns>A 'IEnumerator' instance.</returns>
        [DispId(11)]
        public GenericIEnumerator AsGenericIEnumerator()
        {
            return ClrUtils.Wrap<GenericIEnumerator>(Unwrap());
        }

        /// <summary>
        /// Returns the instance as a 'IDisposable' instance. Useful for
        /// COM clients that can't directly cast to the interface.
        /// </summary>
        /// <returns>A 'IDisposable' instance.</returns>
        [DispId(12)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(Unwrap());
        }

        /// <summary>
        /// Returns the instance as a 'IEnumerator' instance. Useful for
        /// COM clients that can't directly cast to the interface.
        /// </summary>
        /// <returns>A 'IEnumerator' instance.</returns>
        [DispId(13)]
        public new IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(Unwrap());
        }

        /// <summary>
        /// Returns the internally wrapped type of the transparent proxy.
        /// </summary>
        /// <returns>A 'System.Type' instance for the parent wrapped class.</returns>
        [DispId(14)]
        public new Type GetWrappedType()
        {
            return (System.Type)base.GetType();
        }

        /// <summary>
        /// Returns an unwrapped object from the Transparent Proxy class
        /// Useful for COM when .NET cannot properly unwrap objects in the
        /// COM context.
        /// </summary>
        /// <returns>The unwrapped core object.</returns>
        [DispId(15)]
        public new object Unwrap()
        {
            return _instance.Unwrap();
        }

        /// <summary>
        /// Returns an Pointer to the object as an IUnknown pointer.
        /// </summary>
        /// <returns></returns>
        [DispId(16)]
        public new IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        /// <summary>
        /// Returns the instance as a 'ClrObject` instance. Useful for
        /// COM clients that can't directly cast to the interface.
        /// </summary>
        /// <returns>A 'ClrObject' instance.</returns>
        [DispId(17)]
        public new ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }

        #endregion
    }
}
