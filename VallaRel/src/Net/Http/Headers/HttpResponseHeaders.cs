/*
 * Wraps a System.Net.Http response-header collection in an IClrObject class, so callers outside
 * the CLR type system can read and change response headers through dispatch-numbered members. One
 * private field holds the wrapped collection, and every property and method forwards to it.
 * Arguments and results are converted either by the cast operators of the VallaRel wrapper types
 * or by ClrUtils.Wrap and ClrUtils.UnWrap. Four implicit operators move values between this
 * wrapper, the raw library object and a ClrObject handle, and each maps null to null instead of
 * wrapping it. The wrapper keeps no state of its own beyond the field, so each read goes to the
 * live collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VallaRel.Common;
using System.Net.Http.Headers;

namespace VallaRel.Net.Http.Headers
{
    public class HttpResponseHeaders : IClrObject
    {
        /// <summary>
        /// Every member dereferences this field and only the constructors assign it, so it has to
        /// hold a live collection.
        /// </summary>
        private System.Net.Http.Headers.HttpResponseHeaders _HttpResponseHeaders;

        /// <summary>
        /// Stores the collection without a null check, so callers must pass a real instance. The
        /// implicit operators below never call this constructor with null.
        /// </summary>
        public HttpResponseHeaders(System.Net.Http.Headers.HttpResponseHeaders httpResponseHeaders)
        {
            _HttpResponseHeaders = httpResponseHeaders;
        }

        /// <summary>
        /// Narrows a wrapper of the base header collection by unwrapping it to the response-header
        /// type and chaining to the constructor above. The base wrapper has to hold a
        /// response-header collection for the result to be usable.
        /// </summary>
        public HttpResponseHeaders(HttpHeaders httpheaders) : this(ClrUtils.UnWrap<System.Net.Http.Headers.HttpResponseHeaders>(httpheaders))
        {
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null, which keeps the field's non-null
        /// rule.
        /// </summary>
        public static implicit operator HttpResponseHeaders(System.Net.Http.Headers.HttpResponseHeaders httpResponseHeaders)
        {
            if (httpResponseHeaders != null)
            {
                return new HttpResponseHeaders(httpResponseHeaders);
            }
            return null;
        }

        /// <summary>
        /// Hands back the very instance this wrapper holds, so changes made through either
        /// reference are seen by both.
        /// </summary>
        public static implicit operator System.Net.Http.Headers.HttpResponseHeaders(HttpResponseHeaders httpResponseHeaders)
        {
            if (httpResponseHeaders != null)
            {
                return httpResponseHeaders._HttpResponseHeaders;
            }
            return null;
        }

        /// <summary>
        /// Unwraps the handle and casts the result to the library type, so a handle to any other
        /// type makes the cast throw InvalidCastException. The null test uses a ClrObject-typed
        /// null, so the comparison is resolved against ClrObject.
        /// </summary>
        public static implicit operator HttpResponseHeaders(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new HttpResponseHeaders((System.Net.Http.Headers.HttpResponseHeaders)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Builds the handle from the inner collection, the same way AsClrObject below does, rather
        /// than from this wrapper.
        /// </summary>
        public static implicit operator ClrObject(HttpResponseHeaders httpResponseHeaders)
        {
            if (httpResponseHeaders != null)
            {
                return ClrUtils.AsClrObject(httpResponseHeaders._HttpResponseHeaders);
            }
            return null;
        }

        /// <summary>
        /// DispId fixes the dispatch identifier that COM late binding uses for each member, so
        /// renumbering these values changes what existing dispatch callers resolve.
        /// Collection-valued headers such as this one have only a getter, and callers change them
        /// through the returned collection wrapper rather than by assignment.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public GenericHttpHeaderValueCollection AcceptRanges
        {
            get
            {
                return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpResponseHeaders.AcceptRanges);
            }
        }
        /// <summary>
        /// Age travels as a GenericNullable and the setter unwraps it to TimeSpan?. In the library,
        /// assigning null removes the header.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public GenericNullable Age
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_HttpResponseHeaders.Age);
            }
            set
            {
                _HttpResponseHeaders.Age = ClrUtils.UnWrap<System.TimeSpan?>(value);
            }
        }
        /// <summary>
        /// Single-valued headers are converted in both directions by the wrapper types' cast
        /// operators, with no ClrUtils call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public EntityTagHeaderValue ETag
        {
            get
            {
                return (EntityTagHeaderValue)_HttpResponseHeaders.ETag;
            }
            set
            {
                _HttpResponseHeaders.ETag = (System.Net.Http.Headers.EntityTagHeaderValue)value;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public Uri Location
        {
            get
            {
                return (Uri)_HttpResponseHeaders.Location;
            }
            set
            {
                _HttpResponseHeaders.Location = (System.Uri)value;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public GenericHttpHeaderValueCollection ProxyAuthenticate
        {
            get
            {
                return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpResponseHeaders.ProxyAuthenticate);
            }
        }
        /// <summary>
        /// Retry-After holds either a delay or a date, and both forms travel inside the one
        /// RetryConditionHeaderValue wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public RetryConditionHeaderValue RetryAfter
        {
            get
            {
                return (RetryConditionHeaderValue)_HttpResponseHeaders.RetryAfter;
            }
            set
            {
                _HttpResponseHeaders.RetryAfter = (System.Net.Http.Headers.RetryConditionHeaderValue)value;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public GenericHttpHeaderValueCollection Server
        {
            get
            {
                return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpResponseHeaders.Server);
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public GenericHttpHeaderValueCollection Vary
        {
            get
            {
                return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpResponseHeaders.Vary);
            }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public GenericHttpHeaderValueCollection WwwAuthenticate
        {
            get
            {
                return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpResponseHeaders.WwwAuthenticate);
            }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public CacheControlHeaderValue CacheControl
        {
            get
            {
                return (CacheControlHeaderValue)_HttpResponseHeaders.CacheControl;
            }
            set
            {
                _HttpResponseHeaders.CacheControl = (System.Net.Http.Headers.CacheControlHeaderValue)value;
            }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public GenericHttpHeaderValueCollection Connection
        {
            get
            {
                return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpResponseHeaders.Connection);
            }
        }
        /// <summary>
        /// The value is tied to the close token of the Connection header. In the library, assigning
        /// true adds that token and false removes it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public GenericNullable ConnectionClose
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_HttpResponseHeaders.ConnectionClose);
            }
            set
            {
                _HttpResponseHeaders.ConnectionClose = ClrUtils.UnWrap<bool?>(value);
            }
        }
        /// <summary>
        /// Date travels as DateTimeOffset?, which the library writes in HTTP date format. Assigning
        /// null removes the header.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public GenericNullable Date
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_HttpResponseHeaders.Date);
            }
            set
            {
                _HttpResponseHeaders.Date = ClrUtils.UnWrap<DateTimeOffset?>(value);
            }
        }
        [System.Runtime.InteropServices.DispId(13)]
        public GenericHttpHeaderValueCollection Pragma
        {
            get
            {
                return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpResponseHeaders.Pragma);
            }
        }
        [System.Runtime.InteropServices.DispId(14)]
        public GenericHttpHeaderValueCollection Trailer
        {
            get
            {
                return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpResponseHeaders.Trailer);
            }
        }
        [System.Runtime.InteropServices.DispId(15)]
        public GenericHttpHeaderValueCollection TransferEncoding
        {
            get
            {
                return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpResponseHeaders.TransferEncoding);
            }
        }
        /// <summary>
        /// Tied to the chunked token of Transfer-Encoding in the same way ConnectionClose is tied
        /// to Connection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public GenericNullable TransferEncodingChunked
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_HttpResponseHeaders.TransferEncodingChunked);
            }
            set
            {
                _HttpResponseHeaders.TransferEncodingChunked = ClrUtils.UnWrap<bool?>(value);
            }
        }
        [System.Runtime.InteropServices.DispId(17)]
        public GenericHttpHeaderValueCollection Upgrade
        {
            get
            {
                return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpResponseHeaders.Upgrade);
            }
        }
        [System.Runtime.InteropServices.DispId(18)]
        public GenericHttpHeaderValueCollection Via
        {
            get
            {
                return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpResponseHeaders.Via);
            }
        }
        [System.Runtime.InteropServices.DispId(19)]
        public GenericHttpHeaderValueCollection Warning
        {
            get
            {
                return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpResponseHeaders.Warning);
            }
        }
        /// <summary>
        /// Adds the values without checking their format. The sequence is unwrapped and cast to
        /// IEnumerable&lt;string&gt;, so a sequence of any other element type throws
        /// InvalidCastException. Returns false instead of throwing when the library refuses the
        /// name, for example a content header on a response.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public bool TryAddWithoutValidation(string name, VallaRel.Collections.Generic.GenericIEnumerable values)
        {
            return _HttpResponseHeaders.TryAddWithoutValidation(name, (System.Collections.Generic.IEnumerable<string>)ClrUtils.UnwrapObject(values));
        }
        /// <summary>
        /// The wrapped enumerator yields pairs of a header name and its sequence of values, as
        /// KeyValuePair&lt;string, IEnumerable&lt;string&gt;&gt;.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_HttpResponseHeaders.GetEnumerator());
        }
        /// <summary>
        /// Unlike TryAddWithoutValidation, Add parses the value. It throws FormatException when the
        /// value does not fit the header and InvalidOperationException for a header that a response
        /// collection does not accept.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public void Add(string name, string value)
        {
            _HttpResponseHeaders.Add(name, value);
        }
        [System.Runtime.InteropServices.DispId(23)]
        public void Add(string name, VallaRel.Collections.Generic.GenericIEnumerable values)
        {
            _HttpResponseHeaders.Add(name, (System.Collections.Generic.IEnumerable<string>)ClrUtils.UnwrapObject(values));
        }
        [System.Runtime.InteropServices.DispId(24)]
        public bool TryAddWithoutValidation(string name, string value)
        {
            return _HttpResponseHeaders.TryAddWithoutValidation(name, value);
        }
        [System.Runtime.InteropServices.DispId(25)]
        public void Clear()
        {
            _HttpResponseHeaders.Clear();
        }
        /// <summary>
        /// Returns false when the header was not present. The library matches header names
        /// case-insensitively.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public bool Remove(string name)
        {
            return _HttpResponseHeaders.Remove(name);
        }
        /// <summary>
        /// Throws InvalidOperationException when the header is absent; TryGetValues below is the
        /// route that does not throw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetValues(string name)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_HttpResponseHeaders.GetValues(name));
        }
        /// <summary>
        /// The out value is always overwritten from the library result, so on a false return it is
        /// whatever Wrap makes of the library's null output. For example, asking for Server on a
        /// response that lacks it returns false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public bool TryGetValues(string name, out VallaRel.Collections.Generic.GenericIEnumerable values)
        {
            values = ClrUtils.GetDefault<VallaRel.Collections.Generic.GenericIEnumerable>();
            System.Collections.Generic.IEnumerable<string> a = ClrUtils.GetDefault<System.Collections.Generic.IEnumerable<string>>();
            bool b = _HttpResponseHeaders.TryGetValues(name, out a);
            values = ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(a);
            return b;
        }
        [System.Runtime.InteropServices.DispId(29)]
        public bool Contains(string name)
        {
            return _HttpResponseHeaders.Contains(name);
        }
        /// <summary>
        /// Gives the headers as text lines in name: value form, as the library formats them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public override string ToString()
        {
            return _HttpResponseHeaders.ToString();
        }
        /// <summary>
        /// Equality and the hash below both come from the inner collection, so they stay consistent
        /// with each other. The argument is first passed through ClrUtils.UnwrapObject, so a handle
        /// can be compared with the inner object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public override bool Equals(object obj)
        {
            return _HttpResponseHeaders.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(32)]
        public bool Equals(ClrObject obj)
        {
            return _HttpResponseHeaders.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(33)]
        public override int GetHashCode()
        {
            return _HttpResponseHeaders.GetHashCode();
        }
        /// <summary>
        /// Re-wraps the same inner object as the base header wrapper and as the non-generic
        /// enumerable wrapper, which expose those types' members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public HttpHeaders AsHttpHeaders()
        {
            return ClrUtils.Wrap<HttpHeaders>(_HttpResponseHeaders);
        }
        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_HttpResponseHeaders);
        }
        /// <summary>
        /// Hides object.GetType and reports the inner library type. GetWrappedType below calls
        /// object.GetType and so reports this wrapper class instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public Type GetType()
        {
            return (Type)_HttpResponseHeaders.GetType();
        }
        [System.Runtime.InteropServices.DispId(37)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the inner collection directly, the same reference that the implicit conversion
        /// to the library type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public object Unwrap()
        {
            return _HttpResponseHeaders;
        }
        /// <summary>
        /// The pointer and the handle are both produced for the inner collection, not for this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_HttpResponseHeaders);
        }
        [System.Runtime.InteropServices.DispId(40)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_HttpResponseHeaders);
        }
    }
}
