using System;

using System.Xml;
using System.Xml.Linq;

using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections.Generic;

namespace VallaRel.Xml.Linq
{

    #region xtext
    /// <summary>
    /// Wraps one LINQ to XML text node for the host. Every member forwards to that node. The DispId
    /// values are the dispatch numbers the host binds to, so changing them changes which member a
    /// host call reaches.
    /// </summary>
    public class XText : IClrObject
    {
        private System.Xml.Linq.XText _XText;
        private ClrObject _Instance;
        /// <summary>
        /// Stores the node without copying it. A null node is accepted, but members then throw
        /// NullReferenceException on first use.
        /// </summary>
        public XText(System.Xml.Linq.XText xText)
            : base()
        {
            _XText = xText;
        }
        /// <summary>
        /// The new node starts with no parent, so sibling, Parent and Document lookups all return
        /// null until it is inserted.
        /// </summary>
        public XText(string value)
            : this(new System.Xml.Linq.XText(value))
        { 
        }
        /// <summary>
        /// Copies only the value into a new parentless node. The new node is independent of other's
        /// node.
        /// </summary>
        public XText(XText other)
            : this(new System.Xml.Linq.XText((System.Xml.Linq.XText)other))
        { 
        }
        /// <summary>
        /// Shares the node behind the XNode wrapper. The conversion fails when that node is not
        /// text; a CDATA node passes, because CDATA derives from text in LINQ to XML.
        /// </summary>
        public XText(XNode xnode)
            : this(ClrUtils.UnWrap<System.Xml.Linq.XText>(xnode))
        { 
        }

