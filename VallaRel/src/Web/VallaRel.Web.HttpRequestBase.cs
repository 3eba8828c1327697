/*
 * Exposes an ASP.NET System.Web.HttpRequestBase to late-bound callers by holding one request
 * reference and forwarding its properties, indexer and methods to it. Results reach callers as
 * VallaRel types through implicit conversion on return, and arguments such as ByteArray buffers,
 * streams and encodings are converted back implicitly on the way in. The implicit operators move
 * between the raw request, this wrapper and a ClrObject. The IClrObject members hand out the
 * wrapped request for code that needs the System.Web object.
 */
namespace VallaRel.Web
{
	using VallaRel.Common;
	using System;
	using System.Runtime.InteropServices;

	public class HttpRequestBase : IClrObject
	{
		#region Private Variables

		/// <summary>
		/// Set once in the constructor and never reassigned. Nothing checks it for null, so a
		/// wrapper made with new HttpRequestBase(null) throws NullReferenceException from the
		/// forwarding members.
		/// </summary>
		private System.Web.HttpRequestBase _HttpRequestBase;

		#endregion
		
		#region Constructor

		public HttpRequestBase(System.Web.HttpRequestBase httpRequestBase)
		{
			this._HttpRequestBase = httpRequestBase;
		}
		
		#endregion
		
		#region Unwrap

		/// <summary>
		/// Used wherever a raw request is returned where this type is declared, as in
		/// HttpContextBase.Request. Null stays null, and anything else gets a new wrapper on each
		/// conversion, so wrappers are never reused between reads.
		/// </summary>
		public static implicit operator HttpRequestBase(System.Web.HttpRequestBase httpRequestBase)
		{
			return httpRequestBase != null ? new HttpRequestBase(httpRequestBase) : null;
		}

		public static implicit operator System.Web.HttpRequestBase(HttpRequestBase httpRequestBase)
		{
			return httpRequestBase != null ? httpRequestBase._HttpRequestBase : null;
		}

