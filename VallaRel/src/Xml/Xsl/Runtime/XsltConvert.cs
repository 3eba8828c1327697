/*
 * Exposes the XSLT runtime conversions in System.Xml.Xsl.Runtime.XsltConvert as instance methods
 * with DispIds 0 to 20. Through them a dispatch caller can turn XPath items, item lists, strings
 * and numbers into booleans, numbers, strings, nodes and node sets. Items and navigators are
 * converted to framework types. Each list argument is unwrapped with ClrUtils.UnwrapObject and
 * cast to IList<XPathItem>, and each list result is wrapped back as GenericIList. The class has no
 * fields, and no method depends on another.
 */
namespace VallaRel.Xml.Xsl.Runtime;

public class XsltConvert
{
    /// <summary>
    /// Follows XPath boolean rules: a node is true, a string is true when non-empty, and a number
    /// is true when neither zero nor NaN. So 0.0 gives false and the string "0" gives true.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public bool /*<ReturnValue>*/ ToBoolean /*</ReturnValue>*/(Xml.XPath.XPathItem item)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltConvert.ToBoolean((System.Xml.XPath.XPathItem)item) /*</Result>*/;
    }
    /// <summary>
    /// An empty list gives false. The cast throws InvalidCastException if the unwrapped object is
    /// not an IList&lt;XPathItem&gt;; every list overload below behaves the same way.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public bool /*<ReturnValue>*/ ToBoolean /*</ReturnValue>*/(Collections.Generic.GenericIList listItems)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltConvert.ToBoolean(/*<CastType>*/ (System.Collections.Generic.IList<System.Xml.XPath.XPathItem>)VallaRel.Common.ClrUtils.UnwrapObject(listItems) /*</CastType>*/) /*</Result>*/;
    }
    /// <summary>
    /// Parses with XPath number rules: surrounding whitespace is ignored, and text that is not a
    /// number gives NaN. So " 12 " gives 12 and "12px" gives NaN.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public double /*<ReturnValue>*/ ToDouble /*</ReturnValue>*/(string? value)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltConvert.ToDouble(value) /*</Result>*/;
    }
    [System.Runtime.InteropServices.DispId(3)]
    public double /*<ReturnValue>*/ ToDouble /*</ReturnValue>*/(Xml.XPath.XPathItem item)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltConvert.ToDouble((System.Xml.XPath.XPathItem)item) /*</Result>*/;
    }
    [System.Runtime.InteropServices.DispId(4)]
    public double /*<ReturnValue>*/ ToDouble /*</ReturnValue>*/(Collections.Generic.GenericIList listItems)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltConvert.ToDouble(/*<CastType>*/ (System.Collections.Generic.IList<System.Xml.XPath.XPathItem>)VallaRel.Common.ClrUtils.UnwrapObject(listItems) /*</CastType>*/) /*</Result>*/;
    }
    /// <summary>
    /// A non-node item is not rejected: the framework builds a navigator over a text node that
    /// holds the item's string value.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public Xml.XPath.XPathNavigator /*<ReturnValue>*/ ToNode /*</ReturnValue>*/(Xml.XPath.XPathItem item)
    {
        return (Xml.XPath.XPathNavigator)System.Xml.Xsl.Runtime.XsltConvert.ToNode((System.Xml.XPath.XPathItem)item);
    }
    [System.Runtime.InteropServices.DispId(6)]
    public Xml.XPath.XPathNavigator /*<ReturnValue>*/ ToNode /*</ReturnValue>*/(Collections.Generic.GenericIList listItems)
    {
        return (Xml.XPath.XPathNavigator)System.Xml.Xsl.Runtime.XsltConvert.ToNode(/*<CastType>*/ (System.Collections.Generic.IList<System.Xml.XPath.XPathItem>)VallaRel.Common.ClrUtils.UnwrapObject(listItems) /*</CastType>*/);
    }
    [System.Runtime.InteropServices.DispId(7)]
    public Collections.Generic.GenericIList /*<ReturnValue>*/ ToNodeSet /*</ReturnValue>*/(Xml.XPath.XPathItem item)
    {
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(System.Xml.Xsl.Runtime.XsltConvert.ToNodeSet((System.Xml.XPath.XPathItem)item));
    }
    [System.Runtime.InteropServices.DispId(8)]
    public Collections.Generic.GenericIList /*<ReturnValue>*/ ToNodeSet /*</ReturnValue>*/(Collections.Generic.GenericIList listItems)
    {
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(System.Xml.Xsl.Runtime.XsltConvert.ToNodeSet(/*<CastType>*/ (System.Collections.Generic.IList<System.Xml.XPath.XPathItem>)VallaRel.Common.ClrUtils.UnwrapObject(listItems) /*</CastType>*/));
    }
    /// <summary>
    /// Uses XPath number formatting rather than double.ToString: 3.0 becomes "3", 0.5 becomes "0.5"
    /// and NaN becomes "NaN".
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public string /*<ReturnValue>*/ ToString /*</ReturnValue>*/(double value)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltConvert.ToString(value) /*</Result>*/;
    }
    [System.Runtime.InteropServices.DispId(10)]
    public string /*<ReturnValue>*/ ToString /*</ReturnValue>*/(Xml.XPath.XPathItem item)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltConvert.ToString((System.Xml.XPath.XPathItem)item) /*</Result>*/;
    }
    /// <summary>
    /// An empty list gives the empty string; otherwise the string value of the first item is used,
    /// as XPath does for a node set.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public string /*<ReturnValue>*/ ToString /*</ReturnValue>*/(Collections.Generic.GenericIList listItems)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltConvert.ToString(/*<CastType>*/ (System.Collections.Generic.IList<System.Xml.XPath.XPathItem>)VallaRel.Common.ClrUtils.UnwrapObject(listItems) /*</CastType>*/) /*</Result>*/;
    }
    [System.Runtime.InteropServices.DispId(12)]
    public string /*<ReturnValue>*/ ToString /*</ReturnValue>*/(System.DateTime value)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltConvert.ToString(value) /*</Result>*/;
    }
    [System.Runtime.InteropServices.DispId(13)]
    public double /*<ReturnValue>*/ ToDouble /*</ReturnValue>*/(Decimal value)
    {
        return (double)System.Xml.Xsl.Runtime.XsltConvert.ToDouble((decimal)value);
    }
    [System.Runtime.InteropServices.DispId(14)]
    public double /*<ReturnValue>*/ ToDouble /*</ReturnValue>*/(int value)
    {
        return (double)System.Xml.Xsl.Runtime.XsltConvert.ToDouble((int)value);
    }
    /// <summary>
    /// A long above 2 to the 53rd may not fit a double exactly: 9007199254740993 comes back as
    /// 9007199254740992. Every int converts exactly.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    public double /*<ReturnValue>*/ ToDouble /*</ReturnValue>*/(long value)
    {
        return (double)System.Xml.Xsl.Runtime.XsltConvert.ToDouble((long)value);
    }
    /// <summary>
    /// NaN, the infinities and magnitudes beyond about 7.9e28 have no decimal form, so such inputs
    /// cannot yield a valid result.
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
    public Decimal /*<ReturnValue>*/ ToDecimal /*</ReturnValue>*/(double value)
    {
        return (Decimal)System.Xml.Xsl.Runtime.XsltConvert.ToDecimal((double)value);
    }
    /// <summary>
    /// Conversion to int drops the fraction toward zero, so 2.7 gives 2 and -2.7 gives -2. Apply
    /// XsltFunctions.Round first when XPath rounding is wanted.
    /// </summary>
    [System.Runtime.InteropServices.DispId(17)]
    public int /*<ReturnValue>*/ ToInt /*</ReturnValue>*/(double value)
    {
        return (int)System.Xml.Xsl.Runtime.XsltConvert.ToInt((double)value);
    }
    [System.Runtime.InteropServices.DispId(18)]
    public long /*<ReturnValue>*/ ToLong /*</ReturnValue>*/(double value)
    {
        return (long)System.Xml.Xsl.Runtime.XsltConvert.ToLong((double)value);
    }
    [System.Runtime.InteropServices.DispId(19)]
    public System.DateTime /*<ReturnValue>*/ ToDateTime /*</ReturnValue>*/(string? value)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltConvert.ToDateTime(value) /*</Result>*/;
    }
    /// <summary>
    /// Checks rather than converts: a list holding a non-node value is rejected with an exception
    /// instead of being turned into nodes.
    /// </summary>
    [System.Runtime.InteropServices.DispId(20)]
    public Collections.Generic.GenericIList /*<ReturnValue>*/ EnsureNodeSet /*</ReturnValue>*/(Collections.Generic.GenericIList listItems)
    {
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(System.Xml.Xsl.Runtime.XsltConvert.EnsureNodeSet(/*<CastType>*/ (System.Collections.Generic.IList<System.Xml.XPath.XPathItem>)VallaRel.Common.ClrUtils.UnwrapObject(listItems) /*</CastType>*/));
    }
}
