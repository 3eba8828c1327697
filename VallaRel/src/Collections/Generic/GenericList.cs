using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Collections.Generic {

    ///<summary>
    /// Represents a strongly typed list of objects that can be accessed by index.
    /// Provides methods to search, sort, and manipulate lists.
    /// </summary>
    public class GenericList : IClrObject {

        private ClrObject _instance;
        private Type _t;

        /// <summary>
        /// Shared by every wrapper-taking constructor. It accepts a List&lt;T&gt;, or a type whose
        /// direct base type is a constructed generic type. Only one level of base type is checked,
        /// so a class two steps removed from List&lt;T&gt; is rejected as "not a generic type".
        /// </summary>
        internal GenericList (object genericObject, string paramName) {
            // A null argument is reported under the caller's parameter name, so the exception
            // names the public argument rather than this constructor's.
            if (genericObject == null) {
                throw new System.ArgumentNullException(paramName);
            }

            System.Type type = genericObject.GetType();

            // A subclass of List<T> is not itself generic, so its base type is used for the List<>
            // check and for reading the element type below.
            if (!type.IsGenericType) {
                if (type.BaseType != null && type.BaseType.IsGenericType)
                    type = type.BaseType;
                else
                    throw new ApplicationException(paramName + " is not a generic type");
            }
            // Passing the generic-type check alone is not enough. Any constructed generic type,
            // such as Dictionary<,>, would pass it, so the definition must also match List<>.
            if (!ClrUtils.ValidateGenericType(type, typeof(List<>))) {
                throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.List<>'");
            }
            // The original object is kept, not a copy. Changes made through this wrapper are
            // visible to anyone else holding the same list.
            _instance = ClrUtils.AsClrObject(genericObject);
            // Index 0 is the single type argument of List<T>. For a subclass it comes from the
            // base type chosen above, because the subclass's own generic arguments are empty.
            _t = (Type) type.GetGenericArguments()[0];
        }

        /// <summary>
        /// Callers may hand in a wrapper or a raw object. Unwrapping first means the type checks
        /// above see the real list type and not the wrapper's.
        /// </summary>
        public GenericList (object genericObject) : this (ClrUtils.UnwrapObject(genericObject), "genericObject") {}

        /// <summary>
        /// Builds a fresh List&lt;E&gt;, where E is the array's element type. The array's elements
        /// are then copied in, so later changes to the array do not reach the list.
        /// </summary>
        public GenericList (System.Array array) {
            // GetElementType of an int[] is int, so an int[] becomes List<int>. A
            // multi-dimensional array still yields its element type. GetValue(i) with a single
            // index only works on one-dimensional arrays.
            Type t = (Type) array.GetType().GetElementType();
            CreateGenericList(t);
            // The non-generic IList view lets elements arrive as object without a reflective call
            // per item. IList.Add on List<T> throws ArgumentException if an element cannot be
            // stored as T.
            IList list = ((IList)_instance.Unwrap());
            for (int i = 0; i < array.Length; i++) {
                list.Add(array.GetValue(i));
            }
        }

        public GenericList (GenericIList list) : this (ClrUtils.UnwrapObject(list), "list") {}
        /// <summary>
        /// Two paths are tried. First it recovers the list that the enumerator walks. Failing that,
        /// it builds a new list from the items the enumerator has not yet returned.
        /// </summary>
        public GenericList (GenericList_Enumerator collection) {
            var obj = collection.Unwrap();
            // Reads the enumerator's non-public instance fields because the list it walks is not
            // exposed publicly. This depends on the private field layout of the enumerator type.
            System.Reflection.FieldInfo[] fields = obj.GetType().GetFields(System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance);
            foreach (var fieldInfo in fields) {
                // The first field that has a generic type and a non-null value is taken as the
                // backing list. Field order from GetFields decides which one wins when several
                // qualify.
                if (fieldInfo.FieldType.IsGenericType) {
                    _instance = ClrUtils.AsClrObject(fieldInfo.GetValue(obj));
                    if (_instance != null) {
                        // The element type is read from that field's own type arguments, so it
                        // matches the recovered list rather than the enumerator's T property.
                        _t = (Type) fieldInfo.FieldType.GetGenericArguments()[0];
                        break;
                    }
                }
            }
            // When a list was recovered, it is shared rather than copied, and the enumerator is
            // left untouched.
            if (_instance != null)
                return;

            // Fallback path. Only the items still ahead of the enumerator's position are added,
            // and the enumerator is left at its end afterwards.
            CreateGenericList(collection.T);
            while(collection.MoveNext())
                Add(collection.Current_);
        }

        /// <summary>
        /// Any of these interface wrappers is accepted only when the object underneath is a
        /// List&lt;T&gt; or a direct subclass. Any other implementation of the interface throws
        /// ApplicationException.
        /// </summary>
        public GenericList (GenericICollection collection) : this (ClrUtils.UnwrapObject(collection), "collection") {}
        public GenericList (GenericIReadOnlyList readonlylist) : this (ClrUtils.UnwrapObject(readonlylist), "readonlylist") { }
        public GenericList (GenericIReadOnlyCollection readonlycollection) : this (ClrUtils.UnwrapObject(readonlycollection), "readonlycollection") { }

        /// <summary>
        /// Creates an empty List&lt;t&gt;. No elements or capacity are set beyond the List&lt;T&gt;
        /// default.
        /// </summary>
        public GenericList (Type t) {
            CreateGenericList(t);
        }
        /// <summary>
        /// A negative capacity makes the List&lt;T&gt; constructor throw
        /// ArgumentOutOfRangeException, surfaced through Activator.CreateInstance.
        /// </summary>
        public GenericList (Type t, int capacity) {
            CreateGenericList(t, capacity);
        }
        /// <summary>
        /// Always copies. Elements are added one by one through Add, so each is unwrapped and
        /// checked against T in the same way as a caller's Add.
        /// </summary>
        public GenericList (GenericIEnumerable collection) {
            CreateGenericList(collection.T);
            // The non-generic enumerator is used so elements come back as object, whatever the
            // element type is.
            IEnumerator enumerator = collection.AsIEnumerable().GetEnumerator();
            while(enumerator.MoveNext()) {
                Add(enumerator.Current_);
            }
        }

        /// <summary>
        /// A null ClrObject converts to null instead of throwing. A non-null object that is not a
        /// List&lt;T&gt; still throws ApplicationException from the validating constructor.
        /// </summary>
        public static implicit operator GenericList(ClrObject rObject)  { return (rObject != null) ? new GenericList(ClrUtils.UnwrapObject(rObject), "CorObject") : null; }
        /// <summary>
        /// Hands out the wrapped instance itself, so both references reach the same list.
        /// </summary>
        public static implicit operator ClrObject(GenericList genericObj) { return (genericObj != null) ? genericObj._instance : null;}

        /// <value>Gets the type of the elements of the GenericList.</value>
        [DispId(0)]
        public Type T {
            // This is the type argument of the underlying List<T>. Every element-typed overload
            // below uses it to pick the right reflected method.
            get {
               return _t;
            }
        }
        /// <value>Gets or sets the total number of elements the internal data structure can hold without resizing.</value>
        [DispId(1)]
        public int Capacity {
            // The value is read reflectively. Capacity is at least Count and grows by List<T>'s
            // own resizing.
            get {
                return (int) _instance.GetPropertyValue<int>("Capacity");
            }
            // List<T> throws ArgumentOutOfRangeException if the new capacity is less than Count.
            // Setting it equal to Count has the same effect as TrimExcess without the threshold
            // check.
            set {
                _instance.SetPropertyValue("Capacity", value);
            }
        }
        /// <value>Gets the number of elements actually contained in the GenericList.</value>
        [DispId(2)]
        public int Count {
            // The number of stored elements, not Capacity. An empty list gives 0.
            get {
                return (int) _instance.GetPropertyValue<int>("Count");
            }
        }
        /// <summary>
        /// Gets or sets the element at the specified index.
        /// </summary>
        /// <value>
        /// The element at the specified index.
        /// </value>
        /// <param name="index">The zero-based index of the element to get or set.</param>
        [DispId(3)]
        public object this[int index] {
            // The int parameter type selects the Item(int) indexer. Valid indexes run from 0 to
            // Count - 1. For example, with Count 3, index 3 throws ArgumentOutOfRangeException.
            get {
                return _instance.GetPropertyValue<object>("Item", ClrUtils.CreateTypeArray(typeof (int)), new object[]{index});
            }
            set {
                // The value is passed as given. A value that cannot be converted to T fails inside
                // the reflected setter.
                _instance.SetPropertyValue("Item", ClrUtils.CreateTypeArray(typeof (int)), value, new object[]{index});
            }
        }

        /// <summary>
        /// Sets both fields, so every constructor that calls it leaves _instance and _t consistent
        /// with each other.
        /// </summary>
        private void CreateGenericList (Type t, params Object[] args) {
            // For t = typeof(string), this gives List<string>. A generic type definition or a
            // pointer type as t makes MakeGenericType throw.
            Type type = typeof(List<>).MakeGenericType((System.Type) t);
            // The args are forwarded to a List<T> constructor. The only caller passing args
            // supplies one int, which selects the capacity constructor.
            if (args.Length > 0)
                _instance = new ClrObject(System.Activator.CreateInstance(type, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(type));
            // _t is set last, so if creation throws, _t is left as it was.
            _t = t;
        }

        /// <summary>
        /// Adds an object to the end of the GenericList.
        /// </summary>
        /// <param name="item">
        /// The object to be added to the end of the GenericList. The value can be null.
        /// </param>
        /// <exception cref="System.Exception">item is not compatible with this GenericList object</exception>
        [DispId(4)]
        public void Add (object item) {
            // Passing _t as the parameter type selects Add(T). A null item is valid for reference
            // types. An item not convertible to T fails in the reflected call.
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t), new object[]{item});
        }

        /// <summary>
        /// Adds a ClrObject to the end of the GenericList.
        /// </summary>
        /// <param name="item">
        /// The ClrObject to be added to the end of the GenericList. The value can be null.
        /// </param>
        /// <exception cref="System.Exception">item is not compatible with the type of this GenericList object</exception>
        [DispId(5)]
        public void Add (ClrObject item) {
            // The ClrObject is unwrapped, so the list stores the underlying .NET object and not
            // its wrapper.
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t), new object[]{ClrUtils.UnwrapObject(item)});
        }
        /// <summary>
        /// Adds the elements of the specified generic collection to the end of the GenericList.
        /// </summary>
        /// <param name="collection">
        /// The GenericCollection whose elements are to be added to the end of the GenericList.
        /// The collection must implement the System.Collections.Generic.IEnumerable<> generic interface.
        /// </param>
        [DispId(6)]
        public void AddRange (GenericIEnumerable collection) {
            // The parameter type is IEnumerable<U>, where U is collection.T. Reading collection.T
            // means collection must not be null here.
            _instance.InvokeMethod("AddRange", ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType((System.Type) collection.T)), new object[]{collection});
        }
        /// <summary>
        /// Returns a read-only GenericReadOnlyCollection wrapper for the current collection.
        /// </summary>
        /// <returns>A GenericReadOnlyCollection object that acts as a
        /// read-only wrapper around the current GenericList.</returns>
        [DispId(7)]
        public GenericReadOnlyCollection AsReadOnly () {
            // The read-only view stays live. Later changes to this list show through it.
            return _instance.InvokeMethod<GenericReadOnlyCollection>("AsReadOnly");
        }
        /// <summary>
        /// Searches a range of elements in the sorted GenericList for the specified object
        /// using the specified comparer and returns the zero-based index of the element.
        /// </summary>
        /// <param name="index">The zero-based starting index of the range to search.</param>
        /// <param name="count">The length of the range to search.</param>
        /// <param name="item">The object to search for.
        /// The value can be null for reference types.</param>
        /// <param name="comparer">The GenericIComparer default object that implements the comparison to use when searching the element,
        /// or null to use the default comparer.</param>
        /// <returns>
        /// The zero-based index of item in the sorted GenericList, if item is found; otherwise,
        /// a negative number that is the bitwise complement of the index of the next element
        /// that is larger than item or, if there is no larger element, the bitwise complement
        /// of System.Collections.Generic.List<int>.Count.
        /// </returns>
        [DispId(8)]
        public int BinarySearch (int index, int count, object item, GenericIComparer comparer) {
            // comparer.T is read to build IComparer<T>, so comparer must not be null here. The
            // range must already be sorted by the same comparer, or the result is undefined.
            return _instance.InvokeMethod<int>("BinarySearch", ClrUtils.CreateTypeArray(typeof(int), typeof(int), _t, typeof (IComparer<>).MakeGenericType((System.Type) comparer.T)), new object[]{index, count, item, comparer});
        }
        /// <summary>
        /// Searches a range of elements in the sorted GenericList for the specified object
        /// using the specified comparer and returns the zero-based index of the element.
        /// </summary>
        /// <param name="index">The zero-based starting index of the range to search.</param>
        /// <param name="count">The length of the range to search.</param>
        /// <param name="item">The ClrObject to search for.
        /// The value can be null for reference types.</param>
        /// <param name="comparer">The GenericIComparer default object that implements the comparison to use when searching the element,
        /// or null to use the default comparer.</param>
        /// <returns>
        /// The zero-based index of item in the sorted GenericList, if item is found; otherwise,
        /// a negative number that is the bitwise complement of the index of the next element
        /// that is larger than item or, if there is no larger element, the bitwise complement
        /// of System.Collections.Generic.List<int>.Count.
        /// </returns>
        [DispId(9)]
        public int BinarySearch (int index, int count, ClrObject item, GenericIComparer comparer) {
            // Same rules as the object overload. The item is unwrapped before it is compared.
            return _instance.InvokeMethod<int>("BinarySearch", ClrUtils.CreateTypeArray(typeof(int), typeof(int), _t, typeof (IComparer<>).MakeGenericType((System.Type) comparer.T)), new object[]{index, count, ClrUtils.UnwrapObject(item), comparer});
        }
        /// <summary>
        /// Searches the entire sorted GenericList for an element using the default element comparer
        /// and returns the zero-based index of the element.
        /// </summary>
        /// <param name="item">The object to search for.
        /// The value can be null for reference types.</param>
        /// <returns>
        /// The zero-based index of item in the sorted GenericList, if item is found; otherwise,
        /// a negative number that is the bitwise complement of the index of the next element
        /// that is larger than item or, if there is no larger element, the bitwise complement
        /// of System.Collections.Generic.List<int>.Count.
        /// </returns>
        [DispId(10)]
        public int BinarySearch (Object item) {
            // Returns the bitwise complement of the insertion point when the item is missing. For
            // example, searching [1, 3, 5] for 4 gives ~2 = -3, and searching for 9 gives ~3 = -4.
            // Applying ~ to the result recovers the insertion point.
            return _instance.InvokeMethod<int>("BinarySearch", ClrUtils.CreateTypeArray(_t), new object[]{item});
        }
        /// <summary>
        /// Searches the entire sorted GenericList for an element using the default element comparer
        /// and returns the zero-based index of the element.
        /// </summary>
        /// <param name="item">The ClrObject to search for.
        /// The value can be null for reference types.</param>
        /// <returns>
        /// The zero-based index of item in the sorted GenericList, if item is found; otherwise,
        /// a negative number that is the bitwise complement of the index of the next element
        /// that is larger than item or, if there is no larger element, the bitwise complement
        /// of System.Collections.Generic.List<int>.Count.
        /// </returns>
        [DispId(11)]
        public int BinarySearch (ClrObject item) {
            // The search uses the default comparer for T. If T implements neither IComparable<T>
            // nor IComparable, InvalidOperationException is thrown.
            return _instance.InvokeMethod<int>("BinarySearch", ClrUtils.CreateTypeArray(_t), new object[]{ClrUtils.UnwrapObject(item)});
        }
        /// <summary>
        /// Searches the entire sorted GenericList for an element using the specified
        /// comparer and returns the zero-based index of the element.
        /// </summary>
        /// <param name="item">The object to search for.
        /// The value can be null for reference types.</param>
        /// <param name="comparer">The GenericIComparer default object that implements the comparison to use when searching the element,
        /// or null to use the default comparer.</param>
        /// <returns>
        /// The zero-based index of item in the sorted GenericList, if item is found; otherwise,
        /// a negative number that is the bitwise complement of the index of the next element
        /// that is larger than item or, if there is no larger element, the bitwise complement
        /// of System.Collections.Generic.List<int>.Count.
        /// </returns>
        [DispId(12)]
        public int BinarySearch (object item, GenericIComparer comparer) {
            // comparer must not be null here, because its T is read to select BinarySearch(T,
            // IComparer<T>).
            return _instance.InvokeMethod<int>("BinarySearch", ClrUtils.CreateTypeArray(_t, typeof (IComparer<>).MakeGenericType((System.Type) comparer.T)), new object[]{item, comparer});
        }
        /// <summary>
        /// Searches the entire sorted GenericList for an element using the specified
        /// comparer and returns the zero-based index of the element.
        /// </summary>
        /// <param name="item">The ClrObject to search for.
        /// The value can be null for reference types.</param>
        /// <param name="comparer">The GenericIComparer default object that implements the comparison to use when searching the element,
        /// or null to use the default comparer.</param>
        /// <returns>
        /// The zero-based index of item in the sorted GenericList, if item is found; otherwise,
        /// a negative number that is the bitwise complement of the index of the next element
        /// that is larger than item or, if there is no larger element, the bitwise complement
        /// of System.Collections.Generic.List<int>.Count.
        /// </returns>
        [DispId(13)]
        public int BinarySearch (ClrObject item, GenericIComparer comparer) {
            // As above, with the item unwrapped first.
            return _instance.InvokeMethod<int>("BinarySearch", ClrUtils.CreateTypeArray(_t, typeof (IComparer<>).MakeGenericType((System.Type) comparer.T)), new object[]{ClrUtils.UnwrapObject(item), comparer});
        }
        /// <summary>
        /// Removes all elements from the GenericList.
        /// </summary>
        [DispId(14)]
        public void Clear () {
            // Clear sets Count to 0 but leaves Capacity unchanged. Use TrimExcess afterwards to
            // release storage.
            _instance.InvokeMethod("Clear");
        }

        /// <summary>
        /// Determines whether an element is in the GenericList.
        /// </summary>
        /// <param name="item">The object to locate in the GenericList.
        /// The value can be null for reference types.</param>
        /// <returns> true if item is found in the GenericList; otherwise, false.</returns>
        [DispId(15)]
        public bool Contains (object item) {
            // Equality is EqualityComparer<T>.Default, so a reference type without an Equals
            // override is matched by reference only.
            return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t), new object[]{item});
        }
        /// <summary>
        /// Determines whether an element is in the GenericList.
        /// </summary>
        /// <param name="item">The ClrObject to locate in the GenericList.
        /// The value can be null for reference types.</param>
        /// <returns> true if item is found in the GenericList; otherwise, false.</returns>
        [DispId(16)]
        public bool Contains (ClrObject item) {
            // The item is unwrapped first, because a wrapper would never equal a stored element.
            return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t), new object[]{ClrUtils.UnwrapObject(item)});
        }
        /// <summary>
        /// Converts the GenericList<TInput> of one type to the other GenericList type using a converter.
        /// </summary>
        /// <param name="converter">A GenericConverter default object that converts each element from element type
        /// in one generic type to another element type in ConvertAll<TOutput>.</param>
        /// <returns>
        /// A GenericList ConvertAll<TOutput> of the target element type.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">converter is null</exception>
        [DispId(17)]
        public GenericList ConvertAll (GenericConverter converter) {
            // The converter's T1 and T2 build Converter<TIn, TOut>. The result is a new
            // List<TOut>, and this list is unchanged. converter must not be null here, since T1
            // and T2 are read from it.
            return _instance.InvokeMethod<GenericList>("ConvertAll", ClrUtils.CreateTypeArray(typeof (Converter<,>).MakeGenericType((System.Type) converter.T1, (System.Type) converter.T2)), new object[]{ClrUtils.UnwrapObject(converter)});
        }
        /// <summary>
        /// Copies the entire GenericList to a compatible one-dimensional GenericArray array,
        /// starting at the specified index of the target array.
        /// </summary>
        /// <param name="array">
        /// The GenericArray array that is the destination of the elements copied
        /// from GenericList. The GenericArray array must have zero-based indexing.
        /// </param>
        /// <param name="arrayIndex">The zero-based index in array at which copying begins.</param>
        /// <exception cref="System.ArgumentNullException">array is null.</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">arrayIndex is less than 0.</exception>
        /// <exception cref="System.ArgumentException">The number of elements in the source GenericList is
        /// greater than the available space from arrayIndex to the end of the destination array.</exception>
        [DispId(18)]
        public void CopyTo (GenericArray array, int arrayIndex) {
            // The destination must be T[] exactly, because _t.MakeArrayType() selects CopyTo(T[],
            // int). For example, a list of 3 elements copied at arrayIndex 2 needs an array of at
            // least 5 elements.
            _instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(int)), new object[]{array, arrayIndex});
        }
        /// <summary>
        /// Determines whether the GenericList contains elements
        /// that match the conditions defined by the specified Genericpredicate.
        /// </summary>
        /// <param name="match">GenericPredicate is the delegate that defines the conditions of the elements to search for.</param>
        /// <returns>true if the GenericList contains one or more elements that match
        /// the conditions defined by the specified Predicate; otherwise, false.
        /// If the list has no elements, the return value is false.</returns>
        /// <exception cref="System.ArgumentNullException">match is null.</exception>
        [DispId(19)]
        public bool Exists (GenericPredicate match) {
            // match must not be null here, because its T is read. An empty list returns false.
            return _instance.InvokeMethod<bool>("Exists", ClrUtils.CreateTypeArray(typeof (Predicate<>).MakeGenericType((System.Type) match.T)), new object[]{ClrUtils.UnwrapObject(match)});
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate,
        /// and returns the zero-based index of the first occurrence within the entire GenericList.
        /// </summary>
        /// <param name="match">GenericPredicate is the delegate that defines the conditions of the elements to search
        /// for.</param>
        /// <returns>The zero-based index of the first occurrence of an element that matches the conditions
        /// defined by match, if found; otherwise, –1.</returns>
        /// <exception cref="System.ArgumentNullException">match is null.</exception>
        [DispId(20)]
        public int FindIndex (GenericPredicate match) {
            // Returns -1 when nothing matches, including on an empty list.
            return _instance.InvokeMethod<int>("FindIndex", ClrUtils.CreateTypeArray(typeof (Predicate<>).MakeGenericType((System.Type) match.T)), new object[]{ClrUtils.UnwrapObject(match)});
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate,
        /// and returns the zero-based index of the first occurrence within the range of elements
        /// in the GenericList that starts at the specified index and contains the specified number of elements.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <param name="match">GenericPredicate is the delegate that defines the conditions of the elements to search
        /// for.</param>
        /// <returns>The zero-based index of the first occurrence of an element that matches the conditions
        /// defined by match, if found; otherwise, –1.</returns>
        /// <exception cref="System.ArgumentNullException">match is null.</exception>
        [DispId(21)]
        public int FindIndex (int startIndex, int count, GenericPredicate match) {
            // Searches indexes startIndex to startIndex + count - 1. For example, startIndex 2 and
            // count 3 checks indexes 2, 3 and 4.
            return _instance.InvokeMethod<int>("FindIndex", ClrUtils.CreateTypeArray(typeof(int), typeof(int), typeof (Predicate<>).MakeGenericType((System.Type) match.T)), new object[]{startIndex, count, ClrUtils.UnwrapObject(match)});
        }
        /// <summary>
        /// Performs the specified action on each element of the GenericList.
        /// </summary>
        /// <param name="action">The delegate GenericAction to perform on each element of the GenericList.</param>
        /// <exception cref="System.ArgumentNullException">action is null.</exception>
        [DispId(22)]
        public void ForEach (GenericAction action) {
            // Changing the list from inside the action makes List<T>.ForEach throw
            // InvalidOperationException.
            _instance.InvokeMethod("ForEach", ClrUtils.CreateTypeArray(typeof (Action<>).MakeGenericType((System.Type) action.T)), new object[]{ClrUtils.UnwrapObject(action)});
        }
        /// <summary>
        /// Returns an enumerator that iterates through the GenericList.
        /// </summary>
        /// <returns>A GenericList_Enumerator for the GenericList.</returns>
        [DispId(23)]
        public GenericList_Enumerator GetEnumerator () {
            // The enumerator is invalidated by any later change to this list. Calling MoveNext
            // after such a change throws InvalidOperationException.
            return _instance.InvokeMethod<GenericList_Enumerator>("GetEnumerator");
        }
        /// <summary>
        /// Searches for the specified object and returns the zero-based index of the first occurrence
        /// within the entire GenericList.
        /// </summary>
        /// <param name="item">The object to locate in the GenericList.
        /// The value can be null for reference types.</param>
        /// <returns>
        /// The zero-based index of the first occurrence of item within the entire GenericList, if found;
        /// otherwise, –1.</returns>
        [DispId(24)]
        public int IndexOf (object item) {
            // Returns the first matching index or -1. Equality follows
            // EqualityComparer<T>.Default.
            return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t), new object[]{item});
        }
        /// <summary>
        /// Searches for the specified object and returns the zero-based index of the first occurrence
        /// within the entire GenericList.
        /// </summary>
        /// <param name="item">The ClrObject to locate in the GenericList.
        /// The value can be null for reference types.</param>
        /// <returns>
        /// The zero-based index of the first occurrence of item within the entire GenericList, if found;
        /// otherwise, –1.</returns>
        [DispId(25)]
        public int IndexOf (ClrObject item) {
            return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t), new object[]{ClrUtils.UnwrapObject(item)});
        }
        /// <summary>
        /// Inserts an element into the GenericList at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert. The value can be null for reference
        /// types.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">index is less than 0. ( or )
        /// index is greater than Count.</exception>
        [DispId(26)]
        public void Insert (int index, object item) {
            // index may equal Count, which appends. For example, with Count 3, index 3 adds at the
            // end and index 4 throws.
            _instance.InvokeMethod("Insert", ClrUtils.CreateTypeArray(typeof(int), _t), new object[]{index, item});
        }
        /// <summary>
        /// Inserts an element into the GenericList at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The ClrObject to insert. The value can be null for reference
        /// types.</param>
        [DispId(27)]
        public void Insert (int index, ClrObject item) {
            _instance.InvokeMethod("Insert", ClrUtils.CreateTypeArray(typeof(int), _t), new object[]{index, ClrUtils.UnwrapObject(item)});
        }
        /// <summary>
        /// Inserts the elements of a generic collection into the GenericList at the specified index.
        /// The collection must implement the System.Collections.Generic.IEnumerable<> generic interface.
        /// </summary>
        /// <param name="index">The zero-based index at which the new elements should be inserted.</param>
        /// <param name="collection">The GenericCollection whose elements should be inserted into the GenericList.
        /// The collection itself cannot be null, but it can contain elements that are null, if type T is a
        /// reference type.</param>
        /// <exception cref="System.ArgumentNullException">collection is null.</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">index is less than 0. ( or )
        /// index is greater than Count.</exception>
        [DispId(28)]
        public void InsertRange (int index, GenericIEnumerable collection) {
            // collection must not be null here, because its T is read to build IEnumerable<T>.
            _instance.InvokeMethod("InsertRange", ClrUtils.CreateTypeArray(typeof(int), typeof(IEnumerable<>).MakeGenericType((System.Type) collection.T)), new object[]{index, collection});
        }
        /// <summary>
        /// Searches for the specified object and returns the zero-based index of the last occurrence
        /// within the range of elements in the GenericList that contains the specified number of elements and ends at the specified index.
        /// </summary>
        /// <param name="item">The object to locate in the GenericList.
        /// The value can be null for reference types.</param>
        /// <param name="index">The zero-based starting index of the backward search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <returns>The zero-based index of the last occurrence of item within the range of
        /// elements in the GenericList that contains count elements and ends at index,
        /// if found; otherwise, –1.</returns>
        [DispId(29)]
        public int LastIndexOf (object item, int index, int count) {
            // The search runs backwards. index is the last position checked. For example, index 5
            // and count 3 checks 5, 4 and 3.
            return _instance.InvokeMethod<int>("LastIndexOf", ClrUtils.CreateTypeArray(_t, typeof (int), typeof (int)), new object[]{item, index, count});
        }
        /// <summary>
        /// Searches for the specified object and returns the zero-based index of the last occurrence
        /// within the range of elements in the GenericList that contains the specified number of elements and ends at the specified index.
        /// </summary>
        /// <param name="item">The ClrObject to locate in the GenericList.
        /// The value can be null for reference types.</param>
        /// <param name="index">The zero-based starting index of the backward search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <returns>The zero-based index of the last occurrence of item within the range of
        /// elements in the GenericList that contains count elements and ends at index,
        /// if found; otherwise, –1.</returns>
        [DispId(30)]
        public int LastIndexOf (ClrObject item, int index, int count) {
            return _instance.InvokeMethod<int>("LastIndexOf", ClrUtils.CreateTypeArray(_t, typeof (int), typeof (int)), new object[]{ClrUtils.UnwrapObject(item), index, count});
        }
        /// <summary>
        /// Removes the first occurrence of a specific object from the GenericList.
        /// </summary>
        /// <param name="item">The object to remove from the GenericList.
        /// The value can be null for reference types.</param>
        /// <returns>true if item is successfully removed; otherwise, false.
        /// This method also returns false if item was not found in the GenericList.</returns>
        [DispId(31)]
        public bool Remove (object item) {
            // Only the first match is removed. Later duplicates stay. Returns false, without
            // throwing, if the item is absent.
            return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(_t), new object[]{item});
        }
        /// <summary>
        /// Removes the first occurrence of a specific ClrObject from the GenericList.
        /// </summary>
        /// <param name="item">The ClrObject to remove from the GenericList.
        /// The value can be null for reference types.</param>
        /// <returns>true if item is successfully removed; otherwise, false.
        /// This method also returns false if item was not found in the GenericList.</returns>
        [DispId(32)]
        public bool Remove (ClrObject item) {
            return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(_t), new object[]{ClrUtils.UnwrapObject(item)});
        }
        /// <summary>
        /// Removes all the elements that match the conditions defined by the specified predicate.
        /// </summary>
        /// <param name="match">GenericPredicate is the delegate that defines the conditions of the
        /// elements to remove.</param>
        /// <returns> The number of elements removed from the GenericList.</returns>
        /// <exception cref="System.ArgumentNullException">match is null.</exception>
        [DispId(33)]
        public int RemoveAll (GenericPredicate match) {
            // Returns the removed count. For example, [1, 2, 3, 4] with an "is even" predicate
            // leaves [1, 3] and returns 2.
            return _instance.InvokeMethod<int>("RemoveAll", ClrUtils.CreateTypeArray(typeof (Predicate<>).MakeGenericType((System.Type) match.T)), new object[]{ClrUtils.UnwrapObject(match)});
        }
        /// <summary>
        /// Removes the element at the specified index of the GenericList.
        /// </summary>
        /// <param name="index">The zero-based index of the element to remove.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">index is less than 0. ( or )
        /// index is equal to or greater than Count.</exception>
        [DispId(34)]
        public void RemoveAt (int index) {
            // The following elements shift down by one, so indexes captured earlier move.
            _instance.InvokeMethod("RemoveAt", ClrUtils.CreateTypeArray(typeof(int)), new object[]{index});
        }
        /// <summary>
        /// Removes a range of elements from the GenericList.
        /// </summary>
        /// <param name="index">The zero-based starting index of the range of elements to remove.</param>
        /// <param name="count">The number of elements to remove.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">index is less than 0. ( or )
        /// count is less than 0.</exception>
        [DispId(35)]
        public void RemoveRange (int index, int count) {
            // Removes indexes index to index + count - 1. For example, index 1 and count 2 on [a,
            // b, c, d] leaves [a, d]. count 0 is allowed and removes nothing.
            _instance.InvokeMethod("RemoveRange", ClrUtils.CreateTypeArray(typeof(int), typeof(int)), new object[]{index, count});
        }
        /// <summary>
        /// Reverses the order of the elements in the entire GenericList.
        /// </summary>
        [DispId(36)]
        public void Reverse () {
            _instance.InvokeMethod("Reverse");
        }
        /// <summary>
        /// Reverses the order of the elements in the specified range.
        /// </summary>
        /// <param name="index">The zero-based starting index of the range to reverse.</param>
        /// <param name="count">The number of elements in the range to reverse.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">index is less than 0. ( or )
        /// count is less than 0.</exception>
        /// <exception cref="System.ArgumentException">index and count do not denote a valid range of elements
        /// in the GenericList.</exception>
        [DispId(37)]
        public void Reverse (int index, int count) {
            // For example, index 1 and count 3 on [a, b, c, d, e] gives [a, d, c, b, e].
            _instance.InvokeMethod("Reverse", ClrUtils.CreateTypeArray(typeof (int), typeof (int)), new object[]{index, count});
        }
        /// <summary>
        /// Sorts the elements in the entire GenericList using the default comparer.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">The default comparer System.Collections.Generic.Comparer<int>.Default
        /// cannot find an implementation of the System.IComparable<T> generic interface or
        /// the System.IComparable interface for type T.</exception>
        [DispId(38)]
        public void Sort () {
            // The sort is unstable, so equal elements may change their relative order.
            _instance.InvokeMethod("Sort");
        }
        /// <summary>
        /// Sorts the elements in the entire GenericList using the specified comparer.
        /// </summary>
        /// <param name="comparer">The GenericIComparer default object representing the comparer to use
        /// when comparing elements, or null to use the default comparer Comparer<T>.Default.</param>
        /// <exception cref="System.InvalidOperationException">comparer is null, and the default comparer Comparer<T>.Default
        /// cannot find implementation of the System.IComparable<T> generic interface or the
        /// System.IComparable interface for type T.</exception>
        [DispId(39)]
        public void Sort (GenericIComparer comparer) {
            // comparer must not be null here, because its T is read before the call.
            _instance.InvokeMethod("Sort", ClrUtils.CreateTypeArray(typeof (IComparer<>).MakeGenericType((System.Type) comparer.T)), new object[]{comparer});
        }
        /// <summary>
        /// Sorts the elements in a range of elements in the GenericList
        /// using the specified comparer.
        /// </summary>
        /// <param name="index">The zero-based starting index of the range to sort.</param>
        /// <param name="count">The length of the range to sort.</param>
        /// <param name="comparer">The GenericIComparer default object the implementation to use when comparing
        /// elements,or null to use the default comparer Comparer<T>.Default.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">index is less than 0. ( or )
        /// count is less than 0.</exception>
        /// <exception cref="System.ArgumentException">index and count do not specify a valid range in the GenericList.
        /// ( or ) The implementation of comparer caused an error during the sort. For example, comparer might not return 0 when comparing an item with itself.</exception>
        /// <exception cref="System.InvalidOperationException">comparer is null, and the default comparer System.Collections.Generic.Comparer<int>.Default
        /// cannot find an implementation of the System.IComparable<T> generic interface or
        /// the System.IComparable interface for type T.</exception>
        [DispId(40)]
        public void Sort (int index, int count, GenericIComparer comparer) {
            // Only indexes index to index + count - 1 are sorted. The elements outside that range
            // keep their positions.
            _instance.InvokeMethod("Sort", ClrUtils.CreateTypeArray(typeof(int), typeof(int), typeof (IComparer<>).MakeGenericType((System.Type) comparer.T)), new object[]{index, count, comparer});
        }
        /// <summary>
        /// Sorts the elements in the entire GenericList using the specified GenericComparison object C#/C++ or Comparison delegate in VB.NET.
        /// </summary>
        /// <param name="comparison">The GenericComparison object that represents the delegate
        /// to use when comparing elements.</param>
        /// <exception cref="System.ArgumentNullException">comparison is null.</exception>
        /// <exception cref="System.ArgumentException">The implementation of comparison caused an error during the sort. For example, comparison might not return 0 when comparing an item with itself.</exception>
        [DispId(41)]
        public void Sort (GenericComparison comparison) {
            // The comparison is unwrapped into a Comparison<T> delegate. It must return 0 when an
            // element is compared with itself.
            _instance.InvokeMethod("Sort", ClrUtils.CreateTypeArray(typeof (Comparison<>).MakeGenericType((System.Type) comparison.T)), new object[]{ClrUtils.UnwrapObject(comparison)});
        }
        /// <summary>
        /// Copies the elements of the GenericList to a new GenericArray.
        /// </summary>
        /// <returns>A GenericArray containing copies of the elements of the GenericList.</returns>
        [DispId(42)]
        public GenericArray ToArray () {
            // The result is a new array with Count elements, not Capacity. Later changes to the
            // list do not reach it.
            return _instance.InvokeMethod<GenericArray>("ToArray");
        }
        /// <summary>
        /// Sets the capacity to the actual number of elements in the GenericList object.
        /// </summary>
        [DispId(43)]
        public void TrimExcess () {
            // List<T> only shrinks when Count is below about 90% of Capacity. Otherwise nothing
            // changes.
            _instance.InvokeMethod("TrimExcess");
        }

        /// <overloads>
        /// <summary>
        /// Copies the entire GenericList to a compatible one-dimensional GenericArray array,
        /// starting at the beginning of the target array.
        /// </summary>
        /// <param name="array">
        /// The GenericArray array that is the destination of the elements copied
        /// from GenericList. The GenericArray array must have zero-based indexing.
        /// </param>
        /// <exception cref="System.ArgumentNullException">array is null.</exception>
        /// <exception cref="System.ArgumentException">The number of elements in the source GenericList is
        /// greater than the number of elements that the destination array can contain.</exception>
        /// </overloads>
        [DispId(44)]
        public void CopyTo (GenericArray array) {
            // The destination must be T[] with at least Count elements, starting at index 0.
            _instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(_t.MakeArrayType()), new object[]{array});
        }
        /// <summary>
        /// Copies a range of elements from the GenericList to a compatible one-dimensional GenericArray,
        /// starting at the specified index of the target array.
        /// </summary>
        /// <param name="index">The zero-based index in the source GenericList at which copying begins.</param>
        /// <param name="array"> The GenericArray that is the destination of the elements copied from GenericList. The array must have zero-based indexing.</param>
        /// <param name="arrayIndex">The zero-based index in array at which copying begins.</param>
        /// <param name="count">The number of elements to copy.</param>
        /// <exception cref="System.ArgumentNullException">array is null.</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">index is less than 0. ( or )
        /// arrayIndex is less than 0. ( or ) count is less than 0.</exception>
        /// <exception cref="System.ArgumentException">index and count do not denote a valid range of elements in the GenericList.
        /// ( or ) array does not have sufficient capacity to hold the number of elements specified by count starting at arrayIndex.</exception>
        [DispId(45)]
        public void CopyTo (int index, GenericArray array, int arrayIndex, int count) {
            // For example, index 2, arrayIndex 0 and count 3 copies list[2..4] into array[0..2].
            _instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(typeof(int), _t.MakeArrayType(), typeof(int), typeof(int)), new object[]{index, array, arrayIndex, count});
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified GenericPredicateclosue in C#,C++ or Predicate delegate in VB.NET,
        /// and returns the first occurrence within the entire GenericList.
        /// </summary>
        /// <param name="match">GenericPredicate – The delegate that defines the conditions of the element to search for.</param>
        /// <returns>The first element that matches the conditions defined by the specified generic predicate,
        ///  If found; otherwise, the default value for type T.</returns>
        [DispId(46)]
        public Object Find (GenericPredicate match) {
            // When nothing matches, the result is default(T). That is null for reference types
            // and, for example, 0 for int, which cannot be told apart from a matching 0.
            return _instance.InvokeMethod<object>("Find", ClrUtils.CreateTypeArray(typeof (Predicate<>).MakeGenericType((System.Type) match.T)), new object[]{ClrUtils.UnwrapObject(match)});
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified GenericPredicateclosue in C#,C++ or Predicate delegate in VB.NET,
        /// and returns the first occurrence within the entire GenericList.
        /// </summary>
        /// <param name="match">GenericPredicate – The delegate that defines the conditions of the element to search for.</param>
        /// <returns>The first element that matches the conditions defined by the specified generic predicate,
        ///  If found; otherwise, the default value for type T.</returns>
        [DispId(47)]
        public ClrObject Find_ (GenericPredicate match) {
            // Same search as Find, but the result is returned as a ClrObject.
            return _instance.InvokeMethod<ClrObject>("Find", ClrUtils.CreateTypeArray(typeof (Predicate<>).MakeGenericType((System.Type) match.T)), new object[]{ClrUtils.UnwrapObject(match)});
        }
        /// <summary>
        /// Retrieves all the elements that match the conditions defined by the specified GenericPredicateclosue in C#,C++ or Predicate delegate in VB.NET.
        /// </summary>
        /// <param name="match">GenericPredicate – The delegate that defines the conditions of the elements to search for.</param>
        /// <returns>A GenericList containing all the elements that match the conditions defined by the
        /// specified generic predicate, if found; otherwise, an empty list.</returns>
        [DispId(48)]
        public GenericList FindAll (GenericPredicate match) {
            // The result is a new list of the same element type. An empty list is returned when
            // nothing matches, never null.
            return _instance.InvokeMethod<GenericList>("FindAll", ClrUtils.CreateTypeArray(typeof (Predicate<>).MakeGenericType((System.Type) match.T)), new object[]{ClrUtils.UnwrapObject(match)});
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate,
        /// and returns the zero-based index of the first occurrence within the range of elements in the GenericList
        /// that extends from the specified index to the last element.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="match">GenericPredicate is the delegate that defines the conditions of the elements to search
        /// for.</param>
        /// <returns>The zero-based index of the first occurrence of an element that matches the conditions
        /// defined by match, if found; otherwise, –1.</returns>
        /// <exception cref="System.ArgumentNullException">match is null.</exception>
        [DispId(49)]
        public int FindIndex (int startIndex, GenericPredicate match) {
            // Searches from startIndex to the end. startIndex equal to Count is valid and returns
            // -1.
            return _instance.InvokeMethod<int>("FindIndex", ClrUtils.CreateTypeArray(typeof(int), typeof (Predicate<>).MakeGenericType((System.Type) match.T)), new object[]{startIndex, ClrUtils.UnwrapObject(match)});
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified GenericPredicateclosue in C#,C++ or Predicate delegate in VB.NET,
        /// and returns the last occurrence within the entire GenericList.
        /// </summary>
        /// <param name="match">GenericPredicate – The delegate that defines the conditions of the element to search for.</param>
        /// <returns>The last element that matches the conditions defined by the specified generic predicate,
        ///  If found; otherwise, the default value for type T.</returns>
        [DispId(50)]
        public Object FindLast (GenericPredicate match) {
            // When nothing matches, the result is default(T), as with Find.
            return _instance.InvokeMethod<object>("FindLast", ClrUtils.CreateTypeArray(typeof (Predicate<>).MakeGenericType((System.Type) match.T)), new object[]{ClrUtils.UnwrapObject(match)});
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified GenericPredicateclosue in C#,C++ or Predicate delegate in VB.NET,
        /// and returns the last occurrence within the entire GenericList.
        /// </summary>
        /// <param name="match">GenericPredicate – The delegate that defines the conditions of the element to search for.</param>
        /// <returns>The last element that matches the conditions defined by the specified generic predicate,
        ///  If found; otherwise, the default value for type T.</returns>
        [DispId(51)]
        public ClrObject FindLast_ (GenericPredicate match) {
            return _instance.InvokeMethod<ClrObject>("FindLast", ClrUtils.CreateTypeArray(typeof (Predicate<>).MakeGenericType((System.Type) match.T)), new object[]{ClrUtils.UnwrapObject(match)});
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate,
        /// and returns the zero-based index of the last occurrence within the entire GenericList.
        /// </summary>
        /// <param name="match">GenericPredicate is the delegate that defines the conditions of the elements to search
        /// for.</param>
        /// <returns>The zero-based index of the last occurrence of an element that matches the conditions
        /// defined by match, if found; otherwise, –1.</returns>
        [DispId(52)]
        public int FindLastIndex (GenericPredicate match) {
            // Returns the highest matching index, or -1.
            return _instance.InvokeMethod<int>("FindLastIndex", ClrUtils.CreateTypeArray(typeof (Predicate<>).MakeGenericType((System.Type) match.T)), new object[]{ClrUtils.UnwrapObject(match)});
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate,
        /// and returns the zero-based index of the last occurrence within the range of elements in the GenericList
        /// that extends from the first element to the specified index.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the backward search</param>
        /// <param name="match">GenericPredicate is the delegate that defines the conditions of the elements to search
        /// for.</param>
        /// <returns>The zero-based index of the last occurrence of an element that matches the conditions
        /// defined by match, if found; otherwise, –1.</returns>
        /// <exception cref="System.ArgumentOutOfRangeException">startIndex is outside the range of valid indexes for the GenericList.</exception>
        [DispId(53)]
        public int FindLastIndex (int startIndex, GenericPredicate match) {
            // Searches backwards from startIndex down to 0.
            return _instance.InvokeMethod<int>("FindLastIndex", ClrUtils.CreateTypeArray(typeof(int), typeof (Predicate<>).MakeGenericType((System.Type) match.T)), new object[]{startIndex, ClrUtils.UnwrapObject(match)});
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate,
        /// and returns the zero-based index of the last occurrence within the range of elements in the GenericList
        /// that contains the specified number of elements and ends at the specified index.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the backward search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <param name="match">GenericPredicate is the delegate that defines the conditions of the elements to search
        /// for.</param>
        /// <returns>The zero-based index of the last occurrence of an element that matches the conditions
        /// defined by match, if found; otherwise, –1.</returns>
        /// <exception cref="System.ArgumentOutOfRangeException">startIndex is outside the range of valid indexes for the GenericList.
        /// – or –
        /// count is less than 0.
        /// – or –
        /// startIndex and count do not specify a valid section in the List<T>.</exception>
        [DispId(54)]
        public int FindLastIndex (int startIndex, int count, GenericPredicate match) {
            // For example, startIndex 5 and count 3 checks 5, 4 and 3.
            return _instance.InvokeMethod<int>("FindLastIndex", ClrUtils.CreateTypeArray(typeof(int), typeof(int), typeof (Predicate<>).MakeGenericType((System.Type) match.T)), new object[]{startIndex, count, ClrUtils.UnwrapObject(match)});
        }
        /// <summary>
        /// Creates a shallow copy of a range of elements in the source GenericList.
        /// </summary>
        /// <param name="index">The zero-based GenericList index at which the range starts.</param>
        /// <param name="count">The number of elements in the range.</param>
        /// <returns>A shallow copy of a range of elements in the source GenericList.</returns>
        [DispId(55)]
        public GenericList GetRange (int index, int count) {
            // The copy is shallow. Reference-type elements are shared with this list.
            return _instance.InvokeMethod<GenericList>("GetRange", ClrUtils.CreateTypeArray(typeof (int), typeof (int)), new object[]{index, count});
        }

        /// <overloads>
        /// <summary>
        /// Searches for the specified object and returns the zero-based index of the first occurrence
        /// within the range of elements in the GenericList that extends from the specified index
        /// to the last element.
        /// </summary>
        /// <param name="item">The object to locate in the GenericList.
        /// The value can be null for reference types.</param>
        /// <param name="index">The zero-based starting index of the search. 0 (zero) is valid in
        /// an empty list.</param>
        /// <returns>The zero-based index of the first occurrence of item within the range
        /// of elements in the GenericList that extends from index to the last element, if found;
        /// otherwise, –1.</returns>
        /// </overloads>
        [DispId(56)]
        public int IndexOf (object item, int index) {
            // Searches from index to the end. index equal to Count is valid and returns -1.
            return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t, typeof (int)), new object[]{item, index});
        }
        /// <summary>
        /// Searches for the specified object and returns the zero-based index of the first occurrence
        /// within the range of elements in the GenericList that extends from the specified index
        /// to the last element.
        /// </summary>
        /// <param name="item">The ClrObject to locate in the GenericList.
        /// The value can be null for reference types.</param>
        /// <param name="index">The zero-based starting index of the search. 0 (zero) is valid in
        /// an empty list.</param>
        /// <returns>The zero-based index of the first occurrence of item within the range
        /// of elements in the GenericList that extends from index to the last element, if found;
        /// otherwise, –1.</returns>
        [DispId(57)]
        public int IndexOf (ClrObject item, int index) {
            return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t, typeof (int)), new object[]{ClrUtils.UnwrapObject(item), index});
        }
        /// <summary>
        /// Searches for the specified object in section of GenericList elements and
        /// returns the zero-based index of the first occurrence.
        /// </summary>
        /// <param name="item">The object to locate in the GenericList.
        /// The value can be null for reference types.</param>
        /// <param name="index">The zero-based starting index of the search. 0 (zero) is valid in
        /// an empty list.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <returns>The zero-based index of the first occurrence of item within the range
        /// of elements in the GenericList that starts at index and contains count number of elements, if found;
        /// otherwise, –1.</returns>
        /// <exception cref="System.ArgumentOutOfRangeException">index is outside the range of valid
        /// indexes for the GenericList.
        /// – or –
        /// count is less than 0.
        /// – or –
        /// index and count do not specify a valid section in the GenericList.</exception>
        [DispId(58)]
        public int IndexOf (object item, int index, int count) {
            // For example, index 2 and count 3 checks indexes 2, 3 and 4.
            return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t, typeof (int), typeof (int)), new object[]{item, index, count});
        }
        /// <summary>
        /// Searches for the specified object in section of GenericList elements and
        /// returns the zero-based index of the first occurrence.
        /// </summary>
        /// <param name="item">The ClrObject to locate in the GenericList.
        /// The value can be null for reference types.</param>
        /// <param name="index">The zero-based starting index of the search. 0 (zero) is valid in
        /// an empty list.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <returns>The zero-based index of the first occurrence of item within the range
        /// of elements in the GenericList that starts at index and contains count number of elements, if found;
        /// otherwise, –1.</returns>
        /// <exception cref="System.ArgumentOutOfRangeException">index is outside the range of valid
        /// indexes for the GenericList.
        /// – or –
        /// count is less than 0.
        /// – or –
        /// index and count do not specify a valid section in the GenericList.</exception>
        [DispId(59)]
        public int IndexOf (ClrObject item, int index, int count) {
            return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t, typeof (int), typeof (int)), new object[]{ClrUtils.UnwrapObject(item), index, count});
        }
        /// <overloads>
        /// <summary>
        /// Searches for the specified object and returns the zero-based index of the last occurrence
        /// within the entire GenericList.
        /// </summary>
        /// <param name="item">The object to locate in the GenericList.
        /// The value can be null for reference types.</param>
        /// <returns>
        /// The zero-based index of the last occurrence of item within the entire the GenericList, if found;
        /// otherwise, –1.</returns>
        /// </overloads>
        [DispId(60)]
        public int LastIndexOf (object item) {
            // Returns the highest matching index, or -1 when absent or when the list is empty.
            return _instance.InvokeMethod<int>("LastIndexOf", ClrUtils.CreateTypeArray(_t), new object[]{item});
        }
        /// <summary>
        /// Searches for the specified object and returns the zero-based index of the last occurrence
        /// within the entire GenericList.
        /// </summary>
        /// <param name="item">The ClrObject to locate in the GenericList.
        /// The value can be null for reference types.</param>
        /// <returns>
        /// The zero-based index of the last occurrence of item within the entire the GenericList, if found;
        /// otherwise, –1.</returns>
        [DispId(61)]
        public int LastIndexOf (ClrObject item) {
            return _instance.InvokeMethod<int>("LastIndexOf", ClrUtils.CreateTypeArray(_t), new object[]{ClrUtils.UnwrapObject(item)});
        }
        /// <summary>
        /// Searches for the specified object and returns the zero-based index of the last occurrence
        /// within the range of elements in the GenericList that extends from the first element
        /// to the specified index.
        /// </summary>
        /// <param name="item">The object to locate in the GenericList.
        /// The value can be null for reference types.</param>
        /// <param name="index">The zero-based starting index of the backward search</param>
        /// <returns>The zero-based index of the last occurrence of item within the range
        /// of elements in the GenericList that extends from the first element to index, if found;
        /// otherwise, –1.</returns>
        /// <exception cref="System.ArgumentOutOfRangeException">index is outside the range of valid indexes for
        /// the GenericList.</exception>
        [DispId(62)]
        public int LastIndexOf (object item, int index) {
            // Searches backwards from index down to 0.
            return _instance.InvokeMethod<int>("LastIndexOf", ClrUtils.CreateTypeArray(_t, typeof (int)), new object[]{item, index});
        }
        /// <summary>
        /// Searches for the specified object and returns the zero-based index of the last occurrence
        /// within the range of elements in the GenericList that extends from the first element
        /// to the specified index.
        /// </summary>
        /// <param name="item">The ClrObject to locate in the GenericList.
        /// The value can be null for reference types.</param>
        /// <param name="index">The zero-based starting index of the backward search</param>
        /// <returns>The zero-based index of the last occurrence of item within the range
        /// of elements in the GenericList that extends from the first element to index, if found;
        /// otherwise, –1.</returns>
        /// <exception cref="System.ArgumentOutOfRangeException">index is outside the range of valid indexes for
        /// the GenericList.</exception>
        [DispId(63)]
        public int LastIndexOf (ClrObject item, int index) {
            return _instance.InvokeMethod<int>("LastIndexOf", ClrUtils.CreateTypeArray(_t, typeof (int)), new object[]{ClrUtils.UnwrapObject(item), index});
        }
        /// <summary>
        /// Determines whether every element in the GenericList matches the conditions defined by
        /// the specified predicate.
        /// </summary>
        /// <param name="match">GenericPredicate is the delegate that defines the conditions to check against
        /// the elements.</param>
        /// <returns>true if every element in the GenericList matches the conditions defined
        /// by the specified predicate; otherwise, false. If the GenericList has no elements,
        /// the return value is true.</returns>
        /// <exception cref="System.ArgumentNullException">match is null.</exception>
        [DispId(64)]
        public bool TrueForAll (GenericPredicate match) {
            // An empty list returns true, the opposite of Exists.
            return _instance.InvokeMethod<bool>("TrueForAll", ClrUtils.CreateTypeArray(typeof (Predicate<>).MakeGenericType((System.Type) match.T)), new object[]{ClrUtils.UnwrapObject(match)});
        }
        /// <summary>
        /// The DispIds are fixed dispatch numbers for late-bound COM callers. Renumbering them, or
        /// reusing one, changes which member an existing client reaches.
        /// </summary>
        [DispId(65)]
        public override string ToString () {
            return _instance.InvokeMethod<string>("ToString");
        }
        [DispId(66)]
        public override bool Equals (object obj) {
            // Forwards to the underlying list's Equals. List<T> does not override it, so this
            // compares references.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[]{obj});
        }
        [DispId(67)]
        public bool Equals (ClrObject obj) {
            // The argument is unwrapped, so another wrapper around the same list compares equal.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[]{ClrUtils.UnwrapObject(obj)});
        }
        [DispId(68)]
        public override int GetHashCode () {
            // Forwards to the underlying list, so the hash stays consistent with the forwarded
            // Equals.
            return _instance.InvokeMethod<int>("GetHashCode");
        }
        [DispId(69)]
        public new Type GetType () {
            return _instance.GetType();
        }
        [DispId(70)]
        public GenericIList AsGenericIList() {
            return ClrUtils.Wrap<GenericIList>(Unwrap());
        }
        [DispId(71)]
        public GenericICollection AsGenericICollection() {
            return ClrUtils.Wrap<GenericICollection>(Unwrap());
        }
        [DispId(72)]
        public GenericIEnumerable AsGenericIEnumerable() {
            return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
        }
        [DispId(73)]
        public IEnumerable AsIEnumerable() {
            return ClrUtils.Wrap<IEnumerable>(Unwrap());
        }
        [DispId(74)]
        public IList AsIList() {
            return ClrUtils.Wrap<IList>(Unwrap());
        }
        [DispId(75)]
        public ICollection AsICollection() {
            return ClrUtils.Wrap<ICollection>(Unwrap());
        }
        [DispId(76)]
        public GenericIReadOnlyList AsGenericIReadOnlyList() {
            return ClrUtils.Wrap<GenericIReadOnlyList>(Unwrap());
        }
        [DispId(77)]
        public GenericIReadOnlyCollection AsGenericIReadOnlyCollection() {
            return ClrUtils.Wrap<GenericIReadOnlyCollection>(Unwrap());
        }
        [DispId(78)]
        public Type GetWrappedType () {
            // base.GetType bypasses the new GetType above, so this returns the wrapper's own
            // runtime type.
            return (Type) base.GetType();
        }
        [DispId(79)]
        public object Unwrap () {
            return _instance.Unwrap();
        }
        [DispId(80)]
        public IntPtr AsPointer () {
            return _instance.AsPointer();
        }
        [DispId(81)]
        public ClrObject AsClrObject () {
            return _instance.AsClrObject();
        }


        /// <summary>
        /// Gets the element at the specified index.
        /// </summary>
        /// <returns>The element at the specified index.</returns>
        /// <param name="index">The zero-based index of the element to get or set.</param>
        [DispId(82)]
        public ClrObject GetValue (int index) {
            // Goes through the indexer, so the same index range applies: 0 to Count - 1.
            object value = this[index];
            // A null element comes back as null rather than as a wrapper around null.
            return (value != null) ? new ClrObject(value) : null;
        }

        /// <summary>
        /// Sets the element at the specified index.
        /// </summary>
        /// <value>
        /// The element at the specified index.
        /// </value>
        /// <param name="index">The zero-based index of the value to get or set.</param>
        /// <param name="value">The value to set the element at the specified index with.</param>
        [DispId(83)]
        public void SetValue (int index, ClrObject value) {
            // The value is unwrapped, so the list stores the underlying object and not the
            // ClrObject.
            this[index] = ClrUtils.UnwrapObject(value);
        }
    }
}
