/*
 * Wraps one System.Xml.Linq.XElement so it can be reached through dispatch identifiers. Every
 * property and method forwards to that element, converting arguments and results between wrapper
 * types and their framework counterparts. Incoming content goes through ClrUtils.UnwrapObject, or
 * is cast to object[] for the ObjectArray overloads, before the framework call. Sequences come
 * back wrapped as GenericIEnumerable, and single nodes come back through casts to the wrapper
 * types. Implicit operators convert in both directions and map null to null, and event hooks
 * register against the inner element through the shared ClrEventCallbacks instance.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using System.Runtime.InteropServices;

namespace VallaRel.Xml.Linq {
	public class XElement : IClrObject {

		/// <summary>
		/// The framework element every member forwards to. It is assigned only in constructors, so
		/// a wrapper stays bound to one element; setting Name or Value changes that element in
		/// place rather than replacing it.
		/// </summary>
		System.Xml.Linq.XElement _XElement;
		/// <summary>
		/// Lazily filled cache behind the _instance property; it stays null until first read.
		/// </summary>
		ClrObject _Instance;

		/// <summary>
		/// Wraps the given element without copying, so changes made through this wrapper are
		/// visible to any other holder of the same element.
		/// </summary>
		public XElement(System.Xml.Linq.XElement xElement) {
			_XElement = xElement;
		}

		/// <summary>
		/// Creates a new empty element with the given name, converting the XName wrapper to the
		/// framework XName first.
		/// </summary>
		public XElement(XName name) {
			_XElement = new System.Xml.Linq.XElement((System.Xml.Linq.XName)name);
		}

		/// <summary>
		/// Content is unwrapped before it reaches the framework constructor, which accepts text,
		/// nodes, attributes or sequences of them.
		/// </summary>
		public XElement(XName name, object content) {
			_XElement = new System.Xml.Linq.XElement((System.Xml.Linq.XName)name, ClrUtils.UnwrapObject(content));
		}

		public XElement(XName name, ClrObject content) {
			_XElement = new System.Xml.Linq.XElement((System.Xml.Linq.XName)name, ClrUtils.UnwrapObject(content));
		}

		/// <summary>
		/// The array is passed as the framework params array, so each entry becomes a separate
		/// piece of content. For a three-item array, the element receives three children or
		/// attributes in order. The entries are passed straight through without UnwrapObject.
		/// </summary>
		public XElement(XName name, ObjectArray content) {
			_XElement = new System.Xml.Linq.XElement((System.Xml.Linq.XName)name, (object[])content);
		}

		/// <summary>
		/// Unlike the wrapping constructor, this builds a new element that is a deep copy of the
		/// other wrapper's element, so later edits to either one do not affect the other.
		/// </summary>
		public XElement(XElement other) {
			_XElement = new System.Xml.Linq.XElement((System.Xml.Linq.XElement)other);
		}

		/// <summary>
		/// Builds a real element from a streaming element, which evaluates the streaming element's
		/// deferred content at this point.
		/// </summary>
		public XElement(XStreamingElement other) {
			_XElement = new System.Xml.Linq.XElement((System.Xml.Linq.XStreamingElement)other);
		}

		/// <summary>
		/// Chains to the wrapping constructor, so the container's underlying element is shared
		/// rather than copied.
		/// </summary>
		public XElement(XContainer xcontainer)
			: this(ClrUtils.UnWrap<System.Xml.Linq.XElement>(xcontainer)) {
		}

		/// <summary>
		/// Returning null for a null argument means framework calls that yield no element, such as
		/// Parent on a root or Element for an absent name, surface as null rather than as a wrapper
		/// around null.
		/// </summary>
		public static implicit operator XElement(System.Xml.Linq.XElement xElement) {
			if (xElement != null)
				return new XElement(xElement);
			return null;
		}

		/// <summary>
		/// Extracts the inner element, and is the cast used throughout this class; a null wrapper
		/// becomes null.
		/// </summary>
		public static implicit operator System.Xml.Linq.XElement(XElement xElement) {
			return xElement == null ? null : xElement._XElement;
		}

		/// <summary>
		/// The unwrapped object is cast to the framework element type, so a ClrObject holding any
		/// other type throws InvalidCastException here.
		/// </summary>
		public static implicit operator XElement(ClrObject rObject) {
			if (rObject != null)
				return new XElement((System.Xml.Linq.XElement)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>
		/// Converts from the inner element rather than from the wrapper, so the result refers to
		/// the framework object.
		/// </summary>
		public static implicit operator ClrObject(XElement xElement) {
			return xElement == null ? null : ClrUtils.AsClrObject(xElement._XElement);
		}

		/// <summary>
		/// Caches the ClrObject for the inner element on first access and returns the same instance
		/// afterwards. Because _XElement never changes after construction, the cache cannot point
		/// at a different element.
		/// </summary>
		internal ClrObject _instance {
			get {
				if (_Instance == null)
					_Instance = AsClrObject();
				return _Instance;
			}
		}

		/// <summary>
		/// DispId values run contiguously from 0 in declaration order. Renumbering or inserting
		/// members changes the identifiers that late-bound callers use to reach each member.
		/// </summary>
		[DispId(0)]
		public XAttribute FirstAttribute {
			get { return (XAttribute)_XElement.FirstAttribute; }
		}

		[DispId(1)]
		public bool HasAttributes {
			get { return _XElement.HasAttributes; }
		}

		[DispId(2)]
		public bool HasElements {
			get { return _XElement.HasElements; }
		}

		[DispId(3)]
		public bool IsEmpty {
			get { return _XElement.IsEmpty; }
		}

		[DispId(4)]
		public XAttribute LastAttribute {
			get { return (XAttribute)_XElement.LastAttribute; }
		}

		[DispId(5)]
		public XName Name {
			get { return (XName)_XElement.Name; }
			// Renames the inner element in place; the wrapper keeps pointing at the same element.
			set { _XElement.Name = (System.Xml.Linq.XName)value; }
		}

		[DispId(6)]
		public System.Xml.XmlNodeType NodeType {
			get { return _XElement.NodeType; }
		}

		[DispId(7)]
		public string Value {
			// Reading returns the concatenated text of the element and its descendants. Setting
			// replaces all child nodes with a single text node, discarding any child elements.
			get { return _XElement.Value; }
			set { _XElement.Value = value; }
		}

		[DispId(8)]
		public XNode FirstNode {
			get { return (XNode)_XElement.FirstNode; }
		}

		[DispId(9)]
		public XNode LastNode {
			get { return (XNode)_XElement.LastNode; }
		}

		[DispId(10)]
		public XNode NextNode {
			get { return (XNode)_XElement.NextNode; }
		}

		[DispId(11)]
		public XNode PreviousNode {
			get { return (XNode)_XElement.PreviousNode; }
		}

		[DispId(12)]
		public string BaseUri {
			get { return _XElement.BaseUri; }
		}

		[DispId(13)]
		public XDocument Document {
			get { return (XDocument)_XElement.Document; }
		}

		[DispId(14)]
		public XElement Parent {
			// A root element has no parent, so this yields null through the null-mapping implicit
			// operator.
			get { return (XElement)_XElement.Parent; }
		}

		/// <summary>
		/// Registers the callback under the event name Changed with the inner element, not this
		/// wrapper, as the source. The matching Remove_Changed passes the same name and element
		/// along with only the function pointer.
		/// </summary>
		[DispId(15)]
		public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", (object)_XElement, DelphiObject, FunctionPointer);
		}

		[DispId(16)]
		public void Remove_Changed(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", (object)_XElement, FunctionPointer);
		}

		/// <summary>
		/// Delegate-based counterpart of the pointer overload, removed through the Remove_Changed
		/// overload that takes the delegate.
		/// </summary>
		[DispId(17)]
		public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", (object)_XElement, DelphiObject, ADelegate);
		}

		[DispId(18)]
		public void Remove_Changed(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", (object)_XElement, ADelegate);
		}

		/// <summary>
		/// Changing callbacks follow the same registration scheme as Changed and differ only in the
		/// event name string.
		/// </summary>
		[DispId(19)]
		public void Add_Changing(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changing", (object)_XElement, DelphiObject, FunctionPointer);
		}

		[DispId(20)]
		public void Remove_Changing(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changing", (object)_XElement, FunctionPointer);
		}

		[DispId(21)]
		public void Add_Changing(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changing", (object)_XElement, DelphiObject, ADelegate);
		}

		[DispId(22)]
		public void Remove_Changing(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changing", (object)_XElement, ADelegate);
		}

		/// <summary>
		/// Results are lazy framework sequences wrapped as GenericIEnumerable. They are evaluated
		/// only when enumerated, so tree edits made before enumeration are reflected.
		/// </summary>
		[DispId(23)]
		public GenericIEnumerable AncestorsAndSelf() {
			return ClrUtils.Wrap<GenericIEnumerable>(_XElement.AncestorsAndSelf());
		}

		[DispId(24)]
		public GenericIEnumerable AncestorsAndSelf(XName name) {
			return ClrUtils.Wrap<GenericIEnumerable>(_XElement.AncestorsAndSelf((System.Xml.Linq.XName)name));
		}

		[DispId(25)]
		public XAttribute Attribute(XName name) {
			return (XAttribute)_XElement.Attribute((System.Xml.Linq.XName)name);
		}

		[DispId(26)]
		public GenericIEnumerable Attributes() {
			return ClrUtils.Wrap<GenericIEnumerable>(_XElement.Attributes());
		}

		[DispId(27)]
		public GenericIEnumerable Attributes(XName name) {
			return ClrUtils.Wrap<GenericIEnumerable>(_XElement.Attributes((System.Xml.Linq.XName)name));
		}

		[DispId(28)]
		public GenericIEnumerable DescendantNodesAndSelf() {
			return ClrUtils.Wrap<GenericIEnumerable>(_XElement.DescendantNodesAndSelf());
		}

		[DispId(29)]
		public GenericIEnumerable DescendantsAndSelf() {
			return ClrUtils.Wrap<GenericIEnumerable>(_XElement.DescendantsAndSelf());
		}

		[DispId(30)]
		public GenericIEnumerable DescendantsAndSelf(XName name) {
			return ClrUtils.Wrap<GenericIEnumerable>(_XElement.DescendantsAndSelf((System.Xml.Linq.XName)name));
		}

		[DispId(31)]
		public XNamespace GetDefaultNamespace() {
			// The framework returns XNamespace.None when no default namespace is declared in
			// scope.
			return (XNamespace)_XElement.GetDefaultNamespace();
		}

		[DispId(32)]
		public XNamespace GetNamespaceOfPrefix(string prefix) {
			// The framework returns null when the prefix is not in scope.
			return (XNamespace)_XElement.GetNamespaceOfPrefix(prefix);
		}

		[DispId(33)]
		public string GetPrefixOfNamespace(XNamespace ns) {
			return _XElement.GetPrefixOfNamespace((System.Xml.Linq.XNamespace)ns);
		}

		[DispId(34)]
		public void RemoveAll() {
			// RemoveAll drops both attributes and child nodes, whereas RemoveAttributes below
			// keeps the children.
			_XElement.RemoveAll();
		}

		[DispId(35)]
		public void RemoveAttributes() {
			_XElement.RemoveAttributes();
		}

		[DispId(36)]
		public void ReplaceAll(object content) {
			// ReplaceAll removes the existing attributes and nodes before adding the unwrapped
			// content.
			_XElement.ReplaceAll(ClrUtils.UnwrapObject(content));
		}

		[DispId(37)]
		public void ReplaceAll(ClrObject content) {
			_XElement.ReplaceAll(ClrUtils.UnwrapObject(content));
		}

		[DispId(38)]
		public void ReplaceAll(ObjectArray content) {
			_XElement.ReplaceAll((object[])content);
		}

		[DispId(39)]
		public void ReplaceAttributes(object content) {
			// Only attributes are replaced; child nodes remain untouched.
			_XElement.ReplaceAttributes(ClrUtils.UnwrapObject(content));
		}

		[DispId(40)]
		public void ReplaceAttributes(ClrObject content) {
			_XElement.ReplaceAttributes(ClrUtils.UnwrapObject(content));
		}

		[DispId(41)]
		public void ReplaceAttributes(ObjectArray content) {
			_XElement.ReplaceAttributes((object[])content);
		}

		[DispId(42)]
		public void Save(string fileName) {
			// The Save overloads cast the wrapper streams and writers to their framework types
			// before forwarding. SaveOptions controls formatting such as indentation.
			_XElement.Save(fileName);
		}

		[DispId(43)]
		public void Save(string fileName, System.Xml.Linq.SaveOptions options) {
			_XElement.Save(fileName, options);
		}

		[DispId(44)]
		public void Save(VallaRel.IO.Stream stream) {
			_XElement.Save((System.IO.Stream)stream);
		}

		[DispId(45)]
		public void Save(VallaRel.IO.Stream stream, System.Xml.Linq.SaveOptions options) {
			_XElement.Save((System.IO.Stream)stream, options);
		}

		[DispId(46)]
		public void Save(VallaRel.IO.TextWriter textWriter) {
			_XElement.Save((System.IO.TextWriter)textWriter);
		}

		[DispId(47)]
		public void Save(VallaRel.IO.TextWriter textWriter, System.Xml.Linq.SaveOptions options) {
			_XElement.Save((System.IO.TextWriter)textWriter, options);
		}

		[DispId(48)]
		public void Save(XmlWriter writer) {
			_XElement.Save((System.Xml.XmlWriter)writer);
		}

		[DispId(49)]
		public void SetAttributeValue(XName name, object value) {
			// When the unwrapped value is null, the framework removes the attribute; otherwise it
			// creates or updates the attribute with the value's string form.
			_XElement.SetAttributeValue((System.Xml.Linq.XName)name, ClrUtils.UnwrapObject(value));
		}

		[DispId(50)]
		public void SetAttributeValue(XName name, ClrObject value) {
			_XElement.SetAttributeValue((System.Xml.Linq.XName)name, ClrUtils.UnwrapObject(value));
		}

		[DispId(51)]
		public void SetElementValue(XName name, object value) {
			// Acts on the first child element with this name: a null value removes it, and any
			// other value creates or updates it.
			_XElement.SetElementValue((System.Xml.Linq.XName)name, ClrUtils.UnwrapObject(value));
		}

		[DispId(52)]
		public void SetElementValue(XName name, ClrObject value) {
			_XElement.SetElementValue((System.Xml.Linq.XName)name, ClrUtils.UnwrapObject(value));
		}

		[DispId(53)]
		public void SetValue(object value) {
			// Replaces the element's content with the value's string form; the framework rejects
			// null with ArgumentNullException.
			_XElement.SetValue(ClrUtils.UnwrapObject(value));
		}

		[DispId(54)]
		public void SetValue(ClrObject value) {
			_XElement.SetValue(ClrUtils.UnwrapObject(value));
		}

		[DispId(55)]
		public void WriteTo(XmlWriter writer) {
			_XElement.WriteTo((System.Xml.XmlWriter)writer);
		}

		[DispId(56)]
		public void Add(object content) {
			// Add appends after the existing content, whereas AddFirst below prepends.
			_XElement.Add(ClrUtils.UnwrapObject(content));
		}

		[DispId(57)]
		public void Add(ClrObject content) {
			_XElement.Add(ClrUtils.UnwrapObject(content));
		}

		[DispId(58)]
		public void Add(ObjectArray content) {
			_XElement.Add((object[])content);
		}

		[DispId(59)]
		public void AddFirst(object content) {
			_XElement.AddFirst(ClrUtils.UnwrapObject(content));
		}

		[DispId(60)]
		public void AddFirst(ClrObject content) {
			_XElement.AddFirst(ClrUtils.UnwrapObject(content));
		}

		[DispId(61)]
		public void AddFirst(ObjectArray content) {
			_XElement.AddFirst((object[])content);
		}

		[DispId(62)]
		public XmlWriter CreateWriter() {
			// Whatever is written to the returned writer is added as children of this element.
			return (XmlWriter)_XElement.CreateWriter();
		}

		[DispId(63)]
		public GenericIEnumerable DescendantNodes() {
			return ClrUtils.Wrap<GenericIEnumerable>(_XElement.DescendantNodes());
		}

		[DispId(64)]
		public GenericIEnumerable Descendants() {
			return ClrUtils.Wrap<GenericIEnumerable>(_XElement.Descendants());
		}

		[DispId(65)]
		public GenericIEnumerable Descendants(XName name) {
			return ClrUtils.Wrap<GenericIEnumerable>(_XElement.Descendants((System.Xml.Linq.XName)name));
		}

		[DispId(66)]
		public XElement Element(XName name) {
			return (XElement)_XElement.Element((System.Xml.Linq.XName)name);
		}

		[DispId(67)]
		public GenericIEnumerable Elements() {
			return ClrUtils.Wrap<GenericIEnumerable>(_XElement.Elements());
		}

		[DispId(68)]
		public GenericIEnumerable Elements(XName name) {
			return ClrUtils.Wrap<GenericIEnumerable>(_XElement.Elements((System.Xml.Linq.XName)name));
		}

		[DispId(69)]
		public GenericIEnumerable Nodes() {
			return ClrUtils.Wrap<GenericIEnumerable>(_XElement.Nodes());
		}

		[DispId(70)]
		public void RemoveNodes() {
			_XElement.RemoveNodes();
		}

		[DispId(71)]
		public void ReplaceNodes(object content) {
			_XElement.ReplaceNodes(ClrUtils.UnwrapObject(content));
		}

		[DispId(72)]
		public void ReplaceNodes(ClrObject content) {
			_XElement.ReplaceNodes(ClrUtils.UnwrapObject(content));
		}

		[DispId(73)]
		public void ReplaceNodes(ObjectArray content) {
			_XElement.ReplaceNodes((object[])content);
		}

		[DispId(74)]
		public void AddAfterSelf(object content) {
			// AddAfterSelf, AddBeforeSelf and ReplaceWith act on the parent's child list, so the
			// framework throws InvalidOperationException when this element has no parent.
			_XElement.AddAfterSelf(ClrUtils.UnwrapObject(content));
		}

		[DispId(75)]
		public void AddAfterSelf(ClrObject content) {
			_XElement.AddAfterSelf(ClrUtils.UnwrapObject(content));
		}

		[DispId(76)]
		public void AddAfterSelf(ObjectArray content) {
			_XElement.AddAfterSelf((object[])content);
		}

		[DispId(77)]
		public void AddBeforeSelf(object content) {
			_XElement.AddBeforeSelf(ClrUtils.UnwrapObject(content));
		}

		[DispId(78)]
		public void AddBeforeSelf(ClrObject content) {
			_XElement.AddBeforeSelf(ClrUtils.UnwrapObject(content));
		}

		[DispId(79)]
		public void AddBeforeSelf(ObjectArray content) {
			_XElement.AddBeforeSelf((object[])content);
		}

		[DispId(80)]
		public GenericIEnumerable Ancestors() {
			return ClrUtils.Wrap<GenericIEnumerable>(_XElement.Ancestors());
		}

		[DispId(81)]
		public GenericIEnumerable Ancestors(XName name) {
			return ClrUtils.Wrap<GenericIEnumerable>(_XElement.Ancestors((System.Xml.Linq.XName)name));
		}

		[DispId(82)]
		public XmlReader CreateReader() {
			return (XmlReader)_XElement.CreateReader();
		}

		[DispId(83)]
		public XmlReader CreateReader(System.Xml.Linq.ReaderOptions readerOptions) {
			return (XmlReader)_XElement.CreateReader(readerOptions);
		}

		[DispId(84)]
		public GenericIEnumerable NodesAfterSelf() {
			return ClrUtils.Wrap<GenericIEnumerable>(_XElement.NodesAfterSelf());
		}

		[DispId(85)]
		public GenericIEnumerable NodesBeforeSelf() {
			return ClrUtils.Wrap<GenericIEnumerable>(_XElement.NodesBeforeSelf());
		}

		[DispId(86)]
		public GenericIEnumerable ElementsAfterSelf() {
			return ClrUtils.Wrap<GenericIEnumerable>(_XElement.ElementsAfterSelf());
		}

		[DispId(87)]
		public GenericIEnumerable ElementsAfterSelf(XName name) {
			return ClrUtils.Wrap<GenericIEnumerable>(_XElement.ElementsAfterSelf((System.Xml.Linq.XName)name));
		}

		[DispId(88)]
		public GenericIEnumerable ElementsBeforeSelf() {
			return ClrUtils.Wrap<GenericIEnumerable>(_XElement.ElementsBeforeSelf());
		}

		[DispId(89)]
		public GenericIEnumerable ElementsBeforeSelf(XName name) {
			return ClrUtils.Wrap<GenericIEnumerable>(_XElement.ElementsBeforeSelf((System.Xml.Linq.XName)name));
		}

		[DispId(90)]
		public bool IsAfter(XNode node) {
			// Compares positions in document order within the same tree.
			return _XElement.IsAfter((System.Xml.Linq.XNode)node);
		}

		[DispId(91)]
		public bool IsBefore(XNode node) {
			return _XElement.IsBefore((System.Xml.Linq.XNode)node);
		}

		[DispId(92)]
		public void Remove() {
			// Detaches the element from its parent; it remains usable through this wrapper as a
			// standalone tree.
			_XElement.Remove();
		}

		[DispId(93)]
		public void ReplaceWith(object content) {
			_XElement.ReplaceWith(ClrUtils.UnwrapObject(content));
		}

		[DispId(94)]
		public void ReplaceWith(ClrObject content) {
			_XElement.ReplaceWith(ClrUtils.UnwrapObject(content));
		}

		[DispId(95)]
		public void ReplaceWith(ObjectArray content) {
			_XElement.ReplaceWith((object[])content);
		}

		[DispId(96)]
		public override string ToString() {
			return _XElement.ToString();
		}

		[DispId(97)]
		public string ToString(System.Xml.Linq.SaveOptions options) {
			return _XElement.ToString(options);
		}

		[DispId(98)]
		public void AddAnnotation(object annotation) {
			_XElement.AddAnnotation(ClrUtils.UnwrapObject(annotation));
		}

		[DispId(99)]
		public void AddAnnotation(ClrObject annotation) {
			_XElement.AddAnnotation(ClrUtils.UnwrapObject(annotation));
		}

		/// <summary>
		/// Returns the raw annotation. Annotation_ returns the same value wrapped as a ClrObject
		/// and is named apart because overloads cannot differ only by return type.
		/// </summary>
		[DispId(100)]
		public object Annotation(Type type) {
			return _XElement.Annotation((System.Type)type);
		}

		[DispId(101)]
		public ClrObject Annotation_(Type type) {
			return ClrUtils.AsClrObject(_XElement.Annotation((System.Type)type));
		}

		[DispId(102)]
		public GenericIEnumerable Annotations(Type type) {
			return ClrUtils.Wrap<GenericIEnumerable>(_XElement.Annotations((System.Type)type));
		}

		[DispId(103)]
		public void RemoveAnnotations(Type type) {
			_XElement.RemoveAnnotations((System.Type)type);
		}

		[DispId(104)]
		public override bool Equals(object obj) {
			// Equality and the hash code both come from the inner element, which keeps them
			// consistent with each other. Framework elements compare by reference, so two distinct
			// elements with identical markup are not equal.
			return _XElement.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(105)]
		public bool Equals(ClrObject obj) {
			return _XElement.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(106)]
		public override int GetHashCode() {
			return _XElement.GetHashCode();
		}

		[DispId(107)]
		public XContainer AsXContainer() {
			// Returns another wrapper over the same inner element, viewed as a container; edits
			// made through it affect this element.
			return ClrUtils.Wrap<XContainer>(_XElement);
		}

		[DispId(108)]
		public IXmlLineInfo AsIXmlLineInfo() {
			return ClrUtils.Wrap<IXmlLineInfo>(_XElement);
		}

		[DispId(109)]
		public VallaRel.Xml.Serialization.IXmlSerializable AsIXmlSerializable() {
			return ClrUtils.Wrap<VallaRel.Xml.Serialization.IXmlSerializable>(_XElement);
		}

		#region IClrObject Members

		[DispId(110)]
		public new Type GetType() {
			// Hides object.GetType to report the inner element's runtime type, while
			// GetWrappedType returns this wrapper's own type.
			return (Type)_XElement.GetType();
		}

		[DispId(111)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId(112)]
		public object Unwrap() {
			// Returns the inner element itself, not a copy.
			return _XElement;
		}

		[DispId(113)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_XElement);
		}

		[DispId(114)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_XElement);
		}

		#endregion
	}
}
