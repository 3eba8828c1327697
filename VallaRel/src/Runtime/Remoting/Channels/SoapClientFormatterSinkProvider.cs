/*
 * Wraps a framework SoapClientFormatterSinkProvider so this library's code can configure it and
 * ask it for client sinks. Constructors either adopt an existing framework provider or build a new
 * one, unwrapping any dictionary and collection arguments to System.Collections types. The Next
 * property and CreateSink convert wrapper arguments down to framework types and wrap whatever the
 * framework returns. The implicit operators move between the wrapper, the framework provider and
 * ClrObject, mapping null to null.
 */
using System;
using VallaRel.IO;
using VallaRel.Common;
using VallaRel.Collections;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Channels
{
	public class SoapClientFormatterSinkProvider :
		IClrObject
	{
		/// <summary>
		/// The only state of the class; every member reads from or forwards to this provider.
		/// </summary>
		System.Runtime.Remoting.Channels.SoapClientFormatterSinkProvider _SoapClientFormatterSinkProvider;

		public SoapClientFormatterSinkProvider(System.Runtime.Remoting.Channels.SoapClientFormatterSinkProvider soapClientFormatterSinkProvider)
		{
			_SoapClientFormatterSinkProvider = soapClientFormatterSinkProvider;
		}

		public SoapClientFormatterSinkProvider()
		{
			_SoapClientFormatterSinkProvider = new System.Runtime.Remoting.Channels.SoapClientFormatterSinkProvider();
		}

		/// <summary>
		/// properties and providerData are unwrapped to System.Collections.IDictionary and
		/// ICollection before they reach the framework constructor.
		/// </summary>
		public SoapClientFormatterSinkProvider(IDictionary properties, ICollection providerData)
		{
			_SoapClientFormatterSinkProvider = new System.Runtime.Remoting.Channels.SoapClientFormatterSinkProvider(ClrUtils.UnWrap<System.Collections.IDictionary>(properties), ClrUtils.UnWrap<System.Collections.ICollection>(providerData));
		}

		public static implicit operator SoapClientFormatterSinkProvider(System.Runtime.Remoting.Channels.SoapClientFormatterSinkProvider soapClientFormatterSinkProvider)
		{
			return soapClientFormatterSinkProvider == null ? null : new SoapClientFormatterSinkProvider(soapClientFormatterSinkProvider);
		}

		public static implicit operator System.Runtime.Remoting.Channels.SoapClientFormatterSinkProvider(SoapClientFormatterSinkProvider soapClientFormatterSinkProvider)
		{
			return soapClientFormatterSinkProvider == null ? null : soapClientFormatterSinkProvider._SoapClientFormatterSinkProvider;
		}

		public static implicit operator SoapClientFormatterSinkProvider(ClrObject rObject)
		{
			// The unwrapped object is cast to the framework provider type, so a ClrObject holding
			// any other type throws InvalidCastException.
			return rObject == null ? null : new SoapClientFormatterSinkProvider((System.Runtime.Remoting.Channels.SoapClientFormatterSinkProvider)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(SoapClientFormatterSinkProvider soapClientFormatterSinkProvider)
		{
			return soapClientFormatterSinkProvider == null ? null : ClrUtils.AsClrObject(soapClientFormatterSinkProvider._SoapClientFormatterSinkProvider);
		}

		/// <summary>
		/// The getter wraps whatever provider the framework object currently links to, and the
		/// setter unwraps value and stores it there. The chain link therefore lives only in the
		/// framework object and is shared by every wrapper of it.
		/// </summary>
		[DispId(0x00000000)]
		public IClientChannelSinkProvider Next
		{
			get
			{
				return ClrUtils.Wrap<IClientChannelSinkProvider>(_SoapClientFormatterSinkProvider.Next);
			}
			set
			{
				_SoapClientFormatterSinkProvider.Next = ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSinkProvider>(value);
			}
		}

		/// <summary>
		/// The two overloads differ only in the static type of remoteChannelData. Both unwrap it
		/// with ClrUtils.UnwrapObject, pass url unchanged and wrap the created framework sink as
		/// IClientChannelSink.
		/// </summary>
		[DispId(0x00000001)]
		public IClientChannelSink CreateSink(IChannelSender channel, string url, object remoteChannelData)
		{
			return ClrUtils.Wrap<IClientChannelSink>(_SoapClientFormatterSinkProvider.CreateSink(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IChannelSender>(channel), url, ClrUtils.UnwrapObject(remoteChannelData)));
		}

		[DispId(0x00000002)]
		public IClientChannelSink CreateSink(IChannelSender channel, string url, ClrObject remoteChannelData)
		{
			return ClrUtils.Wrap<IClientChannelSink>(_SoapClientFormatterSinkProvider.CreateSink(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IChannelSender>(channel), url, ClrUtils.UnwrapObject(remoteChannelData)));
		}

		[DispId(0x00000003)]
		public override string ToString()
		{
		    return _SoapClientFormatterSinkProvider.ToString();
		}

		[DispId(0x00000004)]
		public override bool Equals(object obj)
		{
		    return _SoapClientFormatterSinkProvider.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Unwraps the argument before comparing, so equality is decided by the framework
		/// provider's Equals rather than by wrapper identity.
		/// </summary>
		[DispId(0x00000005)]
		public new bool Equals(ClrObject obj)
		{
		    return _SoapClientFormatterSinkProvider.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(0x00000006)]
		public override int GetHashCode()
		{
		    return _SoapClientFormatterSinkProvider.GetHashCode();
		}

		/// <summary>
		/// Both As methods wrap the same held provider under a different interface; no new
		/// framework provider is made.
		/// </summary>
		[DispId(0x00000007)]
		public IClientFormatterSinkProvider AsIClientFormatterSinkProvider()
		{
			return ClrUtils.Wrap<IClientFormatterSinkProvider>(_SoapClientFormatterSinkProvider);
		}

		[DispId(0x00000008)]
		public IClientChannelSinkProvider AsIClientChannelSinkProvider()
		{
			return ClrUtils.Wrap<IClientChannelSinkProvider>(_SoapClientFormatterSinkProvider);
		}

		/// <summary>
		/// Hides object.GetType and reports the runtime type of the held framework provider, cast
		/// to Type.
		/// </summary>
		[DispId(0x00000009)]
		public new Type GetType()
		{
		    return (Type)_SoapClientFormatterSinkProvider.GetType();
		}

		[DispId(0x0000000A)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the held framework provider itself, not a copy.
		/// </summary>
		[DispId(0x0000000B)]
		public object Unwrap()
		{
			return _SoapClientFormatterSinkProvider;
		}

		[DispId(0x0000000C)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SoapClientFormatterSinkProvider);
		}

		[DispId(0x0000000D)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SoapClientFormatterSinkProvider);
		}
	}
}
