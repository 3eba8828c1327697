using System;
using System.Collections;
using System.Collections.Generic;

using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Collections.Generic
{
    /// <summary>
    /// Late-bound COM wrapper over any object whose generic type validates against ISet&lt;&gt;,
    /// with T taken from its first type argument.
    /// </summary>
    public class GenericISet : IClrObject
    {
        private ClrObject _instance;
        private Type _t;

        internal GenericISet(object genericObject, string paramName)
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
            // As in the other wrappers, only the direct base type is tried when the object's own
            // type is not generic.
            if (!wrappedType.IsGenericType)
            {
                if (wrappedType.BaseType != null && wrappedType.BaseType.IsGenericType)
                    wrappedType = wrappedType.BaseType;
                else
                    throw new ApplicationException(paramName + " is not a generic type");
            }

            // This validation is run against ISet<>, an interface, not a concrete class.
            if (!ClrUtils.ValidateGenericType(wrappedType, typeof(ISet<>)))
                throw new ApplicationException(paramName +
                                                            " object is not of generic type 'System.Collections.Generic.ISet<>'");

            _instance = ClrUtils.AsClrObject(genericObject);
            _t = wrappedType.GetGenericArguments()[0];
        }

        /// <summary>
        /// Generic III Unbound 
        /// </summary>    
        public GenericISet(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }
        public GenericISet(GenericICollection collection) : this(ClrUtils.UnwrapObject(collection), "collection") { }
        /// <summary>
        /// The enumerable is wrapped as-is, so construction succeeds only if the underlying object
        /// passes the ISet&lt;&gt; check.
        /// </summary>
        public GenericISet(GenericIEnumerable enumerable) : this(ClrUtils.UnwrapObject(enumerable), "enumerable") { }

        /// <summary>
        /// Allow assignment of object as a GenericListObject. 
        /// </summary>                    
        public static implicit operator GenericISet(ClrObject rObject)
        {
            if (rObject != null)
                return new GenericISet(ClrUtils.UnwrapObject(rObject),"CorObject");

            return null;
        }

        /// <summary>
        /// Implicit conversion for COM assignment to Generic object.
        /// </summary>
        public static implicit operator ClrObject(GenericISet genericObj)
        {
            if (genericObj != null)
                return genericObj._instance;

            return null;
        }       

        #region DLR Methods / Members

        [DispId(0)]
        public Type T { get { return _t; } }       

        [DispId(1)]
        public bool Add(object item)
        {
            return _instance.InvokeMethod<bool>("Add",
                ClrUtils.CreateTypeArray(_t),
                item);
        }

        [DispId(2)]
        public bool Add(ClrObject item)
        {
            // Unlike GenericHashSet, this overload passes the item without unwrapping it, so the
            // ClrObject must be acceptable as a T.
            return _instance.InvokeMethod<bool>("Add",
                ClrUtils.CreateTypeArray(_t),
                item);
        }

        [DispId(3)]
        public void UnionWith(GenericIEnumerable other)
        {
            // other.T has to equal _t for the IEnumerable<T> parameter to resolve.
            _instance.InvokeMethod("UnionWith",
                ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)),
                other);
        }

        [DispId(4)]
        public void IntersectWith(GenericIEnumerable other)
        {
            _instance.InvokeMethod("IntersectWith",
                ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)),
                other);
        }

        [DispId(5)]
        public void ExceptWith(GenericIEnumerable other)
        {
            _instance.InvokeMethod("ExceptWith",
                ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)),
                other);
        }

        [DispId(6)]
        public void SymmetricExceptWith(GenericIEnumerable other)
        {
            _instance.InvokeMethod("SymmetricExceptWith",
                ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)),
                other);
        }

        [DispId(7)]
        public bool IsSubsetOf(GenericIEnumerable other)
        {
            return _instance.InvokeMethod<bool>("IsSubsetOf",
                ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)),
                other);
        }

        [DispId(8)]
        public bool IsSupersetOf(GenericIEnumerable other)
        {
            return _instance.InvokeMethod<bool>("IsSupersetOf",
                ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)),
                other);
        }

        [DispId(9)]
        public bool IsProperSupersetOf(GenericIEnumerable other)
        {
            return _instance.InvokeMethod<bool>("IsProperSupersetOf",
                ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)),
                other);
        }

        [DispId(10)]
        public bool IsProperSubsetOf(GenericIEnumerable other)
        {
            return _instance.InvokeMethod<bool>("IsProperSubsetOf",
                ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)),
                other);
        }

        [DispId(11)]
        public bool Overlaps(GenericIEnumerable other)
        {
            return _instance.InvokeMethod<bool>("Overlaps",
                ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)),
                other);
        }

        [DispId(12)]
        public bool SetEquals(GenericIEnumerable other)
        {
            return _instance.InvokeMethod<bool>("SetEquals",
                ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)),
                other);
        }

        /// <summary>
        /// Returns the instance as a 'ICollection' instance. Useful for
        /// COM clients that can't directly cast to the interface.
        /// </summary>
        /// <returns>A 'ICollection' instance.</returns>
        [DispId(13)]
        public GenericICollection AsGenericICollection()
        {
            return ClrUtils.Wrap<GenericICollection>(Unwrap());
        }

        /// <summary>
        /// Returns the instance as a 'IEnumerable' instance. Useful for
        /// COM clients that can't directly cast to the interface.
        /// </summary>
        /// <returns>A 'IEnumerable' instance.</returns>
        [DispId(14)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
        }

        /// <summary>
        /// Returns the instance as a 'IEnumerable' instance. Useful for
        /// COM clients that can't directly cast to the interface.
        /// </summary>
        /// <returns>A 'IEnumerable' instance.</returns>
        [DispId(15)]
        public new System.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<System.Collections.IEnumerable>(Unwrap());
        }

        [DispId(16)]
        public new Type GetType()
        {
            return _instance.GetType();
        }

        /// <summary>
        /// Returns the internally wrapped type of the transparent proxy.
        /// </summary>
        /// <returns>A 'System.Type' instance for the parent wrapped class.</returns>
        [DispId(17)]
        public new Type GetWrappedType()
        {
            // Returns this wrapper's own type.
            return (System.Type)base.GetType();
        }

        /// <summary>
        /// Returns an unwrapped object from the Transparent Proxy class
        /// Useful for COM when .NET cannot properly unwrap objects in the
        /// COM context.
        /// </summary>
        /// <returns>The unwrapped core object.</returns>
        [DispId(18)]
        public new object Unwrap()
        {
            return _instance.Unwrap();
        }

        /// <summary>
        /// Returns an Pointer to the object as an IUnknown pointer.
        /// </summary>
        /// <returns></returns>
        [DispId(19)]
        public new IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        /// <summary>
        /// Returns the instance as a 'ClrObject` instance. Useful for
        /// COM clients that can't directly cast to the interface.
        /// </summary>
        /// <returns>A 'ClrObject' instance.</returns>
        [DispId(20)]
        public new ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }

        #endregion
    }
}
