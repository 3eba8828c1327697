/*
 * Wraps WCF's HttpMessageSettings so late-bound callers can reach its HttpMessagesSupported flag
 * and its equality checks. Several comparisons cast to object first, which makes them use
 * reference null checks or the virtual Equals(object) rather than any operator or typed Equals
 * declared on the framework type. Equals(HttpMessageSettings) instead passes a framework-typed
 * argument, so overload resolution picks the most specific Equals that type offers. Conversions
 * turn null into null.
 */
using System.Collections.Concurrent;
using System.Net.Http;
using System.Net.Http.Headers;

using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

using System.Runtime.InteropServices;


using VallaRel.Common;
using VallaRel.Net.Http;

namespace VallaRel.ServiceModel.Channels
{
	public class HttpMessageSettings : IClrObject
	{
		private System.ServiceModel.Channels.HttpMessageSettings _HttpMessageSettings;

		public HttpMessageSettings(System.ServiceModel.Channels.HttpMessageSettings httpMessageSettings)
		{
			_HttpMessageSettings = httpMessageSettings;
		}
		
		public HttpMessageSettings()
		{
			_HttpMessageSettings = new System.ServiceModel.Channels.HttpMessageSettings();
		}

		public static implicit operator HttpMessageSettings(System.ServiceModel.Channels.HttpMessageSettings httpMessageSettings)
		{
			// The cast to object makes this a reference null check, bypassing any != operator
			// declared on the framework type.
			if ((object)httpMessageSettings != null)
				return new HttpMessageSettings(httpMessageSettings);
			return null;
		}

		public static implicit operator System.ServiceModel.Channels.HttpMessageSettings(HttpMessageSettings httpMessageSettings)
		{
			if (httpMessageSettings != null)
				return httpMessageSettings._HttpMessageSettings;
			return null;
		}

		public static implicit operator HttpMessageSettings(ClrObject rObject)
		{
			// A ClrObject whose unwrapped value is not an HttpMessageSettings throws
			// InvalidCastException on the cast.
			if (rObject != null)
				return new HttpMessageSettings((System.ServiceModel.Channels.HttpMessageSettings)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(HttpMessageSettings httpMessageSettings)
		{
			if (httpMessageSettings != null)
				return ClrUtils.AsClrObject(httpMessageSettings._HttpMessageSettings);
			return null;
		}
		
		#region Properties

		/// <summary>
		/// Writes go straight to the wrapped settings object, so every holder of that framework
		/// instance sees the new flag.
		/// </summary>
		[DispId(0)]
		public System.Boolean HttpMessagesSupported
		{
			get
			{
				return _HttpMessageSettings.HttpMessagesSupported;
			}
			set
			{
				_HttpMessageSettings.HttpMessagesSupported = value;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// other passes through the implicit operator first, so a null wrapper reaches the
		/// framework Equals as null.
		/// </summary>
		[DispId(1)]
		public bool Equals(HttpMessageSettings other)
		{
			return _HttpMessageSettings.Equals((System.ServiceModel.Channels.HttpMessageSettings)other);
		}

		#endregion
		
		#region Override Methods

		[DispId(2)]
		public override string ToString()
		{
			return _HttpMessageSettings.ToString();
		}

		[DispId(3)]
		public override bool Equals(object obj)
		{
			// Calling through object fixes the call to Equals(object), whatever typed overloads
			// the framework type adds.
			return ((object)_HttpMessageSettings).Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return ((object)_HttpMessageSettings).Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(5)]
		public override int GetHashCode()
		{
			return _HttpMessageSettings.GetHashCode();
		}

		#endregion

		#region Helpers

		/// <summary>
		/// The new modifier hides object.GetType, so this returns the framework settings type and
		/// GetWrappedType returns the wrapper's type.
		/// </summary>
		[DispId(6)]
		public new Type GetType()
		{
			return _HttpMessageSettings.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return _HttpMessageSettings;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_HttpMessageSettings);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_HttpMessageSettings);
		}

		#endregion
	}
}
