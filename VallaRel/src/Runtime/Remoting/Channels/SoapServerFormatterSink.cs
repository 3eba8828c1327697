/*
 * Wraps a framework SoapServerFormatterSink so it can be built, configured and driven through this
 * library's types. Calls follow one path: wrapper arguments are unwrapped or cast to framework
 * types, the held sink does the work, and framework results are wrapped or cast back.
 * TypeFilterLevel, the Protocol constructor argument and the ServerProcessing result are framework
 * enums and cross unchanged. The sink keeps no state of its own beyond the held framework object,
 * and implicit operators convert to and from the framework sink and ClrObject.
 */
using System;
using VallaRel.IO;
using VallaRel.Common;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using VallaRel.Runtime.Remoting.Channels;
using VallaRel.Runtime.Remoting.Messaging;
using System.Runtime.Serialization.Formatters;

namespace VallaRel.Runtime.Remoting.Channels
{
	public class SoapServerFormatterSink :
		IClrObject
	{
		/// <summary>
		/// The framework sink behind every member; assigned only in a constructor.
		/// </summary>
		System.Runtime.Remoting.Channels.SoapServerFormatterSink _SoapServerFormatterSink;

		public SoapServerFormatterSink(System.Runtime.Remoting.Channels.SoapServerFormatterSink soapServerFormatterSink)
		{
			_SoapServerFormatterSink = soapServerFormatterSink;
		}

		/// <summary>
		/// protocol is taken as the framework enum directly. nextSink and receiver are unwrapped so
		/// the framework sink is built over the framework objects behind them.
		/// </summary>
		public SoapServerFormatterSink(System.Runtime.Remoting.Channels.SoapServerFormatterSink.Protocol protocol, IServerChannelSink nextSink, IChannelReceiver receiver)
		{
			_SoapServerFormatterSink = new System.Runtime.Remoting.Channels.SoapServerFormatterSink(protocol, ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSink>(nextSink), ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IChannelReceiver>(receiver));
		}

		/// <summary>
		/// A null framework sink yields null. Otherwise every conversion allocates a new wrapper
		/// around the same sink, so wrapper references are not stable across conversions.
		/// </summary>
		public static implicit operator SoapServerFormatterSink(System.Runtime.Remoting.Channels.SoapServerFormatterSink soapServerFormatterSink)
		{
		    return soapServerFormatterSink == null ? null : new SoapServerFormatterSink(soapServerFormatterSink);
		}

		public static implicit operator System.Runtime.Remoting.Channels.SoapServerFormatterSink(SoapServerFormatterSink soapServerFormatterSink)
		{
		    return soapServerFormatterSink == null ? null : soapServerFormatterSink._SoapServerFormatterSink;
		}

		/// <summary>
		/// The cast to the framework sink type throws InvalidCastException if the ClrObject holds
		/// some other type.
		/// </summary>
		public static implicit operator SoapServerFormatterSink(ClrObject rObject)
		{
		    return rObject == null ? null : new SoapServerFormatterSink((System.Runtime.Remoting.Channels.SoapServerFormatterSink)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(SoapServerFormatterSink soapServerFormatterSink)
		{
		    return soapServerFormatterSink == null ? null : ClrUtils.AsClrObject(soapServerFormatterSink._SoapServerFormatterSink);
		}

		/// <summary>
		/// Reads and writes go straight to the framework sink with no conversion, since the
		/// property type is the framework's own TypeFilterLevel enum.
		/// </summary>
		[DispId(0x00000000)]
		public TypeFilterLevel TypeFilterLevel
		{
			get
			{
				return _SoapServerFormatterSink.TypeFilterLevel;
			}
			set
			{
				_SoapServerFormatterSink.TypeFilterLevel = value;
			}
		}

		[DispId(0x00000001)]
		public IServerChannelSink NextChannelSink
		{
			get
			{
				return ClrUtils.Wrap<IServerChannelSink>(_SoapServerFormatterSink.NextChannelSink);
			}
		}

		[DispId(0x00000002)]
		public IDictionary Properties
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_SoapServerFormatterSink.Properties);
			}
		}

