/*
 * Exposes a WCF configuration XmlElementElementCollection through the VallaRel.IClrObject wrapper
 * model by holding one framework collection and forwarding every member to it. On the way in,
 * element wrappers are cast to framework elements and keys pass through ClrUtils.UnwrapObject. On
 * the way out, framework elements, lock collections and configuration objects are cast back into
 * VallaRel wrappers. Implicit operators convert between this wrapper, the framework collection and
 * ClrObject, turning null into null. The As... methods hand the same inner collection to
 * ClrUtils.Wrap to get other interface views of it.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Runtime.InteropServices;
using VallaRel.Configuration;
using VallaRel.Common;
using VallaRel.ServiceModel.Configuration;



namespace VallaRel.ServiceModel.Configuration
{
  public class XmlElementElementCollection: 
              VallaRel.IClrObject
  {
    /// <summary>
    /// The only state of the wrapper. It is set once by a constructor and never reassigned. If it
    /// holds null, every forwarding member throws NullReferenceException when it reads it.
    /// </summary>
    private System.ServiceModel.Configuration.XmlElementElementCollection _XmlElementElementCollection;
    public XmlElementElementCollection(System.ServiceModel.Configuration.XmlElementElementCollection xmlElementElementCollection)
    {
      _XmlElementElementCollection = xmlElementElementCollection;
    }

    /// <summary>
    /// Builds a new, empty framework collection that no other wrapper holds yet.
    /// </summary>
    public XmlElementElementCollection()
    {
      _XmlElementElementCollection = new System.ServiceModel.Configuration.XmlElementElementCollection();
    }

    /// <summary>
    /// ClrUtils.UnWrap turns the generic view back into the framework collection type, then the
    /// wrapping constructor stores it.
    /// </summary>
    public XmlElementElementCollection(
          GenericServiceModelConfigurationElementCollection servicemodelconfigurationelementcollection):
          this(ClrUtils.UnWrap<System.ServiceModel.Configuration.XmlElementElementCollection>(servicemodelconfigurationelementcollection))
    {}


    /// <summary>
    /// A null framework collection becomes a null wrapper, not a wrapper around null. The object
    /// cast forces a plain reference comparison. Each conversion allocates a new wrapper, so two
    /// conversions of one collection give distinct wrappers; Equals and GetHashCode forward to the
    /// inner collection instead.
    /// </summary>
    public static implicit operator XmlElementElementCollection(System.ServiceModel.Configuration.XmlElementElementCollection xmlElementElementCollection)
    {
      if ((object)xmlElementElementCollection != null)
        return new XmlElementElementCollection(xmlElementElementCollection); 
      return null;
    }

    /// <summary>
    /// Returns the held instance itself, so changes made through the result are seen by this
    /// wrapper.
    /// </summary>
    public static implicit operator System.ServiceModel.Configuration.XmlElementElementCollection(XmlElementElementCollection xmlElementElementCollection)
    {
      if (xmlElementElementCollection != null)
        return xmlElementElementCollection._XmlElementElementCollection;
      return null;
    }
             
    
    /// <summary>
    /// After unwrapping, the explicit cast throws InvalidCastException if the ClrObject holds
    /// anything other than an XmlElementElementCollection.
    /// </summary>
    public static implicit operator XmlElementElementCollection(VallaRel.ClrObject rObject)
    {
      if (!(rObject == (VallaRel.ClrObject)null))
        return new XmlElementElementCollection((System.ServiceModel.Configuration.XmlElementElementCollection)ClrUtils.UnwrapObject(rObject));
      return null;
    }

    
    /// <summary>
    /// The inverse of the ClrObject conversion above; a null wrapper yields null.
    /// </summary>
    public static implicit operator VallaRel.ClrObject(XmlElementElementCollection xmlElementElementCollection)
    {
      if (xmlElementElementCollection != null)
        return VallaRel.Common.ClrUtils.AsClrObject(xmlElementElementCollection._XmlElementElementCollection);
      return null;
    }
          

    /// <summary>
    /// DispId values give each member a fixed COM dispatch identifier, numbered 0 to 39 in this
    /// class. Keep them unique when adding or reordering members.
    /// </summary>
    [DispId(0)]
    public System.Configuration.ConfigurationElementCollectionType CollectionType
    {
      get
      {
        return _XmlElementElementCollection.CollectionType;
      }
    }
    
    /// <summary>
    /// An int argument binds to the int indexer below by overload resolution, so this indexer
    /// receives non-int keys. The framework result is cast to the wrapper element through a
    /// user-defined conversion.
    /// </summary>
    [DispId(1)]
    public XmlElementElement this[object key]
    {
      get
      {
        // The key is unwrapped here, like in ContainsKey and RemoveAt, so a wrapped key is
        // forwarded as the object it wraps.
        return (XmlElementElement)_XmlElementElementCollection[ClrUtils.UnwrapObject(key)];
      }
      set
      {
        // The wrapper element is cast to the framework element before it is stored under the
        // unwrapped key.
        _XmlElementElementCollection[ClrUtils.UnwrapObject(key)] = (System.ServiceModel.Configuration.XmlElementElement)value;
      }
    }
    
    /// <summary>
    /// Positional access. The index goes to the framework collection unchanged, so its range rules
    /// apply.
    /// </summary>
    [DispId(2)]
    public XmlElementElement this[int index]
    {
      get
      {
        return (XmlElementElement)_XmlElementElementCollection[index];
      }
      set
      {
        _XmlElementElementCollection[index] = (System.ServiceModel.Configuration.XmlElementElement)value;
      }
    }
    
    [DispId(3)]
    public int Count
    {
      get
      {
        return _XmlElementElementCollection.Count;
      }
    }
    
    [DispId(4)]
    public bool EmitClear
    {
      get
      {
        return _XmlElementElementCollection.EmitClear;
      }
      set
      {
        _XmlElementElementCollection.EmitClear = value;
      }
    }
    
    [DispId(5)]
    public bool IsSynchronized
    {
      get
      {
        return _XmlElementElementCollection.IsSynchronized;
      }
    }
    
    [DispId(6)]
    public object SyncRoot
    {
      get
      {
        return _XmlElementElementCollection.SyncRoot;
      }
    }
    
    /// <summary>
    /// Returns the same object as SyncRoot, wrapped as a ClrObject for callers that work only with
    /// that type.
    /// </summary>
    [DispId(7)]
    public VallaRel.ClrObject SyncRoot_
    {
      get
      {
        return ClrUtils.AsClrObject(_XmlElementElementCollection.SyncRoot);
      }
    }
    
    /// <summary>
    /// Each of the four lock collections is cast from its framework type into the VallaRel wrapper
    /// by a user-defined conversion.
    /// </summary>
    [DispId(8)]
    public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
    {
      get
      {
        return (VallaRel.Configuration.ConfigurationLockCollection)_XmlElementElementCollection.LockAttributes;
      }
    }
    
    [DispId(9)]
    public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
    {
      get
      {
        return (VallaRel.Configuration.ConfigurationLockCollection)_XmlElementElementCollection.LockAllAttributesExcept;
      }
    }
    
    [DispId(10)]
    public VallaRel.Configuration.ConfigurationLockCollection LockElements
    {
      get
      {
        return (VallaRel.Configuration.ConfigurationLockCollection)_XmlElementElementCollection.LockElements;
      }
    }
    
    [DispId(11)]
    public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
    {
      get
      {
        return (VallaRel.Configuration.ConfigurationLockCollection)_XmlElementElementCollection.LockAllElementsExcept;
      }
    }
    
    [DispId(12)]
    public bool LockItem
    {
      get
      {
        return _XmlElementElementCollection.LockItem;
      }
      set
      {
        _XmlElementElementCollection.LockItem = value;
      }
    }
    
    [DispId(13)]
    public VallaRel.Configuration.ElementInformation ElementInformation
    {
      get
      {
        return (VallaRel.Configuration.ElementInformation)_XmlElementElementCollection.ElementInformation;
      }
    }
    
    [DispId(14)]
    public VallaRel.Configuration.Configuration CurrentConfiguration
    {
      get
      {
        return (VallaRel.Configuration.Configuration)_XmlElementElementCollection.CurrentConfiguration;
      }
    }
    
    /// <summary>
    /// The wrapper element is cast to the framework element, which is what the inner collection
    /// stores.
    /// </summary>
    [DispId(15)]
    public void Add(XmlElementElement element)
    {
      _XmlElementElementCollection.Add((System.ServiceModel.Configuration.XmlElementElement)element);
    }
    
    [DispId(16)]
    public void Clear()
    {
      _XmlElementElementCollection.Clear();
    }
    
    [DispId(17)]
    public bool ContainsKey(object key)
    {
      return _XmlElementElementCollection.ContainsKey(ClrUtils.UnwrapObject(key));
    }
    
    /// <summary>
    /// Chosen over the object overload when the argument's static type is ClrObject. Both overloads
    /// unwrap the key the same way.
    /// </summary>
    [DispId(18)]
    public bool ContainsKey(VallaRel.ClrObject key)
    {
      return _XmlElementElementCollection.ContainsKey(ClrUtils.UnwrapObject(key));
    }
    
    /// <summary>
    /// start is the position in the target array where the first element is written.
    /// </summary>
    [DispId(19)]
    public void CopyTo(XmlElementElementArray array, int start)
    {
      _XmlElementElementCollection.CopyTo((System.ServiceModel.Configuration.XmlElementElement[])array, start);
    }
    
    [DispId(20)]
    public int IndexOf(XmlElementElement element)
    {
      return _XmlElementElementCollection.IndexOf((System.ServiceModel.Configuration.XmlElementElement)element);
    }
    
    [DispId(21)]
    public void Remove(XmlElementElement element)
    {
      _XmlElementElementCollection.Remove((System.ServiceModel.Configuration.XmlElementElement)element);
    }
    
    [DispId(22)]
    public void RemoveAt(object key)
    {
      _XmlElementElementCollection.RemoveAt(ClrUtils.UnwrapObject(key));
    }
    
    [DispId(23)]
    public void RemoveAt(VallaRel.ClrObject key)
    {
      _XmlElementElementCollection.RemoveAt(ClrUtils.UnwrapObject(key));
    }
    
    [DispId(24)]
    public void RemoveAt(int index)
    {
      _XmlElementElementCollection.RemoveAt(index);
    }
    
    [DispId(25)]
    public bool IsReadOnly()
    {
      return _XmlElementElementCollection.IsReadOnly();
    }
    
    /// <summary>
    /// The argument is unwrapped first, so the comparison is made between framework objects.
    /// GetHashCode also forwards, which keeps the two consistent.
    /// </summary>
    [DispId(26)]
    public override bool Equals(object compareTo)
    {
      return _XmlElementElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
    }

    [DispId(27)]
    public bool Equals(VallaRel.ClrObject compareTo)
    {
      return _XmlElementElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
    }

    [DispId(28)]
    public override int GetHashCode()
    {
      return _XmlElementElementCollection.GetHashCode();
    }
    
    /// <summary>
    /// Same copy as the typed overload, but into an array of the base ConfigurationElement type.
    /// </summary>
    [DispId(29)]
    public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, int index)
    {
      _XmlElementElementCollection.CopyTo((System.Configuration.ConfigurationElement[])array, index);
    }
    
    /// <summary>
    /// The framework enumerator is wrapped as a VallaRel IEnumerator.
    /// </summary>
    [DispId(30)]
    public VallaRel.Collections.IEnumerator GetEnumerator()
    {
      return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_XmlElementElementCollection.GetEnumerator());
    }
    
    [DispId(31)]
    public override string ToString()
    {
      return _XmlElementElementCollection.ToString();
    }
    #region Inherited Classes

    #region IClrObject

    /// <summary>
    /// Returns another view over the same inner collection rather than a new collection.
    /// </summary>
    [DispId(32)]
    public GenericServiceModelConfigurationElementCollection AsGenericServiceModelConfigurationElementCollection()
    {
      return ClrUtils.Wrap<GenericServiceModelConfigurationElementCollection>(_XmlElementElementCollection);
    }
    
    [DispId(33)]
    public VallaRel.Collections.ICollection AsICollection()
    {
      return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_XmlElementElementCollection);
    }
    
    [DispId(34)]
    public VallaRel.Collections.IEnumerable AsIEnumerable()
    {
      return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_XmlElementElementCollection);
    }
    
    /// <summary>
    /// Hides object.GetType with new and reports the framework collection's type. A call through an
    /// object or interface reference still reaches object.GetType and gets the wrapper class.
    /// </summary>
    [DispId(35)]
    public new Type GetType()
    {
      return _XmlElementElementCollection.GetType();
    }
    /// <summary>
    /// base.GetType is object.GetType, so this returns the wrapper class's own type.
    /// </summary>
    [DispId(36)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }
    /// <summary>
    /// Hands out the held framework instance itself.
    /// </summary>
    [DispId(37)]
    public object Unwrap()
    {
      return _XmlElementElementCollection;
    }

    /// <summary>
    /// The pointer is taken from the inner framework collection, not from this wrapper.
    /// </summary>
    [DispId(38)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_XmlElementElementCollection);
    }
    
    [DispId(39)]
    public VallaRel.ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_XmlElementElementCollection);
    }
    #endregion IClrObject
    #endregion Inherited Classes
  }
}
