/*
 * Wraps a run-time PrincipalValueCollection<T> whose element type is known only when the program
 * runs, and forwards its members to it by name through a ClrObject handle. Every public
 * constructor and the ClrObject conversion first unwrap their argument, then pass through the
 * internal constructor. That constructor checks the object and records its single type argument in
 * _t. Members that take an element value put _t in the signature array, so the lookup selects the
 * T-typed overload. The As... methods wrap the object Unwrap returns under another interface
 * wrapper, and each DispId fixes the dispatch number a late-bound caller uses for that member.
 */
using System;
using System.DirectoryServices.AccountManagement;

using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;


namespace VallaRel.DirectoryServices.AccountManagement
{
    /// <summary>
    /// Holds no state beyond the handle and the element type. Both are assigned only in the
    /// internal constructor and never reassigned, so a wrapper stays bound to one collection for
    /// its whole life.
    /// </summary>
    public class GenericPrincipalValueCollection : IClrObject
    {
        /// <summary>
        /// Reflective handle to the wrapped collection. Property reads, writes and method calls
        /// below reach the collection through it by member name, so each name is resolved only when
        /// the call is made.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// Element type T of the wrapped collection, read from its first generic argument. It
        /// selects the overloads used by Add, Contains, IndexOf, Insert and Remove, and it supplies
        /// the T[] parameter type for CopyTo.
        /// </summary>
        private Type _t;

