/*
 * Exposes the LINQ to XML XPath methods of System.Xml.XPath.Extensions as instance methods with
 * DispIds 0 to 9, so a dispatch-based caller can reach them by number. Each method converts the
 * wrapper node to System.Xml.Linq.XNode and unwraps any namespace resolver through
 * ClrUtils.UnWrap. It then calls the framework method and converts or wraps the result back into
 * this library's types. The class has no fields, so the calls share no state and can run in any
 * order.
 */
namespace VallaRel.Xml.XPath;

public class Extensions_XPath
{
    [System.Runtime.InteropServices.DispId(0)]
    public /*<XPathNavigator>*/ XPathNavigator? /*</XPathNavigator>*/ CreateNavigator(Linq.XNode node)
    {
        return (XPathNavigator)System.Xml.XPath.Extensions.CreateNavigator((System.Xml.Linq.XNode)node);
    }
    /// <summary>
    /// When a name table is given, the framework navigator uses it for the names it reports; null
    /// leaves that choice to the framework.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public /*<XPathNavigator>*/ XPathNavigator? /*</XPathNavigator>*/ CreateNavigator(Linq.XNode node, XmlNameTable? nameTable)
    {
        return (XPathNavigator)System.Xml.XPath.Extensions.CreateNavigator((System.Xml.Linq.XNode)node, (System.Xml.XmlNameTable?)nameTable);
    }
    /// <summary>
    /// The result comes back as a plain object whose type depends on the expression: a bool, a
    /// double, a string or a sequence of nodes. Callers must test its type before use.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public object? /*<ReturnValue>*/ XPathEvaluate /*</ReturnValue>*/(Linq.XNode node, string expression)
    {
        return /*<Result>*/ System.Xml.XPath.Extensions.XPathEvaluate((System.Xml.Linq.XNode)node, expression) /*</Result>*/;
    }
    /// <summary>
    /// Evaluates the same way as XPathEvaluate with the same parameters, so it needs a different
    /// name. The result goes through ClrUtils.AsClrObject, so the caller gets a ClrObject handle
    /// rather than a raw object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public ClrObject? /*<ReturnValue>*/ XPathEvaluate_ /*</ReturnValue>*/(Linq.XNode node, string expression)
    {
        return /*<ClrObject>*/ VallaRel.Common.ClrUtils.AsClrObject(System.Xml.XPath.Extensions.XPathEvaluate((System.Xml.Linq.XNode)node, expression)) /*</ClrObject>*/;
    }
    /// <summary>
    /// The resolver wrapper is unwrapped to the framework IXmlNamespaceResolver, so a prefix in the
    /// expression, such as p in p:item, can be bound to its namespace URI.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public object? /*<ReturnValue>*/ XPathEvaluate /*</ReturnValue>*/(Linq.XNode node, string expression, IXmlNamespaceResolver? resolver)
    {
        return /*<Result>*/ System.Xml.XPath.Extensions.XPathEvaluate((System.Xml.Linq.XNode)node, expression, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(resolver)) /*</Result>*/;
    }
    [System.Runtime.InteropServices.DispId(5)]
    public ClrObject? /*<ReturnValue>*/ XPathEvaluate_ /*</ReturnValue>*/(Linq.XNode node, string expression, IXmlNamespaceResolver? resolver)
    {
        return /*<ClrObject>*/ VallaRel.Common.ClrUtils.AsClrObject(System.Xml.XPath.Extensions.XPathEvaluate((System.Xml.Linq.XNode)node, expression, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(resolver))) /*</ClrObject>*/;
    }
    /// <summary>
    /// Returns the first element the expression selects; the framework returns null when nothing
    /// matches.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public Linq.XElement? /*<ReturnValue>*/ XPathSelectElement /*</ReturnValue>*/(Linq.XNode node, string expression)
    {
        return (Linq.XElement)System.Xml.XPath.Extensions.XPathSelectElement((System.Xml.Linq.XNode)node, expression);
    }
    [System.Runtime.InteropServices.DispId(7)]
    public Linq.XElement? /*<ReturnValue>*/ XPathSelectElement /*</ReturnValue>*/(Linq.XNode node, string expression, IXmlNamespaceResolver? resolver)
    {
        return (Linq.XElement)System.Xml.XPath.Extensions.XPathSelectElement((System.Xml.Linq.XNode)node, expression, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(resolver));
    }
    /// <summary>
    /// Unlike XPathSelectElement, this returns every matching element, in a sequence passed through
    /// ClrUtils.Wrap; an expression that matches nothing yields an empty sequence from the
    /// framework.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public /*<GenericIEnumerable>*/ Collections.Generic.GenericIEnumerable? /*</GenericIEnumerable>*/ XPathSelectElements(Linq.XNode node, string expression)
    {
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable?>(System.Xml.XPath.Extensions.XPathSelectElements((System.Xml.Linq.XNode)node, expression));
    }
    [System.Runtime.InteropServices.DispId(9)]
    public /*<GenericIEnumerable>*/ Collections.Generic.GenericIEnumerable? /*</GenericIEnumerable>*/ XPathSelectElements(Linq.XNode node, string expression, IXmlNamespaceResolver? resolver)
    {
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable?>(System.Xml.XPath.Extensions.XPathSelectElements((System.Xml.Linq.XNode)node, expression, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(resolver)));
    }
}
