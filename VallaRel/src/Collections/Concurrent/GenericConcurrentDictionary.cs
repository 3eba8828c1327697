/*
 * Wraps a System.Collections.Concurrent.ConcurrentDictionary<TKey,TValue> whose key and value
 * types are known only at run time, and exposes its members for COM-style dispatch through
 * DispId-numbered members. The instance either comes from an existing object whose generic
 * definition is validated, or is built by reflection from two Type arguments. Both routes fill
 * _instance, _t1 and _t2, which every later call reads. Each member forwards by name to _instance
 * with an explicit parameter-type array built from _t1 and _t2, so the intended overload is
 * picked. Most operations come in an Object form and a ClrObject form.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Collections.Concurrent
{
    public class GenericConcurrentDictionary : IClrObject
    {
        #region Fields

        /// <summary>
        /// The wrapped dictionary; every property and method call goes through it, so one of the
        /// constructors must set it before any member is used.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// Key type argument (TKey) of the wrapped dictionary; it builds the parameter-type arrays
        /// that select overloads such as ContainsKey(TKey).
        /// </summary>
        private Type _t1;
        /// <summary>
        /// Value type argument (TValue); it is used for value parameters and, as a by-ref type, for
        /// the out parameter of TryGetValue and TryRemove.
        /// </summary>
        private Type _t2;

        #endregion

        #region Constructors

        /// <summary>
        /// Shared validating path for the object-taking constructors and the implicit conversion;
        /// paramName only shapes the exception messages, so they name the caller's argument.
        /// </summary>
        internal GenericConcurrentDictionary(object genericObject, string paramName)
        {
            if (genericObject is null)
                throw new ArgumentNullException(paramName);

            Type type = genericObject.GetType();
            // A non-generic runtime type is accepted only when its direct base is generic, e.g. a
            // class declared as Foo : ConcurrentDictionary<string, int>; the check goes no further
            // up the chain, so anything deeper throws here.
            if (!type.IsGenericType)
            {
                if (!(type.BaseType is null) && type.BaseType.IsGenericType)
                    type = type.BaseType;
                else
                    throw new ApplicationException(String.Format("{0} is not a generic type", paramName));
            }
            if (!ClrUtils.ValidateGenericType(type, typeof(ConcurrentDictionary<,>)))
                throw new ApplicationException(String.Format("{0} object is not of generic type 'System.Collections.Concurrent.ConcurrentDictionary<,>'", paramName));

            _instance = ClrUtils.AsClrObject(genericObject);
            // Generic arguments are read from type, which may be the base type chosen above, so
            // for Foo : ConcurrentDictionary<string, int> _t1 is String and _t2 is Int32.
            _t1 = (Type)type.GetGenericArguments()[0];
            _t2 = (Type)type.GetGenericArguments()[1];
        }
        /// <summary>
        /// The public wrapping constructors differ only in the static type they accept; each
        /// unwraps its argument and passes its own parameter name to the validating constructor, so
        /// a ConcurrentDictionary&lt;,&gt; is still required underneath.
        /// </summary>
        public GenericConcurrentDictionary(object genericObject)
            : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        { }
        public GenericConcurrentDictionary(GenericIDictionary dictionary)
            : this(ClrUtils.UnwrapObject(dictionary), "dictionary")
        { }
        public GenericConcurrentDictionary(GenericICollection collection)
            : this(ClrUtils.UnwrapObject(collection), "collection")
        { }
        public GenericConcurrentDictionary(GenericIReadOnlyDictionary readonlydictionary)
            : this(ClrUtils.UnwrapObject(readonlydictionary), "readonlydictionary")
        { }
        public GenericConcurrentDictionary(GenericIReadOnlyCollection readonlycollection)
            : this(ClrUtils.UnwrapObject(readonlycollection), "readonlycollection")
        { }

        /// <summary>
        /// The type-based constructors create a new dictionary instead of wrapping one; comparer
        /// and collection wrappers are unwrapped first so that Activator can match
        /// ConcurrentDictionary's own constructor parameters.
        /// </summary>
        public GenericConcurrentDictionary(Type t1, Type t2)
        {
            CreateGenericConcurrentDictionary(t1, t2);
        }
        public GenericConcurrentDictionary(Type t1, Type t2, int concurrencyLevel, int capacity)
        {
            CreateGenericConcurrentDictionary(t1, t2, concurrencyLevel, capacity);
        }
        public GenericConcurrentDictionary(Type t1, Type t2, GenericIEqualityComparer comparer)
        {
            CreateGenericConcurrentDictionary(t1, t2, ClrUtils.UnwrapObject(comparer));
        }
        public GenericConcurrentDictionary(Type t1, Type t2, int concurrencyLevel, int capacity, GenericIEqualityComparer comparer)
        {
            CreateGenericConcurrentDictionary(t1, t2, concurrencyLevel, capacity, ClrUtils.UnwrapObject(comparer));
        }
        public GenericConcurrentDictionary(Type t1, Type t2, GenericIEnumerable collection)
        {
            CreateGenericConcurrentDictionary(t1, t2, ClrUtils.UnwrapObject(collection));
        }
        public GenericConcurrentDictionary(Type t1, Type t2, GenericIEnumerable collection, GenericIEqualityComparer comparer)
        {
            CreateGenericConcurrentDictionary(t1, t2, ClrUtils.UnwrapObject(collection), ClrUtils.UnwrapObject(comparer));
        }
        /// <summary>
        /// Arguments are passed in constructor order (concurrencyLevel, collection, comparer),
        /// which must line up with a ConcurrentDictionary constructor for Activator.CreateInstance
        /// to find one.
        /// </summary>
        public GenericConcurrentDictionary(Type t1, Type t2, int concurrencyLevel, GenericIEnumerable collection, GenericIEqualityComparer comparer)
        {
            CreateGenericConcurrentDictionary(t1, t2, concurrencyLevel, ClrUtils.UnwrapObject(collection), ClrUtils.UnwrapObject(comparer));
        }

        #endregion

        #region ClrObject Convertation Operators

        /// <summary>
        /// Both conversions map null to null; otherwise this direction validates the object as the
        /// constructors do, with "CorObject" as the name in error messages.
        /// </summary>
        public static implicit operator GenericConcurrentDictionary(ClrObject rObject)
        {
            if (!(rObject is null))
                return new GenericConcurrentDictionary(ClrUtils.UnwrapObject(rObject), "CorObject");
            return null;
        }

        /// <summary>
        /// Returns the stored _instance reference itself.
        /// </summary>
        public static implicit operator ClrObject(GenericConcurrentDictionary genericObj)
        {
            if (!(genericObj is null))
                return genericObj._instance;
            return null;
        }

        #endregion

        #region Properties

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

        /// <summary>
        /// The indexer selects the Item property by its index-parameter types, here a single TKey;
        /// for a string-keyed dictionary, get and set both resolve Item(String). The setter adds or
        /// overwrites, and the getter throws KeyNotFoundException for a missing key, as
        /// ConcurrentDictionary's indexer does.
        /// </summary>
        [DispId(2)]
        public Object this[Object key]
        {
            get { return _instance.GetPropertyValue<Object>("Item", ClrUtils.CreateTypeArray(_t1), new ObjectArray(new object[] { key }, ClrUtils.CreateTypeArray(_t1))); }
            set { _instance.SetPropertyValue("Item", ClrUtils.CreateTypeArray(_t1), value, new ObjectArray(new object[] { key }, ClrUtils.CreateTypeArray(_t1))); }
        }

        [DispId(3)]
        public Int32 Count
        {
            get { return _instance.GetPropertyValue<Int32>("Count"); }
        }

        [DispId(4)]
        public Boolean IsEmpty
        {
            get { return _instance.GetPropertyValue<Boolean>("IsEmpty"); }
        }

        [DispId(5)]
        public GenericICollection Keys
        {
            get { return _instance.GetPropertyValue<GenericICollection>("Keys"); }
        }

        [DispId(6)]
        public GenericICollection Values
        {
            get { return _instance.GetPropertyValue<GenericICollection>("Values"); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds the closed ConcurrentDictionary&lt;t1, t2&gt; type and instantiates it; when args
        /// are present, Activator.CreateInstance matches them against the type's public
        /// constructors by their runtime types, so (typeof(string), typeof(int), 4, 100) yields new
        /// ConcurrentDictionary&lt;string, int&gt;(4, 100).
        /// </summary>
        private void CreateGenericConcurrentDictionary(Type t1, Type t2, params Object[] args)
        {
            Type type = typeof(ConcurrentDictionary<,>).MakeGenericType(new System.Type[] { t1, t2 });
            // With no args, the parameterless overload is called so the default constructor is
            // used directly.
            if (args.Length > 0)
                _instance = new ClrObject(System.Activator.CreateInstance(type, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(type));
            // _t1 and _t2 are assigned only after creation succeeds, so a failing CreateInstance
            // leaves them unset.
            _t1 = t1;
            _t2 = t2;
        }

        /// <summary>
        /// Both TryAdd forms select TryAdd(TKey, TValue) through the type array; the result is
        /// false when the key is already present, and in that case the value is not stored.
        /// </summary>
        [DispId(7)]
        public Boolean TryAdd(Object key, Object value)
        {
            Boolean result = _instance.InvokeMethod<Boolean>("TryAdd", ClrUtils.CreateTypeArray(_t1, _t2), key, value);
            return result;
        }

        [DispId(8)]
        public Boolean TryAdd(ClrObject key, ClrObject value)
        {
            Boolean result = _instance.InvokeMethod<Boolean>("TryAdd", ClrUtils.CreateTypeArray(_t1, _t2), ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
            return result;
        }

        [DispId(9)]
        public Boolean ContainsKey(Object key)
        {
            Boolean result = _instance.InvokeMethod<Boolean>("ContainsKey", ClrUtils.CreateTypeArray(_t1), key);
            return result;
        }

        /// <summary>
        /// The ClrObject overloads unwrap their arguments before the call, so the wrapped
        /// dictionary receives the underlying key rather than the wrapper.
        /// </summary>
        [DispId(10)]
        public Boolean ContainsKey(ClrObject key)
        {
            Boolean result = _instance.InvokeMethod<Boolean>("ContainsKey", ClrUtils.CreateTypeArray(_t1), ClrUtils.UnwrapObject(key));
            return result;
        }

        /// <summary>
        /// The out value travels through the array: the parameter types end in TValue&amp;, which
        /// selects TryGetValue(TKey, out TValue), and array[1] is read back after the call. For a
        /// ConcurrentDictionary&lt;string, int&gt; the types are {String, Int32&amp;}.
        /// </summary>
        [DispId(11)]
        public Boolean TryGetValue(Object key, out Object value)
        {
            // This initial value only fills the by-ref slot; whatever the call writes there
            // replaces it.
            value = ClrUtils.GetDefault<Object>();
            object[] array = { key, value };
            Boolean result = _instance.InvokeMethod<Boolean>("TryGetValue", ClrUtils.CreateTypeArray(_t1, _t2.MakeByRefType()), array);
            value = array[1];
            return result;
        }

        [DispId(12)]
        public Boolean TryGetValue(ClrObject key, out ClrObject value)
        {
            value = ClrUtils.GetDefault<ClrObject>();
            object[] array = { ClrUtils.UnwrapObject(key), value };
            Boolean result = _instance.InvokeMethod<Boolean>("TryGetValue", ClrUtils.CreateTypeArray(_t1, _t2.MakeByRefType()), array);
            // The raw result is wrapped as a ClrObject for callers of this overload.
            value = ClrUtils.AsClrObject(array[1]);
            return result;
        }

        [DispId(13)]
        public void Clear()
        {
            _instance.InvokeMethod("Clear");
        }

        [DispId(14)]
        public GenericIEnumerator GetEnumerator()
        {
            // ConcurrentDictionary's enumerator may run while the dictionary is being changed and
            // is not a fixed snapshot; it is returned here as a GenericIEnumerator.
            GenericIEnumerator result = _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
            return result;
        }

        /// <summary>
        /// The delegate type in the signature is built from the factory's own T1 and T2, which
        /// makes GetOrAdd(TKey, Func&lt;TKey, TValue&gt;) the chosen overload rather than
        /// GetOrAdd(TKey, TValue); for string keys and int values the types are {String,
        /// Func&lt;String, Int32&gt;}.
        /// </summary>
        [DispId(15)]
        public Object GetOrAdd(Object key, GenericFunc2 valueFactory)
        {
            Object result = _instance.InvokeMethod<Object>("GetOrAdd", ClrUtils.CreateTypeArray(_t1, typeof(Func<,>).MakeGenericType(new System.Type[] { valueFactory.T1, valueFactory.T2 })), key, ClrUtils.UnwrapObject(valueFactory));
            return result;
        }

        [DispId(16)]
        public ClrObject GetOrAdd(ClrObject key, GenericFunc2 valueFactory)
        {
            ClrObject result = _instance.InvokeMethod<ClrObject>("GetOrAdd", ClrUtils.CreateTypeArray(_t1, typeof(Func<,>).MakeGenericType(new System.Type[] { valueFactory.T1, valueFactory.T2 })), ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(valueFactory));
            return result;
        }

        /// <summary>
        /// Value form: returns the existing value when the key is present; otherwise it stores
        /// value and returns it.
        /// </summary>
        [DispId(17)]
        public Object GetOrAdd(Object key, Object value)
        {
            Object result = _instance.InvokeMethod<Object>("GetOrAdd", ClrUtils.CreateTypeArray(_t1, _t2), key, value);
            return result;
        }

        [DispId(18)]
        public ClrObject GetOrAdd(ClrObject key, ClrObject value)
        {
            // key and value need no UnwrapObject here: the ObjectArray that InvokeMethod builds
            // from them unwraps them.
            ClrObject result = _instance.InvokeMethod<ClrObject>("GetOrAdd", ClrUtils.CreateTypeArray(_t1, _t2), key, value);
            return result;
        }

        /// <summary>
        /// As in TryGetValue, the removed value comes back through array[1] of the by-ref call;
        /// false means the key was absent.
        /// </summary>
        [DispId(19)]
        public Boolean TryRemove(Object key, out Object value)
        {
            value = ClrUtils.GetDefault<Object>();
            object[] array = { key, value };
            Boolean result = _instance.InvokeMethod<Boolean>("TryRemove", ClrUtils.CreateTypeArray(_t1, _t2.MakeByRefType()), array);
            value = array[1];
            return result;
        }

        [DispId(20)]
        public Boolean TryRemove(ClrObject key, out ClrObject value)
        {
            value = ClrUtils.GetDefault<ClrObject>();
            object[] array = { key, value };
            Boolean result = _instance.InvokeMethod<Boolean>("TryRemove", ClrUtils.CreateTypeArray(_t1, _t2.MakeByRefType()), array);
            value = ClrUtils.AsClrObject(array[1]);
            return result;
        }

        /// <summary>
        /// TryUpdate replaces the value only when the current one equals comparisonValue, which is
        /// why the signature carries TValue twice: {TKey, TValue, TValue}.
        /// </summary>
        [DispId(21)]
        public Boolean TryUpdate(Object key, Object newValue, Object comparisonValue)
        {
            Boolean result = _instance.InvokeMethod<Boolean>("TryUpdate", ClrUtils.CreateTypeArray(_t1, _t2, _t2), key, newValue, comparisonValue);
            return result;
        }

        [DispId(22)]
        public Boolean TryUpdate(ClrObject key, ClrObject newValue, ClrObject comparisonValue)
        {
            Boolean result = _instance.InvokeMethod<Boolean>("TryUpdate", ClrUtils.CreateTypeArray(_t1, _t2, _t2), key, newValue, comparisonValue);
            return result;
        }

        /// <summary>
        /// ToArray takes a snapshot of the key/value pairs as a KeyValuePair array and returns it
        /// as a GenericArray.
        /// </summary>
        [DispId(23)]
        public GenericArray ToArray()
        {
            GenericArray result = _instance.InvokeMethod<GenericArray>("ToArray");
            return result;
        }

        /// <summary>
        /// Factory form of AddOrUpdate. The signature is built from both factories' type arguments,
        /// e.g. {String, Func&lt;String, Int32&gt;, Func&lt;String, Int32, Int32&gt;}. The add
        /// factory runs for a missing key; otherwise the update factory receives the key and the
        /// current value. The value stored is returned.
        /// </summary>
        [DispId(24)]
        public Object AddOrUpdate(Object key, GenericFunc2 addValueFactory, GenericFunc3 updateValueFactory)
        {
            Object result = _instance.InvokeMethod<Object>("AddOrUpdate", ClrUtils.CreateTypeArray(_t1, typeof(Func<,>).MakeGenericType(new System.Type[] { addValueFactory.T1, addValueFactory.T2 }), typeof(Func<,,>).MakeGenericType(new System.Type[] { updateValueFactory.T1, updateValueFactory.T2, updateValueFactory.T3 })), key, ClrUtils.UnwrapObject(addValueFactory), ClrUtils.UnwrapObject(updateValueFactory));
            return result;
        }

        [DispId(25)]
        public ClrObject AddOrUpdate(ClrObject key, GenericFunc2 addValueFactory, GenericFunc3 updateValueFactory)
        {
            ClrObject result = _instance.InvokeMethod<ClrObject>("AddOrUpdate", ClrUtils.CreateTypeArray(_t1, typeof(Func<,>).MakeGenericType(new System.Type[] { addValueFactory.T1, addValueFactory.T2 }), typeof(Func<,,>).MakeGenericType(new System.Type[] { updateValueFactory.T1, updateValueFactory.T2, updateValueFactory.T3 })), key, ClrUtils.UnwrapObject(addValueFactory), ClrUtils.UnwrapObject(updateValueFactory));
            return result;
        }

        /// <summary>
        /// Value form: addValue is stored as-is for a missing key, so the second parameter type is
        /// _t2 rather than a delegate type.
        /// </summary>
        [DispId(26)]
        public Object AddOrUpdate(Object key, Object addValue, GenericFunc3 updateValueFactory)
        {
            Object result = _instance.InvokeMethod<Object>("AddOrUpdate", ClrUtils.CreateTypeArray(_t1, _t2, typeof(Func<,,>).MakeGenericType(new System.Type[] { updateValueFactory.T1, updateValueFactory.T2, updateValueFactory.T3 })), key, addValue, ClrUtils.UnwrapObject(updateValueFactory));
            return result;
        }

        [DispId(27)]
        public ClrObject AddOrUpdate(ClrObject key, ClrObject addValue, GenericFunc3 updateValueFactory)
        {
            ClrObject result = _instance.InvokeMethod<ClrObject>("AddOrUpdate", ClrUtils.CreateTypeArray(_t1, _t2, typeof(Func<,,>).MakeGenericType(new System.Type[] { updateValueFactory.T1, updateValueFactory.T2, updateValueFactory.T3 })), key, addValue, ClrUtils.UnwrapObject(updateValueFactory));
            return result;
        }

        #region System.Object methods

        /// <summary>
        /// The System.Object members forward to the wrapped dictionary, so ToString, Equals and
        /// GetHashCode describe it rather than this wrapper.
        /// </summary>
        [DispId(28)]
        public override string ToString()
        {
            string result = _instance.InvokeMethod<string>("ToString");
            return result;
        }

        [DispId(29)]
        public override bool Equals(object obj)
        {
            // Equals(object) is named explicitly in the type array so that the object overload is
            // the one invoked.
            Boolean result = _instance.InvokeMethod<Boolean>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
            return result;
        }

        [DispId(30)]
        public bool Equals(ClrObject obj)
        {
            Boolean result = _instance.InvokeMethod<Boolean>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
            return result;
        }

        [DispId(31)]
        public override int GetHashCode()
        {
            Int32 result = _instance.InvokeMethod<Int32>("GetHashCode");
            return result;
        }

        /// <summary>
        /// This hides object.GetType with new and asks _instance instead; GetWrappedType below
        /// returns this wrapper class's own type.
        /// </summary>
        [DispId(32)]
        public new Type GetType()
        {
            Type result = _instance.GetType();
            return result;
        }

        #endregion

        /// <summary>
        /// Each As... method hands the raw dictionary from Unwrap to ClrUtils.Wrap, giving a view
        /// through a different wrapper type.
        /// </summary>
        [DispId(33)]
        public GenericIDictionary AsGenericIDictionary()
        {
            return ClrUtils.Wrap<GenericIDictionary>(Unwrap());
        }

        [DispId(34)]
        public GenericICollection AsGenericICollection()
        {
            return ClrUtils.Wrap<GenericICollection>(Unwrap());
        }

        [DispId(35)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
        }

        [DispId(36)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(Unwrap());
        }

        [DispId(37)]
        public IDictionary AsIDictionary()
        {
            return ClrUtils.Wrap<IDictionary>(Unwrap());
        }

        [DispId(38)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(Unwrap());
        }

        [DispId(39)]
        public GenericIReadOnlyDictionary AsGenericIReadOnlyDictionary()
        {
            return ClrUtils.Wrap<GenericIReadOnlyDictionary>(Unwrap());
        }

        [DispId(40)]
        public GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
        {
            return ClrUtils.Wrap<GenericIReadOnlyCollection>(Unwrap());
        }

        /// <summary>
        /// base.GetType() bypasses the hiding GetType above and returns the runtime type of this
        /// wrapper object.
        /// </summary>
        [DispId(41)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject delegate to _instance, the single holder of the
        /// wrapped object.
        /// </summary>
        [DispId(42)]
        public Object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(43)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(44)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
        #endregion
    }
}
