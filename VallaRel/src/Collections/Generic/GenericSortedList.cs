using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Tokens;

namespace VallaRel.Collections.Generic
{
    //https://msdn.microsoft.com/en-us/library/ms132319(v=vs.90).aspx

    /// <summary>
    /// https://msdn.microsoft.com/en-us/library/ms132319(v=vs.110).aspx.Collections.Generic.SortedList
    /// </summary>
    [ComVisible(true)]
    public class GenericSortedList : IClrObject
    {
        private ClrObject _instance;
        private Type _t1;
        private Type _t2;

        /// <summary>
        /// Shared by the public wrapping constructors and the ClrObject conversion. A null argument
        /// throws ArgumentNullException named by paramName, so the caller's parameter name reaches
        /// the script.
        /// </summary>
        internal GenericSortedList(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }

            System.Type genObjectType = genericObject.GetType();

            // A closed generic passes straight through. A non-generic type is accepted only when
            // its direct base is generic, so a subclass of SortedList<,> one level down works, but
            // one two levels down throws.
            if (!genObjectType.IsGenericType)
            {
                if ((genObjectType.BaseType != null) && (genObjectType.BaseType.IsGenericType))
                {
                    genObjectType = genObjectType.BaseType;
                }
                else
                {
                    throw new ApplicationException(paramName + " is not a generic type");
                }
            }

            // The type arguments are read from genObjectType below, so this check must pass first.
            // Otherwise _t1 and _t2 could come from some other generic type with a different
            // arity.
            if(!ClrUtils.ValidateGenericType(genObjectType,typeof(SortedList<,>)))
            {
                throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.SortedList<,>'");
            }

            // The original object is stored, not the base type found above, so calls go to the
            // real runtime instance.
            _instance = ClrUtils.AsClrObject(genericObject);
            // _t1 and _t2 drive every typed lookup below (CreateTypeArray). If they were wrong,
            // the member lookups by signature would not resolve.
            _t1 = genObjectType.GetGenericArguments()[0];
            _t2 = genObjectType.GetGenericArguments()[1];
        }

        //ComVisible false as this alows us to overload without risk of breaking VBScript
        public GenericSortedList(object genericObject) : this(genericObject.UnwrapObject(), "genericObject") { }

        /// <summary>
        /// These overloads hide from COM so that the only constructors a script sees are the
        /// Type-based ones. Each unwraps its argument and then revalidates it as a
        /// SortedList&lt;,&gt;.
        /// </summary>
        public GenericSortedList(GenericICollection collection) : this(collection.UnwrapObject(), "collection") { }

        public GenericSortedList(GenericIEnumerable enumerable) : this(enumerable.UnwrapObject(), "enumerable") { }

        public GenericSortedList(GenericIReadOnlyDictionary readonlydictionary) : this(readonlydictionary.UnwrapObject(), "readonlydictionary") { }

        public GenericSortedList(GenericIReadOnlyCollection readonlycollection) : this(readonlycollection.UnwrapObject(), "readonlycollection") { }

        /// <summary>
        /// Initializes a new instance of the GenericSortedList class that is empty, has the default initial capacity, and uses the default IComparer.
        /// https://msdn.microsoft.com/en-us/library/ms132158(v=vs.110).aspx
        /// </summary>
        /// <param name="t1"></param>
        /// <param name="t2"></param>
        public GenericSortedList(Type t1, Type t2)
        {
            // With no extra args this uses the parameterless SortedList constructor, which gives
            // default capacity and the default comparer.
            CreateGenericSortedList(t1, t2);
        }

        /// <summary>
        /// Initializes a new instance of the GenericSortedList class that is empty, has the specified initial capacity, and uses the default IComparer.
        /// https://msdn.microsoft.com/en-us/library/ms132303.aspx
        /// </summary>
        /// <param name="t1"></param>
        /// <param name="t2"></param>
        /// <param name="capacity"></param>
        public GenericSortedList(Type t1, Type t2, int capacity)
        {
            CreateGenericSortedList(t1, t2, capacity);
        }

        /// <summary>
        /// Initializes a new instance of the GenericSortedList class that is empty, has the default initial capacity, and uses the specified IComparer.
        /// https://msdn.microsoft.com/en-us/library/ms132959.aspx
        /// </summary>
        /// <param name="t1"></param>
        /// <param name="t2"></param>
        /// <param name="comparer"></param>
        public GenericSortedList(Type t1, Type t2, GenericIComparer comparer)
        {
            // The comparer is unwrapped so that the underlying IComparer<TKey> instance reaches
            // the .NET constructor. A null comparer wrapper would throw here before the list
            // exists.
            CreateGenericSortedList(t1, t2, comparer.UnwrapObject());
        }

