/*
 * Wraps a System.Web.HttpRequest so it can be handled as an IClrObject and reached through
 * late-bound dispatch. One private field holds the framework request, and all members except
 * GetWrappedType work through it: framework values such as arrays, streams, name-value collections
 * and URIs are cast into the library's own wrapper types on the way out, and wrapper arguments are
 * cast back before each call. Implicit operators move between this wrapper, the raw framework
 * request and the generic ClrObject, mapping null to null in every direction. The wrapper keeps no
 * state besides that reference, so every read and write acts directly on the live request.
 */
using System;
using VallaRel.Common;


// ================== DO GENERATED, DON'T EDIT ========================
namespace VallaRel
{
    namespace Web
    {

        /// <summary>
        /// Exposes the framework request member by member, with each public member tagged by a
        /// sequential DispId from 0 to 66 so that late-bound callers can reach it by number as well
        /// as by name.
        /// </summary>
        public class HttpRequest : IClrObject
        {

            #region Private Variables

            /// <summary>
            /// The only state of the wrapper; every forwarded call dereferences it, so its target
            /// decides what each property returns and what each setter changes.
            /// </summary>
            private System.Web.HttpRequest _HttpRequest;

            #endregion Private Variables

            #region Constructors (DON'T EDIT)

            /// <summary>
            /// Wraps an existing request without copying it, so changes made through the wrapper
            /// are visible to any other code holding the same framework object.
            /// </summary>
            public HttpRequest(System.Web.HttpRequest httpRequest)
            {
                // The reference is stored without a null check, so if null is passed here, members
                // throw NullReferenceException only on first use rather than at construction.
                _HttpRequest = httpRequest;
            }

            #endregion // Constructors (DON'T EDIT)


            #region Constructors (MOSTLY DON'T EDIT HERE)

            /// <summary>
            /// Builds a new framework request from a file name, URL and query string instead of
            /// wrapping one taken from a running pipeline, so the result is not tied to any
            /// existing request.
            /// </summary>
            public HttpRequest(
                System.String filename,
                System.String url,
                System.String queryString)
            {
                // The three arguments go straight to the framework constructor, and any argument
                // validation comes from that constructor.
                _HttpRequest = new System.Web.HttpRequest(filename, url, queryString);
            }
            #endregion Constructors (MOSTLY DON'T EDIT HERE)

            #region Operators (DON'T EDIT)

            /// <summary>
            /// Lets a framework request be passed wherever this wrapper is expected.
            /// </summary>
            public static implicit operator HttpRequest(System.Web.HttpRequest  httpRequest)
            {
                // Each conversion allocates a new wrapper, so converting the same request twice
                // yields two distinct wrapper objects; compare them with Equals, which checks the
                // wrapped request, rather than by reference.
                return (httpRequest != null) ? new HttpRequest(httpRequest) : null;
            }

            /// <summary>
            /// Unwraps back to the framework type, so the wrapper can be handed to framework APIs
            /// directly.
            /// </summary>
            public static implicit operator System.Web.HttpRequest(HttpRequest httpRequest)
            {
                // Returns the stored field itself, not a copy, so the caller and the wrapper share
                // one request.
                return (httpRequest != null) ? httpRequest._HttpRequest : null;
            }

            /// <summary>
            /// Converts the generic ClrObject form back into this typed wrapper by first asking
            /// ClrUtils for the underlying object.
            /// </summary>
            public static implicit operator HttpRequest(ClrObject rObject)
            {
                // The hard cast throws InvalidCastException when the unwrapped object is not a
                // System.Web.HttpRequest, so this conversion fails loudly for a ClrObject that
                // wraps some other type.
                return (rObject != null) ? new HttpRequest((System.Web.HttpRequest) ClrUtils.UnwrapObject(rObject)) : null;
            }

            /// <summary>
            /// Produces the generic ClrObject form; it does exactly what AsClrObject does, so the
            /// two routes give the same kind of result.
            /// </summary>
            public static implicit operator ClrObject(HttpRequest httpRequest)
            {
                return (httpRequest != null) ? ClrUtils.AsClrObject(httpRequest._HttpRequest) : null;
            }
            #endregion Operators (DON'T EDIT)


            #region Properties

            #region RequestContext : System.Web.Routing.RequestContext { get; set; }

