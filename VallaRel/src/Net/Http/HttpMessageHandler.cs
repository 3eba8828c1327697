/*
 * Wraps a System.Net.Http.HttpMessageHandler so late-bound callers can reach it through the
 * DispId-numbered members, each of which forwards to the one wrapped handler. Implicit conversions
 * move values between the wrapper, the framework handler and ClrObject, and each of them turns
 * null into null instead of wrapping it, so signatures elsewhere can take or return either form.
 */
using System.Net.Http;
using System.Net.Http.Headers;

using System;

using System.Runtime.InteropServices;


using VallaRel.Common;
using VallaRel.Collections.Generic;

namespace VallaRel.Net.Http
{
	public class HttpMessageHandler : IClrObject
	{
		/// <summary>
		/// This is the only state, and every instance member dereferences it, so an instance built
		/// around null throws NullReferenceException on any call.
		/// </summary>
		private System.Net.Http.HttpMessageHandler _HttpMessageHandler;

		public HttpMessageHandler(System.Net.Http.HttpMessageHandler httpMessageHandler)
		{
			_HttpMessageHandler = httpMessageHandler;
		}

		public static implicit operator HttpMessageHandler(System.Net.Http.HttpMessageHandler httpMessageHandler)
		{
			if (httpMessageHandler != null)
				return new HttpMessageHandler(httpMessageHandler);
			return null;
		}

		public static implicit operator System.Net.Http.HttpMessageHandler(HttpMessageHandler httpMessageHandler)
		{
			if (httpMessageHandler != null)
				return httpMessageHandler._HttpMessageHandler;
			return null;
		}

		/// <summary>
		/// A non-null ClrObject whose unwrapped value is not a framework handler fails the direct
		/// cast with InvalidCastException.
		/// </summary>
		public static implicit operator HttpMessageHandler(ClrObject rObject)
		{
			if (rObject != null)
				return new HttpMessageHandler((System.Net.Http.HttpMessageHandler)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(HttpMessageHandler httpMessageHandler)
		{
			if (httpMessageHandler != null)
				return ClrUtils.AsClrObject(httpMessageHandler._HttpMessageHandler);
			return null;
		}
		
		#region Methods

		/// <summary>
		/// DispId values are the dispatch numbers that late-bound callers bind to, so renumbering a
		/// member changes which call those callers reach.
		/// </summary>
		[DispId(0)]
		public void Dispose()
		{
			_HttpMessageHandler.Dispose();
		}
		
		#endregion

		#region Override Methods

		[DispId(1)]
		public override string ToString()
		{
			return _HttpMessageHandler.ToString();
		}

		[DispId(2)]
		public override bool Equals(object obj)
		{
			return _HttpMessageHandler.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _HttpMessageHandler.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(4)]
		public override int GetHashCode()
		{
			return _HttpMessageHandler.GetHashCode();
		}

		#endregion

		#region Helpers

		[DispId(5)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_HttpMessageHandler);
		}
		
		[DispId(6)]
		public Type GetType()
		{
			return _HttpMessageHandler.GetType();
		}

		/// <summary>
		/// base.GetType() yields this wrapper's own runtime type, whereas GetType above reports the
		/// wrapped handler's type.
		/// </summary>
		[DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return _HttpMessageHandler;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_HttpMessageHandler);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_HttpMessageHandler);
		}

		#endregion
	}
}
