/*
 * Gives late-bound access to any SynchronizedKeyedCollection<K,T> object whose type arguments are
 * only known at run time. The internal constructor checks the object, keeps it as a ClrObject and
 * records K and T, and every public constructor and the conversion from ClrObject go through it.
 * Each member calls the wrapped object's member by name through _instance. It passes a parameter
 * type list built from K, T or int, so the key overload, the item overload or the positional
 * overload is the one reached. The As... methods hand the underlying object to other collection
 * wrappers.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Collections.Generic
{
    /// <summary>
    /// Represents a synchronized, strongly typed collection of objects that can be accessed by index and by key.
    /// </summary>
    public class GenericSynchronizedKeyedCollection: IClrObject
    {
        #region Private member variables
        /// <summary>
        /// Handle to the wrapped collection; every forwarded call goes through it, and the
        /// conversion to ClrObject returns it unchanged.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// Key type K, the first generic argument; it is the parameter type for the keyed indexer,
        /// Contains and Remove.
        /// </summary>
        private System.Type _t1;
        /// <summary>
        /// Item type T, the second generic argument; it is the parameter type for Add, IndexOf and
        /// Insert and the element type of CopyTo's array.
        /// </summary>
        private System.Type _t2;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="GenericSynchronizedKeyedCollection" /> class.
        /// </summary>
        internal GenericSynchronizedKeyedCollection(object genericObject, string paramName)
        {
            // paramName only labels the exceptions, so each caller passes the name of its own
            // argument.
            if (genericObject == null)
                throw new System.ArgumentNullException(paramName);

            // A non-generic subclass such as System.ServiceModel.UriSchemeKeyedCollection is
            // accepted by stepping to its direct base, SynchronizedKeyedCollection<string, Uri>;
            // only that one level is looked at.
            System.Type @type = genericObject.GetType();
            // The else belongs to the inner if: a generic type skips this block, while a
            // non-generic type whose base is null or not generic is rejected.
            if (!@type.IsGenericType)
                if (@type.BaseType != null && @type.BaseType.IsGenericType)
                    @type = @type.BaseType;
                else
                    throw new System.ApplicationException(paramName + " is not a generic type");

            // ClrUtils.ValidateGenericType compares the type, possibly the base found above, with
            // the open SynchronizedKeyedCollection<,> definition; a false result rejects the
            // object.
            if (!ClrUtils.ValidateGenericType(@type, typeof(System.Collections.Generic.SynchronizedKeyedCollection<,>)))
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.SynchronizedKeyedCollection<,>'");

            // The object itself is wrapped, not its base type; @type serves only to read the
            // generic arguments.
            _instance = ClrUtils.AsClrObject(genericObject);
            // For SynchronizedKeyedCollection<string, Uri>, index 0 is string and index 1 is Uri,
            // so _t1 becomes string and _t2 becomes Uri.
            _t1 = (System.Type)@type.GetGenericArguments()[0];
            _t2 = (System.Type)@type.GetGenericArguments()[1];
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="GenericSynchronizedKeyedCollection" /> class.
        /// </summary>
        public GenericSynchronizedKeyedCollection(object genericObject)
            : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericSynchronizedKeyedCollection" /> class.
        /// </summary>
        public GenericSynchronizedKeyedCollection(GenericIList list)
            : this(ClrUtils.UnwrapObject(list), "list")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericSynchronizedKeyedCollection" /> class.
        /// </summary>
        public GenericSynchronizedKeyedCollection(GenericICollection collection)
            : this(ClrUtils.UnwrapObject(collection), "collection")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericSynchronizedKeyedCollection" /> class.
        /// </summary>
        public GenericSynchronizedKeyedCollection(GenericIEnumerable enumerable)
            : this(ClrUtils.UnwrapObject(enumerable), "enumerable")
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="GenericSynchronizedKeyedCollection" /> class.
        /// </summary>
        public GenericSynchronizedKeyedCollection(GenericSynchronizedCollection synchronizedcollection)
            : this(ClrUtils.UnwrapObject(synchronizedcollection), "synchronizedcollection")
        {
        }
        #endregion

        #region Casting operators
        /// <summary>
        /// Performs an implicit conversion from <see cref="ClrObject"/> to <see cref="GenericSynchronizedKeyedCollection"/>.
        /// </summary>
        /// <param name="rObject">Wrapped generic object.</param>
        /// <returns>
        /// The resulting <see cref="GenericSynchronizedKeyedCollection" /> object.
        /// </returns>
        public static implicit operator GenericSynchronizedKeyedCollection(ClrObject rObject)
        {
            // A null ClrObject gives a null wrapper; anything else passes the same checks as the
            // constructors and is named "CorObject" in error messages.
            return rObject != (ClrObject)null ? new GenericSynchronizedKeyedCollection(ClrUtils.UnwrapObject(rObject), "CorObject") : (GenericSynchronizedKeyedCollection)null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="GenericSynchronizedKeyedCollection"/> to <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="genericObj">The COR generic object.</param>
        /// <returns>
        /// The resulting <see cref="ClrObject" /> object.
        /// </returns>
        public static implicit operator ClrObject(GenericSynchronizedKeyedCollection genericObj)
        {
            // Hands back the stored handle itself; a null wrapper converts to null.
            return genericObj != null ? genericObj._instance : (ClrObject)null;
        }
        #endregion

        #region Public methods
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
        public object this[object key]
        {
            get
            {
                // Listing K as the only parameter type selects the keyed Item property, this[K],
                // rather than the inherited positional this[int].
                TypeArray genericArguments = ClrUtils.CreateTypeArray(_t1);
                return _instance.GetPropertyValue<object>("Item", genericArguments, (object)new ObjectArray(new object[1] { key }, genericArguments));
            }
        }

        [DispId(37)]
        public ClrObject this[ClrObject key]
        {
            get
            {
                // The key is unwrapped before the lookup; a non-null result is wrapped again,
                // while a null result stays null.
                var value = this[ClrUtils.UnwrapObject(key)];
                return value != null ? new ClrObject(value) : null;
            }
        }

        [DispId(3)]
        public int Count
        {
            get { return _instance.GetPropertyValue<int>("Count"); }
        }

        [DispId(4)]
        public object SyncRoot
        {
            // SyncRoot is the object the synchronized collection locks on; SyncRoot_ reads the
            // same property but returns it as a ClrObject.
            get { return _instance.GetPropertyValue<object>("SyncRoot"); }
        }

        [DispId(5)]
        public ClrObject SyncRoot_
        {
            get { return _instance.GetPropertyValue<ClrObject>("SyncRoot"); }
        }

        [DispId(6)]
        public object this[int index]
        {
            // The int parameter type is listed so the int-index overload is selected, not the keyed
            // one.
            get { return _instance.GetPropertyValue<object>("Item", ClrUtils.CreateTypeArray(typeof(int)), (object)new object[] { index }); }
            // The setter reuses the getter's int parameter type list and passes the new value
            // ahead of the index array.
            set { _instance.SetPropertyValue("Item", ClrUtils.CreateTypeArray(typeof(int)), value, (ObjectArray)new object[] { index }); }
        }

        [DispId(7)]
        public bool Contains(object key)
        {
            // K as the parameter type picks Contains(K), a test by key, instead of the inherited
            // Contains(T), a test by item.
            return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t1), new object[] { key });
        }

        [DispId(8)]
        public bool Contains(ClrObject key)
        {
            return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t1), new object[] { key });
        }

        [DispId(9)]
        public bool Remove(object key)
        {
            // K as the parameter type picks Remove(K), removal by key, instead of the inherited
            // Remove(T), removal of an equal item.
            return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(_t1), new object[] { key });
        }

        [DispId(10)]
        public bool Remove(ClrObject key)
        {
            return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(_t1), new object[] { key });
        }

        [DispId(11)]
        public void Add(object item)
        {
            // T as the parameter type matches Add(T); in a keyed collection the new item's key is
            // derived from the item itself.
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t2), new object[] { item });
        }

        [DispId(12)]
        public void Add(ClrObject item)
        {
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t2), new object[] { item });
        }

        [DispId(13)]
        public void Clear()
        {
            _instance.InvokeMethod("Clear");
        }

        [DispId(14)]
        public void CopyTo(GenericArray array, int index)
        {
            // The array type is made from T, so with T = Uri the list is Uri[] then int, matching
            // CopyTo(T[] array, int index); index is where copying starts in array.
            _instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(_t2.MakeArrayType(), typeof(int)), new object[] { array, index });
        }

        [DispId(15)]
        public GenericIEnumerator GetEnumerator()
        {
            // The wrapped call's result comes back as a GenericIEnumerator over the items.
            return _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
        }

        [DispId(16)]
        public int IndexOf(object item)
        {
            // Finds the position of an item of type T, returning -1 when it is absent.
            return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t2), new object[] { item });
        }

        [DispId(17)]
        public int IndexOf(ClrObject item)
        {
            return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t2), new object[] { item });
        }

        [DispId(18)]
        public void Insert(int index, object item)
        {
            // The types are listed in call order, int then T, to match Insert(int index, T item).
            _instance.InvokeMethod("Insert", ClrUtils.CreateTypeArray(typeof(int), _t2), new object[] { index, item });
        }

        [DispId(19)]
        public void Insert(int index, ClrObject item)
        {
            _instance.InvokeMethod("Insert", ClrUtils.CreateTypeArray(typeof(int), _t2), new object[] { index, item });
        }

        [DispId(20)]
        public void RemoveAt(int index)
        {
            // Removes by position; removal by key goes through Remove instead.
            _instance.InvokeMethod("RemoveAt", ClrUtils.CreateTypeArray(typeof(int)), new object[] { index });
        }

        [DispId(21)]
        public override string ToString()
        {
            // ToString, Equals and GetHashCode are all answered by the wrapped collection rather
            // than by this wrapper.
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(22)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        [DispId(23)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        [DispId(24)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }
        #endregion

        #region IGenericObject Common Methods

        [DispId(25)]
        public new Type GetType()
        {
            // Returns the type reported by _instance; GetWrappedType gives this wrapper's own type
            // instead.
            return _instance.GetType();
        }

        [DispId(26)]
        public GenericSynchronizedCollection AsGenericSynchronizedCollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericSynchronizedCollection>(_instance);
        }

        [DispId(27)]
        public GenericIList AsGenericIList()
        {
            // Each of these views wraps the object returned by Unwrap, the collection this wrapper
            // was made from.
            return ClrUtils.Wrap<GenericIList>(this.Unwrap());
        }

        [DispId(28)]
        public VallaRel.Collections.Generic.GenericICollection AsGenericICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(this.Unwrap());
        }

        [DispId(29)]
        public VallaRel.Collections.Generic.GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this.Unwrap());
        }

        [DispId(30)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this.Unwrap());
        }

        [DispId(31)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(this.Unwrap());
        }

        [DispId(32)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(this.Unwrap());
        }

        [DispId(33)]
        public Type GetWrappedType()
        {
            // base.GetType() skips the new GetType above and returns the run-time type of this
            // wrapper object.
            return base.GetType();
        }

        [DispId(34)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(35)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(36)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }

        #endregion
    }
}
