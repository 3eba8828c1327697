/*
 * Wraps a System.Web.DefaultHttpHandler behind IClrObject with COM dispatch IDs, forwarding both
 * the synchronous ProcessRequest and the asynchronous Begin/End pair to one wrapped handler. On
 * the asynchronous path the IAsyncResult is wrapped on the way out, both as the return value and
 * inside the callback. EndProcessRequest unwraps it again, so the caller only ever holds wrapped
 * results. Implicit conversions map null to null, and the As methods expose the same handler
 * through its handler interfaces.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web
{
	public class DefaultHttpHandler : IClrObject
	{
		/// <summary>
		/// The conversion to the native type returns this reference itself, so the wrapper and any
		/// native holder drive the same handler.
		/// </summary>
		private System.Web.DefaultHttpHandler _DefaultHttpHandler;

		public DefaultHttpHandler(System.Web.DefaultHttpHandler defaultHttpHandler)
		{
			_DefaultHttpHandler = defaultHttpHandler;
		}

		/// <summary>
		/// Builds a fresh native handler rather than adopting an existing one.
		/// </summary>
		public DefaultHttpHandler()
		{
			_DefaultHttpHandler = new System.Web.DefaultHttpHandler();
		}

		public static implicit operator DefaultHttpHandler(System.Web.DefaultHttpHandler defaultHttpHandler)
		{
			if (defaultHttpHandler != null) return new DefaultHttpHandler(defaultHttpHandler);
			return null;
		}

		public static implicit operator System.Web.DefaultHttpHandler(DefaultHttpHandler defaultHttpHandler)
		{
			if (defaultHttpHandler != null) return defaultHttpHandler._DefaultHttpHandler;
			return null;
		}

		/// <summary>
		/// The object cast makes the null test a reference comparison. The hard cast throws
		/// InvalidCastException if the unwrapped object is not a DefaultHttpHandler.
		/// </summary>
		public static implicit operator DefaultHttpHandler(ClrObject rObject)
		{
			if ((object)rObject != null) return new DefaultHttpHandler((System.Web.DefaultHttpHandler)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(DefaultHttpHandler defaultHttpHandler)
		{
			if (defaultHttpHandler != null) return ClrUtils.AsClrObject(defaultHttpHandler._DefaultHttpHandler);
			return null;
		}

        [DispId(0)]
        public bool IsReusable
        {
            get
            {
                return _DefaultHttpHandler.IsReusable;
            }
        }

        [DispId(1)]
        public void OnExecuteUrlPreconditionFailure()
        {
            _DefaultHttpHandler.OnExecuteUrlPreconditionFailure();
        }

        [DispId(2)]
        public string OverrideExecuteUrlPath()
        {
            return _DefaultHttpHandler.OverrideExecuteUrlPath();
        }

        [DispId(3)]
        public IAsyncResult BeginProcessRequest(HttpContext context, AsyncCallback callback, object state)
        {
            // The callback is adapted so the caller receives a wrapped IAsyncResult instead of the
            // native one. A null callback is still wrapped in the lambda, which skips it when
            // the operation completes.
            return ClrUtils.Wrap<IAsyncResult>(_DefaultHttpHandler.BeginProcessRequest(context, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Works like the overload above, except that the state arrives as a ClrObject and is
        /// unwrapped before being passed to the native call.
        /// </summary>
        [DispId(4)]
        public IAsyncResult BeginProcessRequest(HttpContext context, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_DefaultHttpHandler.BeginProcessRequest(context, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Expects the wrapped IAsyncResult that BeginProcessRequest returned or passed to the
        /// callback. It is unwrapped to System.IAsyncResult so the native handler receives its own
        /// result type.
        /// </summary>
        [DispId(5)]
        public void EndProcessRequest(IAsyncResult result)
        {
            _DefaultHttpHandler.EndProcessRequest(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [DispId(6)]
        public void ProcessRequest(HttpContext context)
        {
            _DefaultHttpHandler.ProcessRequest(context);
        }

        [DispId(7)]
        public override string ToString()
        {
            return _DefaultHttpHandler.ToString();
        }

        [DispId(8)]
        public override bool Equals(object obj)
        {
            return _DefaultHttpHandler.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _DefaultHttpHandler.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public override int GetHashCode()
        {
            return _DefaultHttpHandler.GetHashCode();
        }

        /// <summary>
        /// This and AsIHttpHandler below wrap the same native handler, so either view processes
        /// requests on one instance.
        /// </summary>
        [DispId(11)]
        public IHttpAsyncHandler AsIHttpAsyncHandler()
        {
            return ClrUtils.Wrap<IHttpAsyncHandler>(_DefaultHttpHandler);
        }

        [DispId(12)]
        public IHttpHandler AsIHttpHandler()
        {
            return ClrUtils.Wrap<IHttpHandler>(_DefaultHttpHandler);
        }

        /// <summary>
        /// Returns the native handler's type. GetWrappedType returns this wrapper class through
        /// base.GetType().
        /// </summary>
        [DispId(13)]
        public Type GetType()
        {
            return _DefaultHttpHandler.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(15)]
        public Object Unwrap()
        {
            return _DefaultHttpHandler;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DefaultHttpHandler);
        }

		/// <summary>
		/// The ClrObject is taken from the native handler, not from this wrapper.
		/// </summary>
		[DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DefaultHttpHandler);
        }
	}
}
