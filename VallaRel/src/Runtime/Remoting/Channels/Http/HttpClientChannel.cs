using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Remoting.Messaging;
using System.Security.Principal;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.Remoting.Messaging;


namespace VallaRel.Runtime.Remoting.Channels.Http
{
    #region From Channel Object Definitions
    /// <summary>
    /// Implements a client channel for remote calls that uses the HTTP protocol to transmit messages.
    /// </summary>
    /// <remarks>
    /// The class supports data encapsulation by hiding the HttpClientChannel as an inner member. Along with this the wrapper also (selectively) provides all Methods and Properties as well as Constructors for the wrapped object. 
    /// </remarks>
    public class HttpClientChannel : IClrObject
    {
        #region Declarations
        /// <summary>
        /// Holds the single framework client channel that every member of this wrapper forwards to.
        /// Every constructor assigns it, and no member checks it for null, so a wrapper around null
        /// fails only on its first member access. The conversion operators, Unwrap, AsPointer and
        /// AsClrObject all expose this same instance. Changes made through the unwrapped object are
        /// therefore visible through this wrapper, and the reverse holds as well.
        /// </summary>
        private System.Runtime.Remoting.Channels.Http.HttpClientChannel _HttpClientChannel;
        #endregion Declarations
        //----------------------------------------------------------- /---
        //  Constructor(s), Conversion Operator(s) And Wrapper Methods
        //----------------------------------------------------------- /---
        #region Constructor(s)
        /// <summary>
        /// Initializes a new instance of the <see cref="HttpClientChannel"/> class.
        /// </summary>
        /// <remarks>
        /// This is a wrapper class. The Primary Constructor is hidden. This additional Constructor wraps around the existing(primary) Constructor.
        /// </remarks>
        public HttpClientChannel(System.Runtime.Remoting.Channels.Http.HttpClientChannel httpClientChannel)
        {
            // Stores the given client channel as it is, with no null check and no copy, so the
            // caller and this wrapper share one channel. The implicit conversion from the
            // framework type returns null for a null argument instead of reaching this
            // constructor. A direct call with null still succeeds here and fails later on member
            // access. The BaseChannelWithProperties constructor also delegates here with the
            // result of ClrUtils.UnWrap, so it carries the same precondition.
            _HttpClientChannel = httpClientChannel;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="HttpClientChannel" /> class without a name.
        /// </summary>
        /// <remarks>
        /// This is a constructed class. There was no parameter passed. Upon creation of class object, the primary class was also contructed.
        /// </remarks>
        public HttpClientChannel()
        {
            // Creates a client channel with the framework defaults. It is owned only by this
            // wrapper until it is exposed through Unwrap or a conversion. Registration with the
            // remoting infrastructure is left to the caller.
            _HttpClientChannel = new System.Runtime.Remoting.Channels.Http.HttpClientChannel();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="HttpClientChannel" /> class.
        /// </summary>
        /// <remarks>
        /// This is a constructed class. two parameter passed, name, and sinkProvider. Upon creation of class object, the primary class was also contructed, with a parameters.
        /// </remarks>
        public HttpClientChannel(string name, IClientChannelSinkProvider sinkProvider)
        {
            // The name is passed through as it is. The sink provider is first converted from the
            // library's wrapper interface to the framework interface, because the framework
            // constructor cannot accept the wrapper type. Null handling for the provider follows
            // ClrUtils.UnWrap and the framework constructor, since no check is made here.
            _HttpClientChannel = new System.Runtime.Remoting.Channels.Http.HttpClientChannel(
                name: name,
                sinkProvider: ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSinkProvider>(sinkProvider));
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="HttpClientChannel" /> class.
        /// </summary>
        /// <remarks>
        /// This is a constructed class. two parameter passed, configuration.CNDictionary and sinkProvider. Upon creation of class object, the primary class was also contructed, with a parameters.
        /// </remarks>
        public HttpClientChannel(VallaRel.Collections.IDictionary properties, IClientChannelSinkProvider sinkProvider)
        {
            // Both arguments are converted to framework types before construction: the wrapper
            // dictionary to System.Collections.IDictionary, and the wrapper sink provider to the
            // framework provider interface. Named arguments keep properties and sinkProvider from
            // being swapped if the parameter order changes. Invalid property values surface as
            // exceptions from the framework constructor, so no wrapper is produced in that case.
            _HttpClientChannel = new System.Runtime.Remoting.Channels.Http.HttpClientChannel(
                properties: ClrUtils.UnWrap<System.Collections.IDictionary>(properties),
                sinkProvider: ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSinkProvider>(sinkProvider));
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="HttpClientChannel"/> class.
        /// </summary>
        /// <remarks>
        /// This is a constructed class. BaseChannel was used as parameter. Upon creation of class object, the primary class was also contructed, with primary class used as parameter.
        /// </remarks>
        public HttpClientChannel(BaseChannelWithProperties basechannelwithproperties) 
            : this(httpClientChannel: ClrUtils.UnWrap<System.Runtime.Remoting.Channels.Http.HttpClientChannel>(basechannelwithproperties))
        { }
        #endregion Constructor(s)
        #region Conversion Operators
        /// <summary>
        /// Perform implicit conversion from <see cref="System.Runtime.Remoting.Channels.Http.HttpClientChannel"/> to <see cref="HttpClientChannel"/>.
        /// </summary>
        /// <returns>
        /// <see cref="HttpClientChannel"/>
        /// </returns>
        /// <remarks>
        /// Returns an instance of the same class with the Primary as parameter.
        /// </remarks>
        public static implicit operator HttpClientChannel(System.Runtime.Remoting.Channels.Http.HttpClientChannel httpClientChannel) 
                   => httpClientChannel == null ? null : new HttpClientChannel(httpClientChannel: httpClientChannel);

        /// <summary>
        /// Perform implicit conversion from <see cref="HttpClientChannel"/> to <see cref="System.Runtime.Remoting.Channels.Http.HttpClientChannel"/>.
        /// </summary>
        /// <returns>
        /// <see cref="System.Runtime.Remoting.Channels.Http.HttpClientChannel"/>
        /// </returns>
        /// <remarks>
        /// Returns an instance of the Primary Class
        /// </remarks>
        public static implicit operator System.Runtime.Remoting.Channels.Http.HttpClientChannel(HttpClientChannel httpClientChannel)
                   => httpClientChannel == null ? null : httpClientChannel._HttpClientChannel;

        /// <summary>
        /// Perform implicit conversion from <see cref="ClrObject"/> to <see cref="HttpClientChannel"/>.
        /// </summary>
        /// <returns>
        /// <see cref="HttpClientChannel"/>
        /// </returns>
        /// <remarks>
        /// Returns an instance of the Wrapper class if passed object is not null.
        /// </remarks>
        public static implicit operator HttpClientChannel(ClrObject rObject)
               => rObject == null ? null : new HttpClientChannel(httpClientChannel: (System.Runtime.Remoting.Channels.Http.HttpClientChannel)VallaRel.Common.ClrUtils.UnwrapObject(rObject));

        /// <summary>
        /// Perform implicit conversion from <see cref="HttpClientChannel"/> to <see cref="ClrObject"/>.
        /// </summary>
        /// <returns>
        /// <see cref="ClrObject"/>
        /// </returns>
        public static implicit operator ClrObject(HttpClientChannel httpClientChannel)
                   => httpClientChannel == null ? null : ClrUtils.AsClrObject(httpClientChannel._HttpClientChannel);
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
        public bool IsSecured { get => _HttpClientChannel.IsSecured; set => _HttpClientChannel.IsSecured = value; }

        /// <summary>
        /// Gets the priority value of the channel.
        /// </summary>
        [DispId(dispId: 1)]
        public int ChannelPriority
        { get => _HttpClientChannel.ChannelPriority; }

        /// <summary>
        /// Gets the name of the channel.
        /// </summary>
        [DispId(dispId: 2)]
        public string ChannelName
        { get => _HttpClientChannel.ChannelName; }

        /// <summary>
        /// Gets or sets the value of the channel property with the specified key.
        /// </summary>
        [DispId(dispId: 3)]
        public object this[object key]
        { get => _HttpClientChannel[key]; set => _HttpClientChannel[key] = value; }

        /// <summary>
        /// Gets an System.Collections.ICollection object that contains the keys of the system.Collections.IDictionary.
        /// </summary>
        [DispId(dispId: 4)]
        public VallaRel.Collections.ICollection Keys
        { get => ClrUtils.Wrap<VallaRel.Collections.ICollection>(_HttpClientChannel.Keys); }

        /// <summary>
        /// Gets an System.Collections.IDictionary collection that encapsulates all the properties of the current channel.
        /// </summary>
        [DispId(dispId: 5)]
        public VallaRel.Collections.IDictionary Properties
        { get => ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_HttpClientChannel.Properties); }

        /// <summary>
        /// Gets an System.Collections.ICollection object that contains the values of the system.Collections.IDictionary.
        /// </summary>
        [DispId(dispId: 6)]
        public VallaRel.Collections.ICollection Values
        { get => ClrUtils.Wrap<VallaRel.Collections.ICollection>(_HttpClientChannel.Values); }

        /// <summary>
        /// Gets a value indicating whether the channel properties are read only.
        /// </summary>
        [DispId(dispId: 7)]
        public bool IsReadOnly
        { get => _HttpClientChannel.IsReadOnly; }

        /// <summary>
        /// Gets a value indicating whether the number of channel properties is fixed.
        /// </summary>
        [DispId(dispId: 8)]
        public bool IsFixedSize
        { get => _HttpClientChannel.IsFixedSize; }

        /// <summary>
        /// Gets the number of properties associated with the channel.
        /// </summary>
        [DispId(dispId: 9)]
        public int Count
        { get => _HttpClientChannel.Count; }

        /// <summary>
        /// Gets the synchronization object.
        /// </summary>
        [DispId(dispId: 10)]
        public object SyncRoot
        { get => _HttpClientChannel.SyncRoot; }

        /// <summary>
        /// Gets the synchronization object.
        /// </summary>
        [DispId(dispId: 11)]
        public ClrObject SyncRoot_
        { get => ClrUtils.AsClrObject(_HttpClientChannel.SyncRoot); }

        /// <summary>
        /// Gets a value indicating whether access to the channel is synchronized (thread-safe).
        /// </summary>
        [DispId(dispId: 12)]
        public bool IsSynchronized
        { get => _HttpClientChannel.IsSynchronized; }
        #endregion Property Wrappers

        #region Method Wrappers
        /// <summary>
        /// Extracts the channel URI and the remote object URI from the specified URL.
        /// </summary>
        /// <param name="url"></param>
        /// <param name="objectURI"></param>
        /// <returns></returns>
        [DispId(dispId: 13)]
        public string Parse(string url, out string objectURI)
        {
            // Forwards the URL and the out parameter unchanged, so the object URI returned by
            // reference to COM callers is exactly the framework channel's result. Neither the
            // input nor the output is checked or adjusted here.
            return _HttpClientChannel.Parse(url, out objectURI);
        }

        /// <summary>
        /// Creates a channel sink chain (<see cref="T:System.Runtime.Remoting.Channels.IMessageSink"></see> implementation) that delivers messages to a given message sink chain, and also provides the channel's URI that is hosted by the returned sink.
        /// </summary>
        /// <param name="url"></param>
        /// <param name="remoteChannelData"></param>
        /// <param name="objectURI"></param>
        /// <returns>
        /// The created channel sink chain, or null if this channel does not support message sinks.
        /// </returns>
        [DispId(dispId: 14)]
        public VallaRel.Runtime.Remoting.Messaging.IMessageSink CreateMessageSink(string url, object remoteChannelData, out string objectURI)
        {
            var sink = _HttpClientChannel.CreateMessageSink(url: url, remoteChannelData: ClrUtils.UnwrapObject(remoteChannelData), objectURI: out objectURI);
            return sink == null ? null : new VallaRel.Runtime.Remoting.Messaging.IMessageSink(sink);
        }

        /// <summary>
        /// Creates a channel sink chain (<see cref="T:System.Runtime.Remoting.Channels.IMessageSink"></see> implementation) that delivers messages to a given message sink chain, and also provides the channel's URI that is hosted by the returned sink.
        /// </summary>
        /// <param name="url"></param>
        /// <param name="remoteChannelData"></param>
        /// <param name="objectURI"></param>
        /// <returns>
        /// The created channel sink chain, or null if this channel does not support message sinks.
        /// </returns>
        [DispId(dispId: 15)]
        public VallaRel.Runtime.Remoting.Messaging.IMessageSink CreateMessageSink(string url, ClrObject remoteChannelData, out string objectURI)
        {
            var sink = _HttpClientChannel.CreateMessageSink(url: url, remoteChannelData: ClrUtils.UnwrapObject(remoteChannelData), objectURI: out objectURI);
            return sink == null ? null : new VallaRel.Runtime.Remoting.Messaging.IMessageSink(sink);
        }

        /// <summary>
        /// Determines whether the system.Collections.IDictionary object contains an element with the specified key.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        [DispId(dispId: 16)]
        public bool Contains(object key)
        { return _HttpClientChannel.Contains(ClrUtils.UnwrapObject(key)); }

        /// <summary>
        /// Determines whether the system.Collections.IDictionary object contains an element with the specified key.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        [DispId(dispId: 17)]
        public bool Contains(ClrObject key)
        { return _HttpClientChannel.Contains(ClrUtils.UnwrapObject(key)); }

        /// <summary>
        /// Adds an element with the provided key and value to the system.Collections.IDictionary object.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        [DispId(dispId: 18)]
        public void Add(object key, object value)
        { _HttpClientChannel.Add(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// Adds an element with the provided key and value to the system.Collections.IDictionary object.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        [DispId(dispId: 19)]
        public void Add(ClrObject key, ClrObject value)
        { _HttpClientChannel.Add(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// Removes all elements from the system.Collections.IDictionary object.
        /// </summary>
        [DispId(dispId: 20)]
        public void Clear()
        { _HttpClientChannel.Clear(); }

        /// <summary>
        /// Removes the element with the specified key from the system.Collections.IDictionary object.
        /// </summary>
        /// <param name="key"></param>
        [DispId(dispId: 21)]
        public void Remove(object key)
        { _HttpClientChannel.Remove(ClrUtils.UnwrapObject(key)); }

        /// <summary>
        /// Removes the element with the specified key from the system.Collections.IDictionary object.
        /// </summary>
        /// <param name="key"></param>
        [DispId(dispId: 22)]
        public void Remove(ClrObject key)
        { _HttpClientChannel.Remove(ClrUtils.UnwrapObject(key)); }

        /// <summary>
        /// Returns an system.Collections.IDictionaryEnumerator object that iterates through the system.Collections.IDictionary object.
        /// </summary>
        /// <returns></returns>
        [DispId(dispId: 23)]
        public VallaRel.Collections.IDictionaryEnumerator GetEnumerator()
            => ClrUtils.Wrap<VallaRel.Collections.IDictionaryEnumerator>(_HttpClientChannel.GetEnumerator());
            

        /// <summary>
        /// Copies the elements of the channel to an Array, starting at a particular array index.
        /// </summary>
        /// <param name="array"></param>
        /// <param name="index"></param>
        [DispId(dispId: 24)]
        public void CopyTo(Array array, int index)
        { _HttpClientChannel.CopyTo(array, index); }

        /// <summary>
        /// Returns a string which represents the object instance.
        /// </summary>
        /// <returns></returns>
        [DispId(dispId: 25)]
        public override string ToString()
        { return _HttpClientChannel.ToString(); }

        /// <summary>
        /// Equals the specified obj.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [DispId(dispId: 26)]
        public override bool Equals(object obj)
        { return _HttpClientChannel.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Equals the specified obj.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [DispId(dispId: 27)]
        public bool Equals(ClrObject obj)
        { return _HttpClientChannel.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <returns></returns>
        [DispId(dispId: 28)]
        public override int GetHashCode()
        { return _HttpClientChannel.GetHashCode(); }

        /// <summary>
        /// Returns the Wrapped instance in the wrapper's _TypeName format.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Returns an instance of the Wrapped Primary class type cast to the method's         return type
        /// </remarks>
        [DispId(dispId: 29)]
        public BaseChannelWithProperties AsBaseChannelWithProperties()
            => ClrUtils.Wrap<BaseChannelWithProperties>(_HttpClientChannel);

        /// <summary>
        /// Returns the Wrapped instance in the wrapper's _TypeName format.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Returns an instance of the Wrapped Primary class type cast to the method's         return type
        /// </remarks>
        [DispId(dispId: 30)]
        public VallaRel.Collections.IDictionary AsIDictionary()
            => ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_HttpClientChannel);

        /// <summary>
        /// Returns the Wrapped instance in the wrapper's _TypeName format.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Returns an instance of the Wrapped Primary class type cast to the method's         return type
        /// </remarks>
        [DispId(dispId: 31)]
        public VallaRel.Collections.ICollection AsICollection()
            => ClrUtils.Wrap<VallaRel.Collections.ICollection>(_HttpClientChannel);

        /// <summary>
        /// Returns the Wrapped instance in the wrapper's _TypeName format.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Returns an instance of the Wrapped Primary class type cast to the method's         return type
        /// </remarks>
        [DispId(dispId: 32)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
            => ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_HttpClientChannel);

        /// <summary>
        /// Returns the Wrapped instance in the wrapper's _TypeName format.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Returns an instance of the Wrapped Primary class type cast to the method's         return type
        /// </remarks>
        [DispId(dispId: 33)]
        public IChannelSender AsIChannelSender()
            => ClrUtils.Wrap<IChannelSender>(_HttpClientChannel);

        /// <summary>
        /// Returns the Wrapped instance in the wrapper's _TypeName format.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Returns an instance of the Wrapped Primary class type cast to the method's         return type
        /// </remarks>
        [DispId(dispId: 34)]
        public IChannel AsIChannel()
            => ClrUtils.Wrap<IChannel>(_HttpClientChannel);

        /// <summary>
        /// Returns the Wrapped instance in the wrapper's _TypeName format.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Returns an instance of the Wrapped Primary class type cast to the method's         return type
        /// </remarks>
        [DispId(dispId: 35)]
        public ISecurableChannel AsISecurableChannel()
            => ClrUtils.Wrap<ISecurableChannel>(_HttpClientChannel);
        #endregion Method Wrappers
        #region Additional Methods
        /// <summary>
        /// Gets the type of the primary object instance
        /// </summary>
        /// <returns></returns>
        [DispId(dispId: 36)]
        public new Type GetType()
            => (System.Type)_HttpClientChannel.GetType();

        /// <summary>
        /// Gets the type of this wrapper
        /// </summary>
        /// <returns></returns>
        [DispId(dispId: 37)]
        public Type GetWrappedType()
            => (System.Type)base.GetType();

        /// <summary>
        /// Returns an instance of the primary class
        /// </summary>
        /// <returns></returns>
        [DispId(dispId: 38)]
        public object Unwrap()
            => (object)_HttpClientChannel;

        /// <summary>
        /// Returns a pointer to memory address where the object exists
        /// </summary>
        /// <returns></returns>
        [DispId(dispId: 39)]
        public IntPtr AsPointer()
            => ClrUtils.AsPointer(_HttpClientChannel);

        /// <summary>
        /// Returns the wrapped instance as a ClrObject.
        /// </summary>
        /// <returns></returns>
        [DispId(dispId: 40)]
        public ClrObject AsClrObject()
            => ClrUtils.AsClrObject(_HttpClientChannel);
        #endregion Additional Methods
    }
    #endregion From Channel Object Definitions
}
