/*
 * Wraps one System.Web.HttpRequestWrapper, the framework's adapter over an ASP.NET request, and
 * exposes it as a VallaRel object. The private field is the only state. Constructors adopt an
 * existing adapter or build one over a request, and implicit operators convert between this class,
 * the System.Web type and ClrObject, with null mapping to null. Properties and methods forward to
 * the field; where the declared type is a VallaRel type such as StringArray, ByteArray or Stream,
 * the value passes through a conversion on the way in or out. Each public member carries a fixed
 * DispId from 0 to 67.
 */
using System;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Specialized;
using VallaRel.IO;
using VallaRel.Security.Authentication.ExtendedProtection;
using VallaRel.Security.Principal;
using VallaRel.Text;
using VallaRel.Threading;
using VallaRel.Web.Routing;

namespace VallaRel.Web
{
    /// <summary>
    /// Nothing is cached: each property read goes back to the wrapped adapter, so values reflect
    /// the request as it is at that moment.
    /// </summary>
    public class HttpRequestWrapper : IClrObject
    {
        /// <summary>
        /// Every member dereferences this without a check, so it must be non-null before any
        /// property or method is used.
        /// </summary>
        private System.Web.HttpRequestWrapper _HttpRequestWrapper;

        /// <summary>
        /// Adopts the given adapter without copying or checking for null; the implicit operators
        /// from the System.Web type and from ClrObject both end here.
        /// </summary>
        public HttpRequestWrapper(System.Web.HttpRequestWrapper httpRequestWrapper)
        {
            _HttpRequestWrapper = httpRequestWrapper;
        }

        /// <summary>
        /// httpRequest is converted to System.Web.HttpRequest for the framework constructor, which
        /// throws ArgumentNullException when it receives null.
        /// </summary>
        public HttpRequestWrapper(HttpRequest httpRequest)
        {
            _HttpRequestWrapper = new System.Web.HttpRequestWrapper(httpRequest);
        }

        /// <summary>
        /// ClrUtils.UnWrap turns the HttpRequestBase wrapper into the System.Web.HttpRequestWrapper
        /// type, and the result goes to the adopting constructor, so no new adapter is built.
        /// </summary>
        public HttpRequestWrapper(HttpRequestBase httprequestbase) : this(ClrUtils.UnWrap<System.Web.HttpRequestWrapper>(httprequestbase))
        {
        }

        #region Implicit Cast Methods

        public static implicit operator HttpRequestWrapper(System.Web.HttpRequestWrapper httpRequestWrapper)
        {
            if (httpRequestWrapper != null)
                return new HttpRequestWrapper(httpRequestWrapper);

            return null;
        }

        /// <summary>
        /// Returns the wrapped adapter itself, so settings such as ContentType, Filter or
        /// RequestType made through either side reach the same request.
        /// </summary>
        public static implicit operator System.Web.HttpRequestWrapper(HttpRequestWrapper httpRequestWrapper)
        {
            if (httpRequestWrapper != null)
                return httpRequestWrapper._HttpRequestWrapper;

            return null;
        }

