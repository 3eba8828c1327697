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
    /// Wrapper exposed to the Delphi host over COM. Every member forwards to the wrapped
    /// System.Xml.Linq.XComment, so the DispId numbers below are what the host binds to.
    /// Renumbering or reordering them changes the late-bound interface.
    /// </summary>
    public class XComment:IClrObject
    {
        /// <summary>
        /// The wrapped node that every member dereferences. None of the constructors checks it for
        /// null, so a wrapper built around null fails on first use rather than at construction.
        /// </summary>
        private System.Xml.Linq.XComment _XComment;
        
        /// <summary>
        /// Cache for the _instance property. It stays null until that property is first read.
        /// </summary>
        private ClrObject _Instance = null;
        /// <summary>
        /// Wraps the given node without copying it. Edits made through this wrapper change that
        /// same node and whatever tree it belongs to.
        /// </summary>
        public XComment(System.Xml.Linq.XComment xComment)
        {
            _XComment = xComment;
        }
        /// <summary>
        /// Creates a new comment that has no parent. The System.Xml.Linq constructor rejects a null
        /// value with ArgumentNullException.
        /// </summary>
        public XComment(string value)
        { 
            _XComment =  new System.Xml.Linq.XComment(value);

        }

        /// <summary>
        /// Copy constructor. The implicit operator below unwraps other to its inner node, and the
        /// System.Xml.Linq copy constructor then builds a separate, unparented comment with the
        /// same value. A null other unwraps to null, which that constructor rejects.
        /// </summary>
        public XComment(XComment other)
        {
           
            _XComment = new System.Xml.Linq.XComment((System.Xml.Linq.XComment)other);

        }

        /// <summary>
        /// Accepts a generic XNode wrapper and re-wraps its underlying object as a comment. This
        /// only makes sense when that node really is a comment.
        /// </summary>
        public XComment(XNode xnode):this(ClrUtils.UnWrap<System.Xml.Linq.XComment>(xnode))
        {
                    
        }

        /// <summary>
        /// Null stays null so the host can pass empty references through. Each call allocates a new
        /// wrapper, so two wrappers of one node are different objects; Equals compares the inner
        /// nodes instead.
        /// </summary>
        public static implicit operator XComment(System.Xml.Linq.XComment xComment)
        {
           // Guard so a null .NET node yields a null wrapper rather than a wrapper around null.
           if(  xComment != null)
                return new XComment(xComment);
            else
                return null;
        }

        /// <summary>
        /// Hands back the very node held inside, not a copy, so changes through the result are
        /// visible through this wrapper.
        /// </summary>
        public static implicit operator System.Xml.Linq.XComment(XComment xComment)
        {
          // A null wrapper converts to a null node, which lets the casts used when forwarding
          // arguments pass null straight to System.Xml.Linq.
          if(  xComment != null)
                return xComment._XComment;
            else
                return null;            
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the object inside the ClrObject is
        /// not an XComment.
        /// </summary>
        public static implicit operator XComment(ClrObject rObject)
        {
           // A null ClrObject gives a null wrapper and never reaches the cast.
           if(rObject != null)
                return new XComment((System.Xml.Linq.XComment)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Builds a new ClrObject on every conversion. Use _instance when one shared ClrObject per
        /// wrapper is wanted.
        /// </summary>
        public static implicit operator ClrObject(XComment xComment)
        {
           // Null guard matching the other conversions, so a null wrapper becomes a null
           // ClrObject.
           if(  xComment != null)
                return ClrUtils.AsClrObject(xComment._XComment);
            else
                return null;
        }

         /// <summary>
         /// Lazily created ClrObject for this wrapper. After the first read, the same object is
         /// returned for the life of the wrapper.
         /// </summary>
         internal ClrObject _instance {
			 get {
				 // Only the first read builds the ClrObject. Later reads reuse it instead of
				 // creating a new one each time.
				 if (_Instance == null )
                 {
					 _Instance = AsClrObject();					 
				 }
				 return _Instance;
			 }			
		 }

        /// <summary>
        /// Property wrapper for XComment> get_NodeType>

        /// </summary>
        [DispId(0)]
        public XmlNodeType NodeType
        {
            // Always XmlNodeType.Comment for a comment node.
            get { return _XComment.NodeType; }
        }

        /// <summary>
        /// Property wrapper for XComment> get_Value>
        /// Property wrapper for XComment> set_Value value>

        /// </summary>
        [DispId(1)]
        public string Value
        {
            // The comment text without the delimiters.
            get { return _XComment.Value; }
            // System.Xml.Linq throws ArgumentNullException on null. A successful set raises
            // Changing and Changed on this node, so host callbacks registered below run inside
            // this call.
            set { _XComment.Value = value; }
        }

        /// <summary>
        /// Property wrapper for XComment> get_NextNode>

        /// </summary>
        [DispId(2)]
        public XNode NextNode
        {
            // The underlying value is null when this is the last node or the node has no parent.
            // The cast goes through the XNode wrapper's conversion.
            get { return (XNode)_XComment.NextNode; }
        }

        /// <summary>
        /// Property wrapper for XComment> get_PreviousNode>

        /// </summary>
        [DispId(3)]
        public XNode PreviousNode
        {
            // Null when this is the first node or the node has no parent.
            get { return (XNode)_XComment.PreviousNode; }
        }

        /// <summary>
        /// Property wrapper for XComment> get_BaseUri>

        /// </summary>
        [DispId(4)]
        public string BaseUri
        {
            // Empty unless the tree was loaded with base-URI information.
            get { return _XComment.BaseUri; }
        }

        /// <summary>
        /// Property wrapper for XComment> get_Document>

        /// </summary>
        [DispId(5)]
        public XDocument Document
        {
            // Null while the comment is not inside an XDocument.
            get { return (XDocument)_XComment.Document; }
        }

        /// <summary>
        /// Property wrapper for XComment> get_Parent>

        /// </summary>
        [DispId(6)]
        public XElement Parent
        {
            // Null when the comment sits directly under a document or has no parent, even if it is
            // inside a document.
            get { return (XElement)_XComment.Parent; }
        }

        /// <summary>
        /// Wrapper for XComment" add_Changed>
        /// </summary>

        [DispId(7)]
        public void Add_Changed(IntPtr DelphiObject,IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _XComment, DelphiObject, FunctionPointer); }

        /// <summary>
        /// Wrapper for XComment" remove_Changed>
        /// </summary>

        [DispId(8)]
        public void Remove_Changed(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _XComment, FunctionPointer); }

        /// <summary>
        /// Wrapper for XComment" add_Changed>
        /// </summary>

        [DispId(9)]
        public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _XComment, DelphiObject, ADelegate); }

        /// <summary>
        /// Wrapper for XComment" remove_Changed>
        /// </summary>

        [DispId(10)]
        public void Remove_Changed(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _XComment, ADelegate); }

        /// <summary>
        /// Wrapper for XComment" add_Changing>
        /// </summary>

        [DispId(11)]
        public void Add_Changing(IntPtr DelphiObject,IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Changing", _XComment, DelphiObject, FunctionPointer); }

        /// <summary>
        /// Wrapper for XComment" remove_Changing>
        /// </summary>

        [DispId(12)]
        public void Remove_Changing(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changing", _XComment, FunctionPointer); }

        /// <summary>
        /// Wrapper for XComment" add_Changing>
        /// </summary>

        [DispId(13)]
        public void Add_Changing(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Changing", _XComment, DelphiObject, ADelegate); }

        /// <summary>
        /// Wrapper for XComment" remove_Changing>
        /// </summary>

        [DispId(14)]
        public void Remove_Changing(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changing", _XComment, ADelegate); }

        /// <summary>
        /// Wrapper for XComment> WriteTo>
        /// </summary>
        /// <param name="writer"> XmlWriter</param>
        [DispId(15)]
        public void WriteTo(XmlWriter writer)
        {  _XComment.WriteTo((System.Xml.XmlWriter)writer); }

        /// <summary>
        /// Wrapper for XComment> AddAfterSelf>
        /// </summary>
        /// <param name="content"> IInterface</param>
        [DispId(16)]
        public void AddAfterSelf(Object content)
        {  _XComment.AddAfterSelf(ClrUtils.UnwrapObject(content)); }

        /// <summary>
        /// Wrapper for XComment> AddAfterSelf>
        /// </summary>
        /// <param name="content"> Object</param>
        [DispId(17)]
        public void AddAfterSelf(ClrObject content)
        {  _XComment.AddAfterSelf(ClrUtils.UnwrapObject(content)); }

        /// <summary>
        /// Wrapper for XComment> AddAfterSelf>
        /// </summary>
        /// <param name="content"> ObjectArray</param>
        [DispId(18)]
        public void AddAfterSelf(ObjectArray content)
        {  _XComment.AddAfterSelf((object[])content); }

        /// <summary>
        /// Wrapper for XComment> AddBeforeSelf>
        /// </summary>
        /// <param name="content"> IInterface</param>
        [DispId(19)]
        public void AddBeforeSelf(Object content)
        {  _XComment.AddBeforeSelf(ClrUtils.UnwrapObject(content)); }

        /// <summary>
        /// Wrapper for XComment> AddBeforeSelf>
        /// </summary>
        /// <param name="content"> Object</param>
        [DispId(20)]
        public void AddBeforeSelf(ClrObject content)
        {  _XComment.AddBeforeSelf(ClrUtils.UnwrapObject(content)); }

        /// <summary>
        /// Wrapper for XComment> AddBeforeSelf>
        /// </summary>
        /// <param name="content"> ObjectArray</param>
        [DispId(21)]
        public void AddBeforeSelf(ObjectArray content)
        {  _XComment.AddBeforeSelf((object[])content); }

        /// <summary>
        /// Wrapper for XComment> Ancestors>

        /// </summary>
        /// <returns>GenericIEnumerable</returns>
        [DispId(22)]
        public GenericIEnumerable Ancestors()
        { return ClrUtils.Wrap<GenericIEnumerable>(_XComment.Ancestors()); }

        /// <summary>
        /// Wrapper for XComment> Ancestors>
        /// </summary>
        /// <param name="name"> XName</param>
        /// <returns>GenericIEnumerable</returns>
        [DispId(23)]
        public GenericIEnumerable Ancestors(XName name)
        { return ClrUtils.Wrap<GenericIEnumerable>(_XComment.Ancestors((System.Xml.Linq.XName)name)); }

        /// <summary>
        /// Wrapper for XComment> CreateReader>

        /// </summary>
        /// <returns>XmlReader</returns>
        [DispId(24)]
        public XmlReader CreateReader()
        { return (XmlReader)_XComment.CreateReader(); }

        /// <summary>
        /// Wrapper for XComment> CreateReader>
        /// </summary>
        /// <param name="readerOptions"> ReaderOptions</param>
        /// <returns>XmlReader</returns>
        [DispId(25)]
        public XmlReader CreateReader(ReaderOptions readerOptions)
        { return (XmlReader)_XComment.CreateReader(readerOptions); }

        /// <summary>
        /// Wrapper for XComment> NodesAfterSelf>

        /// </summary>
        /// <returns>GenericIEnumerable</returns>
        [DispId(26)]
        public GenericIEnumerable NodesAfterSelf()
        { return ClrUtils.Wrap<GenericIEnumerable>(_XComment.NodesAfterSelf()); }

        /// <summary>
        /// Wrapper for XComment> NodesBeforeSelf>

        /// </summary>
        /// <returns>GenericIEnumerable</returns>
        [DispId(27)]
        public GenericIEnumerable NodesBeforeSelf()
        { return ClrUtils.Wrap<GenericIEnumerable>(_XComment.NodesBeforeSelf()); }

        /// <summary>
        /// Wrapper for XComment> ElementsAfterSelf>

        /// </summary>
        /// <returns>GenericIEnumerable</returns>
        [DispId(28)]
        public GenericIEnumerable ElementsAfterSelf()
        { return ClrUtils.Wrap<GenericIEnumerable>(_XComment.ElementsAfterSelf()); }

        /// <summary>
        /// Wrapper for XComment> ElementsAfterSelf>
        /// </summary>
        /// <param name="name"> XName</param>
        /// <returns>GenericIEnumerable</returns>
        [DispId(29)]
        public GenericIEnumerable ElementsAfterSelf(XName name)
        { return ClrUtils.Wrap<GenericIEnumerable>(_XComment.ElementsAfterSelf((System.Xml.Linq.XName)name)); }

        /// <summary>
        /// Wrapper for XComment> ElementsBeforeSelf>

        /// </summary>
        /// <returns>GenericIEnumerable</returns>
        [DispId(30)]
        public GenericIEnumerable ElementsBeforeSelf()
        { return ClrUtils.Wrap<GenericIEnumerable>(_XComment.ElementsBeforeSelf()); }

        /// <summary>
        /// Wrapper for XComment> ElementsBeforeSelf>
        /// </summary>
        /// <param name="name"> XName</param>
        /// <returns>GenericIEnumerable</returns>
        [DispId(31)]
        public GenericIEnumerable ElementsBeforeSelf(XName name)
        { return ClrUtils.Wrap<GenericIEnumerable>(_XComment.ElementsBeforeSelf((System.Xml.Linq.XName)name)); }

        /// <summary>
        /// Wrapper for XComment> IsAfter>
        /// </summary>
        /// <param name="node"> XNode</param>
        /// <returns>bool</returns>
        [DispId(32)]
        public bool IsAfter(XNode node)
        { return _XComment.IsAfter((System.Xml.Linq.XNode)node); }

        /// <summary>
        /// Wrapper for XComment> IsBefore>
        /// </summary>
        /// <param name="node"> XNode</param>
        /// <returns>bool</returns>
        [DispId(33)]
        public bool IsBefore(XNode node)
        { return _XComment.IsBefore((System.Xml.Linq.XNode)node); }

        /// <summary>
        /// Wrapper for XComment> Remove>

        /// </summary>
        [DispId(34)]
        public void Remove()
        {  _XComment.Remove(); }

        /// <summary>
        /// Wrapper for XComment> ReplaceWith>
        /// </summary>
        /// <param name="content"> IInterface</param>
        [DispId(35)]
        public void ReplaceWith(Object content)
        {  _XComment.ReplaceWith(ClrUtils.UnwrapObject(content)); }

        /// <summary>
        /// Wrapper for XComment> ReplaceWith>
        /// </summary>
        /// <param name="content"> Object</param>
        [DispId(36)]
        public void ReplaceWith(ClrObject content)
        {  _XComment.ReplaceWith(ClrUtils.UnwrapObject(content)); }

        /// <summary>
        /// Wrapper for XComment> ReplaceWith>
        /// </summary>
        /// <param name="content"> ObjectArray</param>
        [DispId(37)]
        public void ReplaceWith(ObjectArray content)
        {  _XComment.ReplaceWith((object[])content); }

        /// <summary>
        /// Wrapper for XComment> ToString>

        /// </summary>
        /// <returns>string</returns>
        ///  Function: ToString>(</>
        [DispId(38)]
        public override string ToString()
        { return _XComment.ToString(); }

        /// <summary>
        /// Wrapper for XComment> ToString>
        /// </summary>
        /// <param name="options"> SaveOptions</param>
        /// <returns>string</returns>
        ///  Function: ToString>(</>
        [DispId(39)]
        public string ToString(SaveOptions options)
        { return _XComment.ToString(options); }

        /// <summary>
        /// Wrapper for XComment> AddAnnotation>
        /// </summary>
        /// <param name="annotation"> Object</param>
        [DispId(40)]
        public void AddAnnotation(Object annotation)
        {  _XComment.AddAnnotation(ClrUtils.UnwrapObject(annotation)); }

        /// <summary>
        /// Wrapper for XComment> AddAnnotation>
        /// </summary>
        /// <param name="annotation"> Object</param>
        [DispId(41)]
        public void AddAnnotation(ClrObject annotation)
        {  _XComment.AddAnnotation(ClrUtils.UnwrapObject(annotation)); }

        /// <summary>
        /// Wrapper for XComment> Annotation>
        /// </summary>
        /// <param name="type"> Type</param>
        /// <returns>Object</returns>
        [DispId(42)]
        public object Annotation(Type type)
        { return (object)_XComment.Annotation((System.Type)type); }

        /// <summary>
        /// Wrapper for XComment> Annotation>
        /// </summary>
        /// <param name="type"> Type</param>
        /// <returns>Object</returns>
        [DispId(43)]
        public ClrObject Annotation_(Type type)
        { return ClrUtils.AsClrObject(_XComment.Annotation((System.Type)type)); }

        /// <summary>
        /// Wrapper for XComment> Annotations>
        /// </summary>
        /// <param name="type"> Type</param>
        /// <returns>GenericIEnumerable</returns>
        [DispId(44)]
        public GenericIEnumerable Annotations(Type type)
        { return ClrUtils.Wrap<GenericIEnumerable>(_XComment.Annotations((System.Type)type)); }

        /// <summary>
        /// Wrapper for XComment> RemoveAnnotations>
        /// </summary>
        /// <param name="type"> Type</param>
        [DispId(45)]
        public void RemoveAnnotations(Type type)
        {  _XComment.RemoveAnnotations((System.Type)type); }

        /// <summary>
        /// Wrapper for XComment> Equals>
        /// </summary>
        /// <param name="obj"> Object</param>
        /// <returns>bool</returns>
        ///  Function: Equals>(</>
        [DispId(46)]
        public override bool Equals(Object obj)
        { return _XComment.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Wrapper for XComment> Equals>
        /// </summary>
        /// <param name="obj"> Object</param>
        /// <returns>bool</returns>
        ///  Function: Equals>(</>
        [DispId(47)]
        public bool Equals(ClrObject obj)
        { return _XComment.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Wrapper for XComment> GetHashCode>

        /// </summary>
        /// <returns>int</returns>
        ///  Function: GetHashCode>(</>
        [DispId(48)]
        public override int GetHashCode()
        { return _XComment.GetHashCode(); }

        // IClrObject Implementation

        /// <summary>
        /// Converts to a parent class
        /// </summary>

        /// <returns>XNode</returns>
        [DispId(49)]
        public XNode AsXNode()
        { return (XNode)ClrUtils.Wrap<XNode>(_XComment); }

        /// <summary>
        /// Converts to a parent class
        /// </summary>

        /// <returns>IXmlLineInfo</returns>
        [DispId(50)]
        public IXmlLineInfo AsIXmlLineInfo()
        { return (IXmlLineInfo)ClrUtils.Wrap<IXmlLineInfo>(_XComment); }

        /// <summary>
        /// Returns the type of the wrapped .Net object - not the type of the wrapper
        /// Use GetWrappedType for the type of the wrapper
        /// </summary>
        /// <returns>Type</returns>
        [DispId(51)]
        public new Type GetType()
        { return (System.Type)_XComment.GetType(); }

        /// <summary>
        /// GetWrappedType returns the type of the wrapper. GetType returns the type of the wrapped object
        /// </summary>
        /// <returns>Type</returns>
        [DispId(52)]
        public Type GetWrappedType()
        { return (System.Type)base.GetType(); }
        
        /// <summary>
        /// Returns the unwrapped object
        /// </summary>

        /// <returns>Object</returns>
        [DispId(53)]
        public object Unwrap()
        { return (object)_XComment; }
        
        /// <summary>
        /// Get a pointer to the .Net Object
        /// </summary>

        /// <returns>IntPtr</returns>
        [DispId(54)]
        public IntPtr AsPointer()
        { return (IntPtr)ClrUtils.AsPointer(_XComment); }
        
        /// <summary>
        /// Wraps the .Net Object in a ClrObject and returns - aids COM interop with delphi as we don't have to marshal the pointer back
        /// </summary>

        /// <returns>ClrObject</returns>
        [DispId(55)]
        public ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(_XComment); }
        
	} // class XComment 
}
