/*
 * Wraps a System.Web.Services.Description.MessagePartCollection, the list of parts in a WSDL
 * message, in an IClrObject class whose members carry COM dispatch IDs. Both constructors take an
 * existing library collection, either directly or out of a ServiceDescriptionBaseCollection
 * wrapper. Each instance therefore stands for a collection built elsewhere, such as the one
 * Message.Parts returns. The indexers, Add, Insert, Remove and other list members cast MessagePart
 * wrappers to library parts going in and back going out, and act on that shared collection. The As
 * methods hand out the same collection viewed as its base class or as list, collection and
 * enumerable interfaces.
 */
using System;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Web.Services.Description {
  public class MessagePartCollection : IClrObject {
    /// <summary>
    /// The wrapped collection, which may also be referenced by its owning message. Every edit made
    /// here is visible there.
    /// </summary>
    private System.Web.Services.Description.MessagePartCollection _MessagePartCollection;

    public MessagePartCollection (System.Web.Services.Description.MessagePartCollection messagePartCollection)
    {
      _MessagePartCollection = messagePartCollection;
    }

    /// <summary>
    /// Recovers the library MessagePartCollection from the base-collection wrapper through
    /// ClrUtils.UnWrap.
    /// </summary>
    public MessagePartCollection (ServiceDescriptionBaseCollection servicedescriptionbasecollection) : this(ClrUtils.UnWrap<System.Web.Services.Description.MessagePartCollection>(servicedescriptionbasecollection))
    {
    }

    /// <summary>
    /// Builds a new wrapper around the same collection each time, mapping null to null.
    /// </summary>
    public static implicit operator MessagePartCollection (System.Web.Services.Description.MessagePartCollection messagePartCollection)
    {
      if (messagePartCollection != null)
        return new MessagePartCollection(messagePartCollection);
      else
        return null;
    }

    public static implicit operator System.Web.Services.Description.MessagePartCollection (MessagePartCollection messagePartCollection)
    {
      if (messagePartCollection != null)
        return messagePartCollection._MessagePartCollection;
      else
        return null;
    }

    public static implicit operator MessagePartCollection (ClrObject rObject)
    {
      // The explicit cast throws InvalidCastException if the ClrObject does not hold a library
      // MessagePartCollection.
      if (rObject != null)
        return new MessagePartCollection((System.Web.Services.Description.MessagePartCollection) ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    public static implicit operator ClrObject (MessagePartCollection messagePartCollection)
    {
      if (messagePartCollection != null)
        return ClrUtils.AsClrObject(messagePartCollection._MessagePartCollection);
      else
        return null;
    }

    /// <summary>
    /// Reading wraps the library part at index. Writing casts the wrapper back and replaces that
    /// slot. Valid indexes run from 0 to Count - 1, and the library list rejects others.
    /// </summary>
    [System.Runtime.InteropServices.DispId (0)]
    public MessagePart this[int index] {
      get {
	return (MessagePart) _MessagePartCollection[index];
      }
      set {
	_MessagePartCollection[index] = (System.Web.Services.Description.MessagePart) value;
      }
    }

    /// <summary>
    /// A read-only lookup by part name, done by the library collection. Parts can only be stored
    /// through the index-based members.
    /// </summary>
    [System.Runtime.InteropServices.DispId (1)]
    public MessagePart this[string name] {
      get {
	return (MessagePart) _MessagePartCollection[name];
      }
    }

    [System.Runtime.InteropServices.DispId (2)]
    public int Capacity {
      // The room reserved in the underlying list, which differs from Count, the number of parts
      // actually held.
      get {
	return _MessagePartCollection.Capacity;
      }
      set {
	_MessagePartCollection.Capacity = value;
      }
    }

    [System.Runtime.InteropServices.DispId (3)]
    public int Count {
      get {
	return _MessagePartCollection.Count;
      }
    }

    [System.Runtime.InteropServices.DispId (4)]
    public int Add (MessagePart messagePart)
    {
      // Returns the index the library list assigns. For example, adding to a collection of 2 parts
      // returns 2.
      return _MessagePartCollection.Add((System.Web.Services.Description.MessagePart) messagePart);
    }

    [System.Runtime.InteropServices.DispId (5)]
    public void Insert (int index, MessagePart messagePart)
    {
      // Parts at index and after shift up by one. An index equal to Count appends at the end.
      _MessagePartCollection.Insert(index, (System.Web.Services.Description.MessagePart) messagePart);
    }

    [System.Runtime.InteropServices.DispId (6)]
    public int IndexOf (MessagePart messagePart)
    {
      // The wrapper is cast back to the library part before searching, so matching happens on
      // library objects. A part that is absent gives -1.
      return _MessagePartCollection.IndexOf((System.Web.Services.Description.MessagePart) messagePart);
    }

    [System.Runtime.InteropServices.DispId (7)]
    public bool Contains (MessagePart messagePart)
    {
      return _MessagePartCollection.Contains((System.Web.Services.Description.MessagePart) messagePart);
    }

    [System.Runtime.InteropServices.DispId (8)]
    public void Remove (MessagePart messagePart)
    {
      // The wrapper is cast to the library part first, so removal looks for that library object in
      // the list.
      _MessagePartCollection.Remove((System.Web.Services.Description.MessagePart) messagePart);
    }

    [System.Runtime.InteropServices.DispId (9)]
    public void CopyTo (MessagePartArray array, int index)
    {
      // array is cast to MessagePart[] before the copy, and index is the slot in that array that
      // receives the first part.
      _MessagePartCollection.CopyTo((System.Web.Services.Description.MessagePart[]) array, index);
    }

    [System.Runtime.InteropServices.DispId (10)]
    public void Clear ()
    {
      _MessagePartCollection.Clear();
    }

    [System.Runtime.InteropServices.DispId (11)]
    public void RemoveAt (int index)
    {
      _MessagePartCollection.RemoveAt(index);
    }

    [System.Runtime.InteropServices.DispId (12)]
    public VallaRel.Collections.IEnumerator GetEnumerator ()
    {
      // Wraps the library collection's own enumerator, so enumeration walks the live collection
      // rather than a snapshot.
      return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_MessagePartCollection.GetEnumerator());
    }

    [System.Runtime.InteropServices.DispId (13)]
    public override string ToString ()
    {
      return _MessagePartCollection.ToString();
    }

    [System.Runtime.InteropServices.DispId (14)]
    public override bool Equals (object obj)
    {
      // Unwraps obj before comparing, so another wrapper of the same collection compares by the
      // library's Equals.
      return _MessagePartCollection.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId (15)]
    public bool Equals (ClrObject obj)
    {
      return _MessagePartCollection.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId (16)]
    public override int GetHashCode ()
    {
      return _MessagePartCollection.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId (17)]
    public ServiceDescriptionBaseCollection AsServiceDescriptionBaseCollection ()
    {
      // Wraps the same collection object as its base class.
      return ClrUtils.Wrap<ServiceDescriptionBaseCollection>(_MessagePartCollection);
    }

    [System.Runtime.InteropServices.DispId (18)]
    public VallaRel.Collections.IList AsIList ()
    {
      // This method and the next two wrap the same collection object, so changes through any of
      // them show here.
      return ClrUtils.Wrap<VallaRel.Collections.IList>(_MessagePartCollection);
    }

    [System.Runtime.InteropServices.DispId (19)]
    public VallaRel.Collections.ICollection AsICollection ()
    {
      return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_MessagePartCollection);
    }

    [System.Runtime.InteropServices.DispId (20)]
    public VallaRel.Collections.IEnumerable AsIEnumerable ()
    {
      return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_MessagePartCollection);
    }

    [System.Runtime.InteropServices.DispId (21)]
    public VallaRel.Type GetType ()
    {
      // Hides object.GetType and reports the wrapped collection's runtime type.
      return (System.Type) _MessagePartCollection.GetType();
    }

    [System.Runtime.InteropServices.DispId (22)]
    public System.Type GetWrappedType ()
    {
      // object.GetType on the wrapper, returning this wrapper class's type.
      return (System.Type) base.GetType();
    }

    [System.Runtime.InteropServices.DispId (23)]
    public object Unwrap ()
    {
      // Returns the shared library collection itself, not a copy.
      return _MessagePartCollection;
    }

    [System.Runtime.InteropServices.DispId (24)]
    public IntPtr AsPointer ()
    {
      return ClrUtils.AsPointer(_MessagePartCollection);
    }

    [System.Runtime.InteropServices.DispId (25)]
    public ClrObject AsClrObject ()
    {
      // Gives the same result as the implicit ClrObject conversion, which also passes the wrapped
      // collection to ClrUtils.AsClrObject.
      return ClrUtils.AsClrObject(_MessagePartCollection);
    }
  }
}
