/*
 * Exposes the string, number and node functions that the XSLT runtime implements in
 * System.Xml.Xsl.Runtime.XsltFunctions, as instance methods with DispIds 0 to 19. Each method
 * converts any navigator, qualified name or list argument to its framework type and returns the
 * framework's result. Lists are unwrapped with ClrUtils.UnwrapObject before the cast. The class
 * holds no state between calls.
 */
namespace VallaRel.Xml.Xsl.Runtime;

public class XsltFunctions
{
    /// <summary>
    /// Compares ordinally, character by character with no culture rules, so "Apple" does not start
    /// with "a". An empty s2 matches any s1, here and in Contains.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public bool /*<ReturnValue>*/ StartsWith /*</ReturnValue>*/(string? s1, string? s2)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltFunctions.StartsWith(s1, s2) /*</Result>*/;
    }
    [System.Runtime.InteropServices.DispId(1)]
    public bool /*<ReturnValue>*/ Contains /*</ReturnValue>*/(string? s1, string? s2)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltFunctions.Contains(s1, s2) /*</Result>*/;
    }
    /// <summary>
    /// Returns the text before the first match, or the empty string when s2 does not occur:
    /// ("1999/04/01", "/") gives "1999".
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public string? /*<ReturnValue>*/ SubstringBefore /*</ReturnValue>*/(string? s1, string? s2)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltFunctions.SubstringBefore(s1, s2) /*</Result>*/;
    }
    /// <summary>
    /// Returns the text after the first match: ("1999/04/01", "/") gives "04/01". An empty s2
    /// returns s1 whole.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public string? /*<ReturnValue>*/ SubstringAfter /*</ReturnValue>*/(string? s1, string? s2)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltFunctions.SubstringAfter(s1, s2) /*</Result>*/;
    }
    /// <summary>
    /// Positions start at 1 and startIndex is rounded, so ("12345", 2) gives "2345", and ("12345",
    /// 1.5) gives "2345" because 1.5 rounds to 2. A NaN start gives the empty string.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public string? /*<ReturnValue>*/ Substring /*</ReturnValue>*/(string? value, double startIndex)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltFunctions.Substring(value, startIndex) /*</Result>*/;
    }
    /// <summary>
    /// Keeps each character whose position p satisfies round(start) &lt;= p &lt; round(start) +
    /// round(length). So ("12345", 1.5, 2.6) gives "234" and ("12345", 0, 3) gives "12".
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public string? /*<ReturnValue>*/ Substring /*</ReturnValue>*/(string? value, double startIndex, double length)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltFunctions.Substring(value, startIndex, length) /*</Result>*/;
    }
    /// <summary>
    /// Trims leading and trailing whitespace and collapses each inner run to one space: "  a   b "
    /// becomes "a b".
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public string? /*<ReturnValue>*/ NormalizeSpace /*</ReturnValue>*/(string? value)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltFunctions.NormalizeSpace(value) /*</Result>*/;
    }
    /// <summary>
    /// Each character of arg found in mapString is replaced by the character at the same position
    /// in transString. It is removed when transString is too short: ("--aaa--", "abc-", "ABC")
    /// gives "AAA".
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public string? /*<ReturnValue>*/ Translate /*</ReturnValue>*/(string? arg, string? mapString, string? transString)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltFunctions.Translate(arg, mapString, transString) /*</Result>*/;
    }
    /// <summary>
    /// Looks up xml:lang on the context node or its nearest ancestor. The match ignores case and
    /// accepts a subtag, so "en" matches "EN-us" but not "english".
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public bool /*<ReturnValue>*/ Lang /*</ReturnValue>*/(string? value, Xml.XPath.XPathNavigator context)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltFunctions.Lang(value, (System.Xml.XPath.XPathNavigator)context) /*</Result>*/;
    }
    /// <summary>
    /// Rounds to the nearest integer with halves going toward positive infinity: 2.5 gives 3, -2.5
    /// gives -2, and NaN stays NaN.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public double /*<ReturnValue>*/ Round /*</ReturnValue>*/(double value)
    {
        return (double)System.Xml.Xsl.Runtime.XsltFunctions.Round((double)value);
    }
    /// <summary>
    /// Takes an expanded name rather than a prefixed string, so the caller must resolve the prefix
    /// into the XmlQualifiedName first.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public Xml.XPath.XPathItem? /*<ReturnValue>*/ SystemProperty /*</ReturnValue>*/(XmlQualifiedName name)
    {
        return (Xml.XPath.XPathItem)System.Xml.Xsl.Runtime.XsltFunctions.SystemProperty((System.Xml.XmlQualifiedName)name);
    }
    [System.Runtime.InteropServices.DispId(11)]
    public string? /*<ReturnValue>*/ BaseUri /*</ReturnValue>*/(Xml.XPath.XPathNavigator? navigator)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltFunctions.BaseUri((System.Xml.XPath.XPathNavigator?)navigator) /*</Result>*/;
    }
    [System.Runtime.InteropServices.DispId(12)]
    public string? /*<ReturnValue>*/ OuterXml /*</ReturnValue>*/(Xml.XPath.XPathNavigator navigator)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltFunctions.OuterXml((System.Xml.XPath.XPathNavigator)navigator) /*</Result>*/;
    }
    /// <summary>
    /// A list whose underlying object is not an IList&lt;XPathItem&gt; throws InvalidCastException
    /// before the framework is called.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public string? /*<ReturnValue>*/ EXslObjectType /*</ReturnValue>*/(Collections.Generic.GenericIList value)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltFunctions.EXslObjectType(/*<CastType>*/ (System.Collections.Generic.IList<System.Xml.XPath.XPathItem>)VallaRel.Common.ClrUtils.UnwrapObject(value) /*</CastType>*/) /*</Result>*/;
    }
    [System.Runtime.InteropServices.DispId(14)]
    public double /*<ReturnValue>*/ MSNumber /*</ReturnValue>*/(Collections.Generic.GenericIList value)
    {
        return (double)System.Xml.Xsl.Runtime.XsltFunctions.MSNumber(/*<CastType>*/ (System.Collections.Generic.IList<System.Xml.XPath.XPathItem>)VallaRel.Common.ClrUtils.UnwrapObject(value) /*</CastType>*/);
    }
    [System.Runtime.InteropServices.DispId(15)]
    public string? /*<ReturnValue>*/ MSFormatDateTime /*</ReturnValue>*/(string? dateTime, string? format, string? lang, bool isDate)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltFunctions.MSFormatDateTime(dateTime, format, lang, isDate) /*</Result>*/;
    }
    [System.Runtime.InteropServices.DispId(16)]
    public double /*<ReturnValue>*/ MSStringCompare /*</ReturnValue>*/(string? s1, string? s2, string? lang, string? options)
    {
        return (double)System.Xml.Xsl.Runtime.XsltFunctions.MSStringCompare(s1, s2, lang, options);
    }
    [System.Runtime.InteropServices.DispId(17)]
    public string? /*<ReturnValue>*/ MSUtc /*</ReturnValue>*/(string? dateTime)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltFunctions.MSUtc(dateTime) /*</Result>*/;
    }
    [System.Runtime.InteropServices.DispId(18)]
    public string? /*<ReturnValue>*/ MSLocalName /*</ReturnValue>*/(string? name)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltFunctions.MSLocalName(name) /*</Result>*/;
    }
    [System.Runtime.InteropServices.DispId(19)]
    public string? /*<ReturnValue>*/ MSNamespaceUri /*</ReturnValue>*/(string? name, Xml.XPath.XPathNavigator currentNode)
    {
        return /*<Result>*/ System.Xml.Xsl.Runtime.XsltFunctions.MSNamespaceUri(name, (System.Xml.XPath.XPathNavigator)currentNode) /*</Result>*/;
    }
}
