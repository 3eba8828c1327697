/*
 * Wraps the System.Xml IHasXmlNode interface and the System.Xml XmlNode class in VallaRel classes.
 * Each wrapper holds one underlying object and forwards every member to it, and each member
 * carries an explicit DispId number. Implicit operators convert ClrObject handles, and for XmlNode
 * also raw System.Xml nodes, into wrappers and back. A null input gives null, not a wrapper around
 * nothing. Results that are XML classes are cast back into VallaRel wrappers, while
 * interface-typed results go through ClrUtils.Wrap. The two classes meet in IHasXmlNode.GetNode,
 * which passes its System.Xml node through the XmlNode conversion.
 */
using System;
using System.Xml;

using System.Collections.Generic;

using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

using System.Xml.Schema;
using System.Xml.XPath;

using VallaRel.Common;

using VallaRel.IO;
using VallaRel.Collections;

using VallaRel.Xml.Schema;
using VallaRel.Xml.XPath;

namespace VallaRel.Xml {
    /// <summary>
    /// Exposes one System.Xml.IHasXmlNode. Apart from GetNode, its members only report or hand back
    /// the wrapped object itself.
    /// </summary>
    public class IHasXmlNode : VallaRel.IClrObject {

        /// <summary>
        /// The only state of the wrapper. It is set once by the constructor and read by every
        /// member and by the outgoing conversion.
        /// </summary>
        private global::System.Xml.IHasXmlNode _IHasXmlNode;
        /// <summary>
        /// Stores the argument without checking it. A wrapper built around null throws on the first
        /// forwarded call, unlike the conversion below, which returns null for a null handle.
        /// </summary>
        public IHasXmlNode( global::System.Xml.IHasXmlNode iHasXmlNode) {
            _IHasXmlNode = iHasXmlNode;
        }

        /// <summary>
        /// Unwraps the ClrObject and applies a direct cast, not an as-test. An unwrapped object
        /// that is not an IHasXmlNode is therefore not turned into null. A null handle gives a null
        /// wrapper.
        /// </summary>
        public static implicit operator IHasXmlNode(ClrObject rObject) {
            if(rObject != null) {
                return new IHasXmlNode((global::System.Xml.IHasXmlNode)ClrUtils.UnwrapObject(rObject));
            }
            else {
                return (IHasXmlNode)null;
            }
        }
        
        /// <summary>
        /// Reverses the conversion above by handing the inner object to ClrUtils.AsClrObject, so a
        /// round trip reaches the same underlying object. A null wrapper gives a null ClrObject.
        /// </summary>
        public static implicit operator ClrObject(IHasXmlNode iHasXmlNode) {
            if(iHasXmlNode != null) {
                return ClrUtils.AsClrObject(iHasXmlNode._IHasXmlNode);
            }
            else {
                return (ClrObject)null;
            }
        }
        
        /// <summary>
        /// Gives code in the same assembly the raw interface without going through ClrObject.
        /// </summary>
        internal global::System.Xml.IHasXmlNode AsObject {
            get {
                return this._IHasXmlNode;
            }
        }
        
        /// <summary>
        /// The explicit DispId values are the numbers that late-bound callers use to reach each
        /// member, so each must stay unique within its class. GetNode returns the node as a
        /// VallaRel XmlNode through that class's implicit conversion, so a null node comes back as
        /// null.
        /// </summary>
        [DispIdAttribute(0)]
        public VallaRel.Xml.XmlNode GetNode() {
            return (global::VallaRel.Xml.XmlNode)this._IHasXmlNode.GetNode();
        }
        
        /// <summary>
        /// Hides object.GetType. It reports the type of the wrapped object converted to
        /// VallaRel.Type, not the type of this wrapper.
        /// </summary>
        [DispIdAttribute(1)]
        public new global::VallaRel.Type GetType() {
            return (global::VallaRel.Type)this._IHasXmlNode.GetType();
        }
        
        /// <summary>
        /// Goes through base.GetType, which reaches the non-virtual object.GetType, so the result
        /// is the wrapper's own runtime type.
        /// </summary>
        [DispIdAttribute(2)]
        public global::VallaRel.Type GetWrappedType() {
            return (global::VallaRel.Type)base.GetType();
        }
        
