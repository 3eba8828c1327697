/*
 * Wraps a System.Xml.XmlAttributeCollection, the live attribute set of one element, behind members
 * numbered with DispId. Most members forward to the framework collection and re-type arguments and
 * results through casts. Implicit conversions run both ways, to the framework type and to
 * ClrObject, and each maps null to null, so wrappers and framework collections can be passed
 * interchangeably. The wrapper holds a reference to the framework collection, so every change made
 * here alters the owning element's attributes at once. The As methods hand the held collection to
 * ClrUtils.Wrap under base-class or interface types, and the XmlNamedNodeMap constructor reverses
 * that step through ClrUtils.UnWrap.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Xml
{
    /// <summary>
    /// XmlAttributeCollection
    /// </summary>
    public class XmlAttributeCollection : IClrObject
    {
        /// <summary>
        /// Only the constructor writes this field. Equals, GetHashCode and every forwarding member
        /// read it without a null check.
        /// </summary>
        private System.Xml.XmlAttributeCollection _XmlAttributeCollection;

        /// <summary>
        /// Construct an XmlAttributeCollection from a System.Xml.XmlAttributeCollection.
        /// </summary>
        public XmlAttributeCollection(System.Xml.XmlAttributeCollection xmlAttributeCollection)
        {
            // Stores the reference as given, including null. The implicit operators test for null
            // before calling this constructor, but direct construction does not, and a null field
            // makes later member calls throw NullReferenceException.
            _XmlAttributeCollection = xmlAttributeCollection;
        }

        /// <summary>
        /// Construct an XmlAttributeCollection from an XmlNamedNodeMap.
        /// </summary>
        public XmlAttributeCollection(XmlNamedNodeMap xmlnamednodemap)
            : this(
                ClrUtils.UnWrap<System.Xml.XmlAttributeCollection>(xmlnamednodemap))
        {
        }


        /// <summary>
        /// Wrap a System.Xml.XmlAttributeCollection as an XmlAttributeCollection.
        /// </summary>
        public static implicit operator XmlAttributeCollection(System.Xml.XmlAttributeCollection xmlAttributeCollection)
        {
            // Returns null rather than a wrapper around null, so a missing framework collection
            // can still be detected with a plain null check.
            return xmlAttributeCollection == null ? null : new XmlAttributeCollection(xmlAttributeCollection);
        }

        /// <summary>
        /// Unwrap an XmlAttributeCollection as a System.Xml.XmlAttributeCollection.
        /// </summary>
        public static implicit operator System.Xml.XmlAttributeCollection(XmlAttributeCollection xmlAttributeCollection)
        {
            // Hands back the framework collection this wrapper holds, the same reference that
            // Unwrap returns.
            return xmlAttributeCollection == null ? null : xmlAttributeCollection._XmlAttributeCollection;
        }

        /// <summary>
        /// Convert a ClrObject to an XmlAttributeCollection.
        /// </summary>
        public static implicit operator XmlAttributeCollection(ClrObject rObject)
        {
            // Any non-null ClrObject must unwrap to a System.Xml.XmlAttributeCollection, or the
            // cast throws InvalidCastException. A ClrObject that unwraps to null produces a
            // wrapper whose field is null.
            return
                rObject == null
                    ? null
                    : new XmlAttributeCollection((System.Xml.XmlAttributeCollection)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Convert an XmlAttributeCollection to a ClrObject.
        /// </summary>
        public static implicit operator ClrObject(XmlAttributeCollection xmlAttributeCollection)
        {
            return xmlAttributeCollection == null ? null : ClrUtils.AsClrObject(xmlAttributeCollection._XmlAttributeCollection);
        }

        /// <summary>
        /// Indexer
        /// </summary>
        [DispId(0)]
        public XmlAttribute this[int i]
        {
            // The index is a zero-based position in the collection's current order. That order
            // shifts whenever Prepend, InsertBefore, InsertAfter or a removal runs.
            get { return (XmlAttribute)_XmlAttributeCollection[i]; }
        }

        /// <summary>
        /// Indexer
        /// </summary>
        [DispId(1)]
        public XmlAttribute this[string name]
        {
            // Matches on the attribute's qualified Name, such as "xml:lang". The framework returns
            // null when no attribute matches.
            get { return (XmlAttribute)_XmlAttributeCollection[name]; }
        }

        /// <summary>
        /// Indexer
        /// </summary>
        [DispId(2)]
        public XmlAttribute this[string localName, string namespaceURI]
        {
            // Matches on local name plus namespace URI, so the prefix is ignored. For example,
            // "a:id" and "b:id", bound to the same URI, are the same key here.
            get { return (XmlAttribute)_XmlAttributeCollection[localName, namespaceURI]; }
        }

        /// <summary>
        /// Count
        /// </summary>
        [DispId(3)]
        public int Count
        {
            get { return _XmlAttributeCollection.Count; }
        }

        /// <summary>
        /// SetNamedItem
        /// </summary>
        [DispId(4)]
        public XmlNode SetNamedItem(XmlNode node)
        {
            // If an attribute with the same name already exists, the framework replaces it and
            // returns the old node. Otherwise it returns the node just added.
            return (XmlNode)_XmlAttributeCollection.SetNamedItem((System.Xml.XmlNode)node);
        }

        /// <summary>
        /// Prepend
        /// </summary>
        [DispId(5)]
        public XmlAttribute Prepend(XmlAttribute node)
        {
            // An existing attribute with the same name is removed first and the new node goes to
            // position 0. This keeps the collection from holding two attributes with one name.
            return (XmlAttribute)_XmlAttributeCollection.Prepend((System.Xml.XmlAttribute)node);
        }

        /// <summary>
        /// Append
        /// </summary>
        [DispId(6)]
        public XmlAttribute Append(XmlAttribute node)
        {
            // Like Prepend, this removes any same-named attribute first, then places the node
            // last.
            return (XmlAttribute)_XmlAttributeCollection.Append((System.Xml.XmlAttribute)node);
        }

        /// <summary>
        /// InsertBefore
        /// </summary>
        [DispId(7)]
        public XmlAttribute InsertBefore(XmlAttribute newNode, XmlAttribute refNode)
        {
            // refNode must already belong to this collection, and newNode must come from the same
            // document. Otherwise the framework throws ArgumentException.
            return (XmlAttribute)_XmlAttributeCollection.InsertBefore((System.Xml.XmlAttribute)newNode, (System.Xml.XmlAttribute)refNode);
        }

        /// <summary>
        /// InsertAfter
        /// </summary>
        [DispId(8)]
        public XmlAttribute InsertAfter(XmlAttribute newNode, XmlAttribute refNode)
        {
            return (XmlAttribute)_XmlAttributeCollection.InsertAfter((System.Xml.XmlAttribute)newNode, (System.Xml.XmlAttribute)refNode);
        }

        /// <summary>
        /// Remove
        /// </summary>
        [DispId(9)]
        public XmlAttribute Remove(XmlAttribute node)
        {
            // Returns null instead of throwing when the node is not in this collection.
            return (XmlAttribute)_XmlAttributeCollection.Remove((System.Xml.XmlAttribute)node);
        }

        /// <summary>
        /// RemoveAt
        /// </summary>
        [DispId(10)]
        public XmlAttribute RemoveAt(int i)
        {
            // Returns null when no attribute exists at index i, so check the result rather than
            // relying on an exception.
            return (XmlAttribute)_XmlAttributeCollection.RemoveAt(i);
        }

        /// <summary>
        /// RemoveAll
        /// </summary>
        [DispId(11)]
        public void RemoveAll()
        {
            // Empties the attribute list of the owning element itself, through the shared
            // reference.
            _XmlAttributeCollection.RemoveAll();
        }

        /// <summary>
        /// CopyTo
        /// </summary>
        [DispId(12)]
        public void CopyTo(XmlAttributeArray array, int index)
        {
            // index is the starting slot in the destination array, which needs room for Count
            // entries from that slot onward. For example, Count 3 with index 2 needs an array of
            // length 5 or more.
            _XmlAttributeCollection.CopyTo((System.Xml.XmlAttribute[])array, index);
        }

        /// <summary>
        /// GetNamedItem
        /// </summary>
        [DispId(13)]
        public XmlNode GetNamedItem(string name)
        {
            // Looks up by qualified name and yields null when nothing matches.
            return (XmlNode)_XmlAttributeCollection.GetNamedItem(name);
        }

        /// <summary>
        /// RemoveNamedItem
        /// </summary>
        [DispId(14)]
        public XmlNode RemoveNamedItem(string name)
        {
            // Returns the removed node, or null when no attribute has that name.
            return (XmlNode)_XmlAttributeCollection.RemoveNamedItem(name);
        }

        /// <summary>
        /// GetNamedItem
        /// </summary>
        [DispId(15)]
        public XmlNode GetNamedItem(string localName, string namespaceURI)
        {
            return (XmlNode)_XmlAttributeCollection.GetNamedItem(localName, namespaceURI);
        }

        /// <summary>
        /// RemoveNamedItem
        /// </summary>
        [DispId(16)]
        public XmlNode RemoveNamedItem(string localName, string namespaceURI)
        {
            // Removes by local name and namespace URI regardless of prefix, returning the removed
            // node or null.
            return (XmlNode)_XmlAttributeCollection.RemoveNamedItem(localName, namespaceURI);
        }

        /// <summary>
        /// GetEnumerator
        /// </summary>
        [DispId(17)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The framework enumerator is passed through ClrUtils.Wrap under the
            // VallaRel.Collections.IEnumerator type.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_XmlAttributeCollection.GetEnumerator());
        }

        /// <summary>
        /// ToString
        /// </summary>
        [DispId(18)]
        public override string ToString()
        {
            return _XmlAttributeCollection.ToString();
        }

        /// <summary>
        /// Equals
        /// </summary>
        [DispId(19)]
        public override bool Equals(object obj)
        {
            // obj goes through ClrUtils.UnwrapObject first, so a wrapper and a raw framework
            // object are both compared against the held collection by the framework's own Equals.
            return _XmlAttributeCollection.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Equals
        /// </summary>
        [DispId(20)]
        public bool Equals(ClrObject obj)
        {
            return _XmlAttributeCollection.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        [DispId(21)]
        public override int GetHashCode()
        {
            // Delegates to the held collection so that it agrees with both Equals overloads when
            // wrappers are used as hash keys.
            return _XmlAttributeCollection.GetHashCode();
        }

        /// <summary>
        /// As a XmlNamedNodeMap
        /// </summary>
        [DispId(22)]
        public XmlNamedNodeMap AsXmlNamedNodeMap()
        {
            // The XmlAttributeCollection constructor that takes an XmlNamedNodeMap reverses this
            // step through ClrUtils.UnWrap.
            return ClrUtils.Wrap<XmlNamedNodeMap>(_XmlAttributeCollection);
        }

        /// <summary>
        /// As a IEnumerable
        /// </summary>
        [DispId(23)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_XmlAttributeCollection);
        }

        /// <summary>
        /// As a ICollection
        /// </summary>
        [DispId(24)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_XmlAttributeCollection);
        }

        /// <summary>
        /// GetType
        /// </summary>
        [DispId(25)]
        public Type GetType()
        {
            // Returns the runtime type of the held framework collection. Like the other GetType
            // methods here, it hides object.GetType rather than overriding it.
            return (Type)_XmlAttributeCollection.GetType();
        }

        /// <summary>
        /// GetWrappedType
        /// </summary>
        [DispId(26)]
        public Type GetWrappedType()
        {
            // Calling base.GetType bypasses the hiding GetType above and reports this wrapper's
            // own class.
            return base.GetType();
        }

        /// <summary>
        /// Unwrap
        /// </summary>
        [DispId(27)]
        public object Unwrap()
        {
            return _XmlAttributeCollection;
        }

        /// <summary>
        /// AsPointer
        /// </summary>
        [DispId(28)]
        public IntPtr AsPointer()
        {
            // ClrUtils builds the pointer from the held framework collection, not from the
            // wrapper.
            return ClrUtils.AsPointer(_XmlAttributeCollection);
        }

        /// <summary>
        /// Wrap as a ClrObject
        /// </summary>
        [DispId(29)]
        public ClrObject AsClrObject()
        {
            // Uses the same ClrUtils.AsClrObject call as the ClrObject conversion operator, except
            // that there is no null check on the wrapper itself.
            return ClrUtils.AsClrObject(_XmlAttributeCollection);
        }
    }
}
