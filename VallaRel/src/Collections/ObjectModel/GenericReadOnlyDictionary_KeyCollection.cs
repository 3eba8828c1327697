/*
 * Exposes a ReadOnlyDictionary<TKey,TValue>.KeyCollection to COM clients, holding it as a
 * ClrObject and calling its members by name. Each public constructor and the ClrObject conversion
 * unwrap their argument and pass it to the internal constructor. That constructor checks the
 * argument against the KeyCollection generic definition and records both generic arguments before
 * any member can use them. Count, CopyTo, enumeration, equality and hashing forward to the inner
 * collection, and the As methods wrap it again under other collection interfaces.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using System;
using System.Runtime.InteropServices;
using static VallaRel.Common.ClrUtils;

namespace VallaRel.Collections.ObjectModel
{
    [ComVisible(true)]
    [Guid("1C922B24-60F1-4bf5-B9FA-9C8E154ADD02")]
    [ProgId("VallaRel.ObjectModel.GenericReadOnlyDictionary_KeyCollection")]
    public class GenericReadOnlyDictionary_KeyCollection : IClrObject
    {
        /// <summary>
        /// The wrapped key collection, set only by the internal constructor and used by every
        /// member.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// First generic argument, the key type; CopyTo builds its array parameter type from it.
        /// </summary>
        private Type _t1;
        /// <summary>
        /// Second generic argument, recorded alongside T1 and exposed as T2.
        /// </summary>
        private Type _t2;

        internal GenericReadOnlyDictionary_KeyCollection(object genericObject, string paramName)
        {
            if (genericObject == null)
                throw new ArgumentNullException(paramName);

            System.Type t = genericObject.GetType();
            // Falls back one level only: a non-generic subclass of a generic type is checked as
            // its base, and anything deeper is rejected.
            if (!t.IsGenericType)
            {
                if (t.BaseType != null && t.BaseType.IsGenericType)
                    t = t.BaseType;
                else
                    throw new ApplicationException($"{paramName} is not a generic type");
            }

            // The nested KeyCollection of ReadOnlyDictionary<,> is the generic definition checked
            // here; a failure throws before any field is assigned.
            if (!ClrUtils.ValidateGenericType(t, typeof(System.Collections.ObjectModel.ReadOnlyDictionary<,>.KeyCollection)))
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Collections.ObjectModel.ReadOnlyDictionary<,>.KeyCollection'");
            _instance = genericObject.AsClrObject();
            // Example: for the KeyCollection of ReadOnlyDictionary<int,string>, index 0 gives int
            // for T1 and index 1 gives string for T2.
            _t1 = t.GetGenericArguments()[0];
            _t2 = t.GetGenericArguments()[1];
        }

        public GenericReadOnlyDictionary_KeyCollection(object genericObject) : this(genericObject.UnwrapObject(), nameof(genericObject))
        {

        }

        /// <summary>
        /// Each typed constructor unwraps its argument and names itself in any exception the
        /// internal constructor throws.
        /// </summary>
        public GenericReadOnlyDictionary_KeyCollection(Generic.GenericICollection collection) : this(collection.UnwrapObject(), nameof(collection))
        {

        }

        public GenericReadOnlyDictionary_KeyCollection(Generic.GenericIEnumerable enumerable) : this(enumerable.UnwrapObject(), nameof(enumerable))
        {

        }

        public GenericReadOnlyDictionary_KeyCollection(Generic.GenericIReadOnlyCollection readonlycollection) : this(readonlycollection.UnwrapObject(), nameof(readonlycollection))
        {

        }

        public static implicit operator GenericReadOnlyDictionary_KeyCollection(ClrObject rObject)
        {
            // Null maps to null; otherwise the unwrapped object is validated, with CorObject as
            // the reported name.
            return (rObject != null) ? new GenericReadOnlyDictionary_KeyCollection(rObject.UnwrapObject(), "CorObject") : null;
        }

        public static implicit operator ClrObject(GenericReadOnlyDictionary_KeyCollection genericObj)
        {
            return genericObj?._instance;
        }

        [DispId(0)]
        public Type T1 => _t1;

        [DispId(1)]
        public Type T2 => _t2;

        /// <summary>
        /// Read by name from the inner collection on each access rather than cached.
        /// </summary>
        [DispId(2)]
        public int Count => _instance.GetPropertyValue<int>("Count");

        /// <summary>
        /// Resolves CopyTo(TKey[], int) by building the key array type from T1; arrayIndex is the
        /// position in array where the first key is written.
        /// </summary>
        [DispId(3)]
        public void CopyTo(GenericArray array, int arrayIndex)
        {
            _instance.InvokeMethod("CopyTo", CreateTypeArray(_t1.MakeArrayType(), typeof(int)), new object[] { array, arrayIndex });
        }

        [DispId(4)]
        public Generic.GenericIEnumerator GetEnumerator()
        {
            // Starts enumeration on the inner collection and returns it under a generic enumerator
            // wrapper.
            return _instance.InvokeMethod<Generic.GenericIEnumerator>("GetEnumerator");
        }

        [DispId(5)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        /// <summary>
        /// Equality is decided by the inner collection's Equals, which the single object parameter
        /// type selects.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals", CreateTypeArray(typeof(object)), new object[] { obj });
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", CreateTypeArray(typeof(object)), new object[] { obj });
        }

        /// <summary>
        /// The hash comes from the inner collection, to match the Equals forwarding above.
        /// </summary>
        [DispId(8)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(9)]
        public Type GetType()
        {
            // Forwards to the held instance, while GetWrappedType returns this wrapper class's
            // type.
            return _instance.GetType();
        }

        [DispId(10)]
        public Generic.GenericICollection AsGenericICollection()
        {
            // Wraps the same underlying object under the generic collection interface.
            return Unwrap().Wrap<Generic.GenericICollection>();
        }

        [DispId(11)]
        public Generic.GenericIEnumerable AsGenericIEnumerable()
        {
            return Unwrap().Wrap<Generic.GenericIEnumerable>();
        }

        [DispId(12)]
        public IEnumerable AsIEnumerable()
        {
            return Unwrap().Wrap<IEnumerable>();
        }

        [DispId(13)]
        public ICollection AsICollection()
        {
            return Unwrap().Wrap<ICollection>();
        }

        [DispId(14)]
        public Generic.GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
        {
            return Unwrap().Wrap<Generic.GenericIReadOnlyCollection>();
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, giving the wrapper's own runtime type.
            return base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }
        [DispId(17)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
