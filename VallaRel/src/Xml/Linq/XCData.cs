/*
 * Wraps one System.Xml.Linq.XCData node for late-bound callers, giving each member a fixed
 * dispatch ID and forwarding most members straight to the inner node held in _XCData. Implicit
 * conversions move between this wrapper, the raw node and ClrObject, and null maps to null in each
 * direction. Incoming wrapper or ClrObject arguments pass through ClrUtils.UnwrapObject before
 * they reach the node. Nodes and sequences coming back are converted into wrapper types. Change
 * notifications do not use .NET events: callers register with the shared
 * ClrEventCallbacks.Instance, keyed by event name and inner node.
 */
using System;

using System.Xml;
using System.Xml.Linq;

using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections.Generic;

namespace VallaRel.Xml.Linq
{
    #region xcdata
    /// <summary>
    /// Callers that bind by dispatch number depend on these DispId values. Renumbering or reusing
    /// an ID changes which member such a caller reaches, and each overload needs its own ID.
    /// </summary>
    public class XCData : IClrObject
    {
        /// <summary>
        /// The node that every forwarding member reads and writes. It is set once in the
        /// constructor and never reassigned, so all wrappers built around the same node see the
        /// same state.
        /// </summary>
        private System.Xml.Linq.XCData _XCData;
        /// <summary>
        /// Backing cache for the _instance property; it stays null until that property is first
        /// read.
        /// </summary>
        private ClrObject _Instance;
        public XCData(System.Xml.Linq.XCData xCData)
            : base()
        {
            _XCData = xCData;
        }
        /// <summary>
        /// Builds a new, unparented CDATA node that holds the string as raw text. For example,
        /// "a&lt;b" is later written as &lt;![CDATA[a&lt;b]]&gt; with no escaping.
        /// </summary>
        public XCData(string value)
            : this(new System.Xml.Linq.XCData(value))
        { 
        }
        /// <summary>
        /// The conversion operator pulls the inner node out of other, and the library's copy
        /// constructor then makes a separate, unparented node with the same value, so edits to the
        /// copy never reach other. A null other reaches that constructor as null, and the library
        /// throws ArgumentNullException.
        /// </summary>
        public XCData(XCData other)
            : this(new System.Xml.Linq.XCData((System.Xml.Linq.XCData)other))
        { 
        }
        /// <summary>
        /// No new node is constructed here; the wrapper is built around whatever ClrUtils.UnWrap
        /// returns for xtext.
        /// </summary>
        public XCData(XText xtext)
            : this(ClrUtils.UnWrap<System.Xml.Linq.XCData>(xtext))
        { 
        }

