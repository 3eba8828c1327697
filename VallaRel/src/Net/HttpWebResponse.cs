/*
 * Wraps a System.Net.HttpWebResponse so COM clients can reach it as a late-bound object with fixed
 * dispatch IDs. Each wrapper holds one response in a private field set at construction, and every
 * property and method forwards to it. Four implicit conversions move values between the wrapper,
 * the raw response and ClrObject, and each maps null to null. Where a framework result has a
 * different type from the declared return type, as with the response stream, an implicit
 * conversion to the library's own wrapper type turns it into the declared type on return.
 */
using VallaRel.Common;
using System;
using System.Net;
using System.Runtime.InteropServices;

namespace VallaRel.Net
{
    /// <summary>
    /// Empty dual interface named as the class's COM default interface below; its Guid fixes its
    /// COM identity.
    /// </summary>
    [ComVisible(true)]
    [Guid("7C93A48F-F76D-4AA0-BA94-29F8D80F3FA6")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IHttpWebResponse
    {
    }

    /// <summary>
    /// The Guid fixes the class's COM identity, and ClassInterfaceType.None stops COM from
    /// generating a class interface, so COM reaches the class through the default interface it
    /// names.
    /// </summary>
    [ComVisible(true)]
    [Guid("AC19E68F-2E14-463C-A360-0E288A399EBA")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IHttpWebResponse))]
    public class HttpWebResponse : IClrObject, IHttpWebResponse
    {
        /// <summary>
        /// Every member dereferences this field without a null check, so it must be non-null before
        /// any member other than the conversion operators is called.
        /// </summary>
        private System.Net.HttpWebResponse _HttpWebResponse;

        public HttpWebResponse(System.Net.HttpWebResponse httpWebResponse)
        {
            _HttpWebResponse = httpWebResponse;
        }

        /// <summary>
        /// Gets the underlying System.Net.HttpWebResponse out of the given WebResponse through
        /// ClrUtils.UnWrap, then chains to the constructor above.
        /// </summary>
        public HttpWebResponse(WebResponse webresponse)
        : this(ClrUtils.UnWrap<System.Net.HttpWebResponse>(webresponse))
        {}

        /// <summary>
        /// Null maps to null, so converting a null response never yields a wrapper holding null.
        /// </summary>
        public static implicit operator HttpWebResponse(System.Net.HttpWebResponse httpWebResponse)
        {
            if (httpWebResponse != null)
                return new HttpWebResponse(httpWebResponse);
            else
                return null;
        }

        public static implicit operator System.Net.HttpWebResponse(HttpWebResponse httpWebResponse)
        {
            if (httpWebResponse != null)
                return httpWebResponse._HttpWebResponse;
            else
                return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is not an
        /// HttpWebResponse, and a null result from the unwrap produces a wrapper around null.
        /// </summary>
        public static implicit operator HttpWebResponse(ClrObject rObject)
        {
            if (rObject != null)
                return new HttpWebResponse((System.Net.HttpWebResponse)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(HttpWebResponse httpWebResponse)
        {
            if (httpWebResponse != null)
                return ClrUtils.AsClrObject(httpWebResponse._HttpWebResponse);
            else
                return null;
        }

        #region HttpWebResponse Members

        /// <summary>
        /// Dispatch IDs run from 0 to 36 without gaps across the class, and late-bound COM callers
        /// find members by these numbers. A new member should take the next free ID, and existing
        /// members should keep theirs.
        /// </summary>
        [DispId(0)]
        public bool IsMutuallyAuthenticated
        {
            get
            {
                return _HttpWebResponse.IsMutuallyAuthenticated;
            }
        }

        [DispId(1)]
        public CookieCollection Cookies
        {
            get
            {
                return _HttpWebResponse.Cookies;
            }

            // The setter writes through to the wrapped response, so anything else holding the same
            // response sees the change.
            set
            {
                _HttpWebResponse.Cookies = value;
            }
        }

        [DispId(2)]
        public WebHeaderCollection Headers
        {
            get
            {
                return _HttpWebResponse.Headers;
            }
        }

        [DispId(3)]
        public bool SupportsHeaders
        {
            get
            {
                return _HttpWebResponse.SupportsHeaders;
            }
        }

        [DispId(4)]
        public long ContentLength
        {
            get
            {
                return _HttpWebResponse.ContentLength;
            }
        }

        [DispId(5)]
        public string ContentEncoding
        {
            get
            {
                return _HttpWebResponse.ContentEncoding;
            }
        }

        [DispId(6)]
        public string ContentType
        {
            get
            {
                return _HttpWebResponse.ContentType;
            }
        }

        [DispId(7)]
        public string CharacterSet
        {
            get
            {
                return _HttpWebResponse.CharacterSet;
            }
        }

        [DispId(8)]
        public string Server
        {
            get
            {
                return _HttpWebResponse.Server;
            }
        }

        [DispId(9)]
        public System.DateTime LastModified
        {
            get
            {
                return _HttpWebResponse.LastModified;
            }
        }

        [DispId(10)]
        public System.Net.HttpStatusCode StatusCode
        {
            get
            {
                return _HttpWebResponse.StatusCode;
            }
        }

        [DispId(11)]
        public string StatusDescription
        {
            get
            {
                return _HttpWebResponse.StatusDescription;
            }
        }

        [DispId(12)]
        public Version ProtocolVersion
        {
            get
            {
                return _HttpWebResponse.ProtocolVersion;
            }
        }

        [DispId(13)]
        public Uri ResponseUri
        {
            get
            {
                return _HttpWebResponse.ResponseUri;
            }
        }

        [DispId(14)]
        public string Method
        {
            get
            {
                return _HttpWebResponse.Method;
            }
        }

        [DispId(15)]
        public bool IsFromCache
        {
            get
            {
                return _HttpWebResponse.IsFromCache;
            }
        }

        /// <summary>
        /// The framework returns System.IO.Stream, so this compiles only because an implicit
        /// conversion to the library's Stream wrapper exists.
        /// </summary>
        [DispId(16)]
        public VallaRel.IO.Stream GetResponseStream()
        { return _HttpWebResponse.GetResponseStream(); }

        [DispId(17)]
        public void Close()
        { _HttpWebResponse.Close(); }

        [DispId(18)]
        public string GetResponseHeader(string headerName)
        { return _HttpWebResponse.GetResponseHeader(headerName); }

        /// <summary>
        /// Both Close and Dispose forward to the wrapped response, and the wrapper's only state is
        /// the reference to it.
        /// </summary>
        [DispId(19)]
        public void Dispose()
        { _HttpWebResponse.Dispose(); }

        [DispId(20)]
        public object GetLifetimeService()
        { return _HttpWebResponse.GetLifetimeService(); }

        /// <summary>
        /// Makes the same call as GetLifetimeService, but wraps the result as a ClrObject for
        /// callers that need the wrapper form instead of a raw object.
        /// </summary>
        [DispId(21)]
        public ClrObject GetLifetimeService_()
        { return ClrUtils.AsClrObject(_HttpWebResponse.GetLifetimeService()); }

        [DispId(22)]
        public object InitializeLifetimeService()
        { return _HttpWebResponse.InitializeLifetimeService(); }

        [DispId(23)]
        public ClrObject InitializeLifetimeService_()
        { return ClrUtils.AsClrObject(_HttpWebResponse.InitializeLifetimeService()); }

        [DispId(24)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        { return _HttpWebResponse.CreateObjRef(requestedType); }

        #endregion
        #region WebResponse Members

        [DispId(25)]
        public override string ToString()
        { return _HttpWebResponse.ToString(); }

        /// <summary>
        /// The argument first passes through ClrUtils.UnwrapObject, and the wrapped response's own
        /// Equals then decides the result. GetHashCode below forwards to the same object, which
        /// keeps the two consistent.
        /// </summary>
        [DispId(26)]
        public override bool Equals(object obj)
        { return _HttpWebResponse.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(27)]
        public bool Equals(ClrObject obj)
        { return _HttpWebResponse.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(28)]
        public override int GetHashCode()
        { return _HttpWebResponse.GetHashCode(); }

        /// <summary>
        /// Wraps the same response again as the library's WebResponse view. AsISerializable and
        /// AsIDisposable below do the same for the other interfaces the framework type implements.
        /// </summary>
        [DispId(29)]
        public WebResponse AsWebResponse()
        { return ClrUtils.Wrap<WebResponse>(_HttpWebResponse); }

        [DispId(30)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        { return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_HttpWebResponse); }

        [DispId(31)]
        public IDisposable AsIDisposable()
        { return ClrUtils.Wrap<IDisposable>(_HttpWebResponse); }

        #region IClrObject Members
        /// <summary>
        /// Hides object.GetType and reports the wrapped response's type, while GetWrappedType below
        /// returns this wrapper's own type through base.GetType().
        /// </summary>
        [DispId(32)]
        public Type GetType()
        { return _HttpWebResponse.GetType(); }

        [DispId(33)]
        public Type GetWrappedType()
        { return base.GetType(); }

        /// <summary>
        /// Returns the raw framework response, which is the same reference the conversion to
        /// System.Net.HttpWebResponse returns.
        /// </summary>
        [DispId(34)]
        public object Unwrap()
        { return _HttpWebResponse; }

        [DispId(35)]
        public IntPtr AsPointer()
        { return ClrUtils.AsPointer(_HttpWebResponse); }

        [DispId(36)]
        public ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(_HttpWebResponse); }
        #endregion
        #endregion
    }
}