        /// <summary>
        /// Initializes a new instance of the GenericSortedList class that is empty, has the specified initial capacity, and uses the specified IComparer.
        /// https://msdn.microsoft.com/en-us/library/ms132275(v=vs.110).aspx
        /// </summary>
        /// <param name="t1"></param>
        /// <param name="t2"></param>
        /// <param name="capacity"></param>
        /// <param name="comparer"></param>
        public GenericSortedList(Type t1, Type t2, int capacity, GenericIComparer comparer)
        {
            CreateGenericSortedList(t1, t2, capacity, comparer.UnwrapObject());
        }

        /// <summary>
        /// Initializes a new instance of the GenericSortedList<TKey,TValue> class that contains elements copied from the specified GenericIDictionary<T1,T2> and uses the default IComparer.
        /// https://msdn.microsoft.com/en-us/library/fc05cec3-ec9a-49fb-9ab8-c69d88c1fe51(v=vs.110).aspx
        /// </summary>
        /// <param name="dictionary"></param>
        public GenericSortedList(GenericIDictionary dictionary)
        {
            // Key and value types are taken from the source dictionary, so the new list always has
            // the same T1/T2 as its input.
            CreateGenericSortedList(dictionary.T1, dictionary.T2, dictionary.UnwrapObject());
        }

        /// <summary>
        /// Initializes a new instance of the GenericSortedList<TKey,TValue> class that contains elements copied from the specified GenericIDictionary<T1,T2> and uses the specified IComparer.
        /// https://msdn.microsoft.com/en-us/library/e0af136a-c2e1-4e96-a3c0-0ddf484029ba(v=vs.110).aspx
        /// </summary>
        /// <param name="dictionary"></param>
        /// <param name="comparer"></param>
        public GenericSortedList(GenericIDictionary dictionary, GenericIComparer comparer)
        {
            CreateGenericSortedList(dictionary.T1, dictionary.T2, dictionary.UnwrapObject(), comparer.UnwrapObject());
        }

        /// <summary>
        /// Conversion from a ClrObject runs the full validation. It throws ApplicationException if
        /// the wrapped object is not a SortedList&lt;,&gt;, and a null ClrObject gives null.
        /// </summary>
        public static implicit operator GenericSortedList(ClrObject rObject)
        {
            if (rObject != null)
                return new GenericSortedList(rObject.UnwrapObject(), "CorObject");
            return null;
        }

        /// <summary>
        /// This returns the stored ClrObject itself, not a copy.
        /// </summary>
        public static implicit operator ClrObject(GenericSortedList genericObj)
        {
            if (genericObj != null)
                return genericObj._instance;
            return null;
        }

        /// <summary>
        /// Gets the type of the keys.
        /// </summary>
        [DispId(0)]
        public Type T1 { get { return _t1; } }

        /// <summary>
        /// Gets the type of the values.
        /// </summary>
        [DispId(1)]
        public Type T2 { get { return _t2; } }

        /// <summary>
        /// Gets or sets the capacity.
        /// </summary>
        /// <value>
        /// The capacity.
        /// </value>
        [DispId(2)]
        public int Capacity { get { return _instance.GetPropertyValue<int>("Capacity"); } set { _instance.SetPropertyValue("Capacity", value); } }

        /// <summary>
        /// Gets the comparer.
        /// </summary>
        /// <value>
        /// The comparer.
        /// </value>
        [DispId(3)]
        public GenericIComparer Comparer { get { return _instance.GetPropertyValue<GenericIComparer>("Comparer"); } }

        /// <summary>
        /// Gets the count.
        /// </summary>
        /// <value>
        /// The count.
        /// </value>
        [DispId(4)]
        public int Count { get { return _instance.GetPropertyValue<int>("Count"); } }

        /// <summary>
        /// GenericIList object containing the keys.
        /// </summary>
        /// <value>
        /// The keys.
        /// </value>
        [DispId(5)]
        public GenericIList Keys { get { return _instance.GetPropertyValue<GenericIList>("Keys"); } }

        /// <summary>
        /// GenericIList object containing the values.
        /// </summary>
        /// <value>
        /// The values.
        /// </value>
        [DispId(6)]
        public GenericIList Values { get { return _instance.GetPropertyValue<GenericIList>("Values"); } }

