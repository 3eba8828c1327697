/*
 * Presents SAML constants from the framework's static SamlConstants class as instance properties
 * of an object with no state of its own. Nine of the ten getters read the framework static on each
 * call, and Prefix alone returns a literal held here. The DispId attributes number the properties
 * from 0 to 9 in declaration order, which gives late-bound COM callers fixed dispatch identifiers.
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
    public class SamlConstants
    {
        /// <summary>
        /// Late-bound callers bind to these DispId values, so inserting a property or renumbering
        /// one changes which member an existing caller reaches.
        /// </summary>
        [DispId(0)]
        public string Prefix
        {
            get
            {
                // The prefix is a literal here rather than a read of the framework class, so it
                // will not follow any change made there.
                return "saml";
            }
        }
        [DispId(1)]
        public int MajorVersionValue
        {
            get
            {
                // Major and minor version come back as separate ints, and a caller that needs the
                // combined version must join the two itself.
                return global::System.IdentityModel.Tokens.SamlConstants.MajorVersionValue;
            }
        }
        [DispId(2)]
        public int MinorVersionValue
        {
            get
            {
                return global::System.IdentityModel.Tokens.SamlConstants.MinorVersionValue;
            }
        }
        [DispId(3)]
        public string Namespace
        {
            get
            {
                return global::System.IdentityModel.Tokens.SamlConstants.Namespace;
            }
        }
        [DispId(4)]
        public string HolderOfKey
        {
            get
            {
                return global::System.IdentityModel.Tokens.SamlConstants.HolderOfKey;
            }
        }
        [DispId(5)]
        public string SenderVouches
        {
            get
            {
                return global::System.IdentityModel.Tokens.SamlConstants.SenderVouches;
            }
        }
        [DispId(6)]
        public string UserName
        {
            get
            {
                return global::System.IdentityModel.Tokens.SamlConstants.UserName;
            }
        }
        [DispId(7)]
        public string UserNameNamespace
        {
            get
            {
                return global::System.IdentityModel.Tokens.SamlConstants.UserNameNamespace;
            }
        }
        [DispId(8)]
        public string EmailName
        {
            get
            {
                return global::System.IdentityModel.Tokens.SamlConstants.EmailName;
            }
        }
        [DispId(9)]
        public string EmailNamespace
        {
            get
            {
                return global::System.IdentityModel.Tokens.SamlConstants.EmailNamespace;
            }
        }
    }
}
