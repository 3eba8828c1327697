/*
 * Wraps one System.Net.Cookie so COM callers can read and change it. Every property and method
 * forwards to the single held framework cookie, so edits made through the wrapper show up wherever
 * that framework object is used. The implicit conversions carry cookies across the boundary in
 * both directions and map null to null. Each conversion from a framework cookie builds a fresh
 * wrapper over the same object. Equality and hashing defer to the held cookie after unwrapping the
 * comparand, so two distinct wrappers of one cookie compare equal.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Net {
    /// <summary>
	/// Manages HTTP cookie. 
    /// Represents a managed wrapper for the System.Net.Cookie
	/// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("383d6ac7-c785-4a4b-bfe1-5f2cf50e205a")]
    [BaseClass(typeof(System.Net.Cookie))]
    public class Cookie : IClrObject {

		/// <summary>
		/// The single framework cookie that all members read and write. Only a constructor sets it
		/// and nothing replaces it, so passing null to the wrapping constructor makes every later
		/// member access throw NullReferenceException.
		/// </summary>
		System.Net.Cookie _Cookie;

		public Cookie(System.Net.Cookie cookie) {
			_Cookie = cookie;
		}

		public Cookie() {
			_Cookie = new System.Net.Cookie();
		}

		public Cookie(string name, string value) {
			_Cookie = new System.Net.Cookie(name, value);
		}

		public Cookie(string name, string value, string path) {
			_Cookie = new System.Net.Cookie(name, value, path);
		}

		public Cookie(string name, string value, string path, string domain) {
			_Cookie = new System.Net.Cookie(name, value, path, domain);
		}

        public static implicit operator Cookie(System.Net.Cookie cookie) {
            if (cookie != null) {
                return new Cookie(cookie);
            }
            else {
                return null;
            }
        }

        public static implicit operator System.Net.Cookie(Cookie cookie) {
            return cookie != null ? cookie._Cookie : null;
        }

        /// <summary>
        /// Unwraps the COM object and casts the result. If the COM object holds anything other than
        /// a framework cookie, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator Cookie(ClrObject rObject) {
            return rObject != null ? new Cookie((System.Net.Cookie)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(Cookie cookie) {
            return cookie != null ? ClrUtils.AsClrObject(cookie._Cookie) : null;
        }

        [DispId(0)]
		public string Comment { get => _Cookie.Comment ; set => _Cookie.Comment=value; }

        [DispId(1)]
		public Uri CommentUri { get => (Uri)_Cookie.CommentUri;  set => _Cookie.CommentUri = (System.Uri)value; }

        [DispId(2)]
		public bool HttpOnly { get => _Cookie.HttpOnly; set => _Cookie.HttpOnly=value; }

        [DispId(3)]
		public bool Discard {  get => _Cookie.Discard; set => _Cookie.Discard=value; }

        [DispId(4)]
		public string Domain {  get => _Cookie.Domain; set => _Cookie.Domain=value; }

        [DispId(5)]
		public bool Expired {  get => _Cookie.Expired; set => _Cookie.Expired=value; }

        [DispId(6)]
		public System.DateTime Expires {  get => _Cookie.Expires; set => _Cookie.Expires=value; }

        [DispId(7)]
		public string Name {  get => _Cookie.Name; set => _Cookie.Name=value; }

        [DispId(8)]
		public string Path { get => _Cookie.Path; set => _Cookie.Path=value; }

        [DispId(9)]
		public string Port {  get =>_Cookie.Port; set =>_Cookie.Port =value; }

        [DispId(10)]
		public bool Secure { get => _Cookie.Secure; set => _Cookie.Secure=value; }

        /// <summary>
        /// Read-only because the framework cookie records this moment itself when it is created.
        /// </summary>
        [DispId(11)]
		public System.DateTime TimeStamp {  get => _Cookie.TimeStamp;  }

        [DispId(12)]
		public string Value { get => _Cookie.Value; set => _Cookie.Value=value; }

        [DispId(13)]
		public int Version { get => _Cookie.Version; set => _Cookie.Version=value; }

        [DispId(14)]
		public override bool Equals(object comparand) {
			// Unwrapping the comparand first means a wrapper argument is compared through its held
			// cookie rather than as a wrapper object. The framework cookie then compares by
			// content such as name, value, path and domain.
			return _Cookie.Equals(ClrUtils.UnwrapObject(comparand));
		}

        [DispId(15)]
		public bool Equals(ClrObject comparand) {
			return _Cookie.Equals(ClrUtils.UnwrapObject(comparand));
		}

        [DispId(16)]
		public override int GetHashCode() => _Cookie.GetHashCode();

        [DispId(17)]
		public override string ToString() {
			return _Cookie.ToString();
		}

        /// <summary>
        /// Reports the type of the held framework cookie. GetWrappedType below calls base.GetType,
        /// so it reports this wrapper class instead.
        /// </summary>
        [DispId(18)]
        public Type GetType() => (Type)_Cookie.GetType();
        
        [DispId(19)]
        public Type GetWrappedType() => (Type)base.GetType();

        [DispId(20)]
        public object Unwrap() => _Cookie;

        [DispId(21)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_Cookie);

        [DispId(22)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_Cookie);
    }
}
