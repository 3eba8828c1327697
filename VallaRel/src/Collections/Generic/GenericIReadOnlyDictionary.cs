/*
 * Exposes any CLR object implementing IReadOnlyDictionary<TKey,TValue> to COM clients. It holds
 * the object as a ClrObject and reaches its members by name. Every public constructor and the
 * ClrObject conversion unwrap their argument and pass it to the internal constructor. That
 * constructor finds a generic type, validates it and records T1 and T2, which later lookups use to
 * pick the right overloads. Lookups return raw objects or new ClrObject wrappers, and the As
 * methods wrap the same underlying object under another collection interface.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using static VallaRel.Common.ClrUtils;

namespace VallaRel.Collections.Generic
{
    [ComVisible(true)]
    [Guid("FB745FB9-88BC-4091-854A-1EBF55CBAC5C")]
    [ProgId("VallaRel.GenericIReadOnlyDictionary")]
    public class GenericIReadOnlyDictionary : IClrObject
    {
        /// <summary>
        /// The wrapped dictionary, set once in the internal constructor; every member reaches the
        /// underlying object through it.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// Key type, taken from the first generic argument; it is the parameter type used to
        /// resolve Item, ContainsKey and TryGetValue.
        /// </summary>
        private Type _t1;
        /// <summary>
        /// Value type, taken from the second generic argument; TryGetValue builds its by-reference
        /// out parameter type from it.
        /// </summary>
        private Type _t2;

        internal GenericIReadOnlyDictionary(object genericObject, string paramName)
        {
            if (genericObject == null)
                throw new ArgumentNullException(paramName);

            System.Type t = genericObject.GetType();
            // Only one step up the hierarchy is tried: a non-generic class deriving directly from
            // a generic type resolves to that base, but a class two levels below one is rejected
            // as not generic.
            if (!t.IsGenericType)
            {
                if (t.BaseType != null && t.BaseType.IsGenericType)
                    t = t.BaseType;
                else
                    throw new ApplicationException($"{paramName} is not a generic type");
            }

            // A failed check throws before any field is set, so no partly built wrapper is
            // returned.
            if (!ClrUtils.ValidateGenericType(t, typeof(System.Collections.Generic.IReadOnlyDictionary<,>)))
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.IReadOnlyDictionary<,>'");
            _instance = genericObject.AsClrObject();
            // Example: for a Dictionary<string,int>, index 0 gives string for T1 and index 1 gives
            // int for T2.
            _t1 = t.GetGenericArguments()[0];
            _t2 = t.GetGenericArguments()[1];
        }

        /// <summary>
        /// The argument is unwrapped before validation, and its parameter name is the one the
        /// internal constructor reports in its exceptions.
        /// </summary>
        public GenericIReadOnlyDictionary(object genericObject) : this(genericObject.UnwrapObject(), nameof(genericObject))
        {

        }

        public GenericIReadOnlyDictionary(GenericIReadOnlyCollection readonlycollection) : this(readonlycollection.UnwrapObject(), nameof(readonlycollection))
        {

        }

        public GenericIReadOnlyDictionary(GenericIEnumerable enumerable) : this(enumerable.UnwrapObject(), nameof(enumerable))
        {

        }

        public static implicit operator GenericIReadOnlyDictionary(ClrObject rObject)
        {
            // A null ClrObject converts to null; any other value is unwrapped and validated, with
            // CorObject as the name reported on failure.
            return rObject == null ? null : new GenericIReadOnlyDictionary(rObject.UnwrapObject(), "CorObject");
        }

        public static implicit operator ClrObject(GenericIReadOnlyDictionary genericObj)
        {
            return genericObj?._instance;
        }

        [DispId(0)]
        public Type T1 => _t1;

        [DispId(1)]
        public Type T2 => _t2;

        /// <summary>
        /// Reads the Item indexer resolved by the key type T1, passing the key in an ObjectArray
        /// paired with that same type list; the result is returned as a plain object.
        /// </summary>
        [DispId(2)]
        public object this[object key] => _instance.GetPropertyValue<object>("Item", CreateTypeArray(_t1), new ObjectArray(new object[] { key }, CreateTypeArray(_t1)));

        [DispId(17)]
        public ClrObject this[ClrObject key]
        {
            get
            {
                // The key is unwrapped so the dictionary receives the inner value rather than the
                // ClrObject around it.
                var objResult = _instance.GetPropertyValue<object>("Item", CreateTypeArray(_t1), new ObjectArray(new object[] { key.UnwrapObject() }, CreateTypeArray(_t1)));
                // A null result stays null instead of becoming a ClrObject around nothing.
                return objResult != null ? new ClrObject(objResult) : null;
            }
        }

        [DispId(3)]
        public GenericIEnumerable Keys => _instance.GetPropertyValue<GenericIEnumerable>("Keys");

        [DispId(4)]
        public GenericIEnumerable Values => _instance.GetPropertyValue<GenericIEnumerable>("Values");

        [DispId(5)]
        public bool ContainsKey(object key)
        {
            // The one-element type array selects ContainsKey by the recorded key type.
            return _instance.InvokeMethod<bool>("ContainsKey", CreateTypeArray(_t1), new object[] { key });
        }

        [DispId(6)]
        public bool ContainsKey(ClrObject key)
        {
            return _instance.InvokeMethod<bool>("ContainsKey", CreateTypeArray(_t1), new object[] { key });
        }

        [DispId(7)]
        public bool TryGetValue(object key, out object value)
        {
            value = default;
            // prms holds the key and a placeholder for the out value; the same array is passed to
            // the call so its second slot can be read back afterwards.
            var prms = new object[] { key, value };
            // MakeByRefType gives the second parameter the by-reference type that
            // TryGetValue(TKey, out TValue) declares.
            var result = _instance.InvokeMethod<bool>("TryGetValue", CreateTypeArray(_t1, _t2.MakeByRefType()), prms);
            // The out value is taken from slot 1 of prms after the call, not from the local
            // placeholder.
            value = prms[1];
            return result;
        }

        [DispId(8)]
        public bool TryGetValue(ClrObject key, out ClrObject value)
        {
            value = default;
            var prms = new object[] { key, value };
            var result = _instance.InvokeMethod<bool>("TryGetValue", CreateTypeArray(_t1, _t2.MakeByRefType()), prms);
            // The raw out value is turned into a ClrObject before it is handed back.
            value = ((object)(prms[1])).AsClrObject();
            return result;
        }

        [DispId(9)]
        public GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
        {
            // Views the same underlying object through another wrapper type.
            return Unwrap().Wrap<GenericIReadOnlyCollection>();
        }

        [DispId(10)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return Unwrap().Wrap<GenericIEnumerable>();
        }

        [DispId(11)]
        public IEnumerable AsIEnumerable()
        {
            return Unwrap().Wrap<IEnumerable>();
        }

        [DispId(12)]
        public Type GetType()
        {
            // Forwards to the held instance; GetWrappedType below gives this wrapper class's own
            // type instead.
            return _instance.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this returns the runtime type of the wrapper
            // class.
            return base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }
        [DispId(15)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
