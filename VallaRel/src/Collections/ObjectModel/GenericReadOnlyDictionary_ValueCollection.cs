/*
 * Exposes a ReadOnlyDictionary<TKey,TValue>.ValueCollection to COM clients, holding it as a
 * ClrObject and calling its members by name. All public constructors and the ClrObject conversion
 * unwrap their argument and send it to the internal constructor. That constructor checks the
 * ValueCollection generic definition and captures both generic arguments, which must be in place
 * before CopyTo can build its signature. Counting, copying, enumeration, equality and hashing
 * forward to the inner collection, and the As methods wrap it under other interfaces.
 */
using VallaRel.Common;
using System;
using System.Collections;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using static VallaRel.Common.ClrUtils;
using VallaRel.Collections.Generic;

namespace VallaRel.Collections.ObjectModel
{
    [ComVisible(true)]
    [Guid("B9EB1966-C96D-4c97-AEDD-C7EBD982FCFB")]
    [ProgId("VallaRel.ObjectModel.GenericReadOnlyDictionary_ValueCollection")]
    public class GenericReadOnlyDictionary_ValueCollection : IClrObject
    {
        /// <summary>
        /// The wrapped value collection, assigned once by the internal constructor and used by
        /// every member.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// First generic argument, the key type of the owning dictionary, exposed as T1.
        /// </summary>
        private Type _t1;
        /// <summary>
        /// Second generic argument, the value type; CopyTo builds its array parameter type from it.
        /// </summary>
        private Type _t2;

        internal GenericReadOnlyDictionary_ValueCollection(object genericObject, string paramName)
        {
            if (genericObject == null)
                throw new ArgumentNullException(paramName);

            System.Type t = genericObject.GetType();
            // A non-generic object is accepted only when its direct base type is generic, in which
            // case the base is validated instead.
            if (!t.IsGenericType)
            {
                if (t.BaseType != null && t.BaseType.IsGenericType)
                    t = t.BaseType;
                else
                    throw new ApplicationException($"{paramName} is not a generic type");
            }

            // The nested ValueCollection of ReadOnlyDictionary<,> is the generic definition
            // checked here; a failure throws with paramName in the message before any field is
            // set.
            if (!ClrUtils.ValidateGenericType(t, typeof(System.Collections.ObjectModel.ReadOnlyDictionary<,>.ValueCollection)))
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Collections.ObjectModel.ReadOnlyDictionary<,>.ValueCollection'");
            _instance = genericObject.AsClrObject();
            _t1 = t.GetGenericArguments()[0];
            // Example: for the ValueCollection of ReadOnlyDictionary<int,string>, T1 is int and T2
            // is string.
            _t2 = t.GetGenericArguments()[1];
        }

        public GenericReadOnlyDictionary_ValueCollection(object genericObject) : this(genericObject.UnwrapObject(), nameof(genericObject))
        {

        }

        /// <summary>
        /// Each typed constructor unwraps its argument and names itself in any exception the
        /// internal constructor throws.
        /// </summary>
        public GenericReadOnlyDictionary_ValueCollection(Generic.GenericICollection collection) : this(collection.UnwrapObject(), nameof(collection))
        {

        }

        public GenericReadOnlyDictionary_ValueCollection(Generic.GenericIEnumerable enumerable) : this(enumerable.UnwrapObject(), nameof(enumerable))
        {

        }

        public GenericReadOnlyDictionary_ValueCollection(Generic.GenericIReadOnlyCollection readonlycollection) : this(readonlycollection.UnwrapObject(), nameof(readonlycollection))
        {

        }

        public static implicit operator GenericReadOnlyDictionary_ValueCollection(ClrObject rObject)
        {
            // Null converts to null; anything else is unwrapped and validated, with CorObject as
            // the name used in errors.
            return (rObject != null) ? new GenericReadOnlyDictionary_ValueCollection(rObject.UnwrapObject(), "CorObject") : null;
        }

        public static implicit operator ClrObject(GenericReadOnlyDictionary_ValueCollection genericObj)
        {
            return genericObj?._instance;
        }

        [DispId(0)]
        public Type T1 => _t1;

        [DispId(1)]
        public Type T2 => _t2;

        /// <summary>
        /// Fetched from the inner collection by name on every read.
        /// </summary>
        [DispId(2)]
        public int Count => _instance.GetPropertyValue<int>("Count");

        [DispId(3)]
        public void CopyTo(GenericArray array, int arrayIndex)
        {
            // Resolves CopyTo(TValue[], int) by building the value array type from T2, unlike the
            // key collection, which uses T1; arrayIndex is where the first value lands.
            _instance.InvokeMethod("CopyTo", CreateTypeArray(_t2.MakeArrayType(), typeof(int)), new object[] { array, arrayIndex });
        }

        [DispId(4)]
        public Generic.GenericIEnumerator GetEnumerator()
        {
            // Starts enumeration on the inner collection and returns it as a generic enumerator
            // wrapper.
            return _instance.InvokeMethod<Generic.GenericIEnumerator>("GetEnumerator");
        }


        [DispId(5)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // Equality is delegated to the inner collection's Equals, which the object parameter
            // type selects.
            return _instance.InvokeMethod<bool>("Equals", CreateTypeArray(typeof(object)), new object[] { obj });
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", CreateTypeArray(typeof(object)), new object[] { obj });
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            // Hashing is delegated as well, so it agrees with the forwarded Equals.
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(9)]
        public Type GetType()
        {
            // Forwards to the held instance; GetWrappedType returns the wrapper's own type
            // instead.
            return _instance.GetType();
        }

        [DispId(10)]
        public Generic.GenericICollection AsGenericICollection()
        {
            // Presents the same underlying object through the generic collection wrapper.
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
            // base.GetType() is object.GetType, so this gives the wrapper class's runtime type.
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
