/*
 * Wraps a .NET object whose runtime type, or its direct base type, is a constructed
 * KeyedCollection<,>, and exposes that collection's members to dispatch-based callers by name. The
 * constructor checks the object, keeps it as a ClrObject and records its two generic arguments.
 * Each collection member then calls through that ClrObject with GetPropertyValue or InvokeMethod.
 * Where overloads must be told apart, it passes a parameter type array built from those arguments.
 * Results come back as plain objects or wrapper types, and the As* methods rewrap the same
 * instance under other collection interfaces.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Reflection;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;

namespace VallaRel.Collections.ObjectModel
{
    public class GenericKeyedCollection : IClrObject
    {
        #region Fields

        /// <summary>
        /// The wrapped collection. Every member below reads or calls through it, and the implicit
        /// conversion to ClrObject hands out this same reference.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// First generic argument, the key type of KeyedCollection&lt;TKey, TItem&gt;. It selects
        /// the key-taking overloads of Item, Contains and Remove.
        /// </summary>
        private Type _t1;
        /// <summary>
        /// Second generic argument, the item type. It selects Add, IndexOf and Insert, and the T2[]
        /// form of CopyTo.
        /// </summary>
        private Type _t2;

        #endregion

        #region Constructors        

        /// <summary>
        /// Shared by all public constructors and by the ClrObject conversion. paramName only labels
        /// the exceptions, so they name the caller's own argument.
        /// </summary>
        internal GenericKeyedCollection(object genericObject, string paramName)
        {

            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }

            Type genericObjType = genericObject.GetType();

            // Only one level of inheritance is examined. For class Orders :
            // KeyedCollection<string, Order>, GetType() gives the non-generic Orders, and its
            // generic BaseType is used instead, giving T1 = string and T2 = Order. A class derived
            // from Orders has a non-generic base and is rejected here with ApplicationException.
            if (!genericObjType.IsGenericType)
            {
                if (genericObjType.BaseType != null && genericObjType.BaseType.IsGenericType == true)
                {
                    genericObjType = genericObjType.BaseType;
                }
                else
                {
                    throw new ApplicationException(paramName + " is not a generic type");
                }
            }

            // The type chosen above must also pass ClrUtils.ValidateGenericType against the open
            // KeyedCollection<,> definition; otherwise construction stops with
            // ApplicationException.
            if (!ClrUtils.ValidateGenericType(genericObjType, typeof(KeyedCollection<,>)))
            {
                throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.ObjectModel.KeyedCollection<,>'");
            }

            _instance = genericObject.AsClrObject();

            // The arguments are read from the type chosen above, not from the object's own type,
            // so a derived class still reports its base collection's key and item types.
            _t1 = genericObjType.GetGenericArguments()[0];
            _t2 = genericObjType.GetGenericArguments()[1];
        }        
        /// <summary>
        /// Each typed constructor unwraps its argument with ClrUtils.UnwrapObject and passes its
        /// own parameter name. This lets a wrapper around another interface of the same collection
        /// be viewed again as a keyed collection.
        /// </summary>
        public GenericKeyedCollection(object genericObject)
            : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {

        }
        public GenericKeyedCollection(GenericIList list)
            : this(ClrUtils.UnwrapObject(list), "list")
        {

        }
        public GenericKeyedCollection(GenericICollection collection)
            : this(ClrUtils.UnwrapObject(collection), "collection")
        {

        }
        public GenericKeyedCollection(GenericIEnumerable enumerable)
            : this(ClrUtils.UnwrapObject(enumerable), "enumerable")
        {

        }
        public GenericKeyedCollection(GenericIReadOnlyList readonlylist)
            : this(ClrUtils.UnwrapObject(readonlylist), "readonlylist")
        {

        }
        public GenericKeyedCollection(GenericIReadOnlyCollection readonlycollection)
            : this(ClrUtils.UnwrapObject(readonlycollection), "readonlycollection")
        {

        }
        public GenericKeyedCollection(GenericCollection collection)
            : this(ClrUtils.UnwrapObject(collection), "collection")
        {

        }

        #endregion

        #region Methods

        /// <summary>
        /// A null ClrObject converts to null rather than throwing. Any other value goes through the
        /// full type validation and may throw ApplicationException.
        /// </summary>
        public static implicit operator GenericKeyedCollection(ClrObject rObject)
        {
            if (null != rObject)
            {
                return new GenericKeyedCollection(ClrUtils.UnwrapObject(rObject), "CorObject");
            }

            return null;
        }
        /// <summary>
        /// Returns the held ClrObject itself, not a new one; null maps to null.
        /// </summary>
        public static implicit operator ClrObject(GenericKeyedCollection genericObj)
        {
            if (null != genericObj)
            {
                return genericObj._instance;
            }

            return null;
        }

        #endregion

        #region IGenericKeyedCollection

        /// <summary>
        /// DispId gives each member a fixed dispatch identifier for COM callers. The values run
        /// from 0 to 38 across this class and must stay unique when members are added.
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

        #endregion

        #region IGenericCollection

        /// <summary>
        /// An object of generic({T}) type 'System.Collections.Generic.IEqualityComparer'
        /// </summary>
        [DispId(2)]
        public GenericIEqualityComparer Comparer
        {
            get
            {
               // Read by name from the wrapped collection and returned as the wrapper type given
               // to GetPropertyValue.
               return _instance.GetPropertyValue<GenericIEqualityComparer>("Comparer");
            }
        }

        #endregion

        #region IGenericIList

        [DispId(3)]
        public object this[object key] 
        {
            get
            {
                // Selects the Item indexer whose single parameter has type T1, so the lookup is by
                // key; the key is passed as the only index argument.
                var methodParams = ClrUtils.CreateTypeArray(_t1);
                return _instance.GetPropertyValue<object>("Item", methodParams, new ObjectArray(new object[] { key }, methodParams));
            }
        }
        [DispId(38)]
        public ClrObject this[ClrObject key]
        {
            get
            {
                // Unwraps the key and reuses the object-keyed indexer above. A non-null result is
                // wrapped in a new ClrObject, and a null result stays null.
                var value = this[ClrUtils.UnwrapObject(key)];

                if(null != value)
                {
                    return new ClrObject(value);
                }

                return null;
            }
        }

        #endregion

        #region IGenericCollection

        [DispId(4)]
        public int Count 
        {
            get
            {
                return _instance.GetPropertyValue<int>("Count");
            }
        }

        #endregion

        #region IGenericList

        [DispId(5)]
        public object this[int index]
        {
            get
            {
                // Selects the Item indexer taking int, which is the positional one. An index
                // outside 0 to Count-1 is rejected by the wrapped collection.
                return _instance.GetPropertyValue<object>("Item", ClrUtils.CreateTypeArray(typeof(int)), new object[] { index });
            }
            set
            {
                // The new value is passed apart from the index array, which holds only the int
                // position.
                _instance.SetPropertyValue("Item", ClrUtils.CreateTypeArray(typeof(int)), value, new object[] { index });
            }
        }

        #endregion

        #region IGenericIList

        [DispId(6)]
        public bool Contains(object key)
        {
            // Contains and Remove look up by key, so their overloads are chosen with T1. Add,
            // IndexOf and Insert below take items and use T2.
            return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t1), new object[] { key });
        }
        [DispId(7)]
        public bool Contains(ClrObject key)
        {
            return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t1), new object[] { key });
        }
        [DispId(8)]
        public bool Remove(object key)
        {
            return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(_t1), new object[] { key });
        }
        [DispId(9)]
        public bool Remove(ClrObject key)
        {
            return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(_t1), new object[] { key });
        }

        #endregion

        #region IGenericICollection

        [DispId(10)]
        public void Add(object item)
        {
            // KeyedCollection derives the key from the item itself, so only the item is passed; an
            // item whose key is already present is refused by the wrapped collection.
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t2), new object[] { item });
        }
        [DispId(11)]
        public void Add(ClrObject item)
        {
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t2), new object[] { item });
        }
        [DispId(12)]
        public void Clear()
        {
            _instance.InvokeMethod("Clear");
        }
        [DispId(13)]
        public void CopyTo(GenericArray array, int index)
        {
            // The overload is picked by the array type T2[] followed by int. The destination must
            // be an array of the item type with room from index onward.
            _instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(_t2.MakeArrayType(), typeof(int)), new object[] { array, index });
        }

        #endregion

        #region IGenericIEnumerable

        [DispId(14)]
        public GenericIEnumerator GetEnumerator()
        {
            return _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
        }

        #endregion

        #region IGenericIList

        [DispId(15)]
        public int IndexOf(object item)
        {
            // Searches by item, not by key, and yields -1 when the item is absent.
            return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t2), new object[] { item });
        }
        [DispId(16)]
        public int IndexOf(ClrObject item)
        {
            return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t2), new object[] { item });
        }
        [DispId(17)]
        public void Insert(int index, object item)
        {
            // Parameter types are listed in call order, int then T2, matching the argument array.
            _instance.InvokeMethod("Insert", ClrUtils.CreateTypeArray(typeof(int), _t2), new object[] { index, item });
        }
        [DispId(18)]
        public void Insert(int index, ClrObject item)
        {
            _instance.InvokeMethod("Insert", ClrUtils.CreateTypeArray(typeof(int), _t2), new object[] { index, item });
        }

        [DispId(19)]
        public void RemoveAt(int index)
        {
            _instance.InvokeMethod("RemoveAt", ClrUtils.CreateTypeArray(typeof(int)), new object[] { index });
        }

        #endregion

        #region IClrObject

        [DispId(20)]
        public override string ToString()
        {
            // Object members are forwarded by name to the wrapped collection, so text, equality
            // and hashing follow the underlying object rather than this wrapper.
            return _instance.InvokeMethod<string>("ToString");
        }
        [DispId(21)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }
        [DispId(22)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }
        [DispId(23)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }
        [DispId(24)]
        public new Type GetType()
        {
            // Hides object.GetType with new and reports what the held ClrObject returns.
            // GetWrappedType gives this wrapper's own class instead.
            return _instance.GetType();
        }
        [DispId(25)]
        public GenericCollection AsGenericCollection()
        {
            // Wraps the held ClrObject directly, whereas the other As* views first unwrap to the
            // underlying collection and wrap that.
            return _instance.Wrap<GenericCollection>();
        }
        [DispId(26)]
        public GenericIList AsGenericIList()
        {
            return Unwrap().Wrap<GenericIList>();
        }
        [DispId(27)]
        public GenericICollection AsGenericICollection()
        {
            return Unwrap().Wrap<GenericICollection>();
        }
        [DispId(28)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return Unwrap().Wrap<GenericIEnumerable>();
        }
        [DispId(29)]
        public IEnumerable AsIEnumerable()
        {
            return Unwrap().Wrap<IEnumerable>();
        }
        [DispId(30)]
        public IList AsIList()
        {
            return Unwrap().Wrap<IList>();
        }
        [DispId(31)]
        public ICollection AsICollection()
        {
            return Unwrap().Wrap<ICollection>();
        }
        [DispId(32)]
        public GenericIReadOnlyList AsGenericIReadOnlyList()
        {
            return Unwrap().Wrap<GenericIReadOnlyList>();
        }
        [DispId(33)]
        public GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
        {
            return Unwrap().Wrap<GenericIReadOnlyCollection>();
        }
        [DispId(34)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the new GetType above and returns the runtime type of this
            // wrapper.
            return base.GetType();
        }
        [DispId(35)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }
        [DispId(36)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }
        [DispId(37)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }

        #endregion
    }
}