            /// <summary>
            /// DispIds are assigned in declaration order, so inserting, removing or reordering
            /// members would renumber later ones and break callers that bind to a member by its
            /// number.
            /// </summary>
            [System.Runtime.InteropServices.DispId(0)]
            public  Web.Routing.RequestContext  RequestContext
            {
                // The cast turns the framework routing context into the library's wrapper type;
                // the setter below casts the other way before storing it.
                get { return (Web.Routing.RequestContext) (_HttpRequest.RequestContext); }
                set { _HttpRequest.RequestContext = (System.Web.Routing.RequestContext) value; }
            }
            #endregion


            #region IsLocal : System.Boolean

            [System.Runtime.InteropServices.DispId(1)]
            public  System.Boolean  IsLocal
            {
                // Read-only here because only a getter is forwarded.
                get { return _HttpRequest.IsLocal; }
            }
            #endregion


            #region HttpMethod : System.String

            [System.Runtime.InteropServices.DispId(2)]
            public  System.String  HttpMethod
            {
                get { return _HttpRequest.HttpMethod; }
            }
            #endregion


            #region RequestType : System.String { get; set; }

            [System.Runtime.InteropServices.DispId(3)]
            public  System.String  RequestType
            {
                // Getter and setter both pass through unchanged, so a value assigned here is what
                // later reads of RequestType return.
                get { return _HttpRequest.RequestType; }
                set { _HttpRequest.RequestType = value; }
            }
            #endregion


            #region ContentType : System.String { get; set; }

            [System.Runtime.InteropServices.DispId(4)]
            public  System.String  ContentType
            {
                get { return _HttpRequest.ContentType; }
                // Setting ContentType writes into the wrapped request itself, not into a copy held
                // by the wrapper.
                set { _HttpRequest.ContentType = value; }
            }
            #endregion


            #region ContentLength : System.Int32

            [System.Runtime.InteropServices.DispId(5)]
            public  System.Int32  ContentLength
            {
                // Returned as the framework reports it, with no conversion; compare TotalBytes
                // further down, which reports the body size separately.
                get { return _HttpRequest.ContentLength; }
            }
            #endregion


            #region ContentEncoding : System.Text.Encoding { get; set; }

            [System.Runtime.InteropServices.DispId(6)]
            public  VallaRel.Text.Encoding  ContentEncoding
            {
                // Reads wrap the framework Encoding in the library type; the setter casts a
                // wrapper back to System.Text.Encoding before assigning it.
                get { return (VallaRel.Text.Encoding) (_HttpRequest.ContentEncoding); }
                set { _HttpRequest.ContentEncoding = (System.Text.Encoding) value; }
            }
            #endregion


            #region AcceptTypes : System.String[]

            [System.Runtime.InteropServices.DispId(7)]
            public  StringArray  AcceptTypes
            {
                // The framework string array is cast to the library StringArray type;
                // UserLanguages below is converted the same way.
                get { return (StringArray) (_HttpRequest.AcceptTypes); }
            }
            #endregion


            #region IsAuthenticated : System.Boolean

            [System.Runtime.InteropServices.DispId(8)]
            public  System.Boolean  IsAuthenticated
            {
                get { return _HttpRequest.IsAuthenticated; }
            }
            #endregion


            #region IsSecureConnection : System.Boolean

            [System.Runtime.InteropServices.DispId(9)]
            public  System.Boolean  IsSecureConnection
            {
                get { return _HttpRequest.IsSecureConnection; }
            }
            #endregion


            #region Path : System.String

            [System.Runtime.InteropServices.DispId(10)]
            public  System.String  Path
            {
                // Path and the file-path properties that follow are plain string pass-throughs
                // with no conversion.
                get { return _HttpRequest.Path; }
            }
            #endregion


            #region AnonymousID : System.String

            [System.Runtime.InteropServices.DispId(11)]
            public  System.String  AnonymousID
            {
                get { return _HttpRequest.AnonymousID; }
            }
            #endregion


            #region FilePath : System.String

            [System.Runtime.InteropServices.DispId(12)]
            public  System.String  FilePath
            {
                get { return _HttpRequest.FilePath; }
            }
            #endregion


            #region CurrentExecutionFilePath : System.String

            [System.Runtime.InteropServices.DispId(13)]
            public  System.String  CurrentExecutionFilePath
            {
                get { return _HttpRequest.CurrentExecutionFilePath; }
            }
            #endregion


            #region CurrentExecutionFilePathExtension : System.String

            [System.Runtime.InteropServices.DispId(14)]
            public  System.String  CurrentExecutionFilePathExtension
            {
                get { return _HttpRequest.CurrentExecutionFilePathExtension; }
            }
            #endregion


