/*
 * Wraps a SortedDictionary<,>.KeyCollection so its members can be called by name through a
 * ClrObject handle, with a DispId on each exposed member. An instance either adopts an existing
 * key collection after checking its closed generic type, or builds a new one over a wrapped
 * SortedDictionary. Both paths set the shared _instance handle and the key and value types _t1 and
 * _t2. Every later member reads _instance, and CopyTo also needs _t1 to pick its overload.
 * Enumerators and interface views come back as further wrapper objects.
 */
namespace VallaRel.Collections.Generic
{
    using VallaRel.Common;
    using System.Runtime.InteropServices;
	
	/// <summary>
	/// Wrapper class for a CLR SortedDictionary.KeyCollection object
    /// 
    /// Note that this is not a full collection.
	/// </summary>
	public class GenericSortedDictionary_KeyCollection : IClrObject
	{
		/// <summary>
		/// Handle to the wrapped key collection; every property and method forwards to it by member
		/// name.
		/// </summary>
		ClrObject _instance = null;

	    /// <summary>
	    /// Key type of the dictionary, taken from generic argument 0; CopyTo builds its array type
	    /// from it.
	    /// </summary>
	    Type _t1 = default(Type);
	    /// <summary>
	    /// Value type of the dictionary, from generic argument 1; a type nested in
	    /// SortedDictionary&lt;TKey,TValue&gt; carries both of the parent's arguments, so the key
	    /// collection has two.
	    /// </summary>
	    Type _t2 = default(Type);
	    /// <summary>
	    /// Shared validation path for the public constructors and the ClrObject conversion;
	    /// paramName only labels the exceptions thrown here.
	    /// </summary>
	    internal GenericSortedDictionary_KeyCollection(object genericObject, string paramName)
	    {
	        if (genericObject == null)
	        {
	            throw new System.ArgumentNullException(paramName);
	        }

	        System.Type genericType = genericObject.GetType();
	        // A class derived from a closed generic type is not generic itself, so its direct base
	        // is checked instead; only one level up is tried, and anything else is rejected with
	        // ApplicationException.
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
	        // Compares the closed type with the open KeyCollection definition, so a
	        // SortedDictionary<string,int>.ValueCollection, for example, is refused here.
	        if (!ClrUtils.ValidateGenericType(genericType, typeof(System.Collections.Generic.SortedDictionary<,> .KeyCollection)))
	        {
	            throw new System.ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.SortedDictionary<,>.KeyCollection'");
	        }
	        // The fields are assigned only after every check has passed.
	        _instance = ClrUtils.AsClrObject(genericObject);
	        _t1 = (Type)genericType.GetGenericArguments()[0];
	        _t2 = (Type)genericType.GetGenericArguments()[1];
	    }

	    /// <summary>
	    /// 
	    ///			Creates an instance of GenericSortedDictionary_KeyCollection from a System.Collections.Generic.SortedDictionary<,>.KeyCollection object.
	    /// 
	    ///        Note that this is not a full collection.
	    /// 
	    /// </summary>
	    /// <param name="genericObject">The System.Collections.Generic.SortedDictionary<,>.KeyCollection object.</param>
	    public GenericSortedDictionary_KeyCollection(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") {}

	    /// <summary>
	    /// The interface-wrapper overloads unwrap to the underlying object and run the same type
	    /// check, so a wrapper around any other kind of collection throws.
	    /// </summary>
	    public GenericSortedDictionary_KeyCollection(GenericICollection collection) : this(ClrUtils.UnwrapObject(collection), "collection") {}

	    public GenericSortedDictionary_KeyCollection(GenericIEnumerable enumerable) : this(ClrUtils.UnwrapObject(enumerable), "enumerable") {}

	    public GenericSortedDictionary_KeyCollection(GenericIReadOnlyCollection readonlycollection) : this(ClrUtils.UnwrapObject(readonlycollection), "readonlycollection") {}

	    /// <summary>
	    /// Builds a new key collection over the given dictionary rather than adopting one, closing
	    /// the generic type with the dictionary's T1 and T2.
	    /// </summary>
	    public GenericSortedDictionary_KeyCollection(GenericSortedDictionary dictionary)
	    {
	        CreateGenericSortedDictionary_KeyCollection(dictionary.T1, dictionary.T2, ClrUtils.UnwrapObject(dictionary));
	    }

	    /// <summary>
	    /// A null ClrObject converts to null instead of throwing; any other value goes through the
	    /// full validation and may throw.
	    /// </summary>
	    public static implicit operator GenericSortedDictionary_KeyCollection(ClrObject rObject)
	    {
	        return rObject == null ? null : new GenericSortedDictionary_KeyCollection(ClrUtils.UnwrapObject(rObject), "CorObject");
	    }

	    public static implicit operator ClrObject(GenericSortedDictionary_KeyCollection genericObj)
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
	        // Read from the wrapped object on each call, so the count follows later changes to the
	        // dictionary the key collection views.
	        get { return _instance.GetPropertyValue<int>("Count"); }
	    }


