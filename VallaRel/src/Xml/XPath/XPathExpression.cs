/*
 * Wraps a compiled System.Xml.XPath.XPathExpression behind IClrObject, forwarding every member to
 * the instance in _XPathExpression. There is no public parameterless constructor. Instances come
 * from XPathExpressionHelper.Compile, from Clone, or from the implicit operators, which map null
 * to null. Sort keys and a namespace context are attached to the wrapped expression in place, so
 * every holder of the same framework object sees them. DispId values run from 0 to 17 in
 * declaration order.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Runtime.InteropServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ClrObject = VallaRel.ClrObject;

namespace VallaRel.Xml.XPath
{
    public class XPathExpression : IClrObject
    {
        System.Xml.XPath.XPathExpression _XPathExpression;

        public XPathExpression(System.Xml.XPath.XPathExpression xPathExpression)
        {
            _XPathExpression = xPathExpression;
        }
        
        public static implicit operator XPathExpression(System.Xml.XPath.XPathExpression xPathExpression)
        {
            if (xPathExpression != null)
            {
                return new XPathExpression(xPathExpression);
            }
            return null;
        }
        
        public static implicit operator System.Xml.XPath.XPathExpression(XPathExpression xPathExpression)
        {
            if (xPathExpression != null)
            {
                return xPathExpression._XPathExpression;
            }
            return null;
        }
        
        public static implicit operator XPathExpression(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped object is cast explicitly, so a ClrObject holding a non-null
                // object that is not an XPathExpression throws InvalidCastException.
                return new XPathExpression((System.Xml.XPath.XPathExpression)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(XPathExpression xPathExpression)
        {
            if (xPathExpression != null)
            {
                return ClrUtils.AsClrObject(xPathExpression._XPathExpression);
            }
            return null;
        }

        [DispId(0)]
        public string Expression
        {
            get { return _XPathExpression.Expression; }
        }

        [DispId(1)]
        public System.Xml.XPath.XPathResultType ReturnType
        {
            get { return _XPathExpression.ReturnType; }
        }

        [DispId(2)]
        public void AddSort(object expr, VallaRel.Collections.IComparer comparer)
        {
            // The object and ClrObject overloads behave the same: each sends expr through
            // ClrUtils.UnwrapObject, so a wrapped sort key reaches the framework as its underlying
            // object. The comparer is unwrapped to System.Collections.IComparer.
            _XPathExpression.AddSort(ClrUtils.UnwrapObject(expr), ClrUtils.UnWrap<System.Collections.IComparer>(comparer));
        }

        [DispId(3)]
        public void AddSort(VallaRel.ClrObject expr, VallaRel.Collections.IComparer comparer)
        {
            _XPathExpression.AddSort(ClrUtils.UnwrapObject(expr), ClrUtils.UnWrap<System.Collections.IComparer>(comparer));
        }

        [DispId(4)]
        public void AddSort(object expr, System.Xml.XPath.XmlSortOrder order, System.Xml.XPath.XmlCaseOrder caseOrder, String lang, System.Xml.XPath.XmlDataType dataType)
        {
            // Takes explicit sort order, case order, language and data type in place of a
            // comparer. These enum values pass straight to the framework.
            _XPathExpression.AddSort(ClrUtils.UnwrapObject(expr), order, caseOrder, lang, dataType);
        }

        [DispId(5)]
        public void AddSort(VallaRel.ClrObject expr, System.Xml.XPath.XmlSortOrder order, System.Xml.XPath.XmlCaseOrder caseOrder, String lang, System.Xml.XPath.XmlDataType dataType)
        {
            _XPathExpression.AddSort(ClrUtils.UnwrapObject(expr), order, caseOrder, lang, dataType);
        }
        [DispId(6)]
        public XPathExpression Clone()
        {
            // The framework clone is converted through this class's implicit operator, giving a
            // separate wrapper over a separate expression. Sorts or context added later to one do
            // not affect the other.
            return (XPathExpression)_XPathExpression.Clone();
        }

        [DispId(7)]
        public void SetContext(XmlNamespaceManager nsManager)
        {
            // Installs the namespace manager that the expression uses to resolve prefixes. An
            // expression using prefixes needs this call before it is evaluated.
            _XPathExpression.SetContext((System.Xml.XmlNamespaceManager)nsManager);
        }

        [DispId(8)]
        public void SetContext(VallaRel.Xml.IXmlNamespaceResolver nsResolver)
        {
            // Same as the overload above, but takes any namespace resolver, unwrapped to the
            // framework interface.
            _XPathExpression.SetContext(ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(nsResolver));
        }

        [DispId(9)]
        public override String ToString()
        {
            return _XPathExpression.ToString();
        }

        [DispId(10)]
        public override Boolean Equals(Object obj)
        {
            // The argument is unwrapped first, so the framework expression's Equals decides the
            // result.
            return _XPathExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public Boolean Equals(VallaRel.ClrObject obj)
        {
            return _XPathExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return _XPathExpression.GetHashCode();
        }

        [DispId(13)]
        public new Type GetType()
        {
            // Hides object.GetType to report the concrete framework expression type.
            return (Type)_XPathExpression.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class's own type, the reverse of GetType above.
            return (Type)base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            return _XPathExpression;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XPathExpression);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XPathExpression);
        }
    }

    /// <summary>
    /// Holds the framework's static compile entry points as instance methods. An instance can be
    /// created and called by late-bound callers.
    /// </summary>
    public class XPathExpressionHelper
    {
        [DispId(0)]
        public XPathExpression Compile(string xpath)
        {
            // Compiles through the framework and wraps the result with the implicit operator.
            // Invalid XPath text throws the framework System.Xml.XPath.XPathException, not the
            // wrapper class.
            return (XPathExpression)System.Xml.XPath.XPathExpression.Compile(xpath);
        }

        [DispId(1)]
        public XPathExpression Compile(string xpath, VallaRel.Xml.IXmlNamespaceResolver nsResolver)
        {
            // The resolver is unwrapped first, so prefixes in the text are resolved at compile
            // time instead of needing a later SetContext call.
            return (XPathExpression)System.Xml.XPath.XPathExpression.Compile(xpath, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(nsResolver));
        }
    }
}
