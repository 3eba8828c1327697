using System;
using System.Configuration;
using System.ServiceModel.Configuration;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Globalization;
using VallaRel.Collections;
using VallaRel.IO;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
  
  ///- <summary>
  ///-  Represents a <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElementCollection" /> that contains a sequence of <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> configuration elements.
  ///- </summary>
  public class ChannelEndpointElementCollection : IClrObject 
  {
    
    #region Fields
    
    //-------------------------------------
    // Fields
    //-------------------------------------    
    
    private System.ServiceModel.Configuration.ChannelEndpointElementCollection _ChannelEndpointElementCollection;
    
    #endregion      

    #region Constructor

    //-------------------------------------
    // Constructor
    //-------------------------------------        
    public ChannelEndpointElementCollection(System.ServiceModel.Configuration.ChannelEndpointElementCollection channelEndpointElementCollection)
    {
      // The wrapper holds this reference as given and never copies it, so edits made through the
      // wrapper change the same configuration section the caller already holds. A null argument is
      // stored as is, and every later member access then throws.
      _ChannelEndpointElementCollection = channelEndpointElementCollection;
    }

    /// <summary>
    /// This creates a detached, empty collection that is not tied to any configuration file until
    /// it is added to one.
    /// </summary>
    public ChannelEndpointElementCollection()
    {
      _ChannelEndpointElementCollection = new System.ServiceModel.Configuration.ChannelEndpointElementCollection();
    }

    /// <summary>
    /// The generic wrapper is unwrapped and cast to the concrete collection type. A generic
    /// instance whose element type is not the channel endpoint element fails here and not at some
    /// later call.
    /// </summary>
    public ChannelEndpointElementCollection(GenericServiceModelEnhancedConfigurationElementCollection servicemodelenhancedconfigurationelementcollection)
      : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ChannelEndpointElementCollection>(servicemodelenhancedconfigurationelementcollection))
    {
      
    }


    #endregion
    
    #region Operator Overloads
    //--------------------------------
    // Operator Overloads
    //--------------------------------
    public static implicit operator ChannelEndpointElementCollection (System.ServiceModel.Configuration.ChannelEndpointElementCollection channelEndpointElementCollection)
    {      
      // Null maps to null in both directions, so COM clients can pass or receive an empty
      // reference without getting an exception.
      if (channelEndpointElementCollection != null)
      {
        return new ChannelEndpointElementCollection(channelEndpointElementCollection);
      }
      return null;
    }
    
    /// <summary>
    /// This returns the wrapped instance itself rather than a copy, so changes made through either
    /// reference are seen by both.
    /// </summary>
    public static implicit operator System.ServiceModel.Configuration.ChannelEndpointElementCollection(ChannelEndpointElementCollection channelEndpointElementCollection)
    {      
      if (channelEndpointElementCollection != null)
      {
        return channelEndpointElementCollection._ChannelEndpointElementCollection;
      }
      return null;
    }

    /// <summary>
    /// The cast after unwrapping throws InvalidCastException when the unwrapped object is not this
    /// concrete collection type.
    /// </summary>
    public static implicit operator ChannelEndpointElementCollection(ClrObject rObject)
    {
      if (rObject != null)
      {
        return new ChannelEndpointElementCollection((System.ServiceModel.Configuration.ChannelEndpointElementCollection)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }
    
    /// <summary>
    /// This exposes the inner collection, not this wrapper, so a round trip through ClrObject
    /// produces a new wrapper around the same instance.
    /// </summary>
    public static implicit operator ClrObject(ChannelEndpointElementCollection channelEndpointElementCollection)
    {
      if (channelEndpointElementCollection != null)
      {
        return channelEndpointElementCollection._ChannelEndpointElementCollection.AsClrObject();
      }
      return null;
    }
    #endregion
    
    #region Properties

    ///- <summary>
    ///-  Gets the type of <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElementCollection" />.
    ///- </summary>
    ///- <returns>
    ///-  One of the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElementCollection" /> values.
    ///- </returns>
    [
      DispId(0)
    ]
    public ConfigurationElementCollectionType CollectionType { get { return _ChannelEndpointElementCollection.CollectionType; } }
    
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
      DispId(1)
    ]
    public ChannelEndpointElement this[object key] 
    { 
      // The key is unwrapped first, like in ContainsKey and RemoveAt. A ClrObject key is
      // therefore looked up as the object it wraps.
      get { return _ChannelEndpointElementCollection[ClrUtils.UnwrapObject(key)]; }
      set { _ChannelEndpointElementCollection[ClrUtils.UnwrapObject(key)] = value; }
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
      DispId(2)
    ]
    public ChannelEndpointElement this[int index] 
    { 
      // The index is zero-based and is checked by the underlying collection, not by this wrapper.
      get { return _ChannelEndpointElementCollection[index]; }
      set { _ChannelEndpointElementCollection[index] = value; }
    }
    
    ///- <summary>
    ///-  Gets the number of elements contained in the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElementCollection" />.
    ///- </summary>
    ///- <returns>
    ///-  The number of elements contained in the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElementCollection" />.
    ///- </returns>
    [
      DispId(3)
    ]
    public int Count { get { return _ChannelEndpointElementCollection.Count; } }
    
    ///- <summary>
    ///-  Gets or sets a value that specifies whether the collection has been cleared.
    ///- </summary>
    ///- <returns>
    ///-  true if the collection has been cleared; otherwise, false.
    ///- </returns>
    [
      DispId(4)
    ]
    public bool EmitClear { get { return _ChannelEndpointElementCollection.EmitClear; } set { _ChannelEndpointElementCollection.EmitClear = value; } }
    
    ///- <summary>
    ///-  Gets a value indicating whether access to the <see cref="T:System.Configuration.ConfigurationElementCollection" /> is synchronized (thread-safe).
    ///- </summary>
    ///- <returns>
    ///-  true if access to the <see cref="T:System.Configuration.ConfigurationElementCollection" /> is synchronized (thread-safe); otherwise, false.
    ///- </returns>
    [
      DispId(5)
    ]
    public bool IsSynchronized { get { return _ChannelEndpointElementCollection.IsSynchronized; } }


    ///- <summary>
    ///-  Gets an object that can be used to synchronize access to the System.Configuration.ConfigurationElementCollection.
    ///- </summary>
    ///- <returns>
    ///-  An object that can be used to synchronize access to the System.Configuration.ConfigurationElementCollection.
    ///- </returns>
    [
      DispId(6)
    ]
    public object SyncRoot { get { return _ChannelEndpointElementCollection.SyncRoot; } }

    ///- <summary>
    ///-  Gets an object that can be used to synchronize access to the System.Configuration.ConfigurationElementCollection.
    ///- </summary>
    ///- <returns>
    ///-  An object that can be used to synchronize access to the System.Configuration.ConfigurationElementCollection.
    ///- </returns>
    [      
      DispId(7)
    ]
    public ClrObject SyncRoot_ { get { return _ChannelEndpointElementCollection.SyncRoot.AsClrObject(); } }

    /// <summary>
    /// DispIds are numbered in declaration order and form the COM contract. Inserting or
    /// renumbering one shifts the dispatch identities that late-bound clients depend on.
    /// </summary>
    [
      DispId(8)
    ]
    public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return (VallaRel.Configuration.ConfigurationLockCollection)_ChannelEndpointElementCollection.LockAttributes; } }
    
    [
      DispId(9)
    ]
    public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_ChannelEndpointElementCollection.LockAllAttributesExcept; } }
    
    [
      DispId(10)
    ]
    public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return (VallaRel.Configuration.ConfigurationLockCollection)_ChannelEndpointElementCollection.LockElements; } }
    
    [
      DispId(11)
    ]
    public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_ChannelEndpointElementCollection.LockAllElementsExcept; } }

    /// <summary>
    /// Setting LockItem marks this collection as locked in the configuration file, so lower
    /// configuration levels can no longer change it.
    /// </summary>
    [
      DispId(12)      
    ]
    public bool LockItem { get { return _ChannelEndpointElementCollection.LockItem; } set { _ChannelEndpointElementCollection.LockItem = value; } }

    [
      DispId(13)      
    ]
    public VallaRel.Configuration.ElementInformation ElementInformation { get { return (VallaRel.Configuration.ElementInformation)_ChannelEndpointElementCollection.ElementInformation; } }
    
    [
      DispId(14)
    ]
    public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_ChannelEndpointElementCollection.CurrentConfiguration; } }

    #endregion

    #region Methods

    ///- <summary>
    ///-  Adds a <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> to the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElementCollection" />.
    ///- </summary>
    ///- <param name="element">
    ///-  The <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> to add. 
    ///- </param>
    [
      DispId(15)
    ]
    public void Add(ChannelEndpointElement element) { _ChannelEndpointElementCollection.Add(element); }
    
    ///- <summary>
    ///-  Clears the entire <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElementCollection" />.
    ///- </summary>
    [
      DispId(16)
    ]
    public void Clear() { _ChannelEndpointElementCollection.Clear(); }
    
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
      DispId(17)
    ]
    public bool ContainsKey(object key) { return _ChannelEndpointElementCollection.ContainsKey(ClrUtils.UnwrapObject(key)); }
    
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
      DispId(18)
    ]
    public bool ContainsKey(ClrObject key) { return _ChannelEndpointElementCollection.ContainsKey(ClrUtils.UnwrapObject(key)); }    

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
      DispId(19)
    ]
    public void CopyTo(ChannelEndpointElementArray array, int start) { _ChannelEndpointElementCollection.CopyTo(array, start); }
    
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
      DispId(20)
    ]
    public int IndexOf(ChannelEndpointElement element) { return _ChannelEndpointElementCollection.IndexOf(element); }
    
    ///- <summary>
    ///-  Removes the specified <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> from the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElementCollection" />.
    ///- </summary>
    ///- <param name="element">
    ///-  A <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" />. 
    ///- </param>
    [
      DispId(21)
    ]
    public void Remove(ChannelEndpointElement element) { _ChannelEndpointElementCollection.Remove(element); }
    
    ///- <summary>
    ///-  Removes a <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> from the collection by using a key value to identify it.
    ///- </summary>
    ///- <param name="key">
    ///-  The key value of the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> to remove. 
    ///- </param>
    [
      DispId(22)
    ]
    public void RemoveAt(object key) { _ChannelEndpointElementCollection.RemoveAt(ClrUtils.UnwrapObject(key)); }
    
    ///- <summary>
    ///-  Removes a <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> from the collection by using a key value to identify it.
    ///- </summary>
    ///- <param name="key">
    ///-  The key value of the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> to remove. 
    ///- </param>
    [
      DispId(23)
    ]
    public void RemoveAt(ClrObject key) { _ChannelEndpointElementCollection.RemoveAt(ClrUtils.UnwrapObject(key)); }    

    ///- <summary>
    ///-  Removes the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> at the specified index.
    ///- </summary>
    ///- <param name="index">
    ///-  The zero-based index of the <see cref="T:System.ServiceModel.Configuration.ChannelEndpointElement" /> to remove. 
    ///- </param>
    [
      DispId(24)
    ]    
    public void RemoveAt(int index) { _ChannelEndpointElementCollection.RemoveAt(index); }

    /// <summary>
    /// This is exposed as a method rather than a property because the underlying configuration API
    /// declares it as a method.
    /// </summary>
    [
      DispId(25)      
    ]
    public bool IsReadOnly() { return _ChannelEndpointElementCollection.IsReadOnly(); }
    
    /// <summary>
    /// The comparison unwraps first, so comparing against a ClrObject or another wrapper tests the
    /// underlying instances. Equality is that of the inner collection.
    /// </summary>
    [
      DispId(26)
    ]
    public override bool Equals(object compareTo) { return _ChannelEndpointElementCollection.Equals(ClrUtils.UnwrapObject(compareTo)); } 
    
    [      
      DispId(27)
    ]
    public bool Equals(ClrObject compareTo) { return _ChannelEndpointElementCollection.Equals(ClrUtils.UnwrapObject(compareTo)); }

    /// <summary>
    /// The hash comes from the inner instance so that it stays consistent with the Equals overloads
    /// above.
    /// </summary>
    [      
      DispId(28)      
    ]
    public override int GetHashCode() { return _ChannelEndpointElementCollection.GetHashCode(); } 


    [
      DispId(29)
    ]    
    public void CopyTo(ConfigurationElementArray array, int index) { _ChannelEndpointElementCollection.CopyTo(array, index); } 
    
    /// <summary>
    /// Enumeration yields the raw configuration elements inside a wrapped enumerator. Changing the
    /// collection while enumerating follows the rules of the underlying collection.
    /// </summary>
    [
      DispId(30)
    ]
    public IEnumerator GetEnumerator() { return ClrUtils.Wrap<IEnumerator>(_ChannelEndpointElementCollection.GetEnumerator()); } 
    

    [
      DispId(31)
    ]
    public override string ToString() { return _ChannelEndpointElementCollection.ToString(); } 

    /// <summary>
    /// The concrete collection derives from the generic enhanced collection, so the same instance
    /// can be viewed through the reflection-based wrapper without conversion.
    /// </summary>
    [      
      DispId(32)
    ]
    public GenericServiceModelEnhancedConfigurationElementCollection AsGenericServiceModelEnhancedConfigurationElementCollection()
    {
      return ClrUtils.Wrap<GenericServiceModelEnhancedConfigurationElementCollection>(_ChannelEndpointElementCollection); 
    }    

    [
      DispId(33)      
    ]
    public ICollection AsICollection() { return ClrUtils.Wrap<ICollection>(_ChannelEndpointElementCollection); } 

    [
      DispId(34)      
    ]  
    public IEnumerable AsIEnumerable() { return ClrUtils.Wrap<IEnumerable>(_ChannelEndpointElementCollection); } 
    
    /// <summary>
    /// This hides object.GetType and reports the wrapped configuration type. Use GetWrappedType to
    /// get the wrapper's own type.
    /// </summary>
    [
      DispId(35)      
    ]  
    public Type GetType() { return _ChannelEndpointElementCollection.GetType(); } 

    /// <summary>
    /// base.GetType bypasses the hiding member above and returns this wrapper class.
    /// </summary>
    [
      DispId(36)
    ]
    public Type GetWrappedType() { return base.GetType(); }  

    [
      /*
        "Unwrap" what is below the covers
      */

      DispId(37)
    ]
    public object Unwrap() { return _ChannelEndpointElementCollection; }
    
    /// <summary>
    /// The pointer refers to the inner collection, not to this wrapper.
    /// </summary>
    [
      DispId(38)      
    ]
    public IntPtr AsPointer() { return ClrUtils.AsPointer(_ChannelEndpointElementCollection); }


    [
      DispId(39)      
    ]
    public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ChannelEndpointElementCollection); }

    #endregion
  }
}