        /// <summary>
        /// The <see cref="System.Object" /> with the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        [DispId(7)]
        public object this[object key]
        {
            // The key type is passed so the indexer overload is picked by signature. A missing key
            // makes SortedList throw KeyNotFoundException; it does not return null.
            get
            {
                TypeArray typeArray = ClrUtils.CreateTypeArray(_t1);
                return _instance.GetPropertyValue<object>("Item", typeArray, new ObjectArray(new object[] { key }, typeArray));
            }
            set
            {
                TypeArray typeArray = ClrUtils.CreateTypeArray(_t1);
                // Setting through Item adds or replaces, unlike Add, which throws on a duplicate
                // key.
                _instance.SetPropertyValue("Item", typeArray, value, new ObjectArray(new object[] { key }, typeArray));
            }
        }

        /// <summary>
        /// This is a ClrObject overload for script callers holding wrapped values. A null result
        /// stays null instead of becoming an empty ClrObject.
        /// </summary>
        [DispId(43)]
        public ClrObject this[ClrObject key]
        {
            get
            {
                var v = this[key.UnwrapObject()];
                if (v != null)
                    return new ClrObject(v);
                return null;
            }
            set
            {
                // The value is unwrapped, so a null value wrapper throws before the assignment.
                this[key.UnwrapObject()] = value.UnwrapObject();
            }
        }

