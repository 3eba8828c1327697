/*
 * Wraps a System.LdapStyleUriParser so late-bound callers can create, compare and pass it around.
 * The parser has no properties here. Its members are the object overrides forwarded to the held
 * instance, AsUriParser for a view through the base parser wrapper, and the usual unwrap and
 * conversion helpers.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel
{
    public class LdapStyleUriParser : IClrObject
    {
        #region Instance
        private System.LdapStyleUriParser _LdapStyleUriParser = null;
        public LdapStyleUriParser(System.LdapStyleUriParser ldapStyleUriParser)
        {
            _LdapStyleUriParser = ldapStyleUriParser;
        }
        /// <summary>
        /// Creates a fresh System parser rather than wrapping an existing one.
        /// </summary>
        public LdapStyleUriParser()
        {
            _LdapStyleUriParser = new System.LdapStyleUriParser();
        }
        /// <summary>
        /// Accepts a base UriParser wrapper, extracts a System.LdapStyleUriParser from it with
        /// UnWrap, and wraps that.
        /// </summary>
        public LdapStyleUriParser(UriParser uriparser) : this(uriparser.UnWrap<System.LdapStyleUriParser>()) { }
        public static implicit operator LdapStyleUriParser(System.LdapStyleUriParser ldapStyleUriParser)
        {
            return ldapStyleUriParser != null ? new LdapStyleUriParser(ldapStyleUriParser) : null;
        }

        public static implicit operator System.LdapStyleUriParser(LdapStyleUriParser ldapStyleUriParser)
        {
            return ldapStyleUriParser != null ? ldapStyleUriParser._LdapStyleUriParser : null;
        }

        /// <summary>
        /// A null ClrObject gives null. Otherwise the unwrapped object is cast to
        /// System.LdapStyleUriParser, which throws InvalidCastException if it is a non-null object
        /// of another type.
        /// </summary>
        public static implicit operator LdapStyleUriParser(ClrObject rObject)
        {
                return rObject != null ? new LdapStyleUriParser((System.LdapStyleUriParser)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(LdapStyleUriParser ldapStyleUriParser)
        {
            return ldapStyleUriParser != null ? VallaRel.Common.ClrUtils.AsClrObject(ldapStyleUriParser._LdapStyleUriParser) : null;
        }
        #endregion
        #region Properties
        #endregion
        #region Methods
        [DispId(0)]
        public override string ToString()
        {
            return _LdapStyleUriParser.ToString();
        }

        /// <summary>
        /// Unwraps the argument before handing it to the held parser's Equals. GetHashCode below
        /// forwards too, so equality and hashing both follow the held parser.
        /// </summary>
        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _LdapStyleUriParser.Equals(obj.UnwrapObject());
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _LdapStyleUriParser.Equals(obj.UnwrapObject());
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _LdapStyleUriParser.GetHashCode();
        }

        [DispId(4)]
        public VallaRel.UriParser AsUriParser() { return ClrUtils.Wrap<UriParser>(_LdapStyleUriParser); }

        [DispId(5)]
        public Type GetType()
        {
            return (Type)_LdapStyleUriParser.GetType();
        }

        /// <summary>
        /// base.GetType bypasses the hiding GetType above and so yields this wrapper's class, not
        /// System.LdapStyleUriParser.
        /// </summary>
        [DispId(6)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(7)]
        public object Unwrap()
        {
            return (System.LdapStyleUriParser)_LdapStyleUriParser;
        }

        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_LdapStyleUriParser);
        }

        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_LdapStyleUriParser);
        }
        #endregion
    }
}
