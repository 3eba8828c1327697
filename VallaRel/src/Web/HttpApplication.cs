/*
 * Exposes one System.Web.HttpApplication to late-bound COM callers by forwarding its properties,
 * pipeline events, async stage hooks and object helpers to a single stored instance. Values cross
 * the boundary in both directions. System.Web results leave through casts or ClrUtils.Wrap, and
 * incoming wrappers go back through ClrUtils.UnWrap or UnwrapObject before ASP.NET sees them.
 * Event subscriptions pass through the shared ClrEventCallbacks registry along with the event name
 * string and the wrapped instance, so each Remove_ member must use the same name as its Add_
 * partner. The events and async hooks are declared in ASP.NET's request pipeline order, and each
 * one occupies a fixed block of consecutive DispIds ending at 236.
 */
using VallaRel.Common;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.EnterpriseServices;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;

namespace VallaRel.Web
{
    /// <summary>
    /// Wraps one System.Web.HttpApplication so native clients can reach it through COM late
    /// binding. Every member forwards to the wrapped instance. The DispId numbers are the contract
    /// native callers bind to, so an existing number must never be reused or shifted; new members
    /// take numbers above the highest one in use.
    /// </summary>
    public class HttpApplication : IClrObject
    {
        /// <summary>
        /// The single wrapped instance. Only the constructors assign it, and nothing here checks it
        /// for null, so a wrapper built around null fails on first use.
        /// </summary>
        private System.Web.HttpApplication _HttpApplication;
        /// <summary>
        /// Keeps the given instance as is; a null argument is stored unchecked.
        /// </summary>
        public HttpApplication(System.Web.HttpApplication httpApplication)
        {
            // Two wrappers built over one instance hold no state apart from this reference, so
            // anything changed through one of them is seen through the other.
            _HttpApplication = httpApplication;
        }
        /// <summary>
        /// Creates a fresh, unattached application instance. It has no request in flight, so the
        /// context-bound properties below have nothing to return until the pipeline drives it.
        /// </summary>
        public HttpApplication()
        {
            // Nothing here attaches a request or calls Init, so events subscribed on this instance
            // fire only if something later runs it through the pipeline.
            _HttpApplication = new System.Web.HttpApplication();
        }
        /// <summary>
        /// Null maps to null rather than to a wrapper around null. Each conversion builds a new
        /// wrapper, so two wrappers can share one application; compare them with Equals, not by
        /// reference.
        /// </summary>
        public static implicit operator HttpApplication(System.Web.HttpApplication httpApplication)
        {
            // For example, converting the same application twice yields two distinct wrapper
            // objects. Comparing them by reference gives false, while Equals compares the wrapped
            // instances and gives true.
            return httpApplication == null ? null : new HttpApplication(httpApplication);
        }
        /// <summary>
        /// Returns the wrapped instance itself, so the caller and this wrapper share one object.
        /// </summary>
        public static implicit operator System.Web.HttpApplication(HttpApplication httpApplication)
        {
            // A null wrapper converts to null instead of throwing, so a caller can convert an
            // optional wrapper without a separate null check of its own.
            return httpApplication == null ? null : httpApplication._HttpApplication;
        }
        /// <summary>
        /// The unwrapped value is cast through object to HttpApplication. If the ClrObject holds
        /// anything else, this throws InvalidCastException instead of returning null.
        /// </summary>
        public static implicit operator HttpApplication(ClrObject rObject)
        {
            // The cast through object is a plain runtime reference cast, so no user-defined
            // conversion runs along the way. If UnwrapObject yields null for a non-null ClrObject,
            // null passes the cast and the result is a wrapper around null rather than null.
            return rObject == null ? null : new HttpApplication((System.Web.HttpApplication)(System.Object)ClrUtils.UnwrapObject(rObject));
        }
        /// <summary>
        /// Null maps to null; otherwise the ClrObject is built from the wrapped instance, not from
        /// this wrapper.
        /// </summary>
        public static implicit operator ClrObject(HttpApplication httpApplication)
        {
            // Converting this result back with the ClrObject operator above produces a new wrapper
            // over the same application, not this wrapper again.
            return httpApplication == null ? null : ClrUtils.AsClrObject(httpApplication._HttpApplication);
        }

        /// <summary>
        /// DispId 0 is the COM default member, so a late-bound caller that reads this object's
        /// value without naming a member gets Context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public HttpContext Context
        {
            // The cast turns the System.Web value into this namespace's HttpContext wrapper type,
            // because that name resolves inside VallaRel.Web before the using directives are
            // searched. The same holds for the other cast properties below.
            get
            {
                // Nothing is cached. Each read asks the wrapped application again, so the result
                // follows whichever request the application is serving at that moment.
                return (HttpContext)_HttpApplication.Context;
            }
        }

        /// <summary>
        /// Request, Response and Session all come from the application's current context. On an
        /// instance with no request in flight, ASP.NET throws HttpException for them rather than
        /// returning null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public HttpRequest Request
        {
            get
            {
                return (HttpRequest)_HttpApplication.Request;
            }
        }

        /// <summary>
        /// Response belongs to the same context that Request is read from, so both properties
        /// always refer to one request.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public HttpResponse Response
        {
            get
            {
                // Read from inside a handler registered through the Add_ members below, this
                // reaches the response of the request that raised the event.
                return (HttpResponse)_HttpApplication.Response;
            }
        }

