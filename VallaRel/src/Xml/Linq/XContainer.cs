using VallaRel.Collections.Generic;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using XmlNodeType = System.Xml.XmlNodeType;
using SaveOptions = System.Xml.Linq.SaveOptions;
using ReaderOptions = System.Xml.Linq.ReaderOptions;

namespace VallaRel.Xml.Linq
{
    /// <summary>
    /// Wrapper exposed to the Delphi host for System.Xml.Linq.XContainer, the common base of
    /// elements and documents. Every member forwards to the wrapped container, and the DispId
    /// numbers form the host's late-bound interface. This class is independent of the XComment
    /// wrapper, so its DispId numbers are assigned separately.
    /// </summary>
    public class XContainer:IClrObject
    {
        /// <summary>
        /// The wrapped container that every member dereferences. None of the constructors checks it
        /// for null, so a wrapper built around null fails on first use.
        /// </summary>
        private System.Xml.Linq.XContainer _XContainer;
        
        /// <summary>
        /// Cache for the _instance property. It stays null until that property is first read.
        /// </summary>
        private ClrObject _Instance = null;
        /// <summary>
        /// Wraps an existing container without copying it. Changes through this wrapper affect the
        /// same tree. There is no public constructor for a new container because XContainer itself
        /// is abstract.
        /// </summary>
        public XContainer(System.Xml.Linq.XContainer xContainer)
        {
            _XContainer = xContainer;
        }
        /// <summary>
        /// Accepts a generic XNode wrapper and re-wraps its underlying object as a container. This
        /// is meaningful only when that node is an element or a document.
        /// </summary>
        public XContainer(XNode xnode):this(ClrUtils.UnWrap<System.Xml.Linq.XContainer>(xnode))
        {
                    
        }

        /// <summary>
        /// Null stays null. Each call allocates a fresh wrapper, so wrapper identity is not node
        /// identity; Equals compares the inner nodes.
        /// </summary>
        public static implicit operator XContainer(System.Xml.Linq.XContainer xContainer)
        {
           // Guard so a null .NET container yields a null wrapper.
           if(  xContainer != null)
                return new XContainer(xContainer);
            else
                return null;
        }

