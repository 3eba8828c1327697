/*
 * Wraps five .NET Remoting types (a SOAP server formatter sink provider, a transport header
 * collection, and the three TCP channel classes) in VallaRel classes that implement IClrObject.
 * Each wrapper holds one System.Runtime.Remoting instance in a private field, which only its
 * constructor assigns. Every other constructor builds a new System object and chains into that
 * constructor. Members forward to the inner instance: VallaRel-typed arguments go through
 * ClrUtils.UnWrap or UnwrapObject first, and results come back through ClrUtils.Wrap or a wrapper
 * constructor. Implicit conversions let wrapper, System object and ClrObject stand in for one
 * another, with null mapping to null.
 */
using System;

using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using Microsoft.Win32;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.Remoting.Messaging;
using VallaRel.Runtime.Serialization.Formatters;

namespace VallaRel
{
	namespace Runtime.Remoting.Channels
	{
		/// <summary>
		/// Forwards every member to the held
		/// System.Runtime.Remoting.Channels.SoapServerFormatterSinkProvider, converting VallaRel
		/// interface arguments and results at the boundary.
		/// </summary>
		public class SoapServerFormatterSinkProvider : IClrObject
		{
			/// <summary>
			/// The only state of the wrapper; every member dereferences it, so a wrapper built
			/// around null throws NullReferenceException on first use.
			/// </summary>
			System.Runtime.Remoting.Channels.SoapServerFormatterSinkProvider _SoapServerFormatterSinkProvider;
		
		
		    /// <summary>
		    /// Stores the given instance as is, with no null check and no copy, so changes made
		    /// through either reference are seen by both.
		    /// </summary>
		    public SoapServerFormatterSinkProvider(System.Runtime.Remoting.Channels.SoapServerFormatterSinkProvider soapServerFormatterSinkProvider)
		    {
		        _SoapServerFormatterSinkProvider = soapServerFormatterSinkProvider;
		    }


		    /// <summary>
		    /// Creates a fresh System provider with its default settings and hands it to the
		    /// storing constructor.
		    /// </summary>
		    public SoapServerFormatterSinkProvider() :
				this(new System.Runtime.Remoting.Channels.SoapServerFormatterSinkProvider())
			{
			}
			
			/// <summary>
			/// Both arguments are unwrapped to their System.Collections counterparts before the
			/// System provider is constructed, so that constructor never sees a VallaRel wrapper.
			/// </summary>
			public SoapServerFormatterSinkProvider(VallaRel.Collections.IDictionary properties, VallaRel.Collections.ICollection providerData) :
				this(new System.Runtime.Remoting.Channels.SoapServerFormatterSinkProvider(ClrUtils.UnWrap<System.Collections.IDictionary>(properties), ClrUtils.UnWrap<System.Collections.ICollection>(providerData)))
			{
			}

			/// <summary>
			/// Each conversion allocates a new wrapper, so converting the same System object twice
			/// yields two wrappers that differ under == but compare equal through Equals.
			/// </summary>
			public static implicit operator SoapServerFormatterSinkProvider(System.Runtime.Remoting.Channels.SoapServerFormatterSinkProvider soapServerFormatterSinkProvider)
			{
				return (soapServerFormatterSinkProvider == null) ? null : new SoapServerFormatterSinkProvider(soapServerFormatterSinkProvider);
			}			
			
			/// <summary>
			/// Hands back the held instance itself rather than a copy; a null wrapper converts to
			/// null.
			/// </summary>
			public static implicit operator System.Runtime.Remoting.Channels.SoapServerFormatterSinkProvider(SoapServerFormatterSinkProvider soapServerFormatterSinkProvider)
			{
				return (soapServerFormatterSinkProvider == null) ? null : soapServerFormatterSinkProvider._SoapServerFormatterSinkProvider;
			}

			/// <summary>
			/// The result of ClrUtils.UnwrapObject is cast to the System provider type, so a
			/// ClrObject holding any other type throws InvalidCastException here; a null ClrObject
			/// yields null.
			/// </summary>
			public static implicit operator SoapServerFormatterSinkProvider(ClrObject rObject)
			{
				return (rObject == null) ? (SoapServerFormatterSinkProvider)null : new SoapServerFormatterSinkProvider((System.Runtime.Remoting.Channels.SoapServerFormatterSinkProvider)ClrUtils.UnwrapObject(rObject));
			}
			
