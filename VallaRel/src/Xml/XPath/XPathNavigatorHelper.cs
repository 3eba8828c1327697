/*
 * Exposes the framework's static XPathNavigator.NavigatorComparer as an instance property, wrapped
 * as this library's IEqualityComparer, so late-bound callers can compare navigators.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.XPath;
using ClrObject = VallaRel.ClrObject;

namespace VallaRel.Xml.XPath
{
    public class XPathNavigatorHelper
    {
        [DispId(0)]
        public VallaRel.Collections.IEqualityComparer NavigatorComparer
        {
            get { return ClrUtils.Wrap<VallaRel.Collections.IEqualityComparer>(System.Xml.XPath.XPathNavigator.NavigatorComparer); }
        }
    }
}