        /// <summary>
        /// Maps null to null and otherwise creates a new wrapper on every conversion, so wrappers
        /// should be compared with Equals rather than by reference.
        /// </summary>
        public static implicit operator XText(System.Xml.Linq.XText xText)
        {
            return xText == null ? null : new XText(xText);
        }
        public static implicit operator System.Xml.Linq.XText(XText xText)
        {
            return xText == null ? null : xText._XText;
        }
        /// <summary>
        /// Throws InvalidCastException when the host object does not hold a text node.
        /// </summary>
        public static implicit operator XText(ClrObject rObject)
        {
            return rObject == null ? null : new XText((System.Xml.Linq.XText)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(XText xText)
        {
            return xText == null ? null : ClrUtils.AsClrObject(xText._XText);
        }
        /// <summary>
        /// Built on first read and cached after that. A null result is retried on the next read.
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
            get
            {
                // XmlNodeType.Text for plain text, and CDATA when the wrapped node is a CDATA
                // node.
                return this._XText.NodeType;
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
                // Plain text without any escaping. Setting null throws ArgumentNullException. A
                // change raises Changing before it and Changed after it.
                return this._XText.Value;
            }
            set
            {
                this._XText.Value = value;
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
                return (XNode)this._XText.NextNode;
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
                return (XNode)this._XText.PreviousNode;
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
                return this._XText.BaseUri;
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
                return (XDocument)this._XText.Document;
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
                // Null when the node is not inside an element, including when it sits directly
                // under a document.
                return (XElement)this._XText.Parent;
            }
        }
        [DispId(7)]
        public new void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Keyed by the event name and the underlying node, so removal works through any
            // wrapper of the same node. Changes in this node also raise these events on its
            // ancestors.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", this._XText, DelphiObject, FunctionPointer);
        }
        [DispId(8)]
        public new void Remove_Changed(IntPtr FunctionPointer)
        {
            // Removal is matched on the function pointer alone, so it must be the exact one
            // registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", this._XText, FunctionPointer);
        }
        [DispId(9)]
        public new void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", this._XText, DelphiObject, ADelegate);
        }
        [DispId(10)]
        public new void Remove_Changed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", this._XText, ADelegate);
        }
        [DispId(11)]
        public new void Add_Changing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Fires before the change is applied, so the old value is still visible to the
            // handler.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changing", this._XText, DelphiObject, FunctionPointer);
        }
        [DispId(12)]
        public new void Remove_Changing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changing", this._XText, FunctionPointer);
        }
        [DispId(13)]
        public new void Add_Changing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changing", this._XText, DelphiObject, ADelegate);
        }
        [DispId(14)]
        public new void Remove_Changing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changing", this._XText, ADelegate);
        }
        /// <summary>
        ///   Writes this node to an XmlWriter.
        /// </summary>
        [DispId(15)]
        public new void WriteTo(XmlWriter writer)
        {
            this._XText.WriteTo((System.Xml.XmlWriter)writer);
        }
        /// <summary>
        ///   Adds the specified content immediately after this node.
        /// </summary>
        [DispId(16)]
        public new void AddAfterSelf(object content)
        {
            // Host wrappers are unwrapped before insertion. Throws InvalidOperationException when
            // this node has no parent.
            this._XText.AddAfterSelf(ClrUtils.UnwrapObject(content));
        }
        [DispId(17)]
        public new void AddAfterSelf(VallaRel.ClrObject content)
        {
            this._XText.AddAfterSelf(ClrUtils.UnwrapObject(content));
        }
        [DispId(18)]
        public new void AddAfterSelf(VallaRel.ObjectArray content)
        {
            // Items are inserted in array order; an empty array adds nothing.
            this._XText.AddAfterSelf((object[])content);
        }
        /// <summary>
        ///   Adds the specified content immediately before this
        ///   node.
        /// </summary>
        [DispId(19)]
        public new void AddBeforeSelf(object content)
        {
            this._XText.AddBeforeSelf(ClrUtils.UnwrapObject(content));
        }
        [DispId(20)]
        public new void AddBeforeSelf(VallaRel.ClrObject content)
        {
            this._XText.AddBeforeSelf(ClrUtils.UnwrapObject(content));
        }
        [DispId(21)]
        public new void AddBeforeSelf(VallaRel.ObjectArray content)
        {
            // The first array item ends up furthest from this node and the last item directly
            // before it.
            this._XText.AddBeforeSelf((object[])content);
        }
        [DispId(22)]
        public new VallaRel.Collections.Generic.GenericIEnumerable Ancestors()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XText.Ancestors());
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
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XText.Ancestors((System.Xml.Linq.XName)name));
        }
        /// <summary>
        ///   Creates an XmlReader that can be used
        ///   to read the node.
        /// </summary>
        [DispId(24)]
        public new XmlReader CreateReader()
        {
            // The reader is limited to this single node.
            return (XmlReader)this._XText.CreateReader();
        }
        [DispId(25)]
        public new XmlReader CreateReader(System.Xml.Linq.ReaderOptions readerOptions)
        {
            return (XmlReader)this._XText.CreateReader(readerOptions);
        }
        [DispId(26)]
        public new VallaRel.Collections.Generic.GenericIEnumerable NodesAfterSelf()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XText.NodesAfterSelf());
        }
        [DispId(27)]
        public new VallaRel.Collections.Generic.GenericIEnumerable NodesBeforeSelf()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XText.NodesBeforeSelf());
        }
        [DispId(28)]
        public new VallaRel.Collections.Generic.GenericIEnumerable ElementsAfterSelf()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XText.ElementsAfterSelf());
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
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XText.ElementsAfterSelf((System.Xml.Linq.XName)name));
        }
        [DispId(30)]
        public new VallaRel.Collections.Generic.GenericIEnumerable ElementsBeforeSelf()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XText.ElementsBeforeSelf());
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
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XText.ElementsBeforeSelf((System.Xml.Linq.XName)name));
        }
        /// <summary>
        ///   Returns true if this node appears after the specified
        ///   node in document order.
        /// </summary>
        [DispId(32)]
        public new bool IsAfter(VallaRel.Xml.Linq.XNode node)
        {
            return this._XText.IsAfter((System.Xml.Linq.XNode)node);
        }
        /// <summary>
        ///   Returns true if this node appears before the specified
        ///   node in document order.
        /// </summary>
        [DispId(33)]
        public new bool IsBefore(VallaRel.Xml.Linq.XNode node)
        {
            return this._XText.IsBefore((System.Xml.Linq.XNode)node);
        }
        /// <summary>
        ///   Removes this node from its parent.
        /// </summary>
        [DispId(34)]
        public new void Remove()
        {
            // Needs a parent, else it throws InvalidOperationException. The detached node stays
            // valid and can be inserted again.
            this._XText.Remove();
        }
        /// <summary>
        ///   Replaces this node with the specified content.
        /// </summary>
        [DispId(35)]
        public new void ReplaceWith(object content)
        {
            // Throws InvalidOperationException when there is no parent. The content takes this
            // node's place among its siblings.
            this._XText.ReplaceWith(ClrUtils.UnwrapObject(content));
        }
        [DispId(36)]
        public new void ReplaceWith(VallaRel.ClrObject content)
        {
            this._XText.ReplaceWith(ClrUtils.UnwrapObject(content));
        }
        [DispId(37)]
        public new void ReplaceWith(VallaRel.ObjectArray content)
        {
            this._XText.ReplaceWith((object[])content);
        }
        [DispId(38)]
        public override string ToString()
        {
            // Returns escaped markup, so "a<b" becomes "a&lt;b", while Value returns the raw text.
            return this._XText.ToString();
        }
        [DispId(39)]
        public new string ToString(System.Xml.Linq.SaveOptions options)
        {
            return this._XText.ToString(options);
        }
        /// <summary>
        ///   Adds an annotation to this object.
        /// </summary>
        [DispId(40)]
        public new void AddAnnotation(object annotation)
        {
            this._XText.AddAnnotation(ClrUtils.UnwrapObject(annotation));
        }
        [DispId(41)]
        public new void AddAnnotation(VallaRel.ClrObject annotation)
        {
            this._XText.AddAnnotation(ClrUtils.UnwrapObject(annotation));
        }
        [DispId(42)]
        public new object Annotation(Type type)
        {
            // Returns the first annotation assignable to type, or null when none matches.
            return this._XText.Annotation((System.Type)type);
        }
        [DispId(43)]
        public new VallaRel.ClrObject Annotation_(Type type)
        {
            return ClrUtils.AsClrObject(this._XText.Annotation((System.Type)type));
        }
        /// <summary>
        ///   Gets a collection of annotations of the specified type for
        ///   this XObject.
        /// </summary>
        [DispId(44)]
        public new VallaRel.Collections.Generic.GenericIEnumerable Annotations(Type type)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XText.Annotations((System.Type)type));
        }
        [DispId(45)]
        public new void RemoveAnnotations(Type type)
        {
            this._XText.RemoveAnnotations((System.Type)type);
        }
        [DispId(46)]
        public override bool Equals(object obj)
        {
            // Compares the identity of the underlying nodes. Two text nodes with the same value
            // are still unequal.
            return this._XText.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(47)]
        public new bool Equals(VallaRel.ClrObject obj)
        {
            return this._XText.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        ///   Serves as a hash function for a particular type.
        /// </summary>
        [DispId(48)]
        public override int GetHashCode()
        {
            // Taken from the underlying node so that it agrees with Equals.
            return this._XText.GetHashCode();
        }
        [DispId(49)]
        public VallaRel.Xml.Linq.XNode AsXNode()
        {
            // Wraps the same node in the more general node wrapper, with no copy made.
            return ClrUtils.Wrap<VallaRel.Xml.Linq.XNode>(this._XText);
        }
        [DispId(50)]
        public IXmlLineInfo AsIXmlLineInfo()
        {
            return ClrUtils.Wrap<IXmlLineInfo>(this._XText);
        }
        /// <summary>
        ///   Gets the type of the wrapped instance.
        /// </summary>
        [DispId(51)]
        public new Type GetType()
        {
            // Reports the type of the wrapped node, which may be CDATA; GetWrappedType reports
            // this wrapper's type.
            return (Type)(this._XText.GetType());
        }
        [DispId(52)]
        public new Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }
        [DispId(53)]
        public new object Unwrap()
        {
            // Returns the live node itself, not a copy.
            return this._XText;
        }
        [DispId(54)]
        public new IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._XText);
        }
        [DispId(55)]
        public new VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._XText);
        }
    }
    #endregion xtext
}
