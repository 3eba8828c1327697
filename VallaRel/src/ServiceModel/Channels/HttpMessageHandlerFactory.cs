/*
 * Wraps WCF's System.ServiceModel.Channels.HttpMessageHandlerFactory so late-bound callers can
 * build handler pipelines. A factory is either adopted as it is or built from a TypeArray of
 * handler types. Create converts a VallaRel handler into its framework inner handler, has the
 * framework factory produce the outer handler, and wraps the result again. Conversions in each
 * direction turn null into null.
 */
using System.Collections.Concurrent;
using System.Net.Http;
using System.Net.Http.Headers;

using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

using System.Runtime.InteropServices;


using VallaRel.Common;
using VallaRel.Net.Http;

namespace VallaRel.ServiceModel.Channels
{
	public class HttpMessageHandlerFactory : IClrObject
	{
		private System.ServiceModel.Channels.HttpMessageHandlerFactory _HttpMessageHandlerFactory;

		public HttpMessageHandlerFactory(System.ServiceModel.Channels.HttpMessageHandlerFactory httpMessageHandlerFactory)
		{
			_HttpMessageHandlerFactory = httpMessageHandlerFactory;
		}
		
		/// <summary>
		/// The TypeArray is explicitly converted to System.Type[] before it reaches the framework
		/// constructor.
		/// </summary>
		public HttpMessageHandlerFactory(TypeArray handlers)
		{
			_HttpMessageHandlerFactory = new System.ServiceModel.Channels.HttpMessageHandlerFactory((System.Type[])handlers);
		}

		public static implicit operator HttpMessageHandlerFactory(System.ServiceModel.Channels.HttpMessageHandlerFactory httpMessageHandlerFactory)
		{
			if (httpMessageHandlerFactory != null)
				return new HttpMessageHandlerFactory(httpMessageHandlerFactory);
			return null;
		}

		public static implicit operator System.ServiceModel.Channels.HttpMessageHandlerFactory(HttpMessageHandlerFactory httpMessageHandlerFactory)
		{
			if (httpMessageHandlerFactory != null)
				return httpMessageHandlerFactory._HttpMessageHandlerFactory;
			return null;
		}

		/// <summary>
		/// The unwrapped value is cast directly, so a ClrObject holding some other type throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator HttpMessageHandlerFactory(ClrObject rObject)
		{
			if (rObject != null)
				return new HttpMessageHandlerFactory((System.ServiceModel.Channels.HttpMessageHandlerFactory)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(HttpMessageHandlerFactory httpMessageHandlerFactory)
		{
			if (httpMessageHandlerFactory != null)
				return ClrUtils.AsClrObject(httpMessageHandlerFactory._HttpMessageHandlerFactory);
			return null;
		}
		
		#region Methods

		/// <summary>
		/// innerChannel is converted implicitly to the framework handler it holds, with null
		/// becoming null. The handler the framework returns is then converted into a new VallaRel
		/// HttpMessageHandler wrapper.
		/// </summary>
		[DispId(0)]
		public VallaRel.Net.Http.HttpMessageHandler Create(VallaRel.Net.Http.HttpMessageHandler innerChannel)
		{
			return _HttpMessageHandlerFactory.Create(innerChannel);
		}

		#endregion
		
		#region Override Methods

		[DispId(1)]
		public override string ToString()
		{
			return _HttpMessageHandlerFactory.ToString();
		}

		[DispId(2)]
		public override bool Equals(object obj)
		{
			return _HttpMessageHandlerFactory.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _HttpMessageHandlerFactory.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(4)]
		public override int GetHashCode()
		{
			return _HttpMessageHandlerFactory.GetHashCode();
		}

		#endregion

		#region Helpers

		/// <summary>
		/// The new modifier hides object.GetType on this class, so GetType reports the framework
		/// factory's type and GetWrappedType reports the wrapper's own type.
		/// </summary>
		[DispId(5)]
		public new Type GetType()
		{
			return _HttpMessageHandlerFactory.GetType();
		}

		[DispId(6)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(7)]
		public object Unwrap()
		{
			return _HttpMessageHandlerFactory;
		}

		[DispId(8)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_HttpMessageHandlerFactory);
		}

		[DispId(9)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_HttpMessageHandlerFactory);
		}

		#endregion
	}
}
