/*
 * Wraps a framework FTP response and exposes its status, server messages and data stream to
 * late-bound callers. It usually comes from passing the general response of an FTP request's
 * GetResponse to the WebResponse-taking constructor. Members read from or forward to the single
 * wrapped response, and ContentType is the only setter. Callers read the status or the response
 * stream, then close or dispose the response to release it.
 */
using System;
using System.Net;
using VallaRel.Common;

namespace VallaRel.Net
{
	public class FtpWebResponse : IClrObject
	{
		private System.Net.FtpWebResponse _FtpWebResponse;

		public FtpWebResponse(System.Net.FtpWebResponse ftpWebResponse)
		{
			_FtpWebResponse = ftpWebResponse;
		}

		/// <summary>
		/// Extracts the framework FTP response from a general response wrapper, such as the one
		/// FtpWebRequest.GetResponse returns.
		/// </summary>
		public FtpWebResponse(WebResponse webresponse)
			: this(ClrUtils.UnWrap<System.Net.FtpWebResponse>(webresponse))
		{
		}

		/// <summary>
		/// Null converts to null. A non-null framework response gets a new wrapper on each
		/// conversion.
		/// </summary>
		public static implicit operator FtpWebResponse(System.Net.FtpWebResponse ftpWebResponse)
		{
			if (ftpWebResponse != null) return new FtpWebResponse(ftpWebResponse);
			return null;
		}
		public static implicit operator System.Net.FtpWebResponse(FtpWebResponse ftpWebResponse)
		{
			if (ftpWebResponse != null) return ftpWebResponse._FtpWebResponse;
			return null;
		}

		/// <summary>
		/// Casts the object held by the ClrObject to the framework FTP response, so a ClrObject
		/// holding any other type makes the cast fail.
		/// </summary>
		public static implicit operator FtpWebResponse(ClrObject rObject)
		{
			if (rObject != (ClrObject)null) return new FtpWebResponse((System.Net.FtpWebResponse)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(FtpWebResponse ftpWebResponse)
		{
			if (ftpWebResponse != null) return ClrUtils.AsClrObject(ftpWebResponse._FtpWebResponse);
			return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public long ContentLength
		{
			get { return _FtpWebResponse.ContentLength; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Net.WebHeaderCollection Headers
		{
			get { return (WebHeaderCollection)_FtpWebResponse.Headers; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool SupportsHeaders
		{
			get { return _FtpWebResponse.SupportsHeaders; }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public Uri ResponseUri
		{
			get { return (Uri)_FtpWebResponse.ResponseUri; }
		}

		/// <summary>
		/// The FTP reply code of the most recent command. StatusDescription below carries its text.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public System.Net.FtpStatusCode StatusCode
		{
			get { return _FtpWebResponse.StatusCode; }
		}

		[System.Runtime.InteropServices.DispId(5)]
		public string StatusDescription
		{
			get { return _FtpWebResponse.StatusDescription; }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public System.DateTime LastModified
		{
			get { return _FtpWebResponse.LastModified; }
		}

		/// <summary>
		/// The banner, welcome and exit texts are what the framework captured from the server on
		/// connecting, after login and on closing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public string BannerMessage
		{
			get { return _FtpWebResponse.BannerMessage; }
		}

		[System.Runtime.InteropServices.DispId(8)]
		public string WelcomeMessage
		{
			get { return _FtpWebResponse.WelcomeMessage; }
		}

		[System.Runtime.InteropServices.DispId(9)]
		public string ExitMessage
		{
			get { return _FtpWebResponse.ExitMessage; }
		}

		[System.Runtime.InteropServices.DispId(10)]
		public bool IsFromCache
		{
			get { return _FtpWebResponse.IsFromCache; }
		}

		[System.Runtime.InteropServices.DispId(11)]
		public bool IsMutuallyAuthenticated
		{
			get { return _FtpWebResponse.IsMutuallyAuthenticated; }
		}

		[System.Runtime.InteropServices.DispId(12)]
		public string ContentType
		{
			// The only writable member. The value goes straight to the framework response.
			get { return _FtpWebResponse.ContentType; }
			set { _FtpWebResponse.ContentType = value; }
		}

		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.IO.Stream GetResponseStream()
		{
			// Carries the body of the reply, such as downloaded file data or a directory listing.
			return (VallaRel.IO.Stream)_FtpWebResponse.GetResponseStream();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public void Close()
		{
			// Close and Dispose both release the wrapped response. The wrapper holds nothing else
			// to free.
			_FtpWebResponse.Close();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public void Dispose()
		{
			_FtpWebResponse.Dispose();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public object GetLifetimeService()
		{
			return _FtpWebResponse.GetLifetimeService();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_FtpWebResponse.GetLifetimeService());
		}

		[System.Runtime.InteropServices.DispId(18)]
		public object InitializeLifetimeService()
		{
			return _FtpWebResponse.InitializeLifetimeService();
		}

		[System.Runtime.InteropServices.DispId(19)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_FtpWebResponse.InitializeLifetimeService());
		}

		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return (VallaRel.Runtime.Remoting.ObjRef)_FtpWebResponse.CreateObjRef((System.Type)requestedType);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public override string ToString()
		{
			return _FtpWebResponse.ToString();
		}

		[System.Runtime.InteropServices.DispId(22)]
		public override bool Equals(object obj)
		{
			// Equality and hashing come from the wrapped response, compared against the argument
			// after ClrUtils.UnwrapObject.
			return _FtpWebResponse.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(23)]
		public bool Equals(ClrObject obj)
		{
			return _FtpWebResponse.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(24)]
		public override int GetHashCode()
		{
			return _FtpWebResponse.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Net.WebResponse AsWebResponse()
		{
			return ClrUtils.Wrap<VallaRel.Net.WebResponse>(_FtpWebResponse);
		}

		[System.Runtime.InteropServices.DispId(26)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_FtpWebResponse);
		}

		[System.Runtime.InteropServices.DispId(27)]
		public VallaRel.IDisposable AsIDisposable()
		{
			// Views the same response through the IDisposable wrapper, so callers can dispose it
			// without knowing its concrete type.
			return ClrUtils.Wrap<IDisposable>(_FtpWebResponse);
		}

		[System.Runtime.InteropServices.DispId(28)]
		public Type GetType()
		{
			// Reports the framework response's type. GetWrappedType below reports this wrapper's
			// own type through base.GetType.
			return (Type)_FtpWebResponse.GetType();
		}

		[System.Runtime.InteropServices.DispId(29)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(30)]
		public object Unwrap()
		{
			// Returns the framework response itself, not a copy.
			return _FtpWebResponse;
		}

		[System.Runtime.InteropServices.DispId(31)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_FtpWebResponse);
		}

		[System.Runtime.InteropServices.DispId(32)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_FtpWebResponse);
		}
	}
}
