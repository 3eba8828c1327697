/*
 * Wraps an ASP.NET System.Web.HttpContextWrapper in a class that keeps it in one private field and
 * forwards its properties and methods to it. Arguments and results are converted between
 * System.Web types and VallaRel types on the way in and out. Implicit operators let an instance
 * stand in where the System.Web object or a ClrObject is expected, and they map null to null in
 * both directions. Methods that take callbacks wrap the caller's delegate object in a lambda that
 * recovers the typed delegate only when ASP.NET invokes it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Web.Caching;
using VallaRel.Collections;
using VallaRel.Web.Instrumentation;
using VallaRel.Web.Profile;
using VallaRel.Security.Principal;
namespace VallaRel.Web
{
    /// <summary>
    /// DispId numbers run from 0 to 64 in declaration order. Late-bound callers bind by these
    /// numbers, so renumbering or inserting a member mid-list changes which member an existing
    /// caller reaches.
    /// </summary>
    public class HttpContextWrapper : IClrObject
    {
        /// <summary>
        /// The wrapped ASP.NET context. Members read and write through it, so state set here is
        /// held by the ASP.NET object rather than by this wrapper.
        /// </summary>
        System.Web.HttpContextWrapper _HttpContextWrapper;
        /// <summary>
        /// Stores the given reference itself rather than a copy, so changes made through this
        /// wrapper act on the same object the caller holds.
        /// </summary>
        public HttpContextWrapper(System.Web.HttpContextWrapper httpContextWrapper) { _HttpContextWrapper = (System.Web.HttpContextWrapper)httpContextWrapper; }
        /// <summary>
        /// Casts the VallaRel context to System.Web.HttpContext and builds a fresh
        /// System.Web.HttpContextWrapper around it.
        /// </summary>
        public HttpContextWrapper(HttpContext httpContext) { _HttpContextWrapper = new System.Web.HttpContextWrapper((System.Web.HttpContext)httpContext); }
        /// <summary>
        /// Obtains the underlying System.Web.HttpContextWrapper from the base through UnWrap and
        /// hands it to the storing constructor.
        /// </summary>
        public HttpContextWrapper(HttpContextBase httpcontextbase) : this(httpcontextbase.UnWrap<System.Web.HttpContextWrapper>()) { }
        /// <summary>
        /// Returns null for null; otherwise it returns a new wrapper around the same inner object.
        /// </summary>
        public static implicit operator HttpContextWrapper(System.Web.HttpContextWrapper httpContextWrapper) { return httpContextWrapper != null ? new HttpContextWrapper(httpContextWrapper) : (HttpContextWrapper) null; }
        public static implicit operator System.Web.HttpContextWrapper(HttpContextWrapper httpContextWrapper) { return httpContextWrapper != null ? httpContextWrapper._HttpContextWrapper : (System.Web.HttpContextWrapper) null; }
        /// <summary>
        /// The result of UnwrapObject is cast to System.Web.HttpContextWrapper, so a ClrObject
        /// holding a non-null object of another type throws InvalidCastException here.
        /// </summary>
        public static implicit operator HttpContextWrapper(ClrObject rObject) { return rObject != null ? new HttpContextWrapper((System.Web.HttpContextWrapper)rObject.UnwrapObject()) : (HttpContextWrapper) null; }
        /// <summary>
        /// Goes through the inner object's AsClrObject, so the resulting ClrObject refers to the
        /// ASP.NET context and not to this wrapper.
        /// </summary>
        public static implicit operator ClrObject(HttpContextWrapper httpContextWrapper) { return httpContextWrapper != null ? httpContextWrapper._HttpContextWrapper.AsClrObject() : (ClrObject) null; }
        [DispId(0)]
        public ExceptionArray AllErrors { get { return (ExceptionArray)_HttpContextWrapper.AllErrors; } }
        [DispId(1)]
        public bool AllowAsyncDuringSyncStages { get { return _HttpContextWrapper.AllowAsyncDuringSyncStages; } set { _HttpContextWrapper.AllowAsyncDuringSyncStages = value;} }
        [DispId(2)]
        public VallaRel.Web.HttpApplicationStateBase Application { get { return (VallaRel.Web.HttpApplicationStateBase)_HttpContextWrapper.Application; } }
        [DispId(3)]
        public VallaRel.Web.HttpApplication ApplicationInstance { get { return (VallaRel.Web.HttpApplication)_HttpContextWrapper.ApplicationInstance; } set { _HttpContextWrapper.ApplicationInstance = (System.Web.HttpApplication)value;} }
        [DispId(4)]
        public System.Web.Configuration.AsyncPreloadModeFlags AsyncPreloadMode { get { return _HttpContextWrapper.AsyncPreloadMode; } set { _HttpContextWrapper.AsyncPreloadMode = value;} }
        [DispId(5)]
        public VallaRel.Web.Caching.Cache Cache { get { return (VallaRel.Web.Caching.Cache)_HttpContextWrapper.Cache; } }
        /// <summary>
        /// The handler is passed through Wrap so that callers see the VallaRel IHttpHandler
        /// interface instead of the System.Web one.
        /// </summary>
        [DispId(6)]
        public VallaRel.Web.IHttpHandler CurrentHandler { get { return _HttpContextWrapper.CurrentHandler.Wrap<VallaRel.Web.IHttpHandler>(); } }
        [DispId(7)]
        public System.Web.RequestNotification CurrentNotification { get { return _HttpContextWrapper.CurrentNotification; } }
        [DispId(8)]
        public System.Exception Error { get { return (System.Exception)_HttpContextWrapper.Error; } }
        /// <summary>
        /// The setter unwraps the VallaRel handler to a System.Web.IHttpHandler before storing it,
        /// so ASP.NET holds its own handler type and the getter wraps it again on each read.
        /// </summary>
        [DispId(9)]
        public VallaRel.Web.IHttpHandler Handler { get { return _HttpContextWrapper.Handler.Wrap<VallaRel.Web.IHttpHandler>(); } set { _HttpContextWrapper.Handler = value.UnWrap<System.Web.IHttpHandler>();} }
        [DispId(10)]
        public bool IsCustomErrorEnabled { get { return _HttpContextWrapper.IsCustomErrorEnabled; } }
        [DispId(11)]
        public bool IsDebuggingEnabled { get { return _HttpContextWrapper.IsDebuggingEnabled; } }
        [DispId(12)]
        public bool IsPostNotification { get { return _HttpContextWrapper.IsPostNotification; } }
        [DispId(13)]
        public bool IsWebSocketRequest { get { return _HttpContextWrapper.IsWebSocketRequest; } }
        [DispId(14)]
        public bool IsWebSocketRequestUpgrading { get { return _HttpContextWrapper.IsWebSocketRequestUpgrading; } }
        /// <summary>
        /// Reads come from the ASP.NET per-request Items dictionary, passed through Wrap to expose
        /// the VallaRel IDictionary interface.
        /// </summary>
        [DispId(15)]
        public VallaRel.Collections.IDictionary Items { get { return _HttpContextWrapper.Items.Wrap<VallaRel.Collections.IDictionary>(); } }
        [DispId(16)]
        public VallaRel.Web.Instrumentation.PageInstrumentationService PageInstrumentation { get { return (VallaRel.Web.Instrumentation.PageInstrumentationService)_HttpContextWrapper.PageInstrumentation; } }
        [DispId(17)]
        public VallaRel.Web.IHttpHandler PreviousHandler { get { return _HttpContextWrapper.PreviousHandler.Wrap<VallaRel.Web.IHttpHandler>(); } }
        [DispId(18)]
        public VallaRel.Web.Profile.ProfileBase Profile { get { return (VallaRel.Web.Profile.ProfileBase)_HttpContextWrapper.Profile; } }
        [DispId(19)]
        public VallaRel.Web.HttpRequestBase Request { get { return (VallaRel.Web.HttpRequestBase)_HttpContextWrapper.Request; } }
        [DispId(20)]
        public VallaRel.Web.HttpResponseBase Response { get { return (VallaRel.Web.HttpResponseBase)_HttpContextWrapper.Response; } }
        [DispId(21)]
        public VallaRel.Web.HttpServerUtilityBase Server { get { return (VallaRel.Web.HttpServerUtilityBase)_HttpContextWrapper.Server; } }
        [DispId(22)]
        public VallaRel.Web.HttpSessionStateBase Session { get { return (VallaRel.Web.HttpSessionStateBase)_HttpContextWrapper.Session; } }
        [DispId(23)]
        public bool SkipAuthorization { get { return _HttpContextWrapper.SkipAuthorization; } set { _HttpContextWrapper.SkipAuthorization = value;} }
        [DispId(24)]
        public System.DateTime Timestamp { get { return _HttpContextWrapper.Timestamp; } }
        [DispId(25)]
        public bool ThreadAbortOnTimeout { get { return _HttpContextWrapper.ThreadAbortOnTimeout; } set { _HttpContextWrapper.ThreadAbortOnTimeout = value;} }
        [DispId(26)]
        public VallaRel.Web.TraceContext Trace { get { return (VallaRel.Web.TraceContext)_HttpContextWrapper.Trace; } }
        /// <summary>
        /// Reads and writes pass through Wrap and UnWrap, so the principal ASP.NET stores is always
        /// the System.Security.Principal type.
        /// </summary>
        [DispId(27)]
        public VallaRel.Security.Principal.IPrincipal User { get { return _HttpContextWrapper.User.Wrap<VallaRel.Security.Principal.IPrincipal>(); } set { _HttpContextWrapper.User = value.UnWrap<System.Security.Principal.IPrincipal>();} }
        [DispId(28)]
        public string WebSocketNegotiatedProtocol { get { return _HttpContextWrapper.WebSocketNegotiatedProtocol; } }
        [DispId(29)]
        public VallaRel.Collections.Generic.GenericIList WebSocketRequestedProtocols { get { return _HttpContextWrapper.WebSocketRequestedProtocols.Wrap<VallaRel.Collections.Generic.GenericIList>(); } }
        /// <summary>
        /// The cast to Action&lt;HttpContextBase&gt; runs inside the lambda, so a callback object
        /// of the wrong type is accepted at registration and fails only when the request completes.
        /// The returned token is wrapped as ISubscriptionToken.
        /// </summary>
        [DispId(30)]
        public ISubscriptionToken AddOnRequestCompleted(GenericAction callback) { return _HttpContextWrapper.AddOnRequestCompleted(delegate(System.Web.HttpContextBase obj){((Action<System.Web.HttpContextBase>)callback.UnwrapObject()).Invoke(obj);} ).Wrap<ISubscriptionToken>(); }
        /// <summary>
        /// As with AddOnRequestCompleted, userFunc is unwrapped and cast to
        /// Func&lt;AspNetWebSocketContext, Task&gt; only when ASP.NET accepts the socket. The Task
        /// it returns is handed straight back to ASP.NET.
        /// </summary>
        [DispId(31)]
        public void AcceptWebSocketRequest(GenericFunc2 userFunc) { _HttpContextWrapper.AcceptWebSocketRequest(delegate(System.Web.WebSockets.AspNetWebSocketContext arg){return ((Func<System.Web.WebSockets.AspNetWebSocketContext, System.Threading.Tasks.Task>)userFunc.UnwrapObject()).Invoke(arg);} );  }
        /// <summary>
        /// The options are converted to the System.Web type by a cast before forwarding, and the
        /// delegate is handled the same way as in the single-argument overload.
        /// </summary>
        [DispId(32)]
        public void AcceptWebSocketRequest(GenericFunc2 userFunc, VallaRel.Web.WebSockets.AspNetWebSocketOptions options) { _HttpContextWrapper.AcceptWebSocketRequest(delegate(System.Web.WebSockets.AspNetWebSocketContext arg){return ((Func<System.Web.WebSockets.AspNetWebSocketContext, System.Threading.Tasks.Task>)userFunc.UnwrapObject()).Invoke(arg);} , (System.Web.WebSockets.AspNetWebSocketOptions)options);  }
        [DispId(33)]
        public void AddError(System.Exception errorInfo) { _HttpContextWrapper.AddError((System.Exception)errorInfo);  }
        [DispId(34)]
        public void ClearError() { _HttpContextWrapper.ClearError();  }
        [DispId(35)]
        public ISubscriptionToken DisposeOnPipelineCompleted(System.IDisposable target) { return _HttpContextWrapper.DisposeOnPipelineCompleted(target.UnWrap<System.IDisposable>()).Wrap<ISubscriptionToken>(); }
        [DispId(36)]
        public object GetGlobalResourceObject(string classKey, string resourceKey) { return _HttpContextWrapper.GetGlobalResourceObject(classKey, resourceKey); }
        /// <summary>
        /// The underscore variants return the same value as a ClrObject. They need distinct names
        /// because C# overloads cannot differ only by return type.
        /// </summary>
        [DispId(37)]
        public ClrObject GetGlobalResourceObject_(string classKey, string resourceKey) { return _HttpContextWrapper.GetGlobalResourceObject(classKey, resourceKey).AsClrObject(); }
        [DispId(38)]
        public object GetGlobalResourceObject(string classKey, string resourceKey, VallaRel.Globalization.CultureInfo culture) { return _HttpContextWrapper.GetGlobalResourceObject(classKey, resourceKey, (System.Globalization.CultureInfo)culture); }
        [DispId(39)]
        public ClrObject GetGlobalResourceObject_(string classKey, string resourceKey, VallaRel.Globalization.CultureInfo culture) { return _HttpContextWrapper.GetGlobalResourceObject(classKey, resourceKey, (System.Globalization.CultureInfo)culture).AsClrObject(); }
        [DispId(40)]
        public object GetLocalResourceObject(string virtualPath, string resourceKey) { return _HttpContextWrapper.GetLocalResourceObject(virtualPath, resourceKey); }
        [DispId(41)]
        public ClrObject GetLocalResourceObject_(string virtualPath, string resourceKey) { return _HttpContextWrapper.GetLocalResourceObject(virtualPath, resourceKey).AsClrObject(); }
        [DispId(42)]
        public object GetLocalResourceObject(string virtualPath, string resourceKey, VallaRel.Globalization.CultureInfo culture) { return _HttpContextWrapper.GetLocalResourceObject(virtualPath, resourceKey, (System.Globalization.CultureInfo)culture); }
        [DispId(43)]
        public ClrObject GetLocalResourceObject_(string virtualPath, string resourceKey, VallaRel.Globalization.CultureInfo culture) { return _HttpContextWrapper.GetLocalResourceObject(virtualPath, resourceKey, (System.Globalization.CultureInfo)culture).AsClrObject(); }
        [DispId(44)]
        public object GetSection(string sectionName) { return _HttpContextWrapper.GetSection(sectionName); }
        [DispId(45)]
        public ClrObject GetSection_(string sectionName) { return _HttpContextWrapper.GetSection(sectionName).AsClrObject(); }
        [DispId(46)]
        public void RemapHandler(VallaRel.Web.IHttpHandler handler) { _HttpContextWrapper.RemapHandler(handler.UnWrap<System.Web.IHttpHandler>());  }
        [DispId(47)]
        public void RewritePath(string path) { _HttpContextWrapper.RewritePath(path);  }
        [DispId(48)]
        public void RewritePath(string path, bool rebaseClientPath) { _HttpContextWrapper.RewritePath(path, rebaseClientPath);  }
        [DispId(49)]
        public void RewritePath(string filePath, string pathInfo, string queryString) { _HttpContextWrapper.RewritePath(filePath, pathInfo, queryString);  }
        [DispId(50)]
        public void RewritePath(string filePath, string pathInfo, string queryString, bool setClientFilePath) { _HttpContextWrapper.RewritePath(filePath, pathInfo, queryString, setClientFilePath);  }
        /// <summary>
        /// ASP.NET requires this call before session state is acquired for the request; calling it
        /// later makes the framework throw.
        /// </summary>
        [DispId(51)]
        public void SetSessionStateBehavior(System.Web.SessionState.SessionStateBehavior sessionStateBehavior) { _HttpContextWrapper.SetSessionStateBehavior(sessionStateBehavior);  }
        [DispId(52)]
        public object GetService(System.Type serviceType) { return _HttpContextWrapper.GetService((System.Type)serviceType); }
        [DispId(53)]
        public ClrObject GetService_(System.Type serviceType) { return _HttpContextWrapper.GetService((System.Type)serviceType).AsClrObject(); }
        [DispId(54)]
        public override string ToString() { return _HttpContextWrapper.ToString(); }
        /// <summary>
        /// obj is passed through UnwrapObject before the comparison, so equality is decided by the
        /// inner ASP.NET context's Equals.
        /// </summary>
        [DispId(55)]
        public override bool Equals(object obj) { return _HttpContextWrapper.Equals(obj.UnwrapObject()); }
        [DispId(56)]
        public bool Equals(ClrObject obj) { return _HttpContextWrapper.Equals(obj.UnwrapObject()); }
        /// <summary>
        /// The hash is taken from the inner object, which keeps it consistent with Equals, since
        /// both delegate to the inner context.
        /// </summary>
        [DispId(57)]
        public override int GetHashCode() { return _HttpContextWrapper.GetHashCode(); }
        [DispId(58)]
        public VallaRel.Web.HttpContextBase AsHttpContextBase() { return _HttpContextWrapper.Wrap<VallaRel.Web.HttpContextBase>(); }
        [DispId(59)]
        public System.IServiceProvider AsIServiceProvider() { return _HttpContextWrapper.Wrap<System.IServiceProvider>(); }
        /// <summary>
        /// Hides object.GetType with new and returns the inner ASP.NET type. A call through a
        /// reference typed as object still reaches object.GetType and sees this wrapper class.
        /// </summary>
        [DispId(60)]
        public new VallaRel.Type GetType() { return (System.Type)_HttpContextWrapper.GetType(); }
        /// <summary>
        /// Returns this wrapper's own runtime type, the reverse of what GetType above returns.
        /// </summary>
        [DispId(61)]
        public System.Type GetWrappedType() { return (System.Type)base.GetType(); }
        /// <summary>
        /// Hands out the inner context itself, so changes made through it affect this wrapper too.
        /// </summary>
        [DispId(62)]
        public object Unwrap() { return _HttpContextWrapper; }
        [DispId(63)]
        public VallaRel.IntPtr AsPointer() { return _HttpContextWrapper.AsPointer(); }
        [DispId(64)]
        public ClrObject AsClrObject() { return _HttpContextWrapper.AsClrObject(); }
    }
}
