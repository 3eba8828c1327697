/*
 * Wraps one System.Xml.XmlComment so its node and character-data API can be reached through
 * members with fixed DispId numbers. Each property and method forwards to the held node. VallaRel
 * wrapper arguments are converted to their System.Xml counterparts on the way in, and System.Xml
 * results are turned back into VallaRel types on the way out, through casts or ClrUtils.Wrap.
 * Implicit operators move between the wrapper, the raw node and ClrObject, mapping null to null.
 * The As... members rewrap the same node under another wrapper type.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace VallaRel.Xml
{
    public class XmlComment : IClrObject
    {
        /// <summary>
        /// The one node every member acts on. Setters and data-editing methods change this node in
        /// place, so the change is seen through any other wrapper or System.Xml reference to it.
        /// </summary>
        private System.Xml.XmlComment _XmlComment;
        #region Constructor
        public XmlComment(System.Xml.XmlComment xmlComment)
        {
            _XmlComment = xmlComment;
        }

        /// <summary>
        /// Gets the System.Xml.XmlComment out of a character-data wrapper through ClrUtils.UnWrap,
        /// then chains to the primary constructor.
        /// </summary>
        public XmlComment(VallaRel.Xml.XmlCharacterData xmlcharacterdata) 
            :this(VallaRel.Common.ClrUtils.UnWrap<System.Xml.XmlComment>(xmlcharacterdata))
        {
            
        }
        #endregion

        #region Implicit Conversion operators

        public static implicit operator XmlComment(System.Xml.XmlComment xmlComment)
        {
            // Builds a new wrapper on each call, so two conversions of the same node are different
            // references. Use Equals to compare them.
            return xmlComment == null ? null : new XmlComment(xmlComment);
        }

        public static implicit operator System.Xml.XmlComment(XmlComment xmlComment)
        {
            return xmlComment == null ? null : xmlComment._XmlComment;
        }

        public static implicit operator XmlComment(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the ClrObject holds something
            // other than a System.Xml.XmlComment.
            return rObject == null ? null : new XmlComment((System.Xml.XmlComment)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(XmlComment xmlComment)
        {
            return xmlComment == null ? null : VallaRel.Common.ClrUtils.AsClrObject(xmlComment._XmlComment);
        }
        #endregion

        #region Public Properties
        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get
            {
                // For comment nodes the library returns the fixed name "#comment". LocalName below
                // returns the same string.
                return _XmlComment.Name;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string LocalName
        {
            get
            {
                return _XmlComment.LocalName;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public System.Xml.XmlNodeType NodeType
        {
            get
            {
                // Always XmlNodeType.Comment for this wrapped type.
                return _XmlComment.NodeType;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public string Value
        {
            get
            {
                // For a comment, Value, InnerText and Data all read and write the same comment
                // text, so setting any one of them changes what all three return.
                return _XmlComment.Value;
            }
            set
            {
                _XmlComment.Value = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public string InnerText
        {
            get
            {
                return _XmlComment.InnerText;
            }
            set
            {
                _XmlComment.InnerText = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public string Data
        {
            get
            {
                return _XmlComment.Data;
            }
            set
            {
                _XmlComment.Data = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public int Length
        {
            get
            {
                // The number of characters in Data. The text " note " has a length of 6.
                return _XmlComment.Length;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public XmlNode PreviousSibling
        {
            get
            {
                // The neighbouring node is looked up on every read and converted to the VallaRel
                // wrapper type by the cast, so it reflects the tree as it stands at that moment.
                return (XmlNode)_XmlComment.PreviousSibling;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public XmlNode NextSibling
        {
            get
            {
                return (XmlNode)_XmlComment.NextSibling;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public XmlNode ParentNode
        {
            get
            {
                return (XmlNode)_XmlComment.ParentNode;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public XmlNodeList ChildNodes
        {
            get
            {
                // A comment node cannot hold children, so the underlying list is empty.
                return (XmlNodeList)_XmlComment.ChildNodes;
            }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public XmlAttributeCollection Attributes
        {
            get
            {
                return (XmlAttributeCollection)_XmlComment.Attributes;
            }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public XmlDocument OwnerDocument
        {
            get
            {
                return (XmlDocument)_XmlComment.OwnerDocument;
            }
        }

        [System.Runtime.InteropServices.DispId(13)]
        public XmlNode FirstChild
        {
            get
            {
                return (XmlNode)_XmlComment.FirstChild;
            }
        }

        [System.Runtime.InteropServices.DispId(14)]
        public XmlNode LastChild
        {
            get
            {
                return (XmlNode)_XmlComment.LastChild;
            }
        }

        [System.Runtime.InteropServices.DispId(15)]
        public bool HasChildNodes
        {
            get
            {
                // False for a comment, because comment nodes cannot contain other nodes.
                return _XmlComment.HasChildNodes;
            }
        }

        [System.Runtime.InteropServices.DispId(16)]
        public string NamespaceURI
        {
            get
            {
                // The library returns an empty string here for comment nodes.
                return _XmlComment.NamespaceURI;
            }
        }

        [System.Runtime.InteropServices.DispId(17)]
        public string Prefix
        {
            get
            {
                return _XmlComment.Prefix;
            }
            set
            {
                _XmlComment.Prefix = value;
            }
        }

        [System.Runtime.InteropServices.DispId(18)]
        public bool IsReadOnly
        {
            get
            {
                return _XmlComment.IsReadOnly;
            }
        }

        [System.Runtime.InteropServices.DispId(19)]
        public string OuterXml
        {
            get
            {
                // The serialized comment markup. If Data is " note ", this returns "<!-- note
                // -->".
                return _XmlComment.OuterXml;
            }
        }

        [System.Runtime.InteropServices.DispId(20)]
        public string InnerXml
        {
            get
            {
                return _XmlComment.InnerXml;
            }
            set
            {
                _XmlComment.InnerXml = value;
            }
        }

        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Xml.Schema.IXmlSchemaInfo SchemaInfo
        {
            get
            {
                // The schema info is not cast; ClrUtils.Wrap is asked for the IXmlSchemaInfo
                // wrapper instead.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Xml.Schema.IXmlSchemaInfo>(_XmlComment.SchemaInfo);
            }
        }

        [System.Runtime.InteropServices.DispId(22)]
        public string BaseURI
        {
            get
            {
                return _XmlComment.BaseURI;
            }
        }

        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.Xml.XmlElement this[string name]
        {
            get
            {
                // The underlying indexer searches child elements by name. A comment has no
                // children, so the lookup finds nothing.
                return (XmlElement)_XmlComment[name];
            }
        }

        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Xml.XmlElement this[string localname, string ns]
        {
            get
            {
                return (XmlElement)_XmlComment[localname, ns];
            }
        }
        #endregion

        #region Public Methods
        [System.Runtime.InteropServices.DispId(25)]
        public XmlNode CloneNode(bool deep)
        {
            // The copy has the same text and no parent. Because a comment has no children, deep
            // and shallow clones give the same result.
            return (XmlNode)_XmlComment.CloneNode(deep);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public void WriteTo(VallaRel.Xml.XmlWriter w)
        {
             // Writes the whole node, "<!--text-->", to the writer after converting the wrapper to
             // System.Xml.XmlWriter.
             _XmlComment.WriteTo((System.Xml.XmlWriter)w);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public void WriteContentTo(VallaRel.Xml.XmlWriter w)
        {
             // Writes only child content. A comment has no children, so nothing beyond the node
             // itself is involved here.
             _XmlComment.WriteContentTo((System.Xml.XmlWriter)w);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public string Substring(int offset, int count)
        {
            // Offsets count characters from zero. If Data is "abcdef", Substring(2, 3) returns
            // "cde".
            return _XmlComment.Substring(offset, count);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public void AppendData(string strData)
        {
             _XmlComment.AppendData(strData);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public void InsertData(int offset, string strData)
        {
             // Inserts at a character offset. If Data is "abc", InsertData(1, "X") makes it
             // "aXbc".
             _XmlComment.InsertData(offset, strData);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public void DeleteData(int offset, int count)
        {
             // If Data is "abcdef", DeleteData(1, 2) leaves "adef".
             _XmlComment.DeleteData(offset, count);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public void ReplaceData(int offset, int count, string strData)
        {
             // Removes count characters at offset and inserts the new text there. If Data is
             // "abcdef", ReplaceData(1, 2, "Z") gives "aZdef".
             _XmlComment.ReplaceData(offset, count, strData);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.Xml.XPath.XPathNavigator CreateNavigator()
        {
            // The navigator starts positioned on this comment.
            return (VallaRel.Xml.XPath.XPathNavigator)_XmlComment.CreateNavigator();
        }

        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.Xml.XmlNode SelectSingleNode(string xpath)
        {
            // The XPath is evaluated with this comment as the context node. For example, ".."
            // selects its parent. Prefixed names need the overload that takes a namespace manager.
            return (XmlNode)_XmlComment.SelectSingleNode(xpath);
        }
        
        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.Xml.XmlNode SelectSingleNode(string xpath, VallaRel.Xml.XmlNamespaceManager nsmgr)
        {
            return (XmlNode)_XmlComment.SelectSingleNode(xpath, 
                              (System.Xml.XmlNamespaceManager)nsmgr);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Xml.XmlNodeList SelectNodes(string xpath)
        {
            return (XmlNodeList)_XmlComment.SelectNodes(xpath);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.Xml.XmlNodeList SelectNodes(string xpath, XmlNamespaceManager nsmgr)
        {
            return (XmlNodeList)_XmlComment.SelectNodes(xpath,
                                (System.Xml.XmlNamespaceManager)nsmgr);
        }

        [System.Runtime.InteropServices.DispId(38)]
        public VallaRel.Xml.XmlNode InsertBefore(VallaRel.Xml.XmlNode newChild, 
                                VallaRel.Xml.XmlNode refChild)
        {
            // Comment nodes cannot contain other nodes, so the library rejects InsertBefore,
            // InsertAfter, PrependChild and AppendChild on them with InvalidOperationException.
            return (XmlNode)_XmlComment.InsertBefore((System.Xml.XmlNode)newChild, 
                              (System.Xml.XmlNode)refChild);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public VallaRel.Xml.XmlNode InsertAfter(VallaRel.Xml.XmlNode newChild, 
                               VallaRel.Xml.XmlNode refChild)
        {
            return (XmlNode)_XmlComment.InsertAfter((System.Xml.XmlNode)newChild, 
                             (System.Xml.XmlNode)refChild);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public VallaRel.Xml.XmlNode ReplaceChild(VallaRel.Xml.XmlNode newChild, 
                                VallaRel.Xml.XmlNode oldChild)
        {
            return (XmlNode)_XmlComment.ReplaceChild((System.Xml.XmlNode)newChild, 
                               (System.Xml.XmlNode)oldChild);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public VallaRel.Xml.XmlNode RemoveChild(VallaRel.Xml.XmlNode oldChild)
        {
            // A comment never has children, so no oldChild can qualify, and the underlying node
            // rejects the removal or replacement with an exception.
            return (XmlNode)_XmlComment.RemoveChild((System.Xml.XmlNode)oldChild);
        }

        [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.Xml.XmlNode PrependChild(VallaRel.Xml.XmlNode newChild)
        {
            return (XmlNode)_XmlComment.PrependChild((System.Xml.XmlNode)newChild);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public VallaRel.Xml.XmlNode AppendChild(VallaRel.Xml.XmlNode newChild)
        {
            return (XmlNode)_XmlComment.AppendChild((System.Xml.XmlNode)newChild);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public void Normalize()
        {
             _XmlComment.Normalize();
        }

        [System.Runtime.InteropServices.DispId(45)]
        public bool Supports(string feature, string version)
        {
            // Reports DOM feature support. For the feature "XML", versions "1.0" and "2.0" return
            // true.
            return _XmlComment.Supports(feature, version);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.Xml.XmlNode Clone()
        {
            // The same as CloneNode(true): a detached copy carrying the same text.
            return (XmlNode)_XmlComment.Clone();
        }

        [System.Runtime.InteropServices.DispId(47)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The underlying enumerator walks child nodes, which a comment lacks. The result is
            // handed to ClrUtils.Wrap rather than cast.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_XmlComment.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(48)]
        public void RemoveAll()
        {
             _XmlComment.RemoveAll();
        }

        [System.Runtime.InteropServices.DispId(49)]
        public string GetNamespaceOfPrefix(string prefix)
        {
            // The prefix is resolved against the namespace declarations in scope at this node's
            // place in the tree. An unknown prefix returns an empty string.
            return _XmlComment.GetNamespaceOfPrefix(prefix);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public string GetPrefixOfNamespace(string namespaceURI)
        {
            // The reverse lookup. A namespace with no prefix in scope returns an empty string.
            return _XmlComment.GetPrefixOfNamespace(namespaceURI);
        }
        #endregion

        #region Overrides
        [System.Runtime.InteropServices.DispId(51)]
        public override string ToString()
        {
            return _XmlComment.ToString();
        }

        [System.Runtime.InteropServices.DispId(52)]
        public override bool Equals(object obj)
        {
            // The argument passes through ClrUtils.UnwrapObject first, so a wrapper can be
            // compared with the raw node or with another wrapper of it.
            return _XmlComment.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(53)]
        public bool Equals(ClrObject obj)
        {
            return _XmlComment.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(54)]
        public override int GetHashCode()
        {
            // Taken from the wrapped node so it stays consistent with Equals.
            return _XmlComment.GetHashCode();
        }
        #endregion

        #region Safe Casting
        [System.Runtime.InteropServices.DispId(55)]
        public XmlCharacterData AsXmlCharacterData()
        {
            // Each As... member hands the same node to ClrUtils.Wrap under a different target
            // type, so the result views this same comment rather than a copy.
            return VallaRel.Common.ClrUtils.Wrap<XmlCharacterData>(_XmlComment);
        }

        [System.Runtime.InteropServices.DispId(56)]
        public ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_XmlComment);
        }

        [System.Runtime.InteropServices.DispId(57)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_XmlComment);
        }

        [System.Runtime.InteropServices.DispId(58)]
        public VallaRel.Xml.XPath.IXPathNavigable AsIXPathNavigable()
        {
            return VallaRel.Common.ClrUtils.Wrap< VallaRel.Xml.XPath.IXPathNavigable>(_XmlComment);
        }
        #endregion

        #region Unwrap / Wrap
        [System.Runtime.InteropServices.DispId(59)]
        public new Type GetType()
        {
            // Hides object.GetType for calls typed as this class and returns the runtime type of
            // the wrapped node. Calls through an object-typed variable still get the wrapper's
            // type.
            return (Type)_XmlComment.GetType();
        }

        [System.Runtime.InteropServices.DispId(60)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the hiding member above and returns this wrapper class's own
            // runtime type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(61)]
        public object Unwrap()
        {
            // Returns the held node itself, the same object the implicit conversion to
            // System.Xml.XmlComment gives.
            return _XmlComment;
        }

        [System.Runtime.InteropServices.DispId(62)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_XmlComment);
        }

        [System.Runtime.InteropServices.DispId(63)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlComment);
        }
        #endregion
    }
}
