/*
 * Wraps a System.Xml.XmlProcessingInstruction so that callers of the VallaRel layer reach it
 * through members that carry fixed dispatch ids. Every property and method forwards to the one
 * node held in the private field. Results of System.Xml types come back as VallaRel types, either
 * through ClrUtils.Wrap or through implicit conversions those return types define. Four implicit
 * operators let the wrapper stand in for the raw node or a ClrObject and back, and each maps null
 * to null. The As... methods hand the same inner node to ClrUtils.Wrap, typed as one of its base
 * classes or interfaces.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Xml.XPath;
using VallaRel.Xml.Schema;

namespace VallaRel.Xml
{
    public class XmlProcessingInstruction : IClrObject
    {
        /// <summary>
        /// The only state in the wrapper; nothing here replaces it after construction. If a
        /// constructor received null, any member that dereferences it throws
        /// NullReferenceException.
        /// </summary>
        private System.Xml.XmlProcessingInstruction _XmlProcessingInstruction;
        /// <summary>
        /// Stores the node as given, with no null check; the implicit operators are where a null
        /// input is turned into a null wrapper instead.
        /// </summary>
        public XmlProcessingInstruction(System.Xml.XmlProcessingInstruction xmlProcessingInstruction)
        {
            _XmlProcessingInstruction = xmlProcessingInstruction;
        }
        /// <summary>
        /// ClrUtils.UnWrap turns the linked-node wrapper into the concrete processing-instruction
        /// type before chaining to the main constructor. This way the field holds a System.Xml node
        /// rather than another VallaRel wrapper.
        /// </summary>
        public XmlProcessingInstruction(XmlLinkedNode xmllinkednode) : this(ClrUtils.UnWrap<System.Xml.XmlProcessingInstruction>(xmllinkednode))
        {
        }

        /// <summary>
        /// Lets a raw System.Xml node be passed wherever this wrapper is expected, without an
        /// explicit new.
        /// </summary>
        public static implicit operator XmlProcessingInstruction(System.Xml.XmlProcessingInstruction xmlProcessingInstruction)
        {
            if(xmlProcessingInstruction != null)
            {
                return new XmlProcessingInstruction(xmlProcessingInstruction);
            }
            return null;
        }

        /// <summary>
        /// Returns the stored reference itself, so edits made through the wrapper and through the
        /// raw node act on the same DOM node.
        /// </summary>
        public static implicit operator System.Xml.XmlProcessingInstruction(XmlProcessingInstruction xmlProcessingInstruction)
        {
            if(xmlProcessingInstruction != null)
            {
                return xmlProcessingInstruction._XmlProcessingInstruction;
            }
            return null;
        }

        /// <summary>
        /// The result of UnwrapObject is cast to the processing-instruction type, so the cast
        /// throws InvalidCastException when the ClrObject holds some other kind of object.
        /// </summary>
        public static implicit operator XmlProcessingInstruction(ClrObject rObject)
        {
            if(rObject != null)
            {
                return new XmlProcessingInstruction((System.Xml.XmlProcessingInstruction)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// AsClrObject receives the inner node, not this wrapper, so the ClrObject refers to the
        /// System.Xml node.
        /// </summary>
        public static implicit operator ClrObject(XmlProcessingInstruction xmlProcessingInstruction)
        {
            if(xmlProcessingInstruction != null)
            {
                return ClrUtils.AsClrObject(xmlProcessingInstruction._XmlProcessingInstruction);
            }
            return null;
        }

        /// <summary>
        /// Dispatch ids in this class run from 0 to 58 with no repeats. A new member needs a number
        /// not already used, since two members sharing an id would clash.
        /// </summary>
        [DispId(0)]
        public System.String Name
        {
            get { return _XmlProcessingInstruction.Name; }
        }
        
        [DispId(1)]
        public System.String LocalName
        {
            get { return _XmlProcessingInstruction.LocalName; }
        }
        
        [DispId(2)]
        public System.String Value
        {
            set { _XmlProcessingInstruction.Value = value; }
            get { return _XmlProcessingInstruction.Value; }
        }
        
        /// <summary>
        /// For &lt;?xml-stylesheet href="a.xsl"?&gt;, Target and Name are both xml-stylesheet,
        /// while Data, Value and InnerText are all href="a.xsl". Setting any one of those three
        /// therefore changes what the other two return.
        /// </summary>
        [DispId(3)]
        public System.String Target
        {
            get { return _XmlProcessingInstruction.Target; }
        }
        
        [DispId(4)]
        public System.String Data
        {
            set { _XmlProcessingInstruction.Data = value; }
            get { return _XmlProcessingInstruction.Data; }
        }
        
        [DispId(5)]
        public System.String InnerText
        {
            set { _XmlProcessingInstruction.InnerText = value; }
            get { return _XmlProcessingInstruction.InnerText; }
        }
        
        [DispId(6)]
        public System.Xml.XmlNodeType NodeType
        {
            get { return _XmlProcessingInstruction.NodeType; }
        }
        
        /// <summary>
        /// The System.Xml result is turned into VallaRel.Xml.XmlNode by an implicit conversion
        /// declared on that return type; the other node-, list- and document-typed members below
        /// rely on the same mechanism.
        /// </summary>
        [DispId(7)]
        public VallaRel.Xml.XmlNode PreviousSibling
        {
            get { return _XmlProcessingInstruction.PreviousSibling; }
        }
        
        [DispId(8)]
        public VallaRel.Xml.XmlNode NextSibling
        {
            get { return _XmlProcessingInstruction.NextSibling; }
        }
        
        [DispId(9)]
        public VallaRel.Xml.XmlNode ParentNode
        {
            get { return _XmlProcessingInstruction.ParentNode; }
        }
        
        [DispId(10)]
        public VallaRel.Xml.XmlNodeList ChildNodes
        {
            // In the System.Xml DOM a processing instruction holds no children. ChildNodes is
            // therefore empty, FirstChild and LastChild are null, HasChildNodes is false, and
            // Attributes is null because only elements carry attributes.
            get { return _XmlProcessingInstruction.ChildNodes; }
        }
        
        [DispId(11)]
        public VallaRel.Xml.XmlAttributeCollection Attributes
        {
            get { return _XmlProcessingInstruction.Attributes; }
        }
        
        [DispId(12)]
        public VallaRel.Xml.XmlDocument OwnerDocument
        {
            get { return _XmlProcessingInstruction.OwnerDocument; }
        }
        
        [DispId(13)]
        public VallaRel.Xml.XmlNode FirstChild
        {
            get { return _XmlProcessingInstruction.FirstChild; }
        }
        
        [DispId(14)]
        public VallaRel.Xml.XmlNode LastChild
        {
            get { return _XmlProcessingInstruction.LastChild; }
        }
        
        [DispId(15)]
        public System.Boolean HasChildNodes
        {
            get { return _XmlProcessingInstruction.HasChildNodes; }
        }
        
        [DispId(16)]
        public System.String NamespaceURI
        {
            get { return _XmlProcessingInstruction.NamespaceURI; }
        }
        
        [DispId(17)]
        public System.String Prefix
        {
            set { _XmlProcessingInstruction.Prefix = value; }
            get { return _XmlProcessingInstruction.Prefix; }
        }
        
        [DispId(18)]
        public System.Boolean IsReadOnly
        {
            get { return _XmlProcessingInstruction.IsReadOnly; }
        }
        
        [DispId(19)]
        public System.String OuterXml
        {
            get { return _XmlProcessingInstruction.OuterXml; }
        }
        
        [DispId(20)]
        public System.String InnerXml
        {
            set { _XmlProcessingInstruction.InnerXml = value; }
            get { return _XmlProcessingInstruction.InnerXml; }
        }
        
        [DispId(21)]
        public VallaRel.Xml.Schema.IXmlSchemaInfo SchemaInfo
        {
            // This goes through ClrUtils.Wrap instead of an implicit conversion because C# does
            // not allow user-defined conversions to an interface type; GetEnumerator is wrapped
            // the same way.
            get { return ClrUtils.Wrap<VallaRel.Xml.Schema.IXmlSchemaInfo>(_XmlProcessingInstruction.SchemaInfo); }
        }
        
        [DispId(22)]
        public System.String BaseURI
        {
            get { return _XmlProcessingInstruction.BaseURI; }
        }
        
        [DispId(23)]
        public VallaRel.Xml.XmlElement this[string name]
        { 
            get
            {
                // The wrapped indexer returns the first child element with this name. With no
                // children on this node, the result is null.
                return _XmlProcessingInstruction[name];
            }
        }
        
        [DispId(24)]
        public VallaRel.Xml.XmlElement this[string localname, string ns]
        { 
            get
            {
                return _XmlProcessingInstruction[localname, ns];
            }
        }
        
        [DispId(25)]
        public VallaRel.Xml.XmlNode CloneNode(bool deep)
        {
            // The copy has no parent but keeps the same OwnerDocument. Because there are no
            // children, deep and shallow clones come out the same, as does Clone below.
            return _XmlProcessingInstruction.CloneNode(deep);
        }

        [DispId(26)]
        public void WriteTo(VallaRel.Xml.XmlWriter w)
        {
            // The VallaRel writer is converted implicitly to a System.Xml writer. WriteTo emits
            // the whole <?target data?> markup, while WriteContentTo writes nothing for this node
            // type.
            _XmlProcessingInstruction.WriteTo(w);
        }

        [DispId(27)]
        public void WriteContentTo(VallaRel.Xml.XmlWriter w)
        {
            _XmlProcessingInstruction.WriteContentTo(w);
        }

        [DispId(28)]
        public VallaRel.Xml.XPath.XPathNavigator CreateNavigator()
        {
            return _XmlProcessingInstruction.CreateNavigator();
        }

        [DispId(29)]
        public VallaRel.Xml.XmlNode SelectSingleNode(string xpath)
        {
            // The XPath is evaluated with this node as the context. Relative child paths therefore
            // find nothing here, while absolute paths such as //item search the whole owner
            // document.
            return _XmlProcessingInstruction.SelectSingleNode(xpath);
        }

        [DispId(30)]
        public VallaRel.Xml.XmlNode SelectSingleNode(string xpath, VallaRel.Xml.XmlNamespaceManager nsmgr)
        {
            // The namespace manager resolves prefixes used in the expression; without it, a
            // prefixed name in xpath cannot be resolved.
            return _XmlProcessingInstruction.SelectSingleNode(xpath, nsmgr);
        }

        [DispId(31)]
        public VallaRel.Xml.XmlNodeList SelectNodes(string xpath)
        {
            return _XmlProcessingInstruction.SelectNodes(xpath);
        }

        [DispId(32)]
        public VallaRel.Xml.XmlNodeList SelectNodes(string xpath, VallaRel.Xml.XmlNamespaceManager nsmgr)
        {
            return _XmlProcessingInstruction.SelectNodes(xpath, nsmgr);
        }

        [DispId(33)]
        public VallaRel.Xml.XmlNode InsertBefore(VallaRel.Xml.XmlNode newChild, VallaRel.Xml.XmlNode refChild)
        {
            // Insert, prepend and append throw InvalidOperationException here, because System.Xml
            // does not let a processing instruction take child nodes.
            return _XmlProcessingInstruction.InsertBefore(newChild, refChild);
        }

        [DispId(34)]
        public VallaRel.Xml.XmlNode InsertAfter(VallaRel.Xml.XmlNode newChild, VallaRel.Xml.XmlNode refChild)
        {
            return _XmlProcessingInstruction.InsertAfter(newChild, refChild);
        }

        [DispId(35)]
        public VallaRel.Xml.XmlNode ReplaceChild(VallaRel.Xml.XmlNode newChild, VallaRel.Xml.XmlNode oldChild)
        {
            return _XmlProcessingInstruction.ReplaceChild(newChild, oldChild);
        }

        [DispId(36)]
        public VallaRel.Xml.XmlNode RemoveChild(VallaRel.Xml.XmlNode oldChild)
        {
            return _XmlProcessingInstruction.RemoveChild(oldChild);
        }

        [DispId(37)]
        public VallaRel.Xml.XmlNode PrependChild(VallaRel.Xml.XmlNode newChild)
        {
            return _XmlProcessingInstruction.PrependChild(newChild);
        }

        [DispId(38)]
        public VallaRel.Xml.XmlNode AppendChild(VallaRel.Xml.XmlNode newChild)
        {
            return _XmlProcessingInstruction.AppendChild(newChild);
        }

        [DispId(39)]
        public void Normalize()
        {
            _XmlProcessingInstruction.Normalize();
        }

        [DispId(40)]
        public System.Boolean Supports(string feature, string version)
        {
            return _XmlProcessingInstruction.Supports(feature, version);
        }

        [DispId(41)]
        public VallaRel.Xml.XmlNode Clone()
        {
            return _XmlProcessingInstruction.Clone();
        }

        [DispId(42)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_XmlProcessingInstruction.GetEnumerator());
        }

        [DispId(43)]
        public void RemoveAll()
        {
            _XmlProcessingInstruction.RemoveAll();
        }

        [DispId(44)]
        public string GetNamespaceOfPrefix(string prefix)
        {
            return _XmlProcessingInstruction.GetNamespaceOfPrefix(prefix);
        }

        [DispId(45)]
        public string GetPrefixOfNamespace(string namespaceURI)
        {
            return _XmlProcessingInstruction.GetPrefixOfNamespace(namespaceURI);
        }

        [DispId(46)]
        public override string ToString()
        {
            return _XmlProcessingInstruction.ToString();
        }

        [DispId(47)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and the raw node it holds compare as
            // the same object. Equality is judged on the inner nodes, never on the wrapper
            // instances.
            return _XmlProcessingInstruction.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(48)]
        public bool Equals(ClrObject obj)
        {
            return _XmlProcessingInstruction.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(49)]
        public override int GetHashCode()
        {
            // This uses the same inner node that Equals compares, so equal wrappers yield equal
            // hash codes and can be used as dictionary keys.
            return _XmlProcessingInstruction.GetHashCode();
        }

        [DispId(50)]
        public VallaRel.Xml.XmlLinkedNode     AsXmlLinkedNode()
        {
            return ClrUtils.Wrap<VallaRel.Xml.XmlLinkedNode >(_XmlProcessingInstruction);
        }

        [DispId(51)]
        public ICloneable                  AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable                 >(_XmlProcessingInstruction);
        }

        [DispId(52)]
        public VallaRel.Collections.IEnumerable   AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable  >(_XmlProcessingInstruction);
        }

        [DispId(53)]
        public VallaRel.Xml.XPath.IXPathNavigable AsIXPathNavigable()
        {
            return ClrUtils.Wrap<VallaRel.Xml.XPath.IXPathNavigable>(_XmlProcessingInstruction);
        }

        [DispId(54)]
        public Type GetType()
        {
            // This hides object.GetType and reports the type of the wrapped System.Xml node.
            // GetWrappedType, by calling base.GetType(), reports this wrapper class instead.
            return _XmlProcessingInstruction.GetType();
        }

        [DispId(55)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(56)]
        public object Unwrap()
        {
          
            // Gives back the same reference that the implicit conversion to the System.Xml type
            // returns.
            return _XmlProcessingInstruction;
           
        }
        
        [DispId(57)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlProcessingInstruction);
        }
        
        [DispId(58)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlProcessingInstruction);
        }
    }
}