            #region AppRelativeCurrentExecutionFilePath : System.String

            [System.Runtime.InteropServices.DispId(15)]
            public  System.String  AppRelativeCurrentExecutionFilePath
            {
                get { return _HttpRequest.AppRelativeCurrentExecutionFilePath; }
            }
            #endregion


            #region PathInfo : System.String

            [System.Runtime.InteropServices.DispId(16)]
            public  System.String  PathInfo
            {
                get { return _HttpRequest.PathInfo; }
            }
            #endregion


            #region PhysicalPath : System.String

            [System.Runtime.InteropServices.DispId(17)]
            public  System.String  PhysicalPath
            {
                get { return _HttpRequest.PhysicalPath; }
            }
            #endregion


            #region ApplicationPath : System.String

            [System.Runtime.InteropServices.DispId(18)]
            public  System.String  ApplicationPath
            {
                get { return _HttpRequest.ApplicationPath; }
            }
            #endregion


            #region PhysicalApplicationPath : System.String

            [System.Runtime.InteropServices.DispId(19)]
            public  System.String  PhysicalApplicationPath
            {
                get { return _HttpRequest.PhysicalApplicationPath; }
            }
            #endregion


            #region UserAgent : System.String

            [System.Runtime.InteropServices.DispId(20)]
            public  System.String  UserAgent
            {
                get { return _HttpRequest.UserAgent; }
            }
            #endregion


            #region UserLanguages : System.String[]

            [System.Runtime.InteropServices.DispId(21)]
            public  StringArray  UserLanguages
            {
                // Same array-to-StringArray conversion as AcceptTypes.
                get { return (StringArray) (_HttpRequest.UserLanguages); }
            }
            #endregion


            #region Browser : System.Web.HttpBrowserCapabilities { get; set; }

            [System.Runtime.InteropServices.DispId(22)]
            public  HttpBrowserCapabilities  Browser
            {
                // The setter replaces the browser capabilities object on the wrapped request, so
                // later reads through either the wrapper or the framework object see the new
                // value.
                get { return (HttpBrowserCapabilities) (_HttpRequest.Browser); }
                set { _HttpRequest.Browser = (System.Web.HttpBrowserCapabilities) value; }
            }
            #endregion


            #region UserHostName : System.String

            [System.Runtime.InteropServices.DispId(23)]
            public  System.String  UserHostName
            {
                get { return _HttpRequest.UserHostName; }
            }
            #endregion


            #region UserHostAddress : System.String

            [System.Runtime.InteropServices.DispId(24)]
            public  System.String  UserHostAddress
            {
                get { return _HttpRequest.UserHostAddress; }
            }
            #endregion


            #region RawUrl : System.String

            [System.Runtime.InteropServices.DispId(25)]
            public  System.String  RawUrl
            {
                get { return _HttpRequest.RawUrl; }
            }
            #endregion


            #region Url : System.Uri

            [System.Runtime.InteropServices.DispId(26)]
            public  Uri  Url
            {
                // Uri here is whatever type the name resolves to in this namespace scope; the cast
                // converts the framework URI into it, and UrlReferrer below works the same way.
                get { return (Uri) (_HttpRequest.Url); }
            }
            #endregion


            #region UrlReferrer : System.Uri

            [System.Runtime.InteropServices.DispId(27)]
            public  Uri  UrlReferrer
            {
                get { return (Uri) (_HttpRequest.UrlReferrer); }
            }
            #endregion


            #region Params : System.Collections.Specialized.NameValueCollection

            [System.Runtime.InteropServices.DispId(28)]
            public  VallaRel.Collections.Specialized.NameValueCollection  Params
            {
                // Each collection property casts the framework collection to the library
                // NameValueCollection type on every read.
                get { return (VallaRel.Collections.Specialized.NameValueCollection) (_HttpRequest.Params); }
            }
            #endregion


            #region this : Item[System.String]

            [System.Runtime.InteropServices.DispId(29)]
            public  System.String  this[
                    System.String  key]
            {
                // Lookup goes to the framework indexer, which searches several request collections
                // for the key and returns null when none has it; no conversion is applied.
                get { return _HttpRequest[key]; }
            }
            #endregion


            #region QueryString : System.Collections.Specialized.NameValueCollection

            [System.Runtime.InteropServices.DispId(30)]
            public  VallaRel.Collections.Specialized.NameValueCollection  QueryString
            {
                // QueryString, Form, Headers and ServerVariables all follow this same cast-on-read
                // pattern.
                get { return (VallaRel.Collections.Specialized.NameValueCollection) (_HttpRequest.QueryString); }
            }
            #endregion