        /// <summary>
        /// Returns the inner object typed as object, with no copy or conversion.
        /// </summary>
        [DispIdAttribute(3)]
        public object Unwrap() {
            return (object)this._IHasXmlNode;
        }
        
        /// <summary>
        /// Hands the wrapped object, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispIdAttribute(4)]
        public VallaRel.IntPtr AsPointer() {
            return (global::System.IntPtr)ClrUtils.AsPointer(this._IHasXmlNode);
        }
        
        [DispIdAttribute(5)]
        public VallaRel.ClrObject AsClrObject() {
            return (VallaRel.ClrObject)ClrUtils.AsClrObject(this._IHasXmlNode);
        }
    }
    
    /// <summary>
    /// Forwards the XmlNode API member by member. Node-typed results are cast back into VallaRel
    /// wrappers, and wrapper arguments are cast down to System.Xml nodes through the operators
    /// below.
    /// </summary>
    public class XmlNode : VallaRel.IClrObject {

        private global::System.Xml.XmlNode _XmlNode;
        public XmlNode(global::System.Xml.XmlNode xmlNode) {
            _XmlNode = xmlNode;
        }

        /// <summary>
        /// Lets System.Xml results convert directly to wrappers. Null maps to null, so the
        /// navigation properties below return null at the edges of the tree instead of a wrapper
        /// holding null.
        /// </summary>
        public static implicit operator XmlNode(global::System.Xml.XmlNode xmlNode) {
            if(xmlNode != null) {
                return new XmlNode(xmlNode);
            }
            else {
                return (XmlNode)null;
            }
        }
        
        /// <summary>
        /// Used when a wrapper is passed back into System.Xml, for example to InsertBefore or
        /// RemoveChild. A null wrapper becomes a null node, so null arguments reach System.Xml
        /// unchanged.
        /// </summary>
        public static implicit operator global::System.Xml.XmlNode(XmlNode xmlNode) {
            if(xmlNode != null) {
                return xmlNode._XmlNode;
            }
            else {
                return (global::System.Xml.XmlNode)null;
            }
        }
        
        /// <summary>
        /// Works like the IHasXmlNode conversion: it unwraps, then casts directly to
        /// System.Xml.XmlNode, and a null handle gives null.
        /// </summary>
        public static implicit operator XmlNode(ClrObject rObject) {
            if(rObject != null) {
                return new XmlNode((global::System.Xml.XmlNode)ClrUtils.UnwrapObject(rObject));
            }
            else {
                return (XmlNode)null;
            }
        }
        
        /// <summary>
        /// Sends the inner node to ClrUtils.AsClrObject, so the resulting ClrObject stands for the
        /// node, not for this wrapper.
        /// </summary>
        public static implicit operator ClrObject(XmlNode xmlNode) {
            if(xmlNode != null) {
                return ClrUtils.AsClrObject(xmlNode._XmlNode);
            }
            else {
                return (ClrObject)null;
            }
        }
        
        [DispIdAttribute(0)]
        public string Name {
            get {
                return this._XmlNode.Name;
            }
        }
        
        /// <summary>
        /// Both accessors go straight to the inner node, so its rules for which node types accept a
        /// Value apply unchanged.
        /// </summary>
        [DispIdAttribute(1)]
        public string Value {
            get {
                return this._XmlNode.Value;
            }
            set {
                this._XmlNode.Value = value;
            }
        }
        
        [DispIdAttribute(2)]
        public global::System.Xml.XmlNodeType NodeType {
            get {
                return this._XmlNode.NodeType;
            }
        }
        
        /// <summary>
        /// Goes through the conversion that maps null to null. A node with no parent therefore
        /// gives null here, as do the sibling and child properties below when there is no such
        /// node.
        /// </summary>
        [DispIdAttribute(3)]
        public VallaRel.Xml.XmlNode ParentNode {
            get {
                return (global::VallaRel.Xml.XmlNode)this._XmlNode.ParentNode;
            }
        }
        
        [DispIdAttribute(4)]
        public VallaRel.Xml.XmlNodeList ChildNodes {
            get {
                return (global::VallaRel.Xml.XmlNodeList)this._XmlNode.ChildNodes;
            }
        }
        
        [DispIdAttribute(5)]
        public VallaRel.Xml.XmlNode PreviousSibling {
            get {
                return (global::VallaRel.Xml.XmlNode)this._XmlNode.PreviousSibling;
            }
        }
        
