/*
 * Wraps an ASP.NET System.Web.HttpCookie and forwards its properties and indexer to it. The
 * constructors either adopt an existing cookie or create a new one from a name and an optional
 * value. Implicit operators convert to and from the System.Web cookie and ClrObject, mapping null
 * to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Specialized;
namespace VallaRel.Web
{
    public class HttpCookie : IClrObject
    {
        /// <summary>
        /// The wrapped cookie. Every property reads and writes it directly, so the wrapper keeps no
        /// cookie data of its own.
        /// </summary>
        System.Web.HttpCookie _HttpCookie;
        /// <summary>
        /// Keeps the caller's reference, so edits made here show up on the cookie the caller passed
        /// in.
        /// </summary>
        public HttpCookie(System.Web.HttpCookie httpCookie) { _HttpCookie = (System.Web.HttpCookie)httpCookie; }
        public HttpCookie(string name) { _HttpCookie = new System.Web.HttpCookie(name); }
        public HttpCookie(string name, string value) { _HttpCookie = new System.Web.HttpCookie(name, value); }
        public static implicit operator HttpCookie(System.Web.HttpCookie httpCookie) { return httpCookie != null ? new HttpCookie(httpCookie) : (HttpCookie) null; }
        public static implicit operator System.Web.HttpCookie(HttpCookie httpCookie) { return httpCookie != null ? httpCookie._HttpCookie : (System.Web.HttpCookie) null; }
        /// <summary>
        /// The unwrapped object is cast to System.Web.HttpCookie, so a ClrObject holding a non-null
        /// object of another type throws InvalidCastException.
        /// </summary>
        public static implicit operator HttpCookie(ClrObject rObject) { return rObject != null ? new HttpCookie((System.Web.HttpCookie)rObject.UnwrapObject()) : (HttpCookie) null; }
        public static implicit operator ClrObject(HttpCookie httpCookie) { return httpCookie != null ? httpCookie._HttpCookie.AsClrObject() : (ClrObject) null; }
        [DispId(0)]
        public string Name { get { return _HttpCookie.Name; } set { _HttpCookie.Name = value;} }
        [DispId(1)]
        public string Path { get { return _HttpCookie.Path; } set { _HttpCookie.Path = value;} }
        [DispId(2)]
        public bool Secure { get { return _HttpCookie.Secure; } set { _HttpCookie.Secure = value;} }
        [DispId(3)]
        public bool Shareable { get { return _HttpCookie.Shareable; } set { _HttpCookie.Shareable = value;} }
        [DispId(4)]
        public bool HttpOnly { get { return _HttpCookie.HttpOnly; } set { _HttpCookie.HttpOnly = value;} }
        [DispId(5)]
        public string Domain { get { return _HttpCookie.Domain; } set { _HttpCookie.Domain = value;} }
        [DispId(6)]
        public System.DateTime Expires { get { return _HttpCookie.Expires; } set { _HttpCookie.Expires = value;} }
        [DispId(7)]
        public string Value { get { return _HttpCookie.Value; } set { _HttpCookie.Value = value;} }
        /// <summary>
        /// True when the cookie carries subkey pairs rather than a single Value.
        /// </summary>
        [DispId(8)]
        public bool HasKeys { get { return _HttpCookie.HasKeys; } }
        [DispId(9)]
        public VallaRel.Collections.Specialized.NameValueCollection Values { get { return (VallaRel.Collections.Specialized.NameValueCollection)_HttpCookie.Values; } }
        /// <summary>
        /// Reads or writes one subkey of a multi-value cookie through the ASP.NET indexer.
        /// </summary>
        [DispId(10)]
        public string this[string key] { get { return _HttpCookie[key]; } set { _HttpCookie[key] = value;} }
        [DispId(11)]
        public override string ToString() { return _HttpCookie.ToString(); }
        /// <summary>
        /// Unwraps obj before comparing, so two wrappers around one cookie compare through the
        /// inner cookie's Equals.
        /// </summary>
        [DispId(12)]
        public override bool Equals(object obj) { return _HttpCookie.Equals(obj.UnwrapObject()); }
        [DispId(13)]
        public bool Equals(ClrObject obj) { return _HttpCookie.Equals(obj.UnwrapObject()); }
        [DispId(14)]
        public override int GetHashCode() { return _HttpCookie.GetHashCode(); }
        /// <summary>
        /// Returns the inner cookie's type. GetWrappedType below returns this wrapper's own runtime
        /// type.
        /// </summary>
        [DispId(15)]
        public new VallaRel.Type GetType() { return (System.Type)_HttpCookie.GetType(); }
        [DispId(16)]
        public System.Type GetWrappedType() { return (System.Type)base.GetType(); }
        [DispId(17)]
        public object Unwrap() { return _HttpCookie; }
        [DispId(18)]
        public VallaRel.IntPtr AsPointer() { return _HttpCookie.AsPointer(); }
        [DispId(19)]
        public ClrObject AsClrObject() { return _HttpCookie.AsClrObject(); }
    }
}
