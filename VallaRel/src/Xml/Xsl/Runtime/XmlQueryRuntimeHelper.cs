/*
 * Forwards a navigator to the static OnCurrentNodeChanged of the System.Xml.Xsl.Runtime query
 * runtime and returns its Int32 result unchanged. The class holds no state, so every instance
 * behaves the same.
 */
namespace VallaRel.Xml.Xsl.Runtime {
    using System;
    using System.Xml.XPath;
    using System.Security.Policy;
    using System.Runtime.InteropServices;

	using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Xsl;
    using System.Xml.Xsl.Runtime;
    
    using VallaRel.Collections.Generic;
    using VallaRel.Common;
    
    using VallaRel.Xml;
    using VallaRel.Xml.XPath;
    
    // XmlQueryRuntimeHelper
    public class XmlQueryRuntimeHelper {
        #region DECLARATION:int OnCurrentNodeChanged(VallaRel.Xml.XPath.XPathNavigator currentNode);
        /// <summary>
        /// DispId 0 fixes the dispatch number COM clients use to call this member.
        /// </summary>
        [DispId(0)]
        public Int32 OnCurrentNodeChanged(VallaRel.Xml.XPath.XPathNavigator currentNode) {
            return System.Xml.Xsl.Runtime.XmlQueryRuntime.OnCurrentNodeChanged(currentNode);
        }
        #endregion
    }	
}