        /// <summary>
        /// Returns the same inner container, not a copy.
        /// </summary>
        public static implicit operator System.Xml.Linq.XContainer(XContainer xContainer)
        {
          // A null wrapper converts to null, so the forwarding casts pass null straight to
          // System.Xml.Linq.
          if(  xContainer != null)
                return xContainer._XContainer;
            else
                return null;            
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the ClrObject holds something other
        /// than an XContainer, such as a comment or text node.
        /// </summary>
        public static implicit operator XContainer(ClrObject rObject)
        {
           // A null ClrObject gives a null wrapper and never reaches the cast.
           if(rObject != null)
                return new XContainer((System.Xml.Linq.XContainer)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Creates a new ClrObject per conversion, unlike the cached _instance.
        /// </summary>
        public static implicit operator ClrObject(XContainer xContainer)
        {
           // Null guard matching the other conversions.
           if(  xContainer != null)
                return ClrUtils.AsClrObject(xContainer._XContainer);
            else
                return null;
        }

         /// <summary>
         /// Lazily created ClrObject reused for the life of the wrapper once it has been built.
         /// </summary>
         internal ClrObject _instance {
			 get {
				 // Only the first read creates the ClrObject. Later reads return the same one.
				 if (_Instance == null )
                 {
					 _Instance = AsClrObject();					 
				 }
				 return _Instance;
			 }			
		 }

        /// <summary>
        /// Property wrapper for XContainer> get_FirstNode>

        /// </summary>
        [DispId(0)]
        public XNode FirstNode
        {
            // Null when the container has no child nodes. Text content also counts as a child
            // node.
            get { return (XNode)_XContainer.FirstNode; }
        }

        /// <summary>
        /// Property wrapper for XContainer> get_LastNode>

        /// </summary>
        [DispId(1)]
        public XNode LastNode
        {
            // Null when the container has no child nodes. With a single child it is the same node
            // as FirstNode.
            get { return (XNode)_XContainer.LastNode; }
        }

        /// <summary>
        /// Property wrapper for XContainer> get_NextNode>

        /// </summary>
        [DispId(2)]
        public XNode NextNode
        {
            // Null for the last sibling and for a container with no parent. A document always
            // reports null here.
            get { return (XNode)_XContainer.NextNode; }
        }

        /// <summary>
        /// Property wrapper for XContainer> get_PreviousNode>

        /// </summary>
        [DispId(3)]
        public XNode PreviousNode
        {
            // Null for the first sibling and for a container with no parent.
            get { return (XNode)_XContainer.PreviousNode; }
        }

        /// <summary>
        /// Property wrapper for XContainer> get_BaseUri>

        /// </summary>
        [DispId(4)]
        public string BaseUri
        {
            // Empty unless the tree was loaded with base-URI information.
            get { return _XContainer.BaseUri; }
        }

        /// <summary>
        /// Property wrapper for XContainer> get_Document>

        /// </summary>
        [DispId(5)]
        public XDocument Document
        {
            // For a document this is the document itself. For an element outside any document it
            // is null.
            get { return (XDocument)_XContainer.Document; }
        }

        /// <summary>
        /// Property wrapper for XContainer> get_NodeType>

        /// </summary>
        [DispId(6)]
        public XmlNodeType NodeType
        {
            // Reports Element or Document depending on which concrete container is wrapped.
            get { return _XContainer.NodeType; }
        }

        /// <summary>
        /// Property wrapper for XContainer> get_Parent>

        /// </summary>
        [DispId(7)]
        public XElement Parent
        {
            // Null for a document, for a root element and for a detached element.
            get { return (XElement)_XContainer.Parent; }
        }

        /// <summary>
        /// Wrapper for XContainer" add_Changed>
        /// </summary>

        [DispId(8)]
        public void Add_Changed(IntPtr DelphiObject,IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _XContainer, DelphiObject, FunctionPointer); }

        /// <summary>
        /// Wrapper for XContainer" remove_Changed>
        /// </summary>

        [DispId(9)]
        public void Remove_Changed(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _XContainer, FunctionPointer); }

        /// <summary>
        /// Wrapper for XContainer" add_Changed>
        /// </summary>

        [DispId(10)]
        public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _XContainer, DelphiObject, ADelegate); }

        /// <summary>
        /// Wrapper for XContainer" remove_Changed>
        /// </summary>

