/*
 * Exposes an ASP.NET System.Web.HttpContextBase to late-bound callers through a wrapper that holds
 * one context reference and forwards its properties and methods to it. Outgoing values become
 * VallaRel types, either by implicit conversion on return or through ClrUtils.Wrap and
 * AsClrObject. Incoming values are turned back with ClrUtils.UnWrap or UnwrapObject before the
 * call. The implicit operators move between the raw context, this wrapper and a ClrObject, and
 * each DispId fixes the number a member is dispatched by.
 */
namespace VallaRel.Web
{
	using VallaRel.Common;
	using System;
	using System.Runtime.InteropServices;

	public class HttpContextBase : IClrObject
	{
		#region Private Variables

		/// <summary>
		/// The only state, set once by the constructor and never reassigned. Nothing checks it for
		/// null, so a wrapper built directly around null throws NullReferenceException from every
		/// member that dereferences it.
		/// </summary>
		private System.Web.HttpContextBase _HttpContextBase;

		#endregion
		
		#region Constructor

		public HttpContextBase(System.Web.HttpContextBase httpContextBase)
		{
			this._HttpContextBase = httpContextBase;
		}
		
		#endregion
		
		#region Unwrap

		/// <summary>
		/// Null maps to null rather than to a wrapper around null. Each conversion allocates a new
		/// wrapper, so two conversions of the same context give distinct objects, and their
		/// equality rests on the Equals override below.
		/// </summary>
		public static implicit operator HttpContextBase(System.Web.HttpContextBase httpContextBase)
		{
			return httpContextBase != null ? new HttpContextBase(httpContextBase) : null;
		}

		public static implicit operator System.Web.HttpContextBase(HttpContextBase httpContextBase)
		{
			return httpContextBase != null ? httpContextBase._HttpContextBase : null;
		}

		/// <summary>
		/// Unwraps and casts the ClrObject. A value that is not a System.Web.HttpContextBase makes
		/// the cast throw InvalidCastException. An unwrapped null passes the cast and yields a
		/// wrapper around null despite the outer check.
		/// </summary>
		public static implicit operator HttpContextBase(ClrObject rObject)
		{
			return rObject != null ? new HttpContextBase((System.Web.HttpContextBase)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}

		/// <summary>
		/// Converts the wrapped context, not this wrapper, so the resulting ClrObject refers to the
		/// ASP.NET object itself.
		/// </summary>
		public static implicit operator ClrObject(HttpContextBase httpContextBase)
		{
			return httpContextBase != null ? VallaRel.Common.ClrUtils.AsClrObject(httpContextBase._HttpContextBase) : null;
		}
		
		#endregion
		
		#region HttpContext members

		#region Fields

		/// <summary>
		/// DispIds run from 0 upward through the properties, functions and IClrObject members, so a
		/// new member needs an id not yet used in this class. The exception array is converted to
		/// ExceptionArray implicitly on return.
		/// </summary>
		[DispId(0)]
		public ExceptionArray AllErrors
		{
			get { return _HttpContextBase.AllErrors; }
		}

		[DispId(1)]
		public Boolean AllowAsyncDuringSyncStages
		{
			get { return _HttpContextBase.AllowAsyncDuringSyncStages; }
			set { _HttpContextBase.AllowAsyncDuringSyncStages = value; }
		}

		[DispId(2)]
		public VallaRel.Web.HttpApplicationStateBase Application
		{
			get { return _HttpContextBase.Application; }
		}

		[DispId(3)]
		public VallaRel.Web.HttpApplication ApplicationInstance
		{
			get { return _HttpContextBase.ApplicationInstance; }
			set { _HttpContextBase.ApplicationInstance = value; }
		}

		[DispId(4)]
		public System.Web.Configuration.AsyncPreloadModeFlags AsyncPreloadMode
		{
			get { return _HttpContextBase.AsyncPreloadMode; }
			set { _HttpContextBase.AsyncPreloadMode = value; }
		}

		[DispId(5)]
		public VallaRel.Web.Caching.Cache Cache
		{
			get { return _HttpContextBase.Cache; }
		}

		/// <summary>
		/// Like Handler, PreviousHandler, Items, User and WebSocketRequestedProtocols, this value
		/// goes through ClrUtils.Wrap on read instead of an implicit conversion. The setters of
		/// Handler and User reverse it with ClrUtils.UnWrap before the context sees the value.
		/// </summary>
		[DispId(6)]
		public IHttpHandler CurrentHandler
		{
			get { return VallaRel.Common.ClrUtils.Wrap<IHttpHandler>(_HttpContextBase.CurrentHandler); }
		}

		[DispId(7)]
		public System.Web.RequestNotification CurrentNotification
		{
			get { return _HttpContextBase.CurrentNotification; }
		}

		[DispId(8)]
		public VallaRel.Exception Error
		{
			get { return _HttpContextBase.Error; }
		}

		[DispId(9)]
		public IHttpHandler Handler
		{
			get { return VallaRel.Common.ClrUtils.Wrap<IHttpHandler>(_HttpContextBase.Handler); }
			set { _HttpContextBase.Handler = VallaRel.Common.ClrUtils.UnWrap<System.Web.IHttpHandler>(value); }
		}

		[DispId(10)]
		public Boolean IsCustomErrorEnabled
		{
			get { return _HttpContextBase.IsCustomErrorEnabled; }
		}

		[DispId(11)]
		public Boolean IsDebuggingEnabled
		{
			get { return _HttpContextBase.IsDebuggingEnabled; }
		}

		[DispId(12)]
		public Boolean IsPostNotification
		{
			get { return _HttpContextBase.IsPostNotification; }
		}

		[DispId(13)]
		public Boolean IsWebSocketRequest
		{
			get { return _HttpContextBase.IsWebSocketRequest; }
		}

		[DispId(14)]
		public Boolean IsWebSocketRequestUpgrading
		{
			get { return _HttpContextBase.IsWebSocketRequestUpgrading; }
		}

		[DispId(15)]
		public VallaRel.Collections.IDictionary Items
		{
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_HttpContextBase.Items); }
		}

