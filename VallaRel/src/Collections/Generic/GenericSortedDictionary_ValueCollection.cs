/*
 * Wraps a SortedDictionary<,>.ValueCollection so its members can be called by name through a
 * ClrObject handle, with a DispId on each exposed member. An instance either adopts an existing
 * value collection after its closed generic type is checked, or creates a new one over a wrapped
 * SortedDictionary. Either way, _instance and the key and value types _t1 and _t2 are set
 * together. All later calls forward through _instance, and CopyTo also reads _t2 to choose its
 * overload. Enumerators and interface views are returned as further wrappers.
 */
namespace VallaRel.Collections.Generic
{
    using VallaRel.Common;
    using System.Runtime.InteropServices;
	
	/// <summary>
	/// Wrapper class for a CLR SortedDictionary.ValueCollection object
    /// 
    /// Note that this is not a full collection.
	/// </summary>
	public class GenericSortedDictionary_ValueCollection : IClrObject
	{
		/// <summary>
		/// Handle to the wrapped value collection; members reach the CLR object only through it.
		/// </summary>
		ClrObject _instance = null;

	    /// <summary>
	    /// Key type, generic argument 0 of the nested type; kept so T1 can report it.
	    /// </summary>
	    Type _t1 = default(Type);
	    /// <summary>
	    /// Value type, generic argument 1; CopyTo derives its array parameter type from this one,
	    /// not from the key type.
	    /// </summary>
	    Type _t2 = default(Type);
	    /// <summary>
	    /// Validates the object and fills the fields; paramName appears only in exception messages
	    /// so callers can tell which input failed.
	    /// </summary>
	    internal GenericSortedDictionary_ValueCollection(object genericObject, string paramName)
	    {
	        if (genericObject == null)
	        {
	            throw new System.ArgumentNullException(paramName);
	        }

	        System.Type genericType = genericObject.GetType();
	        // When the runtime type is a non-generic subclass, its immediate base is used if that
	        // is generic; deeper hierarchies and plain types throw ApplicationException.
	        if (!genericType.IsGenericType)
	        {
	            if (genericType.BaseType != null && genericType.BaseType.IsGenericType)
	            {
	                genericType = genericType.BaseType;
	            }
	            else
	            {
	                throw new System.ApplicationException(paramName + " is not a generic type");
	            }
	        }
	        // Checks against the open ValueCollection definition, so a KeyCollection of the same
	        // dictionary, for example, fails this test.
	        if (!ClrUtils.ValidateGenericType(genericType, typeof(System.Collections.Generic.SortedDictionary<,> .ValueCollection)))
	        {
	            throw new System.ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.SortedDictionary<,>.ValueCollection'");
	        }
	        // Assignment happens only after validation, so a thrown exception leaves no half-built
	        // wrapper in use.
	        _instance = ClrUtils.AsClrObject(genericObject);
	        _t1 = (Type)genericType.GetGenericArguments()[0];
	        _t2 = (Type)genericType.GetGenericArguments()[1];
	    }