			/// <summary>
			/// The ClrObject is built from the inner System instance, not from this wrapper.
			/// </summary>
			public static implicit operator ClrObject(SoapServerFormatterSinkProvider soapServerFormatterSinkProvider)
			{
				return (soapServerFormatterSinkProvider == null) ? null : ClrUtils.AsClrObject(soapServerFormatterSinkProvider._SoapServerFormatterSinkProvider);
			}
		
		
		    /// <summary>
		    /// DispId gives each member a fixed dispatch id for late-bound IDispatch callers; ids
		    /// count from 0 within each class, so reordering or renumbering changes what existing
		    /// callers reach.
		    /// </summary>
		    [System.Runtime.InteropServices.DispId(0)]
		    public IServerChannelSinkProvider Next
		    {
		        get
		        {
		            // Reads the inner provider's Next on every access, so links set directly on
		            // the System object are visible here as well.
		            return ClrUtils.Wrap<IServerChannelSinkProvider>(this._SoapServerFormatterSinkProvider.Next);
		        }
		        set 
		        {
		            // The incoming value is unwrapped to the System interface before it is stored,
		            // so the inner chain only ever holds System providers.
		            this._SoapServerFormatterSinkProvider.Next = (System.Runtime.Remoting.Channels.IServerChannelSinkProvider)ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSinkProvider>((IServerChannelSinkProvider)value);
		        }
		    }
		
		    
		    [System.Runtime.InteropServices.DispId(1)]
		    public System.Runtime.Serialization.Formatters.TypeFilterLevel  TypeFilterLevel
		    {
		        get
		        {
		            return this._SoapServerFormatterSinkProvider.TypeFilterLevel;
		        }
		        set 
		        {
		            this._SoapServerFormatterSinkProvider.TypeFilterLevel = value;
		        }
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(2)]
		    public void GetChannelData(IChannelDataStore channelData)
		    {
		        // The channel data store is unwrapped before the call, so the inner provider fills
		        // the System store that the VallaRel argument refers to.
		        this._SoapServerFormatterSinkProvider.GetChannelData( (System.Runtime.Remoting.Channels.IChannelDataStore) ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IChannelDataStore>((IChannelDataStore)channelData));
		    }

		    
		    [System.Runtime.InteropServices.DispId(3)]
		    public IServerChannelSink CreateSink(IChannelReceiver channel)
		    {
		        // The receiver is unwrapped on the way in and the created sink is wrapped on the
		        // way out, so callers stay within VallaRel types.
		        return ClrUtils.Wrap<IServerChannelSink>(this._SoapServerFormatterSinkProvider.CreateSink( (System.Runtime.Remoting.Channels.IChannelReceiver) ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IChannelReceiver>((IChannelReceiver)channel)));
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(4)]
		    public override String ToString()
		    {
		        return this._SoapServerFormatterSinkProvider.ToString();
		    }

		    [System.Runtime.InteropServices.DispId(5)]
		    public override Boolean Equals(Object obj)
		    {
		        // The argument goes through ClrUtils.UnwrapObject first, so the inner object is
		        // compared against whatever that returns rather than against a wrapper.
		        return this._SoapServerFormatterSinkProvider.Equals(ClrUtils.UnwrapObject(obj));
		    }
		    
		    [System.Runtime.InteropServices.DispId(6)]
		    public Boolean Equals(ClrObject obj)
		    {
		        // Separate overload with its own dispatch id; C# picks it when the argument's
		        // static type is ClrObject.
		        return this._SoapServerFormatterSinkProvider.Equals(ClrUtils.UnwrapObject(obj));
		    }

		    [System.Runtime.InteropServices.DispId(7)]
		    public override int GetHashCode()
		    {
		        // Delegating the hash keeps it consistent with the delegated Equals, so wrappers
		        // of one inner object land in the same hash bucket.
		        return this._SoapServerFormatterSinkProvider.GetHashCode();
		    }

		    
			[System.Runtime.InteropServices.DispId(8)]
			public IServerFormatterSinkProvider AsIServerFormatterSinkProvider()
			{
				// Offers the same inner instance typed as the formatter sink provider interface;
				// no new provider is created.
				return ClrUtils.Wrap<IServerFormatterSinkProvider>(_SoapServerFormatterSinkProvider);
			}


		    [System.Runtime.InteropServices.DispId(9)]
			public IServerChannelSinkProvider AsIServerChannelSinkProvider()
			{
				// Same inner instance again, this time typed as the more general channel sink
				// provider interface.
				return ClrUtils.Wrap<IServerChannelSinkProvider>(_SoapServerFormatterSinkProvider);
			}


			[System.Runtime.InteropServices.DispId(10)]
			public new Type GetType()
			{
				// Hides object.GetType only when called through the wrapper's static type; through
				// an object or interface reference the wrapper class's own type comes back.
				return this._SoapServerFormatterSinkProvider.GetType(); 
			}


			[System.Runtime.InteropServices.DispId(11)]
			public Type GetWrappedType()
			{
				// base.GetType() is object.GetType on this instance, so this returns the wrapper
				// class type, the reverse of what GetType above returns.
				return base.GetType();
			}


			[System.Runtime.InteropServices.DispId(12)]
			public object Unwrap()
			{
				// Returns the held System instance itself, boxed as object.
				return _SoapServerFormatterSinkProvider;
			} 
			
			
			[System.Runtime.InteropServices.DispId(13)]
			public IntPtr AsPointer()
			{
				// Pointer is produced from the inner instance, not from this wrapper.
				return ClrUtils.AsPointer(this._SoapServerFormatterSinkProvider);
			}
			
			
			[System.Runtime.InteropServices.DispId(14)]
			public ClrObject AsClrObject()
			{
				// Same result as the implicit ClrObject conversion, but callable as a method on a
				// known non-null instance.
				return ClrUtils.AsClrObject(this._SoapServerFormatterSinkProvider);
			}
		}
	
	
		/// <summary>
		/// Wraps a System.Runtime.Remoting.Channels.TransportHeaders collection; keys and values
		/// are stored in the inner collection.
		/// </summary>
		public class TransportHeaders : IClrObject
		{
		    /// <summary>
		    /// Sole state of the wrapper, assigned only by the storing constructor.
		    /// </summary>
		    System.Runtime.Remoting.Channels.TransportHeaders _TransportHeaders;
		
		
		    public TransportHeaders(System.Runtime.Remoting.Channels.TransportHeaders transportHeaders)
		    {
		        _TransportHeaders = transportHeaders;
		    }


