/*
 * Exposes one System.Net.WebClient to native code through a bridge class whose instance properties
 * and methods carry DispIds and forward to a single held client. Values are converted at the
 * boundary in both directions. Bridge types such as Uri, ByteArray, Encoding and
 * NameValueCollection are cast to their System counterparts on the way in, and results are cast or
 * wrapped through ClrUtils on the way out. Events can be subscribed as managed handlers, which
 * pass through the shared ClrEventCallbacks registry before being attached, or as native callbacks
 * registered with that registry under the event name and the raw client. Transfers come in
 * blocking, event-completed and task-returning forms that all act on the same client, so they
 * share its headers, query, credentials and busy state.
 */
using System;

namespace VallaRel.Net
{
    /// <summary>
    /// Wraps one System.Net.WebClient for a native caller; every member forwards to that single
    /// instance, so settings, headers and event subscriptions made through one wrapper are seen by
    /// any other wrapper around the same client.
    /// </summary>
    public class WebClient : IClrObject
    {
        /// <summary>
        /// Every member dereferences this field without a null check, so a wrapper built around a
        /// null client throws on first use rather than at construction.
        /// </summary>
        private System.Net.WebClient _WebClient;
        /// <summary>
        /// Every other constructor and conversion either chains here or assigns the field the same
        /// way. The field is set only in constructors, so a bridge keeps the same client for its
        /// whole life.
        /// </summary>
        public WebClient(System.Net.WebClient webClient)
        {
            // The client is stored as given and not copied, so changes made here and changes made
            // by other holders of the same client affect each other.
            this._WebClient = webClient;
        }
        /// <summary>
        /// Gives a client with the library's starting settings: no base address, no credentials,
        /// the default proxy and encoding, and nothing busy. Each setting therefore has to be made
        /// through the properties before the first transfer.
        /// </summary>
        public WebClient()
        {
            // The wrapper creates this client itself, so it is the wrapper's caller that should
            // call Dispose when finished.
            this._WebClient = new System.Net.WebClient();
        }
        /// <summary>
        /// Unwraps the component into a System.Net.WebClient and then runs the wrapping
        /// constructor, so the component must hold a WebClient for the unwrap to yield one.
        /// </summary>
        public WebClient(VallaRel.ComponentModel.Component component) : this(VallaRel.Common.ClrUtils.UnWrap<System.Net.WebClient>(component))
        {
        }
        /// <summary>
        /// Converts a managed client into a wrapper; a null client gives a null wrapper rather than
        /// a wrapper around null.
        /// </summary>
        public static implicit operator VallaRel.Net.WebClient(System.Net.WebClient webClient)
        {
            // The test keeps the wrapping constructor from receiving null through this path.
            // Without it the result would be a bridge that throws later, when a member first
            // touches the client.
            if ((webClient != null))
            {
                // A new wrapper is made on every conversion, so two conversions of one client give
                // two wrapper objects around the same underlying client.
                return new VallaRel.Net.WebClient((System.Net.WebClient)(webClient));
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Converts back to the wrapped client; a null wrapper gives null, so converting in both
        /// directions keeps null as null.
        /// </summary>
        public static implicit operator System.Net.WebClient(VallaRel.Net.WebClient webClient)
        {
            // The other instance's private field is read directly, which C# allows inside the same
            // class. The result is the held client itself, and no new object is made.
            if ((webClient != null))
            {
                return (System.Net.WebClient)(webClient._WebClient);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Converts a generic wrapped object; the unwrapped value is cast straight to
        /// System.Net.WebClient, so a ClrObject holding any other type throws an
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator VallaRel.Net.WebClient(VallaRel.ClrObject rObject)
        {
            // The null test runs before UnwrapObject, so the helper never receives null from this
            // operator, and the cast below never runs on null.
            if ((rObject != null))
            {
                // Each conversion builds a new bridge around whatever UnwrapObject returns, so two
                // conversions of the same ClrObject give two bridge objects sharing one client.
                return new VallaRel.Net.WebClient((System.Net.WebClient)(VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the generic wrapper for the underlying client, not for this bridge object, so
        /// unwrapping it later yields the System.Net.WebClient itself.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(VallaRel.Net.WebClient webClient)
        {
            // All four conversions test for null first. Null therefore stays null whichever way a
            // value is converted, and none of them throws on a null input.
            if ((webClient != null))
            {
                // The generic wrapper is built from the held client. Converting to ClrObject and
                // then back through the ClrObject operator gives a new bridge around that same
                // client.
                return VallaRel.Common.ClrUtils.AsClrObject(webClient._WebClient);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// DispIds are the numbers native callers bind to; changing or reusing one breaks callers
        /// compiled against the old numbering, so new members should take new numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Text.Encoding Encoding
        {
            // Reads and writes go straight to the client on every access and nothing is kept in
            // the bridge, so a value set through another holder of the client appears on the next
            // read here.
            get
            {
                // The client falls back to a default encoding when none is set, so this getter
                // normally returns a value and not null.
                return (VallaRel.Text.Encoding)(this._WebClient.Encoding);
            }
            set
            {
                // The new encoding applies to string uploads and downloads started after this
                // assignment, on this bridge and on any other holding the same client. Byte-array
                // and file bodies are sent as given.
                this._WebClient.Encoding = (System.Text.Encoding)(value);
            }
            
        }
        /// <summary>
        /// Relative addresses given to the transfer methods are resolved against this base address.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public string BaseAddress
        {
            get
            {
                // The client reports an unset base address as an empty string, not null.
                return (string)(this._WebClient.BaseAddress);
            }
            set
            {
                // The client rejects a value that is not a valid absolute address with an
                // ArgumentException, and treats null or an empty string as clearing the base.
                // Example: with the base set to a site's api folder, DownloadString called with
                // items requests the items path under that folder. An absolute address passed to a
                // call ignores the base.
                this._WebClient.BaseAddress = value;
            }
            
        }
        /// <summary>
        /// Credentials and UseDefaultCredentials read and write one client setting. After
        /// UseDefaultCredentials is set true, this getter reports the current user's default
        /// credentials, wrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ICredentials Credentials
        {
            get
            {
                // The credentials are handed back wrapped, and the setter unwraps them, so the
                // client always holds the unwrapped managed object.
                return VallaRel.Common.ClrUtils.Wrap<ICredentials>(this._WebClient.Credentials);
            }
            set
            {
                // UnWrap gives the client the managed ICredentials behind the bridge value.
                // Requests started afterwards send those credentials when a server asks for
                // authentication.
                this._WebClient.Credentials = VallaRel.Common.ClrUtils.UnWrap<System.Net.ICredentials>(value);
            }
            
        }
        /// <summary>
        /// When true, the client sends the credentials of the current user, and it replaces any
        /// value set through Credentials.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool UseDefaultCredentials
        {
            get
            {
                return (bool)(this._WebClient.UseDefaultCredentials);
            }
            set
            {
                // Setting false clears the credentials instead of restoring an earlier Credentials
                // value, so any explicit credentials must be assigned again afterwards.
                this._WebClient.UseDefaultCredentials = value;
            }
            
        }
        /// <summary>
        /// Headers set here are sent with each request, and the client removes some of them after a
        /// request completes, so they should be set again before each call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Net.WebHeaderCollection Headers
        {
            get
            {
                // The client creates an empty header collection on first read when none was
                // assigned, so this getter does not return null, even on a new client.
                return (VallaRel.Net.WebHeaderCollection)(this._WebClient.Headers);
            }
            set
            {
                // Assigning replaces the whole collection rather than merging into it, so headers
                // set earlier are gone unless the new collection contains them.
                this._WebClient.Headers = (System.Net.WebHeaderCollection)(value);
            }
            
        }
        /// <summary>
        /// The query values are appended to every request address the client builds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Collections.Specialized.NameValueCollection QueryString
        {
            get
            {
                // As with Headers, the client creates an empty collection on first read when none
                // is set, so this getter does not return null.
                return (VallaRel.Collections.Specialized.NameValueCollection)(this._WebClient.QueryString);
            }
            set
            {
                // Example: with QueryString holding page=2 and a call for list.aspx, the request
                // goes to list.aspx?page=2. The pairs stay set, so they are added again to later
                // requests until they are removed or replaced.
                this._WebClient.QueryString = (System.Collections.Specialized.NameValueCollection)(value);
            }
            
        }
        /// <summary>
        /// Read-only: it holds the headers of the most recent response and is null until a response
        /// has arrived.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Net.WebHeaderCollection ResponseHeaders
        {
            get
            {
                // Each completed request replaces this collection with the new response's headers.
                // A header needed later should be read before the next transfer starts on the same
                // client.
                return (VallaRel.Net.WebHeaderCollection)(this._WebClient.ResponseHeaders);
            }
        }
        /// <summary>
        /// Setting null means no proxy is used, which is different from leaving the default proxy
        /// in place.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public IWebProxy Proxy
        {
            get
            {
                // Until a proxy is assigned, the getter reports the library's default proxy,
                // wrapped like the other interface values.
                return VallaRel.Common.ClrUtils.Wrap<IWebProxy>(this._WebClient.Proxy);
            }
            set
            {
                // UnWrap gives the client the managed IWebProxy behind the bridge value, and
                // requests started afterwards go through it.
                this._WebClient.Proxy = VallaRel.Common.ClrUtils.UnWrap<System.Net.IWebProxy>(value);
            }
            
        }
        /// <summary>
        /// The policy decides whether responses may be served from, or stored in, the local request
        /// cache. It is cast between the bridge type and System.Net.Cache.RequestCachePolicy on
        /// each get and set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Net.Cache.RequestCachePolicy CachePolicy
        {
            get
            {
                return (VallaRel.Net.Cache.RequestCachePolicy)(this._WebClient.CachePolicy);
            }
            set
            {
                this._WebClient.CachePolicy = (System.Net.Cache.RequestCachePolicy)(value);
            }
            
        }
        /// <summary>
        /// True while an async operation is in progress; the client allows one at a time, so
        /// starting another while this is true throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public bool IsBusy
        {
            get
            {
                // The flag belongs to the client, not the bridge. With several bridges around one
                // client, an operation started through any of them makes this true for all of
                // them.
                return (bool)(this._WebClient.IsBusy);
            }
        }
        /// <summary>
        /// The Site and Container values come from the component model that WebClient inherits from
        /// Component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(this._WebClient.Site);
            }
            set
            {
                // The site is unwrapped before assignment, so the client holds the managed ISite,
                // and each later read wraps it again. The site also supplies Container and the
                // text that ToString returns.
                this._WebClient.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
            
        }
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get
            {
                // Read-only: Component takes the container from its site, so this is null while no
                // site is set.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(this._WebClient.Container);
            }
        }
        /// <summary>
        /// Each event below has three ways to subscribe: a managed handler, a native object plus
        /// function pointer, and a native object plus delegate. Each pair has its own removal
        /// overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void Add_OpenReadCompleted(VallaRel.Net.OpenReadCompletedEventHandler Event)
        {
            // A null handler is ignored instead of adding an empty subscription.
            if ((Event != null))
            {
                // The event args are converted to the bridge's own args type before the caller's
                // handler sees them, so the handler receives wrapper args, not System.Net args.
                this._WebClient.OpenReadCompleted += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Net.OpenReadCompletedEventHandler>("OpenReadCompleted", this._WebClient, Event, new System.Net.OpenReadCompletedEventHandler((object sender, System.Net.OpenReadCompletedEventArgs e) =>
                        {
                            // The cast turns the managed args into the bridge args on every raise.
                            // The sender is passed through as the raw System.Net.WebClient that
                            // raised the event, not as this bridge. KeepHandler receives the event
                            // name, the raw client, the caller's handler and this adapter, and its
                            // return value is what gets attached to the client event.
                            Event.Invoke(sender, (VallaRel.Net.OpenReadCompletedEventArgs)(e));
                        }));
            }
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void Remove_OpenReadCompleted(VallaRel.Net.OpenReadCompletedEventHandler Event)
        {
            // A null handler is ignored here, as in Add. The adapter built below is a new delegate
            // instance, and delegates made from separate lambda closures are never equal. The -=
            // therefore detaches the earlier subscription only through what TakeHandler returns;
            // the caller's handler is the argument the two calls have in common.
            if ((Event != null))
            {
                this._WebClient.OpenReadCompleted -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Net.OpenReadCompletedEventHandler>("OpenReadCompleted", this._WebClient, Event, new System.Net.OpenReadCompletedEventHandler((object sender, System.Net.OpenReadCompletedEventArgs e) =>
                        {
                            Event.Invoke(sender, (VallaRel.Net.OpenReadCompletedEventArgs)(e));
                        }));
            }
        }
        /// <summary>
        /// Native subscription goes through the shared callback registry and is keyed by event name
        /// and client; the name string has to match the WebClient event name exactly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void Add_OpenReadCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The raw client, not this bridge, is passed as the key, so every bridge around one
            // client registers against the same object.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("OpenReadCompleted", this._WebClient, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removal is keyed by the function pointer alone, so the same pointer as at registration
        /// must be passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void Remove_OpenReadCompleted(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("OpenReadCompleted", this._WebClient, FunctionPointer);
        }
        /// <summary>
        /// Same registry as the function-pointer form, but the callback is a delegate, which the
        /// registry holds for as long as it stays registered.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Add_OpenReadCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("OpenReadCompleted", this._WebClient, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removal must pass the same delegate instance that was registered.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public void Remove_OpenReadCompleted(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("OpenReadCompleted", this._WebClient, ADelegate);
        }
        /// <summary>
        /// OpenWriteCompleted follows the same three-way subscription pattern as OpenReadCompleted.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void Add_OpenWriteCompleted(VallaRel.Net.OpenWriteCompletedEventHandler Event)
        {
            // OpenWriteAsync returns at once, this handler later receives the stream to write to
            // as its result, and the caller writes to that stream and closes it to send the body.
            if ((Event != null))
            {
                this._WebClient.OpenWriteCompleted += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Net.OpenWriteCompletedEventHandler>("OpenWriteCompleted", this._WebClient, Event, new System.Net.OpenWriteCompletedEventHandler((object sender, System.Net.OpenWriteCompletedEventArgs e) =>
                        {
                            // The cast yields bridge OpenWriteCompletedEventArgs. Reading its
                            // result after a failed or cancelled open throws instead of returning
                            // a stream, so check Error and Cancelled first.
                            Event.Invoke(sender, (VallaRel.Net.OpenWriteCompletedEventArgs)(e));
                        }));
            }
        }
        [System.Runtime.InteropServices.DispId(19)]
        public void Remove_OpenWriteCompleted(VallaRel.Net.OpenWriteCompletedEventHandler Event)
        {
            if ((Event != null))
            {
                this._WebClient.OpenWriteCompleted -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Net.OpenWriteCompletedEventHandler>("OpenWriteCompleted", this._WebClient, Event, new System.Net.OpenWriteCompletedEventHandler((object sender, System.Net.OpenWriteCompletedEventArgs e) =>
                        {
                            Event.Invoke(sender, (VallaRel.Net.OpenWriteCompletedEventArgs)(e));
                        }));
            }
        }
        [System.Runtime.InteropServices.DispId(20)]
        public void Add_OpenWriteCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string is all that differs from the OpenReadCompleted block. Each
            // event's block repeats its name in six calls, and all six must agree for adds and
            // removals to meet in the registry.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("OpenWriteCompleted", this._WebClient, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public void Remove_OpenWriteCompleted(IntPtr FunctionPointer)
        {
            // As with the other pointer-based removals, the bridge passes the pointer straight
            // through without checking that it was registered here.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("OpenWriteCompleted", this._WebClient, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public void Add_OpenWriteCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("OpenWriteCompleted", this._WebClient, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(23)]
        public void Remove_OpenWriteCompleted(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("OpenWriteCompleted", this._WebClient, ADelegate);
        }
        /// <summary>
        /// The string, data, file, upload and progress events below follow the same three-way
        /// subscription pattern, each with its own event name for the registry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public void Add_DownloadStringCompleted(VallaRel.Net.DownloadStringCompletedEventHandler Event)
        {
            if ((Event != null))
            {
                this._WebClient.DownloadStringCompleted += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Net.DownloadStringCompletedEventHandler>("DownloadStringCompleted", this._WebClient, Event, new System.Net.DownloadStringCompletedEventHandler((object sender, System.Net.DownloadStringCompletedEventArgs e) =>
                        {
                            // The cast yields bridge DownloadStringCompletedEventArgs, whose
                            // result is the response text decoded with the client's Encoding.
                            // Reading the result after an error or cancellation throws instead of
                            // returning null.
                            Event.Invoke(sender, (VallaRel.Net.DownloadStringCompletedEventArgs)(e));
                        }));
            }
        }
        [System.Runtime.InteropServices.DispId(25)]
        public void Remove_DownloadStringCompleted(VallaRel.Net.DownloadStringCompletedEventHandler Event)
        {
            if ((Event != null))
            {
                this._WebClient.DownloadStringCompleted -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Net.DownloadStringCompletedEventHandler>("DownloadStringCompleted", this._WebClient, Event, new System.Net.DownloadStringCompletedEventHandler((object sender, System.Net.DownloadStringCompletedEventArgs e) =>
                        {
                            Event.Invoke(sender, (VallaRel.Net.DownloadStringCompletedEventArgs)(e));
                        }));
            }
        }
        [System.Runtime.InteropServices.DispId(26)]
        public void Add_DownloadStringCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The native forms never touch the client event themselves; only the registry receives
            // the name and client.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DownloadStringCompleted", this._WebClient, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(27)]
        public void Remove_DownloadStringCompleted(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DownloadStringCompleted", this._WebClient, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(28)]
        public void Add_DownloadStringCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DownloadStringCompleted", this._WebClient, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(29)]
        public void Remove_DownloadStringCompleted(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DownloadStringCompleted", this._WebClient, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(30)]
        public void Add_DownloadDataCompleted(VallaRel.Net.DownloadDataCompletedEventHandler Event)
        {
            if ((Event != null))
            {
                this._WebClient.DownloadDataCompleted += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Net.DownloadDataCompletedEventHandler>("DownloadDataCompleted", this._WebClient, Event, new System.Net.DownloadDataCompletedEventHandler((object sender, System.Net.DownloadDataCompletedEventArgs e) =>
                        {
                            // The result in these args is the whole response body as a byte array
                            // held in memory, not a stream.
                            Event.Invoke(sender, (VallaRel.Net.DownloadDataCompletedEventArgs)(e));
                        }));
            }
        }
        [System.Runtime.InteropServices.DispId(31)]
        public void Remove_DownloadDataCompleted(VallaRel.Net.DownloadDataCompletedEventHandler Event)
        {
            if ((Event != null))
            {
                this._WebClient.DownloadDataCompleted -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Net.DownloadDataCompletedEventHandler>("DownloadDataCompleted", this._WebClient, Event, new System.Net.DownloadDataCompletedEventHandler((object sender, System.Net.DownloadDataCompletedEventArgs e) =>
                        {
                            Event.Invoke(sender, (VallaRel.Net.DownloadDataCompletedEventArgs)(e));
                        }));
            }
        }
        [System.Runtime.InteropServices.DispId(32)]
        public void Add_DownloadDataCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DownloadDataCompleted", this._WebClient, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(33)]
        public void Remove_DownloadDataCompleted(IntPtr FunctionPointer)
        {
            // The function pointer is passed on unchecked, so a pointer that was never registered
            // for this event goes to the registry like any other.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DownloadDataCompleted", this._WebClient, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(34)]
        public void Add_DownloadDataCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DownloadDataCompleted", this._WebClient, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(35)]
        public void Remove_DownloadDataCompleted(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DownloadDataCompleted", this._WebClient, ADelegate);
        }
        /// <summary>
        /// DownloadFileCompleted uses the general AsyncCompletedEventHandler because its args carry
        /// no result value; the file is already on disk.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public void Add_DownloadFileCompleted(VallaRel.ComponentModel.AsyncCompletedEventHandler Event)
        {
            if ((Event != null))
            {
                this._WebClient.DownloadFileCompleted += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.AsyncCompletedEventHandler>("DownloadFileCompleted", this._WebClient, Event, new System.ComponentModel.AsyncCompletedEventHandler((object sender, System.ComponentModel.AsyncCompletedEventArgs e) =>
                        {
                            // Handlers get only Error, Cancelled and UserState here. A caller that
                            // needs the target file name can pass it as the user token of
                            // DownloadFileAsync, and it returns as UserState.
                            Event.Invoke(sender, (VallaRel.ComponentModel.AsyncCompletedEventArgs)(e));
                        }));
            }
        }
        [System.Runtime.InteropServices.DispId(37)]
        public void Remove_DownloadFileCompleted(VallaRel.ComponentModel.AsyncCompletedEventHandler Event)
        {
            if ((Event != null))
            {
                this._WebClient.DownloadFileCompleted -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.AsyncCompletedEventHandler>("DownloadFileCompleted", this._WebClient, Event, new System.ComponentModel.AsyncCompletedEventHandler((object sender, System.ComponentModel.AsyncCompletedEventArgs e) =>
                        {
                            Event.Invoke(sender, (VallaRel.ComponentModel.AsyncCompletedEventArgs)(e));
                        }));
            }
        }
        [System.Runtime.InteropServices.DispId(38)]
        public void Add_DownloadFileCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DownloadFileCompleted", this._WebClient, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(39)]
        public void Remove_DownloadFileCompleted(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DownloadFileCompleted", this._WebClient, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(40)]
        public void Add_DownloadFileCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DownloadFileCompleted", this._WebClient, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(41)]
        public void Remove_DownloadFileCompleted(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DownloadFileCompleted", this._WebClient, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(42)]
        public void Add_UploadStringCompleted(VallaRel.Net.UploadStringCompletedEventHandler Event)
        {
            if ((Event != null))
            {
                this._WebClient.UploadStringCompleted += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Net.UploadStringCompletedEventHandler>("UploadStringCompleted", this._WebClient, Event, new System.Net.UploadStringCompletedEventHandler((object sender, System.Net.UploadStringCompletedEventArgs e) =>
                        {
                            // The result is the server's reply text, decoded with the client's
                            // Encoding in the same way as DownloadString results.
                            Event.Invoke(sender, (VallaRel.Net.UploadStringCompletedEventArgs)(e));
                        }));
            }
        }
        [System.Runtime.InteropServices.DispId(43)]
        public void Remove_UploadStringCompleted(VallaRel.Net.UploadStringCompletedEventHandler Event)
        {
            if ((Event != null))
            {
                this._WebClient.UploadStringCompleted -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Net.UploadStringCompletedEventHandler>("UploadStringCompleted", this._WebClient, Event, new System.Net.UploadStringCompletedEventHandler((object sender, System.Net.UploadStringCompletedEventArgs e) =>
                        {
                            Event.Invoke(sender, (VallaRel.Net.UploadStringCompletedEventArgs)(e));
                        }));
            }
        }
        [System.Runtime.InteropServices.DispId(44)]
        public void Add_UploadStringCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("UploadStringCompleted", this._WebClient, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(45)]
        public void Remove_UploadStringCompleted(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("UploadStringCompleted", this._WebClient, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(46)]
        public void Add_UploadStringCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("UploadStringCompleted", this._WebClient, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(47)]
        public void Remove_UploadStringCompleted(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("UploadStringCompleted", this._WebClient, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(48)]
        public void Add_UploadDataCompleted(VallaRel.Net.UploadDataCompletedEventHandler Event)
        {
            if ((Event != null))
            {
                this._WebClient.UploadDataCompleted += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Net.UploadDataCompletedEventHandler>("UploadDataCompleted", this._WebClient, Event, new System.Net.UploadDataCompletedEventHandler((object sender, System.Net.UploadDataCompletedEventArgs e) =>
                        {
                            // The result is the reply body as bytes, not the bytes that were sent.
                            Event.Invoke(sender, (VallaRel.Net.UploadDataCompletedEventArgs)(e));
                        }));
            }
        }
        [System.Runtime.InteropServices.DispId(49)]
        public void Remove_UploadDataCompleted(VallaRel.Net.UploadDataCompletedEventHandler Event)
        {
            if ((Event != null))
            {
                this._WebClient.UploadDataCompleted -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Net.UploadDataCompletedEventHandler>("UploadDataCompleted", this._WebClient, Event, new System.Net.UploadDataCompletedEventHandler((object sender, System.Net.UploadDataCompletedEventArgs e) =>
                        {
                            Event.Invoke(sender, (VallaRel.Net.UploadDataCompletedEventArgs)(e));
                        }));
            }
        }
        [System.Runtime.InteropServices.DispId(50)]
        public void Add_UploadDataCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("UploadDataCompleted", this._WebClient, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(51)]
        public void Remove_UploadDataCompleted(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("UploadDataCompleted", this._WebClient, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(52)]
        public void Add_UploadDataCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("UploadDataCompleted", this._WebClient, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(53)]
        public void Remove_UploadDataCompleted(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("UploadDataCompleted", this._WebClient, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(54)]
        public void Add_UploadFileCompleted(VallaRel.Net.UploadFileCompletedEventHandler Event)
        {
            if ((Event != null))
            {
                this._WebClient.UploadFileCompleted += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Net.UploadFileCompletedEventHandler>("UploadFileCompleted", this._WebClient, Event, new System.Net.UploadFileCompletedEventHandler((object sender, System.Net.UploadFileCompletedEventArgs e) =>
                        {
                            // The result is the server's reply to the file upload, as bytes; the
                            // file itself was read from disk while the upload ran.
                            Event.Invoke(sender, (VallaRel.Net.UploadFileCompletedEventArgs)(e));
                        }));
            }
        }
        [System.Runtime.InteropServices.DispId(55)]
        public void Remove_UploadFileCompleted(VallaRel.Net.UploadFileCompletedEventHandler Event)
        {
            if ((Event != null))
            {
                this._WebClient.UploadFileCompleted -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Net.UploadFileCompletedEventHandler>("UploadFileCompleted", this._WebClient, Event, new System.Net.UploadFileCompletedEventHandler((object sender, System.Net.UploadFileCompletedEventArgs e) =>
                        {
                            Event.Invoke(sender, (VallaRel.Net.UploadFileCompletedEventArgs)(e));
                        }));
            }
        }
        [System.Runtime.InteropServices.DispId(56)]
        public void Add_UploadFileCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("UploadFileCompleted", this._WebClient, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(57)]
        public void Remove_UploadFileCompleted(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("UploadFileCompleted", this._WebClient, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(58)]
        public void Add_UploadFileCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("UploadFileCompleted", this._WebClient, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(59)]
        public void Remove_UploadFileCompleted(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("UploadFileCompleted", this._WebClient, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(60)]
        public void Add_UploadValuesCompleted(VallaRel.Net.UploadValuesCompletedEventHandler Event)
        {
            if ((Event != null))
            {
                this._WebClient.UploadValuesCompleted += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Net.UploadValuesCompletedEventHandler>("UploadValuesCompleted", this._WebClient, Event, new System.Net.UploadValuesCompletedEventHandler((object sender, System.Net.UploadValuesCompletedEventArgs e) =>
                        {
                            // The result is the reply bytes for the posted form.
                            Event.Invoke(sender, (VallaRel.Net.UploadValuesCompletedEventArgs)(e));
                        }));
            }
        }
        [System.Runtime.InteropServices.DispId(61)]
        public void Remove_UploadValuesCompleted(VallaRel.Net.UploadValuesCompletedEventHandler Event)
        {
            if ((Event != null))
            {
                this._WebClient.UploadValuesCompleted -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Net.UploadValuesCompletedEventHandler>("UploadValuesCompleted", this._WebClient, Event, new System.Net.UploadValuesCompletedEventHandler((object sender, System.Net.UploadValuesCompletedEventArgs e) =>
                        {
                            Event.Invoke(sender, (VallaRel.Net.UploadValuesCompletedEventArgs)(e));
                        }));
            }
        }
        [System.Runtime.InteropServices.DispId(62)]
        public void Add_UploadValuesCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("UploadValuesCompleted", this._WebClient, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(63)]
        public void Remove_UploadValuesCompleted(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("UploadValuesCompleted", this._WebClient, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(64)]
        public void Add_UploadValuesCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("UploadValuesCompleted", this._WebClient, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(65)]
        public void Remove_UploadValuesCompleted(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("UploadValuesCompleted", this._WebClient, ADelegate);
        }
        /// <summary>
        /// Progress events can fire many times during one transfer, so handlers here should return
        /// quickly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public void Add_DownloadProgressChanged(VallaRel.Net.DownloadProgressChangedEventHandler Event)
        {
            if ((Event != null))
            {
                this._WebClient.DownloadProgressChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Net.DownloadProgressChangedEventHandler>("DownloadProgressChanged", this._WebClient, Event, new System.Net.DownloadProgressChangedEventHandler((object sender, System.Net.DownloadProgressChangedEventArgs e) =>
                        {
                            // Example: with 250 of 1000 bytes received, the args give 250
                            // received, 1000 total and 25 percent. When the server sends no
                            // length, the total is -1 and the percentage stays 0.
                            Event.Invoke(sender, (VallaRel.Net.DownloadProgressChangedEventArgs)(e));
                        }));
            }
        }
        [System.Runtime.InteropServices.DispId(67)]
        public void Remove_DownloadProgressChanged(VallaRel.Net.DownloadProgressChangedEventHandler Event)
        {
            if ((Event != null))
            {
                this._WebClient.DownloadProgressChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Net.DownloadProgressChangedEventHandler>("DownloadProgressChanged", this._WebClient, Event, new System.Net.DownloadProgressChangedEventHandler((object sender, System.Net.DownloadProgressChangedEventArgs e) =>
                        {
                            Event.Invoke(sender, (VallaRel.Net.DownloadProgressChangedEventArgs)(e));
                        }));
            }
        }
        [System.Runtime.InteropServices.DispId(68)]
        public void Add_DownloadProgressChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DownloadProgressChanged", this._WebClient, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(69)]
        public void Remove_DownloadProgressChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DownloadProgressChanged", this._WebClient, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(70)]
        public void Add_DownloadProgressChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DownloadProgressChanged", this._WebClient, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(71)]
        public void Remove_DownloadProgressChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DownloadProgressChanged", this._WebClient, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(72)]
        public void Add_UploadProgressChanged(VallaRel.Net.UploadProgressChangedEventHandler Event)
        {
            if ((Event != null))
            {
                this._WebClient.UploadProgressChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Net.UploadProgressChangedEventHandler>("UploadProgressChanged", this._WebClient, Event, new System.Net.UploadProgressChangedEventHandler((object sender, System.Net.UploadProgressChangedEventArgs e) =>
                        {
                            // Upload progress args count sent and received bytes separately,
                            // because the body goes out first and the reply comes back after it.
                            // For example, with a 1000-byte body half sent, BytesSent is 500 of
                            // 1000.
                            Event.Invoke(sender, (VallaRel.Net.UploadProgressChangedEventArgs)(e));
                        }));
            }
        }
        [System.Runtime.InteropServices.DispId(73)]
        public void Remove_UploadProgressChanged(VallaRel.Net.UploadProgressChangedEventHandler Event)
        {
            if ((Event != null))
            {
                this._WebClient.UploadProgressChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Net.UploadProgressChangedEventHandler>("UploadProgressChanged", this._WebClient, Event, new System.Net.UploadProgressChangedEventHandler((object sender, System.Net.UploadProgressChangedEventArgs e) =>
                        {
                            Event.Invoke(sender, (VallaRel.Net.UploadProgressChangedEventArgs)(e));
                        }));
            }
        }
        [System.Runtime.InteropServices.DispId(74)]
        public void Add_UploadProgressChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("UploadProgressChanged", this._WebClient, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(75)]
        public void Remove_UploadProgressChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("UploadProgressChanged", this._WebClient, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(76)]
        public void Add_UploadProgressChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("UploadProgressChanged", this._WebClient, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(77)]
        public void Remove_UploadProgressChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("UploadProgressChanged", this._WebClient, ADelegate);
        }
        /// <summary>
        /// Disposed comes from Component and fires when the underlying client is disposed,
        /// including when Dispose is called through this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(78)]
        public void Add_Disposed(EventHandler Event)
        {
            // A handler added after the client was disposed is not called for that disposal, so
            // subscribe before calling Dispose to see it.
            if ((Event != null))
            {
                this._WebClient.Disposed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._WebClient, Event, new System.EventHandler((object sender, System.EventArgs e) =>
                        {
                            // The sender is the raw client, and the args are passed on with only a
                            // cast.
                            Event.Invoke(sender, (EventArgs)(e));
                        }));
            }
        }
        [System.Runtime.InteropServices.DispId(79)]
        public void Remove_Disposed(EventHandler Event)
        {
            if ((Event != null))
            {
                this._WebClient.Disposed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._WebClient, Event, new System.EventHandler((object sender, System.EventArgs e) =>
                        {
                            Event.Invoke(sender, (EventArgs)(e));
                        }));
            }
        }
        [System.Runtime.InteropServices.DispId(80)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._WebClient, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(81)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._WebClient, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(82)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._WebClient, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(83)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._WebClient, ADelegate);
        }
        /// <summary>
        /// The blocking transfer methods below run on the calling thread until the transfer ends
        /// and surface network failures as exceptions, not as return codes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(84)]
        public VallaRel.ByteArray DownloadData(string address)
        {
            // The response bytes are converted into the bridge's byte array type for the native
            // caller.
            return (VallaRel.ByteArray)(this._WebClient.DownloadData(address));
        }
        [System.Runtime.InteropServices.DispId(85)]
        public VallaRel.ByteArray DownloadData(VallaRel.Uri address)
        {
            // The bridge Uri is cast to System.Uri, and a relative Uri is still resolved against
            // BaseAddress. Apart from that, this overload matches the string one.
            return (VallaRel.ByteArray)(this._WebClient.DownloadData((System.Uri)(address)));
        }
        /// <summary>
        /// The target file is created, or overwritten if it exists, while the download runs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(86)]
        public void DownloadFile(string address, string fileName)
        {
            // Example: with a plain file name such as data.bin, the file lands in the process's
            // current directory, because the name reaches the client unchanged.
            this._WebClient.DownloadFile(address, fileName);
        }
        [System.Runtime.InteropServices.DispId(87)]
        public void DownloadFile(VallaRel.Uri address, string fileName)
        {
            this._WebClient.DownloadFile((System.Uri)(address), fileName);
        }
        /// <summary>
        /// The returned stream holds the connection open until it is closed, so the caller must
        /// close it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(88)]
        public VallaRel.IO.Stream OpenRead(string address)
        {
            // The body is read as the caller reads the stream, so a large response does not have
            // to fit in memory, unlike with DownloadData.
            return (VallaRel.IO.Stream)(this._WebClient.OpenRead(address));
        }
        [System.Runtime.InteropServices.DispId(89)]
        public VallaRel.IO.Stream OpenRead(VallaRel.Uri address)
        {
            return (VallaRel.IO.Stream)(this._WebClient.OpenRead((System.Uri)(address)));
        }
        /// <summary>
        /// The data is sent when the returned stream is closed, so the stream must be closed before
        /// the request completes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(90)]
        public VallaRel.IO.Stream OpenWrite(string address)
        {
            // Without a method argument, the client sends the written bytes as a POST.
            return (VallaRel.IO.Stream)(this._WebClient.OpenWrite(address));
        }
        [System.Runtime.InteropServices.DispId(91)]
        public VallaRel.IO.Stream OpenWrite(VallaRel.Uri address)
        {
            return (VallaRel.IO.Stream)(this._WebClient.OpenWrite((System.Uri)(address)));
        }
        /// <summary>
        /// The method overloads take an HTTP verb such as PUT; the overloads without one use the
        /// client's default upload verb.
        /// </summary>
        [System.Runtime.InteropServices.DispId(92)]
        public VallaRel.IO.Stream OpenWrite(string address, string method)
        {
            // Example: OpenWrite with PUT sends whatever is written as a PUT body; the verb string
            // goes to the client unchanged.
            return (VallaRel.IO.Stream)(this._WebClient.OpenWrite(address, method));
        }
        [System.Runtime.InteropServices.DispId(93)]
        public VallaRel.IO.Stream OpenWrite(VallaRel.Uri address, string method)
        {
            return (VallaRel.IO.Stream)(this._WebClient.OpenWrite((System.Uri)(address), method));
        }
        /// <summary>
        /// The byte array is converted to byte[] before sending, and the server's response body
        /// comes back as bytes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(94)]
        public VallaRel.ByteArray UploadData(string address, VallaRel.ByteArray data)
        {
            // The returned bytes are the server's reply, and their length is unrelated to the
            // upload's: a 3-byte upload can return a long page or nothing at all.
            return (VallaRel.ByteArray)(this._WebClient.UploadData(address, ((byte[])(data))));
        }
        [System.Runtime.InteropServices.DispId(95)]
        public VallaRel.ByteArray UploadData(VallaRel.Uri address, VallaRel.ByteArray data)
        {
            return (VallaRel.ByteArray)(this._WebClient.UploadData((System.Uri)(address), ((byte[])(data))));
        }
        [System.Runtime.InteropServices.DispId(96)]
        public VallaRel.ByteArray UploadData(string address, string method, VallaRel.ByteArray data)
        {
            // Passing a verb lets the same bytes go out as PUT or another method; the two-argument
            // overloads post them.
            return (VallaRel.ByteArray)(this._WebClient.UploadData(address, method, ((byte[])(data))));
        }
        [System.Runtime.InteropServices.DispId(97)]
        public VallaRel.ByteArray UploadData(VallaRel.Uri address, string method, VallaRel.ByteArray data)
        {
            return (VallaRel.ByteArray)(this._WebClient.UploadData((System.Uri)(address), method, ((byte[])(data))));
        }
        [System.Runtime.InteropServices.DispId(98)]
        public VallaRel.ByteArray UploadFile(string address, string fileName)
        {
            // The file is sent as a multipart form body with a POST, and the reply comes back as
            // bytes.
            return (VallaRel.ByteArray)(this._WebClient.UploadFile(address, fileName));
        }
        [System.Runtime.InteropServices.DispId(99)]
        public VallaRel.ByteArray UploadFile(VallaRel.Uri address, string fileName)
        {
            return (VallaRel.ByteArray)(this._WebClient.UploadFile((System.Uri)(address), fileName));
        }
        [System.Runtime.InteropServices.DispId(100)]
        public VallaRel.ByteArray UploadFile(string address, string method, string fileName)
        {
            // With a verb given, the same multipart body goes out with that method instead of
            // POST.
            return (VallaRel.ByteArray)(this._WebClient.UploadFile(address, method, fileName));
        }
        [System.Runtime.InteropServices.DispId(101)]
        public VallaRel.ByteArray UploadFile(VallaRel.Uri address, string method, string fileName)
        {
            return (VallaRel.ByteArray)(this._WebClient.UploadFile((System.Uri)(address), method, fileName));
        }
        /// <summary>
        /// The name and value pairs are sent form-encoded as the request body.
        /// </summary>
        [System.Runtime.InteropServices.DispId(102)]
        public VallaRel.ByteArray UploadValues(string address, VallaRel.Collections.Specialized.NameValueCollection data)
        {
            // Example: the pairs name=a and id=7 go out as name=a&id=7 in a form-encoded POST
            // body.
            return (VallaRel.ByteArray)(this._WebClient.UploadValues(address, ((System.Collections.Specialized.NameValueCollection)(data))));
        }
        [System.Runtime.InteropServices.DispId(103)]
        public VallaRel.ByteArray UploadValues(VallaRel.Uri address, VallaRel.Collections.Specialized.NameValueCollection data)
        {
            return (VallaRel.ByteArray)(this._WebClient.UploadValues((System.Uri)(address), ((System.Collections.Specialized.NameValueCollection)(data))));
        }
        [System.Runtime.InteropServices.DispId(104)]
        public VallaRel.ByteArray UploadValues(string address, string method, VallaRel.Collections.Specialized.NameValueCollection data)
        {
            return (VallaRel.ByteArray)(this._WebClient.UploadValues(address, method, ((System.Collections.Specialized.NameValueCollection)(data))));
        }
        [System.Runtime.InteropServices.DispId(105)]
        public VallaRel.ByteArray UploadValues(VallaRel.Uri address, string method, VallaRel.Collections.Specialized.NameValueCollection data)
        {
            return (VallaRel.ByteArray)(this._WebClient.UploadValues((System.Uri)(address), method, ((System.Collections.Specialized.NameValueCollection)(data))));
        }
        /// <summary>
        /// The data is encoded with the Encoding property before sending, and the response is
        /// decoded the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(106)]
        public string UploadString(string address, string data)
        {
            // Without a method argument, the text is sent as a POST.
            return (string)(this._WebClient.UploadString(address, data));
        }
        [System.Runtime.InteropServices.DispId(107)]
        public string UploadString(VallaRel.Uri address, string data)
        {
            return (string)(this._WebClient.UploadString((System.Uri)(address), data));
        }
        [System.Runtime.InteropServices.DispId(108)]
        public string UploadString(string address, string method, string data)
        {
            return (string)(this._WebClient.UploadString(address, method, data));
        }
        [System.Runtime.InteropServices.DispId(109)]
        public string UploadString(VallaRel.Uri address, string method, string data)
        {
            return (string)(this._WebClient.UploadString((System.Uri)(address), method, data));
        }
        [System.Runtime.InteropServices.DispId(110)]
        public string DownloadString(string address)
        {
            // The whole body is read and decoded before returning, so a large response is held in
            // memory at once; OpenRead streams it instead.
            return (string)(this._WebClient.DownloadString(address));
        }
        [System.Runtime.InteropServices.DispId(111)]
        public string DownloadString(VallaRel.Uri address)
        {
            return (string)(this._WebClient.DownloadString((System.Uri)(address)));
        }
        /// <summary>
        /// The callback-style async methods below return at once; the result arrives through the
        /// matching Completed event, which must be subscribed before the call to see it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(112)]
        public void OpenReadAsync(VallaRel.Uri address)
        {
            // The call returns before any data moves. The opened stream reaches the caller only as
            // the result of OpenReadCompleted, so without a handler it is never handed back.
            this._WebClient.OpenReadAsync((System.Uri)(address));
        }
        [System.Runtime.InteropServices.DispId(113)]
        public void OpenReadAsync(VallaRel.Uri address, object userToken)
        {
            // The user token is unwrapped before being passed on, so the Completed event args
            // carry the managed object and not its wrapper.
            this._WebClient.OpenReadAsync((System.Uri)(address), VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        /// <summary>
        /// Same as the object overload; a separate ClrObject overload exists so native callers can
        /// pass a wrapped object and have it unwrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(114)]
        public void OpenReadAsync(VallaRel.Uri address, VallaRel.ClrObject userToken)
        {
            this._WebClient.OpenReadAsync((System.Uri)(address), VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        [System.Runtime.InteropServices.DispId(115)]
        public void OpenWriteAsync(VallaRel.Uri address)
        {
            // Without a method the write is a POST, and the stream to write to arrives in
            // OpenWriteCompleted.
            this._WebClient.OpenWriteAsync((System.Uri)(address));
        }
        [System.Runtime.InteropServices.DispId(116)]
        public void OpenWriteAsync(VallaRel.Uri address, string method)
        {
            this._WebClient.OpenWriteAsync((System.Uri)(address), method);
        }
        [System.Runtime.InteropServices.DispId(117)]
        public void OpenWriteAsync(VallaRel.Uri address, string method, object userToken)
        {
            // The method and the unwrapped token go to the client in one call, and the token comes
            // back as UserState in OpenWriteCompleted.
            this._WebClient.OpenWriteAsync((System.Uri)(address), method, VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        [System.Runtime.InteropServices.DispId(118)]
        public void OpenWriteAsync(VallaRel.Uri address, string method, VallaRel.ClrObject userToken)
        {
            this._WebClient.OpenWriteAsync((System.Uri)(address), method, VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        [System.Runtime.InteropServices.DispId(119)]
        public void DownloadStringAsync(VallaRel.Uri address)
        {
            // The decoded text arrives as the result of DownloadStringCompleted.
            this._WebClient.DownloadStringAsync((System.Uri)(address));
        }
        [System.Runtime.InteropServices.DispId(120)]
        public void DownloadStringAsync(VallaRel.Uri address, object userToken)
        {
            // The token comes back as UserState in the completed and progress args, so a handler
            // shared by several clients can tell which request it is seeing.
            this._WebClient.DownloadStringAsync((System.Uri)(address), VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        [System.Runtime.InteropServices.DispId(121)]
        public void DownloadStringAsync(VallaRel.Uri address, VallaRel.ClrObject userToken)
        {
            this._WebClient.DownloadStringAsync((System.Uri)(address), VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        [System.Runtime.InteropServices.DispId(122)]
        public void DownloadDataAsync(VallaRel.Uri address)
        {
            // The bytes arrive through DownloadDataCompleted, and DownloadProgressChanged fires
            // while they are received.
            this._WebClient.DownloadDataAsync((System.Uri)(address));
        }
        [System.Runtime.InteropServices.DispId(123)]
        public void DownloadDataAsync(VallaRel.Uri address, object userToken)
        {
            this._WebClient.DownloadDataAsync((System.Uri)(address), VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        [System.Runtime.InteropServices.DispId(124)]
        public void DownloadDataAsync(VallaRel.Uri address, VallaRel.ClrObject userToken)
        {
            this._WebClient.DownloadDataAsync((System.Uri)(address), VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        [System.Runtime.InteropServices.DispId(125)]
        public void DownloadFileAsync(VallaRel.Uri address, string fileName)
        {
            // The file is written as data arrives; DownloadFileCompleted later reports only
            // success, failure or cancellation.
            this._WebClient.DownloadFileAsync((System.Uri)(address), fileName);
        }
        [System.Runtime.InteropServices.DispId(126)]
        public void DownloadFileAsync(VallaRel.Uri address, string fileName, object userToken)
        {
            this._WebClient.DownloadFileAsync((System.Uri)(address), fileName, VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        [System.Runtime.InteropServices.DispId(127)]
        public void DownloadFileAsync(VallaRel.Uri address, string fileName, VallaRel.ClrObject userToken)
        {
            this._WebClient.DownloadFileAsync((System.Uri)(address), fileName, VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        [System.Runtime.InteropServices.DispId(128)]
        public void UploadStringAsync(VallaRel.Uri address, string data)
        {
            // Posts the text; the reply text arrives in UploadStringCompleted.
            this._WebClient.UploadStringAsync((System.Uri)(address), data);
        }
        [System.Runtime.InteropServices.DispId(129)]
        public void UploadStringAsync(VallaRel.Uri address, string method, string data)
        {
            this._WebClient.UploadStringAsync((System.Uri)(address), method, data);
        }
        [System.Runtime.InteropServices.DispId(130)]
        public void UploadStringAsync(VallaRel.Uri address, string method, string data, object userToken)
        {
            this._WebClient.UploadStringAsync((System.Uri)(address), method, data, VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        [System.Runtime.InteropServices.DispId(131)]
        public void UploadStringAsync(VallaRel.Uri address, string method, string data, VallaRel.ClrObject userToken)
        {
            this._WebClient.UploadStringAsync((System.Uri)(address), method, data, VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        [System.Runtime.InteropServices.DispId(132)]
        public void UploadDataAsync(VallaRel.Uri address, VallaRel.ByteArray data)
        {
            // The byte array is cast to byte[] before the call, on the calling thread, even though
            // the send happens later.
            this._WebClient.UploadDataAsync((System.Uri)(address), ((byte[])(data)));
        }
        [System.Runtime.InteropServices.DispId(133)]
        public void UploadDataAsync(VallaRel.Uri address, string method, VallaRel.ByteArray data)
        {
            // The verb overloads send the same bytes with the given method instead of POST.
            this._WebClient.UploadDataAsync((System.Uri)(address), method, ((byte[])(data)));
        }
        [System.Runtime.InteropServices.DispId(134)]
        public void UploadDataAsync(VallaRel.Uri address, string method, VallaRel.ByteArray data, object userToken)
        {
            this._WebClient.UploadDataAsync((System.Uri)(address), method, ((byte[])(data)), VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        [System.Runtime.InteropServices.DispId(135)]
        public void UploadDataAsync(VallaRel.Uri address, string method, VallaRel.ByteArray data, VallaRel.ClrObject userToken)
        {
            this._WebClient.UploadDataAsync((System.Uri)(address), method, ((byte[])(data)), VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        [System.Runtime.InteropServices.DispId(136)]
        public void UploadFileAsync(VallaRel.Uri address, string fileName)
        {
            // Sends the file as a multipart POST. UploadProgressChanged reports sent bytes while
            // it runs, and UploadFileCompleted gives the reply.
            this._WebClient.UploadFileAsync((System.Uri)(address), fileName);
        }
        [System.Runtime.InteropServices.DispId(137)]
        public void UploadFileAsync(VallaRel.Uri address, string method, string fileName)
        {
            this._WebClient.UploadFileAsync((System.Uri)(address), method, fileName);
        }
        [System.Runtime.InteropServices.DispId(138)]
        public void UploadFileAsync(VallaRel.Uri address, string method, string fileName, object userToken)
        {
            this._WebClient.UploadFileAsync((System.Uri)(address), method, fileName, VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        [System.Runtime.InteropServices.DispId(139)]
        public void UploadFileAsync(VallaRel.Uri address, string method, string fileName, VallaRel.ClrObject userToken)
        {
            this._WebClient.UploadFileAsync((System.Uri)(address), method, fileName, VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        [System.Runtime.InteropServices.DispId(140)]
        public void UploadValuesAsync(VallaRel.Uri address, VallaRel.Collections.Specialized.NameValueCollection data)
        {
            // The reply bytes arrive in UploadValuesCompleted.
            this._WebClient.UploadValuesAsync((System.Uri)(address), ((System.Collections.Specialized.NameValueCollection)(data)));
        }
        [System.Runtime.InteropServices.DispId(141)]
        public void UploadValuesAsync(VallaRel.Uri address, string method, VallaRel.Collections.Specialized.NameValueCollection data)
        {
            this._WebClient.UploadValuesAsync((System.Uri)(address), method, ((System.Collections.Specialized.NameValueCollection)(data)));
        }
        [System.Runtime.InteropServices.DispId(142)]
        public void UploadValuesAsync(VallaRel.Uri address, string method, VallaRel.Collections.Specialized.NameValueCollection data, object userToken)
        {
            this._WebClient.UploadValuesAsync((System.Uri)(address), method, ((System.Collections.Specialized.NameValueCollection)(data)), VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        [System.Runtime.InteropServices.DispId(143)]
        public void UploadValuesAsync(VallaRel.Uri address, string method, VallaRel.Collections.Specialized.NameValueCollection data, VallaRel.ClrObject userToken)
        {
            this._WebClient.UploadValuesAsync((System.Uri)(address), method, ((System.Collections.Specialized.NameValueCollection)(data)), VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        /// <summary>
        /// Cancels the running async operation; its Completed event still fires, with Cancelled set
        /// in the args.
        /// </summary>
        [System.Runtime.InteropServices.DispId(144)]
        public void CancelAsync()
        {
            // Cancellation applies to whichever operation the client is running, including one
            // started through another bridge around the same client.
            this._WebClient.CancelAsync();
        }
        /// <summary>
        /// The task-style methods below return a wrapped task; its result type follows the call,
        /// such as string here, a Stream for OpenRead, and byte arrays for uploads.
        /// </summary>
        [System.Runtime.InteropServices.DispId(145)]
        public VallaRel.Threading.Tasks.GenericTask DownloadStringTaskAsync(string address)
        {
            // Wrap turns the managed task into the bridge's generic task, and once the task
            // completes its result is the downloaded text. A failed download is reported through
            // the task instead of throwing here.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.DownloadStringTaskAsync(address));
        }
        [System.Runtime.InteropServices.DispId(146)]
        public VallaRel.Threading.Tasks.GenericTask DownloadStringTaskAsync(VallaRel.Uri address)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.DownloadStringTaskAsync((System.Uri)(address)));
        }
        [System.Runtime.InteropServices.DispId(147)]
        public VallaRel.Threading.Tasks.GenericTask OpenReadTaskAsync(string address)
        {
            // The task's result is the opened read stream, which the caller still has to close.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.OpenReadTaskAsync(address));
        }
        [System.Runtime.InteropServices.DispId(148)]
        public VallaRel.Threading.Tasks.GenericTask OpenReadTaskAsync(VallaRel.Uri address)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.OpenReadTaskAsync((System.Uri)(address)));
        }
        [System.Runtime.InteropServices.DispId(149)]
        public VallaRel.Threading.Tasks.GenericTask OpenWriteTaskAsync(string address)
        {
            // The task's result is the write stream. With no method given, the body is sent as a
            // POST when that stream is closed.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.OpenWriteTaskAsync(address));
        }
        [System.Runtime.InteropServices.DispId(150)]
        public VallaRel.Threading.Tasks.GenericTask OpenWriteTaskAsync(VallaRel.Uri address)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.OpenWriteTaskAsync((System.Uri)(address)));
        }
        [System.Runtime.InteropServices.DispId(151)]
        public VallaRel.Threading.Tasks.GenericTask OpenWriteTaskAsync(string address, string method)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.OpenWriteTaskAsync(address, method));
        }
        [System.Runtime.InteropServices.DispId(152)]
        public VallaRel.Threading.Tasks.GenericTask OpenWriteTaskAsync(VallaRel.Uri address, string method)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.OpenWriteTaskAsync((System.Uri)(address), method));
        }
        [System.Runtime.InteropServices.DispId(153)]
        public VallaRel.Threading.Tasks.GenericTask UploadStringTaskAsync(string address, string data)
        {
            // The task's result is the reply text.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.UploadStringTaskAsync(address, data));
        }
        [System.Runtime.InteropServices.DispId(154)]
        public VallaRel.Threading.Tasks.GenericTask UploadStringTaskAsync(VallaRel.Uri address, string data)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.UploadStringTaskAsync((System.Uri)(address), data));
        }
        [System.Runtime.InteropServices.DispId(155)]
        public VallaRel.Threading.Tasks.GenericTask UploadStringTaskAsync(string address, string method, string data)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.UploadStringTaskAsync(address, method, data));
        }
        [System.Runtime.InteropServices.DispId(156)]
        public VallaRel.Threading.Tasks.GenericTask UploadStringTaskAsync(VallaRel.Uri address, string method, string data)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.UploadStringTaskAsync((System.Uri)(address), method, data));
        }
        [System.Runtime.InteropServices.DispId(157)]
        public VallaRel.Threading.Tasks.GenericTask DownloadDataTaskAsync(string address)
        {
            // The task's result is the whole response body as bytes.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.DownloadDataTaskAsync(address));
        }
        [System.Runtime.InteropServices.DispId(158)]
        public VallaRel.Threading.Tasks.GenericTask DownloadDataTaskAsync(VallaRel.Uri address)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.DownloadDataTaskAsync((System.Uri)(address)));
        }
        /// <summary>
        /// DownloadFileTaskAsync returns a plain task with no result, so it is converted to Task
        /// instead of being wrapped as a GenericTask.
        /// </summary>
        [System.Runtime.InteropServices.DispId(159)]
        public VallaRel.Threading.Tasks.Task DownloadFileTaskAsync(string address, string fileName)
        {
            return (VallaRel.Threading.Tasks.Task)(this._WebClient.DownloadFileTaskAsync(address, fileName));
        }
        [System.Runtime.InteropServices.DispId(160)]
        public VallaRel.Threading.Tasks.Task DownloadFileTaskAsync(VallaRel.Uri address, string fileName)
        {
            return (VallaRel.Threading.Tasks.Task)(this._WebClient.DownloadFileTaskAsync((System.Uri)(address), fileName));
        }
        [System.Runtime.InteropServices.DispId(161)]
        public VallaRel.Threading.Tasks.GenericTask UploadDataTaskAsync(string address, VallaRel.ByteArray data)
        {
            // The task's result is the reply bytes, as with the blocking UploadData.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.UploadDataTaskAsync(address, ((byte[])(data))));
        }
        [System.Runtime.InteropServices.DispId(162)]
        public VallaRel.Threading.Tasks.GenericTask UploadDataTaskAsync(VallaRel.Uri address, VallaRel.ByteArray data)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.UploadDataTaskAsync((System.Uri)(address), ((byte[])(data))));
        }
        [System.Runtime.InteropServices.DispId(163)]
        public VallaRel.Threading.Tasks.GenericTask UploadDataTaskAsync(string address, string method, VallaRel.ByteArray data)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.UploadDataTaskAsync(address, method, ((byte[])(data))));
        }
        [System.Runtime.InteropServices.DispId(164)]
        public VallaRel.Threading.Tasks.GenericTask UploadDataTaskAsync(VallaRel.Uri address, string method, VallaRel.ByteArray data)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.UploadDataTaskAsync((System.Uri)(address), method, ((byte[])(data))));
        }
        [System.Runtime.InteropServices.DispId(165)]
        public VallaRel.Threading.Tasks.GenericTask UploadFileTaskAsync(string address, string fileName)
        {
            // The task's result is the server's reply to the multipart upload.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.UploadFileTaskAsync(address, fileName));
        }
        [System.Runtime.InteropServices.DispId(166)]
        public VallaRel.Threading.Tasks.GenericTask UploadFileTaskAsync(VallaRel.Uri address, string fileName)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.UploadFileTaskAsync((System.Uri)(address), fileName));
        }
        [System.Runtime.InteropServices.DispId(167)]
        public VallaRel.Threading.Tasks.GenericTask UploadFileTaskAsync(string address, string method, string fileName)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.UploadFileTaskAsync(address, method, fileName));
        }
        [System.Runtime.InteropServices.DispId(168)]
        public VallaRel.Threading.Tasks.GenericTask UploadFileTaskAsync(VallaRel.Uri address, string method, string fileName)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.UploadFileTaskAsync((System.Uri)(address), method, fileName));
        }
        /// <summary>
        /// From here the DispIds run string, string with method, then the Uri forms, which is a
        /// different order from the blocks above. Callers bind by number, so each number must stay
        /// with its signature.
        /// </summary>
        [System.Runtime.InteropServices.DispId(169)]
        public VallaRel.Threading.Tasks.GenericTask UploadValuesTaskAsync(string address, VallaRel.Collections.Specialized.NameValueCollection data)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.UploadValuesTaskAsync(address, ((System.Collections.Specialized.NameValueCollection)(data))));
        }
        [System.Runtime.InteropServices.DispId(170)]
        public VallaRel.Threading.Tasks.GenericTask UploadValuesTaskAsync(string address, string method, VallaRel.Collections.Specialized.NameValueCollection data)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.UploadValuesTaskAsync(address, method, ((System.Collections.Specialized.NameValueCollection)(data))));
        }
        [System.Runtime.InteropServices.DispId(171)]
        public VallaRel.Threading.Tasks.GenericTask UploadValuesTaskAsync(VallaRel.Uri address, VallaRel.Collections.Specialized.NameValueCollection data)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.UploadValuesTaskAsync((System.Uri)(address), ((System.Collections.Specialized.NameValueCollection)(data))));
        }
        [System.Runtime.InteropServices.DispId(172)]
        public VallaRel.Threading.Tasks.GenericTask UploadValuesTaskAsync(VallaRel.Uri address, string method, VallaRel.Collections.Specialized.NameValueCollection data)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._WebClient.UploadValuesTaskAsync((System.Uri)(address), method, ((System.Collections.Specialized.NameValueCollection)(data))));
        }
        /// <summary>
        /// Disposing the underlying client also raises its Disposed event; the wrapper stays usable
        /// as an object, but later transfer calls go to a disposed client.
        /// </summary>
        [System.Runtime.InteropServices.DispId(173)]
        public void Dispose()
        {
            // Disposing through any bridge disposes the one client that every bridge around it
            // shares.
            this._WebClient.Dispose();
        }
        [System.Runtime.InteropServices.DispId(174)]
        public override string ToString()
        {
            // A component's text is its full type name while no site is set, and includes the site
            // name otherwise.
            return this._WebClient.ToString();
        }
        /// <summary>
        /// The lifetime service members come from MarshalByRefObject, which Component derives from,
        /// and take part in remoting lifetime.
        /// </summary>
        [System.Runtime.InteropServices.DispId(175)]
        public object GetLifetimeService()
        {
            return this._WebClient.GetLifetimeService();
        }
        /// <summary>
        /// Same as GetLifetimeService, but the result is wrapped for native callers that cannot
        /// hold a plain managed object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(176)]
        public VallaRel.ClrObject GetLifetimeService_()
        {
            // The trailing underscore separates this method from GetLifetimeService, because C#
            // cannot overload on return type alone.
            return VallaRel.Common.ClrUtils.AsClrObject(this._WebClient.GetLifetimeService());
        }
        [System.Runtime.InteropServices.DispId(177)]
        public object InitializeLifetimeService()
        {
            // This is called on the client, not on this bridge, so any lease it sets up belongs to
            // the client.
            return this._WebClient.InitializeLifetimeService();
        }
        [System.Runtime.InteropServices.DispId(178)]
        public VallaRel.ClrObject InitializeLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._WebClient.InitializeLifetimeService());
        }
        [System.Runtime.InteropServices.DispId(179)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // The ObjRef describes the client, not the bridge, and is cast into the bridge ObjRef
            // type.
            return (VallaRel.Runtime.Remoting.ObjRef)(this._WebClient.CreateObjRef((System.Type)(requestedType)));
        }
        /// <summary>
        /// Equality is decided by the underlying client, after unwrapping the argument, so a
        /// wrapper compares equal to another wrapper around the same client.
        /// </summary>
        [System.Runtime.InteropServices.DispId(180)]
        public override bool Equals(object obj)
        {
            return this._WebClient.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(181)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            // This overload lets native callers compare against a generic wrapper, which is
            // unwrapped first in the same way.
            return this._WebClient.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// The hash code comes from the underlying client, to match Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(182)]
        public override int GetHashCode()
        {
            return this._WebClient.GetHashCode();
        }
        /// <summary>
        /// These methods wrap the same client as its base class or interface, so native callers can
        /// reach members declared there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(183)]
        public VallaRel.ComponentModel.Component AsComponent()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Component>(this._WebClient);
        }
        [System.Runtime.InteropServices.DispId(184)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._WebClient);
        }
        [System.Runtime.InteropServices.DispId(185)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._WebClient);
        }
        /// <summary>
        /// This returns the type of the underlying client, not of this bridge class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(186)]
        public VallaRel.Type GetType()
        {
            // Example: a subclass of System.Net.WebClient passed to the wrapping constructor is
            // reported as that subclass.
            return (VallaRel.Type)(this._WebClient.GetType());
        }
        /// <summary>
        /// base.GetType() here is the bridge class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(187)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)(base.GetType());
        }
        /// <summary>
        /// Returns the underlying client itself, shared and not copied.
        /// </summary>
        [System.Runtime.InteropServices.DispId(188)]
        public object Unwrap()
        {
            return this._WebClient;
        }
        /// <summary>
        /// The pointer is produced by ClrUtils for the underlying client and is meant to be passed
        /// on to native code.
        /// </summary>
        [System.Runtime.InteropServices.DispId(189)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._WebClient);
        }
        [System.Runtime.InteropServices.DispId(190)]
        public VallaRel.ClrObject AsClrObject()
        {
            // Gives the same kind of wrapper as the implicit ClrObject conversion, which calls the
            // same helper on the same client.
            return VallaRel.Common.ClrUtils.AsClrObject(this._WebClient);
        }
    }
}