	    /// <summary>
	    /// 
	    ///			Creates an instance of GenericSortedDictionary_ValueCollection from a System.Collections.Generic.SortedDictionary<,>.ValueCollection object.
	    /// 
	    ///        Note that this is not a full collection.
	    /// 
	    /// </summary>
	    /// <param name="genericObject">The System.Collections.Generic.SortedDictionary<,>.ValueCollection object.</param>
	    public GenericSortedDictionary_ValueCollection(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") {}

	    /// <summary>
	    /// Interface wrappers are unwrapped and pass the same check; they succeed only if the
	    /// object underneath really is a ValueCollection.
	    /// </summary>
	    public GenericSortedDictionary_ValueCollection(GenericICollection collection) : this(ClrUtils.UnwrapObject(collection), "collection") {}

	    public GenericSortedDictionary_ValueCollection(GenericIEnumerable enumerable) : this(ClrUtils.UnwrapObject(enumerable), "enumerable") {}

	    public GenericSortedDictionary_ValueCollection(GenericIReadOnlyCollection readonlycollection) : this(ClrUtils.UnwrapObject(readonlycollection), "readonlycollection") {}

	    /// <summary>
	    /// Creates a fresh value collection over the dictionary, taking the two type arguments from
	    /// the dictionary wrapper's T1 and T2.
	    /// </summary>
	    public GenericSortedDictionary_ValueCollection(GenericSortedDictionary dictionary)
	    {
	        CreateGenericSortedDictionary_ValueCollection(dictionary.T1, dictionary.T2, ClrUtils.UnwrapObject(dictionary));
	    }

	    /// <summary>
	    /// Null maps to null; otherwise the object is validated and a wrong type throws.
	    /// </summary>
	    public static implicit operator GenericSortedDictionary_ValueCollection(ClrObject rObject)
	    {
	        return rObject == null ? null : new GenericSortedDictionary_ValueCollection(ClrUtils.UnwrapObject(rObject), "CorObject");
	    }

	    public static implicit operator ClrObject(GenericSortedDictionary_ValueCollection genericObj)
	    {
	        return genericObj == null ? null : genericObj._instance;
	    }

	    #region T1

	    [DispId(0)]
	    public Type T1
	    {
	        get { return _t1; }
	    }
	    #endregion

	    #region T2

	    [DispId(1)]
	    public Type T2
	    {
	        get { return _t2; }
	    }
	    #endregion


	    #region Count

	    [DispId(2)]
	    public int Count
	    {
	        // Fetched from the wrapped collection on every read, so it reflects the dictionary's
	        // current entry count.
	        get { return _instance.GetPropertyValue<int>("Count"); }
	    }


	    #endregion

		#region Constructors
        /// <summary>
        /// Makes the closed ValueCollection type from t1 and t2; when args is non-empty Activator
        /// picks the matching constructor, so passing the unwrapped dictionary selects the one
        /// taking a SortedDictionary.
        /// </summary>
        void CreateGenericSortedDictionary_ValueCollection(Type t1, Type t2, params object[] args) 
        {
			System.Type genericSortedDictionary_ValueCollectionType = typeof(System.Collections.Generic.SortedDictionary<,>.ValueCollection).MakeGenericType(new System.Type[] {
                             (System.Type)t1, (System.Type)t2});
            if (args.Length > 0) 
            {
                _instance = new ClrObject(System.Activator.CreateInstance(genericSortedDictionary_ValueCollectionType, args));
            } 
            else
            {
                _instance = new ClrObject(System.Activator.CreateInstance(genericSortedDictionary_ValueCollectionType));
            }        
            // Set only once creation has returned, so an exception from Activator leaves both
            // types unset.
            _t1 = t1;
            _t2 = t2;
        }
		#endregion

        #region Methods and Properties


        #region GetEnumerator

         /// <summary>
        /// Wrapper for System.Collections.Generic.SortedDictionary<,>.ValueCollection.GetEnumerator() method.
        /// </summary>
        [DispId(3)]
        public GenericValueCollection_Enumerator GetEnumerator()
        {
	        // The result comes back as the GenericValueCollection_Enumerator wrapper named by the
	        // type argument.
	        return _instance.InvokeMethod<GenericValueCollection_Enumerator>("GetEnumerator");
        }

        #endregion

        #region CopyTo

         /// <summary>
        /// Wrapper for System.Collections.Generic.SortedDictionary<,>.ValueCollection.CopyTo() method.
        /// </summary>
        [DispId(4)]
        public void CopyTo(GenericArray array, int index)
        {
	        // The signature is built from _t2: for a SortedDictionary<string,int> this looks up
	        // CopyTo(int[], int), so the array must hold the value type; index is where copying
	        // starts in it.
	        _instance.InvokeMethod("CopyTo", Common.ClrUtils.CreateTypeArray(
                     (System.Type)_t2.MakeArrayType(),
                     typeof(int)), new object[] {array, index});
        }

        #endregion

	    #region ToString

	    /// <summary>
	    /// Wrapper for generic ToString method.
	    /// </summary>
        [DispId(5)]
	    public override string ToString()
	    {
	        return _instance.InvokeMethod<string>("ToString");
	    }
	    #endregion
	
	    #region Equals

        /// <summary>
        /// Wrapper for generic Equals method.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            // Dispatches to the CLR object's Equals(object), so the comparison is the collection's
            // own rule.
            return _instance.InvokeMethod<bool>("Equals", Common.ClrUtils.CreateTypeArray(
                     typeof(object)), new object[] {obj});
        }

