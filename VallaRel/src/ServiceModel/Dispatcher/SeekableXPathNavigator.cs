/*
 * Lets late-bound scripting clients drive a WCF seekable XPath navigator through one wrapper
 * class, where each member has a fixed DispId and forwards to a single inner navigator. Implicit
 * conversions move values between the wrapper, the raw navigator and the library's ClrObject
 * handle, and a null on either side becomes a null on the other. Results come back through this
 * library's wrapper types. Interface-typed arguments such as namespace resolvers are unwrapped
 * through ClrUtils before they reach the navigator. Members ending in an underscore repeat a plain
 * member but return a ClrObject, and the As*, Unwrap and GetWrappedType members let a client step
 * between the different views of the same navigator.
 */
using System;
using VallaRel.Common;
using System.ServiceModel.Dispatcher;
using VallaRel.Xml.XPath;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.Collections.Generic;

namespace VallaRel.ServiceModel.Dispatcher
{
	/// <summary>
	/// Wraps a WCF SeekableXPathNavigator so that late-bound scripting clients can call it. Every
	/// member forwards to the wrapped navigator, so the wrapper has no navigation state of its own.
	/// Moving through this object moves the wrapped navigator, and anyone else holding that
	/// navigator sees the move.
	/// </summary>
	public class SeekableXPathNavigator : IClrObject
	{
		/// <summary>
		/// Nothing here checks this field for null, and every member dereferences it. A wrapper
		/// built around null fails with NullReferenceException on first use rather than at
		/// construction.
		/// </summary>
		private System.ServiceModel.Dispatcher.SeekableXPathNavigator _SeekableXPathNavigator;
		/// <summary>
		/// The XPathNavigator constructor and every wrapping conversion below end up here. The
		/// reference is stored as given.
		/// </summary>
		public SeekableXPathNavigator(System.ServiceModel.Dispatcher.SeekableXPathNavigator seekableXPathNavigator)
		{
			_SeekableXPathNavigator = seekableXPathNavigator;
		}
		/// <summary>
		/// Accepts this library's navigator wrapper and unwraps it to the WCF type before storing
		/// it. The navigator passed in is expected to be a seekable one.
		/// </summary>
		public SeekableXPathNavigator(XPathNavigator xpathnavigator)
			: this(ClrUtils.UnWrap<System.ServiceModel.Dispatcher.SeekableXPathNavigator>(xpathnavigator))
		{
		}
		/// <summary>
		/// Null maps to null in every conversion below, so a missing navigator crosses the boundary
		/// as null and never as a wrapper around null.
		/// </summary>
		public static implicit operator SeekableXPathNavigator(System.ServiceModel.Dispatcher.SeekableXPathNavigator seekableXPathNavigator)
		{
			// The null test keeps the conversion from building a wrapper whose every member would
			// throw, because the constructor does not make this check.
			if (seekableXPathNavigator != null)
			{
				return new SeekableXPathNavigator(seekableXPathNavigator);
			}
			return null;
		}
		public static implicit operator System.ServiceModel.Dispatcher.SeekableXPathNavigator(SeekableXPathNavigator seekableXPathNavigator)
		{
			if (seekableXPathNavigator != null)
			{
				// This returns the stored reference itself. Wrapping a navigator and then
				// converting it back gives the identical navigator object.
				return seekableXPathNavigator._SeekableXPathNavigator;
			}
			return null;
		}
		public static implicit operator SeekableXPathNavigator(ClrObject rObject)
		{
			// A null handle returns at once, so the cast below is reached only for a non-null
			// ClrObject.
			if (rObject != null)
			{
				// The explicit cast throws InvalidCastException when the unwrapped object is not
				// null and not a SeekableXPathNavigator. This conversion therefore fails loudly
				// for any other object.
				return new SeekableXPathNavigator((System.ServiceModel.Dispatcher.SeekableXPathNavigator)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		/// <summary>
		/// Returns a fresh ClrObject around the same inner navigator, not around this wrapper.
		/// </summary>
		public static implicit operator ClrObject(SeekableXPathNavigator seekableXPathNavigator)
		{
			if (seekableXPathNavigator != null)
			{
				// AsClrObject receives the inner navigator, so a client that later unwraps this
				// handle gets the WCF navigator. The ClrObject conversion above can turn that back
				// into a wrapper.
				return ClrUtils.AsClrObject(seekableXPathNavigator._SeekableXPathNavigator);
			}
			return null;
		}

		/// <summary>
		/// DispIds are the numbers that late-bound clients bind to. Renumbering, reordering or
		/// reusing an id breaks existing scripts. Overloads each get their own id because dispatch
		/// by id cannot tell overloads apart.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public long CurrentPosition
		{
			// Positions are opaque long values issued by the wrapped navigator. Only values read
			// from CurrentPosition are meaningful to the setter and to the Get*(long) lookups.
			get { return _SeekableXPathNavigator.CurrentPosition; }
			// DispId 0 is the IDispatch default-member id, so a client that reads or assigns the
			// object itself as a value reaches this property. For example, save p =
			// CurrentPosition, call MoveToParent, then assign p to return to the saved node.
			set { _SeekableXPathNavigator.CurrentPosition = value; }
		}

		/// <summary>
		/// IsNode, XmlType, TypedValue and the ValueAs* getters describe the node at the current
		/// position, so their results change after any move or CurrentPosition assignment.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsNode
		{
			get { return _SeekableXPathNavigator.IsNode; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public XmlSchemaType XmlType
		{
			get { return _SeekableXPathNavigator.XmlType; }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public object TypedValue
		{
			get { return _SeekableXPathNavigator.TypedValue; }
		}

		/// <summary>
		/// Members ending in an underscore return the same value as their plain twin, wrapped as a
		/// ClrObject for hosts that cannot consume a raw object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public ClrObject TypedValue_
		{
			get { return ClrUtils.AsClrObject(_SeekableXPathNavigator.TypedValue); }
		}

		[System.Runtime.InteropServices.DispId(5)]
		public Type ValueType
		{
			get { return _SeekableXPathNavigator.ValueType; }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public bool ValueAsBoolean
		{
			// The ValueAs* getters convert the node's typed value. A value that cannot be
			// converted raises an exception from the wrapped navigator instead of returning a
			// default.
			get { return _SeekableXPathNavigator.ValueAsBoolean; }
		}

		[System.Runtime.InteropServices.DispId(7)]
		public System.DateTime ValueAsDateTime
		{
			get { return _SeekableXPathNavigator.ValueAsDateTime; }
		}

		[System.Runtime.InteropServices.DispId(8)]
		public double ValueAsDouble
		{
			get { return _SeekableXPathNavigator.ValueAsDouble; }
		}

		[System.Runtime.InteropServices.DispId(9)]
		public int ValueAsInt
		{
			// ValueAsInt and ValueAsLong differ in range. Text such as 3000000000 exceeds
			// int.MaxValue (2147483647), so ValueAsLong succeeds where ValueAsInt fails.
			get { return _SeekableXPathNavigator.ValueAsInt; }
		}

		[System.Runtime.InteropServices.DispId(10)]
		public long ValueAsLong
		{
			get { return _SeekableXPathNavigator.ValueAsLong; }
		}

		[System.Runtime.InteropServices.DispId(11)]
		public XmlNameTable NameTable
		{
			get { return _SeekableXPathNavigator.NameTable; }
		}

		[System.Runtime.InteropServices.DispId(12)]
		public System.Xml.XPath.XPathNodeType NodeType
		{
			get { return _SeekableXPathNavigator.NodeType; }
		}

		[System.Runtime.InteropServices.DispId(13)]
		public string LocalName
		{
			get { return _SeekableXPathNavigator.LocalName; }
		}

		/// <summary>
		/// For an element written a:b, Name gives a:b, LocalName gives b and Prefix gives a.
		/// NamespaceURI is the URI that a is bound to.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public string Name
		{
			get { return _SeekableXPathNavigator.Name; }
		}

		[System.Runtime.InteropServices.DispId(15)]
		public string NamespaceURI
		{
			get { return _SeekableXPathNavigator.NamespaceURI; }
		}

		[System.Runtime.InteropServices.DispId(16)]
		public string Prefix
		{
			get { return _SeekableXPathNavigator.Prefix; }
		}

		[System.Runtime.InteropServices.DispId(17)]
		public string BaseURI
		{
			get { return _SeekableXPathNavigator.BaseURI; }
		}

		[System.Runtime.InteropServices.DispId(18)]
		public bool IsEmptyElement
		{
			// This is true only for the self-closing form, such as <x/>. An element written
			// <x></x> reports false even though it has no content.
			get { return _SeekableXPathNavigator.IsEmptyElement; }
		}

		[System.Runtime.InteropServices.DispId(19)]
		public string XmlLang
		{
			get { return _SeekableXPathNavigator.XmlLang; }
		}

		[System.Runtime.InteropServices.DispId(20)]
		public object UnderlyingObject
		{
			get { return _SeekableXPathNavigator.UnderlyingObject; }
		}

		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject UnderlyingObject_
		{
			get { return ClrUtils.AsClrObject(_SeekableXPathNavigator.UnderlyingObject); }
		}

		[System.Runtime.InteropServices.DispId(22)]
		public bool HasAttributes
		{
			// HasAttributes and HasChildren let a caller test before moving. The matching
			// MoveToFirstAttribute and MoveToFirstChild also return false when nothing is there.
			get { return _SeekableXPathNavigator.HasAttributes; }
		}

		[System.Runtime.InteropServices.DispId(23)]
		public bool HasChildren
		{
			get { return _SeekableXPathNavigator.HasChildren; }
		}

		[System.Runtime.InteropServices.DispId(24)]
		public IXmlSchemaInfo SchemaInfo
		{
			// SchemaInfo is wrapped explicitly, because the interface returned by the navigator is
			// not this library's type.
			get { return ClrUtils.Wrap<IXmlSchemaInfo>(_SeekableXPathNavigator.SchemaInfo); }
		}

		[System.Runtime.InteropServices.DispId(25)]
		public bool CanEdit
		{
			// CanEdit tells whether the wrapped navigator accepts the editing members further
			// down, from the OuterXml and InnerXml setters through SetValue, the insert methods
			// and the delete methods.
			get { return _SeekableXPathNavigator.CanEdit; }
		}

		[System.Runtime.InteropServices.DispId(26)]
		public string OuterXml
		{
			get { return _SeekableXPathNavigator.OuterXml; }
			// Setting OuterXml replaces the current node itself. Setting InnerXml replaces only
			// the node's content and keeps the node.
			set { _SeekableXPathNavigator.OuterXml = value; }
		}

		[System.Runtime.InteropServices.DispId(27)]
		public string InnerXml
		{
			get { return _SeekableXPathNavigator.InnerXml; }
			set { _SeekableXPathNavigator.InnerXml = value; }
		}

		[System.Runtime.InteropServices.DispId(28)]
		public string Value
		{
			get { return _SeekableXPathNavigator.Value; }
		}

		[System.Runtime.InteropServices.DispId(29)]
		public System.Xml.XmlNodeOrder ComparePosition(long firstPosition, long secondPosition)
		{
			// This compares two saved positions instead of two navigators. For example, save p1,
			// call MoveToNext, then save p2: ComparePosition(p1, p2) gives Before, because a
			// following sibling comes later in document order.
			return _SeekableXPathNavigator.ComparePosition(firstPosition, secondPosition);
		}

		[System.Runtime.InteropServices.DispId(30)]
		public string GetLocalName(long nodePosition)
		{
			// The Get*(long) members take a position saved earlier from CurrentPosition and report
			// on that node, so their answers do not depend on where the navigator sits now.
			return _SeekableXPathNavigator.GetLocalName(nodePosition);
		}

		[System.Runtime.InteropServices.DispId(31)]
		public string GetName(long nodePosition)
		{
			return _SeekableXPathNavigator.GetName(nodePosition);
		}

		[System.Runtime.InteropServices.DispId(32)]
		public string GetNamespace(long nodePosition)
		{
			return _SeekableXPathNavigator.GetNamespace(nodePosition);
		}

		[System.Runtime.InteropServices.DispId(33)]
		public System.Xml.XPath.XPathNodeType GetNodeType(long nodePosition)
		{
			return _SeekableXPathNavigator.GetNodeType(nodePosition);
		}

		[System.Runtime.InteropServices.DispId(34)]
		public string GetValue(long nodePosition)
		{
			return _SeekableXPathNavigator.GetValue(nodePosition);
		}

		[System.Runtime.InteropServices.DispId(35)]
		public override string ToString()
		{
			// Forwarding ToString gives scripts the navigator's own text rather than the wrapper's
			// class name.
			return _SeekableXPathNavigator.ToString();
		}

		[System.Runtime.InteropServices.DispId(36)]
		public void SetValue(string value)
		{
			// SetValue replaces the node's value with a string. SetTypedValue below takes a typed
			// CLR value instead.
			_SeekableXPathNavigator.SetValue(value);
		}

		[System.Runtime.InteropServices.DispId(37)]
		public void SetTypedValue(object typedValue)
		{
			// The argument is unwrapped first, so the navigator receives the underlying CLR value
			// and never a host wrapper.
			_SeekableXPathNavigator.SetTypedValue(ClrUtils.UnwrapObject(typedValue));
		}

		[System.Runtime.InteropServices.DispId(38)]
		public void SetTypedValue(ClrObject typedValue)
		{
			// Both SetTypedValue overloads make the same call. They differ only in which DispId
			// the client binds to.
			_SeekableXPathNavigator.SetTypedValue(ClrUtils.UnwrapObject(typedValue));
		}

		[System.Runtime.InteropServices.DispId(39)]
		public object ValueAs(Type returnType, IXmlNamespaceResolver nsResolver)
		{
			// The resolver is unwrapped to the System.Xml interface, because the wrapped navigator
			// cannot use this library's wrapper type.
			return _SeekableXPathNavigator.ValueAs(returnType, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(nsResolver));
		}

		[System.Runtime.InteropServices.DispId(40)]
		public ClrObject ValueAs_(Type returnType, IXmlNamespaceResolver nsResolver)
		{
			return ClrUtils.AsClrObject(_SeekableXPathNavigator.ValueAs(returnType, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(nsResolver)));
		}

		[System.Runtime.InteropServices.DispId(41)]
		public XPathNavigator CreateNavigator()
		{
			// CreateNavigator and Clone return a separate navigator with its own position. Moving
			// that navigator does not move this one.
			return _SeekableXPathNavigator.CreateNavigator();
		}

		[System.Runtime.InteropServices.DispId(42)]
		public string LookupNamespace(string prefix)
		{
			// This returns null when the prefix is not in scope at the current node. LookupPrefix
			// behaves the same way for an unknown URI.
			return _SeekableXPathNavigator.LookupNamespace(prefix);
		}

		[System.Runtime.InteropServices.DispId(43)]
		public string LookupPrefix(string namespaceURI)
		{
			return _SeekableXPathNavigator.LookupPrefix(namespaceURI);
		}

		[System.Runtime.InteropServices.DispId(44)]
		public GenericIDictionary GetNamespacesInScope(System.Xml.XmlNamespaceScope scope)
		{
			// The dictionary returned by the navigator is wrapped so that scripting clients can
			// enumerate it.
			return ClrUtils.Wrap<GenericIDictionary>(_SeekableXPathNavigator.GetNamespacesInScope(scope));
		}

		[System.Runtime.InteropServices.DispId(45)]
		public XPathNavigator Clone()
		{
			return _SeekableXPathNavigator.Clone();
		}

		[System.Runtime.InteropServices.DispId(46)]
		public XmlReader ReadSubtree()
		{
			return _SeekableXPathNavigator.ReadSubtree();
		}

		[System.Runtime.InteropServices.DispId(47)]
		public void WriteSubtree(XmlWriter writer)
		{
			// Only the current node and its descendants are written. The writer is passed straight
			// through.
			_SeekableXPathNavigator.WriteSubtree(writer);
		}

		[System.Runtime.InteropServices.DispId(48)]
		public string GetAttribute(string localName, string namespaceURI)
		{
			// GetAttribute does not move the navigator, and it returns an empty string, not null,
			// when the attribute is absent.
			return _SeekableXPathNavigator.GetAttribute(localName, namespaceURI);
		}

		[System.Runtime.InteropServices.DispId(49)]
		public bool MoveToAttribute(string localName, string namespaceURI)
		{
			// Every Move* member returns false and leaves the position unchanged when the target
			// does not exist, so a failed move is safe to ignore.
			return _SeekableXPathNavigator.MoveToAttribute(localName, namespaceURI);
		}

		[System.Runtime.InteropServices.DispId(50)]
		public bool MoveToFirstAttribute()
		{
			return _SeekableXPathNavigator.MoveToFirstAttribute();
		}

		[System.Runtime.InteropServices.DispId(51)]
		public bool MoveToNextAttribute()
		{
			// The usual walk is MoveToFirstAttribute, then MoveToNextAttribute until it returns
			// false, then MoveToParent to get back to the element.
			return _SeekableXPathNavigator.MoveToNextAttribute();
		}

		[System.Runtime.InteropServices.DispId(52)]
		public string GetNamespace(string name)
		{
			// This overload takes a prefix and returns the URI of the matching in-scope namespace
			// node. The long overload at DispId 32 takes a saved position instead.
			return _SeekableXPathNavigator.GetNamespace(name);
		}

		[System.Runtime.InteropServices.DispId(53)]
		public bool MoveToNamespace(string name)
		{
			return _SeekableXPathNavigator.MoveToNamespace(name);
		}

		[System.Runtime.InteropServices.DispId(54)]
		public bool MoveToFirstNamespace(System.Xml.XPath.XPathNamespaceScope namespaceScope)
		{
			// The namespace moves work only from an element. The scope argument chooses whether
			// inherited and xml-prefix namespace nodes are visited.
			return _SeekableXPathNavigator.MoveToFirstNamespace(namespaceScope);
		}

		[System.Runtime.InteropServices.DispId(55)]
		public bool MoveToNextNamespace(System.Xml.XPath.XPathNamespaceScope namespaceScope)
		{
			return _SeekableXPathNavigator.MoveToNextNamespace(namespaceScope);
		}

		[System.Runtime.InteropServices.DispId(56)]
		public bool MoveToFirstNamespace()
		{
			return _SeekableXPathNavigator.MoveToFirstNamespace();
		}

		[System.Runtime.InteropServices.DispId(57)]
		public bool MoveToNextNamespace()
		{
			return _SeekableXPathNavigator.MoveToNextNamespace();
		}

		[System.Runtime.InteropServices.DispId(58)]
		public bool MoveToNext()
		{
			// MoveToNext stays among siblings. It never descends into children or climbs to the
			// parent.
			return _SeekableXPathNavigator.MoveToNext();
		}

		[System.Runtime.InteropServices.DispId(59)]
		public bool MoveToPrevious()
		{
			return _SeekableXPathNavigator.MoveToPrevious();
		}

		[System.Runtime.InteropServices.DispId(60)]
		public bool MoveToFirst()
		{
			// MoveToFirst goes to the first sibling of the current node. It returns false on
			// attribute and namespace nodes, which have no siblings.
			return _SeekableXPathNavigator.MoveToFirst();
		}

		[System.Runtime.InteropServices.DispId(61)]
		public bool MoveToFirstChild()
		{
			return _SeekableXPathNavigator.MoveToFirstChild();
		}

		[System.Runtime.InteropServices.DispId(62)]
		public bool MoveToParent()
		{
			return _SeekableXPathNavigator.MoveToParent();
		}

		[System.Runtime.InteropServices.DispId(63)]
		public void MoveToRoot()
		{
			// MoveToRoot has no result because a navigator always has a root to move to.
			_SeekableXPathNavigator.MoveToRoot();
		}

		[System.Runtime.InteropServices.DispId(64)]
		public bool MoveTo(XPathNavigator other)
		{
			// The move succeeds only when the other navigator is over the same document. Otherwise
			// it returns false and the position stays put.
			return _SeekableXPathNavigator.MoveTo(other);
		}

		[System.Runtime.InteropServices.DispId(65)]
		public bool MoveToId(string id)
		{
			// This returns false when no element in the document carries the given ID value.
			return _SeekableXPathNavigator.MoveToId(id);
		}

		[System.Runtime.InteropServices.DispId(66)]
		public bool MoveToChild(string localName, string namespaceURI)
		{
			return _SeekableXPathNavigator.MoveToChild(localName, namespaceURI);
		}

		[System.Runtime.InteropServices.DispId(67)]
		public bool MoveToChild(System.Xml.XPath.XPathNodeType type)
		{
			return _SeekableXPathNavigator.MoveToChild(type);
		}

		[System.Runtime.InteropServices.DispId(68)]
		public bool MoveToFollowing(string localName, string namespaceURI)
		{
			// MoveToFollowing searches forward in document order past the current node, into
			// descendants as well. MoveToNext, in contrast, looks only at siblings.
			return _SeekableXPathNavigator.MoveToFollowing(localName, namespaceURI);
		}

		[System.Runtime.InteropServices.DispId(69)]
		public bool MoveToFollowing(string localName, string namespaceURI, XPathNavigator end)
		{
			// The end argument bounds the search, so a match at or beyond that navigator's
			// position is not taken and the method returns false.
			return _SeekableXPathNavigator.MoveToFollowing(localName, namespaceURI, end);
		}

		[System.Runtime.InteropServices.DispId(70)]
		public bool MoveToFollowing(System.Xml.XPath.XPathNodeType type)
		{
			return _SeekableXPathNavigator.MoveToFollowing(type);
		}

		[System.Runtime.InteropServices.DispId(71)]
		public bool MoveToFollowing(System.Xml.XPath.XPathNodeType type, XPathNavigator end)
		{
			return _SeekableXPathNavigator.MoveToFollowing(type, end);
		}

		[System.Runtime.InteropServices.DispId(72)]
		public bool MoveToNext(string localName, string namespaceURI)
		{
			return _SeekableXPathNavigator.MoveToNext(localName, namespaceURI);
		}

		[System.Runtime.InteropServices.DispId(73)]
		public bool MoveToNext(System.Xml.XPath.XPathNodeType type)
		{
			return _SeekableXPathNavigator.MoveToNext(type);
		}

		[System.Runtime.InteropServices.DispId(74)]
		public bool IsSamePosition(XPathNavigator other)
		{
			// IsSamePosition compares where two navigators point. Equals further down compares
			// navigator objects, so two clones on the same node are the same position but need not
			// be equal.
			return _SeekableXPathNavigator.IsSamePosition(other);
		}

		[System.Runtime.InteropServices.DispId(75)]
		public bool IsDescendant(XPathNavigator nav)
		{
			// This is true when the other navigator's node lies inside the subtree below the
			// current node.
			return _SeekableXPathNavigator.IsDescendant(nav);
		}

		[System.Runtime.InteropServices.DispId(76)]
		public System.Xml.XmlNodeOrder ComparePosition(XPathNavigator nav)
		{
			// Navigators over different documents compare as XmlNodeOrder.Unknown.
			return _SeekableXPathNavigator.ComparePosition(nav);
		}

		[System.Runtime.InteropServices.DispId(77)]
		public bool CheckValidity(XmlSchemaSet schemas, ValidationEventHandler validationEventHandler)
		{
			// The lambda adapts this library's handler delegate to the System.Xml.Schema one that
			// CheckValidity expects. A null handler stays null, so the wrapped navigator's own
			// behavior for a missing handler applies.
			return _SeekableXPathNavigator.CheckValidity(schemas, validationEventHandler == null ? null : (System.Xml.Schema.ValidationEventHandler)((sender,e) => { validationEventHandler(sender, e); }));
		}

		[System.Runtime.InteropServices.DispId(78)]
		public XPathExpression Compile(string xpath)
		{
			// Compiling once and passing the XPathExpression to Select, Evaluate or Matches avoids
			// parsing the same string on every call.
			return _SeekableXPathNavigator.Compile(xpath);
		}

		[System.Runtime.InteropServices.DispId(79)]
		public XPathNavigator SelectSingleNode(string xpath)
		{
			// This returns the first match in document order, or null when nothing matches.
			return _SeekableXPathNavigator.SelectSingleNode(xpath);
		}

		[System.Runtime.InteropServices.DispId(80)]
		public XPathNavigator SelectSingleNode(string xpath, IXmlNamespaceResolver resolver)
		{
			// A resolver is needed when the xpath uses prefixes. As in ValueAs, it is unwrapped
			// before the call.
			return _SeekableXPathNavigator.SelectSingleNode(xpath, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(resolver));
		}

		[System.Runtime.InteropServices.DispId(81)]
		public XPathNavigator SelectSingleNode(XPathExpression expression)
		{
			return _SeekableXPathNavigator.SelectSingleNode(expression);
		}

		[System.Runtime.InteropServices.DispId(82)]
		public XPathNodeIterator Select(string xpath)
		{
			// The returned iterator starts before the first node, so a caller must call MoveNext
			// before reading Current.
			return _SeekableXPathNavigator.Select(xpath);
		}

		[System.Runtime.InteropServices.DispId(83)]
		public XPathNodeIterator Select(string xpath, IXmlNamespaceResolver resolver)
		{
			return _SeekableXPathNavigator.Select(xpath, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(resolver));
		}

		[System.Runtime.InteropServices.DispId(84)]
		public XPathNodeIterator Select(XPathExpression expr)
		{
			return _SeekableXPathNavigator.Select(expr);
		}

		[System.Runtime.InteropServices.DispId(85)]
		public object Evaluate(string xpath)
		{
			// The result type depends on the expression: count(*) gives a double, string(.) gives
			// a string, a comparison gives a bool and a path gives a node iterator.
			return _SeekableXPathNavigator.Evaluate(xpath);
		}

		[System.Runtime.InteropServices.DispId(86)]
		public ClrObject Evaluate_(string xpath)
		{
			return ClrUtils.AsClrObject(_SeekableXPathNavigator.Evaluate(xpath));
		}

		[System.Runtime.InteropServices.DispId(87)]
		public object Evaluate(string xpath, IXmlNamespaceResolver resolver)
		{
			return _SeekableXPathNavigator.Evaluate(xpath, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(resolver));
		}

		[System.Runtime.InteropServices.DispId(88)]
		public ClrObject Evaluate_(string xpath, IXmlNamespaceResolver resolver)
		{
			return ClrUtils.AsClrObject(_SeekableXPathNavigator.Evaluate(xpath, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(resolver)));
		}

		[System.Runtime.InteropServices.DispId(89)]
		public object Evaluate(XPathExpression expr)
		{
			return _SeekableXPathNavigator.Evaluate(expr);
		}

		[System.Runtime.InteropServices.DispId(90)]
		public ClrObject Evaluate_(XPathExpression expr)
		{
			return ClrUtils.AsClrObject(_SeekableXPathNavigator.Evaluate(expr));
		}

		[System.Runtime.InteropServices.DispId(91)]
		public object Evaluate(XPathExpression expr, XPathNodeIterator context)
		{
			// The context iterator supplies the context node for the evaluation in place of this
			// navigator's current node.
			return _SeekableXPathNavigator.Evaluate(expr, context);
		}

		[System.Runtime.InteropServices.DispId(92)]
		public ClrObject Evaluate_(XPathExpression expr, XPathNodeIterator context)
		{
			return ClrUtils.AsClrObject(_SeekableXPathNavigator.Evaluate(expr, context));
		}

		[System.Runtime.InteropServices.DispId(93)]
		public bool Matches(XPathExpression expr)
		{
			// Matches tests the current node against the expression used as a pattern. It does not
			// select anything.
			return _SeekableXPathNavigator.Matches(expr);
		}

		[System.Runtime.InteropServices.DispId(94)]
		public bool Matches(string xpath)
		{
			return _SeekableXPathNavigator.Matches(xpath);
		}

		[System.Runtime.InteropServices.DispId(95)]
		public XPathNodeIterator SelectChildren(System.Xml.XPath.XPathNodeType type)
		{
			// The Select* helpers return iterators and do not move this navigator.
			return _SeekableXPathNavigator.SelectChildren(type);
		}

		[System.Runtime.InteropServices.DispId(96)]
		public XPathNodeIterator SelectChildren(string name, string namespaceURI)
		{
			return _SeekableXPathNavigator.SelectChildren(name, namespaceURI);
		}

		[System.Runtime.InteropServices.DispId(97)]
		public XPathNodeIterator SelectAncestors(System.Xml.XPath.XPathNodeType type, bool matchSelf)
		{
			// When matchSelf is true, the current node is included in the result if it also
			// matches.
			return _SeekableXPathNavigator.SelectAncestors(type, matchSelf);
		}

		[System.Runtime.InteropServices.DispId(98)]
		public XPathNodeIterator SelectAncestors(string name, string namespaceURI, bool matchSelf)
		{
			return _SeekableXPathNavigator.SelectAncestors(name, namespaceURI, matchSelf);
		}

		[System.Runtime.InteropServices.DispId(99)]
		public XPathNodeIterator SelectDescendants(System.Xml.XPath.XPathNodeType type, bool matchSelf)
		{
			return _SeekableXPathNavigator.SelectDescendants(type, matchSelf);
		}

		[System.Runtime.InteropServices.DispId(100)]
		public XPathNodeIterator SelectDescendants(string name, string namespaceURI, bool matchSelf)
		{
			return _SeekableXPathNavigator.SelectDescendants(name, namespaceURI, matchSelf);
		}

		[System.Runtime.InteropServices.DispId(101)]
		public XmlWriter PrependChild()
		{
			// Content written to the returned writer is committed only when the writer is closed.
			// The same applies to every XmlWriter returned by the members below.
			return _SeekableXPathNavigator.PrependChild();
		}

		[System.Runtime.InteropServices.DispId(102)]
		public XmlWriter AppendChild()
		{
			// AppendChild writes after the last child. PrependChild writes before the first child.
			return _SeekableXPathNavigator.AppendChild();
		}

		[System.Runtime.InteropServices.DispId(103)]
		public XmlWriter InsertAfter()
		{
			return _SeekableXPathNavigator.InsertAfter();
		}

		[System.Runtime.InteropServices.DispId(104)]
		public XmlWriter InsertBefore()
		{
			return _SeekableXPathNavigator.InsertBefore();
		}

		[System.Runtime.InteropServices.DispId(105)]
		public XmlWriter CreateAttributes()
		{
			// CreateAttributes writes attributes onto the current element, which must be an
			// element node.
			return _SeekableXPathNavigator.CreateAttributes();
		}

		[System.Runtime.InteropServices.DispId(106)]
		public XmlWriter ReplaceRange(XPathNavigator lastSiblingToReplace)
		{
			// ReplaceRange covers the current node through lastSiblingToReplace, which must be a
			// following sibling of the current node.
			return _SeekableXPathNavigator.ReplaceRange(lastSiblingToReplace);
		}

		[System.Runtime.InteropServices.DispId(107)]
		public void ReplaceSelf(string newNode)
		{
			// The three ReplaceSelf overloads take markup text, a reader or another navigator. The
			// same split holds for the AppendChild, PrependChild, InsertBefore and InsertAfter
			// overloads below.
			_SeekableXPathNavigator.ReplaceSelf(newNode);
		}

		[System.Runtime.InteropServices.DispId(108)]
		public void ReplaceSelf(XmlReader newNode)
		{
			_SeekableXPathNavigator.ReplaceSelf(newNode);
		}

		[System.Runtime.InteropServices.DispId(109)]
		public void ReplaceSelf(XPathNavigator newNode)
		{
			_SeekableXPathNavigator.ReplaceSelf(newNode);
		}

		[System.Runtime.InteropServices.DispId(110)]
		public void AppendChild(string newChild)
		{
			_SeekableXPathNavigator.AppendChild(newChild);
		}

		[System.Runtime.InteropServices.DispId(111)]
		public void AppendChild(XmlReader newChild)
		{
			_SeekableXPathNavigator.AppendChild(newChild);
		}

		[System.Runtime.InteropServices.DispId(112)]
		public void AppendChild(XPathNavigator newChild)
		{
			_SeekableXPathNavigator.AppendChild(newChild);
		}

		[System.Runtime.InteropServices.DispId(113)]
		public void PrependChild(string newChild)
		{
			_SeekableXPathNavigator.PrependChild(newChild);
		}

		[System.Runtime.InteropServices.DispId(114)]
		public void PrependChild(XmlReader newChild)
		{
			_SeekableXPathNavigator.PrependChild(newChild);
		}

		[System.Runtime.InteropServices.DispId(115)]
		public void PrependChild(XPathNavigator newChild)
		{
			_SeekableXPathNavigator.PrependChild(newChild);
		}

		[System.Runtime.InteropServices.DispId(116)]
		public void InsertBefore(string newSibling)
		{
			_SeekableXPathNavigator.InsertBefore(newSibling);
		}

		[System.Runtime.InteropServices.DispId(117)]
		public void InsertBefore(XmlReader newSibling)
		{
			_SeekableXPathNavigator.InsertBefore(newSibling);
		}

		[System.Runtime.InteropServices.DispId(118)]
		public void InsertBefore(XPathNavigator newSibling)
		{
			_SeekableXPathNavigator.InsertBefore(newSibling);
		}

		[System.Runtime.InteropServices.DispId(119)]
		public void InsertAfter(string newSibling)
		{
			_SeekableXPathNavigator.InsertAfter(newSibling);
		}

		[System.Runtime.InteropServices.DispId(120)]
		public void InsertAfter(XmlReader newSibling)
		{
			_SeekableXPathNavigator.InsertAfter(newSibling);
		}

		[System.Runtime.InteropServices.DispId(121)]
		public void InsertAfter(XPathNavigator newSibling)
		{
			_SeekableXPathNavigator.InsertAfter(newSibling);
		}

		[System.Runtime.InteropServices.DispId(122)]
		public void DeleteRange(XPathNavigator lastSiblingToDelete)
		{
			// DeleteRange removes the current node through lastSiblingToDelete inclusive. Both
			// nodes must be siblings.
			_SeekableXPathNavigator.DeleteRange(lastSiblingToDelete);
		}

		[System.Runtime.InteropServices.DispId(123)]
		public void DeleteSelf()
		{
			// After DeleteSelf the navigator is left on the parent of the removed node.
			_SeekableXPathNavigator.DeleteSelf();
		}

		[System.Runtime.InteropServices.DispId(124)]
		public void PrependChildElement(string prefix, string localName, string namespaceURI, string value)
		{
			// These element helpers create a whole element with optional text in one call, so
			// there is no writer to close.
			_SeekableXPathNavigator.PrependChildElement(prefix, localName, namespaceURI, value);
		}

		[System.Runtime.InteropServices.DispId(125)]
		public void AppendChildElement(string prefix, string localName, string namespaceURI, string value)
		{
			_SeekableXPathNavigator.AppendChildElement(prefix, localName, namespaceURI, value);
		}

		[System.Runtime.InteropServices.DispId(126)]
		public void InsertElementBefore(string prefix, string localName, string namespaceURI, string value)
		{
			_SeekableXPathNavigator.InsertElementBefore(prefix, localName, namespaceURI, value);
		}

		[System.Runtime.InteropServices.DispId(127)]
		public void InsertElementAfter(string prefix, string localName, string namespaceURI, string value)
		{
			_SeekableXPathNavigator.InsertElementAfter(prefix, localName, namespaceURI, value);
		}

		[System.Runtime.InteropServices.DispId(128)]
		public void CreateAttribute(string prefix, string localName, string namespaceURI, string value)
		{
			// CreateAttribute adds the attribute to the current element.
			_SeekableXPathNavigator.CreateAttribute(prefix, localName, namespaceURI, value);
		}

		[System.Runtime.InteropServices.DispId(129)]
		public object ValueAs(Type returnType)
		{
			// Without a resolver, values that need prefix resolution, such as qualified names,
			// cannot be converted.
			return _SeekableXPathNavigator.ValueAs(returnType);
		}

		[System.Runtime.InteropServices.DispId(130)]
		public ClrObject ValueAs_(Type returnType)
		{
			return ClrUtils.AsClrObject(_SeekableXPathNavigator.ValueAs(returnType));
		}

		[System.Runtime.InteropServices.DispId(131)]
		public override bool Equals(object obj)
		{
			// Equality follows the inner navigator's Equals, applied to whatever
			// ClrUtils.UnwrapObject yields for the argument.
			return _SeekableXPathNavigator.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(132)]
		public bool Equals(ClrObject obj)
		{
			return _SeekableXPathNavigator.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(133)]
		public override int GetHashCode()
		{
			// GetHashCode delegates to the same inner object as Equals, so the two stay consistent
			// when wrappers are used as dictionary keys.
			return _SeekableXPathNavigator.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(134)]
		public XPathNavigator AsXPathNavigator()
		{
			// The As* members pass the inner navigator, not this wrapper, to ClrUtils.Wrap, so
			// scripts can reach the members exposed under each of those types.
			return ClrUtils.Wrap<XPathNavigator>(_SeekableXPathNavigator);
		}

		[System.Runtime.InteropServices.DispId(135)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_SeekableXPathNavigator);
		}

		[System.Runtime.InteropServices.DispId(136)]
		public IXPathNavigable AsIXPathNavigable()
		{
			return ClrUtils.Wrap<IXPathNavigable>(_SeekableXPathNavigator);
		}

		[System.Runtime.InteropServices.DispId(137)]
		public IXmlNamespaceResolver AsIXmlNamespaceResolver()
		{
			return ClrUtils.Wrap<IXmlNamespaceResolver>(_SeekableXPathNavigator);
		}

		[System.Runtime.InteropServices.DispId(138)]
		public new Type GetType()
		{
			// The new keyword only hides object.GetType when the caller's static type is this
			// class. A caller holding the wrapper as object still gets the wrapper's type.
			return _SeekableXPathNavigator.GetType();
		}

		[System.Runtime.InteropServices.DispId(139)]
		public Type GetWrappedType()
		{
			// base.GetType returns the runtime type of this wrapper class. That is the reverse of
			// the GetType member above, which reports the inner navigator's type.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(140)]
		public object Unwrap()
		{
			// This returns the raw inner navigator. A move made through it also moves this
			// wrapper.
			return _SeekableXPathNavigator;
		}

		[System.Runtime.InteropServices.DispId(141)]
		public IntPtr AsPointer()
		{
			// The pointer is taken for the inner navigator, not for this wrapper.
			return ClrUtils.AsPointer(_SeekableXPathNavigator);
		}

		[System.Runtime.InteropServices.DispId(142)]
		public ClrObject AsClrObject()
		{
			// This matches the ClrObject conversion above, but it skips the null test because it
			// runs on an existing instance.
			return ClrUtils.AsClrObject(_SeekableXPathNavigator);
		}
	}
}
