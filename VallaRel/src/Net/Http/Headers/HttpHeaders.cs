/*
 * Wraps a System.Net.Http.Headers.HttpHeaders held in a typed field and calls it directly.
 * ClrUtils converts between this library's collection wrappers and the framework's
 * IEnumerable<string>. Implicit operators move between the wrapper, the framework object and
 * ClrObject, and each one maps null to null.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Http.Headers
{
    public class HttpHeaders : IClrObject
    {
        private System.Net.Http.Headers.HttpHeaders _HttpHeaders;

        /// <summary>
        /// No null check is made here. A wrapper around null throws NullReferenceException on its
        /// first member call.
        /// </summary>
        public HttpHeaders(System.Net.Http.Headers.HttpHeaders httpHeaders)
        {
            _HttpHeaders = httpHeaders;
        }

        public static implicit operator HttpHeaders(System.Net.Http.Headers.HttpHeaders httpHeaders)
        {
            return httpHeaders != null ? new HttpHeaders(httpHeaders) : null;
        }
        public static implicit operator System.Net.Http.Headers.HttpHeaders(HttpHeaders httpHeaders)
        {
            return httpHeaders != null ? httpHeaders._HttpHeaders : null;
        }
        public static implicit operator HttpHeaders(VallaRel.ClrObject rObject)
        {
            // The cast throws InvalidCastException if the unwrapped object is not an HttpHeaders.
            return rObject != null ? new HttpHeaders((System.Net.Http.Headers.HttpHeaders)Common.ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator VallaRel.ClrObject(HttpHeaders httpHeaders)
        {
            return httpHeaders != null ? Common.ClrUtils.AsClrObject(httpHeaders._HttpHeaders) : null;
        }

        [DispId(0)]
        public bool TryAddWithoutValidation(string name, Collections.Generic.GenericIEnumerable values)
        {
            // values must unwrap to an IEnumerable<string>; any other element type fails the cast.
            // The framework skips value validation and reports a rejected header name by returning
            // false.
            return _HttpHeaders.TryAddWithoutValidation(name, 
                (System.Collections.Generic.IEnumerable<string>)Common.ClrUtils.UnwrapObject(values));
        }

        [DispId(1)]
        public Collections.Generic.GenericIEnumerator GetEnumerator()
        {
            // The framework enumerator yields KeyValuePair<string, IEnumerable<string>> entries,
            // one per header name.
            return Common.ClrUtils.Wrap<Collections.Generic.GenericIEnumerator>(_HttpHeaders.GetEnumerator());
        }

        [DispId(2)]
        public void Add(string name, string value)
        {
            // Unlike TryAddWithoutValidation, the framework Add validates and throws on a
            // malformed value.
            _HttpHeaders.Add(name, value);
        }

        [DispId(3)]
        public void Add(string name, Collections.Generic.GenericIEnumerable values)
        {
            _HttpHeaders.Add(name, 
                (System.Collections.Generic.IEnumerable<string>)Common.ClrUtils.UnwrapObject(values));
        }

        [DispId(4)]
        public bool TryAddWithoutValidation(string name, string value)
        {
            return _HttpHeaders.TryAddWithoutValidation(name, value);
        }

        [DispId(5)]
        public void Clear()
        {
            _HttpHeaders.Clear();
        }

        [DispId(6)]
        public bool Remove(string name)
        {
            return _HttpHeaders.Remove(name);
        }

        [DispId(7)]
        public Collections.Generic.GenericIEnumerable GetValues(string name)
        {
            // The framework GetValues throws if the header is absent; TryGetValues reports that
            // case as false instead.
            return Common.ClrUtils.Wrap<Collections.Generic.GenericIEnumerable>(_HttpHeaders.GetValues(name));
        }

        [DispId(8)]
        public bool TryGetValues(string name, out Collections.Generic.GenericIEnumerable values)
        {
            values = Common.ClrUtils.GetDefault<Collections.Generic.GenericIEnumerable>();
            System.Collections.Generic.IEnumerable<string> _values 
                = Common.ClrUtils.GetDefault<System.Collections.Generic.IEnumerable<string>>();
            // The result is wrapped whether or not the header was found, so values carries the
            // framework's out value in both cases.
            bool _b = _HttpHeaders.TryGetValues(name, out _values);
            values = Common.ClrUtils.Wrap<Collections.Generic.GenericIEnumerable>(_values);
            return _b;
        }

        [DispId(9)]
        public bool Contains(string name)
        {
            return _HttpHeaders.Contains(name);
        }

        [DispId(10)]
        public override string ToString()
        {
            return _HttpHeaders.ToString();
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper passed in is compared by its
            // underlying framework object.
            return _HttpHeaders.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _HttpHeaders.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _HttpHeaders.GetHashCode();
        }

        [DispId(14)]
        public Collections.IEnumerable AsIEnumerable()
        {
            return Common.ClrUtils.Wrap<Collections.IEnumerable>(_HttpHeaders);
        }

        [DispId(15)]
        public Type GetType()
        {
            return _HttpHeaders.GetType();
        }

        [DispId(16)]
        public Type GetWrappedType()
        {
            // base.GetType skips the GetType declared above and returns this wrapper's own type.
            return base.GetType();
        }

        [DispId(17)]
        public object Unwrap()
        {
            return _HttpHeaders;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_HttpHeaders);
        }

        [DispId(19)]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_HttpHeaders);
        }
    }
}
