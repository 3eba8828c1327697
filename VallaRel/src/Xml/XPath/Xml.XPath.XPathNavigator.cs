/*
 * Exposes a System.Xml.XPath.XPathNavigator to late-bound callers through a wrapper that forwards
 * its members to one held navigator. Values are converted in both directions. Framework results of
 * wrapped kinds become host-side types through casts or ClrUtils.Wrap. Host-side arguments become
 * framework objects through the implicit operators here or through ClrUtils.UnWrap and
 * UnwrapObject before each call. Most members returning object have an underscore-suffixed twin
 * that returns the same result as a ClrObject. The wrapper keeps no state besides the navigator
 * reference, so position, edits and equality all come from the wrapped navigator.
 */
namespace VallaRel.Xml.XPath;

public class XPathNavigator : IClrObject
{
    /// <summary>
    /// The only field, read by every forwarding member. Its cursor position changes with the MoveTo
    /// methods, so the wrapper is stateful through this reference even though it holds nothing
    /// else.
    /// </summary>
    System.Xml.XPath.XPathNavigator _XPathNavigator;

    /// <summary>
    /// Stores the navigator as given, with no null check. Members that read the field then throw
    /// NullReferenceException if it is null. The implicit operator below avoids this by returning
    /// null instead of building a wrapper.
    /// </summary>
    public XPathNavigator(System.Xml.XPath.XPathNavigator xPathNavigator)
    {
        this._XPathNavigator = xPathNavigator;
    }

    /// <summary>
    /// Turns an XPathItem wrapper into a navigator wrapper. It extracts the framework object with
    /// ClrUtils.UnWrap and chains to the main constructor, the inverse of AsXPathItem near the end.
    /// </summary>
    public XPathNavigator(XPathItem xpathitem) : this(VallaRel.Common.ClrUtils.UnWrap<System.Xml.XPath.XPathNavigator>(xpathitem))
    { } 

    /// <summary>
    /// Applied by each method here that returns XPathNavigator, such as Clone and SelectSingleNode.
    /// A framework null, for example when SelectSingleNode finds no match, becomes a null wrapper.
    /// Otherwise a new wrapper is allocated on every call, so two results are distinct wrapper
    /// objects even when they wrap the same navigator.
    /// </summary>
    public static implicit operator XPathNavigator(System.Xml.XPath.XPathNavigator xPathNavigator)
    {
        if (xPathNavigator != null)
        {
            return new XPathNavigator(xPathNavigator);
        }
        return null;
    }

    /// <summary>
    /// Applied wherever a wrapper is passed to a framework method expecting a navigator, as in
    /// MoveTo, IsSamePosition, ReplaceRange or the end bound of MoveToFollowing. A null wrapper
    /// becomes a null navigator rather than throwing here.
    /// </summary>
    public static implicit operator System.Xml.XPath.XPathNavigator(XPathNavigator xPathNavigator)
    {
        if (xPathNavigator != null)
        {
            return xPathNavigator._XPathNavigator;
        }
        return null;
    }