        [DispIdAttribute(6)]
        public VallaRel.Xml.XmlNode NextSibling {
            get {
                return (global::VallaRel.Xml.XmlNode)this._XmlNode.NextSibling;
            }
        }
        
        [DispIdAttribute(7)]
        public VallaRel.Xml.XmlAttributeCollection Attributes {
            get {
                return (global::VallaRel.Xml.XmlAttributeCollection)this._XmlNode.Attributes;
            }
        }
        
        [DispIdAttribute(8)]
        public VallaRel.Xml.XmlDocument OwnerDocument {
            get {
                return (global::VallaRel.Xml.XmlDocument)this._XmlNode.OwnerDocument;
            }
        }
        
        [DispIdAttribute(9)]
        public VallaRel.Xml.XmlNode FirstChild {
            get {
                return (global::VallaRel.Xml.XmlNode)this._XmlNode.FirstChild;
            }
        }
        
        [DispIdAttribute(10)]
        public VallaRel.Xml.XmlNode LastChild {
            get {
                return (global::VallaRel.Xml.XmlNode)this._XmlNode.LastChild;
            }
        }
        
        [DispIdAttribute(11)]
        public bool HasChildNodes {
            get {
                return this._XmlNode.HasChildNodes;
            }
        }
        
        [DispIdAttribute(12)]
        public string NamespaceURI {
            get {
                return this._XmlNode.NamespaceURI;
            }
        }
        
        [DispIdAttribute(13)]
        public string Prefix {
            get {
                return this._XmlNode.Prefix;
            }
            set {
                this._XmlNode.Prefix = value;
            }
        }
        
        [DispIdAttribute(14)]
        public string LocalName {
            get {
                return this._XmlNode.LocalName;
            }
        }
        
        [DispIdAttribute(15)]
        public bool IsReadOnly {
            get {
                return this._XmlNode.IsReadOnly;
            }
        }
        
        /// <summary>
        /// Setting InnerText replaces the node's content in the live tree held by the inner node,
        /// and other wrappers of the same node see the change.
        /// </summary>
        [DispIdAttribute(16)]
        public string InnerText {
            get {
                return this._XmlNode.InnerText;
            }
            set {
                this._XmlNode.InnerText = value;
            }
        }
        
        [DispIdAttribute(17)]
        public string OuterXml {
            get {
                return this._XmlNode.OuterXml;
            }
        }
        
        [DispIdAttribute(18)]
        public string InnerXml {
            get {
                return this._XmlNode.InnerXml;
            }
            set {
                this._XmlNode.InnerXml = value;
            }
        }
        
        /// <summary>
        /// SchemaInfo is an interface result, so it goes through ClrUtils.Wrap with the target
        /// wrapper type instead of an implicit cast.
        /// </summary>
        [DispIdAttribute(19)]
        public VallaRel.Xml.Schema.IXmlSchemaInfo SchemaInfo {
            get {
                return (VallaRel.Xml.Schema.IXmlSchemaInfo)ClrUtils.Wrap<VallaRel.Xml.Schema.IXmlSchemaInfo>(this._XmlNode.SchemaInfo);
            }
        }
        
        [DispIdAttribute(20)]
        public string BaseURI {
            get {
                return this._XmlNode.BaseURI;
            }
        }
        
        /// <summary>
        /// Both indexers cast the System.Xml element lookup into a VallaRel XmlElement. A missing
        /// child element yields whatever that cast produces from null.
        /// </summary>
        [DispIdAttribute(21)]
        public VallaRel.Xml.XmlElement this[string name] {
            get {
                return (global::VallaRel.Xml.XmlElement)this._XmlNode[name];
            }
        }
        
        [DispIdAttribute(22)]
        public VallaRel.Xml.XmlElement this[string localname, string ns] {
            get {
                return (global::VallaRel.Xml.XmlElement)this._XmlNode[localname, ns];
            }
        }
        
        [DispIdAttribute(23)]
        public VallaRel.Xml.XPath.XPathNavigator CreateNavigator() {
            return (VallaRel.Xml.XPath.XPathNavigator)this._XmlNode.CreateNavigator();
        }
        