        /// <summary>
        /// Creates the underlying SortedList<TKey,TValue> for the given key and value types, passing the given constructor arguments.
        /// </summary>
        /// <param name="t1"></param>
        /// <param name="t2"></param>
        private void CreateGenericSortedList(Type t1, Type t2, params object[] args)
        {
            //https://msdn.microsoft.com/en-us/library/ms132319(v=vs.90).aspx
            System.Type generic = typeof(SortedList<,>);

            // MakeGenericType throws if t1 or t2 is null, or if they cannot close SortedList<,>.
            System.Type constructed = generic.MakeGenericType(new System.Type[] { t1, t2 });

            // Activator picks the constructor overload from the runtime types of args. For
            // example, (int) maps to capacity and (IDictionary) maps to dictionary copy. A null
            // argument inside args could make that choice ambiguous.
            if (args.Length > 0)
                _instance = new ClrObject(System.Activator.CreateInstance(constructed, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(constructed));

            // The types are recorded only after construction succeeds, so a failed create never
            // leaves the types set without an instance.
            _t1 = t1;
            _t2 = t2;

        }

        /// <summary>
        /// Adds the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        [DispId(8)]
        public void Add(object key, object value)
        {
            // Add throws on a duplicate key and on a null key, following SortedList rules.
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t1, _t2), key, value);
        }

        [DispId(9)]
        public void Add(ClrObject key, ClrObject value)
        {
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t1, _t2), key.UnwrapObject(), value.UnwrapObject());
        }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        [DispId(10)]
        public void Clear()
        {
            _instance.InvokeMethod("Clear");
        }

        /// <summary>
        /// Containses the key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        [DispId(11)]
        public bool ContainsKey(object key)
        {
            return _instance.InvokeMethod<bool>("ContainsKey", ClrUtils.CreateTypeArray(_t1), key);
        }

        [DispId(12)]
        public bool ContainsKey(ClrObject key)
        {
            return _instance.InvokeMethod<bool>("ContainsKey", ClrUtils.CreateTypeArray(_t1),key.UnwrapObject());
        }

        /// <summary>
        /// Indexes of key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        [DispId(13)]
        public int IndexOfKey(object key)
        {
            return _instance.InvokeMethod<int>("IndexOfKey", ClrUtils.CreateTypeArray(_t1), key);
        }

        [DispId(14)]
        public int IndexOfKey(ClrObject key)
        {
            return _instance.InvokeMethod<int>("IndexOfKey", ClrUtils.CreateTypeArray(_t1), key.UnwrapObject());
        }

        [DispId(15)]
        public bool TryGetValue(object key, out object value)
        {
            value = default(Object);
            object[] args = new object[] { key, value };
            // The second parameter type is made by-ref to match the out parameter of TryGetValue.
            // The out result is written back into args[1], which is why the array is kept and read
            // afterwards.
            bool ret = _instance.InvokeMethod<bool>("TryGetValue", ClrUtils.CreateTypeArray(_t1, _t2.MakeByRefType()), args);
            // On a miss this holds default(TValue), not necessarily null. For example, it is 0 for
            // an int value type.
            value = args[1];
            return ret;
        }

        [DispId(16)]
        public bool TryGetValue(ClrObject key, out ClrObject value)
        {
            value = default(ClrObject);
            object[] args = new object[] { key.UnwrapObject(), value };
            bool ret = _instance.InvokeMethod<bool>("TryGetValue", ClrUtils.CreateTypeArray(_t1, _t2.MakeByRefType()), args);
            // The raw out value is rewrapped for the ClrObject overload.
            value = args[1].AsClrObject();
            return ret;
        }

        /// <summary>
        /// Removes at.
        /// </summary>
        /// <param name="index">The index.</param>
        [DispId(17)]
        public void RemoveAt(int index)
        {
            // An index must be in 0..Count-1, or SortedList throws ArgumentOutOfRangeException.
            _instance.InvokeMethod("RemoveAt", ClrUtils.CreateTypeArray(typeof(int)), index);
        }

        [DispId(18)]
        public bool Remove(object key)
        {
            // This returns false when the key is absent, instead of throwing.
            return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(_t1), key);
        }

        [DispId(19)]
        public bool Remove(ClrObject key)
        {
            return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(_t1), key.UnwrapObject());
        }

        [DispId(20)]
        public bool ContainsValue(object value)
        {
            return _instance.InvokeMethod<bool>("ContainsValue", ClrUtils.CreateTypeArray(_t2), value);
        }

        [DispId(21)]
        public bool ContainsValue(ClrObject value)
        {
            return _instance.InvokeMethod<bool>("ContainsValue", ClrUtils.CreateTypeArray(_t2), value.UnwrapObject());
        }

        [DispId(22)]
        public GenericIEnumerator GetEnumerator()
        {
            return _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
        }

        [DispId(23)]
        public int IndexOfValue(object value)
        {
            // The search is linear over the values and returns -1 when the value is not found, or
            // the first matching index when values repeat.
            return _instance.InvokeMethod<int>("IndexOfValue", ClrUtils.CreateTypeArray(_t2), value);
        }

        [DispId(24)]
        public int IndexOfValue(ClrObject value)
        {
            return _instance.InvokeMethod<int>("IndexOfValue", ClrUtils.CreateTypeArray(_t2), value.UnwrapObject());
        }

        [DispId(25)]
        public void TrimExcess()
        {
            _instance.InvokeMethod("TrimExcess");
        }

        [DispId(26)]
        public override string ToString()
        {
            return _instance.InvokeMethod<String>("ToString");
        }

        [DispId(27)]
        public override bool Equals(object obj)
        {
            // Equality is the wrapped list's own, which is reference equality for SortedList. So
            // two wrappers over the same list compare equal.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(28)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj.UnwrapObject());
        }

        [DispId(29)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(30)]
        public new Type GetType()
        {
            // This returns the type of the wrapped ClrObject, not of this wrapper. GetWrappedType
            // gives the wrapper type.
            return _instance.GetType();
        }

        [DispId(31)]
        public GenericIDictionary AsGenericIDictionary()
        {
            // Each As* call wraps the same underlying list under another interface view. Changes
            // made through any view show up in all of them.
            return Unwrap().Wrap<GenericIDictionary>();
        }

        [DispId(32)]
        public GenericICollection AsGenericICollection()
        {
            return Unwrap().Wrap<GenericICollection>();
        }

        [DispId(33)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return Unwrap().Wrap<GenericIEnumerable>();
        }

        [DispId(34)]
        public IEnumerable AsIEnumerable()
        {
            return Unwrap().Wrap<IEnumerable>();
        }

        [DispId(35)]
        public IDictionary AsIDictionary()
        {
            return Unwrap().Wrap<IDictionary>();
        }

        [DispId(36)]
        public ICollection AsICollection()
        {
            return Unwrap().Wrap<ICollection>();
        }

        [DispId(37)]
        public GenericIReadOnlyDictionary AsGenericIReadOnlyDictionary()
        {
            return Unwrap().Wrap<GenericIReadOnlyDictionary>();
        }

        [DispId(38)]
        public GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
        {
            return Unwrap().Wrap<GenericIReadOnlyCollection>();
        }

        /// <summary>
        /// Gets the type of the wrapped.
        /// </summary>
        /// <returns></returns>
        [DispId(39)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwraps this instance.
        /// </summary>
        /// <returns></returns>
        [DispId(40)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        /// <summary>
        /// Returns the current instance as an IntPtr.
        /// </summary>
        /// <returns></returns>
        [DispId(41)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        /// <summary>
        /// Returns the instance as a ClrObject.
        /// </summary>
        /// <returns></returns>
        [DispId(42)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