    /// <summary>
    /// Turns a generic ClrObject handle back into a typed wrapper. The unwrapped object is cast
    /// directly, so a handle holding anything other than a framework XPathNavigator throws
    /// InvalidCastException. A null handle gives null.
    /// </summary>
    public static implicit operator XPathNavigator(ClrObject rObject)
    {
        if (rObject != (ClrObject)null)
        {
            return new XPathNavigator((System.Xml.XPath.XPathNavigator)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        return null;
    }
    
    /// <summary>
    /// Reverse of the previous operator. It gives the same result as the AsClrObject method, but
    /// also maps a null wrapper to null.
    /// </summary>
    public static implicit operator ClrObject(XPathNavigator xPathNavigator)
    {
        if (xPathNavigator != null)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(xPathNavigator._XPathNavigator);
        }
        return null;
    }

    /// <summary>
    /// DispId values run from 0 to 135 in declaration order and give each member a fixed dispatch
    /// identifier for late-bound COM callers. Overloads get separate IDs, so inserting or
    /// renumbering members changes identifiers a caller may have cached.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
	public bool IsNode 
	{ 
        get
        {
            return this._XPathNavigator.IsNode;
        }
    }
    /// <summary>
    /// The cast converts the framework schema type into the VallaRel.Xml.Schema wrapper type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
	public VallaRel.Xml.Schema.XmlSchemaType XmlType 
	{ 
        get
        {
            return (VallaRel.Xml.Schema.XmlSchemaType)this._XPathNavigator.XmlType;
        }
    }
    /// <summary>
    /// Returns the raw framework value, such as a boxed number or a string, without wrapping.
    /// TypedValue_ gives the same value as a ClrObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
	public object TypedValue 
	{ 
        get
        {
            return this._XPathNavigator.TypedValue;
        }
    }
    [System.Runtime.InteropServices.DispId(3)]
	public ClrObject TypedValue_ 
	{ 
        get
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._XPathNavigator.TypedValue);
        }
    }
    /// <summary>
    /// Cast from System.Type to the Type used in this file, the reverse of the (System.Type) cast
    /// that ValueAs applies to its argument.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
	public Type ValueType 
	{ 
        get
        {
            return (Type)this._XPathNavigator.ValueType;
        }
    }
    /// <summary>
    /// The ValueAs properties convert the node's value inside the framework. If the text cannot be
    /// converted to the requested type, the framework's exception passes through unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
	public bool ValueAsBoolean 
	{ 
        get
        {
            return this._XPathNavigator.ValueAsBoolean;
        }
    }
    [System.Runtime.InteropServices.DispId(6)]
	public System.DateTime ValueAsDateTime 
	{ 
        get
        {
            return this._XPathNavigator.ValueAsDateTime;
        }
    }
    [System.Runtime.InteropServices.DispId(7)]
	public double ValueAsDouble 
	{ 
        get
        {
            return this._XPathNavigator.ValueAsDouble;
        }
    }
    [System.Runtime.InteropServices.DispId(8)]
	public int ValueAsInt 
	{ 
        get
        {
            return this._XPathNavigator.ValueAsInt;
        }
    }
    [System.Runtime.InteropServices.DispId(9)]
	public long ValueAsLong 
	{ 
        get
        {
            return this._XPathNavigator.ValueAsLong;
        }
    }
    /// <summary>
    /// The cast converts the framework name table into the host XmlNameTable type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
	public XmlNameTable NameTable 
	{ 
        get
        {
            return (XmlNameTable)this._XPathNavigator.NameTable;
        }
    }
    [System.Runtime.InteropServices.DispId(11)]
	public System.Xml.XPath.XPathNodeType NodeType 
	{ 
        get
        {
            return this._XPathNavigator.NodeType;
        }
    }
    [System.Runtime.InteropServices.DispId(12)]
	public string LocalName 
	{ 
        get
        {
            return this._XPathNavigator.LocalName;
        }
    }
    [System.Runtime.InteropServices.DispId(13)]
	public string Name 
	{ 
        get
        {
            return this._XPathNavigator.Name;
        }
    }
    [System.Runtime.InteropServices.DispId(14)]
	public string NamespaceURI 
	{ 
        get
        {
            return this._XPathNavigator.NamespaceURI;
        }
    }
    [System.Runtime.InteropServices.DispId(15)]
	public string Prefix 
	{ 
        get
        {
            return this._XPathNavigator.Prefix;
        }
    }
    [System.Runtime.InteropServices.DispId(16)]
	public string BaseURI 
	{ 
        get
        {
            return this._XPathNavigator.BaseURI;
        }
    }
    [System.Runtime.InteropServices.DispId(17)]
	public bool IsEmptyElement 
	{ 
        get
        {
            return this._XPathNavigator.IsEmptyElement;
        }
    }
    [System.Runtime.InteropServices.DispId(18)]
	public string XmlLang 
	{ 
        get
        {
            return this._XPathNavigator.XmlLang;
        }
    }
    /// <summary>
    /// Raw framework object behind the current node, not wrapped. UnderlyingObject_ returns it as a
    /// ClrObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(19)]
	public object UnderlyingObject 
	{ 
        get
        {
            return this._XPathNavigator.UnderlyingObject;
        }
    }
    [System.Runtime.InteropServices.DispId(20)]
	public ClrObject UnderlyingObject_ 
	{ 
        get
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._XPathNavigator.UnderlyingObject);
        }
    }
    [System.Runtime.InteropServices.DispId(21)]
	public bool HasAttributes 
	{ 
        get
        {
            return this._XPathNavigator.HasAttributes;
        }
    }
    [System.Runtime.InteropServices.DispId(22)]
	public bool HasChildren 
	{ 
        get
        {
            return this._XPathNavigator.HasChildren;
        }
    }
    /// <summary>
    /// Converted with ClrUtils.Wrap into the host interface, the same route the As methods at the
    /// end use for the navigator itself.
    /// </summary>
    [System.Runtime.InteropServices.DispId(23)]
	public VallaRel.Xml.Schema.IXmlSchemaInfo SchemaInfo 
	{ 
        get
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Xml.Schema.IXmlSchemaInfo>(this._XPathNavigator.SchemaInfo);
        }
    }
    /// <summary>
    /// When this is false, the framework rejects the editing members below with
    /// NotSupportedException. These are the XML setters, SetValue, SetTypedValue and the Insert,
    /// Append, Prepend, Replace, Delete and Create methods.
    /// </summary>
    [System.Runtime.InteropServices.DispId(24)]
	public bool CanEdit 
	{ 
        get
        {
            return this._XPathNavigator.CanEdit;
        }
    }
    /// <summary>
    /// The OuterXml setter replaces the current node including its own markup, while the InnerXml
    /// setter replaces only its contents. Both parse the given string and need an editable
    /// navigator.
    /// </summary>
    [System.Runtime.InteropServices.DispId(25)]
	public string OuterXml 
	{
        get
        {
            return this._XPathNavigator.OuterXml;
        }
        set
        {
            this._XPathNavigator.OuterXml = value;
        }
    }
    [System.Runtime.InteropServices.DispId(26)]
	public string InnerXml 
	{
        get
        {
            return this._XPathNavigator.InnerXml;
        }
        set
        {
            this._XPathNavigator.InnerXml = value;
        }
    }
    [System.Runtime.InteropServices.DispId(27)]
	public string Value 
	{ 
        get
        {
            return this._XPathNavigator.Value;
        }
    }

    /// <summary>
    /// Forwards to the framework navigator's ToString, which yields the node's text value, the same
    /// as Value, not its markup.
    /// </summary>
    [System.Runtime.InteropServices.DispId(28)]
	public override string ToString()
    {
        return this._XPathNavigator.ToString();
    }
    [System.Runtime.InteropServices.DispId(29)]
	public void SetValue(string value)
    {
        this._XPathNavigator.SetValue(value);
    }
    /// <summary>
    /// Both overloads pass the argument through ClrUtils.UnwrapObject before the framework sees it.
    /// A value held in a ClrObject therefore reaches SetTypedValue as the object it holds, just as
    /// the ClrObject conversion operator relies on.
    /// </summary>
    [System.Runtime.InteropServices.DispId(30)]
	public void SetTypedValue(object typedValue)
    {
        this._XPathNavigator.SetTypedValue(VallaRel.Common.ClrUtils.UnwrapObject(typedValue));
    }
    [System.Runtime.InteropServices.DispId(31)]
	public void SetTypedValue(ClrObject typedValue)
    {
        this._XPathNavigator.SetTypedValue(VallaRel.Common.ClrUtils.UnwrapObject(typedValue));
    }
    /// <summary>
    /// returnType is cast to System.Type and the resolver is unwrapped with ClrUtils.UnWrap, so the
    /// framework receives its own types. The result comes back unwrapped as object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(32)]
	public object ValueAs(Type returnType, IXmlNamespaceResolver nsResolver)
    {
        return this._XPathNavigator.ValueAs((System.Type)returnType, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(nsResolver));
    }
    /// <summary>
    /// Same conversion as the previous overload, returned as a ClrObject handle.
    /// </summary>
    [System.Runtime.InteropServices.DispId(33)]
	public ClrObject ValueAs_(Type returnType, IXmlNamespaceResolver nsResolver)
    {
        return VallaRel.Common.ClrUtils.AsClrObject(this._XPathNavigator.ValueAs((System.Type)returnType, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(nsResolver)));
    }
    /// <summary>
    /// Returns a new wrapper around a new framework navigator on the same node. Moving it leaves
    /// this navigator where it is.
    /// </summary>
    [System.Runtime.InteropServices.DispId(34)]
	public XPathNavigator CreateNavigator()
    {
        return (XPathNavigator)this._XPathNavigator.CreateNavigator();
    }
    [System.Runtime.InteropServices.DispId(35)]
	public string LookupNamespace(string prefix)
    {
        return this._XPathNavigator.LookupNamespace(prefix);
    }
    [System.Runtime.InteropServices.DispId(36)]
	public string LookupPrefix(string namespaceURI)
    {
        return this._XPathNavigator.LookupPrefix(namespaceURI);
    }
    [System.Runtime.InteropServices.DispId(37)]
	public VallaRel.Collections.Generic.GenericIDictionary GetNamespacesInScope(System.Xml.XmlNamespaceScope scope)
    {
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(this._XPathNavigator.GetNamespacesInScope(scope));
    }
    /// <summary>
    /// Use a clone to explore without losing the current position. The clone starts on the same
    /// node and moves independently, and IsSamePosition can compare the two afterwards.
    /// </summary>
    [System.Runtime.InteropServices.DispId(38)]
	public XPathNavigator Clone()
    {
        return (XPathNavigator)this._XPathNavigator.Clone();
    }
    /// <summary>
    /// Framework reader over the current node and its descendants, cast to the host XmlReader type.
    /// The framework throws InvalidOperationException unless the navigator is on an element or the
    /// root.
    /// </summary>
    [System.Runtime.InteropServices.DispId(39)]
	public XmlReader ReadSubtree()
    {
        return (XmlReader)this._XPathNavigator.ReadSubtree();
    }
    /// <summary>
    /// writer is passed straight to the framework. This is the output counterpart of ReadSubtree
    /// and covers the same subtree.
    /// </summary>
    [System.Runtime.InteropServices.DispId(40)]
	public void WriteSubtree(XmlWriter writer)
    {
        this._XPathNavigator.WriteSubtree(writer);
    }
    [System.Runtime.InteropServices.DispId(41)]
	public string GetAttribute(string localName, string namespaceURI)
    {
        return this._XPathNavigator.GetAttribute(localName, namespaceURI);
    }
    /// <summary>
    /// Each Move method returns true when the move succeeds. On false the framework leaves the
    /// navigator where it was, so a caller can test the result and keep using the current position.
    /// </summary>
    [System.Runtime.InteropServices.DispId(42)]
	public bool MoveToAttribute(string localName, string namespaceURI)
    {
        return this._XPathNavigator.MoveToAttribute(localName, namespaceURI);
    }
    /// <summary>
    /// Attributes are reached only through these attribute calls, not through MoveToFirstChild.
    /// Call MoveToParent to return to the owning element after walking them.
    /// </summary>
    [System.Runtime.InteropServices.DispId(43)]
	public bool MoveToFirstAttribute()
    {
        return this._XPathNavigator.MoveToFirstAttribute();
    }
    [System.Runtime.InteropServices.DispId(44)]
	public bool MoveToNextAttribute()
    {
        return this._XPathNavigator.MoveToNextAttribute();
    }
    [System.Runtime.InteropServices.DispId(45)]
	public string GetNamespace(string name)
    {
        return this._XPathNavigator.GetNamespace(name);
    }
    [System.Runtime.InteropServices.DispId(46)]
	public bool MoveToNamespace(string name)
    {
        return this._XPathNavigator.MoveToNamespace(name);
    }
    [System.Runtime.InteropServices.DispId(47)]
	public bool MoveToFirstNamespace(System.Xml.XPath.XPathNamespaceScope namespaceScope)
    {
        return this._XPathNavigator.MoveToFirstNamespace(namespaceScope);
    }
    [System.Runtime.InteropServices.DispId(48)]
	public bool MoveToNextNamespace(System.Xml.XPath.XPathNamespaceScope namespaceScope)
    {
        return this._XPathNavigator.MoveToNextNamespace(namespaceScope);
    }
    /// <summary>
    /// The parameterless namespace overloads behave like the overloads above called with
    /// XPathNamespaceScope.All.
    /// </summary>
    [System.Runtime.InteropServices.DispId(49)]
	public bool MoveToFirstNamespace()
    {
        return this._XPathNavigator.MoveToFirstNamespace();
    }
    [System.Runtime.InteropServices.DispId(50)]
	public bool MoveToNextNamespace()
    {
        return this._XPathNavigator.MoveToNextNamespace();
    }
    [System.Runtime.InteropServices.DispId(51)]
	public bool MoveToNext()
    {
        return this._XPathNavigator.MoveToNext();
    }
    [System.Runtime.InteropServices.DispId(52)]
	public bool MoveToPrevious()
    {
        return this._XPathNavigator.MoveToPrevious();
    }
    [System.Runtime.InteropServices.DispId(53)]
	public bool MoveToFirst()
    {
        return this._XPathNavigator.MoveToFirst();
    }
    [System.Runtime.InteropServices.DispId(54)]
	public bool MoveToFirstChild()
    {
        return this._XPathNavigator.MoveToFirstChild();
    }
    [System.Runtime.InteropServices.DispId(55)]
	public bool MoveToParent()
    {
        return this._XPathNavigator.MoveToParent();
    }
    /// <summary>
    /// Returns nothing, because the root is always reachable, unlike the targets of the other Move
    /// methods.
    /// </summary>
    [System.Runtime.InteropServices.DispId(56)]
	public void MoveToRoot()
    {
        this._XPathNavigator.MoveToRoot();
    }
    /// <summary>
    /// other is converted by the implicit operator into its framework navigator, and a null wrapper
    /// arrives as null.
    /// </summary>
    [System.Runtime.InteropServices.DispId(57)]
	public bool MoveTo(XPathNavigator other)
    {
        return this._XPathNavigator.MoveTo(other);
    }
    [System.Runtime.InteropServices.DispId(58)]
	public bool MoveToId(string id)
    {
        return this._XPathNavigator.MoveToId(id);
    }
    [System.Runtime.InteropServices.DispId(59)]
	public bool MoveToChild(string localName, string namespaceURI)
    {
        return this._XPathNavigator.MoveToChild(localName, namespaceURI);
    }
    [System.Runtime.InteropServices.DispId(60)]
	public bool MoveToChild(System.Xml.XPath.XPathNodeType type)
    {
        return this._XPathNavigator.MoveToChild(type);
    }
    [System.Runtime.InteropServices.DispId(61)]
	public bool MoveToFollowing(string localName, string namespaceURI)
    {
        return this._XPathNavigator.MoveToFollowing(localName, namespaceURI);
    }
    /// <summary>
    /// end bounds the search and is converted by the implicit operator, as with the other navigator
    /// arguments.
    /// </summary>
    [System.Runtime.InteropServices.DispId(62)]
	public bool MoveToFollowing(string localName, string namespaceURI, XPathNavigator end)
    {
        return this._XPathNavigator.MoveToFollowing(localName, namespaceURI, end);
    }
    [System.Runtime.InteropServices.DispId(63)]
	public bool MoveToFollowing(System.Xml.XPath.XPathNodeType type)
    {
        return this._XPathNavigator.MoveToFollowing(type);
    }
    [System.Runtime.InteropServices.DispId(64)]
	public bool MoveToFollowing(System.Xml.XPath.XPathNodeType type, XPathNavigator end)
    {
        return this._XPathNavigator.MoveToFollowing(type, end);
    }
    [System.Runtime.InteropServices.DispId(65)]
	public bool MoveToNext(string localName, string namespaceURI)
    {
        return this._XPathNavigator.MoveToNext(localName, namespaceURI);
    }
    [System.Runtime.InteropServices.DispId(66)]
	public bool MoveToNext(System.Xml.XPath.XPathNodeType type)
    {
        return this._XPathNavigator.MoveToNext(type);
    }
    /// <summary>
    /// Compares positions, not wrapper objects. Two distinct wrappers from separate Clone calls can
    /// report true.
    /// </summary>
    [System.Runtime.InteropServices.DispId(67)]
	public bool IsSamePosition(XPathNavigator other)
    {
        return this._XPathNavigator.IsSamePosition(other);
    }
    [System.Runtime.InteropServices.DispId(68)]
	public bool IsDescendant(XPathNavigator nav)
    {
        return this._XPathNavigator.IsDescendant(nav);
    }
    /// <summary>
    /// Gives document order as an XmlNodeOrder. The result is Unknown when the two positions cannot
    /// be ordered, such as nodes in different documents.
    /// </summary>
    [System.Runtime.InteropServices.DispId(69)]
	public System.Xml.XmlNodeOrder ComparePosition(XPathNavigator nav)
    {
        return this._XPathNavigator.ComparePosition(nav);
    }
    /// <summary>
    /// The cast converts the host schema set into the framework XmlSchemaSet. The Boolean result
    /// comes directly from the framework's validation.
    /// </summary>
    [System.Runtime.InteropServices.DispId(70)]
	public bool CheckValidity(VallaRel.Xml.Schema.XmlSchemaSet schemas, VallaRel.Xml.Schema.ValidationEventHandler validationEventHandler)
    {
        // The host handler is adapted into a CLR delegate, and each event's arguments are
        // converted to the host's ValidationEventArgs before the callback. A null
        // validationEventHandler is passed on as null, so the framework's default handling applies.
        return this._XPathNavigator.CheckValidity((System.Xml.Schema.XmlSchemaSet)schemas, validationEventHandler == null ? null : (System.Xml.Schema.ValidationEventHandler)((object sender, System.Xml.Schema.ValidationEventArgs e) => { validationEventHandler(sender, (VallaRel.Xml.Schema.ValidationEventArgs)e); }));
    }
    /// <summary>
    /// Compile once and pass the resulting XPathExpression to Select, SelectSingleNode, Evaluate or
    /// Matches to avoid parsing the string on every call. The expression comes back cast to the
    /// host type and is converted again when passed in.
    /// </summary>
    [System.Runtime.InteropServices.DispId(71)]
	public XPathExpression Compile(string xpath)
    {
        return (XPathExpression)this._XPathNavigator.Compile(xpath);
    }
    /// <summary>
    /// Searches from the current node and returns the first match, or null when nothing matches,
    /// through the implicit operator. This navigator does not move.
    /// </summary>
    [System.Runtime.InteropServices.DispId(72)]
	public XPathNavigator SelectSingleNode(string xpath)
    {
        return (XPathNavigator)this._XPathNavigator.SelectSingleNode(xpath);
    }
    /// <summary>
    /// The resolver is unwrapped so that prefixes in the expression can be mapped to namespace
    /// URIs.
    /// </summary>
    [System.Runtime.InteropServices.DispId(73)]
	public XPathNavigator SelectSingleNode(string xpath, IXmlNamespaceResolver resolver)
    {
        return (XPathNavigator)this._XPathNavigator.SelectSingleNode(xpath, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(resolver));
    }
    [System.Runtime.InteropServices.DispId(74)]
	public XPathNavigator SelectSingleNode(XPathExpression expression)
    {
        return (XPathNavigator)this._XPathNavigator.SelectSingleNode(expression);
    }
    /// <summary>
    /// Returns an iterator cast to the host XPathNodeIterator. Nodes are read by advancing that
    /// iterator, not by moving this navigator.
    /// </summary>
    [System.Runtime.InteropServices.DispId(75)]
	public XPathNodeIterator Select(string xpath)
    {
        return (XPathNodeIterator)this._XPathNavigator.Select(xpath);
    }
    [System.Runtime.InteropServices.DispId(76)]
	public XPathNodeIterator Select(string xpath, IXmlNamespaceResolver resolver)
    {
        return (XPathNodeIterator)this._XPathNavigator.Select(xpath, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(resolver));
    }
    [System.Runtime.InteropServices.DispId(77)]
	public XPathNodeIterator Select(XPathExpression expr)
    {
        return (XPathNodeIterator)this._XPathNavigator.Select(expr);
    }
    /// <summary>
    /// The result is the raw framework value, not wrapped: a double, string, bool or framework node
    /// iterator, depending on the expression. Evaluate_ returns it as a ClrObject instead.
    /// </summary>
    [System.Runtime.InteropServices.DispId(78)]
	public object Evaluate(string xpath)
    {
        return this._XPathNavigator.Evaluate(xpath);
    }
    [System.Runtime.InteropServices.DispId(79)]
	public ClrObject Evaluate_(string xpath)
    {
        return VallaRel.Common.ClrUtils.AsClrObject(this._XPathNavigator.Evaluate(xpath));
    }
    [System.Runtime.InteropServices.DispId(80)]
	public object Evaluate(string xpath, IXmlNamespaceResolver resolver)
    {
        return this._XPathNavigator.Evaluate(xpath, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(resolver));
    }
    [System.Runtime.InteropServices.DispId(81)]
	public ClrObject Evaluate_(string xpath, IXmlNamespaceResolver resolver)
    {
        return VallaRel.Common.ClrUtils.AsClrObject(this._XPathNavigator.Evaluate(xpath, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(resolver)));
    }
    [System.Runtime.InteropServices.DispId(82)]
	public object Evaluate(XPathExpression expr)
    {
        return this._XPathNavigator.Evaluate(expr);
    }
    [System.Runtime.InteropServices.DispId(83)]
	public ClrObject Evaluate_(XPathExpression expr)
    {
        return VallaRel.Common.ClrUtils.AsClrObject(this._XPathNavigator.Evaluate(expr));
    }
    /// <summary>
    /// context supplies the node set the expression is evaluated against, in place of this
    /// navigator's position.
    /// </summary>
    [System.Runtime.InteropServices.DispId(84)]
	public object Evaluate(XPathExpression expr, XPathNodeIterator context)
    {
        return this._XPathNavigator.Evaluate(expr, context);
    }
    [System.Runtime.InteropServices.DispId(85)]
	public ClrObject Evaluate_(XPathExpression expr, XPathNodeIterator context)
    {
        return VallaRel.Common.ClrUtils.AsClrObject(this._XPathNavigator.Evaluate(expr, context));
    }
    /// <summary>
    /// True when the current node matches the expression used as a pattern. The navigator does not
    /// move.
    /// </summary>
    [System.Runtime.InteropServices.DispId(86)]
	public bool Matches(XPathExpression expr)
    {
        return this._XPathNavigator.Matches(expr);
    }
    [System.Runtime.InteropServices.DispId(87)]
	public bool Matches(string xpath)
    {
        return this._XPathNavigator.Matches(xpath);
    }
    /// <summary>
    /// The Select axis methods filter children, ancestors or descendants by node type or by name.
    /// For ancestors and descendants, matchSelf also includes the current node when it matches.
    /// </summary>
    [System.Runtime.InteropServices.DispId(88)]
	public XPathNodeIterator SelectChildren(System.Xml.XPath.XPathNodeType type)
    {
        return (XPathNodeIterator)this._XPathNavigator.SelectChildren(type);
    }
    [System.Runtime.InteropServices.DispId(89)]
	public XPathNodeIterator SelectChildren(string name, string namespaceURI)
    {
        return (XPathNodeIterator)this._XPathNavigator.SelectChildren(name, namespaceURI);
    }
    [System.Runtime.InteropServices.DispId(90)]
	public XPathNodeIterator SelectAncestors(System.Xml.XPath.XPathNodeType type, bool matchSelf)
    {
        return (XPathNodeIterator)this._XPathNavigator.SelectAncestors(type, matchSelf);
    }
    [System.Runtime.InteropServices.DispId(91)]
	public XPathNodeIterator SelectAncestors(string name, string namespaceURI, bool matchSelf)
    {
        return (XPathNodeIterator)this._XPathNavigator.SelectAncestors(name, namespaceURI, matchSelf);
    }
    [System.Runtime.InteropServices.DispId(92)]
	public XPathNodeIterator SelectDescendants(System.Xml.XPath.XPathNodeType type, bool matchSelf)
    {
        return (XPathNodeIterator)this._XPathNavigator.SelectDescendants(type, matchSelf);
    }
    [System.Runtime.InteropServices.DispId(93)]
	public XPathNodeIterator SelectDescendants(string name, string namespaceURI, bool matchSelf)
    {
        return (XPathNodeIterator)this._XPathNavigator.SelectDescendants(name, namespaceURI, matchSelf);
    }
    /// <summary>
    /// The parameterless insert methods return a writer for building new nodes at that spot. The
    /// overloads below take the new content ready-made as a string, reader or navigator instead.
    /// </summary>
    [System.Runtime.InteropServices.DispId(94)]
	public XmlWriter PrependChild()
    {
        return (XmlWriter)this._XPathNavigator.PrependChild();
    }
    [System.Runtime.InteropServices.DispId(95)]
	public XmlWriter AppendChild()
    {
        return (XmlWriter)this._XPathNavigator.AppendChild();
    }
    [System.Runtime.InteropServices.DispId(96)]
	public XmlWriter InsertAfter()
    {
        return (XmlWriter)this._XPathNavigator.InsertAfter();
    }
    [System.Runtime.InteropServices.DispId(97)]
	public XmlWriter InsertBefore()
    {
        return (XmlWriter)this._XPathNavigator.InsertBefore();
    }
    [System.Runtime.InteropServices.DispId(98)]
	public XmlWriter CreateAttributes()
    {
        return (XmlWriter)this._XPathNavigator.CreateAttributes();
    }
    /// <summary>
    /// The writer's output replaces this node and its following siblings up to
    /// lastSiblingToReplace. That node must be a following sibling and is converted from a wrapper
    /// by the implicit operator.
    /// </summary>
    [System.Runtime.InteropServices.DispId(99)]
	public XmlWriter ReplaceRange(XPathNavigator lastSiblingToReplace)
    {
        return (XmlWriter)this._XPathNavigator.ReplaceRange(lastSiblingToReplace);
    }
    /// <summary>
    /// The string is parsed as XML markup and replaces the current node.
    /// </summary>
    [System.Runtime.InteropServices.DispId(100)]
	public void ReplaceSelf(string newNode)
    {
        this._XPathNavigator.ReplaceSelf(newNode);
    }
    [System.Runtime.InteropServices.DispId(101)]
	public void ReplaceSelf(XmlReader newNode)
    {
        this._XPathNavigator.ReplaceSelf(newNode);
    }
    [System.Runtime.InteropServices.DispId(102)]
	public void ReplaceSelf(XPathNavigator newNode)
    {
        this._XPathNavigator.ReplaceSelf(newNode);
    }
    /// <summary>
    /// Adds content at the end of the current node's children. PrependChild adds at the start,
    /// while InsertBefore and InsertAfter add siblings of the current node.
    /// </summary>
    [System.Runtime.InteropServices.DispId(103)]
	public void AppendChild(string newChild)
    {
        this._XPathNavigator.AppendChild(newChild);
    }
    [System.Runtime.InteropServices.DispId(104)]
	public void AppendChild(XmlReader newChild)
    {
        this._XPathNavigator.AppendChild(newChild);
    }
    [System.Runtime.InteropServices.DispId(105)]
	public void AppendChild(XPathNavigator newChild)
    {
        this._XPathNavigator.AppendChild(newChild);
    }
    [System.Runtime.InteropServices.DispId(106)]
	public void PrependChild(string newChild)
    {
        this._XPathNavigator.PrependChild(newChild);
    }
    [System.Runtime.InteropServices.DispId(107)]
	public void PrependChild(XmlReader newChild)
    {
        this._XPathNavigator.PrependChild(newChild);
    }
    [System.Runtime.InteropServices.DispId(108)]
	public void PrependChild(XPathNavigator newChild)
    {
        this._XPathNavigator.PrependChild(newChild);
    }
    [System.Runtime.InteropServices.DispId(109)]
	public void InsertBefore(string newSibling)
    {
        this._XPathNavigator.InsertBefore(newSibling);
    }
    [System.Runtime.InteropServices.DispId(110)]
	public void InsertBefore(XmlReader newSibling)
    {
        this._XPathNavigator.InsertBefore(newSibling);
    }
    [System.Runtime.InteropServices.DispId(111)]
	public void InsertBefore(XPathNavigator newSibling)
    {
        this._XPathNavigator.InsertBefore(newSibling);
    }
    [System.Runtime.InteropServices.DispId(112)]
	public void InsertAfter(string newSibling)
    {
        this._XPathNavigator.InsertAfter(newSibling);
    }
    [System.Runtime.InteropServices.DispId(113)]
	public void InsertAfter(XmlReader newSibling)
    {
        this._XPathNavigator.InsertAfter(newSibling);
    }
    [System.Runtime.InteropServices.DispId(114)]
	public void InsertAfter(XPathNavigator newSibling)
    {
        this._XPathNavigator.InsertAfter(newSibling);
    }
    /// <summary>
    /// Removes this node and every sibling after it up to and including lastSiblingToDelete.
    /// </summary>
    [System.Runtime.InteropServices.DispId(115)]
	public void DeleteRange(XPathNavigator lastSiblingToDelete)
    {
        this._XPathNavigator.DeleteRange(lastSiblingToDelete);
    }
    /// <summary>
    /// After the deletion the framework positions this navigator on the deleted node's parent.
    /// </summary>
    [System.Runtime.InteropServices.DispId(116)]
	public void DeleteSelf()
    {
        this._XPathNavigator.DeleteSelf();
    }
    /// <summary>
    /// prefix, localName and namespaceURI name the new element, and value becomes its text content.
    /// The same pattern holds for the other element and attribute creators below.
    /// </summary>
    [System.Runtime.InteropServices.DispId(117)]
	public void PrependChildElement(string prefix, string localName, string namespaceURI, string value)
    {
        this._XPathNavigator.PrependChildElement(prefix, localName, namespaceURI, value);
    }
    [System.Runtime.InteropServices.DispId(118)]
	public void AppendChildElement(string prefix, string localName, string namespaceURI, string value)
    {
        this._XPathNavigator.AppendChildElement(prefix, localName, namespaceURI, value);
    }
    [System.Runtime.InteropServices.DispId(119)]
	public void InsertElementBefore(string prefix, string localName, string namespaceURI, string value)
    {
        this._XPathNavigator.InsertElementBefore(prefix, localName, namespaceURI, value);
    }
    [System.Runtime.InteropServices.DispId(120)]
	public void InsertElementAfter(string prefix, string localName, string namespaceURI, string value)
    {
        this._XPathNavigator.InsertElementAfter(prefix, localName, namespaceURI, value);
    }
    /// <summary>
    /// Adds an attribute to the current element, named and valued like the element creators above.
    /// </summary>
    [System.Runtime.InteropServices.DispId(121)]
	public void CreateAttribute(string prefix, string localName, string namespaceURI, string value)
    {
        this._XPathNavigator.CreateAttribute(prefix, localName, namespaceURI, value);
    }
    /// <summary>
    /// Overload without a namespace resolver. returnType is still cast to System.Type before the
    /// call.
    /// </summary>
    [System.Runtime.InteropServices.DispId(122)]
	public object ValueAs(Type returnType)
    {
        return this._XPathNavigator.ValueAs((System.Type)returnType);
    }
    [System.Runtime.InteropServices.DispId(123)]
	public ClrObject ValueAs_(Type returnType)
    {
        return VallaRel.Common.ClrUtils.AsClrObject(this._XPathNavigator.ValueAs((System.Type)returnType));
    }
    /// <summary>
    /// The argument goes through UnwrapObject, and equality is decided by the wrapped navigator's
    /// Equals, not by this wrapper's identity.
    /// </summary>
    [System.Runtime.InteropServices.DispId(124)]
	public override bool Equals(object obj)
    {
        return this._XPathNavigator.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispId(125)]
	public bool Equals(ClrObject obj)
    {
        return this._XPathNavigator.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    /// <summary>
    /// Delegated to the wrapped navigator to match Equals above, so a wrapper used as a dictionary
    /// key hashes the way its navigator does.
    /// </summary>
    [System.Runtime.InteropServices.DispId(126)]
	public override int GetHashCode()
    {
        return this._XPathNavigator.GetHashCode();
    }
    /// <summary>
    /// The As methods pass the same wrapped navigator to ClrUtils.Wrap under another interface or
    /// base type. The XPathItem constructor at the top reverses AsXPathItem.
    /// </summary>
    [System.Runtime.InteropServices.DispId(127)]
	public XPathItem AsXPathItem()
    {
        return VallaRel.Common.ClrUtils.Wrap<XPathItem>(this._XPathNavigator);
    }
    [System.Runtime.InteropServices.DispId(128)]
	public ICloneable AsICloneable()
    {
        return VallaRel.Common.ClrUtils.Wrap<ICloneable>(this._XPathNavigator);
    }
    [System.Runtime.InteropServices.DispId(129)]
	public IXPathNavigable AsIXPathNavigable()
    {
        return VallaRel.Common.ClrUtils.Wrap<IXPathNavigable>(this._XPathNavigator);
    }
    [System.Runtime.InteropServices.DispId(130)]
	public IXmlNamespaceResolver AsIXmlNamespaceResolver()
    {
        return VallaRel.Common.ClrUtils.Wrap<IXmlNamespaceResolver>(this._XPathNavigator);
    }
    /// <summary>
    /// Hides object.GetType with new, so callers using this type see the wrapped navigator's
    /// runtime type. Code holding the wrapper as object still gets the wrapper's type from
    /// object.GetType.
    /// </summary>
    [System.Runtime.InteropServices.DispId(131)]
    public new Type GetType()
    {
        return (Type)this._XPathNavigator.GetType();
    }
    /// <summary>
    /// Returns the runtime type of this wrapper object through base.GetType, whereas GetType above
    /// reports the wrapped navigator's type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(132)]
    public Type GetWrappedType()
    {
        return (Type)base.GetType();
    }
    /// <summary>
    /// Hands out the framework navigator itself. Moving it also moves this wrapper's position,
    /// since both use the one object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(133)]
    public object Unwrap()
    {
        return this._XPathNavigator;
    }
    /// <summary>
    /// Delegates to ClrUtils.AsPointer with the wrapped navigator, not with this wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(134)]
	public IntPtr AsPointer()
    {
        return VallaRel.Common.ClrUtils.AsPointer(this._XPathNavigator);
    }
    /// <summary>
    /// Same result as the implicit ClrObject operator for a non-null wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(135)]
	public ClrObject AsClrObject()
    {
        return VallaRel.Common.ClrUtils.AsClrObject(this._XPathNavigator);
    }
}
