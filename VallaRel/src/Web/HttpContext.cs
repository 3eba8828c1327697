/*
 * Wraps three System.Web types, HttpContext, IHttpAsyncHandler and IHttpHandler, in classes that
 * each hold one framework instance and forward every member to it. Values that cross the boundary
 * are converted on the way: interface-typed results go out through ClrUtils.Wrap, and incoming
 * wrappers come back through ClrUtils.UnWrap or UnwrapObject before the framework sees them.
 * Concrete types such as Request, Session or Cache are returned and assigned as they are, so they
 * depend on implicit conversions between the wrapper and framework types. Each public member
 * carries a DispId so late-bound callers can invoke it by number.
 */
using System;

using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Security.Principal;
using VallaRel.Web.Caching;
using VallaRel.Web.Profile;
using VallaRel.Web.WebSockets;
using VallaRel.Web.Instrumentation;

namespace VallaRel.Web
{
	#region HttpContext Class

	/// <summary>
	/// Every member reads or calls _HttpContext, and equality and hashing are forwarded too, so two
	/// wrappers around one context compare equal even though they are different objects.
	/// </summary>
	public class HttpContext : IClrObject
	{
		/// <summary>
		/// Set once by a constructor and never reassigned. A null here makes every forwarded member
		/// throw NullReferenceException.
		/// </summary>
		private System.Web.HttpContext _HttpContext;

		/// <summary>
		/// Stores the given instance without a null check. The implicit conversions below screen
		/// out null before they get here.
		/// </summary>
		public HttpContext(System.Web.HttpContext httpContext)
		{
			_HttpContext = httpContext;
		}

		public HttpContext(HttpRequest request, HttpResponse response)
		{
			// The request and response wrappers are converted to their framework types, and a new
			// framework context is built around them.
			_HttpContext = new System.Web.HttpContext(request, response);
		}

		public HttpContext(HttpWorkerRequest wr)
		{
			_HttpContext = new System.Web.HttpContext(wr);
		}

		/// <summary>
		/// Null maps to null, so an absent framework context never turns into a wrapper around
		/// null. Every other call allocates a new wrapper, so converting the same context twice
		/// gives two distinct but Equals-equal objects.
		/// </summary>
		public static implicit operator HttpContext(System.Web.HttpContext httpContext)
		{
			if (httpContext != null)
			{
				return new HttpContext(httpContext);
			}
			else
			{
				return null;
			}
		}

		public static implicit operator System.Web.HttpContext(HttpContext httpContext)
		{
			if (httpContext != null)
			{
				// Hands back the very instance the wrapper holds. Code that passes a wrapper where
				// a System.Web.HttpContext is expected, such as ProcessRequest in IHttpHandler,
				// reaches the original context this way.
				return httpContext._HttpContext;
			}
			else
			{
				return null;
			}
		}

