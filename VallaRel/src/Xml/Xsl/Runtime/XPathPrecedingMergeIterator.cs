/*
 * Wraps one framework XPathPrecedingMergeIterator, the XSLT runtime iterator for the preceding
 * axis over several input nodes, and forwards each member to it under a DispId. Implicit
 * conversions move values between the framework type, this wrapper and ClrObject, and map a null
 * source to a default or null result. The private field is the only state. Create sets the
 * iterator up with a filter, MoveNext is then fed input navigators, and Current is read once
 * MoveNext reports a current node.
 */
namespace VallaRel.Xml.Xsl.Runtime;

public class XPathPrecedingMergeIterator : IClrObject
{
    /// <summary>
    /// The framework iterator is a struct, so this field holds its own copy. The field is not
    /// readonly, so Create and MoveNext advance that copy in place. A value taken out through a
    /// conversion, Unwrap or AsValueType is a separate snapshot that later calls here do not
    /// update.
    /// </summary>
    private System.Xml.Xsl.Runtime.XPathPrecedingMergeIterator _XPathPrecedingMergeIterator;
    public XPathPrecedingMergeIterator(System.Xml.Xsl.Runtime.XPathPrecedingMergeIterator xPathPrecedingMergeIterator)
    {
        _XPathPrecedingMergeIterator = xPathPrecedingMergeIterator;
    }
    public static implicit operator XPathPrecedingMergeIterator(System.Xml.Xsl.Runtime.XPathPrecedingMergeIterator xPathPrecedingMergeIterator)
    { 
        return new XPathPrecedingMergeIterator(xPathPrecedingMergeIterator);
    }
    public static implicit operator System.Xml.Xsl.Runtime.XPathPrecedingMergeIterator(XPathPrecedingMergeIterator xPathPrecedingMergeIterator)
    {
        // A null wrapper becomes the default iterator value, because the struct type cannot be
        // null.
        return /*<IfNull>*/ xPathPrecedingMergeIterator == null /*</IfNull>*/ ? /*<DefaultValue>*/ default(System.Xml.Xsl.Runtime.XPathPrecedingMergeIterator) /*</DefaultValue>*/ : /*<CastType>*/ xPathPrecedingMergeIterator._XPathPrecedingMergeIterator /*</CastType>*/;
    }
    public static implicit operator XPathPrecedingMergeIterator(ClrObject rObject)
    {
        // A null ClrObject gives a null wrapper. Otherwise the unwrapped object is cast to the
        // framework struct, which throws InvalidCastException if it holds any other type.
        return /*<IfNull>*/ rObject == null /*</IfNull>*/ ? /*<DefaultValue>*/ null /*</DefaultValue>*/ : new XPathPrecedingMergeIterator(/*<CastType>*/ (System.Xml.Xsl.Runtime.XPathPrecedingMergeIterator)VallaRel.Common.ClrUtils.UnwrapObject(rObject) /*</CastType>*/);
    }
    public static implicit operator ClrObject(XPathPrecedingMergeIterator xPathPrecedingMergeIterator)
    {
        return /*<IfNull>*/ xPathPrecedingMergeIterator == null /*</IfNull>*/ ? /*<DefaultValue>*/ null /*</DefaultValue>*/ : Common.ClrUtils.AsClrObject(/*<CastType>*/ xPathPrecedingMergeIterator._XPathPrecedingMergeIterator /*</CastType>*/);
    }
    /// <summary>
    /// Read this after MoveNext has returned HaveCurrentNode; the framework navigator is then
    /// converted to the wrapper navigator type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public Xml.XPath.XPathNavigator Current
    {
        get
        {
            return (Xml.XPath.XPathNavigator)_XPathPrecedingMergeIterator.Current;
        }
    }
    /// <summary>
    /// Must run before the first MoveNext; the filter decides which preceding nodes the iterator
    /// yields.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public void /*<ReturnValue>*/ Create /*</ReturnValue>*/(XmlNavigatorFilter filter)
    {
        /*<Result>*/ _XPathPrecedingMergeIterator.Create((System.Xml.Xsl.Runtime.XmlNavigatorFilter)filter); /*</Result>*/
    }
    /// <summary>
    /// Each call passes the next input node. The IteratorResult says whether a node is now in
    /// Current, whether another input node is needed, or whether iteration has ended.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public System.Xml.Xsl.Runtime.IteratorResult /*<ReturnValue>*/ MoveNext /*</ReturnValue>*/(Xml.XPath.XPathNavigator input)
    {
        return /*<Result>*/ _XPathPrecedingMergeIterator.MoveNext((System.Xml.XPath.XPathNavigator)input) /*</Result>*/;
    }
    /// <summary>
    /// The argument goes through ClrUtils.UnwrapObject first, so the stored iterator is compared
    /// with the unwrapped value rather than with a wrapper object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public override bool /*<ReturnValue>*/ Equals /*</ReturnValue>*/(object obj)
    {
        return /*<Result>*/ _XPathPrecedingMergeIterator.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)) /*</Result>*/;
    }
    [System.Runtime.InteropServices.DispId(4)]
    public bool /*<ReturnValue>*/ Equals /*</ReturnValue>*/(ClrObject obj)
    {
        return /*<Result>*/ _XPathPrecedingMergeIterator.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)) /*</Result>*/;
    }
    [System.Runtime.InteropServices.DispId(5)]
    public override int /*<ReturnValue>*/ GetHashCode /*</ReturnValue>*/()
    {
        return /*<Result>*/ _XPathPrecedingMergeIterator.GetHashCode() /*</Result>*/;
    }
    [System.Runtime.InteropServices.DispId(6)]
    public override string /*<ReturnValue>*/ ToString /*</ReturnValue>*/()
    {
        return /*<Result>*/ _XPathPrecedingMergeIterator.ToString() /*</Result>*/;
    }
    [System.Runtime.InteropServices.DispId(7)]
    public /*<ValueType>*/ ValueType /*</ValueType>*/ AsValueType()
    {
        return VallaRel.Common.ClrUtils.Wrap<ValueType>(_XPathPrecedingMergeIterator);
    }
    /// <summary>
    /// Reports the wrapped iterator's type. This method hides object.GetType, so a call made
    /// through an object reference returns the wrapper class's type instead.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public /*<Type>*/ Type /*</Type>*/ GetType()
    {
        return /*<Type>*/ _XPathPrecedingMergeIterator.GetType() /*</Type>*/;
    }
    /// <summary>
    /// Returns base.GetType(), which is this wrapper class's own type, not the iterator's.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public /*<Type>*/ Type /*</Type>*/ GetWrappedType()
    {
        return /*<Type>*/ base.GetType() /*</Type>*/;
    }
    [System.Runtime.InteropServices.DispId(10)]
    public /*<object>*/ object /*</object>*/ Unwrap()
    {
        return _XPathPrecedingMergeIterator;
    }
    [System.Runtime.InteropServices.DispId(11)]
    public /*<IntPtr>*/ IntPtr /*</IntPtr>*/ AsPointer()
    {
        return VallaRel.Common.ClrUtils.AsPointer(_XPathPrecedingMergeIterator);
    }
    [System.Runtime.InteropServices.DispId(12)]
    public /*<ClrObject>*/ ClrObject /*</ClrObject>*/ AsClrObject()
    {
        return VallaRel.Common.ClrUtils.AsClrObject(_XPathPrecedingMergeIterator);
    }
}
