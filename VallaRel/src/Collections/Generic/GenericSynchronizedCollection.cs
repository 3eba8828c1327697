using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace VallaRel.Collections.Generic
{
    /// <summary>
    /// Provides a thread-safe generic collection.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComDefaultInterface(typeof(IClrObject)), ComVisible(true)]

    public class GenericSynchronizedCollection : IClrObject
    {
        #region | Constants |
        #endregion

        #region | Fields |
        /// <summary>
        /// Handle to the wrapped SynchronizedCollection&lt;T&gt;; every member below forwards
        /// through it by reflection, so it must be set before any member is called.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// The element type T, which is used to select overloads by parameter type when methods are
        /// invoked by reflection.
        /// </summary>
        private Type _t;
        #endregion

        #region | Constructors |
        /// <summary>
        /// Create a new instance of Generic SynchronizedCollection.
        /// </summary>
        /// <param name="genericObject">Generic SynchronizedCollection object.</param>
        /// <param name="paramName">The paramater name.</param>
        internal GenericSynchronizedCollection(object genericObject, string paramName)
        {
            // The null check runs on the already unwrapped object, so a wrapper that unwraps to
            // null is also rejected, and the exception names the caller's parameter.
            if (genericObject == null)
                throw new ArgumentNullException(paramName);

            // A type that derives from a closed SynchronizedCollection<T> is not generic itself,
            // so its base type is tried instead of rejecting it at once.
            Type rType = genericObject.GetType();
            if (!rType.IsGenericType)
            {
                // Only one level of inheritance is examined, so a class two steps removed from
                // SynchronizedCollection<T> fails here.
                if (rType.BaseType != null && rType.BaseType.IsGenericType)
                {
                    // From this point rType refers to the generic base, and T is read from the
                    // base's arguments rather than from the derived type.
                    rType = rType.BaseType;
                }
                else
                {
                    // This is reached for any non-generic type whose direct base is also
                    // non-generic or absent, such as a string or a plain object.
                    throw new ApplicationException(paramName + " is not a generic type");
                }
            }

            // A generic type that is not SynchronizedCollection<> is turned away even when it
            // holds elements of a matching type, such as a List<T>.
            if (!ClrUtils.ValidateGenericType(rType, typeof(SynchronizedCollection<>))) throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.SynchronizedCollection<>'");

            // The original object is stored, not its generic base, so later reflection calls run
            // against the object's real runtime type.
            _instance = ClrUtils.AsClrObject(genericObject);

            // SynchronizedCollection<> has exactly one type argument, so index 0 is always T. For
            // example, SynchronizedCollection<int> gives typeof(int).
            _t = (Type)rType.GetGenericArguments()[0];
        }

        /// <summary>
        /// Create a new instance of Generic SynchronizedCollection.
        /// </summary>
        /// <param name="genericObject">Generic SynchronizedCollection object.</param>
        public GenericSynchronizedCollection(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }

        /// <summary>
        /// Create a new instance of Generic SynchronizedCollection.
        /// </summary>
        /// <param name="list">List of elements.</param>
        public GenericSynchronizedCollection(GenericIList list) : this(ClrUtils.UnwrapObject(list), "list") { }

        /// <summary>
        /// Create a new instance of Generic SynchronizedCollection.
        /// </summary>
        /// <param name="collection">Collection of elements.</param>
        public GenericSynchronizedCollection(GenericICollection collection) : this(ClrUtils.UnwrapObject(collection), "collection") { }

        /// <summary>
        /// Create a new instance of Generic SynchronizedCollection.
        /// </summary>
        /// <param name="enumerable">Enumerable of elements.</param>
        public GenericSynchronizedCollection(GenericIEnumerable enumerable) : this(ClrUtils.UnwrapObject(enumerable), "enumerable") { }

        /// <summary>
        ///  Create a new instance of Generic SynchronizedCollection.
        /// </summary>
        /// <param name="t">The type of list.</param>
        public GenericSynchronizedCollection(Type t)
        {
            // No constructor arguments are passed here, so the parameterless
            // SynchronizedCollection<T> constructor is used.
            CreateGenericSynchronizedCollection(t);
        }
        /// <summary>
        /// Create a new instance of Generic SynchronizedCollection with the given sync root.
        /// </summary>
        /// <param name="t">The type.</param>
        /// <param name="syncRoot">The syncRoot used for ComManaged clients.</param>
        public GenericSynchronizedCollection(Type t, object syncRoot)
        {
            // The sync root is unwrapped first so the collection locks on the raw .NET object and
            // not on a COM-facing wrapper.
            CreateGenericSynchronizedCollection(t, ClrUtils.UnwrapObject(syncRoot));
        }
        /// <summary>
        /// Create a new instance of Generic SynchronizedCollection with the given sync root.
        /// </summary>
        /// <param name="t">The type.</param>
        /// <param name="syncRoot">The syncRoot used for ComManaged clients.</param>
        public GenericSynchronizedCollection(Type t, ClrObject syncRoot)
        {
            CreateGenericSynchronizedCollection(t, ClrUtils.UnwrapObject(syncRoot));
        }
        /// <summary>
        /// Create a new instance of Generic SynchronizedCollection with the given elements.
        /// </summary>
        /// <param name="syncRoot">The syncRoot.</param>
        /// <param name="list">Elements of the collection.</param>
        public GenericSynchronizedCollection(object syncRoot, GenericIEnumerable list)
        {
            // The element type comes from the source enumerable, so no separate Type argument is
            // needed. A null list fails here with a NullReferenceException before anything is
            // created.
            CreateGenericSynchronizedCollection(list.T, ClrUtils.UnwrapObject(syncRoot), ClrUtils.UnwrapObject(list));
        }
        
        /// <summary>
        /// Create a new instance of Generic SynchronizedCollection with the given elements.
        /// </summary>
        /// <param name="syncRoot">The syncRoot.</param>
        /// <param name="list">Elements of the collection.</param>
        public GenericSynchronizedCollection(ClrObject syncRoot, GenericIEnumerable list)
        {
            CreateGenericSynchronizedCollection(list.T, ClrUtils.UnwrapObject(syncRoot), ClrUtils.UnwrapObject(list));
        }

        /// <summary>
        /// Create a new instance of Generic SynchronizedCollection with the given elements.
        /// </summary>
        /// <param name="t">The type.</param>
        /// <param name="syncRoot">The syncRoot.</param>
        /// <param name="list">Elements of the collection.</param>
        public GenericSynchronizedCollection(Type t, object syncRoot, GenericArray list)
        {
            // The array is unwrapped to its underlying .NET array, which is bound to the
            // constructor taking params T[]; t must match the array's element type or the
            // constructor lookup fails.
            CreateGenericSynchronizedCollection(t, ClrUtils.UnwrapObject(syncRoot), ClrUtils.UnwrapObject(list));
        }

        /// <summary>
        /// Create a new instance of Generic SynchronizedCollection with the given elements.
        /// </summary>
        /// <param name="t">The type.</param>
        /// <param name="syncRoot">The syncRoot.</param>
        /// <param name="list">Elements of the collection.</param>
        public GenericSynchronizedCollection(Type t, ClrObject syncRoot, GenericArray list)
        {
            CreateGenericSynchronizedCollection(t, ClrUtils.UnwrapObject(syncRoot), ClrUtils.UnwrapObject(list));
        }
        #endregion

        #region | Operators |
        /// <summary>
        /// Converts a ClrObject type back to a GenericSynchronizedCollection type.
        /// </summary>
        /// <param name="rObject"></param>
        /// <returns></returns>
        public static implicit operator GenericSynchronizedCollection(ClrObject rObject)
        {
            // A null ClrObject maps to a null wrapper instead of throwing through the internal
            // constructor.
            if (rObject == null) return null;
            // The string "CorObject" only appears as the parameter name in any validation
            // exception.
            return new GenericSynchronizedCollection(ClrUtils.UnwrapObject(rObject), "CorObject");
        }

        /// <summary>
        /// Converts a GenericSynchronizedCollection type to a ClrObject type.
        /// </summary>
        /// <param name="genericObj"></param>
        /// <returns></returns>
        public static implicit operator ClrObject(GenericSynchronizedCollection genericObj)
        {
            // Hands back the same inner handle without copying it, so both sides keep referring to
            // one underlying collection.
            return genericObj?._instance;
        }
        #endregion

        #region | Properties |
        /// <summary>
        /// The referenced type.
        /// </summary>
        [DispId(0)]
        public Type T
        {
            get { return _t; }
        }

        /// <summary>
        /// Gets the number of elements contained in the SynchronizedCollection<T>.
        ///Returns: The number of elements contained in the SynchronizedCollection<T>.
        /// </summary>
        [DispId(1)]
        public int Count
        {
            // Every property read is a reflection lookup by name on the wrapped object, so
            // renaming a member in the wrapped type breaks it only at run time.
            get { return _instance.GetPropertyValue<int>("Count"); }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the System.Collections.IColl
        ///ection.Returns: An object that can be used to synchronize access to the System.
        ///Collections.ICollection.
        /// </summary>
        [DispId(2)]
        public object SyncRoot
        {
            get { return _instance.GetPropertyValue<object>("SyncRoot"); }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the System.Collections.IColl
        ///ection.Returns: An object that can be used to synchronize access to the System.
        ///Collections.ICollection.
        /// </summary>
        [DispId(3)]
        public ClrObject SyncRoot_
        {
            // Same value as SyncRoot, returned as a ClrObject so COM clients can keep working with
            // it as a wrapped object.
            get { return _instance.GetPropertyValue<ClrObject>("SyncRoot"); }
        }

        /// <summary>
        /// The indexer is resolved by its reflection name "Item" with a single Int32 parameter; an
        /// index outside 0..Count-1 throws inside the wrapped collection.
        /// </summary>
        [DispId(4)]
        public object this[int index]
        {
            get { return (object)_instance.GetPropertyValue<object>("Item", ClrUtils.CreateTypeArray(typeof(Int32)), new object[] { (Int32)index }); }
            set { _instance.SetPropertyValue("Item", ClrUtils.CreateTypeArray(typeof(Int32)), value, new object[] { (Int32)index }); }
        }
        #endregion

        #region | Methods |
        /// <summary>
        /// Create a generic  SynchronizedCollection.
        /// </summary>
        /// <param name="t">Specified type SynchronizedCollection</param>
        /// <param name="args">Constructor args</param>
        private void CreateGenericSynchronizedCollection(Type t, params object[] args)
        {
            // Closes the open generic over t. For example, t = typeof(string) gives
            // SynchronizedCollection<string>.
            Type gType = typeof(SynchronizedCollection<>).MakeGenericType(t);

            // Activator picks the constructor by the runtime types of args. An empty params array
            // selects the parameterless constructor explicitly.
            if (args.Length > 0)
            {
                _instance = new ClrObject(System.Activator.CreateInstance(gType, args));
            }
            else
            {
                _instance = new ClrObject(System.Activator.CreateInstance(gType));
            }

            // _t is set only after construction succeeds, so a failed Activator call leaves this
            // instance's fields unset.
            _t = t;
        }

        /// <summary>
        /// Adds an object to the end of the System.Collections.Generic.IList<T>.
        /// </summary>
        ///
        [DispId(5)]
        public void Add(object item)
        {
            // The overload is resolved against T, so item must be convertible to T or the call
            // fails inside the reflection layer.
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t), new object[] { (object)item });
        }


        /// <summary>
        /// Adds an object to the end of the System.Collections.Generic.IList<T>.
        /// </summary>
        ///
        [DispId(6)]
        public void Add(ClrObject item)
        {
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t), new object[] { (object)item });
        }


        /// <summary>
        /// Removes all elements from the System.Collections.Generic.IList<T>.
        /// </summary>
        ///
        [DispId(7)]
        public void Clear()
        {
            _instance.InvokeMethod("Clear");
        }


        /// <summary>
        /// Copies the elements of the System.Collections.Generic.ICollection<T> to an Array,
        /// starting at a particular Array index.
        /// </summary>
        /// <param name="array">
        /// The one-dimensional Array that is the destination of the elements copied from the
        /// System.Collections.Generic.ICollection<T>. The Array must have zero-based indexi
        ///ng.
        /// </param>
        /// <param name="index">
        /// The zero-based index in array at which copying begins.
        /// </param>
        ///
        [DispId(8)]
        public void CopyTo(GenericArray array, int index)
        {
            // The parameter types are T[] and Int32, so the target must be an array of exactly T,
            // not of some base type.
            _instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(Int32)), new object[] { (GenericArray)array, (Int32)index });
        }


        /// <summary>
        /// Determines whether the System.Collections.Generic.IList<T> contains a specific value.
        ///
        /// </summary>
        /// <param name="item">The object to locate in the System.Collections.Generic.IList<T>.</param>
        /// <returns>
        /// true if the System.Object is found in the System.Collections.Generic.IList<T>;
        /// otherwise, false.
        /// </returns>
        [DispId(9)]
        public Boolean Contains(object item)
        {
            return _instance.InvokeMethod<Boolean>("Contains", ClrUtils.CreateTypeArray(_t), new object[] { (object)item });
        }


        /// <summary>
        /// Determines whether the System.Collections.Generic.IList<T> contains a specific value.
        ///
        /// </summary>
        /// <param name="item">The object to locate in the System.Collections.Generic.IList<T>.</param>
        /// <returns>
        /// true if the System.Object is found in the System.Collections.Generic.IList<T>;
        /// otherwise, false.
        /// </returns>
        [DispId(10)]
        public Boolean Contains(ClrObject item)
        {
            return _instance.InvokeMethod<Boolean>("Contains", ClrUtils.CreateTypeArray(_t), new object[] { (object)item });
        }


        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>
        /// An System.Collections.IEnumerator<out T> object that can be used to iterate through
        /// the collection.
        /// </returns>
        [DispId(11)]
        public GenericIEnumerator GetEnumerator()
        {
            return _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
        }


        /// <summary>
        /// Determines the index of a specific item in the System.Collections.Generic.IList<T>.
        ///
        /// </summary>
        /// <param name="item">The object to locate in the System.Collections.Generic.IList<T>.</param>
        /// <returns>
        /// The index of item if found in the list; otherwise, -1.
        /// </returns>
        [DispId(12)]
        public Int32 IndexOf(object item)
        {
            return _instance.InvokeMethod<Int32>("IndexOf", ClrUtils.CreateTypeArray(_t), new object[] { (object)item });
        }


        /// <summary>
        /// Determines the index of a specific item in the System.Collections.Generic.IList<T>.
        ///
        /// </summary>
        /// <param name="item">The object to locate in the System.Collections.Generic.IList<T>.</param>
        /// <returns>
        /// The index of item if found in the list; otherwise, -1.
        /// </returns>
        [DispId(13)]
        public Int32 IndexOf(ClrObject item)
        {
            return _instance.InvokeMethod<Int32>("IndexOf", ClrUtils.CreateTypeArray(_t), new object[] { (object)item });
        }


        /// <summary>
        /// Inserts an item to the System.Collections.Generic.IList<T> at the specified index.
        ///
        /// </summary>
        /// <param name="index">
        /// The zero-based index at which item should be inserted.
        /// </param>
        /// <param name="item">The object to insert into the System.Collections.Generic.IList<T>.</param>
        ///
        [DispId(14)]
        public void Insert(Int32 index, object item)
        {
            // The parameter order Int32 then T has to match the signature of Insert(int, T) for
            // the reflection lookup to succeed.
            _instance.InvokeMethod("Insert", ClrUtils.CreateTypeArray(typeof(Int32), _t), new object[] { (Int32)index, (object)item });
        }


        /// <summary>
        /// Inserts an item to the System.Collections.Generic.IList<T> at the specified index.
        ///
        /// </summary>
        /// <param name="index">
        /// The zero-based index at which item should be inserted.
        /// </param>
        /// <param name="item">The object to insert into the System.Collections.Generic.IList<T>.</param>
        ///
        [DispId(15)]
        public void Insert(Int32 index, ClrObject item)
        {
            _instance.InvokeMethod("Insert", ClrUtils.CreateTypeArray(typeof(Int32), _t), new object[] { (Int32)index, (object)item });
        }


        /// <summary>
        /// Removes the first occurrence of a specific object from the System.Collections.Generic.IList<T>.
        /// </summary>
        /// <param name="item">
        /// The object to remove from the System.Collections.Generic.IList<T>.
        /// </param>
        /// <returns>
        /// true if item was successfully removed from the System.Collections.Generic.IList<T>;
        /// otherwise, false. This method also returns false if item is not found in the
        /// original System.Collections.Generic.IList<T>.
        /// </returns>
        [DispId(16)]
        public Boolean Remove(object item)
        {
            return _instance.InvokeMethod<Boolean>("Remove", ClrUtils.CreateTypeArray(_t), new object[] { (object)item });
        }


        /// <summary>
        /// Removes the first occurrence of a specific object from the System.Collections.Generic.IList<T>.
        /// </summary>
        /// <param name="item">
        /// The object to remove from the System.Collections.Generic.IList<T>.
        /// </param>
        /// <returns>
        /// true if item was successfully removed from the System.Collections.Generic.IList<T>;
        /// otherwise, false. This method also returns false if item is not found in the
        /// original System.Collections.Generic.IList<T>.
        /// </returns>
        [DispId(17)]
        public Boolean Remove(ClrObject item)
        {
            return _instance.InvokeMethod<Boolean>("Remove", ClrUtils.CreateTypeArray(_t), new object[] { (object)item });
        }


        /// <summary>
        /// Removes the System.Collections.Generic.IList<T> item at the specified index.
        ///
        /// </summary>
        /// <param name="index">
        /// The zero-based index of the element which should be removed.
        /// </param>
        ///
        [DispId(18)]
        public void RemoveAt(Int32 index)
        {
            _instance.InvokeMethod("RemoveAt", ClrUtils.CreateTypeArray(typeof(Int32)), new object[] { (Int32)index });
        }


        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        [DispId(19)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }


        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">
        /// The object to compare with the current object.
        /// </param>
        /// <returns>
        /// true if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        [DispId(20)]
        public override bool Equals(object obj)
        {
            // Equality and hashing are delegated to the wrapped collection, so two wrappers over
            // the same instance compare equal by that object's own rules.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { (object)obj });
        }


        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">
        /// The object to compare with the current object.
        /// </param>
        /// <returns>
        /// true if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        [DispId(21)]
        public Boolean Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<Boolean>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { (object)obj });
        }


        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        /// A hash code for the current object.
        /// </returns>
        [DispId(22)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }


        /// <summary>
        /// Gets the System.Type of the current instance.
        /// </summary>
        /// <returns>
        /// The exact runtime type of the current instance.
        /// </returns>
        [DispId(23)]
        public Type GetType()
        {
            // This hides object.GetType and reports the wrapped object's type; GetWrappedType
            // returns the wrapper's own type.
            return _instance.GetType();
        }


        /// <summary>
        /// Returns this instance as GenericIList type.
        /// </summary>
        /// <returns></returns>
        [DispId(24)]
        public GenericIList AsGenericIList()
        {
            // Each As* method rewraps the raw collection under another interface view, so every
            // view shares the same underlying data and lock.
            return ClrUtils.Wrap<GenericIList>(Unwrap());
        }


        /// <summary>
        /// Returns this instance as GenericICollection type.
        /// </summary>
        /// <returns></returns>
        [DispId(25)]
        public GenericICollection AsGenericICollection()
        {
            return ClrUtils.Wrap<GenericICollection>(Unwrap());
        }


        /// <summary>
        /// Returns this instance as GenericIEnumerable type.
        /// </summary>
        /// <returns></returns>
        [DispId(26)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
        }


        /// <summary>
        /// Returns this instance as IEnumerable type.
        /// </summary>
        /// <returns></returns>
        [DispId(27)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(Unwrap());
        }


        /// <summary>
        /// Returns this instance as IList type.
        /// </summary>
        /// <returns></returns>
        [DispId(28)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(Unwrap());
        }


        /// <summary>
        /// Returns this instance as ICollection type.
        /// </summary>
        /// <returns></returns>
        [DispId(29)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(Unwrap());
        }


        /// <summary>
        /// Gets the type of the wrapper object.
        /// </summary>
        /// <returns>Type of the wrapper object.</returns>
        [DispId(30)]
        public Type GetWrappedType()
        {
            // base.GetType() is needed here because the local GetType member is redirected to the
            // wrapped object.
            return (Type)base.GetType();
        }


        /// <summary>
        /// Unwraps the referenced object.
        /// </summary>
        /// <returns>The value of the referenced object.</returns>
        [DispId(31)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }


        /// <summary>
        /// Gets a pointer to a ClrObject.
        /// </summary>
        /// <returns>IntPtr to this instance.</returns>
        [DispId(32)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        /// <summary>
        /// Converts this instance to a ClrObject.
        /// </summary>
        /// <returns>A ClrObject for this instance .</returns>
        [DispId(33)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
        #endregion
    }
}