		public static implicit operator HttpContext(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The explicit cast throws InvalidCastException when the ClrObject holds anything
				// other than a System.Web.HttpContext.
				return new HttpContext((System.Web.HttpContext)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}

		public static implicit operator ClrObject(HttpContext httpContext)
		{
			if (httpContext != null)
			{
				return (ClrObject)ClrUtils.AsClrObject(httpContext._HttpContext);
			}
			else
			{
				return null;
			}
		}
		#region Properties
		/// <summary>
		/// DispIds run from 0 in declaration order and must stay unique within the class.
		/// Renumbering changes which member a late-bound caller reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsWebSocketRequest
		{
			get
			{
				return _HttpContext.IsWebSocketRequest;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool IsWebSocketRequestUpgrading
		{
			get
			{
				return _HttpContext.IsWebSocketRequestUpgrading;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public GenericIList WebSocketRequestedProtocols
		{
			get
			{
				// The framework's protocol list is handed out through Wrap as a GenericIList
				// rather than as the raw list.
				return ClrUtils.Wrap<GenericIList>(_HttpContext.WebSocketRequestedProtocols);
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public string WebSocketNegotiatedProtocol
		{
			get
			{
				return _HttpContext.WebSocketNegotiatedProtocol;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public System.Web.Configuration.AsyncPreloadModeFlags AsyncPreloadMode
		{
			get
			{
				return _HttpContext.AsyncPreloadMode;
			}
			set
			{
				_HttpContext.AsyncPreloadMode = value;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public bool AllowAsyncDuringSyncStages
		{
			get
			{
				return _HttpContext.AllowAsyncDuringSyncStages;
			}
			set
			{
				_HttpContext.AllowAsyncDuringSyncStages = value;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public HttpApplication ApplicationInstance
		{
			get
			{
				return _HttpContext.ApplicationInstance;
			}
			set
			{
				_HttpContext.ApplicationInstance = value;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public HttpApplicationState Application
		{
			get
			{
				return _HttpContext.Application;
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		public IHttpHandler Handler
		{
			get
			{
				// Handler is wrapped on read and unwrapped on write, so a value read here can be
				// assigned straight back.
				return ClrUtils.Wrap<IHttpHandler>(_HttpContext.Handler);
			}
			set
			{
				_HttpContext.Handler = ClrUtils.UnWrap<System.Web.IHttpHandler>(value);
			}
		}

		[System.Runtime.InteropServices.DispId(9)]
		public IHttpHandler PreviousHandler
		{
			get
			{
				return ClrUtils.Wrap<IHttpHandler>(_HttpContext.PreviousHandler);
			}
		}

		[System.Runtime.InteropServices.DispId(10)]
		public IHttpHandler CurrentHandler
		{
			get
			{
				return ClrUtils.Wrap<IHttpHandler>(_HttpContext.CurrentHandler);
			}
		}

		[System.Runtime.InteropServices.DispId(11)]
		public HttpRequest Request
		{
			get
			{
				return _HttpContext.Request;
			}
		}

		[System.Runtime.InteropServices.DispId(12)]
		public HttpResponse Response
		{
			get
			{
				return _HttpContext.Response;
			}
		}

		[System.Runtime.InteropServices.DispId(13)]
		public TraceContext Trace
		{
			get
			{
				return _HttpContext.Trace;
			}
		}

		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Collections.IDictionary Items
		{
			get
			{
				// The per-request Items dictionary is exposed through Wrap as the VallaRel
				// dictionary interface.
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_HttpContext.Items);
			}
		}

		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Web.SessionState.HttpSessionState Session
		{
			get
			{
				return _HttpContext.Session;
			}
		}

		[System.Runtime.InteropServices.DispId(16)]
		public HttpServerUtility Server
		{
			get
			{
				return _HttpContext.Server;
			}
		}

		[System.Runtime.InteropServices.DispId(17)]
		public Exception Error
		{
			get
			{
				return _HttpContext.Error;
			}
		}

		[System.Runtime.InteropServices.DispId(18)]
		public ExceptionArray AllErrors
		{
			get
			{
				return _HttpContext.AllErrors;
			}
		}

		[System.Runtime.InteropServices.DispId(19)]
		public IPrincipal User
		{
			get
			{
				return ClrUtils.Wrap<IPrincipal>(_HttpContext.User);
			}
			set
			{
				// The setter unwraps to the framework principal interface before assigning,
				// mirroring the Wrap in the getter.
				_HttpContext.User = ClrUtils.UnWrap<System.Security.Principal.IPrincipal>(value);
			}
		}

		[System.Runtime.InteropServices.DispId(20)]
		public ProfileBase Profile
		{
			get
			{
				return _HttpContext.Profile;
			}
		}

		[System.Runtime.InteropServices.DispId(21)]
		public bool SkipAuthorization
		{
			get
			{
				return _HttpContext.SkipAuthorization;
			}
			set
			{
				_HttpContext.SkipAuthorization = value;
			}
		}

		[System.Runtime.InteropServices.DispId(22)]
		public bool IsDebuggingEnabled
		{
			get
			{
				return _HttpContext.IsDebuggingEnabled;
			}
		}

		[System.Runtime.InteropServices.DispId(23)]
		public bool IsCustomErrorEnabled
		{
			get
			{
				return _HttpContext.IsCustomErrorEnabled;
			}
		}

		[System.Runtime.InteropServices.DispId(24)]
		public System.DateTime Timestamp
		{
			get
			{
				return _HttpContext.Timestamp;
			}
		}

		[System.Runtime.InteropServices.DispId(25)]
		public Cache Cache
		{
			get
			{
				return _HttpContext.Cache;
			}
		}

		[System.Runtime.InteropServices.DispId(26)]
		public PageInstrumentationService PageInstrumentation
		{
			get
			{
				return _HttpContext.PageInstrumentation;
			}
		}

		[System.Runtime.InteropServices.DispId(27)]
		public bool ThreadAbortOnTimeout
		{
			get
			{
				return _HttpContext.ThreadAbortOnTimeout;
			}
			set
			{
				_HttpContext.ThreadAbortOnTimeout = value;
			}
		}

		[System.Runtime.InteropServices.DispId(28)]
		public System.Web.RequestNotification CurrentNotification
		{
			get
			{
				return _HttpContext.CurrentNotification;
			}
		}

		[System.Runtime.InteropServices.DispId(29)]
		public bool IsPostNotification
		{
			get
			{
				return _HttpContext.IsPostNotification;
			}
		}
		#endregion

		#region Method
		[System.Runtime.InteropServices.DispId(30)]
		public object GetSection(string sectionName)
		{
			// Returns the configuration section as a plain object. GetSection_ below returns the
			// same lookup as a ClrObject, under a different name and DispId.
			return _HttpContext.GetSection(sectionName);
		}

		[System.Runtime.InteropServices.DispId(31)]
		public ClrObject GetSection_(string sectionName)
		{
			return ClrUtils.AsClrObject(_HttpContext.GetSection(sectionName));
		}

		[System.Runtime.InteropServices.DispId(32)]
		public void RewritePath(string path)
		{
			// Each RewritePath overload has its own DispId (32 to 35), and each forwards its
			// arguments unchanged to the matching framework overload.
			_HttpContext.RewritePath(path);
		}

		[System.Runtime.InteropServices.DispId(33)]
		public void RewritePath(string path, bool rebaseClientPath)
		{
			_HttpContext.RewritePath(path, rebaseClientPath);
		}

		[System.Runtime.InteropServices.DispId(34)]
		public void RewritePath(string filePath, string pathInfo, string queryString)
		{
			_HttpContext.RewritePath(filePath, pathInfo, queryString);
		}

		[System.Runtime.InteropServices.DispId(35)]
		public void RewritePath(string filePath, string pathInfo, string queryString, bool setClientFilePath)
		{
			_HttpContext.RewritePath(filePath, pathInfo, queryString, setClientFilePath);
		}

		[System.Runtime.InteropServices.DispId(36)]
		public void AcceptWebSocketRequest(GenericFunc2 userFunc)
		{
			// userFunc is unwrapped and cast inside the lambda, so this happens each time the
			// framework invokes the handler, not at registration. If the wrapped delegate is not a
			// Func<AspNetWebSocketContext, Task>, the InvalidCastException surfaces at that point.
			// The Task the user function returns is what the framework receives.
			_HttpContext.AcceptWebSocketRequest(
				(System.Web.WebSockets.AspNetWebSocketContext arg) => ((System.Func<System.Web.WebSockets.AspNetWebSocketContext, System.Threading.Tasks.Task>)ClrUtils.UnwrapObject(userFunc))(arg)
			);
		}

		[System.Runtime.InteropServices.DispId(37)]
		public void AcceptWebSocketRequest(GenericFunc2 userFunc, AspNetWebSocketOptions options)
		{
			// Same deferred unwrap as the single-argument overload, with the options handed
			// through unchanged.
			_HttpContext.AcceptWebSocketRequest(
				(System.Web.WebSockets.AspNetWebSocketContext arg) => ((System.Func<System.Web.WebSockets.AspNetWebSocketContext, System.Threading.Tasks.Task>)ClrUtils.UnwrapObject(userFunc))(arg),
				options
			);
		}

		[System.Runtime.InteropServices.DispId(38)]
		public ISubscriptionToken AddOnRequestCompleted(GenericAction callback)
		{
			// The callback receives the raw System.Web.HttpContext, not a wrapper, because the
			// lambda passes obj straight through. The subscription token that comes back is
			// wrapped before it is returned.
			return ClrUtils.Wrap<ISubscriptionToken>(_HttpContext.AddOnRequestCompleted(
				(System.Web.HttpContext obj) => ((System.Action<System.Web.HttpContext>)ClrUtils.UnwrapObject(callback))(obj)
			));
		}

		[System.Runtime.InteropServices.DispId(39)]
		public ISubscriptionToken DisposeOnPipelineCompleted(IDisposable target)
		{
			// The target is unwrapped to System.IDisposable before it is registered, and the
			// resulting token is wrapped the same way as in AddOnRequestCompleted.
			return ClrUtils.Wrap<ISubscriptionToken>(_HttpContext.DisposeOnPipelineCompleted(ClrUtils.UnWrap<System.IDisposable>(target)));
		}

		[System.Runtime.InteropServices.DispId(40)]
		public void RemapHandler(IHttpHandler handler)
		{
			// The handler wrapper is unwrapped before remapping. A wrapper from Handler, or from
			// AsIHttpHandler in IHttpAsyncHandler, therefore maps back to its inner framework
			// handler.
			_HttpContext.RemapHandler(ClrUtils.UnWrap<System.Web.IHttpHandler>(handler));
		}

		[System.Runtime.InteropServices.DispId(41)]
		public void AddError(Exception errorInfo)
		{
			_HttpContext.AddError(errorInfo);
		}

		[System.Runtime.InteropServices.DispId(42)]
		public void ClearError()
		{
			_HttpContext.ClearError();
		}

		[System.Runtime.InteropServices.DispId(43)]
		public void SetSessionStateBehavior(System.Web.SessionState.SessionStateBehavior sessionStateBehavior)
		{
			_HttpContext.SetSessionStateBehavior(sessionStateBehavior);
		}
		#endregion

		#region Standard Methods
		[System.Runtime.InteropServices.DispId(44)]
		public override string ToString()
		{
			return _HttpContext.ToString();
		}

		[System.Runtime.InteropServices.DispId(45)]
		public override bool Equals(object obj)
		{
			// obj is unwrapped first, so comparing against another wrapper compares the two inner
			// contexts.
			return _HttpContext.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(46)]
		public bool Equals(ClrObject obj)
		{
			return _HttpContext.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(47)]
		public override int GetHashCode()
		{
			// Forwarded so that the hash code stays consistent with the forwarded Equals.
			return _HttpContext.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(48)]
		public IServiceProvider AsIServiceProvider()
		{
			// Hands the same inner context out again, wrapped under the IServiceProvider
			// interface.
			return ClrUtils.Wrap<IServiceProvider>(_HttpContext);
		}

		[System.Runtime.InteropServices.DispId(49)]
		public new Type GetType()
		{
			// Hides object.GetType with new and reports the inner framework type. A caller holding
			// this wrapper through an object-typed reference still gets the wrapper's own type.
			return _HttpContext.GetType();
		}

		[System.Runtime.InteropServices.DispId(50)]
		public Type GetWrappedType()
		{
			// base.GetType() yields the runtime type of this wrapper class, not of _HttpContext.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(51)]
		public object Unwrap()
		{
			// Returns the held instance itself, the same object the implicit conversion to
			// System.Web.HttpContext yields.
			return _HttpContext;
		}

		[System.Runtime.InteropServices.DispId(52)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_HttpContext);
		}

		[System.Runtime.InteropServices.DispId(53)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_HttpContext);
		}
		#endregion
	}
	#endregion
	#region IHttpAsyncHandler Class

	/// <summary>
	/// Built only from a framework IHttpAsyncHandler or from a ClrObject. Every forwarded call
	/// reads the inner instance through AsObject.
	/// </summary>
	public class IHttpAsyncHandler : IClrObject
	{
		private System.Web.IHttpAsyncHandler _IHttpAsyncHandler;

		public IHttpAsyncHandler(System.Web.IHttpAsyncHandler iHttpAsyncHandler)
		{
			_IHttpAsyncHandler = iHttpAsyncHandler;
		}

		public static implicit operator IHttpAsyncHandler(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new IHttpAsyncHandler((System.Web.IHttpAsyncHandler)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}

		public static implicit operator ClrObject(IHttpAsyncHandler iHttpAsyncHandler)
		{
			if (iHttpAsyncHandler != null)
			{
				// Uses AsObject rather than the field, the same accessor every other member of
				// this class goes through.
				return (ClrObject)ClrUtils.AsClrObject(iHttpAsyncHandler.AsObject);
			}
			else
			{
				return null;
			}
		}

		#region Properties
		internal System.Web.IHttpAsyncHandler AsObject
		{
			get
			{
				return _IHttpAsyncHandler;
			}
		}
		#endregion

		#region Method
		[System.Runtime.InteropServices.DispId(0)]
		public IAsyncResult BeginProcessRequest(HttpContext context, AsyncCallback cb, object extraData)
		{
			// cb is called from inside the completion callback only when it is not null, so it may
			// be null. The IAsyncResult handed to cb is wrapped again, so it is a different
			// object from the one this method returns.
			return ClrUtils.Wrap<IAsyncResult>(AsObject.BeginProcessRequest(context, new System.AsyncCallback(cbar => cb?.Invoke(ClrUtils.Wrap<IAsyncResult>(cbar))), ClrUtils.UnwrapObject(extraData)));
		}

		[System.Runtime.InteropServices.DispId(1)]
		public IAsyncResult BeginProcessRequest(HttpContext context, AsyncCallback cb, ClrObject extraData)
		{
			// Same as the overload above, except that extraData arrives as a ClrObject. Both
			// overloads unwrap extraData before handing it to the framework.
			return ClrUtils.Wrap<IAsyncResult>(AsObject.BeginProcessRequest(context, new System.AsyncCallback(cbar => cb?.Invoke(ClrUtils.Wrap<IAsyncResult>(cbar))), ClrUtils.UnwrapObject(extraData)));
		}

		[System.Runtime.InteropServices.DispId(2)]
		public void EndProcessRequest(IAsyncResult result)
		{
			// The result is unwrapped before it is forwarded, so callers pass back the wrapper
			// they got from BeginProcessRequest or from cb.
			AsObject.EndProcessRequest(ClrUtils.UnWrap<System.IAsyncResult>(result));
		}
		#endregion 

		#region Standard Methods
		[System.Runtime.InteropServices.DispId(3)]
		public IHttpHandler AsIHttpHandler()
		{
			// Exposes the same inner handler under the synchronous handler wrapper, whose AsObject
			// then yields this handler as a System.Web.IHttpHandler.
			return ClrUtils.Wrap<IHttpHandler>(AsObject);
		}

		[System.Runtime.InteropServices.DispId(4)]
		public new Type GetType()
		{
			return AsObject.GetType();
		}

		[System.Runtime.InteropServices.DispId(5)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(6)]
		public object Unwrap()
		{
			return AsObject;
		}

		[System.Runtime.InteropServices.DispId(7)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(AsObject);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(AsObject);
		}
		#endregion
	}

	#endregion
	#region IHttpHandler Class

	/// <summary>
	/// Same layout as IHttpAsyncHandler: one inner framework handler, reached through AsObject,
	/// plus ClrObject conversions.
	/// </summary>
	public class IHttpHandler : IClrObject
	{
		private System.Web.IHttpHandler _IHttpHandler;

		public IHttpHandler(System.Web.IHttpHandler iHttpHandler)
		{
			_IHttpHandler = iHttpHandler;
		}

		public static implicit operator IHttpHandler(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new IHttpHandler((System.Web.IHttpHandler)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}

		public static implicit operator ClrObject(IHttpHandler iHttpHandler)
		{
			if (iHttpHandler != null)
			{
				return (ClrObject)ClrUtils.AsClrObject(iHttpHandler.AsObject);
			}
			else
			{
				return null;
			}
		}

		#region Properties
		internal System.Web.IHttpHandler AsObject
		{
			get
			{
				return _IHttpHandler;
			}
		}

		#endregion

		#region Props
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsReusable
		{
			get
			{
				return AsObject.IsReusable;
			}
		}
		#endregion

		#region Method
		[System.Runtime.InteropServices.DispId(1)]
		public void ProcessRequest(HttpContext context)
		{
			// context converts through the HttpContext implicit operator, which yields the wrapped
			// framework context. A null wrapper arrives as null.
			AsObject.ProcessRequest(context);
		}
		#endregion

		#region Standard Methods
		[System.Runtime.InteropServices.DispId(2)]
		public new Type GetType()
		{
			return AsObject.GetType();
		}

		[System.Runtime.InteropServices.DispId(3)]
		public Type GetWrappedType()
		{
			// Reports this wrapper's own type. The hiding GetType above reports the inner
			// handler's type instead.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public object Unwrap()
		{
			return AsObject;
		}

		[System.Runtime.InteropServices.DispId(5)]
		public IntPtr AsPointer()
		{
			// The pointer and the ClrObject below are both taken from the inner handler, not from
			// this wrapper.
			return ClrUtils.AsPointer(AsObject);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(AsObject);
		}
		#endregion
	}
	#endregion
}