		    /// <summary>
		    /// Starts from a new, empty System header collection.
		    /// </summary>
		    public TransportHeaders() :
				this(new System.Runtime.Remoting.Channels.TransportHeaders())
			{
			}

			/// <summary>
			/// Null maps to null; otherwise a new wrapper shares the given collection, so header
			/// writes through either are seen by both.
			/// </summary>
			public static implicit operator TransportHeaders(System.Runtime.Remoting.Channels.TransportHeaders transportHeaders)
			{
				return (transportHeaders == null) ? null : new TransportHeaders(transportHeaders);
			}			
			
			public static implicit operator System.Runtime.Remoting.Channels.TransportHeaders(TransportHeaders transportHeaders)
			{
				return (transportHeaders == null) ? null : transportHeaders._TransportHeaders;
			}

			public static implicit operator TransportHeaders(ClrObject rObject)
			{
				// The unwrapped object must be a System TransportHeaders, or the cast throws
				// InvalidCastException.
				return (rObject == null) ? (TransportHeaders)null : new TransportHeaders((System.Runtime.Remoting.Channels.TransportHeaders)ClrUtils.UnwrapObject(rObject));
			}
			
			public static implicit operator ClrObject(TransportHeaders transportHeaders)
			{
				return (transportHeaders == null) ? null : ClrUtils.AsClrObject(transportHeaders._TransportHeaders);
			}


		    /// <summary>
		    /// Unlike other members, keys and values are passed through unconverted, so storing a
		    /// VallaRel wrapper stores the wrapper object itself and reads return raw objects.
		    /// </summary>
		    [System.Runtime.InteropServices.DispId(0)]
		    public object this[object key]
		    {
		        get
		        {
		            return this._TransportHeaders[key];
		        }
		        set 
		        {
		            this._TransportHeaders[key] = value;
		        }
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(1)]
		    public VallaRel.Collections.IEnumerator GetEnumerator()
		    {
		        // The System enumerator walks the inner collection and is wrapped as a
		        // VallaRel.Collections.IEnumerator before it is returned.
		        return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._TransportHeaders.GetEnumerator());
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(2)]
		    public override String ToString()
		    {
		        return this._TransportHeaders.ToString();
		    }

		    [System.Runtime.InteropServices.DispId(3)]
		    public override Boolean Equals(Object obj)
		    {
		        // Argument is unwrapped before comparison, as in the other wrappers.
		        return this._TransportHeaders.Equals(ClrUtils.UnwrapObject(obj));
		    }
		    
		    [System.Runtime.InteropServices.DispId(4)]
		    public Boolean Equals(ClrObject obj)
		    {
		        return this._TransportHeaders.Equals(ClrUtils.UnwrapObject(obj));
		    }

		    [System.Runtime.InteropServices.DispId(5)]
		    public override int GetHashCode()
		    {
		        // Delegated hash, matching the delegated Equals.
		        return this._TransportHeaders.GetHashCode();
		    }


		    [System.Runtime.InteropServices.DispId(6)]
			public ITransportHeaders AsITransportHeaders()
		    {
				// Same inner collection exposed through the header interface type.
				return ClrUtils.Wrap<ITransportHeaders>(_TransportHeaders);
			}


			[System.Runtime.InteropServices.DispId(7)]
			public new Type GetType()
			{
				// Reports the inner collection's type; the wrapper's own type comes from
				// GetWrappedType.
				return (Type)_TransportHeaders.GetType(); 
			}


			[System.Runtime.InteropServices.DispId(8)]
			public Type GetWrappedType()
			{
				// Returns the wrapper class type via object.GetType, not the inner type.
				return base.GetType();
			}