        [DispId(11)]
        public void Remove_Changed(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _XContainer, ADelegate); }

        /// <summary>
        /// Wrapper for XContainer" add_Changing>
        /// </summary>

        [DispId(12)]
        public void Add_Changing(IntPtr DelphiObject,IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Changing", _XContainer, DelphiObject, FunctionPointer); }

        /// <summary>
        /// Wrapper for XContainer" remove_Changing>
        /// </summary>

        [DispId(13)]
        public void Remove_Changing(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changing", _XContainer, FunctionPointer); }

        /// <summary>
        /// Wrapper for XContainer" add_Changing>
        /// </summary>

        [DispId(14)]
        public void Add_Changing(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Changing", _XContainer, DelphiObject, ADelegate); }

        /// <summary>
        /// Wrapper for XContainer" remove_Changing>
        /// </summary>

        [DispId(15)]
        public void Remove_Changing(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changing", _XContainer, ADelegate); }

        /// <summary>
        /// Wrapper for XContainer> Add>
        /// </summary>
        /// <param name="content"> IInterface</param>
        [DispId(16)]
        public void Add(Object content)
        {  _XContainer.Add(ClrUtils.UnwrapObject(content)); }

        /// <summary>
        /// Wrapper for XContainer> Add>
        /// </summary>
        /// <param name="content"> Object</param>
        [DispId(17)]
        public void Add(ClrObject content)
        {  _XContainer.Add(ClrUtils.UnwrapObject(content)); }

        /// <summary>
        /// Wrapper for XContainer> Add>
        /// </summary>
        /// <param name="content"> ObjectArray</param>
        [DispId(18)]
        public void Add(ObjectArray content)
        {  _XContainer.Add((object[])content); }

        /// <summary>
        /// Wrapper for XContainer> AddFirst>
        /// </summary>
        /// <param name="content"> IInterface</param>
        [DispId(19)]
        public void AddFirst(Object content)
        {  _XContainer.AddFirst(ClrUtils.UnwrapObject(content)); }

        /// <summary>
        /// Wrapper for XContainer> AddFirst>
        /// </summary>
        /// <param name="content"> Object</param>
        [DispId(20)]
        public void AddFirst(ClrObject content)
        {  _XContainer.AddFirst(ClrUtils.UnwrapObject(content)); }

        /// <summary>
        /// Wrapper for XContainer> AddFirst>
        /// </summary>
        /// <param name="content"> ObjectArray</param>
        [DispId(21)]
        public void AddFirst(ObjectArray content)
        {  _XContainer.AddFirst((object[])content); }

        /// <summary>
        /// Wrapper for XContainer> CreateWriter>

        /// </summary>
        /// <returns>XmlWriter</returns>
        [DispId(22)]
        public XmlWriter CreateWriter()
        { return (XmlWriter)_XContainer.CreateWriter(); }

        /// <summary>
        /// Wrapper for XContainer> DescendantNodes>

        /// </summary>
        /// <returns>GenericIEnumerable</returns>
        [DispId(23)]
        public GenericIEnumerable DescendantNodes()
        { return ClrUtils.Wrap<GenericIEnumerable>(_XContainer.DescendantNodes()); }

        /// <summary>
        /// Wrapper for XContainer> Descendants>

        /// </summary>
        /// <returns>GenericIEnumerable</returns>
        [DispId(24)]
        public GenericIEnumerable Descendants()
        { return ClrUtils.Wrap<GenericIEnumerable>(_XContainer.Descendants()); }

        /// <summary>
        /// Wrapper for XContainer> Descendants>
        /// </summary>
        /// <param name="name"> XName</param>
        /// <returns>GenericIEnumerable</returns>
        [DispId(25)]
        public GenericIEnumerable Descendants(XName name)
        { return ClrUtils.Wrap<GenericIEnumerable>(_XContainer.Descendants((System.Xml.Linq.XName)name)); }

        /// <summary>
        /// Wrapper for XContainer> Element>
        /// </summary>
        /// <param name="name"> XName</param>
        /// <returns>XElement</returns>
        [DispId(26)]
        public XElement Element(XName name)
        { return (XElement)_XContainer.Element((System.Xml.Linq.XName)name); }

        /// <summary>
        /// Wrapper for XContainer> Elements>

        /// </summary>
        /// <returns>GenericIEnumerable</returns>
        [DispId(27)]
        public GenericIEnumerable Elements()
        { return ClrUtils.Wrap<GenericIEnumerable>(_XContainer.Elements()); }

        /// <summary>
        /// Wrapper for XContainer> Elements>
        /// </summary>
        /// <param name="name"> XName</param>
        /// <returns>GenericIEnumerable</returns>
        [DispId(28)]
        public GenericIEnumerable Elements(XName name)
        { return ClrUtils.Wrap<GenericIEnumerable>(_XContainer.Elements((System.Xml.Linq.XName)name)); }

        /// <summary>
        /// Wrapper for XContainer> Nodes>

        /// </summary>
        /// <returns>GenericIEnumerable</returns>
        [DispId(29)]
        public GenericIEnumerable Nodes()
        { return ClrUtils.Wrap<GenericIEnumerable>(_XContainer.Nodes()); }

        /// <summary>
        /// Wrapper for XContainer> RemoveNodes>

        /// </summary>
        [DispId(30)]
        public void RemoveNodes()
        {  _XContainer.RemoveNodes(); }

        /// <summary>
        /// Wrapper for XContainer> ReplaceNodes>
        /// </summary>
        /// <param name="content"> IInterface</param>
        [DispId(31)]
        public void ReplaceNodes(Object content)
        {  _XContainer.ReplaceNodes(ClrUtils.UnwrapObject(content)); }

        /// <summary>
        /// Wrapper for XContainer> ReplaceNodes>
        /// </summary>
        /// <param name="content"> Object</param>
        [DispId(32)]
        public void ReplaceNodes(ClrObject content)
        {  _XContainer.ReplaceNodes(ClrUtils.UnwrapObject(content)); }

        /// <summary>
        /// Wrapper for XContainer> ReplaceNodes>
        /// </summary>
        /// <param name="content"> ObjectArray</param>
        [DispId(33)]
        public void ReplaceNodes(ObjectArray content)
        {  _XContainer.ReplaceNodes((object[])content); }

        /// <summary>
        /// Wrapper for XContainer> AddAfterSelf>
        /// </summary>
        /// <param name="content"> IInterface</param>
        [DispId(34)]
        public void AddAfterSelf(Object content)
        {  _XContainer.AddAfterSelf(ClrUtils.UnwrapObject(content)); }

        /// <summary>
        /// Wrapper for XContainer> AddAfterSelf>
        /// </summary>
        /// <param name="content"> Object</param>
        [DispId(35)]
        public void AddAfterSelf(ClrObject content)
        {  _XContainer.AddAfterSelf(ClrUtils.UnwrapObject(content)); }

        /// <summary>
        /// Wrapper for XContainer> AddAfterSelf>
        /// </summary>
        /// <param name="content"> ObjectArray</param>
        [DispId(36)]
        public void AddAfterSelf(ObjectArray content)
        {  _XContainer.AddAfterSelf((object[])content); }

        /// <summary>
        /// Wrapper for XContainer> AddBeforeSelf>
        /// </summary>
        /// <param name="content"> IInterface</param>
        [DispId(37)]
        public void AddBeforeSelf(Object content)
        {  _XContainer.AddBeforeSelf(ClrUtils.UnwrapObject(content)); }

        /// <summary>
        /// Wrapper for XContainer> AddBeforeSelf>
        /// </summary>
        /// <param name="content"> Object</param>
        [DispId(38)]
        public void AddBeforeSelf(ClrObject content)
        {  _XContainer.AddBeforeSelf(ClrUtils.UnwrapObject(content)); }

        /// <summary>
        /// Wrapper for XContainer> AddBeforeSelf>
        /// </summary>
        /// <param name="content"> ObjectArray</param>
        [DispId(39)]
        public void AddBeforeSelf(ObjectArray content)
        {  _XContainer.AddBeforeSelf((object[])content); }

        /// <summary>
        /// Wrapper for XContainer> Ancestors>

        /// </summary>
        /// <returns>GenericIEnumerable</returns>
        [DispId(40)]
        public GenericIEnumerable Ancestors()
        { return ClrUtils.Wrap<GenericIEnumerable>(_XContainer.Ancestors()); }

        /// <summary>
        /// Wrapper for XContainer> Ancestors>
        /// </summary>
        /// <param name="name"> XName</param>
        /// <returns>GenericIEnumerable</returns>
        [DispId(41)]
        public GenericIEnumerable Ancestors(XName name)
        { return ClrUtils.Wrap<GenericIEnumerable>(_XContainer.Ancestors((System.Xml.Linq.XName)name)); }

        /// <summary>
        /// Wrapper for XContainer> CreateReader>

        /// </summary>
        /// <returns>XmlReader</returns>
        [DispId(42)]
        public XmlReader CreateReader()
        { return (XmlReader)_XContainer.CreateReader(); }

        /// <summary>
        /// Wrapper for XContainer> CreateReader>
        /// </summary>
        /// <param name="readerOptions"> ReaderOptions</param>
        /// <returns>XmlReader</returns>
        [DispId(43)]
        public XmlReader CreateReader(ReaderOptions readerOptions)
        { return (XmlReader)_XContainer.CreateReader(readerOptions); }

        /// <summary>
        /// Wrapper for XContainer> NodesAfterSelf>

        /// </summary>
        /// <returns>GenericIEnumerable</returns>
        [DispId(44)]
        public GenericIEnumerable NodesAfterSelf()
        { return ClrUtils.Wrap<GenericIEnumerable>(_XContainer.NodesAfterSelf()); }

        /// <summary>
        /// Wrapper for XContainer> NodesBeforeSelf>

        /// </summary>
        /// <returns>GenericIEnumerable</returns>
        [DispId(45)]
        public GenericIEnumerable NodesBeforeSelf()
        { return ClrUtils.Wrap<GenericIEnumerable>(_XContainer.NodesBeforeSelf()); }

        /// <summary>
        /// Wrapper for XContainer> ElementsAfterSelf>

        /// </summary>
        /// <returns>GenericIEnumerable</returns>
        [DispId(46)]
        public GenericIEnumerable ElementsAfterSelf()
        { return ClrUtils.Wrap<GenericIEnumerable>(_XContainer.ElementsAfterSelf()); }

        /// <summary>
        /// Wrapper for XContainer> ElementsAfterSelf>
        /// </summary>
        /// <param name="name"> XName</param>
        /// <returns>GenericIEnumerable</returns>
        [DispId(47)]
        public GenericIEnumerable ElementsAfterSelf(XName name)
        { return ClrUtils.Wrap<GenericIEnumerable>(_XContainer.ElementsAfterSelf((System.Xml.Linq.XName)name)); }

        /// <summary>
        /// Wrapper for XContainer> ElementsBeforeSelf>

        /// </summary>
        /// <returns>GenericIEnumerable</returns>
        [DispId(48)]
        public GenericIEnumerable ElementsBeforeSelf()
        { return ClrUtils.Wrap<GenericIEnumerable>(_XContainer.ElementsBeforeSelf()); }

        /// <summary>
        /// Wrapper for XContainer> ElementsBeforeSelf>
        /// </summary>
        /// <param name="name"> XName</param>
        /// <returns>GenericIEnumerable</returns>
        [DispId(49)]
        public GenericIEnumerable ElementsBeforeSelf(XName name)
        { return ClrUtils.Wrap<GenericIEnumerable>(_XContainer.ElementsBeforeSelf((System.Xml.Linq.XName)name)); }

        /// <summary>
        /// Wrapper for XContainer> IsAfter>
        /// </summary>
        /// <param name="node"> XNode</param>
        /// <returns>bool</returns>
        [DispId(50)]
        public bool IsAfter(XNode node)
        { return _XContainer.IsAfter((System.Xml.Linq.XNode)node); }

        /// <summary>
        /// Wrapper for XContainer> IsBefore>
        /// </summary>
        /// <param name="node"> XNode</param>
        /// <returns>bool</returns>
        [DispId(51)]
        public bool IsBefore(XNode node)
        { return _XContainer.IsBefore((System.Xml.Linq.XNode)node); }

        /// <summary>
        /// Wrapper for XContainer> Remove>

        /// </summary>
        [DispId(52)]
        public void Remove()
        {  _XContainer.Remove(); }

        /// <summary>
        /// Wrapper for XContainer> ReplaceWith>
        /// </summary>
        /// <param name="content"> IInterface</param>
        [DispId(53)]
        public void ReplaceWith(Object content)
        {  _XContainer.ReplaceWith(ClrUtils.UnwrapObject(content)); }

        /// <summary>
        /// Wrapper for XContainer> ReplaceWith>
        /// </summary>
        /// <param name="content"> Object</param>
        [DispId(54)]
        public void ReplaceWith(ClrObject content)
        {  _XContainer.ReplaceWith(ClrUtils.UnwrapObject(content)); }

        /// <summary>
        /// Wrapper for XContainer> ReplaceWith>
        /// </summary>
        /// <param name="content"> ObjectArray</param>
        [DispId(55)]
        public void ReplaceWith(ObjectArray content)
        {  _XContainer.ReplaceWith((object[])content); }

        /// <summary>
        /// Wrapper for XContainer> ToString>

        /// </summary>
        /// <returns>string</returns>
        ///  Function: ToString>(</>
        [DispId(56)]
        public override string ToString()
        { return _XContainer.ToString(); }

        /// <summary>
        /// Wrapper for XContainer> ToString>
        /// </summary>
        /// <param name="options"> SaveOptions</param>
        /// <returns>string</returns>
        ///  Function: ToString>(</>
        [DispId(57)]
        public string ToString(SaveOptions options)
        { return _XContainer.ToString(options); }

        /// <summary>
        /// Wrapper for XContainer> WriteTo>
        /// </summary>
        /// <param name="writer"> XmlWriter</param>
        [DispId(58)]
        public void WriteTo(XmlWriter writer)
        {  _XContainer.WriteTo((System.Xml.XmlWriter)writer); }

        /// <summary>
        /// Wrapper for XContainer> AddAnnotation>
        /// </summary>
        /// <param name="annotation"> Object</param>
        [DispId(59)]
        public void AddAnnotation(Object annotation)
        {  _XContainer.AddAnnotation(ClrUtils.UnwrapObject(annotation)); }

        /// <summary>
        /// Wrapper for XContainer> AddAnnotation>
        /// </summary>
        /// <param name="annotation"> Object</param>
        [DispId(60)]
        public void AddAnnotation(ClrObject annotation)
        {  _XContainer.AddAnnotation(ClrUtils.UnwrapObject(annotation)); }

        /// <summary>
        /// Wrapper for XContainer> Annotation>
        /// </summary>
        /// <param name="type"> Type</param>
        /// <returns>Object</returns>
        [DispId(61)]
        public object Annotation(Type type)
        { return (object)_XContainer.Annotation((System.Type)type); }

        /// <summary>
        /// Wrapper for XContainer> Annotation>
        /// </summary>
        /// <param name="type"> Type</param>
        /// <returns>Object</returns>
        [DispId(62)]
        public ClrObject Annotation_(Type type)
        { return ClrUtils.AsClrObject(_XContainer.Annotation((System.Type)type)); }

        /// <summary>
        /// Wrapper for XContainer> Annotations>
        /// </summary>
        /// <param name="type"> Type</param>
        /// <returns>GenericIEnumerable</returns>
        [DispId(63)]
        public GenericIEnumerable Annotations(Type type)
        { return ClrUtils.Wrap<GenericIEnumerable>(_XContainer.Annotations((System.Type)type)); }

        /// <summary>
        /// Wrapper for XContainer> RemoveAnnotations>
        /// </summary>
        /// <param name="type"> Type</param>
        [DispId(64)]
        public void RemoveAnnotations(Type type)
        {  _XContainer.RemoveAnnotations((System.Type)type); }

        /// <summary>
        /// Wrapper for XContainer> Equals>
        /// </summary>
        /// <param name="obj"> Object</param>
        /// <returns>bool</returns>
        ///  Function: Equals>(</>
        [DispId(65)]
        public override bool Equals(Object obj)
        { return _XContainer.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Wrapper for XContainer> Equals>
        /// </summary>
        /// <param name="obj"> Object</param>
        /// <returns>bool</returns>
        ///  Function: Equals>(</>
        [DispId(66)]
        public bool Equals(ClrObject obj)
        { return _XContainer.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Wrapper for XContainer> GetHashCode>

        /// </summary>
        /// <returns>int</returns>
        ///  Function: GetHashCode>(</>
        [DispId(67)]
        public override int GetHashCode()
        { return _XContainer.GetHashCode(); }

        // IClrObject Implementation

        /// <summary>
        /// Converts to a parent class
        /// </summary>

        /// <returns>XNode</returns>
        [DispId(68)]
        public XNode AsXNode()
        { return (XNode)ClrUtils.Wrap<XNode>(_XContainer); }

        /// <summary>
        /// Converts to a parent class
        /// </summary>

        /// <returns>IXmlLineInfo</returns>
        [DispId(69)]
        public IXmlLineInfo AsIXmlLineInfo()
        { return (IXmlLineInfo)ClrUtils.Wrap<IXmlLineInfo>(_XContainer); }

        /// <summary>
        /// Returns the type of the wrapped .Net object - not the type of the wrapper
        /// Use GetWrappedType for the type of the wrapper
        /// </summary>
        /// <returns>Type</returns>
        [DispId(70)]
        public new Type GetType()
        { return (System.Type)_XContainer.GetType(); }

        /// <summary>
        /// GetWrappedType returns the type of the wrapper. GetType returns the type of the wrapped object
        /// </summary>
        /// <returns>Type</returns>
        [DispId(71)]
        public Type GetWrappedType()
        { return (System.Type)base.GetType(); }
        
        /// <summary>
        /// Returns the unwrapped object
        /// </summary>

        /// <returns>Object</returns>
        [DispId(72)]
        public object Unwrap()
        { return (object)_XContainer; }
        
        /// <summary>
        /// Get a pointer to the .Net Object
        /// </summary>

        /// <returns>IntPtr</returns>
        [DispId(73)]
        public IntPtr AsPointer()
        { return (IntPtr)ClrUtils.AsPointer(_XContainer); }
        
        /// <summary>
        /// Wraps the .Net Object in a ClrObject and returns - aids COM interop with delphi as we don't have to marshal the pointer back
        /// </summary>

        /// <returns>ClrObject</returns>
        [DispId(74)]
        public ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(_XContainer); }
        
	} // class XContainer 
}
