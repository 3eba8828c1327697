/*
 * Wraps a System.Web.UnvalidatedRequestValues so a request's form, query string, headers, cookies,
 * files and URL parts can be read without triggering ASP.NET request validation. The wrapper is
 * read-only: every member returns a value from the single inner object. Framework collections and
 * the URL are cast into their VallaRel wrapper types. Instances come only from an existing
 * framework object, by constructor or implicit conversion, and convert back to the framework type
 * or ClrObject with null kept as null.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel;
using VallaRel.Common;

using VallaRel.Collections.Specialized;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Web {
    public class UnvalidatedRequestValues : IClrObject {
        private System.Web.UnvalidatedRequestValues _UnvalidatedRequestValues;

        /// <summary>
        /// This is the only constructor, so a wrapper always starts from an existing framework
        /// object. A null is stored unchecked and fails on the first member access.
        /// </summary>
        public UnvalidatedRequestValues(System.Web.UnvalidatedRequestValues unvalidatedRequestValues) {
            _UnvalidatedRequestValues = unvalidatedRequestValues;
        }

        public static implicit operator UnvalidatedRequestValues(System.Web.UnvalidatedRequestValues unvalidatedRequestValues) { if (unvalidatedRequestValues != null) { return new UnvalidatedRequestValues(unvalidatedRequestValues); } else { return null; } }

        public static implicit operator System.Web.UnvalidatedRequestValues(UnvalidatedRequestValues unvalidatedRequestValues) { if (unvalidatedRequestValues != null) { return unvalidatedRequestValues._UnvalidatedRequestValues; } else { return null; } }

        public static implicit operator UnvalidatedRequestValues(ClrObject rObject) { if (rObject != null) { return new UnvalidatedRequestValues((System.Web.UnvalidatedRequestValues)ClrUtils.UnwrapObject(rObject)); } else { return null; } }

        public static implicit operator ClrObject(UnvalidatedRequestValues unvalidatedRequestValues) { if (unvalidatedRequestValues != null) { return unvalidatedRequestValues._UnvalidatedRequestValues.AsClrObject(); } else { return null; } }

        /// <summary>
        /// Form, QueryString and Headers hold raw values that request validation has not screened,
        /// so encode them before writing them into a response.
        /// </summary>
        [DispId(0)]
        public NameValueCollection Form { get { return (NameValueCollection)_UnvalidatedRequestValues.Form; } }

        [DispId(1)]
        public NameValueCollection QueryString { get { return (NameValueCollection)_UnvalidatedRequestValues.QueryString; } }

        [DispId(2)]
        public NameValueCollection Headers { get { return (NameValueCollection)_UnvalidatedRequestValues.Headers; } }

        [DispId(3)]
        public HttpCookieCollection Cookies { get { return (HttpCookieCollection)_UnvalidatedRequestValues.Cookies; } }

        [DispId(4)]
        public HttpFileCollection Files { get { return (HttpFileCollection)_UnvalidatedRequestValues.Files; } }

        [DispId(5)]
        public string RawUrl { get { return _UnvalidatedRequestValues.RawUrl; } }

        [DispId(6)]
        public string Path { get { return _UnvalidatedRequestValues.Path; } }

        [DispId(7)]
        public string PathInfo { get { return _UnvalidatedRequestValues.PathInfo; } }

        /// <summary>
        /// Looks up field across the request's collections through the framework indexer, again
        /// without validation, and yields a single string.
        /// </summary>
        [DispId(8)]
        public string this[string field] { get { return _UnvalidatedRequestValues[field]; } }

        [DispId(9)]
        public Uri Url { get { return (Uri)_UnvalidatedRequestValues.Url; } }

        [DispId(10)]
        public override string ToString() {
            return _UnvalidatedRequestValues.ToString();
        }

        [DispId(11)]
        public override bool Equals(object obj) {
            return _UnvalidatedRequestValues.Equals(obj.UnwrapObject());
        }

        [DispId(12)]
        public bool Equals(ClrObject obj) {
            return _UnvalidatedRequestValues.Equals(obj.UnwrapObject());
        }

        [DispId(13)]
        public override int GetHashCode() {
            return _UnvalidatedRequestValues.GetHashCode();
        }

        [DispId(14)]
        public new Type GetType() {
            return (Type)_UnvalidatedRequestValues.GetType();
        }

        [DispId(15)]
        public new Type GetWrappedType() {
            // Returns VallaRel.Web.UnvalidatedRequestValues, the wrapper's own type, while GetType
            // reports the framework type.
            return (Type)base.GetType();
        }

        [DispId(16)]
        public object Unwrap() {
            return _UnvalidatedRequestValues;
        }

        [DispId(17)]
        public IntPtr AsPointer() {
            return _UnvalidatedRequestValues.AsPointer();
        }

        [DispId(18)]
        public ClrObject AsClrObject() {
            return _UnvalidatedRequestValues.AsClrObject();
        }
    }
}
