/*
 * Exposes a SortedDictionary<TKey, TValue>, whose key and value types are chosen at runtime, to
 * COM callers. The internal constructor wraps an existing instance after checking it against
 * SortedDictionary<,>. The Type-based and dictionary-based constructors instead build a new one
 * through CreateGenericSortedDictionary. Both paths set _instance, the key type _t1 and the value
 * type _t2. Members forward by name to the ClrObject and use _t1 and _t2 to describe signatures
 * such as Add(TKey, TValue) and TryGetValue(TKey, out TValue). The ClrObject overloads unwrap
 * their arguments and make the same call as the object versions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;


namespace VallaRel.Collections.Generic
{
  [ComVisible(true)]
  public class GenericSortedDictionary : IClrObject
  {
    #region Fields
    /// <summary>
    /// Wrapped dictionary. Every constructor path sets it or throws before any forwarding member
    /// runs.
    /// </summary>
    private ClrObject _instance = null;
    /// <summary>
    /// Key type, taken from generic argument 0. The indexer, Add, ContainsKey and Remove build
    /// their type arrays from it.
    /// </summary>
    private Type _t1 = null;
    /// <summary>
    /// Value type, taken from generic argument 1. It is used by Add, ContainsValue, CopyTo and the
    /// by-ref slot of TryGetValue.
    /// </summary>
    private Type _t2 = null;
    #endregion

    #region Constructor              
    /// <summary>
    /// A class deriving directly from SortedDictionary&lt;string, int&gt; is not generic, so its
    /// base type is checked, giving _t1 = string and _t2 = int. Deeper non-generic ancestry throws
    /// "is not a generic type".
    /// </summary>
    internal GenericSortedDictionary(object genericObject, String paramName)
    {
      if (genericObject == null)
      {
        throw new ArgumentNullException(paramName);
      }

      System.Type tWrap = genericObject.GetType();

      if(!tWrap.IsGenericType)
      {
        if (tWrap.BaseType != null && tWrap.BaseType.IsGenericType)
        {
          tWrap = tWrap.BaseType;
        }
        else
        {
          throw new ApplicationException(paramName + " is not a generic type");
        }
      }

      if(!ClrUtils.ValidateGenericType(tWrap, typeof(SortedDictionary<,>)))
      {
        throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.SortedDictionary<,>'");
      }

      _instance = ClrUtils.AsClrObject(genericObject);
      _t1 = (Type)tWrap.GetGenericArguments()[0];
      _t2 = (Type)tWrap.GetGenericArguments()[1];
    }

    public GenericSortedDictionary(object genericObject)
      : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
    {
    }

    /// <summary>
    /// This constructor and the next three wrap rather than copy: each succeeds only when the
    /// object under the interface wrapper is itself a SortedDictionary&lt;,&gt;.
    /// </summary>
    public GenericSortedDictionary(GenericICollection collection)
      : this(ClrUtils.UnwrapObject(collection), "collection")
    {
    }

    public GenericSortedDictionary(GenericIEnumerable enumerable)
      : this(ClrUtils.UnwrapObject(enumerable), "enumerable")
    {
    }
          
    public GenericSortedDictionary(GenericIReadOnlyDictionary readonlydictionary)
      : this(ClrUtils.UnwrapObject(readonlydictionary), "readonlydictionary")
    {
    }
           
    public GenericSortedDictionary(GenericIReadOnlyCollection readonlycollection)
      : this(ClrUtils.UnwrapObject(readonlycollection), "readonlycollection")
    {
    }

    public GenericSortedDictionary(Type t1, Type t2)
    {
      this.CreateGenericSortedDictionary(t1, t2);
    }
          
    /// <summary>
    /// Creates an empty dictionary through the (IComparer&lt;TKey&gt;) constructor, which orders
    /// the keys with the unwrapped comparer.
    /// </summary>
    public GenericSortedDictionary(Type t1, Type t2, GenericIComparer comparer)
    {
      this.CreateGenericSortedDictionary(t1, t2, ClrUtils.UnwrapObject(comparer));
    }
          
    /// <summary>
    /// Copies rather than wraps. It builds a new SortedDictionary&lt;T1, T2&gt; from the unwrapped
    /// dictionary through the (IDictionary&lt;TKey, TValue&gt;) constructor, with T1 and T2 taken
    /// from the source. A null dictionary throws NullReferenceException at dictionary.T1.
    /// </summary>
    public GenericSortedDictionary(GenericIDictionary dictionary)
    {
      this.CreateGenericSortedDictionary(dictionary.T1, dictionary.T2, ClrUtils.UnwrapObject(dictionary));
    }
    
    /// <summary>
    /// Copies in the same way as the previous constructor but passes both objects, so Activator
    /// matches the (IDictionary&lt;TKey, TValue&gt;, IComparer&lt;TKey&gt;) constructor.
    /// </summary>
    public GenericSortedDictionary(GenericIDictionary dictionary, GenericIComparer comparer)
    {
      this.CreateGenericSortedDictionary(dictionary.T1, dictionary.T2, ClrUtils.UnwrapObject(dictionary), ClrUtils.UnwrapObject(comparer));
    }
    #endregion
       
    #region Operators
    /// <summary>
    /// null maps to null. Otherwise, validation errors name "CorObject".
    /// </summary>
    public static implicit operator GenericSortedDictionary(ClrObject rObject)
    {
      return (rObject != null) ? new GenericSortedDictionary(ClrUtils.UnwrapObject(rObject), "CorObject") : null;
    }

    /// <summary>
    /// Returns the held ClrObject field itself, so the caller and this wrapper refer to the same
    /// object.
    /// </summary>
    public static implicit operator ClrObject(GenericSortedDictionary genericObj)
    {
      return (genericObj != null) ? genericObj._instance : null;
    }
    #endregion

    #region Properties
    [DispId(0), ComVisible(true)]
    public Type T1
    {
      get
      {
        return _t1;
      }
    }
            
    [DispId(1), ComVisible(true)]
    public Type T2
    {
      get
      {
        return _t2;
      }
    }
            
    /// <summary>
    /// Reaches the Item indexer with a one-element index list typed by _t1. For a dictionary from
    /// string to int, this["b"] passes { "b" } with the type array { string }. The underlying
    /// getter throws KeyNotFoundException for an absent key, and the setter adds or overwrites an
    /// entry.
    /// </summary>
    [DispId(2), ComVisible(true)]
    public object this[object key]
    {
      get
      {
        TypeArray typeArray = ClrUtils.CreateTypeArray(_t1);
        return _instance.GetPropertyValue<Object>(
          "Item", 
          typeArray, 
          (Object)new ObjectArray(new object[] { key }, typeArray));
      }
      set
      {
        TypeArray typeArray = ClrUtils.CreateTypeArray(_t1);
        _instance.SetPropertyValue(
          "Item" , 
          typeArray, 
          value, 
          new ObjectArray(new object[] { key }, typeArray));
      }
    }
          
    /// <summary>
    /// Id 0x25 (37) is the next one after AsClrObject's 0x24. The getter unwraps the key, reuses
    /// the object indexer and wraps only a non-null result in a new ClrObject, so a null stored
    /// value comes back as null. The setter unwraps both the key and the value.
    /// </summary>
    [DispId(0x25), ComVisible(true)]
    public ClrObject this[ClrObject key]
    {
      get
      {
        Object value = this[ClrUtils.UnwrapObject(key)];
        return (value != null) ? new ClrObject(value) : null;
      }
      set
      {
        this[ClrUtils.UnwrapObject(key)] = ClrUtils.UnwrapObject(value);
      }
    }
            
    [DispId(3), ComVisible(true)]
    public Int32 Count
    {
      get
      {
        return _instance.GetPropertyValue<Int32>("Count");
      }
    }
            
    /// <summary>
    /// Comparer, Keys and Values are requested from GetPropertyValue as their wrapper types.
    /// </summary>
    [DispId(4), ComVisible(true)]
    public GenericIComparer Comparer
    {
      get
      {
        return _instance.GetPropertyValue<GenericIComparer>("Comparer");
      }
    }
            
    [DispId(5), ComVisible(true)]
    public GenericSortedDictionary_KeyCollection Keys
    {
      get
      {
        return _instance.GetPropertyValue<GenericSortedDictionary_KeyCollection>("Keys");
      }
    }
            
    [DispId(6), ComVisible(true)]
    public GenericSortedDictionary_ValueCollection Values
    {
      get
      {
        return _instance.GetPropertyValue<GenericSortedDictionary_ValueCollection>("Values");
      }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Closes SortedDictionary&lt;,&gt; over t1 and t2. Empty args run the parameterless
    /// constructor; otherwise Activator picks the constructor whose parameters match args. Both
    /// type fields are assigned only after creation succeeds.
    /// </summary>
    private void CreateGenericSortedDictionary(Type t1, Type t2, params Object[] args)
    {
      System.Type t = typeof(SortedDictionary<,>).MakeGenericType(t1, t2);
      if (args.Length > 0)
      {
        _instance = new ClrObject(System.Activator.CreateInstance(t, args));
      }
      else
      {
        _instance = new ClrObject(System.Activator.CreateInstance(t));
      }

      _t1 = t1;
      _t2 = t2;
    }

    [DispId(7), ComVisible(true)]
    public void Add(object key, object value)
    {
      // Both arguments travel in one object array with the type array { _t1, _t2 }, matching
      // Add(TKey, TValue). SortedDictionary.Add throws ArgumentException for a key that is already
      // present and ArgumentNullException for a null key.
      _instance.InvokeMethod(
        "Add", 
        ClrUtils.CreateTypeArray(_t1, _t2), 
        new object[] { key, value });
    }
     
    [DispId(8), ComVisible(true)]
    public void Add(ClrObject key, ClrObject value)
    {
      _instance.InvokeMethod(
        "Add", 
        ClrUtils.CreateTypeArray(_t1, _t2), 
        new object[] { 
        ClrUtils.UnwrapObject(key), 
        ClrUtils.UnwrapObject(value) });
    }
    
    [DispId(9), ComVisible(true)]
    public void Clear()
    {
      _instance.InvokeMethod("Clear");
    }
     
    [DispId(10), ComVisible(true)]
    public bool ContainsKey(object key)
    {
      // ContainsKey and Remove each describe a single TKey parameter. Remove returns false when
      // the key is absent.
      return _instance.InvokeMethod<Boolean>("ContainsKey", ClrUtils.CreateTypeArray(_t1), key);
    }
      
    [DispId(11), ComVisible(true)]
    public bool ContainsKey(ClrObject key)
    {
      return _instance.InvokeMethod<Boolean>("ContainsKey", ClrUtils.CreateTypeArray(_t1), ClrUtils.UnwrapObject(key));
    }
       
    [DispId(12), ComVisible(true)]
    public GenericSortedDictionary_Enumerator GetEnumerator()
    {
      return _instance.InvokeMethod<GenericSortedDictionary_Enumerator>("GetEnumerator");
    }
       
    [DispId(13), ComVisible(true)]
    public Boolean Remove(object key)
    {
      return _instance.InvokeMethod<Boolean>("Remove", ClrUtils.CreateTypeArray(_t1), key);
    }
          
    [DispId(14), ComVisible(true)]
    public Boolean Remove(ClrObject key)
    {
      return _instance.InvokeMethod<Boolean>("Remove", ClrUtils.CreateTypeArray(_t1), ClrUtils.UnwrapObject(key));
    }
     
    [DispId(15), ComVisible(true)]
    public Boolean ContainsValue(object value)
    {
      // Typed by the value type _t2. SortedDictionary.ContainsValue scans every entry rather than
      // using the key order.
      return _instance.InvokeMethod<Boolean>("ContainsValue", ClrUtils.CreateTypeArray(_t2), value);
    }
     
    [DispId(16), ComVisible(true)]
    public Boolean ContainsValue(ClrObject value)
    {
      return _instance.InvokeMethod<Boolean>("ContainsValue", ClrUtils.CreateTypeArray(_t2), ClrUtils.UnwrapObject(value));
    }
        
    [DispId(17), ComVisible(true)]
    public void CopyTo(GenericArray array, int index)
    {
      // The target element type is KeyValuePair<TKey, TValue>, so for string to int the type array
      // is { KeyValuePair<string, int>[], int }. The array needs Count free slots from index.
      _instance.InvokeMethod(
        "CopyTo", 
        ClrUtils.CreateTypeArray(
          typeof(KeyValuePair<,>).MakeGenericType(_t1, _t2).MakeArrayType(), 
          typeof(Int32)), 
        array, 
        index);
    }
    
    [DispId(18), ComVisible(true)]
    public bool TryGetValue(object key, out object value)
    {
      // The type array marks the second parameter as TValue by reference through MakeByRefType.
      // After the call, the out value is read from args[1]. On a miss, the underlying TryGetValue
      // returns false with default(TValue), for example 0 for an int value type.
      value = ClrUtils.GetDefault<Object>();
      Object[] args = new object[] { key, value };
      bool bRetVal = _instance.InvokeMethod<Boolean>(
        "TryGetValue", 
        ClrUtils.CreateTypeArray(_t1, _t2.MakeByRefType()), 
        args);
      value = args[1];
      return bRetVal;
    }

    [DispId(0x13), ComVisible(true)]
    public bool TryGetValue(ClrObject key, out ClrObject value)
    {
      // Follows the same flow with the key unwrapped first, and converts the out value with
      // ClrUtils.AsClrObject.
      value = ClrUtils.GetDefault<ClrObject>();
      object[] args = new object[] { ClrUtils.UnwrapObject(key), value };
      bool bRetVal = _instance.InvokeMethod<Boolean>(
        "TryGetValue", 
        ClrUtils.CreateTypeArray(_t1, _t2.MakeByRefType()), 
        args);
      value = ClrUtils.AsClrObject(args[1]);
      return bRetVal;
    }

    [DispId(20), ComVisible(true)]
    public override string ToString()
    {
      return _instance.InvokeMethod<string>("ToString");
    }

    [DispId(0x15), ComVisible(true)]
    public override bool Equals(object obj)
    {
      return _instance.InvokeMethod<Boolean>("Equals", ClrUtils.CreateTypeArray( typeof( object)), obj);
    }
          
    [DispId(0x16), ComVisible(true)]
    public Boolean Equals(ClrObject obj)
    {
      return _instance.InvokeMethod<Boolean>(
        "Equals", 
        ClrUtils.CreateTypeArray(typeof(Object)), 
        ClrUtils.UnwrapObject(obj));
    }
    
    [DispId(0x17), ComVisible(true)]
    public override int GetHashCode()
    {
      return _instance.InvokeMethod<Int32>("GetHashCode");
    }

    [DispId(0x18), ComVisible(true)]
    public new Type GetType()
    {
      // Returns _instance.GetType(), whereas GetWrappedType reports this wrapper's own runtime
      // type through base.GetType.
      return _instance.GetType();
    }
    
    [DispId(0x19), ComVisible(true)]
    public GenericIDictionary AsGenericIDictionary()
    {
      // Each As view passes the unwrapped dictionary to ClrUtils.Wrap with a different target
      // type. Their ids run from 0x19 to 0x20, with 30 written in decimal.
      return ClrUtils.Wrap<GenericIDictionary>(this.Unwrap());
    }

    [DispId(0x1a), ComVisible(true)]
    public GenericICollection AsGenericICollection()
    {
      return ClrUtils.Wrap<GenericICollection>(this.Unwrap());
    }

    [DispId(0x1b), ComVisible(true)]
    public GenericIEnumerable AsGenericIEnumerable()
    {
      return ClrUtils.Wrap<GenericIEnumerable>(this.Unwrap());
    }

    [DispId(0x1c), ComVisible(true)]
    public IEnumerable AsIEnumerable()
    {
      return ClrUtils.Wrap<IEnumerable>(this.Unwrap());
    }

    [DispId(0x1d), ComVisible(true)]
    public IDictionary AsIDictionary()
    {
      return ClrUtils.Wrap<IDictionary>(this.Unwrap());
    }

    [DispId(30), ComVisible(true)]
    public ICollection AsICollection()
    {
      return ClrUtils.Wrap<ICollection>(this.Unwrap());
    }

        [DispId(0x1f), ComVisible(true)]
        public GenericIReadOnlyDictionary AsGenericIReadOnlyDictionary()
        {
      return ClrUtils.Wrap<GenericIReadOnlyDictionary>(this.Unwrap());
        }

        [DispId(0x20), ComVisible(true)]
        public GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
        {
      return ClrUtils.Wrap<GenericIReadOnlyCollection>(this.Unwrap());
        }

        [DispId(0x21), ComVisible(true)]
        public Type GetWrappedType()
        {
      return base.GetType();
        }

        [DispId(0x22), ComVisible(true)]
        public object Unwrap()
        {
      // Unwrap, AsPointer and AsClrObject forward straight to _instance.
      return _instance.Unwrap();
        }

        [DispId(0x23), ComVisible(true)]
        public IntPtr AsPointer()
        {
      return _instance.AsPointer();
        }

        [DispId(0x24), ComVisible(true)]
        public ClrObject AsClrObject()
        {
      return _instance.AsClrObject();
        }
    #endregion
  }
}