            #region Form : System.Collections.Specialized.NameValueCollection

            [System.Runtime.InteropServices.DispId(31)]
            public  VallaRel.Collections.Specialized.NameValueCollection  Form
            {
                get { return (VallaRel.Collections.Specialized.NameValueCollection) (_HttpRequest.Form); }
            }
            #endregion


            #region Headers : System.Collections.Specialized.NameValueCollection

            [System.Runtime.InteropServices.DispId(32)]
            public  VallaRel.Collections.Specialized.NameValueCollection  Headers
            {
                get { return (VallaRel.Collections.Specialized.NameValueCollection) (_HttpRequest.Headers); }
            }
            #endregion


            #region Unvalidated : System.Web.UnvalidatedRequestValues

            [System.Runtime.InteropServices.DispId(33)]
            public  UnvalidatedRequestValues  Unvalidated
            {
                // Exposes the framework values that have not gone through request validation,
                // wrapped in the library type.
                get { return (UnvalidatedRequestValues) (_HttpRequest.Unvalidated); }
            }
            #endregion


            #region ServerVariables : System.Collections.Specialized.NameValueCollection

            [System.Runtime.InteropServices.DispId(34)]
            public  VallaRel.Collections.Specialized.NameValueCollection  ServerVariables
            {
                get { return (VallaRel.Collections.Specialized.NameValueCollection) (_HttpRequest.ServerVariables); }
            }
            #endregion


            #region Cookies : System.Web.HttpCookieCollection

            [System.Runtime.InteropServices.DispId(35)]
            public  HttpCookieCollection  Cookies
            {
                get { return (HttpCookieCollection) (_HttpRequest.Cookies); }
            }
            #endregion


            #region Files : System.Web.HttpFileCollection

            [System.Runtime.InteropServices.DispId(36)]
            public  HttpFileCollection  Files
            {
                get { return (HttpFileCollection) (_HttpRequest.Files); }
            }
            #endregion


            #region InputStream : System.IO.Stream

            [System.Runtime.InteropServices.DispId(37)]
            public  VallaRel.IO.Stream  InputStream
            {
                // The body stream is wrapped in the library Stream type; reading from it consumes
                // the body of the underlying request.
                get { return (VallaRel.IO.Stream) (_HttpRequest.InputStream); }
            }
            #endregion


            #region TotalBytes : System.Int32

            [System.Runtime.InteropServices.DispId(38)]
            public  System.Int32  TotalBytes
            {
                // Pass-through of the body byte count, distinct from ContentLength above.
                get { return _HttpRequest.TotalBytes; }
            }
            #endregion


            #region Filter : System.IO.Stream { get; set; }

            [System.Runtime.InteropServices.DispId(39)]
            public  VallaRel.IO.Stream  Filter
            {
                get { return (VallaRel.IO.Stream) (_HttpRequest.Filter); }
                // The setter casts the library stream back to System.IO.Stream, so the wrapped
                // request gets a framework stream as its filter.
                set { _HttpRequest.Filter = (System.IO.Stream) value; }
            }
            #endregion


            #region ClientCertificate : System.Web.HttpClientCertificate

            [System.Runtime.InteropServices.DispId(40)]
            public  HttpClientCertificate  ClientCertificate
            {
                get { return (HttpClientCertificate) (_HttpRequest.ClientCertificate); }
            }
            #endregion


            #region LogonUserIdentity : System.Security.Principal.WindowsIdentity

            [System.Runtime.InteropServices.DispId(41)]
            public  VallaRel.Security.Principal.WindowsIdentity  LogonUserIdentity
            {
                get { return (VallaRel.Security.Principal.WindowsIdentity) (_HttpRequest.LogonUserIdentity); }
            }
            #endregion


            #region HttpChannelBinding : System.Security.Authentication.ExtendedProtection.ChannelBinding

            [System.Runtime.InteropServices.DispId(42)]
            public  VallaRel.Security.Authentication.ExtendedProtection.ChannelBinding  HttpChannelBinding
            {
                get { return (VallaRel.Security.Authentication.ExtendedProtection.ChannelBinding) (_HttpRequest.HttpChannelBinding); }
            }
            #endregion


            #region ReadEntityBodyMode : System.Web.ReadEntityBodyMode

            [System.Runtime.InteropServices.DispId(43)]
            public  System.Web.ReadEntityBodyMode  ReadEntityBodyMode
            {
                // The enum is returned as the framework type itself, since no library wrapper is
                // used for it.
                get { return _HttpRequest.ReadEntityBodyMode; }
            }
            #endregion


