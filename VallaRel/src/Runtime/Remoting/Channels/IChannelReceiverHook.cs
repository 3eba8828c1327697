/*
 * Wraps an implementation of the framework's IChannelReceiverHook interface. Its three properties
 * and its one method forward through the AsObject accessor. The sink chain comes back wrapped as
 * the library's IServerChannelSink, and the channel URI string goes through unchanged. Objects
 * enter only through the constructor or the ClrObject conversion, which casts and throws
 * InvalidCastException on an object of another type.
 */
using System;

using VallaRel;
using VallaRel.Common;
using VallaRel.Runtime.Remoting.Channels;

namespace VallaRel.Runtime.Remoting.Channels
{
	public class IChannelReceiverHook : IClrObject
	{
		private readonly System.Runtime.Remoting.Channels.IChannelReceiverHook _IChannelReceiverHook;
		
		public IChannelReceiverHook(  System.Runtime.Remoting.Channels.IChannelReceiverHook iChannelReceiverHook)
		{
			_IChannelReceiverHook = iChannelReceiverHook;
		}
		
		public static implicit operator IChannelReceiverHook(ClrObject rObject)
		{
			return rObject == null ? null : new IChannelReceiverHook((System.Runtime.Remoting.Channels.IChannelReceiverHook)ClrUtils.UnwrapObject(rObject));
		}
		
		public static implicit operator ClrObject( IChannelReceiverHook iChannelReceiverHook)
		{
			return iChannelReceiverHook == null ? null : ClrUtils.AsClrObject(iChannelReceiverHook.AsObject);
		}
		
		/// <summary>
		/// Internal accessor for the wrapped interface; every member reads the hook through it.
		/// </summary>
		internal System.Runtime.Remoting.Channels.IChannelReceiverHook AsObject { get { return _IChannelReceiverHook; } }
		
		[System.Runtime.InteropServices.DispId(0)]
		public string ChannelScheme { get { return AsObject.ChannelScheme; } }
		
		[System.Runtime.InteropServices.DispId(1)]
		public bool WantsToListen { get { return AsObject.WantsToListen; } }
		
		/// <summary>
		/// Wraps the framework sink chain with ClrUtils.Wrap on every read, without caching the
		/// result.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Runtime.Remoting.Channels.IServerChannelSink ChannelSinkChain { get { return ClrUtils.Wrap<IServerChannelSink>(AsObject.ChannelSinkChain); } }
		
		[System.Runtime.InteropServices.DispId(3)]
		public void AddHookChannelUri(string channelUri)
		{
			// Passes the URI string straight to the wrapped hook without converting it.
			AsObject.AddHookChannelUri(channelUri);
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Type GetType()
		{
			return this.AsObject.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public System.Type GetWrappedType()
		{
			return base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public object Unwrap()
		{
			return AsObject;
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(AsObject);
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(AsObject);
		}
	}
}