        /// <summary>
        /// Session is reachable only after session state has been acquired for a request that uses
        /// it, which means from AcquireRequestState onward.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public Web.SessionState.HttpSessionState Session
        {
            get
            {
                // Names the wrapper namespace explicitly, because the bare HttpSessionState could
                // also match System.Web.SessionState through the using directive.
                return (Web.SessionState.HttpSessionState)_HttpApplication.Session;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public HttpApplicationState Application
        {
            get
            {
                // Unlike the per-request properties, Application is one state object shared by
                // every application instance in the app domain, so values set through it are
                // visible to all requests.
                return (HttpApplicationState)_HttpApplication.Application;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public HttpServerUtility Server
        {
            get
            {
                return (HttpServerUtility)_HttpApplication.Server;
            }
        }

        /// <summary>
        /// The interface type is written out under VallaRel.Security.Principal to keep it apart
        /// from System.Security.Principal.IPrincipal, which the using directive would otherwise
        /// offer for the bare name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Security.Principal.IPrincipal User
        {
            get
            {
                // Interface-typed values go through ClrUtils.Wrap instead of a cast, because the
                // wrapped value is only known by its interface.
                return ClrUtils.Wrap<VallaRel.Security.Principal.IPrincipal>(_HttpApplication.User);
            }
        }

        /// <summary>
        /// Modules is read-only here. It returns the module collection already attached to the
        /// application, and nothing in this class adds to it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public HttpModuleCollection Modules
        {
            get
            {
                return (HttpModuleCollection)_HttpApplication.Modules;
            }
        }

        /// <summary>
        /// ComponentModel in this type name resolves through the enclosing VallaRel namespaces. A
        /// using directive makes the types of System visible but not its nested namespaces, so the
        /// short name cannot reach System.ComponentModel.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public ComponentModel.ISite Site
        {
            get
            {
                // Reading after a set gives back the raw site wrapped again through ClrUtils.Wrap,
                // over the same underlying site object that the setter stored.
                return ClrUtils.Wrap<ComponentModel.ISite>(_HttpApplication.Site);
            }

            set
            {
                // The incoming wrapper is unwrapped first, so the application always holds the raw
                // System.ComponentModel.ISite.
                _HttpApplication.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }

        /// <summary>
        /// DispIds 9 to 14 cover Disposed, and every event after it takes the next six in the same
        /// order: managed add, managed remove, pointer add, pointer remove, delegate add, delegate
        /// remove. A block starts at 9 + 6k, where k is the event's position with Disposed at 0, so
        /// EndRequest at k = 20 starts at 129. Because the overloads share one name, the DispId is
        /// what lets a late-bound caller pick a particular one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void Add_Disposed(EventHandler Event)
        {
            // A null handler is ignored instead of being subscribed. Each call adds a new adapter
            // lambda, so adding the same handler twice makes it run twice per event.
            if (Event != null)
            {
                // The adapter forwards sender and arguments unchanged to the caller's handler.
                // Every other managed Add_ method in this class follows the same pattern for its
                // own event.
                _HttpApplication.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        /// <summary>
        /// Removal runs through TakeHandler with the same name and application as the Add_Disposed
        /// call, together with the caller's handler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void Remove_Disposed(EventHandler Event)
        {
            // A null handler skips the registry entirely, so removing null does nothing.
            if (Event != null)
            {
                // The -= takes something off the event only if the delegate that TakeHandler
                // returns equals one already on the event's list. The lambda written on this line
                // is a fresh closure and never equals the adapter added earlier. What TakeHandler
                // returns therefore decides which adapter is removed.
                _HttpApplication.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        /// <summary>
        /// Native-callback overloads hand the subscription to the shared ClrEventCallbacks
        /// registry, keyed by the event name string. That string must spell the System.Web event
        /// name exactly, or the registration is for a different event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // DelphiObject and FunctionPointer are passed through unchanged. This class does not
            // check either pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _HttpApplication, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Nothing here checks that the pointer was registered before. What happens for an unknown
        /// or already removed pointer is left to UnRegisterEventCallBack.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            // Removal is looked up by function pointer and event name only; the object pointer is
            // not part of the key passed here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _HttpApplication, FunctionPointer);
        }

        /// <summary>
        /// Same registry as the pointer overload, with a managed delegate as the callback instead
        /// of a raw function pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            // DelphiObject is handed over together with the delegate, but the Delegate removal
            // overload below passes no object pointer. Removal through it therefore cannot be
            // narrowed to one DelphiObject.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _HttpApplication, DelphiObject, ADelegate);
        }

        /// <summary>
        /// DispId 14 closes the Disposed block, and BeginRequest starts at 15.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            // Removal matches by delegate, event name and application, so the delegate passed here
            // has to be the one that was registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// BeginRequest and the events that follow it in this class use the same three subscription
        /// styles as Disposed: managed EventHandler, native object plus function pointer, and
        /// native object plus Delegate. Each style has its own Remove_ counterpart.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void Add_BeginRequest(EventHandler Event)
        {
            // In the integrated pipeline mode, ASP.NET accepts event subscriptions only while the
            // application is initialising its modules, and a += reached later throws
            // InvalidOperationException. A null handler never gets that far, because this check
            // drops it silently.
            if (Event != null)
            {
                // BeginRequest is the first pipeline event of each request, so handlers added here
                // run before authentication has set User.
                _HttpApplication.BeginRequest += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BeginRequest", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        /// <summary>
        /// The literal "BeginRequest" used here has to match the one in Add_BeginRequest, because
        /// the registry receives the name only as a plain string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Remove_BeginRequest(EventHandler Event)
        {
            if (Event != null)
            {
                // As with Disposed, the lambda on this line is a new object, and only what
                // TakeHandler returns decides which adapter leaves the event.
                _HttpApplication.BeginRequest -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BeginRequest", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        /// <summary>
        /// DispIds 17 and 18 are the pointer pair for BeginRequest. A native caller that added with
        /// 17 removes with 18, passing the same function pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public void Add_BeginRequest(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Unlike the managed overload, no += runs here. Any call from BeginRequest into the
            // native function has to come from the registry's own link to the event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeginRequest", _HttpApplication, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public void Remove_BeginRequest(IntPtr FunctionPointer)
        {
            // Only the function pointer identifies the entry in this call, so two registrations of
            // one function with different DelphiObject pointers cannot be told apart through it.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeginRequest", _HttpApplication, FunctionPointer);
        }

        /// <summary>
        /// DispIds 19 and 20 pair the Delegate registration for BeginRequest with its removal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public void Add_BeginRequest(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Nothing here checks that the delegate's signature fits an event handler. The
            // delegate is passed on as given.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeginRequest", _HttpApplication, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void Remove_BeginRequest(Delegate ADelegate)
        {
            // This call ends the BeginRequest block at DispId 20, and AuthenticateRequest begins
            // at 21.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeginRequest", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// AuthenticateRequest occupies DispIds 21 to 26, that is 9 + 6 × 2 with Disposed counted
        /// as 0 and BeginRequest as 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public void Add_AuthenticateRequest(EventHandler Event)
        {
            if (Event != null)
            {
                // ASP.NET raises this event after BeginRequest. Authentication modules set the
                // request's User during it, so User read here may not be set yet.
                _HttpApplication.AuthenticateRequest += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AuthenticateRequest", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        /// <summary>
        /// The managed removal mirrors the addition, using the same name string, the same
        /// application and the same caller handler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public void Remove_AuthenticateRequest(EventHandler Event)
        {
            if (Event != null)
            {
                // Applying -= with a null delegate, or with one not on the event's list, leaves
                // the event unchanged, so an unmatched removal is silent.
                _HttpApplication.AuthenticateRequest -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AuthenticateRequest", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        /// <summary>
        /// This is the pointer registration for AuthenticateRequest, and both IntPtr values reach
        /// the registry unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public void Add_AuthenticateRequest(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string is the only thing that ties this registration to
            // AuthenticateRequest. The registry gets the name and the application, not the event
            // itself.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AuthenticateRequest", _HttpApplication, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public void Remove_AuthenticateRequest(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AuthenticateRequest", _HttpApplication, FunctionPointer);
        }

        /// <summary>
        /// This is the Delegate registration for the same event. Its counterpart at DispId 26 takes
        /// only the delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public void Add_AuthenticateRequest(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AuthenticateRequest", _HttpApplication, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public void Remove_AuthenticateRequest(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AuthenticateRequest", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// PostAuthenticateRequest occupies DispIds 27 to 32.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public void Add_PostAuthenticateRequest(EventHandler Event)
        {
            if (Event != null)
            {
                // This event is raised once every AuthenticateRequest handler has finished, so
                // User read here reflects what authentication produced.
                _HttpApplication.PostAuthenticateRequest += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PostAuthenticateRequest", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(28)]
        public void Remove_PostAuthenticateRequest(EventHandler Event)
        {
            if (Event != null)
            {
                _HttpApplication.PostAuthenticateRequest -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PostAuthenticateRequest", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(29)]
        public void Add_PostAuthenticateRequest(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // As with the earlier pointer overloads, this line does not touch the event directly.
            // The registry holds the link between the event and the native function.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PostAuthenticateRequest", _HttpApplication, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public void Remove_PostAuthenticateRequest(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PostAuthenticateRequest", _HttpApplication, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public void Add_PostAuthenticateRequest(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PostAuthenticateRequest", _HttpApplication, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public void Remove_PostAuthenticateRequest(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PostAuthenticateRequest", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// AuthorizeRequest occupies DispIds 33 to 38.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public void Add_AuthorizeRequest(EventHandler Event)
        {
            if (Event != null)
            {
                // This event runs after PostAuthenticateRequest. A handler that refuses access can
                // call CompleteRequest on this wrapper to skip ahead to EndRequest.
                _HttpApplication.AuthorizeRequest += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AuthorizeRequest", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(34)]
        public void Remove_AuthorizeRequest(EventHandler Event)
        {
            if (Event != null)
            {
                // Removing a handler that was never added leaves the event's list unchanged,
                // because -= with a delegate not on the list does nothing.
                _HttpApplication.AuthorizeRequest -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AuthorizeRequest", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(35)]
        public void Add_AuthorizeRequest(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AuthorizeRequest", _HttpApplication, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public void Remove_AuthorizeRequest(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AuthorizeRequest", _HttpApplication, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public void Add_AuthorizeRequest(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AuthorizeRequest", _HttpApplication, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(38)]
        public void Remove_AuthorizeRequest(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AuthorizeRequest", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// PostAuthorizeRequest occupies DispIds 39 to 44.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public void Add_PostAuthorizeRequest(EventHandler Event)
        {
            if (Event != null)
            {
                // This event is raised only after authorization has passed. A request that was
                // refused and completed early during AuthorizeRequest does not reach it.
                _HttpApplication.PostAuthorizeRequest += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PostAuthorizeRequest", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(40)]
        public void Remove_PostAuthorizeRequest(EventHandler Event)
        {
            if (Event != null)
            {
                _HttpApplication.PostAuthorizeRequest -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PostAuthorizeRequest", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(41)]
        public void Add_PostAuthorizeRequest(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PostAuthorizeRequest", _HttpApplication, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(42)]
        public void Remove_PostAuthorizeRequest(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PostAuthorizeRequest", _HttpApplication, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public void Add_PostAuthorizeRequest(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PostAuthorizeRequest", _HttpApplication, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public void Remove_PostAuthorizeRequest(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PostAuthorizeRequest", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// ResolveRequestCache occupies DispIds 45 to 50.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public void Add_ResolveRequestCache(EventHandler Event)
        {
            if (Event != null)
            {
                // The output cache is consulted during this event. When the cache serves the
                // response, the request is completed early and the stages up to EndRequest are
                // skipped.
                _HttpApplication.ResolveRequestCache += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ResolveRequestCache", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void Remove_ResolveRequestCache(EventHandler Event)
        {
            if (Event != null)
            {
                _HttpApplication.ResolveRequestCache -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ResolveRequestCache", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(47)]
        public void Add_ResolveRequestCache(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ResolveRequestCache", _HttpApplication, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public void Remove_ResolveRequestCache(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResolveRequestCache", _HttpApplication, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public void Add_ResolveRequestCache(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ResolveRequestCache", _HttpApplication, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void Remove_ResolveRequestCache(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResolveRequestCache", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// PostResolveRequestCache occupies DispIds 51 to 56.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public void Add_PostResolveRequestCache(EventHandler Event)
        {
            if (Event != null)
            {
                // This event is raised only when the cache lookup did not end the request, so
                // handlers here know the response still has to be produced.
                _HttpApplication.PostResolveRequestCache += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PostResolveRequestCache", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(52)]
        public void Remove_PostResolveRequestCache(EventHandler Event)
        {
            if (Event != null)
            {
                _HttpApplication.PostResolveRequestCache -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PostResolveRequestCache", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(53)]
        public void Add_PostResolveRequestCache(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PostResolveRequestCache", _HttpApplication, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(54)]
        public void Remove_PostResolveRequestCache(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PostResolveRequestCache", _HttpApplication, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(55)]
        public void Add_PostResolveRequestCache(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PostResolveRequestCache", _HttpApplication, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(56)]
        public void Remove_PostResolveRequestCache(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PostResolveRequestCache", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// MapRequestHandler occupies DispIds 57 to 62.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public void Add_MapRequestHandler(EventHandler Event)
        {
            if (Event != null)
            {
                // ASP.NET raises MapRequestHandler, LogRequest and PostLogRequest only in the
                // integrated pipeline mode. Under the classic mode, adding a handler to them
                // throws PlatformNotSupportedException from this line.
                _HttpApplication.MapRequestHandler += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MapRequestHandler", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(58)]
        public void Remove_MapRequestHandler(EventHandler Event)
        {
            if (Event != null)
            {
                _HttpApplication.MapRequestHandler -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MapRequestHandler", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(59)]
        public void Add_MapRequestHandler(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MapRequestHandler", _HttpApplication, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(60)]
        public void Remove_MapRequestHandler(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MapRequestHandler", _HttpApplication, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public void Add_MapRequestHandler(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MapRequestHandler", _HttpApplication, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(62)]
        public void Remove_MapRequestHandler(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MapRequestHandler", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// PostMapRequestHandler occupies DispIds 63 to 68.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public void Add_PostMapRequestHandler(EventHandler Event)
        {
            if (Event != null)
            {
                // By this point ASP.NET has chosen the handler for the request, but session state
                // has not been loaded, so Session is not usable yet.
                _HttpApplication.PostMapRequestHandler += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PostMapRequestHandler", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(64)]
        public void Remove_PostMapRequestHandler(EventHandler Event)
        {
            if (Event != null)
            {
                _HttpApplication.PostMapRequestHandler -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PostMapRequestHandler", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(65)]
        public void Add_PostMapRequestHandler(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PostMapRequestHandler", _HttpApplication, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(66)]
        public void Remove_PostMapRequestHandler(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PostMapRequestHandler", _HttpApplication, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(67)]
        public void Add_PostMapRequestHandler(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PostMapRequestHandler", _HttpApplication, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(68)]
        public void Remove_PostMapRequestHandler(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PostMapRequestHandler", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// AcquireRequestState occupies DispIds 69 to 74.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public void Add_AcquireRequestState(EventHandler Event)
        {
            if (Event != null)
            {
                // Session state is loaded while this event runs. Whether Session is usable inside
                // a given handler therefore depends on whether it runs before or after the module
                // that loads it.
                _HttpApplication.AcquireRequestState += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AcquireRequestState", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(70)]
        public void Remove_AcquireRequestState(EventHandler Event)
        {
            if (Event != null)
            {
                _HttpApplication.AcquireRequestState -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AcquireRequestState", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(71)]
        public void Add_AcquireRequestState(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AcquireRequestState", _HttpApplication, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(72)]
        public void Remove_AcquireRequestState(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AcquireRequestState", _HttpApplication, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(73)]
        public void Add_AcquireRequestState(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AcquireRequestState", _HttpApplication, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(74)]
        public void Remove_AcquireRequestState(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AcquireRequestState", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// PostAcquireRequestState occupies DispIds 75 to 80.
        /// </summary>
        [System.Runtime.InteropServices.DispId(75)]
        public void Add_PostAcquireRequestState(EventHandler Event)
        {
            if (Event != null)
            {
                // This is the first event in this class where both User and Session can be relied
                // on, provided the request uses session state.
                _HttpApplication.PostAcquireRequestState += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PostAcquireRequestState", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(76)]
        public void Remove_PostAcquireRequestState(EventHandler Event)
        {
            if (Event != null)
            {
                _HttpApplication.PostAcquireRequestState -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PostAcquireRequestState", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(77)]
        public void Add_PostAcquireRequestState(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PostAcquireRequestState", _HttpApplication, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(78)]
        public void Remove_PostAcquireRequestState(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PostAcquireRequestState", _HttpApplication, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(79)]
        public void Add_PostAcquireRequestState(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PostAcquireRequestState", _HttpApplication, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(80)]
        public void Remove_PostAcquireRequestState(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PostAcquireRequestState", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// PreRequestHandlerExecute occupies DispIds 81 to 86.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void Add_PreRequestHandlerExecute(EventHandler Event)
        {
            if (Event != null)
            {
                // This event is raised just before the chosen handler, such as a page, starts
                // executing. It is the last point to change the request before handler code sees
                // it.
                _HttpApplication.PreRequestHandlerExecute += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRequestHandlerExecute", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(82)]
        public void Remove_PreRequestHandlerExecute(EventHandler Event)
        {
            if (Event != null)
            {
                _HttpApplication.PreRequestHandlerExecute -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRequestHandlerExecute", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(83)]
        public void Add_PreRequestHandlerExecute(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreRequestHandlerExecute", _HttpApplication, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(84)]
        public void Remove_PreRequestHandlerExecute(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRequestHandlerExecute", _HttpApplication, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(85)]
        public void Add_PreRequestHandlerExecute(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreRequestHandlerExecute", _HttpApplication, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(86)]
        public void Remove_PreRequestHandlerExecute(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRequestHandlerExecute", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// PostRequestHandlerExecute occupies DispIds 87 to 92.
        /// </summary>
        [System.Runtime.InteropServices.DispId(87)]
        public void Add_PostRequestHandlerExecute(EventHandler Event)
        {
            if (Event != null)
            {
                // This event is raised after the handler has finished, so the output it produced
                // has already been written to Response.
                _HttpApplication.PostRequestHandlerExecute += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PostRequestHandlerExecute", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(88)]
        public void Remove_PostRequestHandlerExecute(EventHandler Event)
        {
            if (Event != null)
            {
                _HttpApplication.PostRequestHandlerExecute -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PostRequestHandlerExecute", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(89)]
        public void Add_PostRequestHandlerExecute(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PostRequestHandlerExecute", _HttpApplication, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(90)]
        public void Remove_PostRequestHandlerExecute(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PostRequestHandlerExecute", _HttpApplication, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(91)]
        public void Add_PostRequestHandlerExecute(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PostRequestHandlerExecute", _HttpApplication, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(92)]
        public void Remove_PostRequestHandlerExecute(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PostRequestHandlerExecute", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// ReleaseRequestState occupies DispIds 93 to 98.
        /// </summary>
        [System.Runtime.InteropServices.DispId(93)]
        public void Add_ReleaseRequestState(EventHandler Event)
        {
            if (Event != null)
            {
                // Session state is saved while this event runs, so changes made to Session after
                // it are not stored for later requests.
                _HttpApplication.ReleaseRequestState += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ReleaseRequestState", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(94)]
        public void Remove_ReleaseRequestState(EventHandler Event)
        {
            if (Event != null)
            {
                _HttpApplication.ReleaseRequestState -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ReleaseRequestState", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(95)]
        public void Add_ReleaseRequestState(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ReleaseRequestState", _HttpApplication, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(96)]
        public void Remove_ReleaseRequestState(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReleaseRequestState", _HttpApplication, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(97)]
        public void Add_ReleaseRequestState(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ReleaseRequestState", _HttpApplication, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(98)]
        public void Remove_ReleaseRequestState(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReleaseRequestState", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// PostReleaseRequestState occupies DispIds 99 to 104.
        /// </summary>
        [System.Runtime.InteropServices.DispId(99)]
        public void Add_PostReleaseRequestState(EventHandler Event)
        {
            if (Event != null)
            {
                // This event is raised once state has been saved and released, so Session should
                // no longer be written from here on.
                _HttpApplication.PostReleaseRequestState += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PostReleaseRequestState", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(100)]
        public void Remove_PostReleaseRequestState(EventHandler Event)
        {
            if (Event != null)
            {
                _HttpApplication.PostReleaseRequestState -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PostReleaseRequestState", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(101)]
        public void Add_PostReleaseRequestState(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PostReleaseRequestState", _HttpApplication, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(102)]
        public void Remove_PostReleaseRequestState(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PostReleaseRequestState", _HttpApplication, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(103)]
        public void Add_PostReleaseRequestState(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PostReleaseRequestState", _HttpApplication, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(104)]
        public void Remove_PostReleaseRequestState(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PostReleaseRequestState", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// UpdateRequestCache occupies DispIds 105 to 110.
        /// </summary>
        [System.Runtime.InteropServices.DispId(105)]
        public void Add_UpdateRequestCache(EventHandler Event)
        {
            if (Event != null)
            {
                // The output cache stores the finished response during this event, provided the
                // response is cacheable.
                _HttpApplication.UpdateRequestCache += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("UpdateRequestCache", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(106)]
        public void Remove_UpdateRequestCache(EventHandler Event)
        {
            if (Event != null)
            {
                _HttpApplication.UpdateRequestCache -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("UpdateRequestCache", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(107)]
        public void Add_UpdateRequestCache(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("UpdateRequestCache", _HttpApplication, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(108)]
        public void Remove_UpdateRequestCache(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("UpdateRequestCache", _HttpApplication, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(109)]
        public void Add_UpdateRequestCache(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("UpdateRequestCache", _HttpApplication, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(110)]
        public void Remove_UpdateRequestCache(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("UpdateRequestCache", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// PostUpdateRequestCache occupies DispIds 111 to 116.
        /// </summary>
        [System.Runtime.InteropServices.DispId(111)]
        public void Add_PostUpdateRequestCache(EventHandler Event)
        {
            if (Event != null)
            {
                // This event is raised after caching has finished. The response is complete but
                // has not been logged yet.
                _HttpApplication.PostUpdateRequestCache += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PostUpdateRequestCache", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(112)]
        public void Remove_PostUpdateRequestCache(EventHandler Event)
        {
            if (Event != null)
            {
                _HttpApplication.PostUpdateRequestCache -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PostUpdateRequestCache", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(113)]
        public void Add_PostUpdateRequestCache(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PostUpdateRequestCache", _HttpApplication, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(114)]
        public void Remove_PostUpdateRequestCache(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PostUpdateRequestCache", _HttpApplication, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(115)]
        public void Add_PostUpdateRequestCache(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PostUpdateRequestCache", _HttpApplication, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(116)]
        public void Remove_PostUpdateRequestCache(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PostUpdateRequestCache", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// LogRequest occupies DispIds 117 to 122 and is subject to the same integrated-mode
        /// restriction as MapRequestHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(117)]
        public void Add_LogRequest(EventHandler Event)
        {
            if (Event != null)
            {
                // Handlers here see the finished response, after the cache stages have run.
                _HttpApplication.LogRequest += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LogRequest", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(118)]
        public void Remove_LogRequest(EventHandler Event)
        {
            if (Event != null)
            {
                _HttpApplication.LogRequest -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LogRequest", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(119)]
        public void Add_LogRequest(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LogRequest", _HttpApplication, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(120)]
        public void Remove_LogRequest(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LogRequest", _HttpApplication, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(121)]
        public void Add_LogRequest(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LogRequest", _HttpApplication, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(122)]
        public void Remove_LogRequest(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LogRequest", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// PostLogRequest occupies DispIds 123 to 128 and is also available only in the integrated
        /// pipeline mode.
        /// </summary>
        [System.Runtime.InteropServices.DispId(123)]
        public void Add_PostLogRequest(EventHandler Event)
        {
            if (Event != null)
            {
                // This event is raised after every LogRequest handler has run.
                _HttpApplication.PostLogRequest += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PostLogRequest", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(124)]
        public void Remove_PostLogRequest(EventHandler Event)
        {
            if (Event != null)
            {
                _HttpApplication.PostLogRequest -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PostLogRequest", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(125)]
        public void Add_PostLogRequest(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PostLogRequest", _HttpApplication, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(126)]
        public void Remove_PostLogRequest(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PostLogRequest", _HttpApplication, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(127)]
        public void Add_PostLogRequest(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PostLogRequest", _HttpApplication, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(128)]
        public void Remove_PostLogRequest(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PostLogRequest", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// EndRequest occupies DispIds 129 to 134, which is 9 + 6 × 20.
        /// </summary>
        [System.Runtime.InteropServices.DispId(129)]
        public void Add_EndRequest(EventHandler Event)
        {
            if (Event != null)
            {
                // EndRequest is the last pipeline event and also the target of CompleteRequest, so
                // handlers here cannot assume that the earlier stages ran.
                _HttpApplication.EndRequest += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EndRequest", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(130)]
        public void Remove_EndRequest(EventHandler Event)
        {
            if (Event != null)
            {
                _HttpApplication.EndRequest -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EndRequest", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(131)]
        public void Add_EndRequest(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EndRequest", _HttpApplication, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(132)]
        public void Remove_EndRequest(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EndRequest", _HttpApplication, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(133)]
        public void Add_EndRequest(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EndRequest", _HttpApplication, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(134)]
        public void Remove_EndRequest(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EndRequest", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// Error, RequestCompleted and the two PreSend events below follow the same three styles as
        /// the pipeline events above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(135)]
        public void Add_Error(EventHandler Event)
        {
            // A null handler is dropped silently here, as for the pipeline events.
            if (Event != null)
            {
                // This event is raised when an unhandled exception escapes during request
                // processing. A handler can read the exception through Server.GetLastError and
                // clear it with Server.ClearError to stop ASP.NET's own error response.
                _HttpApplication.Error += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Error", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(136)]
        public void Remove_Error(EventHandler Event)
        {
            if (Event != null)
            {
                _HttpApplication.Error -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Error", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        /// <summary>
        /// The pointer pair for Error sits at DispIds 137 and 138, continuing the 9 + 6k numbering
        /// with Error at k = 21.
        /// </summary>
        [System.Runtime.InteropServices.DispId(137)]
        public void Add_Error(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Error", _HttpApplication, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(138)]
        public void Remove_Error(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Error", _HttpApplication, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(139)]
        public void Add_Error(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Error", _HttpApplication, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(140)]
        public void Remove_Error(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Error", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// RequestCompleted occupies DispIds 141 to 146.
        /// </summary>
        [System.Runtime.InteropServices.DispId(141)]
        public void Add_RequestCompleted(EventHandler Event)
        {
            if (Event != null)
            {
                // This event is raised after the managed objects tied to the request have been
                // released, which is later than EndRequest.
                _HttpApplication.RequestCompleted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RequestCompleted", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(142)]
        public void Remove_RequestCompleted(EventHandler Event)
        {
            if (Event != null)
            {
                _HttpApplication.RequestCompleted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RequestCompleted", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(143)]
        public void Add_RequestCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RequestCompleted", _HttpApplication, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(144)]
        public void Remove_RequestCompleted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RequestCompleted", _HttpApplication, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(145)]
        public void Add_RequestCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RequestCompleted", _HttpApplication, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(146)]
        public void Remove_RequestCompleted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RequestCompleted", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// PreSendRequestHeaders occupies DispIds 147 to 152.
        /// </summary>
        [System.Runtime.InteropServices.DispId(147)]
        public void Add_PreSendRequestHeaders(EventHandler Event)
        {
            if (Event != null)
            {
                // This event is raised just before headers are sent to the client. Headers can
                // still be changed inside the handler, but not afterwards.
                _HttpApplication.PreSendRequestHeaders += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreSendRequestHeaders", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(148)]
        public void Remove_PreSendRequestHeaders(EventHandler Event)
        {
            if (Event != null)
            {
                _HttpApplication.PreSendRequestHeaders -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreSendRequestHeaders", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(149)]
        public void Add_PreSendRequestHeaders(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreSendRequestHeaders", _HttpApplication, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(150)]
        public void Remove_PreSendRequestHeaders(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreSendRequestHeaders", _HttpApplication, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(151)]
        public void Add_PreSendRequestHeaders(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreSendRequestHeaders", _HttpApplication, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(152)]
        public void Remove_PreSendRequestHeaders(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreSendRequestHeaders", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// PreSendRequestContent occupies DispIds 153 to 158, the last event block.
        /// </summary>
        [System.Runtime.InteropServices.DispId(153)]
        public void Add_PreSendRequestContent(EventHandler Event)
        {
            if (Event != null)
            {
                // This event is raised just before body content is sent to the client, after
                // PreSendRequestHeaders.
                _HttpApplication.PreSendRequestContent += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreSendRequestContent", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(154)]
        public void Remove_PreSendRequestContent(EventHandler Event)
        {
            if (Event != null)
            {
                _HttpApplication.PreSendRequestContent -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreSendRequestContent", _HttpApplication, Event, (sender, e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }

        [System.Runtime.InteropServices.DispId(155)]
        public void Add_PreSendRequestContent(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreSendRequestContent", _HttpApplication, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(156)]
        public void Remove_PreSendRequestContent(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreSendRequestContent", _HttpApplication, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(157)]
        public void Add_PreSendRequestContent(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the Delegate registration for the last event. DispId 158 removes it, and the
            // async hooks start at 159.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreSendRequestContent", _HttpApplication, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(158)]
        public void Remove_PreSendRequestContent(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreSendRequestContent", _HttpApplication, ADelegate);
        }

        /// <summary>
        /// Async registration wraps the caller's begin and end handlers in adapters. The begin
        /// adapter hands ASP.NET the raw IAsyncResult returned by the caller. The completion
        /// callback passed back to the caller unwraps whatever result it receives before it calls
        /// the pipeline's AsyncCallback. The end adapter wraps ASP.NET's IAsyncResult before the
        /// caller sees it. The AddOn...Async methods below repeat this per pipeline stage.
        /// </summary>
        [System.Runtime.InteropServices.DispId(159)]
        public void AddOnBeginRequestAsync(BeginEventHandler bh, EndEventHandler eh)
        {
            // This overload passes no state argument. extraData still reaches the begin handler as
            // ASP.NET supplies it.
            _HttpApplication.AddOnBeginRequestAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (bh.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { eh.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); });
        }

        /// <summary>
        /// DispIds 159 to 218 give each pipeline stage three async overloads, in the order no
        /// state, object state, ClrObject state. A block starts at 159 + 3k with BeginRequest at k
        /// = 0, so EndRequest at k = 19 starts at 216.
        /// </summary>
        [System.Runtime.InteropServices.DispId(160)]
        public void AddOnBeginRequestAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, System.Object state)
        {
            // The state argument is unwrapped before it reaches ASP.NET, so the pipeline stores
            // the raw object and passes it on as extraData.
            _HttpApplication.AddOnBeginRequestAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// COM callers choose between 160 and 161 only by DispId, because both overloads share the
        /// name AddOnBeginRequestAsync.
        /// </summary>
        [System.Runtime.InteropServices.DispId(161)]
        public void AddOnBeginRequestAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, ClrObject state)
        {
            // This overload takes state as a ClrObject for native callers and unwraps it the same
            // way as the object overload.
            _HttpApplication.AddOnBeginRequestAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// AuthenticateRequest async hooks occupy DispIds 162 to 164.
        /// </summary>
        [System.Runtime.InteropServices.DispId(162)]
        public void AddOnAuthenticateRequestAsync(BeginEventHandler bh, EndEventHandler eh)
        {
            // Neither handler is checked for null. The adapters call Invoke directly, so a null bh
            // fails with NullReferenceException only when ASP.NET starts this stage, not at
            // registration.
            _HttpApplication.AddOnAuthenticateRequestAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (bh.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { eh.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); });
        }

        /// <summary>
        /// The state object is unwrapped once, at registration. Every request that runs this stage
        /// therefore receives that same raw object as extraData.
        /// </summary>
        [System.Runtime.InteropServices.DispId(163)]
        public void AddOnAuthenticateRequestAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, System.Object state)
        {
            // The begin adapter returns the unwrapped result of beginHandler. If that result
            // reports CompletedSynchronously, ASP.NET calls the end adapter itself and carries on
            // without waiting for the callback.
            _HttpApplication.AddOnAuthenticateRequestAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        [System.Runtime.InteropServices.DispId(164)]
        public void AddOnAuthenticateRequestAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, ClrObject state)
        {
            // ClrObject state goes through the same UnwrapObject call, so the pipeline never holds
            // the ClrObject itself.
            _HttpApplication.AddOnAuthenticateRequestAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// PostAuthenticateRequest async hooks occupy DispIds 165 to 167.
        /// </summary>
        [System.Runtime.InteropServices.DispId(165)]
        public void AddOnPostAuthenticateRequestAsync(BeginEventHandler bh, EndEventHandler eh)
        {
            // The lambda wrapping cb is what the caller must invoke when its work ends. The stage
            // does not move on until the end adapter has run.
            _HttpApplication.AddOnPostAuthenticateRequestAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (bh.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { eh.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); });
        }

        [System.Runtime.InteropServices.DispId(166)]
        public void AddOnPostAuthenticateRequestAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, System.Object state)
        {
            // Every call adds another begin and end pair to the stage, so calling twice makes the
            // stage run both pairs for each request.
            _HttpApplication.AddOnPostAuthenticateRequestAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        [System.Runtime.InteropServices.DispId(167)]
        public void AddOnPostAuthenticateRequestAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, ClrObject state)
        {
            _HttpApplication.AddOnPostAuthenticateRequestAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// AuthorizeRequest async hooks occupy DispIds 168 to 170.
        /// </summary>
        [System.Runtime.InteropServices.DispId(168)]
        public void AddOnAuthorizeRequestAsync(BeginEventHandler bh, EndEventHandler eh)
        {
            // The begin side names System.IAsyncResult explicitly. The end adapter wraps ASP.NET's
            // result with the bare IAsyncResult name, which is looked up in the enclosing VallaRel
            // namespaces before the using directives.
            _HttpApplication.AddOnAuthorizeRequestAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (bh.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { eh.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); });
        }

        [System.Runtime.InteropServices.DispId(169)]
        public void AddOnAuthorizeRequestAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, System.Object state)
        {
            _HttpApplication.AddOnAuthorizeRequestAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        [System.Runtime.InteropServices.DispId(170)]
        public void AddOnAuthorizeRequestAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, ClrObject state)
        {
            _HttpApplication.AddOnAuthorizeRequestAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// PostAuthorizeRequest async hooks occupy DispIds 171 to 173.
        /// </summary>
        [System.Runtime.InteropServices.DispId(171)]
        public void AddOnPostAuthorizeRequestAsync(BeginEventHandler bh, EndEventHandler eh)
        {
            // Registration happens once per call, while the adapters run once per request, so
            // every request this application serves shares the captured bh and eh.
            _HttpApplication.AddOnPostAuthorizeRequestAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (bh.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { eh.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); });
        }

        [System.Runtime.InteropServices.DispId(172)]
        public void AddOnPostAuthorizeRequestAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, System.Object state)
        {
            // The adapters keep beginHandler and endHandler alive for as long as the application
            // holds the registration, along with anything those delegates reference.
            _HttpApplication.AddOnPostAuthorizeRequestAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        [System.Runtime.InteropServices.DispId(173)]
        public void AddOnPostAuthorizeRequestAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, ClrObject state)
        {
            _HttpApplication.AddOnPostAuthorizeRequestAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// ResolveRequestCache async hooks occupy DispIds 174 to 176.
        /// </summary>
        [System.Runtime.InteropServices.DispId(174)]
        public void AddOnResolveRequestCacheAsync(BeginEventHandler bh, EndEventHandler eh)
        {
            // An async step here runs inside the output-cache lookup stage, so slow work in it
            // delays every request that passes through the stage.
            _HttpApplication.AddOnResolveRequestCacheAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (bh.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { eh.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); });
        }

        [System.Runtime.InteropServices.DispId(175)]
        public void AddOnResolveRequestCacheAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, System.Object state)
        {
            // An exception thrown by beginHandler passes straight through the adapter, because
            // nothing here catches it, and it reaches ASP.NET as an exception from this stage.
            _HttpApplication.AddOnResolveRequestCacheAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        [System.Runtime.InteropServices.DispId(176)]
        public void AddOnResolveRequestCacheAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, ClrObject state)
        {
            _HttpApplication.AddOnResolveRequestCacheAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// PostResolveRequestCache async hooks occupy DispIds 177 to 179.
        /// </summary>
        [System.Runtime.InteropServices.DispId(177)]
        public void AddOnPostResolveRequestCacheAsync(BeginEventHandler bh, EndEventHandler eh)
        {
            _HttpApplication.AddOnPostResolveRequestCacheAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (bh.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { eh.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); });
        }

        [System.Runtime.InteropServices.DispId(178)]
        public void AddOnPostResolveRequestCacheAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, System.Object state)
        {
            // ASP.NET supplies cb for each request, and the lambda wrapping it is built again on
            // each begin call. A caller must use the callback it received for that request, not
            // one kept from an earlier request.
            _HttpApplication.AddOnPostResolveRequestCacheAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        [System.Runtime.InteropServices.DispId(179)]
        public void AddOnPostResolveRequestCacheAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, ClrObject state)
        {
            _HttpApplication.AddOnPostResolveRequestCacheAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// MapRequestHandler async hooks occupy DispIds 180 to 182. Like the synchronous event,
        /// this stage exists only in the integrated pipeline mode.
        /// </summary>
        [System.Runtime.InteropServices.DispId(180)]
        public void AddOnMapRequestHandlerAsync(BeginEventHandler bh, EndEventHandler eh)
        {
            // Under the classic mode, ASP.NET rejects this registration with
            // PlatformNotSupportedException.
            _HttpApplication.AddOnMapRequestHandlerAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (bh.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { eh.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); });
        }

        [System.Runtime.InteropServices.DispId(181)]
        public void AddOnMapRequestHandlerAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, System.Object state)
        {
            _HttpApplication.AddOnMapRequestHandlerAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        [System.Runtime.InteropServices.DispId(182)]
        public void AddOnMapRequestHandlerAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, ClrObject state)
        {
            _HttpApplication.AddOnMapRequestHandlerAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// PostMapRequestHandler async hooks occupy DispIds 183 to 185.
        /// </summary>
        [System.Runtime.InteropServices.DispId(183)]
        public void AddOnPostMapRequestHandlerAsync(BeginEventHandler bh, EndEventHandler eh)
        {
            _HttpApplication.AddOnPostMapRequestHandlerAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (bh.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { eh.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); });
        }

        [System.Runtime.InteropServices.DispId(184)]
        public void AddOnPostMapRequestHandlerAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, System.Object state)
        {
            _HttpApplication.AddOnPostMapRequestHandlerAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        [System.Runtime.InteropServices.DispId(185)]
        public void AddOnPostMapRequestHandlerAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, ClrObject state)
        {
            _HttpApplication.AddOnPostMapRequestHandlerAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// AcquireRequestState async hooks occupy DispIds 186 to 188.
        /// </summary>
        [System.Runtime.InteropServices.DispId(186)]
        public void AddOnAcquireRequestStateAsync(BeginEventHandler bh, EndEventHandler eh)
        {
            _HttpApplication.AddOnAcquireRequestStateAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (bh.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { eh.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); });
        }

        [System.Runtime.InteropServices.DispId(187)]
        public void AddOnAcquireRequestStateAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, System.Object state)
        {
            _HttpApplication.AddOnAcquireRequestStateAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        [System.Runtime.InteropServices.DispId(188)]
        public void AddOnAcquireRequestStateAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, ClrObject state)
        {
            _HttpApplication.AddOnAcquireRequestStateAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// PostAcquireRequestState async hooks occupy DispIds 189 to 191.
        /// </summary>
        [System.Runtime.InteropServices.DispId(189)]
        public void AddOnPostAcquireRequestStateAsync(BeginEventHandler bh, EndEventHandler eh)
        {
            _HttpApplication.AddOnPostAcquireRequestStateAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (bh.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { eh.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); });
        }

        [System.Runtime.InteropServices.DispId(190)]
        public void AddOnPostAcquireRequestStateAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, System.Object state)
        {
            _HttpApplication.AddOnPostAcquireRequestStateAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        [System.Runtime.InteropServices.DispId(191)]
        public void AddOnPostAcquireRequestStateAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, ClrObject state)
        {
            // The ClrObject and object overloads differ only in the static type of state, and that
            // type decides at compile time which overload a managed caller gets.
            _HttpApplication.AddOnPostAcquireRequestStateAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// PreRequestHandlerExecute async hooks occupy DispIds 192 to 194.
        /// </summary>
        [System.Runtime.InteropServices.DispId(192)]
        public void AddOnPreRequestHandlerExecuteAsync(BeginEventHandler bh, EndEventHandler eh)
        {
            _HttpApplication.AddOnPreRequestHandlerExecuteAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (bh.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { eh.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); });
        }

        [System.Runtime.InteropServices.DispId(193)]
        public void AddOnPreRequestHandlerExecuteAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, System.Object state)
        {
            // The result the end adapter passes to endHandler is built by Wrap from ASP.NET's raw
            // result, so it need not be the same object the begin handler returned.
            _HttpApplication.AddOnPreRequestHandlerExecuteAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        [System.Runtime.InteropServices.DispId(194)]
        public void AddOnPreRequestHandlerExecuteAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, ClrObject state)
        {
            _HttpApplication.AddOnPreRequestHandlerExecuteAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// PostRequestHandlerExecute async hooks occupy DispIds 195 to 197.
        /// </summary>
        [System.Runtime.InteropServices.DispId(195)]
        public void AddOnPostRequestHandlerExecuteAsync(BeginEventHandler bh, EndEventHandler eh)
        {
            // ASP.NET keeps several application instances, and each one has its own registrations.
            // To cover every request, each instance must be wrapped and registered separately.
            _HttpApplication.AddOnPostRequestHandlerExecuteAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (bh.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { eh.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); });
        }

        [System.Runtime.InteropServices.DispId(196)]
        public void AddOnPostRequestHandlerExecuteAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, System.Object state)
        {
            _HttpApplication.AddOnPostRequestHandlerExecuteAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        [System.Runtime.InteropServices.DispId(197)]
        public void AddOnPostRequestHandlerExecuteAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, ClrObject state)
        {
            _HttpApplication.AddOnPostRequestHandlerExecuteAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// ReleaseRequestState async hooks occupy DispIds 198 to 200.
        /// </summary>
        [System.Runtime.InteropServices.DispId(198)]
        public void AddOnReleaseRequestStateAsync(BeginEventHandler bh, EndEventHandler eh)
        {
            _HttpApplication.AddOnReleaseRequestStateAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (bh.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { eh.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); });
        }

        [System.Runtime.InteropServices.DispId(199)]
        public void AddOnReleaseRequestStateAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, System.Object state)
        {
            // The stage order matches the synchronous events, so this runs after the handler, when
            // session state is written back.
            _HttpApplication.AddOnReleaseRequestStateAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        [System.Runtime.InteropServices.DispId(200)]
        public void AddOnReleaseRequestStateAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, ClrObject state)
        {
            _HttpApplication.AddOnReleaseRequestStateAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// PostReleaseRequestState async hooks occupy DispIds 201 to 203.
        /// </summary>
        [System.Runtime.InteropServices.DispId(201)]
        public void AddOnPostReleaseRequestStateAsync(BeginEventHandler bh, EndEventHandler eh)
        {
            _HttpApplication.AddOnPostReleaseRequestStateAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (bh.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { eh.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); });
        }

        [System.Runtime.InteropServices.DispId(202)]
        public void AddOnPostReleaseRequestStateAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, System.Object state)
        {
            _HttpApplication.AddOnPostReleaseRequestStateAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        [System.Runtime.InteropServices.DispId(203)]
        public void AddOnPostReleaseRequestStateAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, ClrObject state)
        {
            _HttpApplication.AddOnPostReleaseRequestStateAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// UpdateRequestCache async hooks occupy DispIds 204 to 206.
        /// </summary>
        [System.Runtime.InteropServices.DispId(204)]
        public void AddOnUpdateRequestCacheAsync(BeginEventHandler bh, EndEventHandler eh)
        {
            _HttpApplication.AddOnUpdateRequestCacheAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (bh.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { eh.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); });
        }

        [System.Runtime.InteropServices.DispId(205)]
        public void AddOnUpdateRequestCacheAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, System.Object state)
        {
            // An async step here delays the caching of the finished response until its end handler
            // has run.
            _HttpApplication.AddOnUpdateRequestCacheAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        [System.Runtime.InteropServices.DispId(206)]
        public void AddOnUpdateRequestCacheAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, ClrObject state)
        {
            _HttpApplication.AddOnUpdateRequestCacheAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// PostUpdateRequestCache async hooks occupy DispIds 207 to 209.
        /// </summary>
        [System.Runtime.InteropServices.DispId(207)]
        public void AddOnPostUpdateRequestCacheAsync(BeginEventHandler bh, EndEventHandler eh)
        {
            _HttpApplication.AddOnPostUpdateRequestCacheAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (bh.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { eh.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); });
        }

        [System.Runtime.InteropServices.DispId(208)]
        public void AddOnPostUpdateRequestCacheAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, System.Object state)
        {
            _HttpApplication.AddOnPostUpdateRequestCacheAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        [System.Runtime.InteropServices.DispId(209)]
        public void AddOnPostUpdateRequestCacheAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, ClrObject state)
        {
            _HttpApplication.AddOnPostUpdateRequestCacheAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// LogRequest async hooks occupy DispIds 210 to 212. Like MapRequestHandler, they are
        /// available only in the integrated pipeline mode.
        /// </summary>
        [System.Runtime.InteropServices.DispId(210)]
        public void AddOnLogRequestAsync(BeginEventHandler bh, EndEventHandler eh)
        {
            _HttpApplication.AddOnLogRequestAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (bh.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { eh.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); });
        }

        [System.Runtime.InteropServices.DispId(211)]
        public void AddOnLogRequestAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, System.Object state)
        {
            _HttpApplication.AddOnLogRequestAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        [System.Runtime.InteropServices.DispId(212)]
        public void AddOnLogRequestAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, ClrObject state)
        {
            _HttpApplication.AddOnLogRequestAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// PostLogRequest async hooks occupy DispIds 213 to 215 and are also available only in the
        /// integrated pipeline mode.
        /// </summary>
        [System.Runtime.InteropServices.DispId(213)]
        public void AddOnPostLogRequestAsync(BeginEventHandler bh, EndEventHandler eh)
        {
            _HttpApplication.AddOnPostLogRequestAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (bh.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { eh.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); });
        }

        [System.Runtime.InteropServices.DispId(214)]
        public void AddOnPostLogRequestAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, System.Object state)
        {
            _HttpApplication.AddOnPostLogRequestAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        [System.Runtime.InteropServices.DispId(215)]
        public void AddOnPostLogRequestAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, ClrObject state)
        {
            _HttpApplication.AddOnPostLogRequestAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// EndRequest async hooks occupy DispIds 216 to 218, the last stage block.
        /// </summary>
        [System.Runtime.InteropServices.DispId(216)]
        public void AddOnEndRequestAsync(BeginEventHandler bh, EndEventHandler eh)
        {
            // EndRequest also runs for requests ended early through CompleteRequest, so an async
            // step registered here starts on those requests too.
            _HttpApplication.AddOnEndRequestAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (bh.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { eh.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); });
        }

        [System.Runtime.InteropServices.DispId(217)]
        public void AddOnEndRequestAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, System.Object state)
        {
            _HttpApplication.AddOnEndRequestAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        [System.Runtime.InteropServices.DispId(218)]
        public void AddOnEndRequestAsync(BeginEventHandler beginHandler, EndEventHandler endHandler, ClrObject state)
        {
            // DispId 218 is the last async hook, and the plain methods continue from 219.
            _HttpApplication.AddOnEndRequestAsync((sender, e, cb, extraData) => { return ClrUtils.UnWrap<System.IAsyncResult> (beginHandler.Invoke(sender, (EventArgs)e, a => { cb.Invoke(ClrUtils.UnWrap<System.IAsyncResult> (a)); }, extraData)); }, ar => { endHandler.Invoke (ClrUtils.Wrap<IAsyncResult> (ar)); }, ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// Calling this through the wrapper runs the application's Init code again, so any
        /// subscriptions that code makes are repeated.
        /// </summary>
        [System.Runtime.InteropServices.DispId(219)]
        public void Init()
        {
            // Forwards to HttpApplication.Init. The base implementation does nothing unless a
            // subclass overrides it.
            _HttpApplication.Init();
        }

        /// <summary>
        /// After this returns, the wrapper still holds the disposed application and forwards later
        /// calls to it. System.Web.HttpApplication raises Disposed while disposing, so handlers
        /// added through Add_Disposed run as part of this call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(220)]
        public void Dispose()
        {
            // Disposes the wrapped application itself, not only this wrapper, so any other wrapper
            // or caller holding the same instance is affected too.
            _HttpApplication.Dispose();
        }

        /// <summary>
        /// The base implementation returns the browser type when custom is "browser" and null for
        /// any other value, so other strings need an override in the application class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(221)]
        public string GetVaryByCustomString(HttpContext context, string custom)
        {
            // The context wrapper is converted back to System.Web.HttpContext before the call.
            return _HttpApplication.GetVaryByCustomString((System.Web.HttpContext)context, custom);
        }

        [System.Runtime.InteropServices.DispId(222)]
        public string GetOutputCacheProviderName(HttpContext context)
        {
            // This unwraps the context the same way as GetVaryByCustomString. The base
            // implementation returns the default output-cache provider name from configuration.
            return _HttpApplication.GetOutputCacheProviderName((System.Web.HttpContext)context);
        }

        /// <summary>
        /// CompleteRequest only marks the request. The caller's own code keeps running after this
        /// returns, and the skip takes effect when control goes back to the pipeline.
        /// </summary>
        [System.Runtime.InteropServices.DispId(223)]
        public void CompleteRequest()
        {
            // Makes ASP.NET skip the rest of the pipeline stages and go straight to EndRequest for
            // the current request.
            _HttpApplication.CompleteRequest();
        }

        [System.Runtime.InteropServices.DispId(224)]
        public override string ToString()
        {
            // The text comes entirely from the wrapped application, so a wrapper prints the same
            // as its raw instance.
            return _HttpApplication.ToString();
        }

        /// <summary>
        /// The reverse comparison, raw.Equals(wrapper), uses the raw instance's own Equals, which
        /// this class does not influence, so the relation need not hold in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(225)]
        public override bool Equals(object obj)
        {
            // Equality is judged on the wrapped objects, so a wrapper equals another wrapper, a
            // ClrObject or the raw instance whenever they hold the same application.
            return _HttpApplication.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(226)]
        public bool Equals(ClrObject obj)
        {
            // This overload lets COM callers holding a ClrObject reach the same
            // unwrap-then-compare path through DispId 226.
            return _HttpApplication.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Two wrappers over one application land in the same hash bucket, which matters when
        /// wrappers are used as dictionary keys.
        /// </summary>
        [System.Runtime.InteropServices.DispId(227)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped instance, which keeps it consistent with Equals.
            return _HttpApplication.GetHashCode();
        }

        /// <summary>
        /// Each As... method views the same wrapped application through one of its interfaces. The
        /// result is a wrapper over that interface, not a new application.
        /// </summary>
        [System.Runtime.InteropServices.DispId(228)]
        public ComponentModel.IComponent AsIComponent()
        {
            // Wrap receives the raw application, so this view exposes the same Site and Disposed
            // event as this wrapper.
            return ClrUtils.Wrap<ComponentModel.IComponent>(_HttpApplication);
        }

        [System.Runtime.InteropServices.DispId(229)]
        public IDisposable AsIDisposable()
        {
            // Disposing through this view disposes the wrapped application, the same as calling
            // Dispose on this wrapper.
            return ClrUtils.Wrap<IDisposable>(_HttpApplication);
        }

        [System.Runtime.InteropServices.DispId(230)]
        public IHttpAsyncHandler AsIHttpAsyncHandler()
        {
            // IHttpAsyncHandler is the interface through which ASP.NET drives the whole request
            // pipeline on this application.
            return ClrUtils.Wrap<IHttpAsyncHandler>(_HttpApplication);
        }

        [System.Runtime.InteropServices.DispId(231)]
        public IHttpHandler AsIHttpHandler()
        {
            // The wrapped application supports only asynchronous processing, so its synchronous
            // ProcessRequest throws when called through this view.
            return ClrUtils.Wrap<IHttpHandler>(_HttpApplication);
        }

        /// <summary>
        /// This method is declared without override because object.GetType is not virtual, so it
        /// only hides the base method. A caller using an object-typed reference still gets the
        /// wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(232)]
        public Type GetType()
        {
            // For a site whose application class derives from HttpApplication, this gives the
            // derived class, not System.Web.HttpApplication.
            return (Type)_HttpApplication.GetType();
        }

        [System.Runtime.InteropServices.DispId(233)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this wrapper, so it reports
            // VallaRel.Web.HttpApplication or a subclass of it, never the System.Web type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(234)]
        public object Unwrap()
        {
            // This returns the stored reference itself, so the caller then shares the application
            // with this wrapper, as with the implicit conversion to System.Web.HttpApplication.
            return _HttpApplication;
        }

        [System.Runtime.InteropServices.DispId(235)]
        public IntPtr AsPointer()
        {
            // ClrUtils builds the pointer from the wrapped instance, not from this wrapper, so it
            // designates the application.
            return ClrUtils.AsPointer(_HttpApplication);
        }

        [System.Runtime.InteropServices.DispId(236)]
        public ClrObject AsClrObject()
        {
            // This gives the same result as the implicit conversion to ClrObject, without that
            // operator's null check, because an instance method always runs on a non-null wrapper.
            return ClrUtils.AsClrObject(_HttpApplication);
        }

    }
}