            #region TimedOutToken : System.Threading.CancellationToken

            [System.Runtime.InteropServices.DispId(44)]
            public  VallaRel.Threading.CancellationToken  TimedOutToken
            {
                // The framework cancellation token is converted into the library's
                // CancellationToken type.
                get { return (VallaRel.Threading.CancellationToken) (_HttpRequest.TimedOutToken); }
            }
            #endregion
            #endregion // Properties

            #region Methods

            #region BinaryRead(count : System.Int32) : System.Byte[]

            [System.Runtime.InteropServices.DispId(45)]
            public  ByteArray  BinaryRead(
                    System.Int32  count)
            {
                // Reads up to count bytes of the body through the framework and casts the
                // resulting byte array to ByteArray.
                return (ByteArray) (_HttpRequest.BinaryRead(count));
            }
            #endregion


            #region ValidateInput() : System.Void

            [System.Runtime.InteropServices.DispId(46)]
            public  void  ValidateInput(
                )
            {
                // Runs framework input validation on the wrapped request; nothing is returned and
                // failures surface as whatever the framework throws.
                _HttpRequest.ValidateInput();
            }
            #endregion


            #region MapImageCoordinates(imageFieldName : System.String) : System.Int32[]

            [System.Runtime.InteropServices.DispId(47)]
            public  Int32Array  MapImageCoordinates(
                    System.String  imageFieldName)
            {
                // The integer array from the framework is cast to Int32Array; the raw variant
                // below returns doubles cast to DoubleArray.
                return (Int32Array) (_HttpRequest.MapImageCoordinates(imageFieldName));
            }
            #endregion


            #region MapRawImageCoordinates(imageFieldName : System.String) : System.Double[]

            [System.Runtime.InteropServices.DispId(48)]
            public  DoubleArray  MapRawImageCoordinates(
                    System.String  imageFieldName)
            {
                return (DoubleArray) (_HttpRequest.MapRawImageCoordinates(imageFieldName));
            }
            #endregion


            #region SaveAs(filename : System.String, includeHeaders : System.Boolean) : System.Void

            [System.Runtime.InteropServices.DispId(49)]
            public  void  SaveAs(
                    System.String  filename,
                    System.Boolean  includeHeaders)
            {
                // Writes the request to the named file through the framework, optionally including
                // headers, with no path handling in the wrapper.
                _HttpRequest.SaveAs(filename, includeHeaders);
            }
            #endregion


            #region MapPath(virtualPath : System.String) : System.String

            [System.Runtime.InteropServices.DispId(50)]
            public  System.String  MapPath(
                    System.String  virtualPath)
            {
                // Maps a virtual path using the framework's default base directory; the
                // three-argument overload below lets the caller choose the base and allow
                // cross-application mapping.
                return _HttpRequest.MapPath(virtualPath);
            }
            #endregion


            #region MapPath(virtualPath : System.String, baseVirtualDir : System.String, allowCrossAppMapping : System.Boolean) : System.String

            [System.Runtime.InteropServices.DispId(51)]
            public  System.String  MapPath(
                    System.String  virtualPath,
                    System.String  baseVirtualDir,
                    System.Boolean  allowCrossAppMapping)
            {
                return _HttpRequest.MapPath(virtualPath, baseVirtualDir, allowCrossAppMapping);
            }
            #endregion


            #region InsertEntityBody(buffer : System.Byte[], offset : System.Int32, count : System.Int32) : System.Void

            [System.Runtime.InteropServices.DispId(52)]
            public  void  InsertEntityBody(
                    ByteArray  buffer,
                    System.Int32  offset,
                    System.Int32  count)
            {
                // The ByteArray argument is cast back to a framework byte array before the offset
                // and count are forwarded unchanged.
                _HttpRequest.InsertEntityBody((System.Byte[]) buffer, offset, count);
            }
            #endregion


            #region InsertEntityBody() : System.Void

            [System.Runtime.InteropServices.DispId(53)]
            public  void  InsertEntityBody(
                    )
            {
                // The overload without arguments forwards directly to the framework's own
                // parameterless InsertEntityBody.
                _HttpRequest.InsertEntityBody();
            }
            #endregion


            #region GetBufferlessInputStream() : System.IO.Stream

