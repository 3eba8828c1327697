/*
 * Wraps a System.HttpStyleUriParser in a class with DispId-numbered members, and forwards
 * formatting, equality and hashing to the held parser. Implicit conversions carry it to and from
 * the raw parser and ClrObject, and map null to null in each direction. Arguments are unwrapped
 * before they are compared.
 */
using System;
using System.Runtime.InteropServices;
using ClrCol = VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Security.Policy;
using VallaRel.Security.Principal;
using VallaRel.Text;
namespace VallaRel
{
    public class HttpStyleUriParser : IClrObject
    {
        private System.HttpStyleUriParser _HttpStyleUriParser;

        public HttpStyleUriParser(System.HttpStyleUriParser httpStyleUriParser)
            => _HttpStyleUriParser = httpStyleUriParser;
        public HttpStyleUriParser()
            => _HttpStyleUriParser = new System.HttpStyleUriParser();
        /// <summary>
        /// The UriParser wrapper is unwrapped to its underlying parser and handed to the first
        /// constructor.
        /// </summary>
        public HttpStyleUriParser(UriParser uriparser)
            : this(ClrUtils.UnWrap<System.HttpStyleUriParser>(uriparser)) { }

        public static implicit operator HttpStyleUriParser(System.HttpStyleUriParser httpStyleUriParser)
            => httpStyleUriParser is null ? null : new HttpStyleUriParser(httpStyleUriParser);

        public static implicit operator System.HttpStyleUriParser(HttpStyleUriParser httpStyleUriParser)
            => httpStyleUriParser is null ? null : httpStyleUriParser._HttpStyleUriParser;

        /// <summary>
        /// The unwrapped object must be a System.HttpStyleUriParser, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator HttpStyleUriParser(ClrObject rObject)
            => rObject == null ? null : new HttpStyleUriParser((System.HttpStyleUriParser)ClrUtils.UnwrapObject(rObject));

        /// <summary>
        /// Wraps the raw parser rather than this wrapper, so converting back builds a new wrapper
        /// around the same parser.
        /// </summary>
        public static implicit operator ClrObject(HttpStyleUriParser httpStyleUriParser)
            => httpStyleUriParser is null ? null : ClrUtils.AsClrObject(httpStyleUriParser._HttpStyleUriParser);

        [DispId(0)]
        public override string ToString()
            => _HttpStyleUriParser.ToString();

        /// <summary>
        /// Unwraps the argument first, so the held parser is compared with the underlying object
        /// rather than with a wrapper.
        /// </summary>
        [DispId(1)]
        public override bool Equals(object obj)
            => _HttpStyleUriParser.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(2)]
        public bool Equals(ClrObject obj)
            => _HttpStyleUriParser.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(3)]
        public override int GetHashCode()
            => _HttpStyleUriParser.GetHashCode();

        [DispId(4)]
        public UriParser AsUriParser()
            => ClrUtils.Wrap<UriParser>(_HttpStyleUriParser);

        /// <summary>
        /// Hides object.GetType and reports the wrapped parser's type, while GetWrappedType gives
        /// this class.
        /// </summary>
        [DispId(5)]
        public Type GetType()
            => _HttpStyleUriParser.GetType();

        [DispId(6)]
        public Type GetWrappedType()
            => base.GetType();

        [DispId(7)]
        public object Unwrap()
            => _HttpStyleUriParser;

        [DispId(8)]
        public IntPtr AsPointer()
            => ClrUtils.AsPointer(_HttpStyleUriParser);

        [DispId(9)]
        public ClrObject AsClrObject()
            => ClrUtils.AsClrObject(_HttpStyleUriParser);
    }
}
