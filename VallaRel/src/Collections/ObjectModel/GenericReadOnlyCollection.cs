/*
 * Wraps a ReadOnlyCollection<T> of any T in a type-erased wrapper that records T and reaches the
 * collection's members by name through a ClrObject. Most constructors unwrap their argument, check
 * that it or its base is a closed ReadOnlyCollection<>, and pass a parameter name for the error
 * text. The list constructor instead builds a new ReadOnlyCollection<T> over the list. Methods
 * with T-typed parameters pass T as the parameter type, so the matching overload is chosen when
 * the method is invoked.
 */
namespace VallaRel.Collections.ObjectModel
{
    public class GenericReadOnlyCollection : IClrObject
    {
        private ClrObject _instance;
        private Type _t;

        /// <summary>
        /// Unlike GenericIEnumerable, T is taken directly from the checked type's first generic
        /// argument, so ReadOnlyCollection&lt;System.Exception&gt; gives a T of System.Exception.
        /// paramName only labels the error messages, for example "collection is not a generic
        /// type".
        /// </summary>
        internal GenericReadOnlyCollection(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new System.ArgumentNullException(paramName);
            }

            System.Type type = genericObject.GetType();
            // The same base fallback applies here: a non-generic class derived from
            // ReadOnlyCollection<int> is checked as ReadOnlyCollection<int>.
            if (!type.IsGenericType)
            {
                if ((type.BaseType != null) && (type.BaseType.IsGenericType))
                {
                    type = type.BaseType;
                }
                else
                {
                    throw new System.ApplicationException(paramName + " is not a generic type");
                }
            }

            if (!Common.ClrUtils.ValidateGenericType(type, typeof(System.Collections.ObjectModel.ReadOnlyCollection<>)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Collections.ObjectModel.ReadOnlyCollection<>'");
            }

            _instance = Common.ClrUtils.AsClrObject(genericObject);
            _t = (Type)type.GetGenericArguments()[0];
        }

        /// <summary>
        /// These public constructors differ only in the name used in error messages. Each passes
        /// what UnwrapObject returns, so a wrapper of another collection type is accepted only if
        /// its underlying object passes the ReadOnlyCollection&lt;&gt; check.
        /// </summary>
        public GenericReadOnlyCollection(object genericObject) : this(Common.ClrUtils.UnwrapObject(genericObject), "genericObject") { }
        public GenericReadOnlyCollection(Collections.Generic.GenericICollection collection) : this(Common.ClrUtils.UnwrapObject(collection), "collection") { }
        public GenericReadOnlyCollection(Collections.Generic.GenericIEnumerable enumerable) : this(Common.ClrUtils.UnwrapObject(enumerable), "enumerable") { }
        public GenericReadOnlyCollection(Collections.Generic.GenericIReadOnlyList readonlylist) : this(Common.ClrUtils.UnwrapObject(readonlylist), "readonlylist") { }
        public GenericReadOnlyCollection(Collections.Generic.GenericIReadOnlyCollection readonlycollection) : this(Common.ClrUtils.UnwrapObject(readonlycollection), "readonlycollection") { }
        /// <summary>
        /// Builds a new read-only collection over the list instead of checking it. The
        /// ReadOnlyCollection&lt;T&gt;(IList&lt;T&gt;) constructor is the one reached, so the
        /// result is a view that shows later changes to the list. A null list throws
        /// NullReferenceException when list.T is read.
        /// </summary>
        public GenericReadOnlyCollection(Collections.Generic.GenericIList list)
        {
            CreateGenericReadOnlyCollection(list.T, Common.ClrUtils.UnwrapObject(list));
        }

        public static implicit operator GenericReadOnlyCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                // "CorObject" is the name that appears in this conversion's error messages.
                return new GenericReadOnlyCollection(Common.ClrUtils.UnwrapObject(rObject), "CorObject");
            }

