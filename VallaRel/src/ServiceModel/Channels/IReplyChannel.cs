/*
 * Exposes a System.ServiceModel reply channel to host code through ClrObject values and COM
 * dispatch IDs, forwarding every call to the one inner channel held in a field. A request can be
 * taken in a blocking call, with a timeout, as a try that reports success through a bool, or
 * through Begin/End pairs in the asynchronous pattern. Each Begin call adapts the host callback
 * and state for the inner channel and wraps the result it returns. The matching End call unwraps
 * that result again, so End must get the value its own Begin returned. Request contexts and the
 * local address come back converted to the VallaRel types.
 */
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
	public class IReplyChannel : IClrObject
	{
		/// <summary>
		/// Inner channel shared by all members; only the constructor sets it.
		/// </summary>
		System.ServiceModel.Channels.IReplyChannel _IReplyChannel;
		#region constructors
		public IReplyChannel(

			/// <remarks>
			/// <para>Class wrapping: <see cref="System.ServiceModel.Channels.IReplyChannel"/></para>
			/// </remarks>
			System.ServiceModel.Channels.IReplyChannel iReplyChannel)

		{
			_IReplyChannel = iReplyChannel;
		}
		#endregion

		#region methods

		#region conversion methods

		public static implicit operator IReplyChannel(ClrObject rObject)
		{
			// Null gives null; any other value is unwrapped and cast, and the cast throws
			// InvalidCastException when it is not a reply channel.
			return rObject != null ? new IReplyChannel((System.ServiceModel.Channels.IReplyChannel)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(IReplyChannel iReplyChannel)
		{
			return iReplyChannel != null ? ClrUtils.AsClrObject(iReplyChannel._IReplyChannel) : null;
		}

		internal System.ServiceModel.Channels.IReplyChannel AsObject
		{
			get { return _IReplyChannel; }
		}
		#endregion

		/// <summary>
		/// DispId numbers run from 0 to 22, one per member in declaration order, and late-bound
		/// callers bind to these numbers, so changing one redirects their calls. This getter
		/// converts the inner EndpointAddress implicitly to the VallaRel type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.ServiceModel.EndpointAddress LocalAddress
		{
			get
			{
				return _IReplyChannel.LocalAddress;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.ServiceModel.Channels.RequestContext ReceiveRequest()
		{
			// Blocks on the inner channel, and the System request context it returns is converted
			// implicitly to the VallaRel RequestContext.
			return _IReplyChannel.ReceiveRequest();

		}

		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.ServiceModel.Channels.RequestContext ReceiveRequest(TimeSpan timeout)
		{
			// The timeout goes to the inner channel unchanged; how it is enforced is up to that
			// channel.
			return _IReplyChannel.ReceiveRequest(timeout);

		}

		[System.Runtime.InteropServices.DispId(3)]
		public IAsyncResult BeginReceiveRequest(AsyncCallback callback, object state)
		{
			// The callback gets a wrapped result, and host state is unwrapped before it goes in. A
			// null callback is skipped when the operation completes.
			return ClrUtils.Wrap<IAsyncResult>(_IReplyChannel.BeginReceiveRequest((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>( ar)); }, ClrUtils.UnwrapObject(state)));

		}

		/// <summary>
		/// Does the same as the object overload, but for host callers that hold their state as a
		/// ClrObject; both paths unwrap the state through ClrUtils.UnwrapObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public IAsyncResult BeginReceiveRequest(AsyncCallback callback, ClrObject state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_IReplyChannel.BeginReceiveRequest((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>( ar)); }, ClrUtils.UnwrapObject(state)));

		}

		[System.Runtime.InteropServices.DispId(5)]
		public IAsyncResult BeginReceiveRequest(TimeSpan timeout, AsyncCallback callback, object state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_IReplyChannel.BeginReceiveRequest(timeout, (ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>( ar)); }, ClrUtils.UnwrapObject(state)));

		}

		[System.Runtime.InteropServices.DispId(6)]
		public IAsyncResult BeginReceiveRequest(TimeSpan timeout, AsyncCallback callback, ClrObject state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_IReplyChannel.BeginReceiveRequest(timeout, (ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>( ar)); }, ClrUtils.UnwrapObject(state)));

		}

		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.ServiceModel.Channels.RequestContext EndReceiveRequest(IAsyncResult result)
		{
			// result must be the wrapped value from a BeginReceiveRequest overload; it is
			// unwrapped back to the System.IAsyncResult the inner channel issued before the inner
			// End call.
			return _IReplyChannel.EndReceiveRequest(ClrUtils.UnWrap<System.IAsyncResult>(result));

		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool TryReceiveRequest(TimeSpan timeout, out VallaRel.ServiceModel.Channels.RequestContext context)
		{
			context = ClrUtils.GetDefault<VallaRel.ServiceModel.Channels.RequestContext>();
			// An out argument has to match the inner method's parameter type exactly, so the inner
			// call writes into this System-typed temporary, which is then converted into the
			// wrapper-typed out parameter.
			System.ServiceModel.Channels.RequestContext _tmpcontext = ClrUtils.GetDefault<System.ServiceModel.Channels.RequestContext>();
			
			var result = _IReplyChannel.TryReceiveRequest(timeout, out _tmpcontext);
			context = _tmpcontext;
			
			// The bool from the inner channel is returned unchanged and tells whether a request
			// was received within the timeout.
			return result;

		}

		[System.Runtime.InteropServices.DispId(9)]
		public IAsyncResult BeginTryReceiveRequest(TimeSpan timeout, AsyncCallback callback, object state)
		{
			// This is the Begin half of the try pattern, so its result must go to
			// EndTryReceiveRequest rather than EndReceiveRequest.
			return ClrUtils.Wrap<IAsyncResult>(_IReplyChannel.BeginTryReceiveRequest(timeout, (ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>( ar)); }, ClrUtils.UnwrapObject(state)));

		}

		[System.Runtime.InteropServices.DispId(10)]
		public IAsyncResult BeginTryReceiveRequest(TimeSpan timeout, AsyncCallback callback, ClrObject state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_IReplyChannel.BeginTryReceiveRequest(timeout, (ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>( ar)); }, ClrUtils.UnwrapObject(state)));

		}

		[System.Runtime.InteropServices.DispId(11)]
		public bool EndTryReceiveRequest(IAsyncResult result, out VallaRel.ServiceModel.Channels.RequestContext context)
		{
			context = ClrUtils.GetDefault<VallaRel.ServiceModel.Channels.RequestContext>();
			System.ServiceModel.Channels.RequestContext _tmpcontext = ClrUtils.GetDefault<System.ServiceModel.Channels.RequestContext>();
			
			// The Begin result is unwrapped first, and the System context is then carried out
			// through the same temporary pattern as TryReceiveRequest.
			var received = _IReplyChannel.EndTryReceiveRequest(ClrUtils.UnWrap<System.IAsyncResult>(result), out _tmpcontext);
			context = _tmpcontext;
			
			return received;

		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool WaitForRequest(TimeSpan timeout)
		{
			// Waits for a request to arrive without taking it, and returns the inner channel's
			// bool.
			return _IReplyChannel.WaitForRequest(timeout);

		}

		[System.Runtime.InteropServices.DispId(13)]
		public IAsyncResult BeginWaitForRequest(TimeSpan timeout, AsyncCallback callback, object state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_IReplyChannel.BeginWaitForRequest(timeout, (ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>( ar)); }, ClrUtils.UnwrapObject(state)));

		}

		[System.Runtime.InteropServices.DispId(14)]
		public IAsyncResult BeginWaitForRequest(TimeSpan timeout, AsyncCallback callback, ClrObject state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_IReplyChannel.BeginWaitForRequest(timeout, (ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>( ar)); }, ClrUtils.UnwrapObject(state)));

		}

		[System.Runtime.InteropServices.DispId(15)]
		public bool EndWaitForRequest(IAsyncResult result)
		{
			// Takes the result from BeginWaitForRequest, unwraps it and returns the inner bool.
			return _IReplyChannel.EndWaitForRequest(ClrUtils.UnWrap<System.IAsyncResult>(result));

		}

		/// <summary>
		/// Returns the same inner channel wrapped as its IChannel view; no new channel is created.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.ServiceModel.Channels.IChannel AsIChannel()
		{
			return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IChannel>(_IReplyChannel);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.ServiceModel.ICommunicationObject AsICommunicationObject()
		{
			return ClrUtils.Wrap<VallaRel.ServiceModel.ICommunicationObject>(_IReplyChannel);
		}

		#region GetType, GetWrappedType and Unwrap

		/// <summary>
		/// Reports the inner channel's runtime type, while GetWrappedType calls base.GetType to get
		/// this wrapper's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		new public Type GetType()
		{
			return _IReplyChannel.GetType();
		}
		[System.Runtime.InteropServices.DispId(19)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(20)]
		public object Unwrap()
		{
			return _IReplyChannel;
		}
		#endregion

		#region AsPointer and AsClrObject

		[System.Runtime.InteropServices.DispId(21)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IReplyChannel);
		}
		[System.Runtime.InteropServices.DispId(22)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IReplyChannel);
		}
		#endregion
		#endregion
	}
}
