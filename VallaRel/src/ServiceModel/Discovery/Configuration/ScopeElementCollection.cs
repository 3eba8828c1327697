/*
 * Lets VallaRel callers work with a WCF discovery ScopeElementCollection through one wrapper
 * object that forwards every member to a held framework collection. Arguments are converted on the
 * way in: scope element wrappers are cast to framework elements, and keys pass through
 * ClrUtils.UnwrapObject. Results are converted on the way out: framework elements, lock
 * collections, element information and configuration are cast back into VallaRel wrappers.
 * Implicit operators move between this wrapper, the framework collection and ClrObject, keeping
 * null as null. The As... methods give other interface views of the same inner collection through
 * ClrUtils.Wrap.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;
using System.ServiceModel.Discovery;
using VallaRel.Configuration;
using VallaRel.Common;
using VallaRel.ServiceModel.Configuration;



namespace VallaRel.ServiceModel.Discovery.Configuration
{
  public class ScopeElementCollection: 
              VallaRel.IClrObject
  {
    /// <summary>
    /// The single framework collection that every member reads. It is assigned only in a
    /// constructor. If it is null, each forwarding member throws NullReferenceException.
    /// </summary>
    private System.ServiceModel.Discovery.Configuration.ScopeElementCollection _ScopeElementCollection;
    public ScopeElementCollection(System.ServiceModel.Discovery.Configuration.ScopeElementCollection scopeElementCollection)
    {
      _ScopeElementCollection = scopeElementCollection;
    }

    /// <summary>
    /// Starts from a new, empty framework scope collection.
    /// </summary>
    public ScopeElementCollection()
    {
      _ScopeElementCollection = new System.ServiceModel.Discovery.Configuration.ScopeElementCollection();
    }

    /// <summary>
    /// ClrUtils.UnWrap recovers the framework ScopeElementCollection from the generic view before
    /// the wrapping constructor stores it.
    /// </summary>
    public ScopeElementCollection(
          VallaRel.ServiceModel.Configuration.GenericServiceModelConfigurationElementCollection servicemodelconfigurationelementcollection):
          this(ClrUtils.UnWrap<System.ServiceModel.Discovery.Configuration.ScopeElementCollection>(servicemodelconfigurationelementcollection))
    {}


    /// <summary>
    /// A null argument gives a null wrapper. The object cast makes the test a reference comparison.
    /// A fresh wrapper is built per conversion, so wrappers over one collection are distinct
    /// objects that compare through the forwarded Equals.
    /// </summary>
    public static implicit operator VallaRel.ServiceModel.Discovery.Configuration.ScopeElementCollection(System.ServiceModel.Discovery.Configuration.ScopeElementCollection scopeElementCollection)
    {
      if ((object)scopeElementCollection != null)
        return new VallaRel.ServiceModel.Discovery.Configuration.ScopeElementCollection(scopeElementCollection); 
      return null;
    }

    /// <summary>
    /// Returns the held framework instance, not a copy, so edits through it are visible here too.
    /// </summary>
    public static implicit operator System.ServiceModel.Discovery.Configuration.ScopeElementCollection(VallaRel.ServiceModel.Discovery.Configuration.ScopeElementCollection scopeElementCollection)
    {
      if (scopeElementCollection != null)
        return scopeElementCollection._ScopeElementCollection;
      return null;
    }
             
    
    /// <summary>
    /// If the unwrapped value is not a ScopeElementCollection, the explicit cast throws
    /// InvalidCastException.
    /// </summary>
    public static implicit operator VallaRel.ServiceModel.Discovery.Configuration.ScopeElementCollection(VallaRel.ClrObject rObject)
    {
      if (!(rObject == (VallaRel.ClrObject)null))
        return new VallaRel.ServiceModel.Discovery.Configuration.ScopeElementCollection((System.ServiceModel.Discovery.Configuration.ScopeElementCollection)ClrUtils.UnwrapObject(rObject));
      return null;
    }

    
    /// <summary>
    /// Reverses the ClrObject conversion above; a null wrapper maps to null.
    /// </summary>
    public static implicit operator VallaRel.ClrObject(VallaRel.ServiceModel.Discovery.Configuration.ScopeElementCollection scopeElementCollection)
    {
      if (scopeElementCollection != null)
        return VallaRel.Common.ClrUtils.AsClrObject(scopeElementCollection._ScopeElementCollection);
      return null;
    }
          

    /// <summary>
    /// The DispId numbers, 0 to 39 here, are the COM dispatch identifiers of the members. They must
    /// stay unique within the class.
    /// </summary>
    [DispId(0)]
    public System.Configuration.ConfigurationElementCollectionType CollectionType
    {
      get
      {
        return _ScopeElementCollection.CollectionType;
      }
    }
    
    /// <summary>
    /// An int argument resolves to the int indexer below, so this indexer takes non-int keys. The
    /// framework result becomes a wrapper element through a user-defined conversion.
    /// </summary>
    [DispId(1)]
    public VallaRel.ServiceModel.Discovery.Configuration.ScopeElement this[object key]
    {
      get
      {
        // The key is unwrapped before it is passed to the framework indexer, like in ContainsKey
        // and RemoveAt. A ClrObject key therefore reaches it as the object it wraps.
        return (VallaRel.ServiceModel.Discovery.Configuration.ScopeElement)_ScopeElementCollection[ClrUtils.UnwrapObject(key)];
      }
      set
      {
        // The wrapper is cast to the framework ScopeElement before it is stored under the
        // unwrapped key.
        _ScopeElementCollection[ClrUtils.UnwrapObject(key)] = (System.ServiceModel.Discovery.Configuration.ScopeElement)value;
      }
    }
    
    /// <summary>
    /// Looks up by position. The index is passed through unchanged, so range checks are those of
    /// the framework collection.
    /// </summary>
    [DispId(2)]
    public VallaRel.ServiceModel.Discovery.Configuration.ScopeElement this[int index]
    {
      get
      {
        return (VallaRel.ServiceModel.Discovery.Configuration.ScopeElement)_ScopeElementCollection[index];
      }
      set
      {
        _ScopeElementCollection[index] = (System.ServiceModel.Discovery.Configuration.ScopeElement)value;
      }
    }
    
    /// <summary>
    /// Reads the element count straight from the framework collection.
    /// </summary>
    [DispId(3)]
    public int Count
    {
      get
      {
        return _ScopeElementCollection.Count;
      }
    }
    
    [DispId(4)]
    public bool EmitClear
    {
      get
      {
        return _ScopeElementCollection.EmitClear;
      }
      set
      {
        _ScopeElementCollection.EmitClear = value;
      }
    }
    
    [DispId(5)]
    public bool IsSynchronized
    {
      get
      {
        return _ScopeElementCollection.IsSynchronized;
      }
    }
    
    [DispId(6)]
    public object SyncRoot
    {
      get
      {
        return _ScopeElementCollection.SyncRoot;
      }
    }
    
    /// <summary>
    /// Returns the same object as SyncRoot, but as a ClrObject.
    /// </summary>
    [DispId(7)]
    public VallaRel.ClrObject SyncRoot_
    {
      get
      {
        return ClrUtils.AsClrObject(_ScopeElementCollection.SyncRoot);
      }
    }
    
    /// <summary>
    /// This property and the three after it convert the framework lock collection into the VallaRel
    /// wrapper by a cast.
    /// </summary>
    [DispId(8)]
    public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
    {
      get
      {
        return (VallaRel.Configuration.ConfigurationLockCollection)_ScopeElementCollection.LockAttributes;
      }
    }
    
    [DispId(9)]
    public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
    {
      get
      {
        return (VallaRel.Configuration.ConfigurationLockCollection)_ScopeElementCollection.LockAllAttributesExcept;
      }
    }
    
    [DispId(10)]
    public VallaRel.Configuration.ConfigurationLockCollection LockElements
    {
      get
      {
        return (VallaRel.Configuration.ConfigurationLockCollection)_ScopeElementCollection.LockElements;
      }
    }
    
    [DispId(11)]
    public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
    {
      get
      {
        return (VallaRel.Configuration.ConfigurationLockCollection)_ScopeElementCollection.LockAllElementsExcept;
      }
    }
    
    [DispId(12)]
    public bool LockItem
    {
      get
      {
        return _ScopeElementCollection.LockItem;
      }
      set
      {
        _ScopeElementCollection.LockItem = value;
      }
    }
    
    /// <summary>
    /// The framework ElementInformation is cast into its VallaRel wrapper.
    /// </summary>
    [DispId(13)]
    public VallaRel.Configuration.ElementInformation ElementInformation
    {
      get
      {
        return (VallaRel.Configuration.ElementInformation)_ScopeElementCollection.ElementInformation;
      }
    }
    
    [DispId(14)]
    public VallaRel.Configuration.Configuration CurrentConfiguration
    {
      get
      {
        return (VallaRel.Configuration.Configuration)_ScopeElementCollection.CurrentConfiguration;
      }
    }
    
    /// <summary>
    /// The scope wrapper is cast to the framework ScopeElement before it is added.
    /// </summary>
    [DispId(15)]
    public void Add(VallaRel.ServiceModel.Discovery.Configuration.ScopeElement element)
    {
      _ScopeElementCollection.Add((System.ServiceModel.Discovery.Configuration.ScopeElement)element);
    }
    
    [DispId(16)]
    public void Clear()
    {
      _ScopeElementCollection.Clear();
    }
    
    [DispId(17)]
    public bool ContainsKey(object key)
    {
      return _ScopeElementCollection.ContainsKey(ClrUtils.UnwrapObject(key));
    }
    
    /// <summary>
    /// Picked instead of the object overload when the key is statically a ClrObject. Both overloads
    /// unwrap the key in the same way.
    /// </summary>
    [DispId(18)]
    public bool ContainsKey(VallaRel.ClrObject key)
    {
      return _ScopeElementCollection.ContainsKey(ClrUtils.UnwrapObject(key));
    }
    
    /// <summary>
    /// The typed array is cast to a framework ScopeElement array. Copying starts at position start
    /// in that array.
    /// </summary>
    [DispId(19)]
    public void CopyTo(VallaRel.ServiceModel.Discovery.Configuration.ScopeElementArray array, int start)
    {
      _ScopeElementCollection.CopyTo((System.ServiceModel.Discovery.Configuration.ScopeElement[])array, start);
    }
    
    [DispId(20)]
    public int IndexOf(VallaRel.ServiceModel.Discovery.Configuration.ScopeElement element)
    {
      return _ScopeElementCollection.IndexOf((System.ServiceModel.Discovery.Configuration.ScopeElement)element);
    }
    
    [DispId(21)]
    public void Remove(VallaRel.ServiceModel.Discovery.Configuration.ScopeElement element)
    {
      _ScopeElementCollection.Remove((System.ServiceModel.Discovery.Configuration.ScopeElement)element);
    }
    
    /// <summary>
    /// Removes by key after unwrapping. An int argument binds to the int overload below instead.
    /// </summary>
    [DispId(22)]
    public void RemoveAt(object key)
    {
      _ScopeElementCollection.RemoveAt(ClrUtils.UnwrapObject(key));
    }
    
    [DispId(23)]
    public void RemoveAt(VallaRel.ClrObject key)
    {
      _ScopeElementCollection.RemoveAt(ClrUtils.UnwrapObject(key));
    }
    
    /// <summary>
    /// Removes by position, with the index passed through unchanged.
    /// </summary>
    [DispId(24)]
    public void RemoveAt(int index)
    {
      _ScopeElementCollection.RemoveAt(index);
    }
    
    [DispId(25)]
    public bool IsReadOnly()
    {
      return _ScopeElementCollection.IsReadOnly();
    }
    
    /// <summary>
    /// Compares the inner collection with the unwrapped argument. GetHashCode forwards as well, so
    /// equal objects also hash alike.
    /// </summary>
    [DispId(26)]
    public override bool Equals(object compareTo)
    {
      return _ScopeElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
    }

    [DispId(27)]
    public bool Equals(VallaRel.ClrObject compareTo)
    {
      return _ScopeElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
    }

    [DispId(28)]
    public override int GetHashCode()
    {
      return _ScopeElementCollection.GetHashCode();
    }
    
    /// <summary>
    /// Copies into an array of the base ConfigurationElement type after casting the VallaRel array
    /// wrapper.
    /// </summary>
    [DispId(29)]
    public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, int index)
    {
      _ScopeElementCollection.CopyTo((System.Configuration.ConfigurationElement[])array, index);
    }
    
    /// <summary>
    /// Wraps the framework enumerator as a VallaRel IEnumerator.
    /// </summary>
    [DispId(30)]
    public VallaRel.Collections.IEnumerator GetEnumerator()
    {
      return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ScopeElementCollection.GetEnumerator());
    }
    
    [DispId(31)]
    public override string ToString()
    {
      return _ScopeElementCollection.ToString();
    }
    #region Inherited Classes

    #region IClrObject

    /// <summary>
    /// Gives a generic view over the same inner collection, which the third constructor can turn
    /// back into this type.
    /// </summary>
    [DispId(32)]
    public VallaRel.ServiceModel.Configuration.GenericServiceModelConfigurationElementCollection AsGenericServiceModelConfigurationElementCollection()
    {
      return ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.GenericServiceModelConfigurationElementCollection>(_ScopeElementCollection);
    }
    
    [DispId(33)]
    public VallaRel.Collections.ICollection AsICollection()
    {
      return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ScopeElementCollection);
    }
    
    [DispId(34)]
    public VallaRel.Collections.IEnumerable AsIEnumerable()
    {
      return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ScopeElementCollection);
    }
    
    /// <summary>
    /// Hides object.GetType and reports the framework collection's type. A call through an object
    /// or interface reference still returns the wrapper class.
    /// </summary>
    [DispId(35)]
    public new Type GetType()
    {
      return _ScopeElementCollection.GetType();
    }
    /// <summary>
    /// base.GetType resolves to object.GetType, so this gives the wrapper class's type.
    /// </summary>
    [DispId(36)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }
    /// <summary>
    /// Returns the held framework collection itself.
    /// </summary>
    [DispId(37)]
    public object Unwrap()
    {
      return _ScopeElementCollection;
    }

    [DispId(38)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_ScopeElementCollection);
    }
    
    /// <summary>
    /// Wraps the inner collection, not this wrapper, as a ClrObject. The ClrObject conversion
    /// operator above does the same.
    /// </summary>
    [DispId(39)]
    public VallaRel.ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_ScopeElementCollection);
    }
    #endregion IClrObject
    #endregion Inherited Classes
  }
}
