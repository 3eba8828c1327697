/*
 * Wraps System.Net.Http.HttpResponseMessage so late-bound callers can read and set the status,
 * reason phrase, version, content and originating request of one wrapped response. Getters and
 * setters forward directly. RequestMessage and EnsureSuccessStatusCode return framework objects
 * that pass through the implicit conversions, so the caller gets a new wrapper around the same
 * framework object. Every conversion operator turns null into null.
 */
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;

using System;

using System.Runtime.InteropServices;


using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Net.Http.Headers;

namespace VallaRel.Net.Http
{
	public class HttpResponseMessage : IClrObject
	{
		private System.Net.Http.HttpResponseMessage _HttpResponseMessage;

		public HttpResponseMessage(System.Net.Http.HttpResponseMessage httpResponseMessage)
		{
			_HttpResponseMessage = httpResponseMessage;
		}
		
		/// <summary>
		/// The status goes straight to the framework constructor, while the parameterless form
		/// below keeps the framework's default.
		/// </summary>
		public HttpResponseMessage(System.Net.HttpStatusCode statusCode)
		{
			_HttpResponseMessage = new System.Net.Http.HttpResponseMessage(statusCode);
		}

		public HttpResponseMessage()
		{
			_HttpResponseMessage = new System.Net.Http.HttpResponseMessage();
		}

		public static implicit operator HttpResponseMessage(System.Net.Http.HttpResponseMessage httpResponseMessage)
		{
			if (httpResponseMessage != null)
				return new HttpResponseMessage(httpResponseMessage);
			return null;
		}

		public static implicit operator System.Net.Http.HttpResponseMessage(HttpResponseMessage httpResponseMessage)
		{
			if (httpResponseMessage != null)
				return httpResponseMessage._HttpResponseMessage;
			return null;
		}

		/// <summary>
		/// A non-null ClrObject that holds anything other than a framework response fails the cast
		/// with InvalidCastException.
		/// </summary>
		public static implicit operator HttpResponseMessage(ClrObject rObject)
		{
			if (rObject != null)
				return new HttpResponseMessage((System.Net.Http.HttpResponseMessage)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(HttpResponseMessage httpResponseMessage)
		{
			if (httpResponseMessage != null)
				return ClrUtils.AsClrObject(httpResponseMessage._HttpResponseMessage);
			return null;
		}
		
		#region Properties

		[DispId(0)]
		public Version Version
		{
			get
			{
				return _HttpResponseMessage.Version;
			}
			set
			{
				_HttpResponseMessage.Version = value;
			}
		}
		[DispId(1)]
		public HttpContent Content
		{
			get
			{
				return _HttpResponseMessage.Content;
			}
			set
			{
				_HttpResponseMessage.Content = value;
			}
		}
		/// <summary>
		/// The framework derives IsSuccessStatusCode from this value, so setting it to 204 makes
		/// that property read true and setting it to 404 makes it read false.
		/// </summary>
		[DispId(2)]
		public System.Net.HttpStatusCode StatusCode
		{
			get
			{
				return _HttpResponseMessage.StatusCode;
			}
			set
			{
				_HttpResponseMessage.StatusCode = value;
			}
		}
		[DispId(3)]
		public System.String ReasonPhrase
		{
			get
			{
				return _HttpResponseMessage.ReasonPhrase;
			}
			set
			{
				_HttpResponseMessage.ReasonPhrase = value;
			}
		}
		[DispId(4)]
		public VallaRel.Net.Http.Headers.HttpResponseHeaders Headers
		{
			get
			{
				return _HttpResponseMessage.Headers;
			}
		}
		/// <summary>
		/// Reading wraps the framework request in a new HttpRequestMessage, with null staying null.
		/// Assigning converts the wrapper back to the framework request it holds.
		/// </summary>
		[DispId(5)]
		public HttpRequestMessage RequestMessage
		{
			get
			{
				return _HttpResponseMessage.RequestMessage;
			}
			set
			{
				_HttpResponseMessage.RequestMessage = value;
			}
		}
		[DispId(6)]
		public System.Boolean IsSuccessStatusCode
		{
			get
			{
				return _HttpResponseMessage.IsSuccessStatusCode;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// The framework call throws HttpRequestException when IsSuccessStatusCode is false, for
		/// example on 500. Otherwise it returns the same framework response, which the implicit
		/// operator wraps anew, so the result is a different wrapper around this same response.
		/// </summary>
		[DispId(7)]
		public HttpResponseMessage EnsureSuccessStatusCode()
		{
			return _HttpResponseMessage.EnsureSuccessStatusCode();
		}

		#endregion

		#region Override Methods

		[DispId(8)]
		public override string ToString()
		{
			return _HttpResponseMessage.ToString();
		}

		#endregion
		
		#region Methods

		/// <summary>
		/// DispId 9 continues the sequence after ToString, because the numbering follows
		/// declaration order across regions.
		/// </summary>
		[DispId(9)]
		public void Dispose()
		{
			_HttpResponseMessage.Dispose();
		}
		
		#endregion

		#region Override Methods

		[DispId(10)]
		public override bool Equals(object obj)
		{
			return _HttpResponseMessage.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(11)]
		public bool Equals(ClrObject obj)
		{
			return _HttpResponseMessage.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(12)]
		public override int GetHashCode()
		{
			return _HttpResponseMessage.GetHashCode();
		}

		#endregion

		#region Helpers

		[DispId(13)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_HttpResponseMessage);
		}
		
		[DispId(14)]
		public Type GetType()
		{
			return _HttpResponseMessage.GetType();
		}

		/// <summary>
		/// Returns the wrapper's own type through base.GetType(), unlike GetType above, which
		/// reports the framework response's type.
		/// </summary>
		[DispId(15)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(16)]
		public object Unwrap()
		{
			return _HttpResponseMessage;
		}

		[DispId(17)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_HttpResponseMessage);
		}

		[DispId(18)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_HttpResponseMessage);
		}

		#endregion
	}
}
