/*
 * Wraps System.Net.Http.HttpRequestMessage for late-bound callers. A constructor either adopts an
 * existing request or builds a new one, and each property and method then forwards to that single
 * wrapped request. Values crossing the boundary, such as Headers, RequestUri or the method, pass
 * through casts or implicit conversions, and the operators here turn null into null instead of
 * wrapping it. DispIds run from 0 to 16 in declaration order across all regions.
 */
using System.Net.Http;
using System.Net.Http.Headers;

using System;

using System.Runtime.InteropServices;


using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Net.Http.Headers;

namespace VallaRel.Net.Http
{
	public class HttpRequestMessage : IClrObject
	{
		/// <summary>
		/// Set once by a constructor and not reassigned. The setters below change the wrapped
		/// request itself, so any other holder of the same framework object sees those changes.
		/// </summary>
		private System.Net.Http.HttpRequestMessage _HttpRequestMessage;

		public HttpRequestMessage(System.Net.Http.HttpRequestMessage httpRequestMessage)
		{
			_HttpRequestMessage = httpRequestMessage;
		}
		
		/// <summary>
		/// Both arguments are cast explicitly to their framework types before the framework
		/// constructor runs.
		/// </summary>
		public HttpRequestMessage(HttpMethod method, Uri requestUri)
		{
			_HttpRequestMessage = new System.Net.Http.HttpRequestMessage((System.Net.Http.HttpMethod)method, (System.Uri)requestUri);
		}

		public HttpRequestMessage()
		{
			_HttpRequestMessage = new System.Net.Http.HttpRequestMessage();
		}
		
		/// <summary>
		/// Parsing of requestUri is left to the framework constructor.
		/// </summary>
		public HttpRequestMessage(HttpMethod method, string requestUri)
		{
			_HttpRequestMessage = new System.Net.Http.HttpRequestMessage((System.Net.Http.HttpMethod)method, requestUri);
		}

		public static implicit operator HttpRequestMessage(System.Net.Http.HttpRequestMessage httpRequestMessage)
		{
			if (httpRequestMessage != null)
				return new HttpRequestMessage(httpRequestMessage);
			return null;
		}

		public static implicit operator System.Net.Http.HttpRequestMessage(HttpRequestMessage httpRequestMessage)
		{
			if (httpRequestMessage != null)
				return httpRequestMessage._HttpRequestMessage;
			return null;
		}

		/// <summary>
		/// The result of UnwrapObject is cast directly, so a payload that is not a request throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator HttpRequestMessage(ClrObject rObject)
		{
			if (rObject != null)
				return new HttpRequestMessage((System.Net.Http.HttpRequestMessage)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(HttpRequestMessage httpRequestMessage)
		{
			if (httpRequestMessage != null)
				return ClrUtils.AsClrObject(httpRequestMessage._HttpRequestMessage);
			return null;
		}
		
		#region Properties

		[DispId(0)]
		public Version Version
		{
			get
			{
				return _HttpRequestMessage.Version;
			}
			set
			{
				_HttpRequestMessage.Version = value;
			}
		}
		[DispId(1)]
		public HttpContent Content
		{
			get
			{
				return _HttpRequestMessage.Content;
			}
			set
			{
				_HttpRequestMessage.Content = value;
			}
		}
		[DispId(2)]
		public HttpMethod Method
		{
			get
			{
				return _HttpRequestMessage.Method;
			}
			set
			{
				_HttpRequestMessage.Method = value;
			}
		}
		[DispId(3)]
		public Uri RequestUri
		{
			get
			{
				return _HttpRequestMessage.RequestUri;
			}
			set
			{
				_HttpRequestMessage.RequestUri = value;
			}
		}
		/// <summary>
		/// Read-only: on each read, the framework headers collection is converted into VallaRel's
		/// HttpRequestHeaders type.
		/// </summary>
		[DispId(4)]
		public VallaRel.Net.Http.Headers.HttpRequestHeaders Headers
		{
			get
			{
				return _HttpRequestMessage.Headers;
			}
		}
		/// <summary>
		/// Each read passes the request's Properties dictionary to ClrUtils.Wrap as a
		/// GenericIDictionary.
		/// </summary>
		[DispId(5)]
		public GenericIDictionary Properties
		{
			get
			{
				return ClrUtils.Wrap<GenericIDictionary>(_HttpRequestMessage.Properties);
			}
		}

		#endregion

		#region Override Methods

		[DispId(6)]
		public override string ToString()
		{
			return _HttpRequestMessage.ToString();
		}

		#endregion
		
		#region Methods

		/// <summary>
		/// DispId 7 follows the properties and ToString, so the dispatch number reflects the
		/// member's position in the file rather than its region.
		/// </summary>
		[DispId(7)]
		public void Dispose()
		{
			_HttpRequestMessage.Dispose();
		}
		
		#endregion

		#region Override Methods

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject before the framework Equals runs.
		/// GetHashCode below also uses the wrapped request, so equality and hashing both belong to
		/// the wrapped request.
		/// </summary>
		[DispId(8)]
		public override bool Equals(object obj)
		{
			return _HttpRequestMessage.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(9)]
		public bool Equals(ClrObject obj)
		{
			return _HttpRequestMessage.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(10)]
		public override int GetHashCode()
		{
			return _HttpRequestMessage.GetHashCode();
		}

		#endregion

		#region Helpers

		[DispId(11)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_HttpRequestMessage);
		}
		
		[DispId(12)]
		public Type GetType()
		{
			return _HttpRequestMessage.GetType();
		}

		[DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(14)]
		public object Unwrap()
		{
			return _HttpRequestMessage;
		}

		[DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_HttpRequestMessage);
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_HttpRequestMessage);
		}

		#endregion
	}
}
