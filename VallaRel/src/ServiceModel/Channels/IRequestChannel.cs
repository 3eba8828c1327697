using System;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Diagnostics;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IO;
using VallaRel.Net;
using VallaRel.Runtime;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using VallaRel.Xml;

namespace VallaRel.ServiceModel.Channels
{
	/// <summary>
	/// Wrapper over a request channel: send a message and get the reply, either blocking or through
	/// Begin/End pairs.
	/// </summary>
	public class IRequestChannel : IClrObject
	{
		/// <summary>
		/// The only state. The constructor stores it without a null check, so a null channel shows
		/// up as an exception when a member first uses it.
		/// </summary>
		System.ServiceModel.Channels.IRequestChannel _IRequestChannel;
		#region constructors
		public IRequestChannel(

			/// <remarks>
			/// <para>Class wrapping: <see cref="System.ServiceModel.Channels.IRequestChannel"/></para>
			/// </remarks>
			System.ServiceModel.Channels.IRequestChannel iRequestChannel)

		{
			_IRequestChannel = iRequestChannel;
		}
		#endregion

		#region methods

		#region conversion methods

		public static implicit operator IRequestChannel(ClrObject rObject)
		{
			// The cast throws when the unwrapped host object is not a request channel.
			return rObject != null ? new IRequestChannel((System.ServiceModel.Channels.IRequestChannel)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(IRequestChannel iRequestChannel)
		{
			// Hands the host the underlying channel, not this wrapper, so converting back through
			// the operator above builds a new wrapper around the same channel.
			return iRequestChannel != null ? ClrUtils.AsClrObject(iRequestChannel._IRequestChannel) : null;
		}

		internal System.ServiceModel.Channels.IRequestChannel AsObject
		{
			// Gives code in the same assembly the channel with its interface type, unlike Unwrap,
			// which returns it as object.
			get { return _IRequestChannel; }
		}
		#endregion

		/// <summary>
		/// Dispatch ids run from 0 to 15 in declaration order. The host binds to these numbers, so
		/// inserting or renumbering a member changes what existing host calls reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.ServiceModel.EndpointAddress RemoteAddress
		{
			get
			{
				return _IRequestChannel.RemoteAddress;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public Uri Via
		{
			get
			{
				return _IRequestChannel.Via;
			}
		}

		/// <summary>
		/// No timeout is passed here, so the channel applies its own default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.ServiceModel.Channels.Message Request(VallaRel.ServiceModel.Channels.Message message)
		{
			return _IRequestChannel.Request(message);

		}

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.ServiceModel.Channels.Message Request(VallaRel.ServiceModel.Channels.Message message, TimeSpan timeout)
		{
			// The timeout is passed unchanged to the channel, which decides how to treat zero or
			// negative values.
			return _IRequestChannel.Request(message, timeout);

		}

		[System.Runtime.InteropServices.DispId(4)]
		public IAsyncResult BeginRequest(VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, object state)
		{
			// The callback is adapted so the host receives a wrapped async result, and host state
			// is unwrapped before it reaches the channel.
			return ClrUtils.Wrap<IAsyncResult>(_IRequestChannel.BeginRequest(message, (ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>( ar)); }, ClrUtils.UnwrapObject(state)));

		}

		/// <summary>
		/// Behaves the same as the object-state overload. Its separate id lets a host pass a
		/// ClrObject state, which is unwrapped before the channel stores it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public IAsyncResult BeginRequest(VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, ClrObject state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_IRequestChannel.BeginRequest(message, (ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>( ar)); }, ClrUtils.UnwrapObject(state)));

		}

		/// <summary>
		/// As with the other Begin overloads, the returned result goes to EndRequest, which unwraps
		/// it before handing it to the channel.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public IAsyncResult BeginRequest(VallaRel.ServiceModel.Channels.Message message, TimeSpan timeout, AsyncCallback callback, object state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_IRequestChannel.BeginRequest(message, timeout, (ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>( ar)); }, ClrUtils.UnwrapObject(state)));

		}

		[System.Runtime.InteropServices.DispId(7)]
		public IAsyncResult BeginRequest(VallaRel.ServiceModel.Channels.Message message, TimeSpan timeout, AsyncCallback callback, ClrObject state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_IRequestChannel.BeginRequest(message, timeout, (ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>( ar)); }, ClrUtils.UnwrapObject(state)));

		}

		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.ServiceModel.Channels.Message EndRequest(IAsyncResult result)
		{
			// Takes the wrapped result from BeginRequest and returns the reply message.
			return _IRequestChannel.EndRequest(ClrUtils.UnWrap<System.IAsyncResult>(result));

		}

		/// <summary>
		/// Wraps the same channel as its base interface, giving the host members that this wrapper
		/// does not expose itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.ServiceModel.Channels.IChannel AsIChannel()
		{
			return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IChannel>(_IRequestChannel);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.ServiceModel.ICommunicationObject AsICommunicationObject()
		{
			return ClrUtils.Wrap<VallaRel.ServiceModel.ICommunicationObject>(_IRequestChannel);
		}

		#region GetType, GetWrappedType and Unwrap

		/// <summary>
		/// Hides object.GetType so the host sees the channel's concrete runtime type, while
		/// GetWrappedType reports this wrapper class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		new public Type GetType()
		{
			return _IRequestChannel.GetType();
		}
		[System.Runtime.InteropServices.DispId(12)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		/// <summary>
		/// Returns the raw channel as object for host code that needs the unwrapped instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public object Unwrap()
		{
			return _IRequestChannel;
		}
		#endregion

		#region AsPointer and AsClrObject

		/// <summary>
		/// Acts on the wrapped channel itself, not this wrapper, as AsClrObject below does.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IRequestChannel);
		}
		[System.Runtime.InteropServices.DispId(15)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IRequestChannel);
		}
		#endregion
		#endregion
	}
}