		/// <summary>
		/// If a non-null ClrObject unwraps to something other than a System.Web.HttpRequestBase,
		/// the cast throws InvalidCastException. An unwrapped null passes the cast and yields a
		/// wrapper around null.
		/// </summary>
		public static implicit operator HttpRequestBase(ClrObject rObject)
		{
			return rObject != null ? new HttpRequestBase((System.Web.HttpRequestBase)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(HttpRequestBase httpRequestBase)
		{
			return httpRequestBase != null ? VallaRel.Common.ClrUtils.AsClrObject(httpRequestBase._HttpRequestBase) : null;
		}
		
		#endregion
		
		#region HttpRequest members

		#region Fields

		/// <summary>
		/// DispIds count from 0 through the properties, the indexer, the functions and the
		/// IClrObject members, so a new member needs an unused id. The string array is converted to
		/// StringArray on return.
		/// </summary>
		[DispId(0)]
		public StringArray AcceptTypes
		{
			get { return _HttpRequestBase.AcceptTypes; }
		}

		[DispId(1)]
		public String ApplicationPath
		{
			get { return _HttpRequestBase.ApplicationPath; }
		}

		[DispId(2)]
		public String AnonymousID
		{
			get { return _HttpRequestBase.AnonymousID; }
		}

		[DispId(3)]
		public String AppRelativeCurrentExecutionFilePath
		{
			get { return _HttpRequestBase.AppRelativeCurrentExecutionFilePath; }
		}

		[DispId(4)]
		public VallaRel.Web.HttpBrowserCapabilitiesBase Browser
		{
			get { return _HttpRequestBase.Browser; }
		}

		[DispId(5)]
		public VallaRel.Security.Authentication.ExtendedProtection.ChannelBinding HttpChannelBinding
		{
			get { return _HttpRequestBase.HttpChannelBinding; }
		}

		[DispId(6)]
		public VallaRel.Web.HttpClientCertificate ClientCertificate
		{
			get { return _HttpRequestBase.ClientCertificate; }
		}

		/// <summary>
		/// This setter, like those of ContentType, Filter, RequestContext and RequestType, converts
		/// the incoming VallaRel value implicitly before assigning it to the wrapped request.
		/// </summary>
		[DispId(7)]
		public VallaRel.Text.Encoding ContentEncoding
		{
			get { return _HttpRequestBase.ContentEncoding; }
			set { _HttpRequestBase.ContentEncoding = value; }
		}

		[DispId(8)]
		public Int32 ContentLength
		{
			get { return _HttpRequestBase.ContentLength; }
		}

		[DispId(9)]
		public String ContentType
		{
			get { return _HttpRequestBase.ContentType; }
			set { _HttpRequestBase.ContentType = value; }
		}

		[DispId(10)]
		public VallaRel.Web.HttpCookieCollection Cookies
		{
			get { return _HttpRequestBase.Cookies; }
		}

		[DispId(11)]
		public String CurrentExecutionFilePath
		{
			get { return _HttpRequestBase.CurrentExecutionFilePath; }
		}

		[DispId(12)]
		public String CurrentExecutionFilePathExtension
		{
			get { return _HttpRequestBase.CurrentExecutionFilePathExtension; }
		}

		[DispId(13)]
		public String FilePath
		{
			get { return _HttpRequestBase.FilePath; }
		}

		[DispId(14)]
		public VallaRel.Web.HttpFileCollectionBase Files
		{
			get { return _HttpRequestBase.Files; }
		}

		[DispId(15)]
		public VallaRel.IO.Stream Filter
		{
			get { return _HttpRequestBase.Filter; }
			set { _HttpRequestBase.Filter = value; }
		}

		[DispId(16)]
		public VallaRel.Collections.Specialized.NameValueCollection Form
		{
			get { return _HttpRequestBase.Form; }
		}

		[DispId(17)]
		public String HttpMethod
		{
			get { return _HttpRequestBase.HttpMethod; }
		}

		/// <summary>
		/// ASP.NET records in ReadEntityBodyMode how the body has been read: classically through
		/// InputStream, Form or Files, or through GetBufferedInputStream or
		/// GetBufferlessInputStream. A request that has started one way refuses incompatible ways,
		/// so the order of these calls matters.
		/// </summary>
		[DispId(18)]
		public VallaRel.IO.Stream InputStream
		{
			get { return _HttpRequestBase.InputStream; }
		}

		[DispId(19)]
		public Boolean IsAuthenticated
		{
			get { return _HttpRequestBase.IsAuthenticated; }
		}

		[DispId(20)]
		public Boolean IsLocal
		{
			get { return _HttpRequestBase.IsLocal; }
		}

		[DispId(21)]
		public Boolean IsSecureConnection
		{
			get { return _HttpRequestBase.IsSecureConnection; }
		}

		[DispId(22)]
		public VallaRel.Security.Principal.WindowsIdentity LogonUserIdentity
		{
			get { return _HttpRequestBase.LogonUserIdentity; }
		}

		[DispId(23)]
		public VallaRel.Collections.Specialized.NameValueCollection Params
		{
			get { return _HttpRequestBase.Params; }
		}

		[DispId(24)]
		public String Path
		{
			get { return _HttpRequestBase.Path; }
		}

		[DispId(25)]
		public String PathInfo
		{
			get { return _HttpRequestBase.PathInfo; }
		}

		[DispId(26)]
		public String PhysicalApplicationPath
		{
			get { return _HttpRequestBase.PhysicalApplicationPath; }
		}

		[DispId(27)]
		public String PhysicalPath
		{
			get { return _HttpRequestBase.PhysicalPath; }
		}

		[DispId(28)]
		public String RawUrl
		{
			get { return _HttpRequestBase.RawUrl; }
		}

		[DispId(29)]
		public System.Web.ReadEntityBodyMode ReadEntityBodyMode
		{
			get { return _HttpRequestBase.ReadEntityBodyMode; }
		}

		[DispId(30)]
		public VallaRel.Web.Routing.RequestContext RequestContext
		{
			get { return _HttpRequestBase.RequestContext; }
			set { _HttpRequestBase.RequestContext = value; }
		}

		[DispId(31)]
		public String RequestType
		{
			get { return _HttpRequestBase.RequestType; }
			set { _HttpRequestBase.RequestType = value; }
		}

		[DispId(32)]
		public VallaRel.Collections.Specialized.NameValueCollection ServerVariables
		{
			get { return _HttpRequestBase.ServerVariables; }
		}

		[DispId(33)]
		public VallaRel.Threading.CancellationToken TimedOutToken
		{
			get { return _HttpRequestBase.TimedOutToken; }
		}

		[DispId(34)]
		public Int32 TotalBytes
		{
			get { return _HttpRequestBase.TotalBytes; }
		}

		[DispId(35)]
		public VallaRel.Web.UnvalidatedRequestValuesBase Unvalidated
		{
			get { return _HttpRequestBase.Unvalidated; }
		}

		[DispId(36)]
		public VallaRel.Uri Url
		{
			get { return _HttpRequestBase.Url; }
		}

		[DispId(37)]
		public VallaRel.Uri UrlReferrer
		{
			get { return _HttpRequestBase.UrlReferrer; }
		}

		[DispId(38)]
		public String UserAgent
		{
			get { return _HttpRequestBase.UserAgent; }
		}

		[DispId(39)]
		public StringArray UserLanguages
		{
			get { return _HttpRequestBase.UserLanguages; }
		}

		[DispId(40)]
		public String UserHostAddress
		{
			get { return _HttpRequestBase.UserHostAddress; }
		}

		[DispId(41)]
		public String UserHostName
		{
			get { return _HttpRequestBase.UserHostName; }
		}

		[DispId(42)]
		public VallaRel.Collections.Specialized.NameValueCollection Headers
		{
			get { return _HttpRequestBase.Headers; }
		}

		[DispId(43)]
		public VallaRel.Collections.Specialized.NameValueCollection QueryString
		{
			get { return _HttpRequestBase.QueryString; }
		}

		/// <summary>
		/// Forwards the key to the wrapped request's indexer and returns its string with no
		/// conversion.
		/// </summary>
		[DispId(44)]
		public String this[String key]
		{
			get { return _HttpRequestBase[key]; }
		}

		#endregion

		#region Functions

		[DispId(45)]
		public void Abort()
		{
		_HttpRequestBase.Abort();
		}

		/// <summary>
		/// The bytes read from the wrapped request come back converted to ByteArray. count is
		/// passed unchanged, so its range rules are those of the wrapped request.
		/// </summary>
		[DispId(46)]
		public ByteArray BinaryRead(Int32 count)
		{
		return _HttpRequestBase.BinaryRead(count);
		}

		[DispId(47)]
		public VallaRel.IO.Stream GetBufferedInputStream()
		{
		return _HttpRequestBase.GetBufferedInputStream();
		}

		[DispId(48)]
		public VallaRel.IO.Stream GetBufferlessInputStream()
		{
		return _HttpRequestBase.GetBufferlessInputStream();
		}

		[DispId(49)]
		public VallaRel.IO.Stream GetBufferlessInputStream(Boolean disableMaxRequestLength)
		{
		return _HttpRequestBase.GetBufferlessInputStream(disableMaxRequestLength);
		}

		[DispId(50)]
		public void InsertEntityBody()
		{
		_HttpRequestBase.InsertEntityBody();
		}

		/// <summary>
		/// buffer is converted implicitly from ByteArray to the byte array the wrapped request
		/// takes. offset and count pass through unchanged.
		/// </summary>
		[DispId(51)]
		public void InsertEntityBody(ByteArray buffer , Int32 offset , Int32 count)
		{
		_HttpRequestBase.InsertEntityBody(buffer , offset , count);
		}

		/// <summary>
		/// Both coordinate lookups read the named image field from the wrapped request. This one
		/// returns whole-number coordinates as Int32Array, and MapRawImageCoordinates below returns
		/// them as DoubleArray.
		/// </summary>
		[DispId(52)]
		public Int32Array MapImageCoordinates(String imageFieldName)
		{
		return _HttpRequestBase.MapImageCoordinates(imageFieldName);
		}

		[DispId(53)]
		public DoubleArray MapRawImageCoordinates(String imageFieldName)
		{
		return _HttpRequestBase.MapRawImageCoordinates(imageFieldName);
		}

		[DispId(54)]
		public String MapPath(String virtualPath)
		{
		return _HttpRequestBase.MapPath(virtualPath);
		}

		[DispId(55)]
		public String MapPath(String virtualPath , String baseVirtualDir , Boolean allowCrossAppMapping)
		{
		return _HttpRequestBase.MapPath(virtualPath , baseVirtualDir , allowCrossAppMapping);
		}

		[DispId(56)]
		public void ValidateInput()
		{
		_HttpRequestBase.ValidateInput();
		}

		[DispId(57)]
		public void SaveAs(String filename , Boolean includeHeaders)
		{
		_HttpRequestBase.SaveAs(filename , includeHeaders);
		}
		
		[DispId(58)]
		public override String ToString()
		{
		return _HttpRequestBase.ToString();
		}

		/// <summary>
		/// obj goes through ClrUtils.UnwrapObject and the result is compared by the wrapped
		/// request's Equals, so wrapper identity plays no part. GetHashCode below delegates the
		/// same way to keep the two consistent.
		/// </summary>
		[DispId(59)]
		public override Boolean Equals(Object obj)
		{
		return _HttpRequestBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(60)]
		public Boolean Equals(ClrObject obj)
		{
		return _HttpRequestBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(61)]
		public override Int32 GetHashCode()
		{
		return _HttpRequestBase.GetHashCode();
		}

		#endregion

		#endregion

		#region IClrObject implementation
		
		/// <summary>
		/// Declared without override, so it hides object.GetType only where the static type is this
		/// wrapper and there reports the wrapped request's runtime type. Through an object
		/// reference, the wrapper's type is returned instead.
		/// </summary>
		[DispId(62)]
		public VallaRel.Type GetType()
		{
			return _HttpRequestBase.GetType();
		}

		/// <summary>
		/// base.GetType() is object.GetType, so this gives the runtime type of the wrapper class
		/// itself.
		/// </summary>
		[DispId(63)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(64)]
		public Object Unwrap()
		{
			return _HttpRequestBase;
		}

		[DispId(65)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_HttpRequestBase);
		}

		[DispId(66)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_HttpRequestBase);
		}
		#endregion

	}
}
