/*
 * Lets COM callers work with a WCF HTTP request property through a wrapper that holds one .NET
 * instance and forwards every member to it. Implicit conversions move values between the wrapper,
 * the .NET type and a ClrObject handle, and a null on either side stays null. Property reads and
 * writes go straight to the shared instance. Equality and hashing defer to the wrapped object, and
 * the helpers hand that object back raw, as a pointer, as a handle or as IMessageProperty.
 */
using System.Collections.Concurrent;
using System.Net.Http;
using System.Net.Http.Headers;

using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Net;

using System.Runtime.InteropServices;


using VallaRel.Common;
using VallaRel.Net;

using VallaRel.Net.Http;

namespace VallaRel.ServiceModel.Channels
{
	/// <summary>
	/// Wraps the WCF HttpRequestMessageProperty, which carries HTTP details for a WCF message.
	/// </summary>
	public class HttpRequestMessageProperty : IClrObject
	{
		/// <summary>
		/// Assigned only in the constructors and never replaced, so every member reads and writes
		/// the same instance.
		/// </summary>
		private System.ServiceModel.Channels.HttpRequestMessageProperty _HttpRequestMessageProperty;

		public HttpRequestMessageProperty(System.ServiceModel.Channels.HttpRequestMessageProperty httpRequestMessageProperty)
		{
			_HttpRequestMessageProperty = httpRequestMessageProperty;
		}
		
		public HttpRequestMessageProperty()
		{
			// The wrapper creates its own WCF property here, with whatever defaults that
			// constructor sets.
			_HttpRequestMessageProperty = new System.ServiceModel.Channels.HttpRequestMessageProperty();
		}

		public static implicit operator HttpRequestMessageProperty(System.ServiceModel.Channels.HttpRequestMessageProperty httpRequestMessageProperty)
		{
			// The cast to object keeps the null test a plain reference comparison.
			if ((object)httpRequestMessageProperty != null)
				return new HttpRequestMessageProperty(httpRequestMessageProperty);
			return null;
		}

		public static implicit operator System.ServiceModel.Channels.HttpRequestMessageProperty(HttpRequestMessageProperty httpRequestMessageProperty)
		{
			if (httpRequestMessageProperty != null)
				return httpRequestMessageProperty._HttpRequestMessageProperty;
			return null;
		}

		/// <summary>
		/// UnwrapObject yields an object, and the cast throws if the handle holds some other type.
		/// </summary>
		public static implicit operator HttpRequestMessageProperty(ClrObject rObject)
		{
			if (rObject != null)
				return new HttpRequestMessageProperty((System.ServiceModel.Channels.HttpRequestMessageProperty)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>
		/// A null wrapper gives a null handle rather than a handle around nothing.
		/// </summary>
		public static implicit operator ClrObject(HttpRequestMessageProperty httpRequestMessageProperty)
		{
			if (httpRequestMessageProperty != null)
				return ClrUtils.AsClrObject(httpRequestMessageProperty._HttpRequestMessageProperty);
			return null;
		}
		
		#region Properties

		/// <summary>
		/// Read-only: the headers are edited in place through the wrapped collection.
		/// </summary>
		[DispId(0)]
		public VallaRel.Net.WebHeaderCollection Headers
		{
			get
			{
				// The .NET header collection is converted to the VallaRel.Net wrapper on return,
				// so header edits reach this property's own collection.
				return _HttpRequestMessageProperty.Headers;
			}
		}
		/// <summary>
		/// The method is a string here, unlike HttpRequestMessage, where it is an HttpMethod.
		/// </summary>
		[DispId(1)]
		public string Method
		{
			get
			{
				return _HttpRequestMessageProperty.Method;
			}
			set
			{
				_HttpRequestMessageProperty.Method = value;
			}
		}
		[DispId(2)]
		public string QueryString
		{
			get
			{
				return _HttpRequestMessageProperty.QueryString;
			}
			set
			{
				_HttpRequestMessageProperty.QueryString = value;
			}
		}
		/// <summary>
		/// When true, the request is sent with no entity body.
		/// </summary>
		[DispId(3)]
		public bool SuppressEntityBody
		{
			get
			{
				return _HttpRequestMessageProperty.SuppressEntityBody;
			}
			set
			{
				_HttpRequestMessageProperty.SuppressEntityBody = value;
			}
		}

		#endregion
		
		#region Override Methods

		[DispId(4)]
		public override string ToString()
		{
			return _HttpRequestMessageProperty.ToString();
		}

		[DispId(5)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so a wrapper compares equal to the .NET object it
			// wraps.
			return _HttpRequestMessageProperty.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return _HttpRequestMessageProperty.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(7)]
		public override int GetHashCode()
		{
			// The hash comes from the wrapped object, which keeps it in step with the Equals
			// overloads.
			return _HttpRequestMessageProperty.GetHashCode();
		}

		#endregion

		#region Helpers

		[DispId(8)]
		public IMessageProperty AsIMessageProperty()
		{
			// The result wraps this same instance, so changes made through it show up here too.
			return ClrUtils.Wrap<IMessageProperty>(_HttpRequestMessageProperty);
		}

		[DispId(9)]
		public new Type GetType()
		{
			// Hides object.GetType and reports the wrapped WCF type, while GetWrappedType below
			// reports the wrapper's own type.
			return _HttpRequestMessageProperty.GetType();
		}

		[DispId(10)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(11)]
		public object Unwrap()
		{
			// Returns the live instance itself, so changes made through it are seen by this
			// wrapper.
			return _HttpRequestMessageProperty;
		}

		[DispId(12)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_HttpRequestMessageProperty);
		}

		[DispId(13)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_HttpRequestMessageProperty);
		}

		#endregion
	}
}