		[DispId(16)]
		public VallaRel.Web.Instrumentation.PageInstrumentationService PageInstrumentation
		{
			get { return _HttpContextBase.PageInstrumentation; }
		}

		[DispId(17)]
		public VallaRel.Web.IHttpHandler PreviousHandler
		{
			get { return VallaRel.Common.ClrUtils.Wrap<IHttpHandler>(_HttpContextBase.PreviousHandler); }
		}

		[DispId(18)]
		public VallaRel.Web.Profile.ProfileBase Profile
		{
			get { return _HttpContextBase.Profile; }
		}

		/// <summary>
		/// Converted on return by the implicit operator of the HttpRequestBase wrapper in this
		/// namespace, which yields null for a null request and otherwise a new wrapper on every
		/// read.
		/// </summary>
		[DispId(19)]
		public VallaRel.Web.HttpRequestBase Request
		{
			get { return _HttpContextBase.Request; }
		}

		[DispId(20)]
		public VallaRel.Web.HttpResponseBase Response
		{
			get { return _HttpContextBase.Response; }
		}

		[DispId(21)]
		public VallaRel.Web.HttpServerUtilityBase Server
		{
			get { return _HttpContextBase.Server; }
		}

		[DispId(22)]
		public VallaRel.Web.HttpSessionStateBase Session
		{
			get { return _HttpContextBase.Session; }
		}

		[DispId(23)]
		public Boolean SkipAuthorization
		{
			get { return _HttpContextBase.SkipAuthorization; }
			set { _HttpContextBase.SkipAuthorization = value; }
		}

		[DispId(24)]
		public System.DateTime Timestamp
		{
			get { return _HttpContextBase.Timestamp; }
		}

		[DispId(25)]
		public Boolean ThreadAbortOnTimeout
		{
			get { return _HttpContextBase.ThreadAbortOnTimeout; }
			set { _HttpContextBase.ThreadAbortOnTimeout = value; }
		}

		[DispId(26)]
		public VallaRel.Web.TraceContext Trace
		{
			get { return _HttpContextBase.Trace; }
		}

