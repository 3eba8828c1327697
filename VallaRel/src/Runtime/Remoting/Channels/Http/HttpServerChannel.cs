/*
 * Wraps a native System.Runtime.Remoting.Channels.Http.HttpServerChannel, which receives remoting
 * calls over HTTP and also acts as a dictionary of channel properties, and forwards every member
 * to the instance in _HttpServerChannel. The channel identity members, the listening controls, URL
 * handling through Parse, GetChannelUri and GetUrlsForUri, and the dictionary members all reach
 * that one object. Keys, values and other object-typed arguments go through ClrUtils.UnwrapObject
 * on the way in. Collections, the sink chain, the enumerator and interface views come back through
 * ClrUtils.Wrap. Implicit operators convert between the wrapper, the native channel and ClrObject,
 * keeping null as null.
 */
namespace VallaRel.Runtime.Remoting.Channels.Http {
    using System.Security.Authentication.ExtendedProtection;
    using VallaRel.Collections;
    using VallaRel.Common;
    using VallaRel.Runtime.Remoting.Channels;
    
    
    public class HttpServerChannel : IClrObject {
        
        /// <summary>
        /// Holds the single native channel. Nothing here caches its state, so every property read
        /// forwards to the channel and returns its current value.
        /// </summary>
        private System.Runtime.Remoting.Channels.Http.HttpServerChannel _HttpServerChannel;
        
        public HttpServerChannel(System.Runtime.Remoting.Channels.Http.HttpServerChannel httpServerChannel) {
            // Adopts an existing native channel. Every other constructor builds its own from the
            // given arguments.
            this._HttpServerChannel = httpServerChannel;
        }
        
        public HttpServerChannel() {
            // Builds a native channel with no arguments and leaves every setting to the native
            // defaults.
            this._HttpServerChannel = new System.Runtime.Remoting.Channels.Http.HttpServerChannel();
        }
        
        public HttpServerChannel(int port) {
            // The port is passed unchanged to the native channel, with no range check in the
            // wrapper.
            this._HttpServerChannel = new System.Runtime.Remoting.Channels.Http.HttpServerChannel(port);
        }
        
        public HttpServerChannel(string name, int port) {
            this._HttpServerChannel = new System.Runtime.Remoting.Channels.Http.HttpServerChannel(name, port);
        }
        
        /// <summary>
        /// The name and port pass through unchanged. The sink provider goes through ClrUtils.UnWrap
        /// to become the native IServerChannelSinkProvider before construction.
        /// </summary>
        public HttpServerChannel(string name, int port, IServerChannelSinkProvider sinkProvider) {
            this._HttpServerChannel = new System.Runtime.Remoting.Channels.Http.HttpServerChannel(name, port, VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSinkProvider>(sinkProvider));
        }
        
        /// <summary>
        /// Both the properties dictionary and the sink provider are unwrapped to their native types
        /// before the native constructor reads them.
        /// </summary>
        public HttpServerChannel(IDictionary properties, IServerChannelSinkProvider sinkProvider) {
            this._HttpServerChannel = new System.Runtime.Remoting.Channels.Http.HttpServerChannel(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(properties), VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSinkProvider>(sinkProvider));
        }
        
        /// <summary>
        /// Chains to the adopting constructor with the result of
        /// ClrUtils.UnWrap&lt;HttpServerChannel&gt;, so the wrapper forwards to whatever native
        /// channel that call returns.
        /// </summary>
        public HttpServerChannel(BaseChannelWithProperties basechannelwithproperties) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.Http.HttpServerChannel>(basechannelwithproperties)) {
        }
        
        public static implicit operator HttpServerChannel(System.Runtime.Remoting.Channels.Http.HttpServerChannel httpServerChannel) {
            if ((httpServerChannel != null)) {
                // Builds a new wrapper per conversion. Null stays null rather than becoming a
                // wrapper around null.
                return new HttpServerChannel(httpServerChannel);
            }
            else {
                return null;
            }
        }
        
        public static implicit operator System.Runtime.Remoting.Channels.Http.HttpServerChannel(HttpServerChannel httpServerChannel) {
            if ((httpServerChannel != null)) {
                // Returns the held native channel itself. A null wrapper converts to null.
                return httpServerChannel._HttpServerChannel;
            }
            else {
                return null;
            }
        }
        