        /// <summary>
        /// The XPath string and the optional namespace manager pass through unchanged. The manager
        /// is cast to its System.Xml type first, and the single result is re-wrapped.
        /// </summary>
        [DispIdAttribute(24)]
        public VallaRel.Xml.XmlNode SelectSingleNode(string xpath) {
            return (global::VallaRel.Xml.XmlNode)this._XmlNode.SelectSingleNode(xpath);
        }
        
        [DispIdAttribute(25)]
        public VallaRel.Xml.XmlNode SelectSingleNode(string xpath, VallaRel.Xml.XmlNamespaceManager nsmgr) {
            return (global::VallaRel.Xml.XmlNode)this._XmlNode.SelectSingleNode(xpath, (global::System.Xml.XmlNamespaceManager)nsmgr);
        }
        
        [DispIdAttribute(26)]
        public VallaRel.Xml.XmlNodeList SelectNodes(string xpath) {
            return (global::VallaRel.Xml.XmlNodeList)this._XmlNode.SelectNodes(xpath);
        }
        
        [DispIdAttribute(27)]
        public VallaRel.Xml.XmlNodeList SelectNodes(string xpath, VallaRel.Xml.XmlNamespaceManager nsmgr) {
            return (global::VallaRel.Xml.XmlNodeList)this._XmlNode.SelectNodes(xpath, (global::System.Xml.XmlNamespaceManager)nsmgr);
        }
        
        /// <summary>
        /// The tree-editing calls from here to AppendChild unwrap their node arguments, let
        /// System.Xml edit the inner tree, and wrap the node it returns.
        /// </summary>
        [DispIdAttribute(28)]
        public VallaRel.Xml.XmlNode InsertBefore(VallaRel.Xml.XmlNode newChild, VallaRel.Xml.XmlNode refChild) {
            return (global::VallaRel.Xml.XmlNode)this._XmlNode.InsertBefore((global::System.Xml.XmlNode)newChild, (global::System.Xml.XmlNode)refChild);
        }
        
        [DispIdAttribute(29)]
        public VallaRel.Xml.XmlNode InsertAfter(VallaRel.Xml.XmlNode newChild, VallaRel.Xml.XmlNode refChild) {
            return (global::VallaRel.Xml.XmlNode)this._XmlNode.InsertAfter((global::System.Xml.XmlNode)newChild, (global::System.Xml.XmlNode)refChild);
        }
        
        [DispIdAttribute(30)]
        public VallaRel.Xml.XmlNode ReplaceChild(VallaRel.Xml.XmlNode newChild, VallaRel.Xml.XmlNode oldChild) {
            return (global::VallaRel.Xml.XmlNode)this._XmlNode.ReplaceChild((global::System.Xml.XmlNode)newChild, (global::System.Xml.XmlNode)oldChild);
        }
        
        [DispIdAttribute(31)]
        public VallaRel.Xml.XmlNode RemoveChild(VallaRel.Xml.XmlNode oldChild) {
            return (global::VallaRel.Xml.XmlNode)this._XmlNode.RemoveChild((global::System.Xml.XmlNode)oldChild);
        }
        
        [DispIdAttribute(32)]
        public VallaRel.Xml.XmlNode PrependChild(VallaRel.Xml.XmlNode newChild) {
            return (global::VallaRel.Xml.XmlNode)this._XmlNode.PrependChild((global::System.Xml.XmlNode)newChild);
        }
        
        [DispIdAttribute(33)]
        public VallaRel.Xml.XmlNode AppendChild(VallaRel.Xml.XmlNode newChild) {
            return (global::VallaRel.Xml.XmlNode)this._XmlNode.AppendChild((global::System.Xml.XmlNode)newChild);
        }
        
        /// <summary>
        /// The clone is made by System.Xml and then re-wrapped, so the copy is a new underlying
        /// node with its own wrapper.
        /// </summary>
        [DispIdAttribute(34)]
        public VallaRel.Xml.XmlNode CloneNode(bool deep) {
            return (global::VallaRel.Xml.XmlNode)this._XmlNode.CloneNode(deep);
        }
        
        [DispIdAttribute(35)]
        public void Normalize() {
            this._XmlNode.Normalize();
        }
        
        [DispIdAttribute(36)]
        public bool Supports(string feature, string version) {
            return this._XmlNode.Supports(feature, version);
        }
        
        [DispIdAttribute(37)]
        public VallaRel.Xml.XmlNode Clone() {
            return (global::VallaRel.Xml.XmlNode)this._XmlNode.Clone();
        }
        
