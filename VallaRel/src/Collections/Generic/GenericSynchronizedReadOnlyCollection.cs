/*
 * Wraps a .NET SynchronizedReadOnlyCollection<T> in a ClrObject and exposes its members with fixed
 * DispIds, so callers can use the collection through late-bound calls instead of the generic type.
 * An instance either adopts an existing collection or builds a new one. To adopt, the internal
 * constructor checks that the object's type, or its direct base type, closes that generic. To
 * build, CreateGenericSynchronizedReadOnlyCollection takes an element type and an optional sync
 * root and items. Both paths set _instance and _t. Every member after them calls into _instance by
 * name, and _t supplies the parameter types for overloads that take an element.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Collections.Generic
{
    public class GenericSynchronizedReadOnlyCollection : IClrObject
    {
        /// <summary>
        /// Holds the wrapped collection; every read and call after construction goes through it by
        /// member name.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// Element type T of the wrapped collection, used to select overloads such as Contains(T)
        /// and CopyTo(T[], int).
        /// </summary>
        private Type _t;

        /// <summary>
        /// Shared by the public adopting constructors; paramName only feeds the exception messages,
        /// so each overload reports its own argument name.
        /// </summary>
        internal GenericSynchronizedReadOnlyCollection(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }

            System.Type holder = genericObject.GetType();


            // An object whose own type is not generic, such as an instance of a class deriving
            // from SynchronizedReadOnlyCollection<int>, is checked through its direct base type
            // instead; only one level up is tried, so a deeper subclass throws here.
            if (!holder.IsGenericType)
            {
                if (holder.BaseType != null && holder.BaseType.IsGenericType)
                {
                    holder = holder.BaseType;
                }
                else
                {
                    throw new ApplicationException(paramName + " is not a generic type");
                }
            }

            // The check runs against holder, which by now may be the base type rather than the
            // object's own type.
            if (!ClrUtils.ValidateGenericType(holder, typeof(SynchronizedReadOnlyCollection<>)))
            {
                throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.SynchronizedReadOnlyCollection<>'");
            }

            _instance = ClrUtils.AsClrObject(genericObject);
            // The first generic argument is the element type; for
            // SynchronizedReadOnlyCollection<string> this stores typeof(string).
            _t = (Type)holder.GetGenericArguments()[0];
        }

        public GenericSynchronizedReadOnlyCollection(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }


        public GenericSynchronizedReadOnlyCollection(GenericIList list) : this(ClrUtils.UnwrapObject(list), "list")
        {
        }

        public GenericSynchronizedReadOnlyCollection(GenericICollection collection) : this(ClrUtils.UnwrapObject(collection), "collection")
        {
        }

        public GenericSynchronizedReadOnlyCollection(GenericIEnumerable enumerable) : this(ClrUtils.UnwrapObject(enumerable), "enumerable")
        {
        }


        /// <summary>
        /// Creates a new empty collection of element type t through the parameterless constructor
        /// path.
        /// </summary>
        public GenericSynchronizedReadOnlyCollection(Type t)
        {
            CreateGenericSynchronizedReadOnlyCollection(t);
        }

        public GenericSynchronizedReadOnlyCollection(Type t, object syncRoot)
        {
            CreateGenericSynchronizedReadOnlyCollection(t,
                ClrUtils.UnwrapObject(syncRoot));
        }

        public GenericSynchronizedReadOnlyCollection(Type t, ClrObject syncRoot)
        {
            CreateGenericSynchronizedReadOnlyCollection(t,
                ClrUtils.UnwrapObject(syncRoot));
        }

        /// <summary>
        /// The element type comes from the source enumerable's T, so the new collection's element
        /// type matches its items.
        /// </summary>
        public GenericSynchronizedReadOnlyCollection(object syncRoot, GenericIEnumerable list)
        {
            CreateGenericSynchronizedReadOnlyCollection(list.T, 
                ClrUtils.UnwrapObject(syncRoot),
                ClrUtils.UnwrapObject(list));
        }

        public GenericSynchronizedReadOnlyCollection(ClrObject syncRoot, GenericIEnumerable list)
        {
            CreateGenericSynchronizedReadOnlyCollection(list.T,
                ClrUtils.UnwrapObject(syncRoot),
                ClrUtils.UnwrapObject(list));
        }

        public GenericSynchronizedReadOnlyCollection(Type t, object syncRoot, GenericArray list)
        {
            CreateGenericSynchronizedReadOnlyCollection(t,
                ClrUtils.UnwrapObject(syncRoot),
                ClrUtils.UnwrapObject(list));
        }

        public GenericSynchronizedReadOnlyCollection(Type t, ClrObject syncRoot, GenericArray list)
        {
            CreateGenericSynchronizedReadOnlyCollection(t,
                ClrUtils.UnwrapObject(syncRoot),
                ClrUtils.UnwrapObject(list));
        }


        // Defines an implicit conversion of a ClrObject to GenericSynchronizedReadOnlyCollection
        public static implicit operator GenericSynchronizedReadOnlyCollection(ClrObject rObject)
        {
            // Parses as (rObject == null) == false, so only a non-null ClrObject is wrapped and
            // null converts to null.
            if(rObject == null == false)
            {
                return new GenericSynchronizedReadOnlyCollection(ClrUtils.UnwrapObject(rObject), "CorObject");
            }

            return null;
        }

        // Define an implicit conversion of a GenericSynchronizedReadOnlyCollection to a ClrObject
        public static implicit operator ClrObject(GenericSynchronizedReadOnlyCollection genericObj)
        {
            if(genericObj != null)
            {
                // Returns the held ClrObject itself rather than building a new one.
                return genericObj._instance;
            }

            return null;
        }

        [DispId(0)]
        public Type T { get { return _t; } }

        [DispId(1)]
        public int Count
        {
            get
            {
                return _instance.GetPropertyValue<int>("Count");
            }
        }

        [IndexerName("Item")]
        [DispId(2)]
        public object this[int index]
        {
            get
            {
                // The type array {int} selects the Item indexer, and the index is passed inside an
                // object array as its argument list.
                return _instance.GetPropertyValue<object>("Item", ClrUtils.CreateTypeArray(typeof(int)), (object)new object[] { index });
            }
        }


        /// <summary>
        /// Closes SynchronizedReadOnlyCollection&lt;&gt; over t and lets Activator pick the
        /// constructor that matches args; for example, t = int with args {syncRoot, items} builds a
        /// SynchronizedReadOnlyCollection&lt;int&gt; through its two-argument constructor.
        /// </summary>
        private void CreateGenericSynchronizedReadOnlyCollection(Type t, params object[] args)
        {
            System.Type genericType = typeof(SynchronizedReadOnlyCollection<>).MakeGenericType(t);

            // An empty args array, as from the Type-only constructor, takes the parameterless
            // constructor instead.
            if (args.Length > 0)
            {
                _instance = new ClrObject(System.Activator.CreateInstance(genericType, args));
            }
            else
            {
                _instance = new ClrObject(System.Activator.CreateInstance(genericType));
            }

            _t = t;
        }

        [DispId(3)]
        public bool Contains(object value)
        {
            // The parameter type array {T} picks Contains(T) on the wrapped collection.
            return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t), new object[] { value });
        }

        [DispId(4)]
        public bool Contains(ClrObject value)
        {
            return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t), new object[] { value });
        }

        [DispId(5)]
        public void CopyTo(GenericArray array, int index)
        {
            // Selects CopyTo(T[], int); for T = int that is CopyTo(int[], int), with index as the
            // start position in the target array.
            _instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(int)), new object[] { array, index });
        }

        [DispId(6)]
        public GenericIEnumerator GetEnumerator()
        {
            return _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
        }

        [DispId(7)]
        public int IndexOf(object value)
        {
            // Finds IndexOf(T) the same way Contains finds its overload.
            return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t), new object[] { value });
        }

        [DispId(8)]
        public int IndexOf(ClrObject value)
        {
            return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t), new object[] { value });
        }

        [DispId(9)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(10)]
        public override bool Equals(object obj)
        {
            // Selects Equals(object) on the wrapped collection, so equality is decided by the
            // collection and not by this wrapper.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            // Delegates like Equals, so hash codes and equality come from the same wrapped
            // collection.
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(13)]
        public new Type GetType()
        {
            return _instance.GetType();
        }

        [DispId(14)]
        public GenericIList AsGenericIList()
        {
            // Each As* method hands the same unwrapped collection object to ClrUtils.Wrap under a
            // different wrapper or interface type.
            return ClrUtils.Wrap<GenericIList>(Unwrap());
        }

        [DispId(15)]
        public GenericICollection AsGenericICollection()
        {
            return ClrUtils.Wrap<GenericICollection>(Unwrap());
        }

        [DispId(16)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
        }

        [DispId(17)]
        public new IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(Unwrap());
        }
        [DispId(18)]
        public new IList AsIList()
        {
            return ClrUtils.Wrap<IList>(Unwrap());
        }

        [DispId(19)]
        public new ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(Unwrap());
        }

        [DispId(20)]
        public new Type GetWrappedType()
        {
            // Returns the runtime type of this wrapper class, unlike GetType, which goes through
            // _instance.
            return base.GetType();
        }

        [DispId(21)]
        public new object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(22)]
        public new IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(23)]
        public new ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
