using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Remoting.Messaging;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.Remoting.Messaging;

namespace VallaRel.Runtime.Remoting.Channels.Http
{
    #region From Channel Object Definitions
    /// <summary>
    /// Transmits or receives messages that are formatted using the SOAP protocol.
    /// </summary>
    /// <remarks>
    /// The class supports data encapsulation by hiding the HttpChannel as an inner member. Along with this the wrapper also (selectively) provides all Methods and Properties as well as Constructors for the wrapped object. 
    /// </remarks>
    public class HttpChannel : IClrObject
    {
        #region Declarations
        /// <summary>
        /// Holds the single framework channel that every member of this wrapper forwards to. Every
        /// constructor assigns it, and no member checks it for null before use. A wrapper built
        /// around null therefore fails with a NullReferenceException on the first property or
        /// method call, not at construction. The conversion operators, AsClrObject, AsPointer and
        /// Unwrap all hand out this same instance rather than a new one, so a change made through
        /// any of them is visible here too. Reassigning it later would silently detach the wrapper
        /// from the channel callers may already have registered or started listening on.
        /// </summary>
        private System.Runtime.Remoting.Channels.Http.HttpChannel _HttpChannel;
        #endregion Declarations
        //----------------------------------------------------------- /---
        //  Constructor(s), Conversion Operator(s) And Wrapper Methods
        //----------------------------------------------------------- /---
        #region Constructor(s)
        /// <summary>
        /// Initializes a new instance of the <see cref="HttpChannel"/> class.
        /// </summary>
        /// <remarks>
        /// This is a wrapper class. The Primary Constructor is hidden. This additional Constructor wraps around the existing(primary) Constructor.
        /// </remarks>
        public HttpChannel(System.Runtime.Remoting.Channels.Http.HttpChannel httpChannel)
        {
            // Stores the given framework channel as it is, with no null check and no copy. The
            // wrapper and the caller then share one channel: properties set or listening started
            // through either side affect both. The implicit conversion from the framework type
            // checks for null before calling this constructor, and returns null in that case. A
            // direct call with null still succeeds here and only fails on later member access, so
            // callers using this constructor directly must pass a live channel. The
            // BaseChannelWithProperties constructor also routes through here, so the same
            // precondition applies to whatever ClrUtils.UnWrap returns for it.
            _HttpChannel = httpChannel;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="HttpChannel"/> class.
        /// </summary>
        /// <remarks>
        /// This is a constructed class. There was no parameter passed. Upon creation of class object, the primary class was also contructed.
        /// </remarks>
        public HttpChannel()
        {
            // Creates a framework channel with its default settings. This instance is owned by
            // this wrapper alone until it is handed out through Unwrap, AsClrObject or a
            // conversion operator. Nothing here registers the channel with the remoting
            // infrastructure. Any registration or listening must be done by the caller afterwards
            // through the exposed members or the unwrapped object.
            _HttpChannel = new System.Runtime.Remoting.Channels.Http.HttpChannel();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="HttpChannel"/> class.
        /// </summary>
        /// <remarks>
        /// This is a constructed class. port used as parameter. Upon creation of class object, the primary class was also contructed, with a parameter.
        /// </remarks>
        public HttpChannel(int port)
        {
            // Passes the port number through unchanged. No range check is made here, so an invalid
            // port is reported only by the framework constructor, at the moment this wrapper is
            // created. Because the failure is raised inside this constructor, no wrapper instance
            // is produced in that case.
            _HttpChannel = new System.Runtime.Remoting.Channels.Http.HttpChannel(
                port: port);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="HttpChannel"/> class.
        /// </summary>
        /// <remarks>
        /// This is a constructed class. CNDictionary, clientSinkProvider, and serverSinkProvider(s) were used as parameter. Upon creation of class object, the primary class was also contructed, with serveral parameters.
        /// </remarks>
        public HttpChannel(VallaRel.Collections.IDictionary properties,
            IClientChannelSinkProvider clientSinkProvider,
            IServerChannelSinkProvider serverSinkProvider)
        {
            // Each wrapper argument is converted to its framework interface before the framework
            // constructor sees it, because that constructor accepts only framework types, not the
            // library's wrapper types. The named arguments keep the mapping explicit: properties,
            // then the client sink provider, then the server sink provider. Reordering the
            // parameters of this wrapper constructor will not silently swap the providers.
            // Whatever ClrUtils.UnWrap returns for a null argument is what the framework
            // constructor receives, so null handling follows that helper and the framework.
            _HttpChannel = new System.Runtime.Remoting.Channels.Http.HttpChannel(
                properties: ClrUtils.UnWrap<System.Collections.IDictionary>(properties),
                clientSinkProvider: ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSinkProvider>(clientSinkProvider),
                serverSinkProvider: ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSinkProvider>(serverSinkProvider));
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="HttpChannel"/> class.
        /// </summary>
        /// <remarks>
        /// This is a constructed class. BaseChannel was used as parameter. Upon creation of class object, the primary class was also contructed, with primary class used as parameter.
        /// </remarks>
        public HttpChannel(BaseChannelWithProperties basechannelwithproperties) : this(httpChannel: ClrUtils.UnWrap<System.Runtime.Remoting.Channels.Http.HttpChannel>(basechannelwithproperties))
        { }
        #endregion Constructor(s)
        #region Conversion Operators
        /// <summary>
        /// Perform implicit conversion from <see cref="System.Runtime.Remoting.Channels.Http.HttpChannel"/> to <see cref="HttpChannel"/>.
        /// </summary>
        /// <returns>
        /// <see cref="HttpChannel"/>
        /// </returns>
        /// <remarks>
        /// Returns an instance of the same class with the Primary as parameter.
        /// </remarks>
        public static implicit operator HttpChannel(System.Runtime.Remoting.Channels.Http.HttpChannel httpChannel) 
                    => httpChannel == null ? null : new HttpChannel(httpChannel: httpChannel);

        /// <summary>
        /// Perform implicit conversion from <see cref="HttpChannel"/> to <see cref="System.Runtime.Remoting.Channels.Http.HttpChannel"/>.
        /// </summary>
        /// <returns>
        /// <see cref="System.Runtime.Remoting.Channels.Http.HttpChannel"/>
        /// </returns>
        /// <remarks>
        /// Returns an instance of the Primary Class
        /// </remarks>
        public static implicit operator System.Runtime.Remoting.Channels.Http.HttpChannel(HttpChannel httpChannel)
                   => httpChannel == null ? null : httpChannel._HttpChannel;

        /// <summary>
        /// Perform implicit conversion from <see cref="ClrObject"/> to <see cref="HttpChannel"/>.
        /// </summary>
        /// <returns>
        /// <see cref="HttpChannel"/>
        /// </returns>
        /// <remarks>
        /// Returns an instance of the Wrapper class if passed object is not null.
        /// </remarks>
        public static implicit operator HttpChannel(ClrObject rObject)
                   => rObject == null ? null : new HttpChannel(httpChannel: (System.Runtime.Remoting.Channels.Http.HttpChannel)VallaRel.Common.ClrUtils.UnwrapObject(rObject));

        /// <summary>
        /// Perform implicit conversion from <see cref="HttpChannel"/> to <see cref="ClrObject"/>.
        /// </summary>
        /// <returns>
        /// <see cref="ClrObject"/>
        /// </returns>
        public static implicit operator ClrObject(HttpChannel httpChannel)
                   => httpChannel == null ? null : ClrUtils.AsClrObject(httpChannel._HttpChannel);
        #endregion Conversion Operators
        //----------------------------------------------------------- /---
        // Method Wrappers
        //----------------------------------------------------------- /---
        #region Property Wrappers
        /// <summary>
        /// Gets or sets a value indicating whether to tell the client channel sink chain that the channel is secured.
        /// true if the client channel sink chain is told that the channel is secured; otherwise, false. The default is false.
        /// </summary>
        [DispId(dispId: 0)]
        public bool IsSecured { get => _HttpChannel.IsSecured; set => _HttpChannel.IsSecured = value; }

        /// <summary>
        /// Gets the priority value of the channel.
        /// </summary>
        [DispId(dispId: 1)]
        public int ChannelPriority
        { get => _HttpChannel.ChannelPriority; }

        /// <summary>
        /// Gets the name of the channel.
        /// </summary>
        [DispId(dispId: 2)]
        public string ChannelName
        { get => _HttpChannel.ChannelName; }

        /// <summary>
        /// Gets the data which needs to be sent to StartListening.
        /// </summary>
        [DispId(dispId: 3)]
        public object ChannelData
        { get => _HttpChannel.ChannelData; }

        /// <summary>
        /// Gets the data which needs to be sent to StartListening.
        /// </summary>
        [DispId(dispId: 4)]
        public ClrObject ChannelData_
        { get => ClrUtils.AsClrObject(_HttpChannel.ChannelData); }

        /// <summary>
        /// Gets the URI scheme for the channel.
        /// </summary>
        [DispId(dispId: 5)]
        public string ChannelScheme
        { get => _HttpChannel.ChannelScheme; }

        /// <summary>
        /// Gets or sets a value indicating whether the channel should create an open socket and accept messages (server channel) or not (client channel).
        /// </summary>
        [DispId(dispId: 6)]
        public bool WantsToListen
        { get => _HttpChannel.WantsToListen; set => _HttpChannel.WantsToListen = value; }

        /// <summary>
        /// Gets the first sink of the server sink chain that is associated with this channel.
        /// </summary>
        [DispId(dispId: 7)]
        public IServerChannelSink ChannelSinkChain
        { get => ClrUtils.Wrap<IServerChannelSink>(_HttpChannel.ChannelSinkChain); }

        /// <summary>
        /// Gets an System.Collections.IDictionary collection that encapsulates all the properties of the current channel.
        /// </summary>
        [DispId(dispId: 8)]
        public VallaRel.Collections.IDictionary Properties
        { get => ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_HttpChannel.Properties); }

        /// <summary>
        /// Gets or sets the value of the channel property with the specified key.
        /// </summary>
        [DispId(dispId: 9)]
        public object this[object key]
        { get => _HttpChannel[key]; set => _HttpChannel[key] = value; }

        /// <summary>
        /// Gets an System.Collections.ICollection object that contains the keys of the system.Collections.IDictionary.
        /// </summary>
        [DispId(dispId: 10)]
        public VallaRel.Collections.ICollection Keys
        { get => ClrUtils.Wrap<VallaRel.Collections.ICollection>(_HttpChannel.Keys); }

        /// <summary>
        /// Gets an System.Collections.ICollection object that contains the values of the system.Collections.IDictionary.
        /// </summary>
        [DispId(dispId: 11)]
        public VallaRel.Collections.ICollection Values
        { get => ClrUtils.Wrap<VallaRel.Collections.ICollection>(_HttpChannel.Values); }

        /// <summary>
        /// Gets a value indicating whether the channel properties are read only.
        /// </summary>
        [DispId(dispId: 12)]
        public bool IsReadOnly
        { get => _HttpChannel.IsReadOnly; }

        /// <summary>
        /// Gets a value indicating whether the number of channel properties is fixed.
        /// </summary>
        [DispId(dispId: 13)]
        public bool IsFixedSize
        { get => _HttpChannel.IsFixedSize; }

        /// <summary>
        /// Gets the number of properties associated with the channel.
        /// </summary>
        [DispId(dispId: 14)]
        public int Count
        { get => _HttpChannel.Count; }

        /// <summary>
        /// Gets the synchronization object.
        /// </summary>
        [DispId(dispId: 15)]
        public object SyncRoot
        { get => _HttpChannel.SyncRoot; }

        /// <summary>
        /// Gets the synchronization object.
        /// </summary>
        [DispId(dispId: 16)]
        public ClrObject SyncRoot_
        { get => ClrUtils.AsClrObject(_HttpChannel.SyncRoot); }

        /// <summary>
        /// Gets a value indicating whether access to the channel is synchronized (thread-safe).
        /// </summary>
        [DispId(dispId: 17)]
        public bool IsSynchronized
        { get => _HttpChannel.IsSynchronized; }
        #endregion Property Wrappers

        #region Method Wrappers
        /// <summary>
        /// Extracts the channel URI and the remote object URI from the specified URL.
        /// </summary>
        /// <param name="url"></param>
        /// <param name="objectURI"></param>
        /// <returns></returns>
        [DispId(dispId: 18)]
        public string Parse(string url, out string objectURI)
        {
            // Forwards the URL and the out parameter directly, so the object URI a COM caller
            // receives by reference is exactly the one the framework channel produced. The return
            // value is also passed back unwrapped as a plain string; neither the URL nor the
            // result is validated or altered here.
            return _HttpChannel.Parse(url, out objectURI);
        }

        /// <summary>
        /// Creates a channel sink chain (<see cref="T:System.Runtime.Remoting.Channels.IMessageSink"></see> implementation) that delivers messages to a given message sink chain, and also provides the channel's URI that is hosted by the returned sink.
        /// </summary>
        /// <param name="url"></param>
        /// <param name="remoteChannelData"></param>
        /// <param name="objectURI"></param>
        /// <returns>
        /// The created channel sink chain.
        /// </returns>
        [DispId(dispId: 19)]
        public VallaRel.Runtime.Remoting.Messaging.IMessageSink CreateMessageSink(string url, object remoteChannelData, out string objectURI) 
        {
            var sink = _HttpChannel.CreateMessageSink(url: url, remoteChannelData: ClrUtils.UnwrapObject(remoteChannelData), objectURI: out objectURI);
            return sink == null ? null : new VallaRel.Runtime.Remoting.Messaging.IMessageSink(sink);
        }

        /// <summary>
        /// Creates a channel sink chain (<see cref="T:System.Runtime.Remoting.Channels.IMessageSink"></see> implementation) that delivers messages to a given message sink chain, and also provides the channel's URI that is hosted by the returned sink.
        /// </summary>
        /// <param name="url"></param>
        /// <param name="remoteChannelData"></param>
        /// <param name="objectURI"></param>
        /// <returns>
        /// The created channel sink chain.
        /// </returns>
        [DispId(dispId: 20)]
        public VallaRel.Runtime.Remoting.Messaging.IMessageSink CreateMessageSink(string url, ClrObject remoteChannelData, out string objectURI)
        {
            var sink = _HttpChannel.CreateMessageSink(url: url, remoteChannelData: ClrUtils.UnwrapObject(remoteChannelData), objectURI: out objectURI);
            return sink == null ? null : new VallaRel.Runtime.Remoting.Messaging.IMessageSink(sink);
        }

        /// <summary>
        /// Gets an array of all the URLs for a given object URI.
        /// </summary>
        /// <param name="objectURI"></param>
        /// <returns></returns>
        [DispId(dispId: 21)]
        public StringArray GetUrlsForUri(string objectURI) 
            => (StringArray)_HttpChannel.GetUrlsForUri(objectURI);

        /// <summary>
        /// Instructs the channel receiver to start listening for remoting requests.
        /// </summary>
        /// <param name="data"></param>
        [DispId(dispId: 22)]
        public void StartListening(object data)
        { _HttpChannel.StartListening(data: ClrUtils.UnwrapObject(data)); }

        /// <summary>
        /// Instructs the channel receiver to start listening for remoting requests.
        /// </summary>
        /// <param name="data"></param>
        [DispId(dispId: 23)]
        public void StartListening(ClrObject data)
        { _HttpChannel.StartListening(data: ClrUtils.UnwrapObject(data)); }

        /// <summary>
        /// Instructs the channel receiver to stop listening for remoting requests.
        /// </summary>
        /// <param name="data"></param>
        [DispId(dispId: 24)]
        public void StopListening(object data)
        { _HttpChannel.StopListening(data: ClrUtils.UnwrapObject(data)); }

        /// <summary>
        /// Instructs the channel receiver to stop listening for remoting requests.
        /// </summary>
        /// <param name="data"></param>
        [DispId(dispId: 25)]
        public void StopListening(ClrObject data)
        { _HttpChannel.StopListening(data: ClrUtils.UnwrapObject(data)); }

        /// <summary>
        /// Registers an additional location where the channel will accept requests.
        /// </summary>
        /// <param name="channelUri"></param>
        [DispId(dispId: 26)]
        public void AddHookChannelUri(string channelUri)
        { _HttpChannel.AddHookChannelUri(channelUri: channelUri); }

        /// <summary>
        /// Determines whether the system.Collections.IDictionary object contains an element with the specified key.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        [DispId(dispId: 27)]
        public bool Contains(object key)
        { return _HttpChannel.Contains(ClrUtils.UnwrapObject(key)); }

        /// <summary>
        /// Determines whether the system.Collections.IDictionary object contains an element with the specified key.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        [DispId(dispId: 28)]
        public bool Contains(ClrObject key)
        { return _HttpChannel.Contains(ClrUtils.UnwrapObject(key)); }

        /// <summary>
        /// Adds an element with the provided key and value to the system.Collections.IDictionary object.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        [DispId(dispId: 29)]
        public void Add(object key, object value)
        { _HttpChannel.Add(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// Adds an element with the provided key and value to the system.Collections.IDictionary object.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        [DispId(dispId: 30)]
        public void Add(ClrObject key, ClrObject value)
        { _HttpChannel.Add(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// Removes all elements from the system.Collections.IDictionary object.
        /// </summary>
        [DispId(dispId: 31)]
        public void Clear()
        { _HttpChannel.Clear(); }

        /// <summary>
        /// Removes the element with the specified key from the system.Collections.IDictionary object.
        /// </summary>
        /// <param name="key"></param>
        [DispId(dispId: 32)]
        public void Remove(object key)
        { _HttpChannel.Remove(ClrUtils.UnwrapObject(key)); }

        /// <summary>
        /// Removes the element with the specified key from the system.Collections.IDictionary object.
        /// </summary>
        /// <param name="key"></param>
        [DispId(dispId: 33)]
        public void Remove(ClrObject key)
        { _HttpChannel.Remove(ClrUtils.UnwrapObject(key)); }

        /// <summary>
        /// Returns an system.Collections.IDictionaryEnumerator object that iterates through the system.Collections.IDictionary object.
        /// </summary>
        /// <returns></returns>
        [DispId(dispId: 34)]
        public VallaRel.Collections.IDictionaryEnumerator GetEnumerator() 
            => ClrUtils.Wrap<VallaRel.Collections.IDictionaryEnumerator>(_HttpChannel.GetEnumerator());

        /// <summary>
        /// Copies the elements of the channel to an Array, starting at a particular array index.
        /// </summary>
        /// <param name="array"></param>
        /// <param name="index"></param>
        [DispId(dispId: 35)]
        public void CopyTo(Array array, int index)
        { _HttpChannel.CopyTo(array, index); }

        /// <summary>
        /// Returns a string which represents the object instance.
        /// </summary>
        /// <returns></returns>
        [DispId(dispId: 36)]
        public override string ToString()
        { return _HttpChannel.ToString(); }

        /// <summary>
        /// Equals the specified obj.
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <returns></returns>
        [DispId(dispId: 37)]
        public override bool Equals(object obj)
        { return _HttpChannel.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Equals the specified obj.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [DispId(dispId: 38)]
        public bool Equals(ClrObject obj)
        { return _HttpChannel.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <returns></returns>
        [DispId(dispId: 39)]
        public override int GetHashCode()
        { return _HttpChannel.GetHashCode(); }

        /// <summary>
        /// Returns the Wrapped instance in the wrapper's _TypeName format.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Returns an instance of the Wrapped Primary class type cast to the method's         return type
        /// </remarks>
        [DispId(dispId: 40)]
        public BaseChannelWithProperties AsBaseChannelWithProperties()
            => ClrUtils.Wrap<BaseChannelWithProperties>(_HttpChannel);

        /// <summary>
        /// Returns the Wrapped instance in the wrapper's _TypeName format.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Returns an instance of the Wrapped Primary class type cast to the method's         return type
        /// </remarks>
        [DispId(dispId: 41)]
        public VallaRel.Collections.IDictionary AsIDictionary()
            => ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_HttpChannel);

        /// <summary>
        /// Returns the Wrapped instance in the wrapper's _TypeName format.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Returns an instance of the Wrapped Primary class type cast to the method's         return type
        /// </remarks>
        [DispId(dispId: 42)]
        public VallaRel.Collections.ICollection AsICollection()
            =>ClrUtils.Wrap<VallaRel.Collections.ICollection>(_HttpChannel);

        /// <summary>
        /// Returns the Wrapped instance in the wrapper's _TypeName format.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Returns an instance of the Wrapped Primary class type cast to the method's         return type
        /// </remarks>
        [DispId(dispId: 43)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
            => ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_HttpChannel);

        /// <summary>
        /// Returns the Wrapped instance in the wrapper's _TypeName format.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Returns an instance of the Wrapped Primary class type cast to the method's         return type
        /// </remarks>
        [DispId(dispId: 44)]
        public IChannelReceiver AsIChannelReceiver()
            => ClrUtils.Wrap<IChannelReceiver>(_HttpChannel);

        /// <summary>
        /// Returns the Wrapped instance in the wrapper's _TypeName format.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Returns an instance of the Wrapped Primary class type cast to the method's         return type
        /// </remarks>
        [DispId(dispId: 45)]
        public IChannel AsIChannel()
            => ClrUtils.Wrap<IChannel>(_HttpChannel);

        /// <summary>
        /// Returns the Wrapped instance in the wrapper's _TypeName format.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Returns an instance of the Wrapped Primary class type cast to the method's         return type
        /// </remarks>
        [DispId(dispId: 46)]
        public IChannelSender AsIChannelSender()
            => ClrUtils.Wrap<IChannelSender>(_HttpChannel);

        /// <summary>
        /// Returns the Wrapped instance in the wrapper's _TypeName format.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Returns an instance of the Wrapped Primary class type cast to the method's         return type
        /// </remarks>
        [DispId(dispId: 47)]
        public IChannelReceiverHook AsIChannelReceiverHook()
            => ClrUtils.Wrap<IChannelReceiverHook>(_HttpChannel);

        /// <summary>
        /// Returns the Wrapped instance in the wrapper's _TypeName format.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Returns an instance of the Wrapped Primary class type cast to the method's         return type
        /// </remarks>
        [DispId(dispId: 48)]
        public ISecurableChannel AsISecurableChannel() 
            => ClrUtils.Wrap<ISecurableChannel>(_HttpChannel);
        #endregion Method Wrappers
        #region Additional Methods
        /// <summary>
        /// Gets the type of the primary object instance
        /// </summary>
        /// <returns></returns>
        [DispId(dispId: 49)]
        public new Type GetType()
            => (System.Type)_HttpChannel.GetType();

        /// <summary>
        /// Gets the type of this wrapper
        /// </summary>
        /// <returns></returns>
        [DispId(dispId: 50)]
        public Type GetWrappedType()
            => (System.Type)base.GetType();

        /// <summary>
        /// Returns an instance of the primary class
        /// </summary>
        /// <returns></returns>
        [DispId(dispId: 51)]
        public object Unwrap()
            => (object)_HttpChannel;

        /// <summary>
        /// Returns a pointer to memory address where the object exists
        /// </summary>
        /// <returns></returns>
        [DispId(dispId: 52)]
        public IntPtr AsPointer()
            => ClrUtils.AsPointer(_HttpChannel);

        /// <summary>
        /// Returns the wrapped instance as a ClrObject.
        /// </summary>
        /// <returns></returns>
        [DispId(dispId: 53)]
        public ClrObject AsClrObject()
            => ClrUtils.AsClrObject(_HttpChannel);
        #endregion Additional Methods
    }
    #endregion From Channel Object Definitions
}