        /// <summary>
        /// Each conversion allocates a fresh wrapper, so converting the same node twice yields two
        /// distinct wrapper objects. Use Equals, which forwards to the inner node, rather than
        /// reference comparison.
        /// </summary>
        public static implicit operator XCData(System.Xml.Linq.XCData xCData)
        {
            return xCData == null ? null : new XCData(xCData);
        }
        /// <summary>
        /// Hands back the inner node itself, so changes made through the returned node show up
        /// through this wrapper.
        /// </summary>
        public static implicit operator System.Xml.Linq.XCData(XCData xCData)
        {
            return xCData == null ? null : xCData._XCData;
        }
        /// <summary>
        /// The unwrapped object is cast directly to XCData, so a ClrObject holding any other
        /// non-null kind of object throws InvalidCastException.
        /// </summary>
        public static implicit operator XCData(ClrObject rObject)
        {
            return rObject == null ? null : new XCData((System.Xml.Linq.XCData)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(XCData xCData)
        {
            return xCData == null ? null : ClrUtils.AsClrObject(xCData._XCData);
        }
        /// <summary>
        /// The first read creates the ClrObject through AsClrObject, and later reads return that
        /// same instance instead of converting again.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = this.AsClrObject();
                }
                return _Instance;
            }
        }
        /// <summary>
        ///   Gets the node type for this node.
        /// </summary>
        [DispId(0)]
        public new System.Xml.XmlNodeType NodeType
        {
            // For a CDATA node this is XmlNodeType.CDATA, which lets callers tell it apart from a
            // plain text node, whose type is Text.
            get
            {
                return this._XCData.NodeType;
            }
        }
        /// <summary>
        ///   Gets or sets the value of this node.
        /// </summary>
        [DispId(1)]
        public new string Value
        {
            get
            {
                return this._XCData.Value;
            }
            // The library raises the node's Changing event before replacing the text and Changed
            // afterwards, so callbacks registered below run on every assignment.
            set
            {
                this._XCData.Value = value;
            }
        }
        /// <summary>
        ///   Gets the next sibling node of this node.
        /// </summary>
        [DispId(2)]
        public new XNode NextNode
        {
            get
            {
                // The underlying property is null when this is the last child or has no parent.
                // The cast turns the library node into this namespace's XNode wrapper through a
                // conversion defined on that type.
                return (XNode)this._XCData.NextNode;
            }
        }
        /// <summary>
        ///   Gets the previous sibling node of this node.
        /// </summary>
        [DispId(3)]
        public new XNode PreviousNode
        {
            get
            {
                return (XNode)this._XCData.PreviousNode;
            }
        }
        /// <summary>
        ///   Gets the base URI for this node.
        /// </summary>
        [DispId(4)]
        public new string BaseUri
        {
            get
            {
                return this._XCData.BaseUri;
            }
        }
        /// <summary>
        ///   Gets the XDocument for this XContainer.
        /// </summary>
        [DispId(5)]
        public new XDocument Document
        {
            get
            {
                // Null while the node is not inside a document, for instance before it is added
                // anywhere or after Remove.
                return (XDocument)this._XCData.Document;
            }
        }
        /// <summary>
        ///   Gets the parent XElement of this XObject.
        /// </summary>
        [DispId(6)]
        public new XElement Parent
        {
            get
            {
                // Null when the node has no parent element, which includes a node placed directly
                // under an XDocument.
                return (XElement)this._XCData.Parent;
            }
        }
        [DispId(7)]
        public new void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string, together with the inner node, is what ClrEventCallbacks files
            // this caller object and function pointer under.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", this._XCData, DelphiObject, FunctionPointer);
        }
        [DispId(8)]
        public new void Remove_Changed(IntPtr FunctionPointer)
        {
            // Removal is looked up by event name, inner node and function pointer, so pass the
            // same pointer that was given to Add_Changed.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", this._XCData, FunctionPointer);
        }
        [DispId(9)]
        public new void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", this._XCData, DelphiObject, ADelegate);
        }
        [DispId(10)]
        public new void Remove_Changed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", this._XCData, ADelegate);
        }
        [DispId(11)]
        public new void Add_Changing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Changing fires before an edit is applied, so a callback registered here still reads
            // the old Value.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changing", this._XCData, DelphiObject, FunctionPointer);
        }
        [DispId(12)]
        public new void Remove_Changing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changing", this._XCData, FunctionPointer);
        }
        [DispId(13)]
        public new void Add_Changing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changing", this._XCData, DelphiObject, ADelegate);
        }
        [DispId(14)]
        public new void Remove_Changing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changing", this._XCData, ADelegate);
        }
        /// <summary>
        ///   Writes this node to an XmlWriter.
        /// </summary>
        [DispId(15)]
        public new void WriteTo(XmlWriter writer)
        {
            this._XCData.WriteTo((System.Xml.XmlWriter)writer);
        }
        /// <summary>
        ///   Adds the specified content immediately after this node.
        /// </summary>
        [DispId(16)]
        public new void AddAfterSelf(object content)
        {
            // Insertion needs a parent: the library throws InvalidOperationException when this
            // node has none.
            this._XCData.AddAfterSelf(ClrUtils.UnwrapObject(content));
        }
        [DispId(17)]
        public new void AddAfterSelf(VallaRel.ClrObject content)
        {
            this._XCData.AddAfterSelf(ClrUtils.UnwrapObject(content));
        }
        [DispId(18)]
        public new void AddAfterSelf(VallaRel.ObjectArray content)
        {
            // The array is passed as the params argument, so its items are inserted after this
            // node in array order. The items reach the library as they are in the array, without
            // going through ClrUtils.UnwrapObject.
            this._XCData.AddAfterSelf((object[])content);
        }
        /// <summary>
        ///   Adds the specified content immediately before this
        ///   node.
        /// </summary>
        [DispId(19)]
        public new void AddBeforeSelf(object content)
        {
            this._XCData.AddBeforeSelf(ClrUtils.UnwrapObject(content));
        }
        [DispId(20)]
        public new void AddBeforeSelf(VallaRel.ClrObject content)
        {
            this._XCData.AddBeforeSelf(ClrUtils.UnwrapObject(content));
        }
        [DispId(21)]
        public new void AddBeforeSelf(VallaRel.ObjectArray content)
        {
            this._XCData.AddBeforeSelf((object[])content);
        }
        [DispId(22)]
        public new VallaRel.Collections.Generic.GenericIEnumerable Ancestors()
        {
            // The library sequence is lazy, so the wrapped result reflects the tree at enumeration
            // time. Ancestors come nearest first, starting with the parent.
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XCData.Ancestors());
        }
        /// <summary>
        ///   Returns a filtered collection of the ancestor nodes of
        ///   this node. Only nodes with matching
        ///   System.Xml.Linq.XName are included in the
        ///   collection.
        /// </summary>
        [DispId(23)]
        public new VallaRel.Collections.Generic.GenericIEnumerable Ancestors(VallaRel.Xml.Linq.XName name)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XCData.Ancestors((System.Xml.Linq.XName)name));
        }
        /// <summary>
        ///   Creates an XmlReader that can be used
        ///   to read the node.
        /// </summary>
        [DispId(24)]
        public new XmlReader CreateReader()
        {
            return (XmlReader)this._XCData.CreateReader();
        }
        [DispId(25)]
        public new XmlReader CreateReader(System.Xml.Linq.ReaderOptions readerOptions)
        {
            return (XmlReader)this._XCData.CreateReader(readerOptions);
        }
        [DispId(26)]
        public new VallaRel.Collections.Generic.GenericIEnumerable NodesAfterSelf()
        {
            // Lazy like Ancestors; yields the following siblings in document order and is empty
            // for a node with no parent.
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XCData.NodesAfterSelf());
        }
        [DispId(27)]
        public new VallaRel.Collections.Generic.GenericIEnumerable NodesBeforeSelf()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XCData.NodesBeforeSelf());
        }
        [DispId(28)]
        public new VallaRel.Collections.Generic.GenericIEnumerable ElementsAfterSelf()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XCData.ElementsAfterSelf());
        }
        /// <summary>
        ///   Returns a filtered collection of the sibling elements
        ///   after this node, in document order. Only elements with
        ///   matching System.Xml.Linq.XName are included in
        ///   the collection.
        /// </summary>
        [DispId(29)]
        public new VallaRel.Collections.Generic.GenericIEnumerable ElementsAfterSelf(VallaRel.Xml.Linq.XName name)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XCData.ElementsAfterSelf((System.Xml.Linq.XName)name));
        }
        [DispId(30)]
        public new VallaRel.Collections.Generic.GenericIEnumerable ElementsBeforeSelf()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XCData.ElementsBeforeSelf());
        }
        /// <summary>
        ///   Returns a filtered collection of the sibling elements
        ///   before this node, in document order. Only elements
        ///   with matching System.Xml.Linq.XName are included
        ///   in the collection.
        /// </summary>
        [DispId(31)]
        public new VallaRel.Collections.Generic.GenericIEnumerable ElementsBeforeSelf(VallaRel.Xml.Linq.XName name)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XCData.ElementsBeforeSelf((System.Xml.Linq.XName)name));
        }
        /// <summary>
        ///   Returns true if this node appears after the specified
        ///   node in document order.
        /// </summary>
        [DispId(32)]
        public new bool IsAfter(VallaRel.Xml.Linq.XNode node)
        {
            return this._XCData.IsAfter((System.Xml.Linq.XNode)node);
        }
        /// <summary>
        ///   Returns true if this node appears before the specified
        ///   node in document order.
        /// </summary>
        [DispId(33)]
        public new bool IsBefore(VallaRel.Xml.Linq.XNode node)
        {
            return this._XCData.IsBefore((System.Xml.Linq.XNode)node);
        }
        /// <summary>
        ///   Removes this node from its parent.
        /// </summary>
        [DispId(34)]
        public new void Remove()
        {
            // The library throws InvalidOperationException if there is no parent. Afterwards
            // Parent, Document and the sibling properties read null.
            this._XCData.Remove();
        }
        /// <summary>
        ///   Replaces this node with the specified content.
        /// </summary>
        [DispId(35)]
        public new void ReplaceWith(object content)
        {
            // Inserts the content where this node was and then detaches this node, so this wrapper
            // is left around a parentless node. Like Remove, it needs a parent to start with.
            this._XCData.ReplaceWith(ClrUtils.UnwrapObject(content));
        }
        [DispId(36)]
        public new void ReplaceWith(VallaRel.ClrObject content)
        {
            this._XCData.ReplaceWith(ClrUtils.UnwrapObject(content));
        }
        [DispId(37)]
        public new void ReplaceWith(VallaRel.ObjectArray content)
        {
            this._XCData.ReplaceWith((object[])content);
        }
        [DispId(38)]
        public override string ToString()
        {
            // Returns markup, so Value "a<b" gives <![CDATA[a<b]]> here while Value itself returns
            // a<b.
            return this._XCData.ToString();
        }
        [DispId(39)]
        public new string ToString(System.Xml.Linq.SaveOptions options)
        {
            return this._XCData.ToString(options);
        }
        [DispId(40)]
        public new void AddAnnotation(object annotation)
        {
            this._XCData.AddAnnotation(ClrUtils.UnwrapObject(annotation));
        }
        [DispId(41)]
        public new void AddAnnotation(VallaRel.ClrObject annotation)
        {
            this._XCData.AddAnnotation(ClrUtils.UnwrapObject(annotation));
        }
        [DispId(42)]
        public new object Annotation(Type type)
        {
            return this._XCData.Annotation((System.Type)type);
        }
        [DispId(43)]
        public new VallaRel.ClrObject Annotation_(Type type)
        {
            // Performs the same lookup as Annotation but returns a ClrObject. It needs a distinct
            // name because C# cannot overload on return type alone.
            return ClrUtils.AsClrObject(this._XCData.Annotation((System.Type)type));
        }
        [DispId(44)]
        public new VallaRel.Collections.Generic.GenericIEnumerable Annotations(Type type)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XCData.Annotations((System.Type)type));
        }
        [DispId(45)]
        public new void RemoveAnnotations(Type type)
        {
            // Removes every annotation that is an instance of type, not just the first one.
            this._XCData.RemoveAnnotations((System.Type)type);
        }
        [DispId(46)]
        public override bool Equals(object obj)
        {
            // Equality follows the library, and XCData does not override Equals, so this is
            // reference equality on the node. Two separate nodes with the same Value compare
            // unequal.
            return this._XCData.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(47)]
        public new bool Equals(VallaRel.ClrObject obj)
        {
            return this._XCData.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        ///   Serves as a hash function for a particular type.
        /// </summary>
        [DispId(48)]
        public override int GetHashCode()
        {
            // Hashes the inner node, so hash codes stay consistent with the forwarded Equals
            // above.
            return this._XCData.GetHashCode();
        }
        [DispId(49)]
        public VallaRel.Xml.Linq.XText AsXText()
        {
            // An XCData node is also an XText, so the same inner node can be handed to the XText
            // wrapper type.
            return ClrUtils.Wrap<VallaRel.Xml.Linq.XText>(this._XCData);
        }
        [DispId(50)]
        public IXmlLineInfo AsIXmlLineInfo()
        {
            // Line numbers exist only when the tree was loaded with line info; otherwise
            // HasLineInfo reports false.
            return ClrUtils.Wrap<IXmlLineInfo>(this._XCData);
        }
        /// <summary>
        ///   Gets the type of the wrapped instance.
        /// </summary>
        [DispId(51)]
        public new Type GetType()
        {
            // Reports the inner node's runtime type, System.Xml.Linq.XCData, not the type of this
            // wrapper.
            return (Type)(this._XCData.GetType());
        }
        [DispId(52)]
        public new Type GetWrappedType()
        {
            // base.GetType is object.GetType on this wrapper, so this returns the wrapper class
            // itself, the reverse of GetType above.
            return (Type)(base.GetType());
        }
        [DispId(53)]
        public new object Unwrap()
        {
            // Returns the inner node by reference, so changes made through it show up through this
            // wrapper.
            return this._XCData;
        }
        [DispId(54)]
        public new IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._XCData);
        }
        [DispId(55)]
        public new VallaRel.ClrObject AsClrObject()
        {
            // Calls ClrUtils.AsClrObject every time it runs; the _instance property keeps the
            // first result for reuse.
            return VallaRel.Common.ClrUtils.AsClrObject(this._XCData);
        }
    }
    #endregion xcdata
}