	    #endregion

		#region Constructors
        /// <summary>
        /// Closes SortedDictionary&lt;,&gt;.KeyCollection over t1 and t2 and creates it with
        /// Activator; a non-empty args array selects the constructor matching those arguments,
        /// which for the dictionary constructor is the one taking the SortedDictionary.
        /// </summary>
        void CreateGenericSortedDictionary_KeyCollection(Type t1, Type t2, params object[] args) 
        {
			System.Type genericSortedDictionary_KeyCollectionType = typeof(System.Collections.Generic.SortedDictionary<,>.KeyCollection).MakeGenericType(new System.Type[] {
                             (System.Type)t1, (System.Type)t2});
            if (args.Length > 0) 
            {
                _instance = new ClrObject(System.Activator.CreateInstance(genericSortedDictionary_KeyCollectionType, args));
            } 
            else
            {
                _instance = new ClrObject(System.Activator.CreateInstance(genericSortedDictionary_KeyCollectionType));
            }        
            // The types are stored only after creation succeeds, so a failed CreateInstance leaves
            // them unset.
            _t1 = t1;
            _t2 = t2;
        }
		#endregion

        #region Methods and Properties


        #region GetEnumerator

         /// <summary>
        /// Wrapper for System.Collections.Generic.SortedDictionary<,>.KeyCollection.GetEnumerator() method.
        /// </summary>
        [DispId(3)]
        public GenericKeyCollection_Enumerator GetEnumerator()
        {
	        // The type argument names the wrapper the returned enumerator comes back as.
	        return _instance.InvokeMethod<GenericKeyCollection_Enumerator>("GetEnumerator");
        }

        #endregion

        #region CopyTo

         /// <summary>
        /// Wrapper for System.Collections.Generic.SortedDictionary<,>.KeyCollection.CopyTo() method.
        /// </summary>
        [DispId(4)]
        public void CopyTo(GenericArray array, int index)
        {
	        // The overload is found by a signature built from _t1: with string keys it looks up
	        // CopyTo(string[], int), which fixes the element type the target array must have;
	        // index is the starting position in that array.
	        _instance.InvokeMethod("CopyTo", Common.ClrUtils.CreateTypeArray(
                     (System.Type)_t1.MakeArrayType(),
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
            // Calls the wrapped object's Equals(object) overload, so equality is decided by the
            // CLR collection, not by comparing wrappers.
            return _instance.InvokeMethod<bool>("Equals", Common.ClrUtils.CreateTypeArray(
                     typeof(object)), new object[] {obj});
        }

        /// <summary>
        /// Wrapper for generic Equals method (CLR object implementation).
        /// </summary>
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            // The ClrObject is passed as given, without unwrapping, to the same Equals(object)
            // overload.
            return _instance.InvokeMethod<bool>("Equals", Common.ClrUtils.CreateTypeArray(
                     typeof(object)), new object[] {obj});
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
            // Hides object.GetType and returns the type the ClrObject handle reports, not this
            // wrapper class; GetWrappedType gives the wrapper's own type.
            return _instance.GetType();
        }
        #endregion

	    #region Wrap/Unwrap

        /// <summary>
        /// Wrap as System.Collections.Generic.ICollection<!TKey>.
        /// </summary>
        /// <returns>New instance of GenericICollection</returns>
	    [DispId(10)]
	    public GenericICollection AsGenericICollection()
	    {
	        // Each As method unwraps to the underlying key collection and hands it to a different
	        // interface wrapper; no new collection is created.
	        return ClrUtils.Wrap<GenericICollection>(this.Unwrap());
	    }

        /// <summary>
        /// Wrap as System.Collections.Generic.IEnumerable<!TKey>.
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
        /// Wrap as System.Collections.Generic.IReadOnlyCollection<!TKey>.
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
	        // base.GetType() is object.GetType, which bypasses the hiding GetType above, so this
	        // returns the wrapper's runtime class.
	        return (Type)base.GetType();
	    }

        /// <summary>
        /// Implementation of IClrObject.Unwrap().
        /// </summary>
	    [DispId(16)]
	    public object Unwrap()
	    {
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
