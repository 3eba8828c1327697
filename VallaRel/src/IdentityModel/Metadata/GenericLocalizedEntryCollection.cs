namespace VallaRel.IdentityModel.Metadata
{
	using System.Linq;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	//
	using VallaRel.Common;
    using VallaRel.Collections;
    using VallaRel.Globalization;
    using VallaRel.Collections.Generic;
    using VallaRel.Collections.ObjectModel;
    using System.IdentityModel.Metadata;
	//

	/// <summary
	/// Wraps an <see cref="System.IdentityModel.Metadata.GenericLocalizedEntryCollection"/>
	/// </summary>
	public class GenericLocalizedEntryCollection : IClrObject
	{
		#region PROPERTIES

		/// <summary>
		/// Holds the wrapped LocalizedEntryCollection&lt;T&gt;. Every member reaches the CLR object
		/// through this by member name, so nothing here is checked at compile time.
		/// </summary>
		private ClrObject _instance;

		/// <summary>
		/// The element type T of the wrapped collection. It is set once in each construction path
		/// and used to build the parameter type arrays that select the overloads taking T.
		/// </summary>
		private Type _t;
		#endregion

		#region Constructor

		#region GenericLocalizedEntryCollection(object, string)

		/// <summary
		/// Internal function used to initialize the class
		/// </summary> 
		internal GenericLocalizedEntryCollection(object genericObject, string paramName)
		{
            // A null argument is reported under the caller's parameter name, which the public
            // constructors pass in as a string, so the exception names the argument the caller
            // actually gave.
            if (genericObject == null) throw new System.ArgumentNullException(paramName);
            // The runtime type is what gets validated, not the declared type. This lets any
            // wrapper such as GenericIList be accepted, as long as the object inside is a
            // LocalizedEntryCollection<>.
            System.Type t = genericObject.GetType();
            // A non-generic type is rejected before the open-generic comparison, so the comparison
            // below only sees constructed generic types.
            if (t.IsGenericType == false) throw new System.ApplicationException(paramName + " is not a generic type");
            // Any constructed LocalizedEntryCollection<X> passes this check. It fixes the generic
            // definition but not the argument, so X can be any entry type.
            if (ClrUtils.ValidateGenericType(t, typeof(LocalizedEntryCollection<>)) == false) throw new System.ApplicationException(paramName + " object is not of generic type 'System.IdentityModel.Metadata.LocalizedEntryCollection<>'");
            // The instance is stored only after both checks pass. A rejected object never leaves
            // the wrapper half-built.
            _instance = ClrUtils.AsClrObject(genericObject);
            // LocalizedEntryCollection<> has exactly one generic argument, so index 0 is its
            // element type. For a LocalizedEntryCollection<LocalizedName>, _t becomes
            // typeof(LocalizedName).
            _t = (Type)t.GetGenericArguments()[0];

		}
		#endregion GenericLocalizedEntryCollection(object, string)

		#region GenericLocalizedEntryCollection(object)

		/// <summary
		/// Initializes a new instance of the <see cref="GenericLocalizedEntryCollection"/> with a clr object
		/// </summary
		/// <param name="genericObject">The clr generic object that will be wrapped</param>
		/// <exception cref="ArgumentNullException"><paramref name="genericObject"/> is null</exception>
		/// <exception cref="ApplicationException">
		/// <paramref name="genericObject"/> is not a generic type
		/// <para />object is not of generic type 'System.IdentityModel.Metadata.LocalizedEntryCollection&lt;&gt;'
		/// </exception>
		/// <seealso cref="System.IdentityModel.Metadata.LocalizedEntryCollection"/>
		/// <seealso cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}"/>
		public GenericLocalizedEntryCollection(object genericObject)
			: this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }
		#endregion GenericLocalizedEntryCollection(object)

		#region GenericLocalizedEntryCollection(GenericIList)

		/// <summary>
		/// Constructs a new instance of <see cref="GenericLocalizedEntryCollection"/> using a wrapped <see cref="GenericIList"/>
		/// </summary>
		/// <param name="list">The <see cref="GenericIList"/> that will be unwrap</param>
		/// <exception cref="ArgumentNullException"><paramref name="list"/> is null</exception>
		/// <exception cref="ApplicationException">
		/// <paramref name="list"/> is not a generic type
		/// <para />object is not of generic type 'System.IdentityModel.Metadata.LocalizedEntryCollection&lt;&gt;'
		/// </exception>
		/// <seealso cref="System.IdentityModel.Metadata.LocalizedEntryCollection"/>
		/// <seealso cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}"/>
        public GenericLocalizedEntryCollection(GenericIList list)
			: this(ClrUtils.UnwrapObject(list), "list") { }
		#endregion GenericLocalizedEntryCollection(GenericIList)

		#region GenericLocalizedEntryCollection(GenericICollection)

		/// <summary>
		/// Constructs a new instance of <see cref="GenericLocalizedEntryCollection"/> using a wrapped <see cref="GenericICollection"/>
		/// </summary>
		/// <param name="collection">The <see cref="GenericICollection"/> that will be unwrap</param>
		/// <exception cref="ArgumentNullException"><paramref name="collection"/> is null</exception>
		/// <exception cref="ApplicationException">
		/// <paramref name="collection"/> is not a generic type
		/// <para />object is not of generic type 'System.IdentityModel.Metadata.LocalizedEntryCollection&lt;&gt;'
		/// </exception>		
		/// <seealso cref="System.IdentityModel.Metadata.LocalizedEntryCollection"/>
		/// <seealso cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}"/>
        public GenericLocalizedEntryCollection(GenericICollection collection)
			: this(ClrUtils.UnwrapObject(collection), "collection") { }
		#endregion GenericLocalizedEntryCollection(GenericICollection)

		#region GenericLocalizedEntryCollection(GenericIEnumerable)

		/// <summary>
		/// Constructs a new instance of <see cref="GenericLocalizedEntryCollection"/> using a wrapped <see cref="GenericIEnumerable"/>
		/// </summary>
		/// <param name="enumerable">The <see cref="GenericIEnumerable"/> that will be unwrap</param>
		/// <exception cref="ArgumentNullException"><paramref name="enumerable"/> is null</exception>
		/// <exception cref="ApplicationException">
		/// <paramref name="enumerable"/> is not a generic type
		/// <para />object is not of generic type 'System.IdentityModel.Metadata.LocalizedEntryCollection&lt;&gt;'
		/// </exception>
		/// <seealso cref="System.IdentityModel.Metadata.LocalizedEntryCollection"/>
		/// <seealso cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}"/>
        public GenericLocalizedEntryCollection(GenericIEnumerable enumerable)
			: this(ClrUtils.UnwrapObject(enumerable), "enumerable") { }
		#endregion GenericLocalizedEntryCollection(GenericIEnumerable)

		#region GenericLocalizedEntryCollection(GenericIReadOnlyList)

		/// <summary>
		/// Constructs a new instance of <see cref="GenericLocalizedEntryCollection"/> using a wrapped <see cref="GenericIReadOnlyList"/>
		/// </summary>
		/// <param name="readonlylist">The <see cref="GenericIReadOnlyList"/> that will be unwrap</param>
		/// <exception cref="ArgumentNullException"><paramref name="readonlylist"/> is null</exception>
		/// <exception cref="ApplicationException">
		/// <paramref name="readonlylist"/> is not a generic type
		/// <para />object is not of generic type 'System.IdentityModel.Metadata.LocalizedEntryCollection&lt;&gt;'
		/// </exception>
		/// <seealso cref="System.IdentityModel.Metadata.LocalizedEntryCollection"/>
		/// <seealso cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}"/>
        public GenericLocalizedEntryCollection(GenericIReadOnlyList readonlylist)
			: this(ClrUtils.UnwrapObject(readonlylist), "readonlylist") { }
		#endregion GenericLocalizedEntryCollection(GenericIReadOnlyList)

		#region GenericLocalizedEntryCollection(GenericIReadOnlyCollection)

		/// <summary>
		/// Constructs a new instance of <see cref="GenericLocalizedEntryCollection"/> using a wrapped <see cref="GenericIReadOnlyCollection"/>
		/// </summary>
		/// <param name="readonlycollection">The <see cref="GenericIReadOnlyCollection"/> that will be unwrap</param>
		/// <exception cref="ArgumentNullException"><paramref name="readonlycollection"/> is null</exception>
		/// <exception cref="ApplicationException">
		/// <paramref name="readonlycollection"/> is not a generic type
		/// <para />object is not of generic type 'System.IdentityModel.Metadata.LocalizedEntryCollection&lt;&gt;'
		/// </exception>		
		/// <seealso cref="System.IdentityModel.Metadata.LocalizedEntryCollection"/>
		/// <seealso cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}"/>
        public GenericLocalizedEntryCollection(GenericIReadOnlyCollection readonlycollection)
			: this(ClrUtils.UnwrapObject(readonlycollection), "readonlycollection") { }
		#endregion GenericLocalizedEntryCollection(GenericIReadOnlyCollection)

		#region GenericLocalizedEntryCollection(GenericKeyedCollection)

		/// <summary>
		/// Constructs a new instance of <see cref="GenericLocalizedEntryCollection"/> using a wrapped <see cref="GenericKeyedCollection"/>
		/// </summary>
		/// <param name="keyedcollection">The <see cref="GenericKeyedCollection"/> that will be unwrap</param>
		/// <exception cref="ArgumentNullException"><paramref name="keyedcollection"/> is null</exception>
		/// <exception cref="ApplicationException">
		/// <paramref name="keyedcollection"/> is not a generic type
		/// <para />object is not of generic type 'System.IdentityModel.Metadata.LocalizedEntryCollection&lt;&gt;'
		/// </exception>		
		/// <seealso cref="System.IdentityModel.Metadata.LocalizedEntryCollection"/>
		/// <seealso cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}"/>
        public GenericLocalizedEntryCollection(GenericKeyedCollection keyedcollection)
			: this(ClrUtils.UnwrapObject(keyedcollection), "keyedcollection") { }
		#endregion GenericLocalizedEntryCollection(GenericKeyedCollection)

		#region GenericLocalizedEntryCollection(Type)

		/// <summary
		/// Initializes a new instance of the <see cref="GenericLocalizedEntryCollection"/> 
		/// with a <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection"/> of the supplied type.
		/// </summary
		/// <param name="t">The type.</param>
		/// <seealso cref="System.IdentityModel.Metadata.LocalizedEntryCollection"/>
		/// <seealso cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}"/>
		public GenericLocalizedEntryCollection(Type t)
		{
			// The empty argument array makes the helper take its parameterless Activator branch.
			CreateGenericLocalizedEntryCollection(t, new object[] { });
		}
		#endregion GenericLocalizedEntryCollection(Type)

		#region CreateGenericLocalizedEntryCollection

		/// <summary>
		/// Builds a new LocalizedEntryCollection&lt;t&gt; and records t as the element type. If t
		/// does not satisfy the generic constraint, MakeGenericType throws before any field is
		/// assigned.
		/// </summary>
		private void CreateGenericLocalizedEntryCollection(Type t, params object[] args)
		{
            System.Type _type = typeof(LocalizedEntryCollection<>).MakeGenericType(t);
            // An empty args array selects the parameterless constructor. Any other length is
            // matched against the type's constructors by Activator.CreateInstance.
            if (args.Length != 0)
            {
                this._instance = new ClrObject(System.Activator.CreateInstance(_type, args));
            }
            else
            {
                this._instance = new ClrObject(System.Activator.CreateInstance(_type));
            }
            // _t is assigned last, after creation has succeeded, so an exception leaves both
            // fields unset together.
            _t = t;
		}
		#endregion CreateGenericLocalizedEntryCollection


        #endregion Constructor


        #region IMPLICIT

        #region implicit operator GenericLocalizedEntryCollection

        ///<summary>
        /// Unwrap ClrObject into GenericLocalizedEntryCollection
        ///</summary>
        /// <param name="rObject">The <see cref="ClrObject"/> that wraps System.IdentityModel.Metadata.LocalizedEntryCollection&lt;&gt;</param>
        public static implicit operator GenericLocalizedEntryCollection(ClrObject rObject)
        {
            // A null ClrObject converts to a null wrapper instead of throwing. A non-null one goes
            // through the same generic-type validation as the constructors, reported under the
            // name "CorObject".
            return rObject != null ? new GenericLocalizedEntryCollection(ClrUtils.UnwrapObject(rObject), "CorObject") : null;
        }

        #endregion implicit operator GenericLocalizedEntryCollection

        #region implicit operator ClrObject

        public static implicit operator ClrObject(GenericLocalizedEntryCollection genericObj)
        {
            // This hands out the same ClrObject the wrapper holds, not a copy, so both refer to
            // one underlying collection.
            return genericObj != null ? genericObj._instance : null;
        }

        #endregion implicit operator ClrObject

        #endregion IMPLICIT


        #region PROPERTIES

        #region T
        /// <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}"/>
        [DispId(0)]
        public Type T
		{
			// This is the cached element type; it never queries the underlying object.
			get { return _t; }
		}
		#endregion

		#region Comparer
		/// <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}.Comparer"/>
		[DispId(1)]
        public GenericIEqualityComparer Comparer
		{
			// The comparer is read by reflection on each call, so the wrapper keeps no copy of it.
			get { return _instance.GetPropertyValue<GenericIEqualityComparer>("Comparer"); }
		}

		#endregion

		#region Item

		#region Item[CultureInfo]

		/// <summary>
        /// Gets the <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection.EntryType"/> with the <see cref="CultureInfo"/> key 
		/// </summary>
		/// <remarks>
		/// <para>In C#, this property is the indexer for the <see cref="GenericLocalizedEntryCollection"/> class.</para>
		/// <para>In Visual Basic, this property is the default property for the <see cref="GenericLocalizedEntryCollection"/> class.</para></c>
		/// </remarks>
		/// <param name="key">The <see cref="CultureInfo"/> object with the information to locate.</param>
		/// <returns>
		/// The <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection.EntryType"/> whose key matches the specified <see cref="CultureInfo"/> key. 
		/// <para />If a value does not exist at the specified key, then it is set to null.
		/// </returns>
		/// <exception cref="ObjectDisposedException">ClrObject is null</exception>
		/// <exception cref="ObjectDisposedException">The ClrObject is disposed</exception>
		/// <seealso cref="System.IdentityModel.Metadata.LocalizedEntryCollection&lt;T&gt;" />
		/// <seealso cref="CultureInfo" />
		[DispId(2)]
        public object this[CultureInfo key]
		{
			// The type array pins the CultureInfo overload of the indexer. Without it, lookup by
			// the name "Item" alone could match the integer indexer as well.
			get { return _instance.GetPropertyValue<object>("Item", ClrUtils.CreateTypeArray(typeof(System.Globalization.CultureInfo)), (object)new object[] { key }); }
		}
		#endregion Item[CultureInfo]

		#region Item[int]

		/// <summary>
        /// Gets or Sets the <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection.EntryType"/> with the <see cref="int"/> index 
		/// </summary>
		/// <remarks>
		/// <para>In C#, this property is the indexer for the <see cref="GenericLocalizedEntryCollection"/> class.</para>
		/// <para>In Visual Basic, this property is the default property for the <see cref="GenericLocalizedEntryCollection"/> class.</para></c>
		/// </remarks>
		/// <param name="index">The <see cref="int"/> object with the information to locate.</param>
		/// <returns><see cref="object"/></returns>
		/// <exception cref="ObjectDisposedException">ClrObject is null</exception>
		/// <exception cref="ObjectDisposedException">The ClrObject is disposed</exception>
		/// <seealso cref="System.IdentityModel.Metadata.LocalizedEntryCollection&lt;T&gt;" />
		/// <seealso cref="int" />
		[DispId(4)]
        public object this[int index]
		{
			get { return _instance.GetPropertyValue<object>("Item", ClrUtils.CreateTypeArray(typeof(int)), (object)new object[] { index }); }
			set { _instance.SetPropertyValue("Item", ClrUtils.CreateTypeArray(typeof(int)), value, (ObjectArray)new object[] { index }); }
		}

		#endregion Item[int]

		#endregion

		#region Count
		/// <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}.Count"/>
		[DispId(3)]
        public int Count
		{
			// Count is read live on each access, so it reflects Add, Insert and Remove calls made
			// through any other view of the same collection.
			get { return _instance.GetPropertyValue<int>("Count"); }
		}
		#endregion

		#endregion PROPERTIES

		#region Methods

		#region Contains
		/// <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}.Contains(CultureInfo)"/>
		[DispId(5)]
		public bool Contains(CultureInfo key)
		{
			// The explicit CultureInfo parameter type separates this call from Contains(T), which
			// has the same method name.
			return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(typeof(System.Globalization.CultureInfo)), key);
		}
		#endregion
		#region Remove
		/// <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}.Remove(CultureInfo)"/>
		[DispId(6)]
		public bool Remove(CultureInfo key)
		{
			// As with Contains, the parameter type selects Remove(CultureInfo) over Remove(T) on
			// the underlying object.
			return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(typeof(System.Globalization.CultureInfo)), key);
		}
        #endregion
        #region Add

        #region Add(Object)
        /// <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}.Add"/>
        [DispId(7)]
        public void Add(object item)
		{
			// The parameter type is the element type T, so the item must be assignable to T. Add
			// also rejects a duplicate culture key by throwing, as KeyedCollection does.
			_instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t), item);
		}
        #endregion
        #region Add(ClrObject)
        /// <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}.Add"/>
        [DispId(8)]
        public void Add(ClrObject item)
		{
			// This is the same Add(T) overload; it differs only in that the caller already holds a
			// ClrObject.
			_instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t), item);
		}
		#endregion
		#endregion

		#region Clear
		/// <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}.Clear"/>
		[DispId(9)]
		public void Clear()
		{
			 // Removes every entry. Wrappers obtained earlier from the As... methods see the
			 // emptied collection because they share the same instance.
			 _instance.InvokeMethod("Clear");
		}
		#endregion

		#region CopyTo
		/// <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}.CopyTo"/>
		[DispId(10)]
		public void CopyTo(GenericArray array, int index)
		{
			 // CopyTo is resolved as CopyTo(T[], int). The target array must be of T's array type
			 // and have room from index onward.
			 _instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(int)), array, index);
		}
		#endregion

		#region Contains

		#region Contains(Object)
		/// <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}.Contains(T)"/>
		[DispId(11)]
		public bool Contains(object item)
		{
			// The parameter type T picks Contains(T), which checks for the entry itself, as
			// opposed to Contains(CultureInfo), which checks for a key.
			return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t), item);
		}
        #endregion
        #region Contains(ClrObject)
        /// <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}.Contains(T)"/>
        [DispId(12)]
        public bool Contains(ClrObject item)
		{
			return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t), item);
		}
		#endregion

		#endregion

		#region GetEnumerator
		/// <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}.GetEnumerator"/>
		[DispId(13)]
		public GenericIEnumerator GetEnumerator()
		{
			return _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
		}
		#endregion

		#region IndexOf

		#region IndexOf(Object)
		/// <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}.IndexOf(T)"/>
		[DispId(14)]
		public int IndexOf(object item)
		{
			// Returns -1 when the item is not present, following IList<T>.IndexOf.
			return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t), item);
		}
        #endregion
        #region IndexOf(ClrObject)
        /// <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}.IndexOf(T)"/>
        [DispId(15)]
        public int IndexOf(ClrObject item)
		{
			return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t), item);
		}
		#endregion

		#endregion

		#region Insert

		#region Insert(int, Object)
		/// <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}.Insert"/>
		[DispId(16)]
		public void Insert(int index, object item)
		{
			// The parameter order (int, T) must match the Insert signature, or the overload is not
			// found.
			_instance.InvokeMethod("Insert", ClrUtils.CreateTypeArray(typeof(int), _t), index, item);
		}
        #endregion
        #region Insert(int, ClrObject)
        /// <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}.Insert"/>
        [DispId(17)]
        public void Insert(int index, ClrObject item)
		{
			_instance.InvokeMethod("Insert", ClrUtils.CreateTypeArray(typeof(int), _t), index, item);
		}
		#endregion

		#endregion

		#region Remove
		#region Remove(Object)
		/// <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}.Remove(T)"/>
		[DispId(18)]
		public bool Remove(object item)
		{
			return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(_t), item);
		}
        #endregion
        #region Remove(ClrObject)
        /// <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}.Remove(T)"/>
        [DispId(19)]
        public bool Remove(ClrObject item)
		{
			return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(_t), item);
		}
		#endregion

		#endregion

		#region RemoveAt
		/// <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection{T}.RemoveAt"/>
		[DispId(20)]
		public void RemoveAt(int index)
		{
			// RemoveAt takes only an int. An index outside 0 to Count-1 throws from the underlying
			// collection.
			_instance.InvokeMethod("RemoveAt", ClrUtils.CreateTypeArray(typeof(int)), index);
		}
		#endregion

		#region ToString
		/// <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection.ToString"/>
		[DispId(21)]
		public override string ToString()
		{
			return _instance.InvokeMethod<string>("ToString");
		}
		#endregion

		#region Equals

		#region Equals(Object)
		/// <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection.Equals(object)"/>
		[DispId(22)]
		public override bool Equals(object obj)
		{
			// Equality is decided by the wrapped collection, which gets obj exactly as passed,
			// wrapper included.
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}
        #endregion
        #region Equals(ClrObject)
        /// <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection.Equals(object)"/>
        [DispId(23)]
        public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}
		#endregion

		#endregion

		#region GetHashCode
		/// <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection.GetHashCode"/>
		[DispId(24)]
		public override int GetHashCode()
		{
			// The hash comes from the wrapped object, which keeps it consistent with Equals above.
			return _instance.InvokeMethod<int>("GetHashCode");
		}
		#endregion

		#region GetType
		/// <see cref="System.IdentityModel.Metadata.LocalizedEntryCollection.GetType"/>
		[DispId(25)]
		public new Type GetType()
		{
			// Asks the ClrObject for its type rather than reflecting on this wrapper.
			return _instance.GetType();
		}
		#endregion

		#region AsGenericKeyedCollection

        ///<see cref="System.Collections.ObjectModel.KeyedCollection{TKey, TItem}"/>
        [DispId(26)]
        public GenericKeyedCollection AsGenericKeyedCollection()
        {
            // All the As... methods wrap the same instance. The views share state, so changes
            // through one show in the others.
            return ClrUtils.Wrap<GenericKeyedCollection>(_instance);
        }
		#endregion

        #region AsGenericIList

        ///<see cref="System.Collections.Generic.IList{T}"/>
        [DispId(27)]
        public GenericIList AsGenericIList()
        {
            // Unwrap() gives the raw collection, which is then re-wrapped as the requested
            // interface view.
            return ClrUtils.Wrap<GenericIList>(Unwrap());
        }
        #endregion

        #region AsGenericICollection

        ///<see cref="System.Collections.Generic.ICollection{T}"/>
        [DispId(28)]
        public GenericICollection AsGenericICollection()
        {
            return ClrUtils.Wrap<GenericICollection>(Unwrap());
        }
        #endregion

        #region AsGenericIEnumerable

        ///<see cref="System.Collections.Generic.IEnumerable{T}"/>
        [DispId(29)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
        }
        #endregion

        #region AsIEnumerable

        /// <see cref="System.Collections.IEnumerable"/>
        [DispId(30)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(Unwrap());
        }
        #endregion

        #region AsIList

        /// <see cref="System.Collections.IList"/>
        [DispId(31)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(Unwrap());
        }
        #endregion

        #region AsICollection

        /// <see cref="System.Collections.ICollection"/>
        [DispId(32)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(Unwrap());
        }
        #endregion

        #region AsGenericIReadOnlyList

        ///<see cref="System.Collections.Generic.IReadOnlyList{T}"/>
        [DispId(33)]
        public GenericIReadOnlyList AsGenericIReadOnlyList()
        {
            return ClrUtils.Wrap<GenericIReadOnlyList>(Unwrap());
        }
        #endregion

        #region AsGenericIReadOnlyCollection

        ///<see cref="System.Collections.Generic.IReadOnlyCollection{T}"/>
        [DispId(34)]
        public GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
        {
            return ClrUtils.Wrap<GenericIReadOnlyCollection>(Unwrap());
        }
        #endregion

        #region GetWrappedType

        /// <summary>
        /// Retrieves the <see cref="Type"/> of this class
        /// <para />In most cases this <em>is</em> the <see cref="Type"/> of the underlying corresponding
        /// CLR class, <strong>except</strong> when that class object is <see langword="static"/> or <see langword="sealed readonly" /> in .Net 
        /// </summary>
        /// <remarks>Please keep in mind that most of the classes within, is a direct wrapper of another class in the corresponding
        /// CLR version of this library.
        /// <para>For Example: if you use <strong>OpenFileDialog</strong> class and call the method <strong>GetWrappedType</strong> 
        /// it will return the <strong>System.Windows.Form.OpenFileDialog</strong> type.</para>
        /// </remarks>
        /// <returns>The <see cref="Type"/> of the underlying wrapped CLR code class</returns>
        [DispId(35)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        #endregion

        #endregion Methods


        #region IClrObject Members

        #region Unwrap

        /// <summary>
        /// Unwraps an object from a class representing it in this library and returns the actual CLR version of it.
        /// <para />Use this class if you need to debug or interact with another CLR class
        /// </summary>
        /// <returns>CLR object represented by the class wrapping it in this library</returns>
        [DispId(36)]
        public new object Unwrap()
        {
            // Returns the live collection, not a snapshot.
            return _instance.Unwrap();
        }
        #endregion

        #region AsPointer

        /// <summary>
        /// Retrieves the ptr to the C++/CLI(CppCLR) handle for this object.
        /// </summary>
        ///<remarks>This function is generally used to connect C++ to C#. The returned value
        /// is the GCHandle.ptr that was pinned during the construction of this object. 
        /// In C++, use a command like this to convert it back into an objec </remarks>
        /// <returns>C++/CLI(CppCLR) handle as a pointer <see cref="IntPtr"/></returns>
        [DispId(37)]
        public new IntPtr AsPointer()
        {
            // The pointer comes from the held ClrObject, so it refers to the wrapped collection,
            // not to this wrapper.
            return _instance.AsPointer();
        }
        #endregion

        #region AsClrObject

        /// <summary>
        /// Retrieves a IClrObject interface that points to the same object as this class points to.
        /// </summary>
        /// <returns>Returns a lazy loaded interface that can be used to reference the same object as
        /// this class is referencing.</returns>
        [DispId(38)]
        public new ClrObject AsClrObject()
        {
            // Delegates to the held ClrObject, so the result refers to the same underlying
            // collection.
            return _instance.AsClrObject();
        }
        #endregion
        #endregion

	}
}