        /// <summary>
        /// The hard cast throws InvalidCastException when the object behind rObject is another
        /// type. For example, a ClrObject holding a plain System.Web.HttpRequest rather than its
        /// adapter fails here.
        /// </summary>
        public static implicit operator HttpRequestWrapper(ClrObject rObject)
        {
            if (rObject != null)
                return new HttpRequestWrapper((System.Web.HttpRequestWrapper)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(HttpRequestWrapper httpRequestWrapper)
        {
            if (httpRequestWrapper != null)
                return ClrUtils.AsClrObject(httpRequestWrapper._HttpRequestWrapper);

            return null;
        }

        #endregion

        #region Wrapper Properties

        /// <summary>
        /// DispId numbers are unique across this class; changing or reordering them changes which
        /// member a late-bound caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public HttpBrowserCapabilitiesBase Browser
        {
            get
            {
                return _HttpRequestWrapper.Browser;
            }
        }

        /// <summary>
        /// Params merges QueryString, Form, Cookies and ServerVariables into one read-only
        /// collection, so a key present in several sources can carry several values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public NameValueCollection Params
        {
            get
            {
                return _HttpRequestWrapper.Params;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string Path
        {
            get
            {
                return _HttpRequestWrapper.Path;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public string FilePath
        {
            get
            {
                return _HttpRequestWrapper.FilePath;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public NameValueCollection Headers
        {
            get
            {
                return _HttpRequestWrapper.Headers;
            }
        }

        /// <summary>
        /// Reading QueryString, Form or Cookies can throw System.Web.HttpRequestValidationException
        /// when request validation flags a value; Unvalidated below gives the same data without
        /// that check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public NameValueCollection QueryString
        {
            get
            {
                return _HttpRequestWrapper.QueryString;
            }
        }

        /// <summary>
        /// The framework returns a string array here; the return relies on its conversion to
        /// StringArray, as UserLanguages does below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public StringArray AcceptTypes
        {
            get
            {
                return _HttpRequestWrapper.AcceptTypes;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public string ApplicationPath
        {
            get
            {
                return _HttpRequestWrapper.ApplicationPath;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public string AnonymousID
        {
            get
            {
                return _HttpRequestWrapper.AnonymousID;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public string AppRelativeCurrentExecutionFilePath
        {
            get
            {
                return _HttpRequestWrapper.AppRelativeCurrentExecutionFilePath;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Security.Authentication.ExtendedProtection.ChannelBinding HttpChannelBinding
        {
            get
            {
                return _HttpRequestWrapper.HttpChannelBinding;
            }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public HttpClientCertificate ClientCertificate
        {
            get
            {
                return _HttpRequestWrapper.ClientCertificate;
            }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Text.Encoding ContentEncoding
        {
            get
            {
                return _HttpRequestWrapper.ContentEncoding;
            }
            set
            {
                _HttpRequestWrapper.ContentEncoding = value;
            }
        }

        [System.Runtime.InteropServices.DispId(13)]
        public int ContentLength
        {
            get
            {
                return _HttpRequestWrapper.ContentLength;
            }
        }

        [System.Runtime.InteropServices.DispId(14)]
        public string ContentType
        {
            get
            {
                return _HttpRequestWrapper.ContentType;
            }
            set
            {
                _HttpRequestWrapper.ContentType = value;
            }
        }

        [System.Runtime.InteropServices.DispId(15)]
        public HttpCookieCollection Cookies
        {
            get
            {
                return _HttpRequestWrapper.Cookies;
            }
        }

        [System.Runtime.InteropServices.DispId(16)]
        public string CurrentExecutionFilePath
        {
            get
            {
                return _HttpRequestWrapper.CurrentExecutionFilePath;
            }
        }

        [System.Runtime.InteropServices.DispId(17)]
        public string CurrentExecutionFilePathExtension
        {
            get
            {
                return _HttpRequestWrapper.CurrentExecutionFilePathExtension;
            }
        }

        [System.Runtime.InteropServices.DispId(18)]
        public HttpFileCollectionBase Files
        {
            get
            {
                return _HttpRequestWrapper.Files;
            }
        }

        /// <summary>
        /// Reads and writes go straight to the adapter; a stream assigned here is the adapter's
        /// Filter, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.IO.Stream Filter
        {
            get
            {
                return _HttpRequestWrapper.Filter;
            }
            set
            {
                _HttpRequestWrapper.Filter = value;
            }
        }

        [System.Runtime.InteropServices.DispId(20)]
        public NameValueCollection Form
        {
            get
            {
                return _HttpRequestWrapper.Form;
            }
        }

        [System.Runtime.InteropServices.DispId(21)]
        public string HttpMethod
        {
            get
            {
                return _HttpRequestWrapper.HttpMethod;
            }
        }

        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.IO.Stream InputStream
        {
            get
            {
                return _HttpRequestWrapper.InputStream;
            }
        }

        [System.Runtime.InteropServices.DispId(23)]
        public bool IsAuthenticated
        {
            get
            {
                return _HttpRequestWrapper.IsAuthenticated;
            }
        }

        [System.Runtime.InteropServices.DispId(24)]
        public bool IsLocal
        {
            get
            {
                return _HttpRequestWrapper.IsLocal;
            }
        }

        [System.Runtime.InteropServices.DispId(25)]
        public bool IsSecureConnection
        {
            get
            {
                return _HttpRequestWrapper.IsSecureConnection;
            }
        }

        [System.Runtime.InteropServices.DispId(26)]
        public WindowsIdentity LogonUserIdentity
        {
            get
            {
                return _HttpRequestWrapper.LogonUserIdentity;
            }
        }

        [System.Runtime.InteropServices.DispId(27)]
        public string PathInfo
        {
            get
            {
                return _HttpRequestWrapper.PathInfo;
            }
        }

        [System.Runtime.InteropServices.DispId(28)]
        public string PhysicalApplicationPath
        {
            get
            {
                return _HttpRequestWrapper.PhysicalApplicationPath;
            }
        }

        [System.Runtime.InteropServices.DispId(29)]
        public string PhysicalPath
        {
            get
            {
                return _HttpRequestWrapper.PhysicalPath;
            }
        }

        [System.Runtime.InteropServices.DispId(30)]
        public string RawUrl
        {
            get
            {
                return _HttpRequestWrapper.RawUrl;
            }
        }

        /// <summary>
        /// Reports which body-reading path has been taken so far: None, Classic (Form, InputStream,
        /// BinaryRead), Buffered or Bufferless. This lets a caller check before choosing a reader
        /// below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public System.Web.ReadEntityBodyMode ReadEntityBodyMode
        {
            get
            {
                return _HttpRequestWrapper.ReadEntityBodyMode;
            }
        }

        /// <summary>
        /// One of the few settable properties; a RequestContext assigned here is converted and
        /// stored on the wrapped adapter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public VallaRel.Web.Routing.RequestContext RequestContext
        {
            get
            {
                return _HttpRequestWrapper.RequestContext;
            }
            set
            {
                _HttpRequestWrapper.RequestContext = value;
            }
        }

        [System.Runtime.InteropServices.DispId(33)]
        public string RequestType
        {
            get
            {
                return _HttpRequestWrapper.RequestType;
            }
            set
            {
                _HttpRequestWrapper.RequestType = value;
            }
        }

        [System.Runtime.InteropServices.DispId(34)]
        public NameValueCollection ServerVariables
        {
            get
            {
                return _HttpRequestWrapper.ServerVariables;
            }
        }

        [System.Runtime.InteropServices.DispId(35)]
        public CancellationToken TimedOutToken
        {
            get
            {
                return _HttpRequestWrapper.TimedOutToken;
            }
        }

        [System.Runtime.InteropServices.DispId(36)]
        public int TotalBytes
        {
            get
            {
                return _HttpRequestWrapper.TotalBytes;
            }
        }

        [System.Runtime.InteropServices.DispId(37)]
        public UnvalidatedRequestValuesBase Unvalidated
        {
            get
            {
                return _HttpRequestWrapper.Unvalidated;
            }
        }

        [System.Runtime.InteropServices.DispId(38)]
        public Uri Url
        {
            get
            {
                return _HttpRequestWrapper.Url;
            }
        }

        [System.Runtime.InteropServices.DispId(39)]
        public Uri UrlReferrer
        {
            get
            {
                return _HttpRequestWrapper.UrlReferrer;
            }
        }

        [System.Runtime.InteropServices.DispId(40)]
        public string UserAgent
        {
            get
            {
                return _HttpRequestWrapper.UserAgent;
            }
        }

        [System.Runtime.InteropServices.DispId(41)]
        public StringArray UserLanguages
        {
            get
            {
                return _HttpRequestWrapper.UserLanguages;
            }
        }

        [System.Runtime.InteropServices.DispId(42)]
        public string UserHostAddress
        {
            get
            {
                return _HttpRequestWrapper.UserHostAddress;
            }
        }

        [System.Runtime.InteropServices.DispId(43)]
        public string UserHostName
        {
            get
            {
                return _HttpRequestWrapper.UserHostName;
            }
        }

        /// <summary>
        /// Looks the key up in QueryString, Form, Cookies and then ServerVariables, returning the
        /// first match or null. For example, with id in both QueryString and Form, the QueryString
        /// value wins.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public string this[string key]
        {
            get
            {
                return _HttpRequestWrapper[key];
            }
        }

        #endregion

        #region Wrapper Methods

        [System.Runtime.InteropServices.DispId(45)]
        public void Abort()
        {
            _HttpRequestWrapper.Abort();
        }

        /// <summary>
        /// Reads count bytes from the body on the classic path and converts the resulting byte
        /// array to ByteArray; the framework rejects a negative count or one larger than
        /// TotalBytes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public ByteArray BinaryRead(int count)
        {
            return _HttpRequestWrapper.BinaryRead(count);
        }

        /// <summary>
        /// The classic, buffered and bufferless paths exclude one another: once the body has been
        /// read one way, starting another throws in the framework, so ReadEntityBodyMode should be
        /// checked first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public VallaRel.IO.Stream GetBufferedInputStream()
        {
            return _HttpRequestWrapper.GetBufferedInputStream();
        }

        [System.Runtime.InteropServices.DispId(48)]
        public VallaRel.IO.Stream GetBufferlessInputStream()
        {
            return _HttpRequestWrapper.GetBufferlessInputStream();
        }

        /// <summary>
        /// disableMaxRequestLength set to true lifts the configured request size limit for this
        /// stream; the parameterless overload keeps the limit.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public VallaRel.IO.Stream GetBufferlessInputStream(bool disableMaxRequestLength)
        {
            return _HttpRequestWrapper.GetBufferlessInputStream(disableMaxRequestLength);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void InsertEntityBody()
        {
            _HttpRequestWrapper.InsertEntityBody();
        }

        /// <summary>
        /// Supplies count bytes of buffer, starting at offset, as the request body; buffer is
        /// converted from ByteArray on the way in.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public void InsertEntityBody(ByteArray buffer, int offset, int count)
        {
            _HttpRequestWrapper.InsertEntityBody(buffer, offset, count);
        }

        /// <summary>
        /// Returns the x and y a browser posted for the image field named imageFieldName, converted
        /// to Int32Array; MapRawImageCoordinates gives the same pair as doubles.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public VallaRel.Int32Array MapImageCoordinates(string imageFieldName)
        {
            return _HttpRequestWrapper.MapImageCoordinates(imageFieldName);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public VallaRel.DoubleArray MapRawImageCoordinates(string imageFieldName)
        {
            return _HttpRequestWrapper.MapRawImageCoordinates(imageFieldName);
        }

        [System.Runtime.InteropServices.DispId(54)]
        public string MapPath(string virtualPath)
        {
            return _HttpRequestWrapper.MapPath(virtualPath);
        }

        /// <summary>
        /// baseVirtualDir resolves a relative virtualPath; allowCrossAppMapping decides whether the
        /// result may fall in another application, and when it is false such a path is rejected.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public string MapPath(string virtualPath, string baseVirtualDir, bool allowCrossAppMapping)
        {
            return _HttpRequestWrapper.MapPath(virtualPath, baseVirtualDir, allowCrossAppMapping);
        }

        /// <summary>
        /// Turns on request validation for later reads of QueryString, Form and Cookies, where a
        /// flagged value surfaces as System.Web.HttpRequestValidationException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void ValidateInput()
        {
            _HttpRequestWrapper.ValidateInput();
        }

        /// <summary>
        /// Writes the request to filename, with the headers ahead of the body only when
        /// includeHeaders is true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public void SaveAs(string filename, bool includeHeaders)
        {
            _HttpRequestWrapper.SaveAs(filename, includeHeaders);
        }

        [System.Runtime.InteropServices.DispId(58)]
        public override string ToString()
        {
            return _HttpRequestWrapper.ToString();
        }

        /// <summary>
        /// The argument is unwrapped before comparing, so a wrapper and the raw adapter it holds
        /// compare through the adapter's own Equals; GetHashCode below delegates too, keeping both
        /// consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public override bool Equals(object obj)
        {
            return _HttpRequestWrapper.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(60)]
        public bool Equals(ClrObject obj)
        {
            return _HttpRequestWrapper.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(61)]
        public override int GetHashCode()
        {
            return _HttpRequestWrapper.GetHashCode();
        }

        #endregion

        #region Cast Methods

        /// <summary>
        /// Presents the same adapter as the VallaRel HttpRequestBase type rather than creating a
        /// new object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        public HttpRequestBase AsHttpRequestBase()
        {
            return ClrUtils.Wrap<HttpRequestBase>(_HttpRequestWrapper);
        }

        #endregion

        #region IClrObject

        /// <summary>
        /// Declared with new, so only calls made through this class get the wrapped adapter's type;
        /// a call through an object reference still gets object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType()
        {
            return _HttpRequestWrapper.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType, so this returns the wrapper class's own runtime type,
        /// while GetType above reports the adapter's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(65)]
        public object Unwrap()
        {
            return _HttpRequestWrapper;
        }

        /// <summary>
        /// The wrapped adapter, not this wrapper, is passed to ClrUtils.AsPointer, matching what
        /// Unwrap and AsClrObject hand out.
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_HttpRequestWrapper);
        }

        [System.Runtime.InteropServices.DispId(67)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_HttpRequestWrapper);
        }

        #endregion
    }
}
