/*
 * Exposes the static ClaimType of the framework's SamlAuthorizationDecisionStatement as an
 * instance property, so a caller holding an object rather than a type can read it.
 */
using System.IdentityModel.Tokens;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Security;
using System.Security.Cryptography;
using VallaRel.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using System.Xml.Schema;
using VallaRel.Diagnostics;
using VallaRel.Threading;
using VallaRel.Xml.XPath;
using System.Xml.XPath;
using System.Linq.Expressions;
using VallaRel.Linq.Expressions;
using System.IO.Compression;
using VallaRel.IO.Compression;
using VallaRel.CodeDom;
using System.CodeDom;
using VallaRel.IdentityModel.Selectors;
namespace VallaRel.IdentityModel.Tokens
{
    public class SamlAuthorizationDecisionStatementHelper
    {
        /// <summary>
        /// The getter reads the framework static on every call and keeps no copy, so the value
        /// returned is the framework's current one.
        /// </summary>
        [DispId(0)]
        public string ClaimType
        {
            get
            {
                return global::System.IdentityModel.Tokens.SamlAuthorizationDecisionStatement.ClaimType;
            }
        }
    }
}