        /// <summary>
        /// Wrapper for generic Equals method (CLR object implementation).
        /// </summary>
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            // The ClrObject is unwrapped first, so the CLR Equals receives the underlying object
            // rather than its handle.
            return _instance.InvokeMethod<bool>("Equals", Common.ClrUtils.CreateTypeArray(
                     typeof(object)), new object[] {Common.ClrUtils.UnwrapObject(obj)});
        }

        #endregion

        #region GetHashCode

        /// <summary>
        /// Wrapper for generic GetHashCode method.
        /// </summary>
        [DispId(8)]
        public override int GetHashCode()
        {
	        return _instance.InvokeMethod<int>("GetHashCode");
        }
        #endregion
   
	    #region GetType

	    /// <summary>
	    /// Wrapper for generic GetType method.
        /// </summary>
	    [DispId(9)]
        new public Type GetType()
        {
            // Hides object.GetType and reports the ClrObject handle's type; use GetWrappedType for
            // this wrapper's class.
            return _instance.GetType();
        }
        #endregion

	    #region Wrap/Unwrap

        /// <summary>
        /// Wrap as System.Collections.Generic.ICollection<!TValue>.
        /// </summary>
        /// <returns>New instance of GenericICollection</returns>
	    [DispId(10)]
	    public GenericICollection AsGenericICollection()
	    {
	        // These As methods pass the unwrapped value collection to interface wrappers; the same
	        // underlying object is viewed each time, not a copy.
	        return ClrUtils.Wrap<GenericICollection>(this.Unwrap());
	    }

        /// <summary>
        /// Wrap as System.Collections.Generic.IEnumerable<!TValue>.
        /// </summary>
        /// <returns>New instance of GenericIEnumerable</returns>
	    [DispId(11)]
	    public GenericIEnumerable AsGenericIEnumerable()
	    {
	        return ClrUtils.Wrap<GenericIEnumerable>(this.Unwrap());
	    }

        /// <summary>
        /// Wrap as System.Collections.IEnumerable.
        /// </summary>
        /// <returns>New instance of IEnumerable</returns>
	    [DispId(12)]
	    public IEnumerable AsIEnumerable()
	    {
	        return ClrUtils.Wrap<IEnumerable>(this.Unwrap());
	    }

        /// <summary>
        /// Wrap as System.Collections.ICollection.
        /// </summary>
        /// <returns>New instance of ICollection</returns>
	    [DispId(13)]
	    public ICollection AsICollection()
	    {
	        return ClrUtils.Wrap<ICollection>(this.Unwrap());
	    }

        /// <summary>
        /// Wrap as System.Collections.Generic.IReadOnlyCollection<!TValue>.
        /// </summary>
        /// <returns>New instance of GenericIReadOnlyCollection</returns>
	    [DispId(14)]
	    public GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
	    {
	        return ClrUtils.Wrap<GenericIReadOnlyCollection>(this.Unwrap());
	    }

        /// <summary>
        /// Implementation of IClrObject.GetWrappedType().
        /// </summary>
	    [DispId(15)]
	    public Type GetWrappedType()
	    {
	        // Calls object.GetType directly, skipping the hiding GetType, so the result is this
	        // wrapper's runtime class.
	        return (Type)base.GetType();
	    }

        /// <summary>
        /// Implementation of IClrObject.Unwrap().
        /// </summary>
	    [DispId(16)]
	    public object Unwrap()
	    {
	        // Returns the CLR object behind the handle, as used by the As methods.
	        return _instance.Unwrap();
	    }

        /// <summary>
        /// Implementation of IClrObject.AsPointer().
        /// </summary>
	    [DispId(17)]
	    public VallaRel.IntPtr AsPointer()
	    {
	        return _instance.AsPointer();
	    }

        /// <summary>
        /// Implementation of IClrObject.AsClrObject().
        /// </summary>
	    [DispId(18)]
	    public ClrObject AsClrObject()
	    {
	        return _instance.AsClrObject();
	    }
        #endregion

        #endregion
	}
}