            [System.Runtime.InteropServices.DispId(54)]
            public  VallaRel.IO.Stream  GetBufferlessInputStream(
                )
            {
                // Returns the framework's bufferless input stream cast to the library Stream type;
                // the overload below passes disableMaxRequestLength through.
                return (VallaRel.IO.Stream) (_HttpRequest.GetBufferlessInputStream());
            }
            #endregion


            #region GetBufferlessInputStream(disableMaxRequestLength : System.Boolean) : System.IO.Stream

            [System.Runtime.InteropServices.DispId(55)]
            public  VallaRel.IO.Stream  GetBufferlessInputStream(
                    System.Boolean  disableMaxRequestLength)
            {
                return (VallaRel.IO.Stream) (_HttpRequest.GetBufferlessInputStream(disableMaxRequestLength));
            }
            #endregion


            #region GetBufferedInputStream() : System.IO.Stream

            [System.Runtime.InteropServices.DispId(56)]
            public  VallaRel.IO.Stream  GetBufferedInputStream(
                )
            {
                // The buffered variant is wrapped the same way as the bufferless one.
                return (VallaRel.IO.Stream) (_HttpRequest.GetBufferedInputStream());
            }
            #endregion


            #region Abort() : System.Void

            [System.Runtime.InteropServices.DispId(57)]
            public  void  Abort(
                )
            {
                // Aborts the wrapped request through the framework.
                _HttpRequest.Abort();
            }
            #endregion


            #region ToString() : System.String

            [System.Runtime.InteropServices.DispId(58)]
            public override System.String ToString()
            {
                // Delegates to the wrapped request, so the wrapper prints the same text as the
                // framework object.
                return _HttpRequest.ToString();
            }
            #endregion


            #region Equals(obj : System.Object) : System.Boolean

            [System.Runtime.InteropServices.DispId(59)]
            public override System.Boolean Equals(
                    System.Object  obj)
            {
                // The argument is unwrapped first, so comparing against either a raw framework
                // request or a wrapper around it compares the underlying objects.
                return _HttpRequest.Equals(ClrUtils.UnwrapObject(obj));
            }
            #endregion


            #region Equals(obj : VallaRel.Common.ClrObject) : System.Boolean

            [System.Runtime.InteropServices.DispId(60)]
            public System.Boolean Equals(
                    ClrObject  obj)
            {
                // The ClrObject overload unwraps the same way as the object overload, so both give
                // the same answer for the same underlying value.
                return _HttpRequest.Equals(ClrUtils.UnwrapObject(obj));
            }
            #endregion


            #region GetHashCode() : System.Int32

            [System.Runtime.InteropServices.DispId(61)]
            public override System.Int32 GetHashCode()
            {
                // Hashing the wrapped request keeps GetHashCode consistent with the Equals
                // overloads above, which also compare the wrapped request.
                return _HttpRequest.GetHashCode();
            }
            #endregion


            #region GetType() : System.Type

            /// <summary>
            /// Declared without override, this hides object.GetType for callers holding this static
            /// type and reports the wrapped request's runtime type.
            /// </summary>
            [System.Runtime.InteropServices.DispId(62)]
            public  Type  GetType(
                )
            {
                return (Type) (_HttpRequest.GetType());

            }
            #endregion


            #region GetWrappedType() : System.Type

            [System.Runtime.InteropServices.DispId(63)]
            public  Type  GetWrappedType(
                )
            {
                // base.GetType() reaches object.GetType, so this returns the wrapper class's own
                // runtime type, the opposite of what the GetType method above returns.
                return (Type) (base.GetType());
            }
            #endregion


            #region Unwrap() : System.Object

            [System.Runtime.InteropServices.DispId(64)]
            public  System.Object  Unwrap(
                )
            {
                // Hands out the stored reference itself, giving callers direct access to the live
                // framework request.
                return _HttpRequest;
            }
            #endregion


            #region AsPointer() : System.IntPtr

            [System.Runtime.InteropServices.DispId(65)]
            public  VallaRel.IntPtr  AsPointer(
                )
            {
                // The raw request goes to ClrUtils, which produces the pointer form.
                return ClrUtils.AsPointer(_HttpRequest);
            }
            #endregion


            #region AsClrObject() : VallaRel.Common.ClrObject

            [System.Runtime.InteropServices.DispId(66)]
            public  ClrObject  AsClrObject(
                )
            {
                // Same result as the implicit conversion to ClrObject, offered as a method so
                // late-bound callers can reach it through its DispId.
                return ClrUtils.AsClrObject(_HttpRequest);
            }
            #endregion

            #endregion Methods
        }
    }
}
