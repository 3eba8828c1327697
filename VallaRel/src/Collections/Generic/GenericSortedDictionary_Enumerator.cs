namespace VallaRel.Collections.Generic
{
    using VallaRel.Common;
    using System.Runtime.InteropServices;
	
	/// <summary>
	/// Wrapper class for a CLR SortedDictionary<,>.Enumerator object
	/// </summary>
	public class GenericSortedDictionary_Enumerator : IClrObject
	{
		/// <summary>
		/// Holds the wrapped enumerator; it is a struct, so the ClrObject holds a boxed copy and
		/// all calls act on that copy.
		/// </summary>
		ClrObject _instance = null;

	    Type _t1 = default(Type);
	    Type _t2 = default(Type);
	    /// <summary>
	    /// Shared check for the public constructors: rejects null, accepts the generic type or its
	    /// direct generic base type, and records the key and value types.
	    /// </summary>
	    internal GenericSortedDictionary_Enumerator(object genericObject, string paramName)
	    {
	        if (genericObject == null)
	        {
	            throw new System.ArgumentNullException(paramName);
	        }

	        System.Type genericType = genericObject.GetType();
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
	        // Any closed SortedDictionary<,>.Enumerator passes.
	        if (!ClrUtils.ValidateGenericType(genericType, typeof(System.Collections.Generic.SortedDictionary<,> .Enumerator)))
	        {
	            throw new System.ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.SortedDictionary<,>.Enumerator'");
	        }
	        _instance = ClrUtils.AsClrObject(genericObject);
	        _t1 = (Type)genericType.GetGenericArguments()[0];
	        _t2 = (Type)genericType.GetGenericArguments()[1];
	    }

	    /// <summary>
	    /// 
	    ///			Creates an instance of GenericSortedDictionary_Enumerator from a System.Collections.Generic.SortedDictionary<,>.Enumerator object.
	    /// 
	    /// </summary>
	    /// <param name="genericObject">The System.Collections.Generic.SortedDictionary<,>.Enumerator object.</param>
	    public GenericSortedDictionary_Enumerator(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") {}

	    /// <summary>
	    /// Only a generic enumerator that is really a SortedDictionary enumerator passes; any other
	    /// enumerator fails the type check.
	    /// </summary>
	    public GenericSortedDictionary_Enumerator(GenericIEnumerator enumerator) : this(ClrUtils.UnwrapObject(enumerator), "enumerator") {}

	    public static implicit operator GenericSortedDictionary_Enumerator(ClrObject rObject)
	    {
	        // Null converts to null; "CorObject" is the name used in the exception message.
	        return rObject == null ? null : new GenericSortedDictionary_Enumerator(ClrUtils.UnwrapObject(rObject), "CorObject");
	    }

	    public static implicit operator ClrObject(GenericSortedDictionary_Enumerator genericObj)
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


	    #region Current

        /// <summary>
        /// Wrapper for System.Collections.Generic.SortedDictionary<,>.Enumerator.Current property.
        /// </summary>
	    [DispId(2)]
	    public GenericKeyValuePair Current
	    {
	        // Each read goes through reflection and returns the pair at the current position
	        // wrapped as a key-value pair.
	        get { return _instance.GetPropertyValue<GenericKeyValuePair>("Current"); }
	        
	    }
	    #endregion

        #region Methods and Properties


        #region MoveNext

         /// <summary>
        /// Wrapper for System.Collections.Generic.SortedDictionary<,>.Enumerator.MoveNext() method.
        /// </summary>
        [DispId(3)]
        public bool MoveNext()
        {
	        // Advances the boxed copy; because every call reaches the same box, successive calls
	        // move through the entries in order.
	        return _instance.InvokeMethod<bool>("MoveNext");
        }

        #endregion


        #region Dispose

         /// <summary>
        /// Wrapper for System.Collections.Generic.SortedDictionary<,>.Enumerator.Dispose() method.
        /// </summary>
        [DispId(4)]
        public void Dispose()
        {
	        // Forwards to the boxed enumerator; it does not release this wrapper.
	        _instance.InvokeMethod("Dispose");
        }

        #endregion

	    #region Equals

        /// <summary>
        /// Wrapper for generic Equals method.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals", Common.ClrUtils.CreateTypeArray(
                     typeof(object)), new object[] {obj});
        }

        /// <summary>
        /// Wrapper for generic Equals method (CLR object implementation).
        /// </summary>
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            // The argument is passed without unwrapping, so it is compared as a ClrObject.
            return _instance.InvokeMethod<bool>("Equals", Common.ClrUtils.CreateTypeArray(
                     typeof(object)), new object[] {obj});
        }

        #endregion

        #region GetHashCode

        /// <summary>
        /// Wrapper for generic GetHashCode method.
        /// </summary>
        [DispId(7)]
        public override int GetHashCode()
        {
	        return _instance.InvokeMethod<int>("GetHashCode");
        }
        #endregion
   
	    #region ToString

	    /// <summary>
	    /// Wrapper for generic ToString method.
	    /// </summary>
        [DispId(8)]
	    public override string ToString()
	    {
	        return _instance.InvokeMethod<string>("ToString");
	    }
	    #endregion
	
	    #region GetType

	    /// <summary>
	    /// Wrapper for generic GetType method.
        /// </summary>
	    [DispId(9)]
        new public Type GetType()
        {
            return _instance.GetType();
        }
        #endregion

	    #region Wrap/Unwrap

        /// <summary>
        /// Wrap as System.ValueType.
        /// </summary>
        /// <returns>New instance of ValueType</returns>
	    [DispId(10)]
	    public ValueType AsValueType()
	    {
	        // Wraps _instance itself rather than the unwrapped value, unlike the other As...
	        // methods.
	        return ClrUtils.Wrap<ValueType>(_instance);
	    }

        /// <summary>
        /// Wrap as System.Collections.Generic.IEnumerator<!TKey!TValue>.
        /// </summary>
        /// <returns>New instance of GenericIEnumerator</returns>
	    [DispId(11)]
	    public GenericIEnumerator AsGenericIEnumerator()
	    {
	        // The other views are built from the unwrapped object, so they reach the same
	        // enumerator as this wrapper.
	        return ClrUtils.Wrap<GenericIEnumerator>(this.Unwrap());
	    }

        /// <summary>
        /// Wrap as System.IDisposable.
        /// </summary>
        /// <returns>New instance of IDisposable</returns>
	    [DispId(12)]
	    public IDisposable AsIDisposable()
	    {
	        return ClrUtils.Wrap<IDisposable>(this.Unwrap());
	    }

        /// <summary>
        /// Wrap as System.Collections.IEnumerator.
        /// </summary>
        /// <returns>New instance of IEnumerator</returns>
	    [DispId(13)]
	    public IEnumerator AsIEnumerator()
	    {
	        return ClrUtils.Wrap<IEnumerator>(this.Unwrap());
	    }

        /// <summary>
        /// Wrap as System.Collections.IDictionaryEnumerator.
        /// </summary>
        /// <returns>New instance of IDictionaryEnumerator</returns>
	    [DispId(14)]
	    public IDictionaryEnumerator AsIDictionaryEnumerator()
	    {
	        return ClrUtils.Wrap<IDictionaryEnumerator>(this.Unwrap());
	    }

        /// <summary>
        /// Implementation of IClrObject.GetWrappedType().
        /// </summary>
	    [DispId(15)]
	    public Type GetWrappedType()
	    {
	        // base.GetType returns this wrapper's type and skips the hiding GetType above.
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
