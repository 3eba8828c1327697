/*
 * Exposes a framework SOAP client formatter sink through this library's wrapper types by holding
 * one System.Runtime.Remoting.Channels.SoapClientFormatterSink and forwarding each call to it.
 * Wrapper arguments are first converted to framework types with ClrUtils.UnWrap,
 * ClrUtils.UnwrapObject or a cast. The framework call then runs, and its results come back through
 * ClrUtils.Wrap or a cast. Implicit operators let code move between the wrapper, the framework
 * sink and ClrObject without explicit conversion calls. The class keeps no state beyond the held
 * sink, so behaviour, call order and errors all come from the framework object.
 */
using System;
using VallaRel.IO;
using VallaRel.Common;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using VallaRel.Runtime.Remoting.Messaging;

namespace VallaRel.Runtime.Remoting.Channels
{
	public class SoapClientFormatterSink :
		IClrObject
	{
		/// <summary>
		/// The single framework sink that every member delegates to. It is set once in a
		/// constructor and never reassigned here, so all wrappers around the same sink see the same
		/// underlying state.
		/// </summary>
		System.Runtime.Remoting.Channels.SoapClientFormatterSink _SoapClientFormatterSink;

		public SoapClientFormatterSink(System.Runtime.Remoting.Channels.SoapClientFormatterSink soapClientFormatterSink)
		{
			_SoapClientFormatterSink = soapClientFormatterSink;
		}

		/// <summary>
		/// Builds a new framework sink whose next channel sink is the framework object obtained by
		/// unwrapping nextSink, so the chain continues past this formatter into that sink.
		/// </summary>
		public SoapClientFormatterSink(IClientChannelSink nextSink)
		{
			_SoapClientFormatterSink = new System.Runtime.Remoting.Channels.SoapClientFormatterSink(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSink>(nextSink));
		}

		/// <summary>
		/// A null framework sink yields null rather than an empty wrapper. Otherwise each
		/// conversion creates a new wrapper, so two conversions of the same sink give distinct
		/// wrapper references.
		/// </summary>
		public static implicit operator SoapClientFormatterSink(System.Runtime.Remoting.Channels.SoapClientFormatterSink soapClientFormatterSink)
		{
			return soapClientFormatterSink == null ? null : new SoapClientFormatterSink(soapClientFormatterSink);
		}

		/// <summary>
		/// Returns the held sink itself, not a copy, and maps a null wrapper to null.
		/// </summary>
		public static implicit operator System.Runtime.Remoting.Channels.SoapClientFormatterSink(SoapClientFormatterSink soapClientFormatterSink)
		{
			return soapClientFormatterSink == null ? null : soapClientFormatterSink._SoapClientFormatterSink;
		}

		/// <summary>
		/// The unwrapped object is cast to the framework sink type, so a ClrObject holding any
		/// other type throws InvalidCastException here.
		/// </summary>
		public static implicit operator SoapClientFormatterSink(ClrObject rObject)
		{
			return rObject == null ? null : new SoapClientFormatterSink((System.Runtime.Remoting.Channels.SoapClientFormatterSink)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(SoapClientFormatterSink soapClientFormatterSink)
		{
			return soapClientFormatterSink == null ? null : ClrUtils.AsClrObject(soapClientFormatterSink._SoapClientFormatterSink);
		}

		/// <summary>
		/// DispId values number the members from zero in declaration order, and each overload gets
		/// its own dispatch id for COM callers.
		/// </summary>
		[DispId(0x00000000)]
		public IMessageSink NextSink
		{
			get
			{
				return ClrUtils.Wrap<IMessageSink>(_SoapClientFormatterSink.NextSink);
			}
		}

		[DispId(0x00000001)]
		public IClientChannelSink NextChannelSink
		{
			get
			{
				return ClrUtils.Wrap<IClientChannelSink>(_SoapClientFormatterSink.NextChannelSink);
			}
		}

		[DispId(0x00000002)]
		public IDictionary Properties
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_SoapClientFormatterSink.Properties);
			}
		}