		[DispId(27)]
		public VallaRel.Security.Principal.IPrincipal User
		{
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Principal.IPrincipal>(_HttpContextBase.User); }
			set { _HttpContextBase.User = VallaRel.Common.ClrUtils.UnWrap<System.Security.Principal.IPrincipal>(value); }
		}

		[DispId(28)]
		public String WebSocketNegotiatedProtocol
		{
			get { return _HttpContextBase.WebSocketNegotiatedProtocol; }
		}

		[DispId(29)]
		public VallaRel.Collections.Generic.GenericIList WebSocketRequestedProtocols
		{
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_HttpContextBase.WebSocketRequestedProtocols); }
		}

		#endregion

		#region Functions

		/// <summary>
		/// The callback is not unwrapped when subscribing. The lambda handed to the context unwraps
		/// it and casts it to Action&lt;System.Web.HttpContextBase&gt; each time it runs, so a
		/// callback of another type is accepted here and throws InvalidCastException only when the
		/// request completes. The callback receives the raw context, not this wrapper, and the
		/// context's token is wrapped on return.
		/// </summary>
		[DispId(30)]
		public VallaRel.Web.ISubscriptionToken AddOnRequestCompleted(VallaRel.GenericAction callback)
		{
		return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.ISubscriptionToken>(_HttpContextBase.AddOnRequestCompleted(obj => ((System.Action<System.Web.HttpContextBase>)VallaRel.Common.ClrUtils.UnwrapObject(callback)).Invoke(obj)));
		}

		/// <summary>
		/// The same deferred unwrap applies here: userFunc is cast to
		/// Func&lt;AspNetWebSocketContext, Task&gt; only when the context invokes the lambda, and
		/// the Task it returns goes straight back to the context. The overload below also converts
		/// options implicitly.
		/// </summary>
		[DispId(31)]
		public void AcceptWebSocketRequest(VallaRel.GenericFunc2 userFunc )
		{
		_HttpContextBase.AcceptWebSocketRequest(arg => (((System.Func<System.Web.WebSockets.AspNetWebSocketContext, System.Threading.Tasks.Task>)VallaRel.Common.ClrUtils.UnwrapObject(userFunc)).Invoke(arg)) );
		}

		[DispId(32)]
		public void AcceptWebSocketRequest(VallaRel.GenericFunc2 userFunc , VallaRel.Web.WebSockets.AspNetWebSocketOptions options)
		{
		_HttpContextBase.AcceptWebSocketRequest(arg => (((System.Func<System.Web.WebSockets.AspNetWebSocketContext, System.Threading.Tasks.Task>)VallaRel.Common.ClrUtils.UnwrapObject(userFunc)).Invoke(arg)) , options);
		}

		[DispId(33)]
		public void AddError(VallaRel.Exception errorInfo)
		{
		_HttpContextBase.AddError(errorInfo);
		}

		[DispId(34)]
		public void ClearError()
		{
		_HttpContextBase.ClearError();
		}

		/// <summary>
		/// The target is passed to the context only after ClrUtils.UnWrap to System.IDisposable,
		/// and the returned token is wrapped.
		/// </summary>
		[DispId(35)]
		public VallaRel.Web.ISubscriptionToken DisposeOnPipelineCompleted(VallaRel.IDisposable target)
		{
		return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.ISubscriptionToken>(_HttpContextBase.DisposeOnPipelineCompleted(VallaRel.Common.ClrUtils.UnWrap<System.IDisposable>(target)));
		}

		[DispId(36)]
		public Object GetGlobalResourceObject(String classKey , String resourceKey)
		{
		return _HttpContextBase.GetGlobalResourceObject(classKey , resourceKey);
		}

		/// <summary>
		/// Resource, section and service lookups each come in two forms. The plain name returns the
		/// result as Object, and the name ending in an underscore wraps the same result with
		/// ClrUtils.AsClrObject. Each call does its own lookup.
		/// </summary>
		[DispId(37)]
		public VallaRel.ClrObject GetGlobalResourceObject_(String classKey , String resourceKey)
		{
		return VallaRel.Common.ClrUtils.AsClrObject(_HttpContextBase.GetGlobalResourceObject(classKey , resourceKey));
		}

		[DispId(38)]
		public Object GetGlobalResourceObject(String classKey , String resourceKey , VallaRel.Globalization.CultureInfo culture)
		{
		return _HttpContextBase.GetGlobalResourceObject(classKey , resourceKey , culture);
		}

		[DispId(39)]
		public VallaRel.ClrObject GetGlobalResourceObject_(String classKey , String resourceKey , VallaRel.Globalization.CultureInfo culture)
		{
		return VallaRel.Common.ClrUtils.AsClrObject(_HttpContextBase.GetGlobalResourceObject(classKey , resourceKey , culture));
		}

		[DispId(40)]
		public Object GetLocalResourceObject(String virtualPath , String resourceKey)
		{
		return _HttpContextBase.GetLocalResourceObject(virtualPath , resourceKey);
		}

		[DispId(41)]
		public VallaRel.ClrObject GetLocalResourceObject_(String virtualPath , String resourceKey)
		{
		return VallaRel.Common.ClrUtils.AsClrObject(_HttpContextBase.GetLocalResourceObject(virtualPath , resourceKey));
		}

		[DispId(42)]
		public Object GetLocalResourceObject(String virtualPath , String resourceKey , VallaRel.Globalization.CultureInfo culture)
		{
		return _HttpContextBase.GetLocalResourceObject(virtualPath , resourceKey , culture);
		}

		[DispId(43)]
		public VallaRel.ClrObject GetLocalResourceObject_(String virtualPath , String resourceKey , VallaRel.Globalization.CultureInfo culture)
		{
		return VallaRel.Common.ClrUtils.AsClrObject(_HttpContextBase.GetLocalResourceObject(virtualPath , resourceKey , culture));
		}

		[DispId(44)]
		public Object GetSection(String sectionName)
		{
		return _HttpContextBase.GetSection(sectionName);
		}

		[DispId(45)]
		public VallaRel.ClrObject GetSection_(String sectionName)
		{
		return VallaRel.Common.ClrUtils.AsClrObject(_HttpContextBase.GetSection(sectionName));
		}

		[DispId(46)]
		public void RemapHandler(IHttpHandler handler)
		{
		_HttpContextBase.RemapHandler(VallaRel.Common.ClrUtils.UnWrap<System.Web.IHttpHandler>(handler));
		}

		[DispId(47)]
		public void RewritePath(String path)
		{
		_HttpContextBase.RewritePath(path);
		}

		[DispId(48)]
		public void RewritePath(String path , Boolean rebaseClientPath)
		{
		_HttpContextBase.RewritePath(path , rebaseClientPath);
		}

		[DispId(49)]
		public void RewritePath(String filePath , String pathInfo , String queryString)
		{
		_HttpContextBase.RewritePath(filePath , pathInfo , queryString);
		}

		[DispId(50)]
		public void RewritePath(String filePath , String pathInfo , String queryString , Boolean setClientFilePath)
		{
		_HttpContextBase.RewritePath(filePath , pathInfo , queryString , setClientFilePath);
		}

		[DispId(51)]
		public void SetSessionStateBehavior(System.Web.SessionState.SessionStateBehavior sessionStateBehavior)
		{
		_HttpContextBase.SetSessionStateBehavior(sessionStateBehavior);
		}

		[DispId(52)]
		public Object GetService(VallaRel.Type serviceType)
		{
		return _HttpContextBase.GetService(serviceType);
		}

		[DispId(53)]
		public VallaRel.ClrObject GetService_(VallaRel.Type serviceType)
		{
		return VallaRel.Common.ClrUtils.AsClrObject(_HttpContextBase.GetService(serviceType));
		}
		
		[DispId(54)]
		public override String ToString()
		{
		return _HttpContextBase.ToString();
		}

		/// <summary>
		/// obj is passed through ClrUtils.UnwrapObject and the result is handed to the wrapped
		/// context's Equals, so the context object decides the outcome, not wrapper identity.
		/// GetHashCode below delegates the same way.
		/// </summary>
		[DispId(55)]
		public override Boolean Equals(Object obj)
		{
		return _HttpContextBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(56)]
		public Boolean Equals(ClrObject obj)
		{
		return _HttpContextBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(57)]
		public override Int32 GetHashCode()
		{
		return _HttpContextBase.GetHashCode();
		}

		#endregion

		#endregion
		
		#region System.IServiceProvider
		
		/// <summary>
		/// Wraps the context itself, which implements System.IServiceProvider, so this view answers
		/// the same GetService calls as the method above.
		/// </summary>
		[DispId(58)]
		public VallaRel.IServiceProvider AsIServiceProvider()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.IServiceProvider>(_HttpContextBase);
		}

		#endregion

		#region IClrObject implementation
		
		/// <summary>
		/// Declared without override, so it hides object.GetType only where the static type is this
		/// wrapper and there reports the wrapped context's runtime type. Through an object
		/// reference, the wrapper's own type is returned.
		/// </summary>
		[DispId(59)]
		public VallaRel.Type GetType()
		{
			return _HttpContextBase.GetType();
		}

		/// <summary>
		/// base.GetType() is object.GetType, so this gives the runtime type of the wrapper class
		/// itself.
		/// </summary>
		[DispId(60)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(61)]
		public Object Unwrap()
		{
			return _HttpContextBase;
		}

		[DispId(62)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_HttpContextBase);
		}

		[DispId(63)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_HttpContextBase);
		}
		#endregion

	}
}
