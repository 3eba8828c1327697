using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Configuration;
using System.ServiceModel.Configuration;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
  ///- <summary>
  ///-  Wraps a <see cref="T:System.ServiceModel.Configuration.ServiceModelEnhancedConfigurationElementCollection`1" /> instance of any element type and reaches its members by reflection.
  ///- </summary>
  public class GenericServiceModelEnhancedConfigurationElementCollection : IClrObject
  {

    #region Fields
    
    //-------------------------------------
    // Fields
    //-------------------------------------
    private ClrObject _instance;
    /// <summary>
    /// This holds the single generic argument of the wrapped collection. Add, IndexOf, Remove and
    /// CopyTo use it to choose the typed overload by reflection.
    /// </summary>
    private Type _t;

    #endregion
    
    #region Constructor
    
    //-------------------------------------
    // Constructor
    //-------------------------------------
    internal GenericServiceModelEnhancedConfigurationElementCollection(object genericObject, string paramName)
    {
      // paramName lets each public constructor and conversion report its own argument name in the
      // exception.
      if (genericObject == null) { throw new ArgumentNullException(paramName); }

      // Only the runtime type itself is inspected. An instance of a non-generic subclass, such as
      // the concrete endpoint collection, fails the IsGenericType check even though it derives
      // from the generic base.
      System.Type t = genericObject.GetType();
      if (!t.IsGenericType) { throw new ApplicationException(paramName + " is not a generic type"); }
      // The generic check runs first so that a non-generic object gets the clearer message before
      // the type-definition comparison is attempted.
      if (!ClrUtils.ValidateGenericType(t, typeof(ServiceModelEnhancedConfigurationElementCollection<>)))
        { throw new ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.Configuration.ServiceModelEnhancedConfigurationElementCollection<>'"); }

      // The instance is stored only after validation succeeds, so a wrapper never exists around an
      // unsupported object.
      _instance = genericObject.AsClrObject();
      // Index 0 is valid because the validated generic definition has exactly one type parameter.
      _t = t.GetGenericArguments()[0];      
    }

    /// <summary>
    /// The argument is unwrapped before validation, so a ClrObject or another wrapper is checked by
    /// what it contains.
    /// </summary>
    public GenericServiceModelEnhancedConfigurationElementCollection(object genericObject) 
      : this(genericObject.UnwrapObject(), "genericObject") 
    {
    }    

    /// <summary>
    /// An object of another generic collection family passes through here but is still rejected by
    /// the type validation.
    /// </summary>
    public GenericServiceModelEnhancedConfigurationElementCollection(GenericServiceModelConfigurationElementCollection servicemodelconfigurationelementcollection) 
      : this(ClrUtils.UnwrapObject(servicemodelconfigurationelementcollection), "servicemodelconfigurationelementcollection") 
    {      
    }    

    #endregion
    
    #region Operator Overloads
    //--------------------------------
    // Operator Overloads
    //--------------------------------
    public static implicit operator GenericServiceModelEnhancedConfigurationElementCollection(ClrObject rObject)
    {
      // "CorObject" is the name reported by a null or type-validation failure during this
      // conversion.
      if (rObject != null)
      {
        return new GenericServiceModelEnhancedConfigurationElementCollection(rObject.UnwrapObject(), "CorObject");
      }
      return null;
    }
    
    public static implicit operator ClrObject(GenericServiceModelEnhancedConfigurationElementCollection genericObj)
    {
      if (genericObj != null)
      {
        // This returns the stored handle itself, so the object on the ClrObject side is the same
        // underlying instance.
        return genericObj._instance;
      }
      return null;
    }
    #endregion
    
    #region Properties
    
    //-------------------------------------
    // Properties
    //-------------------------------------
    ///  <summary>
    ///  Gets the element type of the underlying generic instance
    ///  </summary>
    [ DispId(0) ]
    public Type T { get { return _t; } }
    
    ///- <summary>
    ///-  Gets the type of <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElementCollection" />.
    ///- </summary>
    ///- <returns>
    ///-  One of the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElementCollection" /> values.
    ///- </returns>
    [
      DispId(1)
    ]
    public ConfigurationElementCollectionType CollectionType { get { return _instance.GetPropertyValue<ConfigurationElementCollectionType>("CollectionType"); } }
    
    ///- <summary>
    ///-  Gets or sets the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> that contains the address of an endpoint with a specified key.
    ///- </summary>
    ///- <returns>
    ///-  A <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> that contains the address of an endpoint.
    ///- </returns>
    ///- <param name="key">
    ///-  The key of the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> object to review. 
    ///- </param>
    [
      DispId(2)
    ]
    public object this[object key]
    {
      // The key indexer is selected by its single object parameter, which keeps it apart from the
      // int indexer during reflective lookup.
      get 
      {
        var typeArray = ClrUtils.CreateTypeArray(typeof(object));

        // The key is wrapped with its declared parameter type, so it binds to the object overload
        // even when its runtime type is int.
        return _instance.GetPropertyValue<object>("Item", typeArray, new ObjectArray(new object[]{ key }, typeArray)); 
      
      }
      set 
      { 
        var typeArray = ClrUtils.CreateTypeArray(typeof(object));

        _instance.SetPropertyValue("Item", typeArray, value, new ObjectArray(new object[]{ key }, typeArray)); 
      }
    }
    
    ///- <summary>
    ///-  Gets or sets a <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> object by using an index value. 
    ///- </summary>
    ///- <returns>
    ///-  A <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> object.
    ///- </returns>
    ///- <param name="index">
    ///-  The zero-based index of the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> to review. 
    ///- </param>
    [
      DispId(3)
    ]
    public object this[int index]
    {
      // Here the type array lists only the int parameter, which keeps this overload apart from the
      // key indexer above during reflective lookup.
      get { return _instance.GetPropertyValue<object>("Item", ClrUtils.CreateTypeArray(typeof(int)), new object[]{ index }); }
      set { _instance.SetPropertyValue("Item", ClrUtils.CreateTypeArray(typeof(int)), value, new object[]{ index }); }
    } 
    
    
    ///- <summary>
    ///-  Gets the number of elements contained in the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElementCollection" />.
    ///- </summary>
    ///- <returns>
    ///-  The number of elements contained in the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElementCollection" />.
    ///- </returns>
    [
      DispId(4)
    ]
    public int Count { get { return _instance.GetPropertyValue<int>("Count"); } }
    
    ///- <summary>
    ///-  Gets or sets a value that specifies whether the collection has been cleared.
    ///- </summary>
    ///- <returns>
    ///-  true if the collection has been cleared; otherwise, false.
    ///- </returns>
    [
      DispId(5)
    ]
    public bool EmitClear { get { return _instance.GetPropertyValue<bool>("EmitClear"); } set { _instance.SetPropertyValue("EmitClear", value); } }
    
    ///- <summary>
    ///-  Gets a value indicating whether access to the <see cref="T:System.Configuration.ConfigurationElementCollection" /> is synchronized (thread-safe).
    ///- </summary>
    ///- <returns>
    ///-  true if access to the <see cref="T:System.Configuration.ConfigurationElementCollection" /> is synchronized (thread-safe); otherwise, false.
    ///- </returns>
    [
      DispId(6)
    ]
    public bool IsSynchronized { get { return _instance.GetPropertyValue<bool>("IsSynchronized"); } }


    ///- <summary>
    ///-  Gets an object that can be used to synchronize access to the System.Configuration.ConfigurationElementCollection.
    ///- </summary>
    ///- <returns>
    ///-  An object that can be used to synchronize access to the System.Configuration.ConfigurationElementCollection.
    ///- </returns>
    [
      DispId(7)
    ]
    public object SyncRoot { get { return _instance.GetPropertyValue<object>("SyncRoot"); } }

    ///- <summary>
    ///-  Gets an object that can be used to synchronize access to the System.Configuration.ConfigurationElementCollection.
    ///- </summary>
    ///- <returns>
    ///-  An object that can be used to synchronize access to the System.Configuration.ConfigurationElementCollection.
    ///- </returns>
    [      
      DispId(8)
    ]
    public ClrObject SyncRoot_ { get { return _instance.GetPropertyValue<ClrObject>("SyncRoot"); } }
    
    
    /// <summary>
    /// The reflective getter converts the raw lock collection into the library wrapper type by
    /// calling the property by name.
    /// </summary>
    [
      DispId(9)      
    ]
    public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return _instance.GetPropertyValue<VallaRel.Configuration.ConfigurationLockCollection>("LockAttributes"); } }
    
    [
      DispId(10)      
    ]
    public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return _instance.GetPropertyValue<VallaRel.Configuration.ConfigurationLockCollection>("LockAllAttributesExcept"); } }
    
    [
      DispId(11)      
    ]
    public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return _instance.GetPropertyValue<VallaRel.Configuration.ConfigurationLockCollection>("LockElements"); } }
    
    [
      DispId(12)      
    ]
    public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return _instance.GetPropertyValue<VallaRel.Configuration.ConfigurationLockCollection>("LockAllElementsExcept"); } }

    /// <summary>
    /// LockItem is set by its property name, so the call fails at run time rather than at compile
    /// time if that name is not found.
    /// </summary>
    [
      DispId(13)      
    ]
    public bool LockItem { get { return _instance.GetPropertyValue<bool>("LockItem"); } set { _instance.SetPropertyValue("LockItem", value); } }
    
    [
      DispId(14)      
    ]
    public VallaRel.Configuration.ElementInformation ElementInformation { get { return _instance.GetPropertyValue<VallaRel.Configuration.ElementInformation>("ElementInformation"); } }
    
    [
      DispId(15)      
    ]
    public VallaRel.Configuration.Configuration CurrentConfiguration { get { return _instance.GetPropertyValue<VallaRel.Configuration.Configuration>("CurrentConfiguration"); } }
    
    #endregion


    #region Methods

    ///- <summary>
    ///-  Adds a <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> to the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElementCollection" />.
    ///- </summary>
    ///- <param name="element">
    ///-  The <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> to add. 
    ///- </param>
    [
      DispId(16)
    ]
    public void Add(object element) { _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t), new object[]{ element }); }
    
    ///- <summary>
    ///-  Adds a <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> to the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElementCollection" />.
    ///- </summary>
    ///- <param name="element">
    ///-  The <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> to add. 
    ///- </param>
    [
      DispId(17)
    ]
    public void Add(ClrObject element) { _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t), new object[]{ element }); }
    
    ///- <summary>
    ///-  Clears the entire <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElementCollection" />.
    ///- </summary>
    [
      DispId(18)
    ]
    public void Clear() { _instance.InvokeMethod("Clear"); }
    
    ///- <summary>
    ///-  Determines whether the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElementCollection" /> contains a <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> object whose key value matches the specified key.
    ///- </summary>
    ///- <returns>
    ///-  true if the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElementCollection" /> contains a <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> object whose key value matches the specified key; otherwise, false.
    ///- </returns>
    ///- <param name="key">
    ///-  The value of the key for the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" />. 
    ///- </param>
    [
      DispId(19)
    ]
    public bool ContainsKey(object key) { return _instance.InvokeMethod<bool>("ContainsKey", ClrUtils.CreateTypeArray(typeof(object)), new object[]{ key }); }

    ///- <summary>
    ///-  Determines whether the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElementCollection" /> contains a <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> object whose key value matches the specified key.
    ///- </summary>
    ///- <returns>
    ///-  true if the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElementCollection" /> contains a <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> object whose key value matches the specified key; otherwise, false.
    ///- </returns>
    ///- <param name="key">
    ///-  The value of the key for the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" />. 
    ///- </param>
    [      
      DispId(20)
    ]
    public bool ContainsKey(ClrObject key) { return _instance.InvokeMethod<bool>("ContainsKey", ClrUtils.CreateTypeArray(typeof(object)), new object[]{ key }); }     
    
    ///- <summary>
    ///-  Copies the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> objects from the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElementCollection" /> to the specified array, starting at the specified index position.
    ///- </summary>
    ///- <param name="array">
    ///-  The array into which the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> objects are to be copied. 
    ///- </param>
    ///- <param name="start">
    ///-  The zero-based index position in the <paramref name="array" /> parameter to start copying. 
    ///- </param>
    [
      DispId(21)
    ]
    public void CopyTo(GenericArray array, int start) { _instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(int)), new object[]{ array, start }); }
    
    ///- <summary>
    ///-  Returns the index of the specified <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" />.
    ///- </summary>
    ///- <returns>
    ///-  The index value of the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" />.
    ///- </returns>
    ///- <param name="element">
    ///-  The <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> to find. 
    ///- </param>
    [
      DispId(22)
    ]
    public int IndexOf(object element) { return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t), new object[]{ element }); }
    
    ///- <summary>
    ///-  Returns the index of the specified <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" />.
    ///- </summary>
    ///- <returns>
    ///-  The index value of the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" />.
    ///- </returns>
    ///- <param name="element">
    ///-  The <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> to find. 
    ///- </param>
    [
      DispId(23)
    ]
    public int IndexOf(ClrObject element) { return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t), new object[]{ element }); }
    
    ///- <summary>
    ///-  Removes the specified <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> from the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElementCollection" />.
    ///- </summary>
    ///- <param name="element">
    ///-  A <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" />. 
    ///- </param>
    [
      DispId(24)
    ]
    public void Remove(object element) { _instance.InvokeMethod("Remove", ClrUtils.CreateTypeArray(_t), new object[]{ element }); }
    
    ///- <summary>
    ///-  Removes the specified <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> from the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElementCollection" />.
    ///- </summary>
    ///- <param name="element">
    ///-  A <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" />. 
    ///- </param>
    [
      DispId(25)
    ]
    public void Remove(ClrObject element) { _instance.InvokeMethod("Remove", ClrUtils.CreateTypeArray(_t), new object[]{ element }); }    
    
    ///- <summary>
    ///-  Removes a <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> from the collection by using a key value to identify it.
    ///- </summary>
    ///- <param name="key">
    ///-  The key value of the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> to remove. 
    ///- </param>
    [
      DispId(26)
    ]
    public void RemoveAt(object key) { _instance.InvokeMethod("RemoveAt", ClrUtils.CreateTypeArray(typeof(object)), new object[]{ key }); }
    
    ///- <summary>
    ///-  Removes a <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> from the collection by using a key value to identify it.
    ///- </summary>
    ///- <param name="key">
    ///-  The key value of the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> to remove. 
    ///- </param>
    [
      DispId(27)
    ]
    public void RemoveAt(ClrObject key) { _instance.InvokeMethod("RemoveAt", ClrUtils.CreateTypeArray(typeof(object)), new object[]{ key }); }    

    ///- <summary>
    ///-  Removes the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> at the specified index.
    ///- </summary>
    ///- <param name="index">
    ///-  The zero-based index of the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> to remove. 
    ///- </param>
    [
      DispId(28)      
    ]    
    public void RemoveAt(int index) { _instance.InvokeMethod("RemoveAt", ClrUtils.CreateTypeArray(typeof(int)), new object[]{ index }); }

    /// <summary>
    /// IsReadOnly is invoked as a method, matching how the underlying configuration API declares
    /// it.
    /// </summary>
    [
      DispId(29)      
    ]
    public bool IsReadOnly() { return _instance.InvokeMethod<bool>("IsReadOnly"); }
    
    /// <summary>
    /// Equality is evaluated by the wrapped instance through reflection, against the argument as
    /// passed.
    /// </summary>
    [
      DispId(30)      
    ]
    public override bool Equals(object compareTo) { return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[]{ compareTo }); } 
    
    [      
      DispId(31)      
    ]
    public bool Equals(ClrObject compareTo) { return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[]{ compareTo }); }

    [      
      DispId(32)      
    ]
    public override int GetHashCode() { return _instance.InvokeMethod<int>("GetHashCode"); } 


    /// <summary>
    /// The overload is chosen from the runtime type of the array, so a null array throws before the
    /// reflective call is made.
    /// </summary>
    [
      DispId(33)      
    ]    
    public void CopyTo(ConfigurationElementArray array, int index) { _instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(array.GetType(), typeof(int)), new object[]{ array, index }); } 
    
    /// <summary>
    /// The enumerator comes back from the reflective call without being wrapped, unlike the
    /// concrete wrapper, which wraps it.
    /// </summary>
    [
      DispId(34)      
    ]
    public IEnumerator GetEnumerator() { return _instance.InvokeMethod<IEnumerator>("GetEnumerator"); } 
    
    [
      DispId(35)      
    ]
    public override string ToString() { return _instance.InvokeMethod<string>("ToString"); } 
    
    /// <summary>
    /// This hides object.GetType and returns the type reported by the stored handle, not this
    /// wrapper's type.
    /// </summary>
    [
      DispId(36)      
    ]
    public Type GetType() { return _instance.GetType(); } 

    /// <summary>
    /// The same handle is rewrapped as the non-enhanced generic view, with no copy of the
    /// collection.
    /// </summary>
    [      
      DispId(37)      
    ]
    public GenericServiceModelConfigurationElementCollection AsGenericServiceModelConfigurationElementCollection()
    {
      return ClrUtils.Wrap<GenericServiceModelConfigurationElementCollection>(_instance); 
    }


    /// <summary>
    /// Unwrap gives the raw instance, so the ICollection view works directly on the collection
    /// itself.
    /// </summary>
    [
      DispId(38)      
    ]
    public ICollection AsICollection() { return ClrUtils.Wrap<ICollection>(Unwrap()); } 

    [
      DispId(39)      
    ]  
    public IEnumerable AsIEnumerable() { return ClrUtils.Wrap<IEnumerable>(Unwrap()); } 
    
    [
      DispId(40)
    ]
    public Type GetWrappedType() { return base.GetType(); }      

    [
      /*
        "Unwrap" what is below the covers
      */

      DispId(41)
    ]
    public object Unwrap() { return _instance.Unwrap(); }
    
    [
      DispId(42)      
    ]
    public IntPtr AsPointer() { return _instance.AsPointer(); }

    [
      DispId(43)      
    ]
    public ClrObject AsClrObject() { return _instance.AsClrObject(); }

    #endregion

  }
}