        public static implicit operator HttpServerChannel(ClrObject rObject) {
            if ((rObject != null)) {
                // The explicit cast throws InvalidCastException when the unwrapped value is not a
                // native HttpServerChannel. A null value passes the cast and leaves a wrapper
                // around null.
                return new HttpServerChannel(((System.Runtime.Remoting.Channels.Http.HttpServerChannel)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        public static implicit operator ClrObject(HttpServerChannel httpServerChannel) {
            if ((httpServerChannel != null)) {
                return ClrUtils.AsClrObject(httpServerChannel._HttpServerChannel);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// DispIds run from 0 to 49 across this class, and late-bound callers bind by these
        /// numbers. Inserting a member means giving it an unused number rather than shifting the
        /// existing ones.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public int ChannelPriority {
            get {
                return this._HttpServerChannel.ChannelPriority;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string ChannelName {
            get {
                return this._HttpServerChannel.ChannelName;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public object ChannelData {
            get {
                return this._HttpServerChannel.ChannelData;
            }
        }
        
        /// <summary>
        /// Returns the same object as ChannelData, passed through ClrUtils.AsClrObject. The
        /// trailing underscore marks this ClrObject variant, as with SyncRoot_.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public ClrObject ChannelData_ {
            get {
                return ClrUtils.AsClrObject(this._HttpServerChannel.ChannelData);
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string ChannelScheme {
            get {
                return this._HttpServerChannel.ChannelScheme;
            }
        }
        
        /// <summary>
        /// WantsToListen and the indexer are the only members here with setters. This one writes
        /// straight to the native channel.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool WantsToListen {
            get {
                return this._HttpServerChannel.WantsToListen;
            }
            set {
                this._HttpServerChannel.WantsToListen = value;
            }
        }
        
        /// <summary>
        /// The native sink chain is passed through ClrUtils.Wrap on every read. The wrapper keeps
        /// no copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public IServerChannelSink ChannelSinkChain {
            get {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Channels.IServerChannelSink>(this._HttpServerChannel.ChannelSinkChain);
            }
        }
        
        /// <summary>
        /// The key and value are unwrapped before they reach the native indexer, like the
        /// arguments of Add, Contains and Remove.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public object this[object key] {
            get {
                return this._HttpServerChannel[ClrUtils.UnwrapObject(key)];
            }
            set {
                this._HttpServerChannel[ClrUtils.UnwrapObject(key)] = ClrUtils.UnwrapObject(value);
            }
        }
        
        /// <summary>
        /// Keys, Properties and Values are each wrapped on every read from the native channel.
        /// Nothing is stored in the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Collections.ICollection Keys {
            get {
                return VallaRel.Common.ClrUtils.Wrap<ICollection>(this._HttpServerChannel.Keys);
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public VallaRel.Collections.IDictionary Properties {
            get {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._HttpServerChannel.Properties);
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.Collections.ICollection Values {
            get {
                return VallaRel.Common.ClrUtils.Wrap<ICollection>(this._HttpServerChannel.Values);
            }
        }
        
        /// <summary>
        /// IsReadOnly, IsFixedSize and Count report the native dictionary's state as it is at the
        /// moment of the read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public bool IsReadOnly {
            get {
                return this._HttpServerChannel.IsReadOnly;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool IsFixedSize {
            get {
                return this._HttpServerChannel.IsFixedSize;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public int Count {
            get {
                return this._HttpServerChannel.Count;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public object SyncRoot {
            get {
                return this._HttpServerChannel.SyncRoot;
            }
        }
        
        /// <summary>
        /// Returns the same object as SyncRoot, converted through ClrUtils.AsClrObject. Locking
        /// code that needs the native lock object should use SyncRoot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public ClrObject SyncRoot_ {
            get {
                return ClrUtils.AsClrObject(this._HttpServerChannel.SyncRoot);
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public bool IsSynchronized {
            get {
                return this._HttpServerChannel.IsSynchronized;
            }
        }
        
        /// <summary>
        /// The native call fills the out parameter, which goes straight back to the caller. The url
        /// string is not unwrapped or altered.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public string Parse(string url, out string objectURI) {
            return this._HttpServerChannel.Parse(url, out objectURI);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public string GetChannelUri() {
            return this._HttpServerChannel.GetChannelUri();
        }
        
        /// <summary>
        /// The native string array is cast to StringArray before it is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public StringArray GetUrlsForUri(string objectUri) {
            return ((StringArray)(this._HttpServerChannel.GetUrlsForUri(objectUri)));
        }
        
        /// <summary>
        /// The two StartListening overloads under DispIds 20 and 21 unwrap data identically, as do
        /// the two StopListening overloads under 22 and 23.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void StartListening(object data) {
            this._HttpServerChannel.StartListening(ClrUtils.UnwrapObject(data));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void StartListening(ClrObject data) {
            this._HttpServerChannel.StartListening(ClrUtils.UnwrapObject(data));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public void StopListening(object data) {
            this._HttpServerChannel.StopListening(ClrUtils.UnwrapObject(data));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public void StopListening(ClrObject data) {
            this._HttpServerChannel.StopListening(ClrUtils.UnwrapObject(data));
        }
        
        /// <summary>
        /// The URI string goes to the native channel unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public void AddHookChannelUri(string channelUri) {
            this._HttpServerChannel.AddHookChannelUri(channelUri);
        }
        
        /// <summary>
        /// Contains, Add and Remove each come as an object overload and a ClrObject overload that
        /// make the same call. Add unwraps the key and the value separately.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public bool Contains(object key) {
            return this._HttpServerChannel.Contains(ClrUtils.UnwrapObject(key));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public bool Contains(ClrObject key) {
            return this._HttpServerChannel.Contains(ClrUtils.UnwrapObject(key));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public void Add(object key, object value) {
            this._HttpServerChannel.Add(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public void Add(ClrObject key, ClrObject value) {
            this._HttpServerChannel.Add(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public void Clear() {
            // Forwards directly, because the wrapper has no state of its own to reset.
            this._HttpServerChannel.Clear();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public void Remove(object key) {
            this._HttpServerChannel.Remove(ClrUtils.UnwrapObject(key));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public void Remove(ClrObject key) {
            this._HttpServerChannel.Remove(ClrUtils.UnwrapObject(key));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public VallaRel.Collections.IDictionaryEnumerator GetEnumerator() {
            // The native enumerator comes back through ClrUtils.Wrap as IDictionaryEnumerator. Its
            // entries are the native keys and values, which are not rewrapped here.
            return ClrUtils.Wrap<IDictionaryEnumerator>(this._HttpServerChannel.GetEnumerator());
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public void CopyTo(Array array, int index) {
            // The array is cast to System.Array before the copy, and index is passed unchanged.
            this._HttpServerChannel.CopyTo(((System.Array)(array)), index);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public override string ToString() {
            return this._HttpServerChannel.ToString();
        }
        
        /// <summary>
        /// Both Equals overloads unwrap the argument and defer to the native channel's Equals, and
        /// GetHashCode likewise comes from the native channel.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public override bool Equals(object obj) {
            return this._HttpServerChannel.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public bool Equals(ClrObject obj) {
            return this._HttpServerChannel.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public override int GetHashCode() {
            return this._HttpServerChannel.GetHashCode();
        }
        
        /// <summary>
        /// Each As... method wraps the same native channel under a different base type or interface
        /// through ClrUtils.Wrap. The wrapper class itself declares only IClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public BaseChannelWithProperties AsBaseChannelWithProperties() {
            return VallaRel.Common.ClrUtils.Wrap<BaseChannelWithProperties>(this._HttpServerChannel);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public IDictionary AsIDictionary() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._HttpServerChannel);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public ICollection AsICollection() {
            return VallaRel.Common.ClrUtils.Wrap<ICollection>(this._HttpServerChannel);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public IEnumerable AsIEnumerable() {
            return VallaRel.Common.ClrUtils.Wrap<IEnumerable>(this._HttpServerChannel);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public IChannelReceiver AsIChannelReceiver() {
            return ClrUtils.Wrap<IChannelReceiver>(this._HttpServerChannel);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public IChannel AsIChannel() {
            return ClrUtils.Wrap<IChannel>(this._HttpServerChannel);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public IChannelReceiverHook AsIChannelReceiverHook() {
            return ClrUtils.Wrap<IChannelReceiverHook>(this._HttpServerChannel);
        }
        
        /// <summary>
        /// Reports the native channel's type. Because this hides object.GetType, a call through an
        /// object-typed reference still gets the wrapper's type, which is what GetWrappedType
        /// returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public Type GetType() {
            return ((Type)(this._HttpServerChannel.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public Type GetWrappedType() {
            return ((Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public object Unwrap() {
            // Returns the held native channel, the same object that the implicit conversion to the
            // native type gives.
            return this._HttpServerChannel;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public VallaRel.IntPtr AsPointer() {
            // AsPointer and AsClrObject both hand ClrUtils the native channel rather than this
            // wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(this._HttpServerChannel);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._HttpServerChannel);
        }
    }
}
