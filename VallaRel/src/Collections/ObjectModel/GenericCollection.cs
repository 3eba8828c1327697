/*
 * Wraps a System.Collections.ObjectModel.Collection<T> of any element type so callers can use it
 * without knowing T. The internal constructor validates an existing object and records T, while
 * the Type and GenericIList constructors build a new Collection<T> through
 * CreateGenericCollection. Each member then reaches the collection only through the ClrObject held
 * in _instance. Calls go by member name, with parameter-type arrays built from _t to select the
 * right overload. Conversions to and from ClrObject, and the As* methods, hand the same underlying
 * collection to other wrappers.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Collections.ObjectModel
{
    [Guid("D699DCDA-8DD3-4E12-A973-D7036F17046C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class GenericCollection : IClrObject
    {
        /// <summary>
        /// The underlying Collection&lt;T&gt;, reached only through named calls on this ClrObject;
        /// the implicit ClrObject conversion hands out this same reference.
        /// </summary>
        ClrObject _instance;
        /// <summary>
        /// Element type T of the wrapped collection; it builds the parameter-type arrays that pick
        /// the Add, Contains, IndexOf, Insert, Remove and CopyTo overloads.
        /// </summary>
        Type _t;

        /// <summary>
        /// Shared validating constructor; paramName only names the argument in exception messages,
        /// so each public overload passes its own parameter name.
        /// </summary>
        internal GenericCollection(object genericObject, string paramName)
        {
            if (genericObject == null)
                throw new ArgumentNullException(paramName);

            System.Type type = genericObject.GetType();
            // A non-generic runtime type is accepted only when its direct base is generic: a class
            // deriving straight from Collection<string> resolves to Collection<string>, while one
            // two levels down throws.
            if (!type.IsGenericType)
            {
                if (type.BaseType != null && type.BaseType.IsGenericType)
                {
                    type = type.BaseType;
                }
                else
                {
                    throw new ApplicationException(paramName + " is not a generic type");
                }
            }

            // The resolved type must pass ClrUtils.ValidateGenericType against the open
            // Collection<> definition, otherwise the object is rejected.
            if (!ClrUtils.ValidateGenericType(type, typeof(System.Collections.ObjectModel.Collection<>)))
                throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.ObjectModel.Collection<>'");


            _instance = ClrUtils.AsClrObject(genericObject);

            // T is the first generic argument of the resolved type; for a subclass of
            // Collection<int> that is int, taken from its base.
            _t = (Type)type.GetGenericArguments()[0];
        }

        /// <summary>
        /// Each public overload unwraps its argument first, so validation runs on the underlying
        /// object rather than on the wrapper.
        /// </summary>
        public GenericCollection(object genericObject)
            : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }
 
        public GenericCollection(GenericICollection collection)
            : this(ClrUtils.UnwrapObject(collection), "collection")
        {
        }

        public GenericCollection(GenericIEnumerable enumerable)
            : this(ClrUtils.UnwrapObject(enumerable), "enumerable")
        {
        }

        public GenericCollection(GenericIReadOnlyList readonlylist)
            : this(ClrUtils.UnwrapObject(readonlylist), "readonlylist")
        {
        }

        public GenericCollection(GenericIReadOnlyCollection readonlycollection)
            : this(ClrUtils.UnwrapObject(readonlycollection), "readonlycollection")
        {
        }

        public GenericCollection(Type t)
        {
            // Builds a new empty Collection<t> instead of wrapping an existing object, so no
            // validation step runs.
            CreateGenericCollection(t);
        }

        public GenericCollection(GenericIList list)
        {
            // The unwrapped list goes in as a constructor argument, so Activator picks the
            // Collection<T> constructor taking a list; list.T becomes the element type.
            CreateGenericCollection(list.T, ClrUtils.UnwrapObject(list));
        }


        /// <summary>
        /// Converting reruns full validation and reports failures under the name CorObject; null
        /// maps to null.
        /// </summary>
        public static implicit operator VallaRel.Collections.ObjectModel.GenericCollection(ClrObject rObject)
        {
            if (rObject != null)
                return new VallaRel.Collections.ObjectModel.GenericCollection(ClrUtils.UnwrapObject(rObject), "CorObject");
            else
                return null;
        }

        public static implicit operator ClrObject(VallaRel.Collections.ObjectModel.GenericCollection genericObj)
        {
            // Returns the stored ClrObject itself rather than a new one, so the caller shares it
            // with this wrapper.
            if (genericObj != null)
                return genericObj._instance;
            else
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

        [DispId(1)]
        public int Count
        {
            get
            {
                return _instance.GetPropertyValue<int>("Count");
            }
        }

        [DispId(2)]
        public object this[int index]
        {
            get
            {
                // The single int in the type array selects the Item indexer whose parameter is an
                // int.
                return _instance.GetPropertyValue<object>("Item", ClrUtils.CreateTypeArray(typeof(int)), new object[] { index });
            }
            set
            {
                _instance.SetPropertyValue("Item", ClrUtils.CreateTypeArray(typeof(int)), value, new object[] { index });
            }
        }

        void CreateGenericCollection(Type t, params object[] args)
        {
            // Closes Collection<> over t. With arguments, Activator chooses the constructor
            // matching them; otherwise the parameterless one runs. _t is set only once creation
            // has succeeded.
            System.Type type = typeof(System.Collections.ObjectModel.Collection<>).MakeGenericType(t);

            if (args.Length > 0)
                _instance = new ClrObject(System.Activator.CreateInstance(type, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(type));

            _t = t;
        }




        [DispId(3)]
        public void Add(object item)
        {
            // The type array from _t picks Add(T); for a Collection<string> that is Add(string).
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t), item);
        }

        [DispId(4)]
        public void Add(ClrObject item)
        {
            // Same call as the object overload; the ClrObject item reaches InvokeMethod as given.
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t), item);
        }

        [DispId(5)]
        public void Clear()
        {
            _instance.InvokeMethod("Clear");
        }

        [DispId(6)]
        public bool Contains(object item)
        {
            return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t), item);
        }

        [DispId(7)]
        public bool Contains(ClrObject item)
        {
            return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t), item);
        }

        [DispId(8)]
        public GenericIEnumerator GetEnumerator()
        {
            return _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
        }

        [DispId(9)]
        public int IndexOf(object item)
        {
            return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t), item);
        }

        [DispId(10)]
        public int IndexOf(ClrObject item)
        {
            return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t), item);
        }

        [DispId(11)]
        public void Insert(int index, object item)
        {
            // Parameter types (int, T) select Insert(int, T); index and item are passed in that
            // order.
            _instance.InvokeMethod("Insert", ClrUtils.CreateTypeArray(typeof(int), _t), index, item);
        }

        [DispId(12)]
        public void Insert(int index, ClrObject item)
        {
            _instance.InvokeMethod("Insert", ClrUtils.CreateTypeArray(typeof(int), _t), index, item);
        }

        [DispId(13)]
        public bool Remove(object item)
        {
            return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(_t), item);
        }

        [DispId(14)]
        public bool Remove(ClrObject item)
        {
            return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(_t), item);
        }

        [DispId(15)]
        public void RemoveAt(int index)
        {
            _instance.InvokeMethod("RemoveAt", ClrUtils.CreateTypeArray(typeof(int)), index);
        }

        [DispId(16)]

        public void CopyTo(GenericArray array, int index)
        {
            // CopyTo takes T[] then int, so _t.MakeArrayType() builds the array type; for int
            // elements that is int[].
            _instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(int)), array, index);
        }

        [DispId(17)]

        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(18)]

        public override bool Equals(object obj)
        {
            // Calls the inner collection's Equals(object) overload, passing obj as given.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(19)]

        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(20)]

        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(21)]

        public new Type GetType()
        {
            // Hides Object.GetType and forwards to the held ClrObject's GetType.
            return _instance.GetType();
        }



        // Wrapper Functions
        [DispId(22)]
        public GenericIList AsGenericIList()
        {
            // Each As* method passes the unwrapped collection to ClrUtils.Wrap with a different
            // interface wrapper type.
            return ClrUtils.Wrap<GenericIList>(Unwrap());
        }

        [DispId(23)]
        public GenericICollection AsGenericICollection()
        {
            return ClrUtils.Wrap<GenericICollection>(Unwrap());
        }

        [DispId(24)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
        }

        [DispId(25)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(Unwrap());
        }

        [DispId(26)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(Unwrap());
        }

        [DispId(27)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(Unwrap());
        }

        [DispId(28)]
        public GenericIReadOnlyList AsGenericIReadOnlyList()
        {
            return ClrUtils.Wrap<GenericIReadOnlyList>(Unwrap());
        }

        [DispId(29)]
        public GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
        {
            return ClrUtils.Wrap<GenericIReadOnlyCollection>(Unwrap());
        }

        [DispId(30)]
        public Type GetWrappedType()
        {
            // base.GetType() yields this wrapper's own runtime type, not the collection's.
            return (Type)base.GetType();
        }

        [DispId(31)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(32)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(33)]
        public ClrObject AsClrObject()
        {
            return (ClrObject)_instance.AsClrObject();
        }






        [DispId(34)]
        public ClrObject GetValue(int index)
        {
            // Reads through the indexer, so the index range rules are the inner collection's; a
            // null item gives null rather than a ClrObject around null.
            object val = this[index];
            if (val == null)
                return null;
            else return new ClrObject(val);
        }

        [DispId(35)]
        public void SetValue(int index, ClrObject value)
        {
            // The value is unwrapped before storing, so the collection receives the underlying
            // object.
            this[index] = ClrUtils.UnwrapObject(value);
        }
    }
}