        /// <summary>
        /// Wraps the node's child enumerator in a VallaRel IEnumerator through ClrUtils.Wrap.
        /// </summary>
        [DispIdAttribute(38)]
        public VallaRel.Collections.IEnumerator GetEnumerator() {
            return (VallaRel.Collections.IEnumerator)ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._XmlNode.GetEnumerator());
        }
        
        [DispIdAttribute(39)]
        public void WriteTo(VallaRel.Xml.XmlWriter w) {
            this._XmlNode.WriteTo((global::System.Xml.XmlWriter)w);
        }
        
        [DispIdAttribute(40)]
        public void WriteContentTo(VallaRel.Xml.XmlWriter w) {
            this._XmlNode.WriteContentTo((global::System.Xml.XmlWriter)w);
        }
        
        [DispIdAttribute(41)]
        public void RemoveAll() {
            this._XmlNode.RemoveAll();
        }
        
        [DispIdAttribute(42)]
        public string GetNamespaceOfPrefix(string prefix) {
            return this._XmlNode.GetNamespaceOfPrefix(prefix);
        }
        
        [DispIdAttribute(43)]
        public string GetPrefixOfNamespace(string namespaceURI) {
            return this._XmlNode.GetPrefixOfNamespace(namespaceURI);
        }
        
        [DispIdAttribute(44)]
        public override string ToString() {
            return this._XmlNode.ToString();
        }
        
        /// <summary>
        /// Unwraps the argument first, so a wrapper can be compared with another wrapper, a
        /// ClrObject or a raw node. Equality then follows the inner node, not the wrapper instance.
        /// </summary>
        [DispIdAttribute(45)]
        public override bool Equals(object obj) {
            return this._XmlNode.Equals((object)ClrUtils.UnwrapObject(obj));
        }
        
        [DispIdAttribute(46)]
        public bool Equals(VallaRel.ClrObject obj) {
            return this._XmlNode.Equals((object)ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Delegates to the inner node, which keeps it consistent with the Equals overloads above.
        /// </summary>
        [DispIdAttribute(47)]
        public override int GetHashCode() {
            return this._XmlNode.GetHashCode();
        }
        
        /// <summary>
        /// This and the next two methods return the same inner node seen through a different
        /// interface wrapper. No new node is created.
        /// </summary>
        [DispIdAttribute(48)]
        public VallaRel.ICloneable AsICloneable() {
            return (VallaRel.ICloneable)ClrUtils.Wrap<VallaRel.ICloneable>(this._XmlNode);
        }
        
        [DispIdAttribute(49)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return (VallaRel.Collections.IEnumerable)ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._XmlNode);
        }
        
        [DispIdAttribute(50)]
        public VallaRel.Xml.XPath.IXPathNavigable AsIXPathNavigable() {
            return (VallaRel.Xml.XPath.IXPathNavigable)ClrUtils.Wrap<VallaRel.Xml.XPath.IXPathNavigable>(this._XmlNode);
        }
        
        /// <summary>
        /// Reports the runtime type of the inner node, such as a concrete element or text class,
        /// converted to VallaRel.Type.
        /// </summary>
        [DispIdAttribute(51)]
        public new global::VallaRel.Type GetType() {
            return (global::VallaRel.Type)this._XmlNode.GetType();
        }
        
        /// <summary>
        /// Returns the type of this wrapper class itself, through the non-virtual object.GetType.
        /// </summary>
        [DispIdAttribute(52)]
        public global::VallaRel.Type GetWrappedType() {
            return (global::VallaRel.Type)base.GetType();
        }
        
        /// <summary>
        /// Returns the same inner node that the outgoing conversion to System.Xml.XmlNode yields.
        /// </summary>
        [DispIdAttribute(53)]
        public object Unwrap() {
            return (object)this._XmlNode;
        }
        
        /// <summary>
        /// Passes the inner node, not the wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispIdAttribute(54)]
        public VallaRel.IntPtr AsPointer() {
            return (global::System.IntPtr)ClrUtils.AsPointer(this._XmlNode);
        }
        
        [DispIdAttribute(55)]
        public VallaRel.ClrObject AsClrObject() {
            return (VallaRel.ClrObject)ClrUtils.AsClrObject(this._XmlNode);
        }
    }
}