        /* GENERIC SUPPORT
         * To reduce the amount of code needed to support multiple unique implementations of exposed .NET namespace objects,
         * a single method is used for working with generic exposed generic principalvaluecollection in .NET to create a new generic class.
         */
        internal GenericPrincipalValueCollection(object genericObject, string paramName)
        {
            // The error is raised with the caller-supplied name, so it reports the public
            // argument, for example "list" or "collection", rather than this constructor's own
            // parameter.
            if (genericObject == null)
            {
                throw new System.ArgumentNullException(paramName);
            }

            // This is the run-time type of the unwrapped object, for example
            // PrincipalValueCollection<string>, not the declared parameter type object.
            System.Type type = genericObject.GetType();

            // A non-generic object fails here, before the definition check and before
            // GetGenericArguments could be reached with no type arguments to read.
            if (!type.IsGenericType)
            {
                throw new System.ApplicationException(paramName + " is not a generic type");
            }

            // The expected type is given as the open definition PrincipalValueCollection<>, so T
            // is left free. An object of another generic type, such as a List<string>, gets an
            // ApplicationException carrying the parameter name.
            if (!ClrUtils.ValidateGenericType(type, typeof(System.DirectoryServices.AccountManagement.PrincipalValueCollection<>)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.DirectoryServices.AccountManagement.PrincipalValueCollection<>'");
            }

            // Both fields are set only after both checks pass. A wrapper that finished
            // construction therefore has a handle and an element type.
            this._instance = ClrUtils.AsClrObject(genericObject);
            // PrincipalValueCollection<> has one type parameter, so index 0 is T. For a
            // PrincipalValueCollection<string> this stores typeof(string).
            this._t = type.GetGenericArguments()[0];
        }

        /// <summary>
        /// The argument is unwrapped before validation, so either a raw .NET collection or a
        /// VallaRel wrapper around one is accepted. The interface-typed overloads that follow
        /// differ only in the parameter name reported on failure.
        /// </summary>
        public GenericPrincipalValueCollection(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }

        /// <summary>
        /// A GenericIList is accepted only when what it wraps is itself a
        /// PrincipalValueCollection&lt;&gt;. Any other list fails the generic-definition check in
        /// the internal constructor.
        /// </summary>
        public GenericPrincipalValueCollection(GenericIList list) : this(ClrUtils.UnwrapObject(list), "list") { }

        public GenericPrincipalValueCollection(GenericICollection collection) : this(ClrUtils.UnwrapObject(collection), "collection") { }

        public GenericPrincipalValueCollection(GenericIEnumerable enumerable) : this(ClrUtils.UnwrapObject(enumerable), "enumerable") { }



        /* GENERIC SUPPORT
         * These implicit conversion operators are specific to generic classes. A custom implementation for each type is provided by the generation
         * code to support working with genericic exposed by the VallaRel.Collections.Generic namespace
         */
        public static implicit operator GenericPrincipalValueCollection(ClrObject rObject)
        {
            // A null handle converts to null instead of reaching the constructor's
            // ArgumentNullException. A non-null handle is unwrapped and validated, and any failure
            // reports the name "CorObject".
            if (rObject != null)
            {
                return new GenericPrincipalValueCollection(ClrUtils.UnwrapObject(rObject), "CorObject");
            }
            return null;
        }

        /// <summary>
        /// Returns the stored handle itself, so the caller and this wrapper share one ClrObject
        /// reference.
        /// </summary>
        public static implicit operator ClrObject(GenericPrincipalValueCollection genericObj)
        {
            if (genericObj != null)
            {
                return genericObj._instance;
            }
            return null;
        }


        /* For Generic T. Returns a reflection "Type" iaw .NET CLR which is used as a type parameter for dotNET method calls
          ---------------------------------------------*/
        [System.Runtime.InteropServices.DispId(0)]
        public Type T
        {
            get
            {
                return this._t;
            }
        }

        /* Method : IsSynchronized. Property Get for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsSynchronized
        {
            get
            {
                // Read as a plain bool property of the wrapped collection, looked up by name with
                // no signature array.
                return _instance.GetPropertyValue<bool>("IsSynchronized");
            }
        }

        /* Method : SyncRoot. Property Get for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(2)]
        public object SyncRoot
        {
            get
            {
                // SyncRoot comes in two forms. This one asks for the value as a plain object,
                // while SyncRoot_ asks for the same property as a ClrObject handle, for callers
                // that keep working through the reflective layer.
                return _instance.GetPropertyValue<object>("SyncRoot");
            }
        }

        /* Method : SyncRoot_ (SyncRoot Raw). Property Get for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject SyncRoot_
        {
            get
            {
                return _instance.GetPropertyValue<ClrObject>("SyncRoot");
            }
        }

        /* Method : IsFixedSize. Property Get for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsFixedSize
        {
            get
            {
                return _instance.GetPropertyValue<bool>("IsFixedSize");
            }
        }

        /* Method : IsReadOnly. Property Get for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(5)]
        public bool IsReadOnly
        {
            get
            {
                return _instance.GetPropertyValue<bool>("IsReadOnly");
            }
        }

        /* Method : Item. Property Get for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(6)]
        public object this[int index]
        {
            get
            {
                // The indexer is reached as the property "Item", with an int index signature. This
                // wrapper does no range check of its own, so an out-of-range index is handled by
                // the wrapped collection.
                return _instance.GetPropertyValue<object>("Item", ClrUtils.CreateTypeArray(typeof(int)), new object[] { index });
            }
            set
            {
                // SetPropertyValue takes the value before the index array. The value is passed as
                // object, with no conversion to T here.
                _instance.SetPropertyValue("Item", ClrUtils.CreateTypeArray(typeof(int)), value, new object[] { index });
            }
        }

        /* Method : Count. Property Get for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * -------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(7)]
        public int Count
        {
            get
            {
                return _instance.GetPropertyValue<int>("Count");
            }
        }

        /* Method : Add. Method for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(8)]
        public void Add(object value)
        {
            // Passing _t as the signature makes the lookup find Add(T); for a string collection
            // that is Add(string). The value is placed in the argument array as given.
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t), new object[] { value });
        }

        /* Method : Add (Raw). Method for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(9)]
        public void Add(ClrObject value)
        {
            // The ClrObject overload uses the same Add(T) signature. The handle goes into the
            // argument array as given, so both overloads reach one target member.
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t), new object[] { value });
        }

        /* Method : Clear. Method for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(10)]
        public void Clear()
        {
            _instance.InvokeMethod(nameof(Clear));
        }

        /* Method : Contains. Method for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(11)]
        public bool Contains(object value)
        {
            // Contains is looked up as Contains(T) and returns the wrapped collection's answer
            // unchanged.
            return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t), new object[] { value });
        }

        /* Method : Contains (Raw). Method for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(12)]
        public bool Contains(ClrObject value)
        {
            return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t), new object[] { value });
        }

        /* Method : IndexOf. Method for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(13)]
        public int IndexOf(object value)
        {
            // IndexOf(T) result is returned as is, including whatever value the collection uses
            // for a missing item.
            return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t), new object[] { value });
        }

        /* Method : IndexOf (Raw). Method for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(14)]
        public int IndexOf(ClrObject value)
        {
            return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t), new object[] { value });
        }

        /* Method : Insert. Method for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(15)]
        public void Insert(int index, object value)
        {
            // The signature (int, T) and the argument array { index, value } must stay in the same
            // order. Reordering one without the other makes the lookup describe a different member
            // than the arguments supplied.
            _instance.InvokeMethod("Insert", ClrUtils.CreateTypeArray(typeof(int), _t), new object[] { index, value });
        }

        /* Method : Insert (Raw). Method for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(16)]
        public void Insert(int index, ClrObject value)
        {
            _instance.InvokeMethod("Insert", ClrUtils.CreateTypeArray(typeof(int), _t), new object[] { index, value });
        }

        /* Method : Remove. Method for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(17)]
        public bool Remove(object value)
        {
            // Remove(T) returns the wrapped collection's bool, so the caller learns whether an
            // item was actually removed.
            return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(_t), new object[] { value });
        }

        /* Method : Remove (Raw). Method for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(18)]
        public bool Remove(ClrObject value)
        {
            return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(_t), new object[] { value });
        }

        /* Method : RemoveAt. Method for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(19)]
        public void RemoveAt(int index)
        {
            // RemoveAt takes only an int, so its signature uses typeof(int) and not _t.
            _instance.InvokeMethod("RemoveAt", ClrUtils.CreateTypeArray(typeof(int)), new object[] { index });
        }

        /* Method : CopyTo. Method for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(GenericArray array, int index)
        {
            // The target is looked up as CopyTo(T[], int). MakeArrayType turns typeof(string) into
            // typeof(string[]). The GenericArray argument is placed in the argument array as
            // given.
            _instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(this._t.MakeArrayType(), typeof(int)), new object[] { array, index });
        }

        /* Method : GetEnumerator. Method for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(21)]
        public GenericIEnumerator GetEnumerator()
        {
            // The wrapped enumerator is requested as a GenericIEnumerator by the typed
            // InvokeMethod call.
            return _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
        }

        /* Method : ToString. Method for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(22)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        /* Method : Equals. Method for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(23)]
        public override bool Equals(object obj)
        {
            // Equals is forwarded with an object signature, and GetHashCode is also forwarded
            // below, so both come from the wrapped collection and agree with each other.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        /* Method : Equals (Raw). Method for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(24)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        /* Method : GetHashCode. Method for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(25)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        /* Method : GetType. Method for System.DirectoryServices.AccountManagement.PrincipalValueCollection<T>
         * --------------------------------------------------------*/
        [System.Runtime.InteropServices.DispId(26)]
        public new Type GetType()
        {
            // The new modifier hides object.GetType. This version returns what the handle's
            // GetType gives, while GetWrappedType returns this wrapper's own class.
            return _instance.GetType();
        }

        [System.Runtime.InteropServices.DispId(27)]
        public GenericIList AsGenericIList()
        {
            // Each As... view wraps the object that Unwrap returns under a different interface
            // wrapper. No new collection is created by this code.
            return ClrUtils.Wrap<GenericIList>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(28)]
        public GenericICollection AsGenericICollection()
        {
            return ClrUtils.Wrap<GenericICollection>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(29)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(30)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(31)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(32)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(33)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the hiding GetType above and gives this wrapper's class,
            // GenericPrincipalValueCollection or a subclass of it.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(34)]
        public object Unwrap()
        {
            // Returns what the handle unwraps to. The As... views above are built from this value.
            return _instance.Unwrap();
        }

        [System.Runtime.InteropServices.DispId(35)]
        public IntPtr AsPointer()
        {
            // The handle's pointer is cast to IntPtr for callers that need a raw address.
            return (IntPtr)_instance.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(36)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