		/// <summary>
		/// Unwraps the message, runs it synchronously through the framework sink and wraps the
		/// reply message it returns.
		/// </summary>
		[DispId(0x00000003)]
		public IMessage SyncProcessMessage(IMessage msg)
		{
			return ClrUtils.Wrap<IMessage>(_SoapClientFormatterSink.SyncProcessMessage(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg)));
		}

		/// <summary>
		/// Both the message and the reply sink are unwrapped before the call. The returned control
		/// object is wrapped so callers can use it through this library's IMessageCtrl.
		/// </summary>
		[DispId(0x00000004)]
		public IMessageCtrl AsyncProcessMessage(IMessage msg, IMessageSink replySink)
		{
			return ClrUtils.Wrap<IMessageCtrl>(_SoapClientFormatterSink.AsyncProcessMessage(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessageSink>(replySink)));
		}

		[DispId(0x00000005)]
		public void ProcessMessage(IMessage msg, ITransportHeaders requestHeaders, VallaRel.IO.Stream requestStream, out ITransportHeaders responseHeaders, out VallaRel.IO.Stream responseStream)
		{
			// The framework method cannot write into wrapper-typed out parameters, so
			// framework-typed locals receive its out values and are converted afterwards.
			responseHeaders = ClrUtils.GetDefault<ITransportHeaders>();
			System.Runtime.Remoting.Channels.ITransportHeaders _responseHeaders = ClrUtils.GetDefault<System.Runtime.Remoting.Channels.ITransportHeaders>();
			responseStream = ClrUtils.GetDefault<VallaRel.IO.Stream>();
			System.IO.Stream _responseStream = ClrUtils.GetDefault<System.IO.Stream>();
			_SoapClientFormatterSink.ProcessMessage(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(requestHeaders), (System.IO.Stream)requestStream, out _responseHeaders, out _responseStream);
			// Converts the framework results once the call returns: the headers through
			// ClrUtils.Wrap and the stream by cast.
			responseHeaders = ClrUtils.Wrap<ITransportHeaders>(_responseHeaders);
			responseStream = (VallaRel.IO.Stream)_responseStream;
		}

		[DispId(0x00000006)]
		public void AsyncProcessRequest(IClientChannelSinkStack sinkStack, IMessage msg, ITransportHeaders headers, VallaRel.IO.Stream stream)
		{
			_SoapClientFormatterSink.AsyncProcessRequest(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSinkStack>(sinkStack), ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers), (System.IO.Stream)stream);
		}

		[DispId(0x00000007)]
		public void AsyncProcessResponse(IClientResponseChannelSinkStack sinkStack, object state, ITransportHeaders headers, VallaRel.IO.Stream stream)
		{
			_SoapClientFormatterSink.AsyncProcessResponse(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IClientResponseChannelSinkStack>(sinkStack), ClrUtils.UnwrapObject(state), ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers), (System.IO.Stream)stream);
		}

		/// <summary>
		/// Same as the object overload. Both route state through ClrUtils.UnwrapObject, so the
		/// framework sink receives the unwrapped form either way.
		/// </summary>
		[DispId(0x00000008)]
		public void AsyncProcessResponse(IClientResponseChannelSinkStack sinkStack, ClrObject state, ITransportHeaders headers, VallaRel.IO.Stream stream)
		{
			_SoapClientFormatterSink.AsyncProcessResponse(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IClientResponseChannelSinkStack>(sinkStack), ClrUtils.UnwrapObject(state), ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers), (System.IO.Stream)stream);
		}

		[DispId(0x00000009)]
		public VallaRel.IO.Stream GetRequestStream(IMessage msg, ITransportHeaders headers)
		{
			return (VallaRel.IO.Stream)_SoapClientFormatterSink.GetRequestStream(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers));
		}

		[DispId(0x0000000A)]
		public override string ToString()
		{
		    return _SoapClientFormatterSink.ToString();
		}

		/// <summary>
		/// The argument passes through ClrUtils.UnwrapObject before comparing, so equality is
		/// decided by the framework sink's Equals against whatever that yields, not by wrapper
		/// identity.
		/// </summary>
		[DispId(0x0000000B)]
		public override bool Equals(object obj)
		{
		    return _SoapClientFormatterSink.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(0x0000000C)]
		public new bool Equals(ClrObject obj)
		{
		    return _SoapClientFormatterSink.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(0x0000000D)]
		public override int GetHashCode()
		{
		    return _SoapClientFormatterSink.GetHashCode();
		}

		/// <summary>
		/// Each As method wraps the same held sink as a different interface view; no new framework
		/// object is created.
		/// </summary>
		[DispId(0x0000000E)]
		public IClientFormatterSink AsIClientFormatterSink()
		{
			return ClrUtils.Wrap<IClientFormatterSink>(_SoapClientFormatterSink);
		}

		[DispId(0x0000000F)]
		public VallaRel.Runtime.Remoting.Messaging.IMessageSink AsIMessageSink()
		{
			return ClrUtils.Wrap<IMessageSink>(_SoapClientFormatterSink);
		}

		[DispId(0x00000010)]
		public IClientChannelSink AsIClientChannelSink()
		{
			return ClrUtils.Wrap<IClientChannelSink>(_SoapClientFormatterSink);
		}

		[DispId(0x00000011)]
		public IChannelSinkBase AsIChannelSinkBase()
		{
			return ClrUtils.Wrap<IChannelSinkBase>(_SoapClientFormatterSink);
		}

		/// <summary>
		/// Hides object.GetType and reports the runtime type of the held framework sink, cast to
		/// Type.
		/// </summary>
		[DispId(0x00000012)]
		public new Type GetType()
		{
		    return (Type)_SoapClientFormatterSink.GetType();
		}

		[DispId(0x00000013)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Hands back the held framework sink itself for callers that need the raw object.
		/// </summary>
		[DispId(0x00000014)]
		public object Unwrap()
		{
			return _SoapClientFormatterSink;
		}

		[DispId(0x00000015)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SoapClientFormatterSink);
		}

		[DispId(0x00000016)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SoapClientFormatterSink);
		}
	}
}
