/*
 * Wraps a System.Net.Http.Headers.HttpHeaderValueCollection<T> whose T is known only at run time.
 * The object is held as a ClrObject, and each member is forwarded by name through InvokeMethod.
 * Where a parameter of type T is involved, the type arrays are built from the element type
 * captured at construction. Every constructor unwraps its argument and then goes through the
 * internal constructor, which checks the object before any member can be called.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Http.Headers
{
    public class GenericHttpHeaderValueCollection : IClrObject
    {
        /// <summary>
        /// The wrapped collection. Every forwarded call goes through it, and it is only assigned
        /// once validation has passed.
        /// </summary>
        private VallaRel.ClrObject _instance;
        /// <summary>
        /// The collection's element type. It is used to build the parameter type arrays so that the
        /// T-typed overloads are selected.
        /// </summary>
        private Type _t;

        /// <summary>
        /// paramName only labels the exceptions. The checks run in order: null gives
        /// ArgumentNullException, a non-generic type or a different generic definition gives
        /// ApplicationException.
        /// </summary>
        internal GenericHttpHeaderValueCollection(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }
            System.Type type = genericObject.GetType();
            if (!type.IsGenericType)
            {
                throw new ApplicationException(paramName + " is not a generic type");
            }
            if (!Common.ClrUtils.ValidateGenericType(type, typeof(System.Net.Http.Headers.HttpHeaderValueCollection<>)))
            {
                throw new ApplicationException(paramName + " object is not of generic type 'System.Net.Http.Headers.HttpHeaderValueCollection<>'");
            }
            _instance = Common.ClrUtils.AsClrObject(genericObject);
            // For a HttpHeaderValueCollection<MediaTypeWithQualityHeaderValue>, _t becomes
            // MediaTypeWithQualityHeaderValue.
            _t = type.GetGenericArguments()[0];
        }

        public GenericHttpHeaderValueCollection(object genericObject) :
            this(Common.ClrUtils.UnwrapObject(genericObject),
                "genericObject")
        { }

        public GenericHttpHeaderValueCollection(Collections.Generic.GenericICollection collection) :
            this(Common.ClrUtils.UnwrapObject(collection),
            "collection")
        { }

        public GenericHttpHeaderValueCollection(Collections.Generic.GenericIEnumerable enumerable) :
            this(Common.ClrUtils.UnwrapObject(enumerable),
            "enumerable")
        { }

        public static implicit operator GenericHttpHeaderValueCollection(VallaRel.ClrObject rObject)
        {
            // Passes "CorObject" as the name, so validation failures that come from a conversion
            // report that name.
            return rObject != null ? new GenericHttpHeaderValueCollection(Common.ClrUtils.UnwrapObject(rObject), "CorObject") : null;
        }
        public static implicit operator VallaRel.ClrObject(GenericHttpHeaderValueCollection genericObj)
        {
            // Hands back the held ClrObject itself rather than a new wrapper. A null wrapper
            // converts to null.
            return genericObj != null ? genericObj._instance : null;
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

        [DispId(2)]
        public bool IsReadOnly
        {
            get
            {
                return _instance.GetPropertyValue<bool>("IsReadOnly");
            }
        }

        [DispId(3)]
        public void Add(object item)
        {
            // The single-element type array [T] selects Add(T), so item must be compatible with
            // the element type at run time.
            _instance.InvokeMethod("Add",
                Common.ClrUtils.CreateTypeArray(_t),
                new object[] { item });
        }

        [DispId(4)]
        public void Add(VallaRel.ClrObject item)
        {
            // Same call as Add(object), but the argument is passed typed as ClrObject.
            _instance.InvokeMethod("Add",
                Common.ClrUtils.CreateTypeArray(_t),
                new object[] { (VallaRel.ClrObject)item });
        }

        [DispId(5)]
        public bool Contains(object item)
        {
            return _instance.InvokeMethod<bool>("Contains",
                Common.ClrUtils.CreateTypeArray(_t),
                new object[] { item });
        }

        [DispId(6)]
        public bool Contains(VallaRel.ClrObject item)
        {
            return _instance.InvokeMethod<bool>("Contains",
                Common.ClrUtils.CreateTypeArray(_t),
                new object[] { (VallaRel.ClrObject)item });
        }

        [DispId(7)]
        public void ParseAdd(string input)
        {
            // ParseAdd is matched by a string parameter, not by T, because it takes the raw header
            // text.
            _instance.InvokeMethod("ParseAdd",
                Common.ClrUtils.CreateTypeArray(typeof(string)),
                new object[] { input });
        }

        [DispId(8)]
        public bool TryParseAdd(string input)
        {
            // Returns the framework's bool for malformed input rather than an exception.
            return _instance.InvokeMethod<bool>("TryParseAdd",
                Common.ClrUtils.CreateTypeArray(typeof(string)),
                new object[] { input });
        }

        [DispId(9)]
        public void Clear()
        {
            _instance.InvokeMethod("Clear");
        }

        [DispId(10)]
        public void CopyTo(GenericArray array, int arrayIndex)
        {
            // The signature (T[], int) matches ICollection<T>.CopyTo, so the array must hold
            // elements of _t.
            _instance.InvokeMethod("CopyTo",
                Common.ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(int)),
                new object[] { array, arrayIndex });
        }

        [DispId(11)]
        public bool Remove(object item)
        {
            return _instance.InvokeMethod<bool>("Remove",
                Common.ClrUtils.CreateTypeArray(_t),
                new object[] { item });
        }

        [DispId(12)]
        public bool Remove(VallaRel.ClrObject item)
        {
            return _instance.InvokeMethod<bool>("Remove",
                Common.ClrUtils.CreateTypeArray(_t),
                new object[] { (VallaRel.ClrObject)item });
        }

        [DispId(13)]
        public Collections.Generic.GenericIEnumerator GetEnumerator()
        {
            return _instance.InvokeMethod<Collections.Generic.GenericIEnumerator>("GetEnumerator");
        }

        [DispId(14)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(15)]
        public override bool Equals(object obj)
        {
            // Matched against Equals(object), so the comparison is done by the wrapped collection.
            return _instance.InvokeMethod<bool>("Equals",
                Common.ClrUtils.CreateTypeArray(typeof(object)),
                new object[] { obj });
        }

        [DispId(16)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals",
                Common.ClrUtils.CreateTypeArray(typeof(object)),
                new object[] { (VallaRel.ClrObject)obj });
        }

        [DispId(17)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(18)]
        public Type GetType()
        {
            // Asks _instance rather than this wrapper, unlike GetWrappedType.
            return _instance.GetType();
        }
        /// <summary>
        /// The interface wrappers unwrap the underlying collection and rewrap the same object.
        /// </summary>
        [DispId(19)]
        public Collections.Generic.GenericICollection AsGenericICollection() { return Common.ClrUtils.Wrap<Collections.Generic.GenericICollection>(Unwrap()); }
        [DispId(20)]
        public Collections.Generic.GenericIEnumerable AsGenericIEnumerable() { return Common.ClrUtils.Wrap<Collections.Generic.GenericIEnumerable>(Unwrap()); }
        [DispId(21)]
        public Collections.IEnumerable AsIEnumerable() { return Common.ClrUtils.Wrap<Collections.IEnumerable>(Unwrap()); }
        /// <summary>
        /// base.GetType reaches object.GetType past the GetType declared here, so it returns the
        /// wrapper's own type.
        /// </summary>
        [DispId(22)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(23)]
        public object Unwrap() { return _instance.Unwrap(); }
        [DispId(24)]
        public IntPtr AsPointer() { return _instance.AsPointer(); }
        [DispId(25)]
        public VallaRel.ClrObject AsClrObject() { return _instance.AsClrObject(); }
    }
}
