/*
 * Wraps the framework's SamlNameIdentifierClaimResource, which holds a name with a qualifier and a
 * format, for use through the VallaRel object model and IClrObject. A wrapper either adopts an
 * existing framework object or builds one from the three strings, and it then exposes the strings
 * only through getters. Equality, hash code and text all come from the framework object. The
 * implicit conversions to and from the framework type and ClrObject map null to null.
 */
using System;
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
    public class SamlNameIdentifierClaimResource : IClrObject
    {
        /// <summary>
        /// Holds the wrapped framework object, which no member assigns after construction, so the
        /// object a wrapper refers to stays the same for the wrapper's lifetime.
        /// </summary>
        private global::System.IdentityModel.Tokens.SamlNameIdentifierClaimResource _SamlNameIdentifierClaimResource { get; set; }
        public SamlNameIdentifierClaimResource(global::System.IdentityModel.Tokens.SamlNameIdentifierClaimResource samlNameIdentifierClaimResource)
        {
            _SamlNameIdentifierClaimResource = samlNameIdentifierClaimResource;
        }
        /// <summary>
        /// The three strings go to the framework constructor in the order name, qualifier, format,
        /// and any checks that constructor makes on them apply here unchanged.
        /// </summary>
        public SamlNameIdentifierClaimResource(string name, string nameQualifier, string format)
        {
            _SamlNameIdentifierClaimResource = new global::System.IdentityModel.Tokens.SamlNameIdentifierClaimResource(name, nameQualifier, format);
            return;
        }
        public static implicit operator SamlNameIdentifierClaimResource(global::System.IdentityModel.Tokens.SamlNameIdentifierClaimResource samlNameIdentifierClaimResource)
        {
            if (samlNameIdentifierClaimResource != null)
            {
                return new SamlNameIdentifierClaimResource(samlNameIdentifierClaimResource);
            }
            return null;
        }
        public static implicit operator global::System.IdentityModel.Tokens.SamlNameIdentifierClaimResource(SamlNameIdentifierClaimResource samlNameIdentifierClaimResource)
        {
            if (samlNameIdentifierClaimResource != null)
            {
                return samlNameIdentifierClaimResource._SamlNameIdentifierClaimResource;
            }
            return null;
        }
        /// <summary>
        /// The unwrapped value is cast to the framework type, so a ClrObject that holds another
        /// type throws InvalidCastException here.
        /// </summary>
        public static implicit operator SamlNameIdentifierClaimResource(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }
            return new SamlNameIdentifierClaimResource(((global::System.IdentityModel.Tokens.SamlNameIdentifierClaimResource)(ClrUtils.UnwrapObject(rObject))));
        }
        public static implicit operator ClrObject(SamlNameIdentifierClaimResource samlNameIdentifierClaimResource)
        {
            if (samlNameIdentifierClaimResource != null)
            {
                return ClrUtils.AsClrObject(samlNameIdentifierClaimResource._SamlNameIdentifierClaimResource);
            }
            return null;
        }
        /// <summary>
        /// Each getter reads the framework object on every call, so the wrapper never returns a
        /// stale copy of the three values.
        /// </summary>
        [DispId(0)]
        public string NameQualifier
        {
            get
            {
                return _SamlNameIdentifierClaimResource.NameQualifier;
            }
        }
        [DispId(1)]
        public string Format
        {
            get
            {
                return _SamlNameIdentifierClaimResource.Format;
            }
        }
        [DispId(2)]
        public string Name
        {
            get
            {
                return _SamlNameIdentifierClaimResource.Name;
            }
        }
        [DispId(3)]
        public override bool Equals(object obj)
        {
            // ClrUtils.UnwrapObject is applied to the argument, so the framework's Equals compares
            // against its result rather than against the wrapper.
            return _SamlNameIdentifierClaimResource.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _SamlNameIdentifierClaimResource.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public override int GetHashCode()
        {
            // Hash code and Equals both delegate to the framework object, so they agree with each
            // other as far as the framework's own pair agrees.
            return _SamlNameIdentifierClaimResource.GetHashCode();
        }
        [DispId(6)]
        public override string ToString()
        {
            return _SamlNameIdentifierClaimResource.ToString();
        }
        [DispId(7)]
        public new Type GetType()
        {
            return _SamlNameIdentifierClaimResource.GetType();
        }
        [DispId(8)]
        public Type GetWrappedType()
        {
            // This returns the wrapper's own class through base.GetType, whereas GetType above
            // reports the framework object's type.
            return base.GetType();
        }
        [DispId(9)]
        public object Unwrap()
        {
            // Returns the framework object itself, which is the same reference the implicit
            // conversion to the framework type yields.
            return _SamlNameIdentifierClaimResource;
        }
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SamlNameIdentifierClaimResource);
        }
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SamlNameIdentifierClaimResource);
        }
    }
}