		/// <summary>
		/// The framework's ServerProcessing value is returned as is. The three out values are
		/// gathered in framework-typed locals and converted only after the call.
		/// </summary>
		[DispId(0x00000003)]
		public System.Runtime.Remoting.Channels.ServerProcessing ProcessMessage(IServerChannelSinkStack sinkStack, IMessage requestMsg, ITransportHeaders requestHeaders, VallaRel.IO.Stream requestStream, out IMessage responseMsg, out ITransportHeaders responseHeaders, out VallaRel.IO.Stream responseStream)
		{
			// Out parameters get defaults first. The framework call fills the underscore-prefixed
			// locals, because wrapper-typed out parameters cannot be passed to it directly.
			responseMsg = ClrUtils.GetDefault<IMessage>();
			System.Runtime.Remoting.Messaging.IMessage _responseMsg = ClrUtils.GetDefault<System.Runtime.Remoting.Messaging.IMessage>();
			responseHeaders = ClrUtils.GetDefault<ITransportHeaders>();
			System.Runtime.Remoting.Channels.ITransportHeaders _responseHeaders = ClrUtils.GetDefault<System.Runtime.Remoting.Channels.ITransportHeaders>();
			responseStream = ClrUtils.GetDefault<VallaRel.IO.Stream>();
			System.IO.Stream _responseStream = ClrUtils.GetDefault<System.IO.Stream>();
			System.Runtime.Remoting.Channels.ServerProcessing _Result = _SoapServerFormatterSink.ProcessMessage(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSinkStack>(sinkStack), ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(requestMsg), ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(requestHeaders), (System.IO.Stream)requestStream, out _responseMsg, out _responseHeaders, out _responseStream);
			// Converts each framework output: the message and headers through ClrUtils.Wrap, the
			// stream by cast.
			responseMsg = ClrUtils.Wrap<IMessage>(_responseMsg);
			responseHeaders = ClrUtils.Wrap<ITransportHeaders>(_responseHeaders);
			responseStream = (VallaRel.IO.Stream)_responseStream;
			return _Result;
		}

		/// <summary>
		/// Both AsyncProcessResponse overloads, like both GetResponseStream overloads, differ only
		/// in the static type of state, which goes through ClrUtils.UnwrapObject either way.
		/// </summary>
		[DispId(0x00000004)]
		public void AsyncProcessResponse(IServerResponseChannelSinkStack sinkStack, object state, IMessage msg, ITransportHeaders headers, VallaRel.IO.Stream stream)
		{
			_SoapServerFormatterSink.AsyncProcessResponse(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerResponseChannelSinkStack>(sinkStack), ClrUtils.UnwrapObject(state), ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers), (System.IO.Stream)stream);
		}

		[DispId(0x00000005)]
		public void AsyncProcessResponse(IServerResponseChannelSinkStack sinkStack, ClrObject state, IMessage msg, ITransportHeaders headers, VallaRel.IO.Stream stream)
		{
			_SoapServerFormatterSink.AsyncProcessResponse(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerResponseChannelSinkStack>(sinkStack), ClrUtils.UnwrapObject(state), ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers), (System.IO.Stream)stream);
		}

		/// <summary>
		/// Unwraps every argument, asks the framework sink for a response stream and casts the
		/// framework stream back to this library's Stream.
		/// </summary>
		[DispId(0x00000006)]
		public VallaRel.IO.Stream GetResponseStream(IServerResponseChannelSinkStack sinkStack, object state, IMessage msg, ITransportHeaders headers)
		{
			return (VallaRel.IO.Stream)_SoapServerFormatterSink.GetResponseStream(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerResponseChannelSinkStack>(sinkStack), ClrUtils.UnwrapObject(state), ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers));
		}

		[DispId(0x00000007)]
		public VallaRel.IO.Stream GetResponseStream(IServerResponseChannelSinkStack sinkStack, ClrObject state, IMessage msg, ITransportHeaders headers)
		{
			return (VallaRel.IO.Stream)_SoapServerFormatterSink.GetResponseStream(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerResponseChannelSinkStack>(sinkStack), ClrUtils.UnwrapObject(state), ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers));
		}

		[DispId(0x00000008)]
		public override string ToString()
		{
		    return _SoapServerFormatterSink.ToString();
		}

		/// <summary>
		/// Unwraps the argument before comparing, so the framework sink's Equals decides the result
		/// rather than wrapper identity.
		/// </summary>
		[DispId(0x00000009)]
		public override bool Equals(object obj)
		{
		    return _SoapServerFormatterSink.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(0x0000000A)]
		public new bool Equals(ClrObject obj)
		{
		    return _SoapServerFormatterSink.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(0x0000000B)]
		public override int GetHashCode()
		{
		    return _SoapServerFormatterSink.GetHashCode();
		}

		/// <summary>
		/// Both As methods expose the same held sink under a different interface; neither creates a
		/// new framework sink.
		/// </summary>
		[DispId(0x0000000C)]
		public IServerChannelSink AsIServerChannelSink()
		{
			return ClrUtils.Wrap<IServerChannelSink>(_SoapServerFormatterSink);
		}

		[DispId(0x0000000D)]
		public IChannelSinkBase AsIChannelSinkBase()
		{
			return ClrUtils.Wrap<IChannelSinkBase>(_SoapServerFormatterSink);
		}

		/// <summary>
		/// Hides object.GetType and reports the runtime type of the held framework sink, cast to
		/// Type.
		/// </summary>
		[DispId(0x0000000E)]
		public new Type GetType()
		{
		    return (Type)_SoapServerFormatterSink.GetType();
		}

		[DispId(0x0000000F)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the held framework sink itself for callers that need the raw object.
		/// </summary>
		[DispId(0x00000010)]
		public object Unwrap()
		{
			return _SoapServerFormatterSink;
		}

		[DispId(0x00000011)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SoapServerFormatterSink);
		}

		[DispId(0x00000012)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SoapServerFormatterSink);
		}
	}
}