            return null;
        }

        public static implicit operator ClrObject(GenericReadOnlyCollection genericObj)
        {
            if (genericObj != null)
                return genericObj._instance;

            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public Type T { get { return _t; } }


        [System.Runtime.InteropServices.DispId(1)]
        public int Count { get { return _instance.GetPropertyValue<int>("Count"); } }

        /// <summary>
        /// Reads the Item property with an int parameter type; an index outside 0 to Count - 1
        /// makes the underlying indexer throw ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public object this[int index] { get { return _instance.GetPropertyValue<object>("Item", Common.ClrUtils.CreateTypeArray(typeof(int)), (object)new object[] { index }); } }

        private void CreateGenericReadOnlyCollection(Type t, params object[] args)
        {
            System.Type genericType = typeof(System.Collections.ObjectModel.ReadOnlyCollection<>);
            genericType = genericType.MakeGenericType((System.Type)t);
            // The only call passes one argument, so the branch with arguments runs, and Activator
            // picks the ReadOnlyCollection<T> constructor that matches that argument's runtime
            // type; _t is set only after creation succeeds.
            if (args.Length > 0)
                _instance = new ClrObject(System.Activator.CreateInstance(genericType, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(genericType));
            _t = t;
        }


        [System.Runtime.InteropServices.DispId(3)]
        public Collections.Generic.GenericIEnumerator GetEnumerator()
        {
            return _instance.InvokeMethod<Collections.Generic.GenericIEnumerator>("GetEnumerator");
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Contains(object value)
        {
            // The T-typed parameter list selects Contains(T); for a T of System.Exception the call
            // resolves to Contains(System.Exception).
            return _instance.InvokeMethod<bool>("Contains", Common.ClrUtils.CreateTypeArray((System.Type)_t), value);
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool Contains(ClrObject value)
        {
            return _instance.InvokeMethod<bool>("Contains", Common.ClrUtils.CreateTypeArray((System.Type)_t), value);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void CopyTo(GenericArray array, int index)
        {
            // Selects CopyTo(T[], int), so for a T of int the signature looked up is (int[], int);
            // index is the position in the destination array where copying starts.
            _instance.InvokeMethod("CopyTo", Common.ClrUtils.CreateTypeArray((System.Type)_t.MakeArrayType(), typeof(int)), array, index);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public int IndexOf(object value)
        {
            // Returns the zero-based position of the first match, or -1 when the value is absent.
            return _instance.InvokeMethod<int>("IndexOf", Common.ClrUtils.CreateTypeArray((System.Type)_t), value);
        }
        [System.Runtime.InteropServices.DispId(8)]
        public int IndexOf(ClrObject value)
        {
            return _instance.InvokeMethod<int>("IndexOf", Common.ClrUtils.CreateTypeArray((System.Type)_t), value);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals", Common.ClrUtils.CreateTypeArray(typeof(object)), obj);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", Common.ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType()
        {
            return _instance.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Collections.Generic.GenericIList AsGenericIList()
        {
            // Each As method passes the same underlying collection to Wrap under one of the
            // interface wrappers for the interfaces that ReadOnlyCollection<T> implements.
            return Common.ClrUtils.Wrap<Collections.Generic.GenericIList>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(15)]
        public Collections.Generic.GenericICollection AsGenericICollection()
        {
            return Common.ClrUtils.Wrap<Collections.Generic.GenericICollection>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(16)]
        public Collections.Generic.GenericIEnumerable AsGenericIEnumerable()
        {
            return Common.ClrUtils.Wrap<Collections.Generic.GenericIEnumerable>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Collections.IEnumerable AsIEnumerable()
        {
            return Common.ClrUtils.Wrap<Collections.IEnumerable>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Collections.IList AsIList()
        {
            return Common.ClrUtils.Wrap<Collections.IList>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(19)]
        public Collections.ICollection AsICollection()
        {
            return Common.ClrUtils.Wrap<Collections.ICollection>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(20)]
        public Collections.Generic.GenericIReadOnlyList AsGenericIReadOnlyList()
        {
            return Common.ClrUtils.Wrap<Collections.Generic.GenericIReadOnlyList>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(21)]
        public Collections.Generic.GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
        {
            return Common.ClrUtils.Wrap<Collections.Generic.GenericIReadOnlyCollection>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(22)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(23)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }

        [System.Runtime.InteropServices.DispId(26)]
        public ClrObject GetValue(int index)
        {
            // Reads through the indexer and puts a non-null element in a new ClrObject; a null
            // element returns null rather than a ClrObject around null.
            object obj = this[index];
            if (obj != null)
            {
                return new ClrObject(obj);
            }

            return null;
        }
    }
}
