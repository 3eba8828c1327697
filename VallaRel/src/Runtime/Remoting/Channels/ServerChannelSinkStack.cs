/*
 * Wraps a System.Runtime.Remoting.Channels.ServerChannelSinkStack so server sinks can push, pop
 * and store per-sink state and hand back responses through numbered dispatch members. Each call
 * first converts its library wrappers (sinks, messages, headers, streams, state) to framework
 * objects with ClrUtils, then forwards to the one wrapped stack. Results go back the other way:
 * Pop_ returns a ClrObject, GetResponseStream returns the library Stream, and two methods present
 * the same stack through interface wrappers. The framework stack records state per sink, so a Pop
 * or Store names a sink that was pushed earlier on this same stack.
 */
using System;

using VallaRel;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Runtime.Remoting.Channels;
using VallaRel.Runtime.Remoting.Messaging;

namespace VallaRel.Runtime.Remoting.Channels
{
	public class ServerChannelSinkStack : IClrObject
	{
		private readonly System.Runtime.Remoting.Channels.ServerChannelSinkStack _ServerChannelSinkStack;
		
		public ServerChannelSinkStack(  System.Runtime.Remoting.Channels.ServerChannelSinkStack serverChannelSinkStack)
		{
			_ServerChannelSinkStack = serverChannelSinkStack;
		}
		
		public static implicit operator ServerChannelSinkStack( System.Runtime.Remoting.Channels.ServerChannelSinkStack serverChannelSinkStack)
		{
			return serverChannelSinkStack == null ? null : new ServerChannelSinkStack(serverChannelSinkStack);
		}
		
		public static implicit operator System.Runtime.Remoting.Channels.ServerChannelSinkStack( ServerChannelSinkStack serverChannelSinkStack)
		{
			return serverChannelSinkStack == null ? null : serverChannelSinkStack._ServerChannelSinkStack;
		}
		
		public static implicit operator ServerChannelSinkStack(ClrObject rObject)
		{
			return rObject == null ? null : new ServerChannelSinkStack((System.Runtime.Remoting.Channels.ServerChannelSinkStack)ClrUtils.UnwrapObject(rObject));
		}
		
		public static implicit operator ClrObject( ServerChannelSinkStack serverChannelSinkStack)
		{
			return serverChannelSinkStack == null ? null : ClrUtils.AsClrObject(serverChannelSinkStack._ServerChannelSinkStack);
		}
		
		/// <summary>
		/// Creates an empty framework stack, so sinks have to be pushed before Pop, Store or
		/// response calls have anything to act on.
		/// </summary>
		public ServerChannelSinkStack()
		{
			_ServerChannelSinkStack = new System.Runtime.Remoting.Channels.ServerChannelSinkStack();
		}
		
		/// <summary>
		/// Both Push overloads pass the state through ClrUtils.UnwrapObject, so a ClrObject
		/// argument reaches the framework stack as the same object either way; they differ only in
		/// which one the compiler binds and in their DispIds.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public void Push(VallaRel.Runtime.Remoting.Channels.IServerChannelSink sink,object state)
		{
			_ServerChannelSinkStack.Push(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSink>(sink),ClrUtils.UnwrapObject(state));
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public void Push(IServerChannelSink sink,ClrObject state)
		{
			_ServerChannelSinkStack.Push(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSink>(sink),ClrUtils.UnwrapObject(state));
		}
		
		/// <summary>
		/// Returns the state that was pushed with the given sink as a plain object, with no
		/// wrapping.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public object Pop(IServerChannelSink sink)
		{
			return _ServerChannelSinkStack.Pop(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSink>(sink));
		}
		
		/// <summary>
		/// Same call as Pop, but the result is wrapped with ClrUtils.AsClrObject; C# cannot
		/// overload on return type alone, so the trailing underscore keeps the two names apart.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public ClrObject Pop_(IServerChannelSink sink)
		{
			return ClrUtils.AsClrObject(_ServerChannelSinkStack.Pop(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSink>(sink)));
		}
		
		/// <summary>
		/// Records state against the sink without dispatching; as with Push, the object and
		/// ClrObject overloads differ only in compile-time binding.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public void Store(IServerChannelSink sink,object state)
		{
			_ServerChannelSinkStack.Store(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSink>(sink),ClrUtils.UnwrapObject(state));
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public void Store(IServerChannelSink sink,ClrObject state)
		{
			_ServerChannelSinkStack.Store(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSink>(sink),ClrUtils.UnwrapObject(state));
		}
		
		/// <summary>
		/// Passes the sink and its state to the framework's StoreAndDispatch, which stores the
		/// state and then dispatches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public void StoreAndDispatch(IServerChannelSink sink,object state)
		{
			_ServerChannelSinkStack.StoreAndDispatch(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSink>(sink),ClrUtils.UnwrapObject(state));
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public void StoreAndDispatch(IServerChannelSink sink,ClrObject state)
		{
			_ServerChannelSinkStack.StoreAndDispatch(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSink>(sink),ClrUtils.UnwrapObject(state));
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public void AsyncProcessResponse(VallaRel.Runtime.Remoting.Messaging.IMessage msg,ITransportHeaders headers,VallaRel.IO.Stream stream)
		{
			// The message and headers are converted with ClrUtils.UnWrap, while the stream is cast
			// to System.IO.Stream through a conversion on the library Stream type.
			_ServerChannelSinkStack.AsyncProcessResponse(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg),ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers),(System.IO.Stream)stream);
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public Stream GetResponseStream(IMessage msg, ITransportHeaders headers)
		{
			// The framework stream is cast back to the library Stream, the reverse of the
			// conversion that AsyncProcessResponse uses.
			return (Stream)_ServerChannelSinkStack.GetResponseStream(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers));
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public void ServerCallback(System.IAsyncResult ar)
		{
			// The parameter already has the framework type, yet it still goes through
			// ClrUtils.UnWrap before being forwarded.
			_ServerChannelSinkStack.ServerCallback(ClrUtils.UnWrap<System.IAsyncResult>(ar));
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public override string ToString()
		{
			return _ServerChannelSinkStack.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public override bool Equals(object obj)
		{
			return _ServerChannelSinkStack.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public bool Equals(ClrObject obj)
		{
			return _ServerChannelSinkStack.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public override int GetHashCode()
		{
			return _ServerChannelSinkStack.GetHashCode();
		}
		
		/// <summary>
		/// This method and the next wrap the same inner stack, so calls made through either
		/// interface view act on the state held here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public IServerChannelSinkStack AsIServerChannelSinkStack()
		{
			return ClrUtils.Wrap<IServerChannelSinkStack>(_ServerChannelSinkStack);
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public IServerResponseChannelSinkStack AsIServerResponseChannelSinkStack()
		{
			return ClrUtils.Wrap<IServerResponseChannelSinkStack>(_ServerChannelSinkStack);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Type GetType()
		{
			return this._ServerChannelSinkStack.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public System.Type GetWrappedType()
		{
			return base.GetType();
		}
		
		/// <summary>
		/// Hands out the inner framework stack itself, so changes made through the returned object
		/// are seen by this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap()
		{
			return _ServerChannelSinkStack;
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ServerChannelSinkStack);
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ServerChannelSinkStack);
		}
	}
}