			[System.Runtime.InteropServices.DispId(9)]
			public object Unwrap()
			{
				// Returns the held collection itself.
				return _TransportHeaders;
			} 
			
			
			[System.Runtime.InteropServices.DispId(10)]
			public IntPtr AsPointer()
			{
				// Pointer is derived from the inner collection.
				return ClrUtils.AsPointer(this._TransportHeaders);
			}
			
			
			[System.Runtime.InteropServices.DispId(11)]
			public ClrObject AsClrObject()
			{
				// Built from the inner collection, like the implicit ClrObject conversion.
				return ClrUtils.AsClrObject(this._TransportHeaders);
			}
		}
	}


	namespace Runtime.Remoting.Channels.Tcp
	{
		/// <summary>
		/// Wraps a System TcpChannel, which both sends and receives, and offers four interface
		/// views of it.
		/// </summary>
		public class TcpChannel : IClrObject
		{
			/// <summary>
			/// Sole state; every member forwards through it.
			/// </summary>
			System.Runtime.Remoting.Channels.Tcp.TcpChannel _TcpChannel;
		

		    public TcpChannel(System.Runtime.Remoting.Channels.Tcp.TcpChannel tcpChannel)
		    {
		        _TcpChannel = tcpChannel;
		    }


		    /// <summary>
		    /// Creates a System TcpChannel with its default settings.
		    /// </summary>
		    public TcpChannel() :
				this(new System.Runtime.Remoting.Channels.Tcp.TcpChannel())
			{
			}

			/// <summary>
			/// The port is forwarded unchecked; any validation happens in the System constructor.
			/// </summary>
			public TcpChannel(int port) :
				this(new System.Runtime.Remoting.Channels.Tcp.TcpChannel(port))
			{
			}
			
			/// <summary>
			/// Each of the three arguments is unwrapped to its System type, in the order
			/// properties, client provider, server provider, before the System channel is built.
			/// </summary>
			public TcpChannel(VallaRel.Collections.IDictionary properties, IClientChannelSinkProvider clientSinkProvider, IServerChannelSinkProvider serverSinkProvider) :
				this(new System.Runtime.Remoting.Channels.Tcp.TcpChannel(ClrUtils.UnWrap<System.Collections.IDictionary>(properties), 
				                                                         ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSinkProvider>(clientSinkProvider), 
				                                                         ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSinkProvider>(serverSinkProvider)))
			{
			}

			public static implicit operator TcpChannel(System.Runtime.Remoting.Channels.Tcp.TcpChannel tcpChannel)
			{
				// A fresh wrapper per conversion; equality between wrappers relies on Equals, not
				// reference identity.
				return (tcpChannel == null) ? null : new TcpChannel(tcpChannel);
			}			
			
			public static implicit operator System.Runtime.Remoting.Channels.Tcp.TcpChannel(TcpChannel tcpChannel)
			{
				return (tcpChannel == null) ? null : tcpChannel._TcpChannel;
			}

			public static implicit operator TcpChannel(ClrObject rObject)
			{
				// Throws InvalidCastException if the unwrapped object is not a System TcpChannel.
				return (rObject == null) ? (TcpChannel)null : new TcpChannel((System.Runtime.Remoting.Channels.Tcp.TcpChannel)ClrUtils.UnwrapObject(rObject));
			}
			
			public static implicit operator ClrObject(TcpChannel tcpChannel)
			{
				return (tcpChannel == null) ? null : ClrUtils.AsClrObject(tcpChannel._TcpChannel);
			}


			[System.Runtime.InteropServices.DispId(0)]
		    public Boolean IsSecured
		    {
		        get
		        {
		            // Reads and writes go straight to the inner channel, with no state kept in the
		            // wrapper.
		            return this._TcpChannel.IsSecured;
		        }
		        set 
		        {
		            this._TcpChannel.IsSecured = value;
		        }
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(1)]
		    public int ChannelPriority
		    {
		        get
		        {
		            // Read-only here; no setter is offered.
		            return this._TcpChannel.ChannelPriority;
		        }
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(2)]
		    public string ChannelName
		    {
		        get
		        {
		            return this._TcpChannel.ChannelName;
		        }
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(3)]
		    public object ChannelData
		    {
		        get
		        {
		            // Returns the inner channel data as a raw object with no wrapping.
		            return this._TcpChannel.ChannelData;
		        } 
		    }
		    
		    
		    /// <summary>
		    /// C# cannot declare two properties with one name, so the ClrObject form of the same
		    /// channel data carries a trailing underscore.
		    /// </summary>
		    [System.Runtime.InteropServices.DispId(4)]
		    public ClrObject ChannelData_
		    {
		        get
		        {
		            return ClrUtils.AsClrObject(this._TcpChannel.ChannelData);
		        } 
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(5)]
		    public string Parse(string url, out string objectURI)
		    {
		        // The out parameter is filled directly by the inner call, and the inner return
		        // value is passed back unchanged.
		        return _TcpChannel.Parse(url, out objectURI);
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(6)]
		    public IMessageSink CreateMessageSink(string url, object remoteChannelData, out string objectURI)
		    {
		        // The remote channel data goes through ClrUtils.UnwrapObject before the inner
		        // call.
		        var sink = _TcpChannel.CreateMessageSink(url, ClrUtils.UnwrapObject(remoteChannelData), out objectURI);
		        // When the inner channel returns no sink, null comes back instead of a wrapper
		        // around null.
		        return sink == null ? null : new IMessageSink(sink);
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(7)]
		    public IMessageSink CreateMessageSink(string url, ClrObject remoteChannelData, out string objectURI)
		    {
		        // ClrObject overload taking the same path as the object overload, with its own
		        // dispatch id.
		        var sink = _TcpChannel.CreateMessageSink(url, ClrUtils.UnwrapObject(remoteChannelData), out objectURI);
		        return sink == null ? null : new IMessageSink(sink);
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(8)]
		    public StringArray GetUrlsForUri(string objectURI)
		    {
		        // Compiles only because a conversion from string[] to StringArray exists; the
		        // inner array of URLs passes through it.
		        return (StringArray)_TcpChannel.GetUrlsForUri(objectURI);
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(9)]
		    public void StartListening(object data)
		    {
		        // The data argument is unwrapped before it reaches the inner channel.
		        _TcpChannel.StartListening(ClrUtils.UnwrapObject(data));
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(10)]
		    public void StartListening(ClrObject data)
		    {
		        // ClrObject overload of StartListening, unwrapped the same way.
		        _TcpChannel.StartListening(ClrUtils.UnwrapObject(data));
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(11)]
		    public void StopListening(object data)
		    {
		        // Mirrors StartListening; the data is unwrapped before it is forwarded.
		        _TcpChannel.StopListening(ClrUtils.UnwrapObject(data));
		    }

		    [System.Runtime.InteropServices.DispId(12)]
		    public void StopListening(ClrObject data)
		    {
		        // ClrObject overload of StopListening.
		        _TcpChannel.StopListening(ClrUtils.UnwrapObject(data));
		    }

		    [System.Runtime.InteropServices.DispId(13)]
		    public override string ToString()
		    {
		        return this._TcpChannel.ToString();
		    }
		    
		    [System.Runtime.InteropServices.DispId(14)]
		    public override bool Equals(object obj)
		    {
		        // Unwraps the argument before comparing, as in the other wrappers.
		        return this._TcpChannel.Equals(ClrUtils.UnwrapObject(obj));
		    }
		    
		    [System.Runtime.InteropServices.DispId(15)]
		    public bool Equals(ClrObject obj)
		    {
		        return this._TcpChannel.Equals(ClrUtils.UnwrapObject(obj));
		    }

		    [System.Runtime.InteropServices.DispId(16)]
		    public override int GetHashCode()
		    {
		        // Delegated hash, consistent with the delegated Equals.
		        return this._TcpChannel.GetHashCode();
		    }

			
			[System.Runtime.InteropServices.DispId(17)]
			public IChannelReceiver AsIChannelReceiver()
			{
				// Receiver view of the same inner channel; none of the four views creates a new
				// channel.
				return ClrUtils.Wrap<IChannelReceiver>(_TcpChannel);
			}


		    [System.Runtime.InteropServices.DispId(18)]
			public IChannel AsIChannel()
			{
				return ClrUtils.Wrap<IChannel>(_TcpChannel);
			}


		    [System.Runtime.InteropServices.DispId(19)]
			public IChannelSender AsIChannelSender()
			{
				// Sender view of the inner channel.
				return ClrUtils.Wrap<IChannelSender>(_TcpChannel);
			}


		    [System.Runtime.InteropServices.DispId(20)]
			public ISecurableChannel AsISecurableChannel()
			{
				// Securable view of the inner channel, giving access to the same IsSecured flag.
				return ClrUtils.Wrap<ISecurableChannel>(_TcpChannel);
			}

			
			[System.Runtime.InteropServices.DispId(21)]
			public new Type GetType()
			{
				// Inner channel's type; GetWrappedType gives the wrapper's.
				return this._TcpChannel.GetType(); 
			}
			
			
			[System.Runtime.InteropServices.DispId(22)]
			public Type GetWrappedType()
			{
				// object.GetType on this instance, so the wrapper class type.
				return base.GetType();
			}
			
			
			[System.Runtime.InteropServices.DispId(23)]
			public object Unwrap()
			{
				// Returns the held System channel itself.
				return _TcpChannel;
			} 
			
			
			[System.Runtime.InteropServices.DispId(24)]
			public IntPtr AsPointer()
			{
				// Pointer derived from the inner channel.
				return ClrUtils.AsPointer(this._TcpChannel);
			}
			
			
			[System.Runtime.InteropServices.DispId(25)]
			public ClrObject AsClrObject()
			{
				// Built from the inner channel rather than this wrapper.
				return ClrUtils.AsClrObject(this._TcpChannel);
			}
		}


		/// <summary>
		/// Wraps a System TcpClientChannel; unlike TcpChannel it has no ChannelData, listening or
		/// URL members, and its views do not include a receiver.
		/// </summary>
		public class TcpClientChannel : IClrObject
		{
		    /// <summary>
		    /// Sole state; only the storing constructor assigns it.
		    /// </summary>
		    System.Runtime.Remoting.Channels.Tcp.TcpClientChannel _TcpClientChannel;
		

		    public TcpClientChannel(System.Runtime.Remoting.Channels.Tcp.TcpClientChannel tcpClientChannel)
		    {
		        _TcpClientChannel = tcpClientChannel;
		    }


		    /// <summary>
		    /// Creates a System client channel with its default settings.
		    /// </summary>
		    public TcpClientChannel() :
				this(new System.Runtime.Remoting.Channels.Tcp.TcpClientChannel())
			{
			}
 
			/// <summary>
			/// The name is passed as is; only the sink provider is unwrapped.
			/// </summary>
			public TcpClientChannel(string name, IClientChannelSinkProvider sinkProvider) :
				this(new System.Runtime.Remoting.Channels.Tcp.TcpClientChannel(name, 
				                                                               ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSinkProvider>(sinkProvider)))
			{
			}
 
			/// <summary>
			/// Properties are unwrapped to System.Collections.IDictionary and the provider to its
			/// System interface before construction.
			/// </summary>
			public TcpClientChannel(VallaRel.Collections.IDictionary properties, IClientChannelSinkProvider sinkProvider) :
				this(new System.Runtime.Remoting.Channels.Tcp.TcpClientChannel(ClrUtils.UnWrap<System.Collections.IDictionary>(properties), 
				                                                               ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSinkProvider>(sinkProvider)))
			{
			}

			public static implicit operator TcpClientChannel(System.Runtime.Remoting.Channels.Tcp.TcpClientChannel tcpClientChannel)
			{
				// A new wrapper per conversion; null stays null.
				return (tcpClientChannel == null) ? null : new TcpClientChannel(tcpClientChannel);
			}			
			
			public static implicit operator System.Runtime.Remoting.Channels.Tcp.TcpClientChannel(TcpClientChannel tcpClientChannel)
			{
				return (tcpClientChannel == null) ? null : tcpClientChannel._TcpClientChannel;
			}

			public static implicit operator TcpClientChannel(ClrObject rObject)
			{
				// Throws InvalidCastException if the unwrapped object is not a System
				// TcpClientChannel.
				return (rObject == null) ? (TcpClientChannel)null : new TcpClientChannel((System.Runtime.Remoting.Channels.Tcp.TcpClientChannel)ClrUtils.UnwrapObject(rObject));
			}
			
			public static implicit operator ClrObject(TcpClientChannel tcpClientChannel)
			{
				return (tcpClientChannel == null) ? null : ClrUtils.AsClrObject(tcpClientChannel._TcpClientChannel);
			}


			[System.Runtime.InteropServices.DispId(0)]
		    public Boolean IsSecured
		    {
		        get
		        {
		            // Forwards the secured flag both ways with no local copy.
		            return this._TcpClientChannel.IsSecured;
		        }
		        set 
		        {
		            this._TcpClientChannel.IsSecured = value;
		        }
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(1)]
		    public int ChannelPriority
		    {
		        get
		        {
		            // Read-only pass-through of the inner priority.
		            return this._TcpClientChannel.ChannelPriority;
		        }
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(2)]
		    public string ChannelName
		    {
		        get
		        {
		            return this._TcpClientChannel.ChannelName;
		        }
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(3)]
		    public string Parse(string url, out string objectURI)
		    {
		        // Out value and result both come from the inner channel unchanged.
		        return _TcpClientChannel.Parse(url, out objectURI);
		    }
		    
		    [System.Runtime.InteropServices.DispId(4)]
		    public IMessageSink CreateMessageSink(string url, object remoteChannelData, out string objectURI)
		    {
		        // Remote channel data is unwrapped before the call.
		        var sink = _TcpClientChannel.CreateMessageSink(url, ClrUtils.UnwrapObject(remoteChannelData), out objectURI);
		        // A null sink from the inner channel is returned as null rather than wrapped.
		        return sink == null ? null : new IMessageSink(sink);
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(5)]
		    public IMessageSink CreateMessageSink(string url, ClrObject remoteChannelData, out string objectURI)
		    {
		        // ClrObject overload of the same sink creation.
		        var sink = _TcpClientChannel.CreateMessageSink(url, ClrUtils.UnwrapObject(remoteChannelData), out objectURI);
		        return sink == null ? null : new IMessageSink(sink);
		    }

		    [System.Runtime.InteropServices.DispId(6)]
		    public override string ToString()
		    {
		        return this._TcpClientChannel.ToString();
		    }
		    
		    [System.Runtime.InteropServices.DispId(7)]
		    public override bool Equals(object obj)
		    {
		        // The argument is unwrapped before the comparison.
		        return this._TcpClientChannel.Equals(ClrUtils.UnwrapObject(obj));
		    }
		    
		    [System.Runtime.InteropServices.DispId(8)]
		    public bool Equals(ClrObject obj)
		    {
		        return this._TcpClientChannel.Equals(ClrUtils.UnwrapObject(obj));
		    }

		    [System.Runtime.InteropServices.DispId(9)]
		    public override int GetHashCode()
		    {
		        // Delegated hash matching Equals.
		        return this._TcpClientChannel.GetHashCode();
		    }

		    [System.Runtime.InteropServices.DispId(10)]
			public IChannelSender AsIChannelSender()
			{
				// Sender view of the same inner client channel.
				return ClrUtils.Wrap<IChannelSender>(_TcpClientChannel);
			}


		    [System.Runtime.InteropServices.DispId(11)]
			public IChannel AsIChannel()
			{
				// General channel view of the inner client channel.
				return ClrUtils.Wrap<IChannel>(_TcpClientChannel);
			}


		    [System.Runtime.InteropServices.DispId(12)]
			public ISecurableChannel AsISecurableChannel()
			{
				// Securable view of the inner client channel.
				return ClrUtils.Wrap<ISecurableChannel>(_TcpClientChannel);
			}

			
			[System.Runtime.InteropServices.DispId(13)]
			public new Type GetType()
			{
				// Inner channel's type, not the wrapper's.
				return this._TcpClientChannel.GetType(); 
			}


			[System.Runtime.InteropServices.DispId(14)]
			public Type GetWrappedType()
			{
				// Wrapper class type through object.GetType.
				return base.GetType();
			}


			[System.Runtime.InteropServices.DispId(15)]
			public object Unwrap()
			{
				// Returns the held client channel itself.
				return _TcpClientChannel;
			} 
			
			
			[System.Runtime.InteropServices.DispId(16)]
			public IntPtr AsPointer()
			{
				// Pointer from the inner client channel.
				return ClrUtils.AsPointer(this._TcpClientChannel);
			}
			
			
			[System.Runtime.InteropServices.DispId(17)]
			public ClrObject AsClrObject()
			{
				// Built from the inner client channel.
				return ClrUtils.AsClrObject(this._TcpClientChannel);
			}
		}


		/// <summary>
		/// Wraps a System TcpServerChannel; it has no parameterless constructor, so each instance
		/// needs a port or properties, and its views do not include a sender.
		/// </summary>
		public class TcpServerChannel : IClrObject
		{
		    /// <summary>
		    /// Sole state; every member forwards through it.
		    /// </summary>
		    System.Runtime.Remoting.Channels.Tcp.TcpServerChannel _TcpServerChannel;
		

		    public TcpServerChannel(System.Runtime.Remoting.Channels.Tcp.TcpServerChannel tcpServerChannel)
		    {
		        _TcpServerChannel = tcpServerChannel;
		    }


		    /// <summary>
		    /// Port forwarded unchecked to the System constructor.
		    /// </summary>
		    public TcpServerChannel(int port) :
				this(new System.Runtime.Remoting.Channels.Tcp.TcpServerChannel(port))
			{
			}
 
			/// <summary>
			/// Name and port passed through as is.
			/// </summary>
			public TcpServerChannel(string name, int port) :
				this(new System.Runtime.Remoting.Channels.Tcp.TcpServerChannel(name, port))
			{
			}
 
			/// <summary>
			/// Only the sink provider is converted; the UnWrap result is cast to the System
			/// provider interface before it is passed.
			/// </summary>
			public TcpServerChannel(string name, int port, IServerChannelSinkProvider sinkProvider) :
				this(new System.Runtime.Remoting.Channels.Tcp.TcpServerChannel(name, 
				                                                               port, 
				                                                               (System.Runtime.Remoting.Channels.IServerChannelSinkProvider)ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSinkProvider>(sinkProvider)))
			{
			}
  
			/// <summary>
			/// Properties and provider are unwrapped before the System server channel is built.
			/// </summary>
			public TcpServerChannel(VallaRel.Collections.IDictionary properties, IServerChannelSinkProvider sinkProvider) :
				this(new System.Runtime.Remoting.Channels.Tcp.TcpServerChannel(ClrUtils.UnWrap<System.Collections.IDictionary>(properties), 
				                                                               ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSinkProvider>(sinkProvider)))
			{
			}

			
			/// <summary>
			/// Also unwraps the authorization callback to the System IAuthorizeRemotingConnection,
			/// so the inner channel consults the System object.
			/// </summary>
			public TcpServerChannel(VallaRel.Collections.IDictionary properties, IServerChannelSinkProvider sinkProvider, IAuthorizeRemotingConnection authorizeCallback) :
				this(new System.Runtime.Remoting.Channels.Tcp.TcpServerChannel(ClrUtils.UnWrap<System.Collections.IDictionary>(properties), 
				                                                               ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSinkProvider>(sinkProvider),
				                                                               ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IAuthorizeRemotingConnection>(authorizeCallback)))
			{
			}

			public static implicit operator TcpServerChannel(System.Runtime.Remoting.Channels.Tcp.TcpServerChannel tcpServerChannel)
			{
				return (tcpServerChannel == null) ? null : new TcpServerChannel(tcpServerChannel);
			}			
			
			public static implicit operator System.Runtime.Remoting.Channels.Tcp.TcpServerChannel(TcpServerChannel tcpServerChannel)
			{
				return (tcpServerChannel == null) ? null : tcpServerChannel._TcpServerChannel;
			}

			public static implicit operator TcpServerChannel(ClrObject rObject)
			{
				// Throws InvalidCastException if the unwrapped object is not a System
				// TcpServerChannel.
				return (rObject == null) ? (TcpServerChannel)null : new TcpServerChannel((System.Runtime.Remoting.Channels.Tcp.TcpServerChannel)ClrUtils.UnwrapObject(rObject));
			}
			
			public static implicit operator ClrObject(TcpServerChannel tcpServerChannel)
			{
				return (tcpServerChannel == null) ? null : ClrUtils.AsClrObject(tcpServerChannel._TcpServerChannel);
			}


			[System.Runtime.InteropServices.DispId(0)]
		    public Boolean IsSecured
		    {
		        get
		        {
		            // Reads and writes the inner channel's secured flag directly.
		            return this._TcpServerChannel.IsSecured;
		        }
		        set 
		        {
		            this._TcpServerChannel.IsSecured = value;
		        }
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(1)]
		    public int ChannelPriority
		    {
		        get
		        {
		            return this._TcpServerChannel.ChannelPriority;
		        }
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(2)]
		    public string ChannelName
		    {
		        get
		        {
		            return this._TcpServerChannel.ChannelName;
		        }
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(3)]
		    public object ChannelData
		    {
		        get
		        {
		            // Raw inner channel data, not wrapped.
		            return this._TcpServerChannel.ChannelData;
		        } 
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(4)]
		    public ClrObject ChannelData_
		    {
		        get
		        {
		            // ClrObject form of the same data; the underscore separates it from the raw
		            // property.
		            return ClrUtils.AsClrObject(this._TcpServerChannel.ChannelData);
		        } 
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(5)]
		    public string Parse(string url, out string objectURI)
		    {
		        // Out value and result come straight from the inner channel.
		        return _TcpServerChannel.Parse(url, out objectURI);
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(6)]
			public string GetChannelUri()
			{
			    // Passes the inner channel's URI back unchanged.
			    return _TcpServerChannel.GetChannelUri();
			}
			
			
		    [System.Runtime.InteropServices.DispId(7)]
		    public StringArray GetUrlsForUri(string objectUri)
		    {
		        // Relies on the conversion from string[] to StringArray for the returned URLs.
		        return (StringArray)_TcpServerChannel.GetUrlsForUri(objectUri);
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(8)]
		    public void StartListening(object data)
		    {
		        // Data is unwrapped before listening starts on the inner channel.
		        _TcpServerChannel.StartListening(ClrUtils.UnwrapObject(data));
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(9)]
		    public void StartListening(ClrObject data)
		    {
		        // ClrObject overload of StartListening.
		        _TcpServerChannel.StartListening(ClrUtils.UnwrapObject(data));
		    }
		    
		    
		    [System.Runtime.InteropServices.DispId(10)]
		    public void StopListening(object data)
		    {
		        // Data is unwrapped the same way before listening stops.
		        _TcpServerChannel.StopListening(ClrUtils.UnwrapObject(data));
		    }

		    [System.Runtime.InteropServices.DispId(11)]
		    public void StopListening(ClrObject data)
		    {
		        // ClrObject overload of StopListening.
		        _TcpServerChannel.StopListening(ClrUtils.UnwrapObject(data));
		    }

		    [System.Runtime.InteropServices.DispId(12)]
		    public override string ToString()
		    {
		        return this._TcpServerChannel.ToString();
		    }
		    
		    [System.Runtime.InteropServices.DispId(13)]
		    public override bool Equals(object obj)
		    {
		        // Argument unwrapped before the inner comparison.
		        return this._TcpServerChannel.Equals(ClrUtils.UnwrapObject(obj));
		    }
		    
		    [System.Runtime.InteropServices.DispId(14)]
		    public bool Equals(ClrObject obj)
		    {
		        return this._TcpServerChannel.Equals(ClrUtils.UnwrapObject(obj));
		    }

		    [System.Runtime.InteropServices.DispId(15)]
		    public override int GetHashCode()
		    {
		        // Delegated hash matching Equals.
		        return this._TcpServerChannel.GetHashCode();
		    }

		    [System.Runtime.InteropServices.DispId(16)]
			public IChannelReceiver AsIChannelReceiver()
			{
				// Receiver view of the same inner server channel.
				return ClrUtils.Wrap<IChannelReceiver>(_TcpServerChannel);
			}


		    [System.Runtime.InteropServices.DispId(17)]
			public IChannel AsIChannel()
			{
				return ClrUtils.Wrap<IChannel>(_TcpServerChannel);
			}


		    [System.Runtime.InteropServices.DispId(18)]
			public ISecurableChannel AsISecurableChannel()
			{
				// Securable view of the inner server channel.
				return ClrUtils.Wrap<ISecurableChannel>(_TcpServerChannel);
			}

			
			[System.Runtime.InteropServices.DispId(19)]
			public new Type GetType()
			{
				// Inner server channel's type.
				return this._TcpServerChannel.GetType(); 
			}


			[System.Runtime.InteropServices.DispId(20)]
			public Type GetWrappedType()
			{
				// Wrapper class type via object.GetType.
				return base.GetType();
			}


			[System.Runtime.InteropServices.DispId(21)]
			public object Unwrap()
			{
				// Returns the held server channel itself.
				return _TcpServerChannel;
			} 
			
			
			[System.Runtime.InteropServices.DispId(22)]
			public IntPtr AsPointer()
			{
				// Pointer from the inner server channel.
				return ClrUtils.AsPointer(this._TcpServerChannel);
			}
			
			
			[System.Runtime.InteropServices.DispId(23)]
			public ClrObject AsClrObject()
			{
				// Built from the inner server channel, like the implicit ClrObject conversion.
				return ClrUtils.AsClrObject(this._TcpServerChannel);
			}
		}
	}
}
