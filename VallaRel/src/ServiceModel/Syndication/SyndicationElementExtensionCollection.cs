/*
 * Wraps a framework SyndicationElementExtensionCollection so VallaRel callers can add, list,
 * remove and read the extension elements of a syndication object. Most members forward directly to
 * the stored framework collection, unwrapping VallaRel and ClrObject arguments before each call.
 * The generic ReadElementExtensions overloads work differently: they go through a lazily created
 * ClrObject for the collection and invoke the framework's generic method by name, type arguments
 * and parameter types. Implicit conversions to and from the framework type and ClrObject map null
 * to null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Syndication;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;
using VallaRel.Runtime.Serialization;
using IDataContractSerializer = VallaRel.Runtime.Serialization.DataContractSerializer;
using IXmlSerializer = VallaRel.Xml.Serialization.XmlSerializer;
using IXmlObjectSerializer = VallaRel.Runtime.Serialization.XmlObjectSerializer;
using IXmlReader = VallaRel.Xml.XmlReader;

namespace VallaRel.ServiceModel.Syndication
{
  public class SyndicationElementExtensionCollection : IClrObject
  {
    /// <summary>
    /// The framework collection that every member works on; it is assigned only in the constructor
    /// and never replaced afterwards.
    /// </summary>
    private System.ServiceModel.Syndication.SyndicationElementExtensionCollection _SyndicationElementExtensionCollection;
    /// <summary>
    /// Cache for the ClrObject view of the collection. The _instance property fills it on first
    /// use, and it stays null until then.
    /// </summary>
    private ClrObject _Instance;

    public SyndicationElementExtensionCollection(System.ServiceModel.Syndication.SyndicationElementExtensionCollection syndicationElementExtensionCollection)
    {
      _SyndicationElementExtensionCollection = syndicationElementExtensionCollection;
    }

    /// <summary>
    /// Chains to the storing constructor, so the GenericCollection must unwrap to a framework
    /// extension collection.
    /// </summary>
    public SyndicationElementExtensionCollection(GenericCollection collection)
      : this(ClrUtils.UnWrap<System.ServiceModel.Syndication.SyndicationElementExtensionCollection>(collection))
    {
    }

    public static implicit operator SyndicationElementExtensionCollection(System.ServiceModel.Syndication.SyndicationElementExtensionCollection syndicationElementExtensionCollection)
    {
      if(syndicationElementExtensionCollection != null)
      {
        return new SyndicationElementExtensionCollection(syndicationElementExtensionCollection);
      }
      return null;
    }

    public static implicit operator System.ServiceModel.Syndication.SyndicationElementExtensionCollection(SyndicationElementExtensionCollection syndicationElementExtensionCollection)
    {
      if(syndicationElementExtensionCollection != null)
      {
        return syndicationElementExtensionCollection._SyndicationElementExtensionCollection;
      }
      return null;
    }

    public static implicit operator SyndicationElementExtensionCollection(ClrObject rObject)
    {
      if(rObject != null)
      {
        return new SyndicationElementExtensionCollection((System.ServiceModel.Syndication.SyndicationElementExtensionCollection)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    public static implicit operator ClrObject(SyndicationElementExtensionCollection syndicationElementExtensionCollection)
    {
      if(syndicationElementExtensionCollection != null)
      {
        return ClrUtils.AsClrObject(syndicationElementExtensionCollection._SyndicationElementExtensionCollection);
      }
      return null;
    }

    /// <summary>
    /// The first read creates the ClrObject through AsClrObject and stores it; later reads return
    /// the stored one, so the generic calls below reuse a single handle.
    /// </summary>
    internal ClrObject _instance
    {
      get
      {
        if(_Instance == null)
        {
          _Instance = this.AsClrObject();
        }
        return _Instance;
      }
    }

    [DispId(0)]
    public int Count
    {
      get
      {
        return _SyndicationElementExtensionCollection.Count;
      }
    }

    [DispId(1)]
    public SyndicationElementExtension this[int index]
    {
      get
      {
        // Both accessors use the framework Collection indexer, which throws
        // ArgumentOutOfRangeException when index is negative or not below Count.
        return _SyndicationElementExtensionCollection[index];
      }
      set
      {
        _SyndicationElementExtensionCollection[index] = value;
      }
    }

    [DispId(2)]
    public void Add(object extension)
    {
      // The argument is unwrapped so the framework collection serializes the inner object; with no
      // serializer given, it uses its default data contract serialization.
      _SyndicationElementExtensionCollection.Add(ClrUtils.UnwrapObject(extension));
    }

    /// <summary>
    /// A ClrObject argument matches this overload at compile time ahead of the object one; both
    /// unwrap the argument the same way.
    /// </summary>
    [DispId(3)]
    public void Add(ClrObject extension)
    {
      _SyndicationElementExtensionCollection.Add(ClrUtils.UnwrapObject(extension));
    }

    [DispId(4)]
    public void Add(string outerName, string outerNamespace, object dataContractExtension)
    {
      // outerName and outerNamespace name the element that encloses the serialized extension.
      _SyndicationElementExtensionCollection.Add(outerName, outerNamespace, ClrUtils.UnwrapObject(dataContractExtension));
    }

    [DispId(5)]
    public void Add(string outerName, string outerNamespace, ClrObject dataContractExtension)
    {
      _SyndicationElementExtensionCollection.Add(outerName, outerNamespace, ClrUtils.UnwrapObject(dataContractExtension));
    }

    [DispId(6)]
    public void Add(object dataContractExtension, IDataContractSerializer serializer)
    {
      // Only the extension object goes through UnwrapObject; the serializer argument is handed on
      // without it.
      _SyndicationElementExtensionCollection.Add(ClrUtils.UnwrapObject(dataContractExtension), serializer);
    }

    [DispId(7)]
    public void Add(ClrObject dataContractExtension, IDataContractSerializer serializer)
    {
      _SyndicationElementExtensionCollection.Add(ClrUtils.UnwrapObject(dataContractExtension), serializer);
    }

    [DispId(8)]
    public void Add(string outerName, string outerNamespace, object dataContractExtension, IXmlObjectSerializer dataContractSerializer)
    {
      _SyndicationElementExtensionCollection.Add(outerName, outerNamespace, ClrUtils.UnwrapObject(dataContractExtension), dataContractSerializer);
    }

    [DispId(9)]
    public void Add(string outerName, string outerNamespace, ClrObject dataContractExtension, IXmlObjectSerializer dataContractSerializer)
    {
      _SyndicationElementExtensionCollection.Add(outerName, outerNamespace, ClrUtils.UnwrapObject(dataContractExtension), dataContractSerializer);
    }

    [DispId(10)]
    public void Add(object xmlSerializerExtension, IXmlSerializer serializer)
    {
      _SyndicationElementExtensionCollection.Add(ClrUtils.UnwrapObject(xmlSerializerExtension), serializer);
    }

    [DispId(11)]
    public void Add(ClrObject xmlSerializerExtension, IXmlSerializer serializer)
    {
      _SyndicationElementExtensionCollection.Add(ClrUtils.UnwrapObject(xmlSerializerExtension), serializer);
    }

    [DispId(12)]
    public void Add(IXmlReader xmlReader)
    {
      // The VallaRel reader is cast to the framework XmlReader, from which the framework
      // collection reads the extension element.
      _SyndicationElementExtensionCollection.Add((System.Xml.XmlReader)xmlReader);
    }

    [DispId(13)]
    public IXmlReader GetReaderAtElementExtensions()
    {
      // The framework returns a reader positioned at the extension elements, and that reader is
      // cast back to the VallaRel reader type.
      return (IXmlReader)_SyndicationElementExtensionCollection.GetReaderAtElementExtensions();
    }

    [DispId(14)]
    public GenericCollection ReadElementExtensions(Type TExtension, string extensionName, string extensionNamespace)
    {
      // Example: TExtension typeof(Foo) with names "a" and "b" becomes type arguments [Foo],
      // parameter types [string, string] and arguments ["a", "b"]. That set picks the framework
      // overload without a serializer, and the result comes back as a GenericCollection.
      return this._instance.InvokeGenericMethod<GenericCollection>("ReadElementExtensions", ClrUtils.CreateTypeArray(TExtension), ClrUtils.CreateTypeArray(typeof(string), typeof(string)), new object[] { extensionName, extensionNamespace });
    }

    [DispId(15)]
    public GenericCollection ReadElementExtensions(Type TExtension, string extensionName, string extensionNamespace, IXmlObjectSerializer serializer)
    {
      // The third parameter type, XmlObjectSerializer, selects the framework overload that takes
      // that serializer class.
      return this._instance.InvokeGenericMethod<GenericCollection>("ReadElementExtensions", ClrUtils.CreateTypeArray(TExtension), ClrUtils.CreateTypeArray(typeof(string), typeof(string), typeof(System.Runtime.Serialization.XmlObjectSerializer)), new object[] { extensionName, extensionNamespace, serializer });
    }

    [DispId(16)]
    public GenericCollection ReadElementExtensions(Type TExtension, string extensionName, string extensionNamespace, IXmlSerializer serializer)
    {
      // Here the third parameter type is XmlSerializer, which selects the XmlSerializer overload
      // instead of the XmlObjectSerializer one above.
      return this._instance.InvokeGenericMethod<GenericCollection>("ReadElementExtensions", ClrUtils.CreateTypeArray(TExtension), ClrUtils.CreateTypeArray(typeof(string), typeof(string), typeof(System.Xml.Serialization.XmlSerializer)), new object[] { extensionName, extensionNamespace, serializer });
    }

    [DispId(17)]
    public void Add(SyndicationElementExtension item)
    {
      // The item is cast to the framework SyndicationElementExtension before the framework Add
      // stores it.
      _SyndicationElementExtensionCollection.Add((System.ServiceModel.Syndication.SyndicationElementExtension)item);
    }

    [DispId(18)]
    public void Clear()
    {
      _SyndicationElementExtensionCollection.Clear();
    }

    [DispId(19)]
    public void CopyTo(SyndicationElementExtensionArray array, int index)
    {
      // index is the first position in array that receives an element.
      _SyndicationElementExtensionCollection.CopyTo(array, index);
    }

    [DispId(20)]
    public bool Contains(SyndicationElementExtension item)
    {
      return _SyndicationElementExtensionCollection.Contains(item);
    }

    [DispId(21)]
    public GenericIEnumerator GetEnumerator()
    {
      // The framework enumerator is handed out through ClrUtils.Wrap as a GenericIEnumerator.
      return ClrUtils.Wrap<GenericIEnumerator>(_SyndicationElementExtensionCollection.GetEnumerator());
    }

    [DispId(22)]
    public int IndexOf(SyndicationElementExtension item)
    {
      return _SyndicationElementExtensionCollection.IndexOf(item);
    }

    [DispId(23)]
    public void Insert(int index, SyndicationElementExtension item)
    {
      // Framework Collection.Insert accepts index from 0 to Count inclusive; inserting at Count
      // appends.
      _SyndicationElementExtensionCollection.Insert(index, item);
    }

    [DispId(24)]
    public bool Remove(SyndicationElementExtension item)
    {
      // Returns false when the item is not in the collection, as the framework Remove does.
      return _SyndicationElementExtensionCollection.Remove(item);
    }

    [DispId(25)]
    public void RemoveAt(int index)
    {
      _SyndicationElementExtensionCollection.RemoveAt(index);
    }

    [DispId(26)]
    public override string ToString()
    {
      return _SyndicationElementExtensionCollection.ToString();
    }

    [DispId(27)]
    public override bool Equals(object obj)
    {
      // obj is unwrapped first, so the result is the framework collection's Equals applied to what
      // ClrUtils.UnwrapObject returns.
      return _SyndicationElementExtensionCollection.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(28)]
    public bool Equals(ClrObject obj)
    {
      return _SyndicationElementExtensionCollection.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(29)]
    public override int GetHashCode()
    {
      // Hashes the same inner collection that Equals compares.
      return _SyndicationElementExtensionCollection.GetHashCode();
    }

    [DispId(30)]
    public GenericCollection AsGenericCollection()
    {
      // These As methods give the same inner collection under different VallaRel collection
      // wrapper types via ClrUtils.Wrap.
      return ClrUtils.Wrap<GenericCollection>(this._SyndicationElementExtensionCollection);
    }

    [DispId(31)]
    public VallaRel.Collections.IEnumerable AsIEnumerable()
    {
      return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._SyndicationElementExtensionCollection);
    }

    [DispId(32)]
    public VallaRel.Collections.IList AsIList()
    {
      return ClrUtils.Wrap<VallaRel.Collections.IList>(this._SyndicationElementExtensionCollection);
    }

    [DispId(33)]
    public VallaRel.Collections.ICollection AsICollection()
    {
      return ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._SyndicationElementExtensionCollection);
    }

    #region IClrObject Implementation

    /// <summary>
    /// Hides object.GetType to report the framework collection's type; GetWrappedType reports the
    /// wrapper's own class.
    /// </summary>
    [DispId(34)]
    public new Type GetType()
    {
      return this._SyndicationElementExtensionCollection.GetType();
    }

    [DispId(35)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(36)]
    public object Unwrap()
    {
      return _SyndicationElementExtensionCollection;
    }

    [DispId(37)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_SyndicationElementExtensionCollection);
    }

    [DispId(38)]
    public ClrObject AsClrObject()
    {
      // Called directly, this asks ClrUtils for a ClrObject each time; _instance calls it once and
      // keeps the result.
      return ClrUtils.AsClrObject(_SyndicationElementExtensionCollection);
    }

    #endregion
  }
}
