/*
 * Wraps a framework HTTP listener so late-bound callers can set prefixes and authentication, start
 * listening and receive request contexts synchronously, through Begin/End pairs or as a task. One
 * framework listener is held, either supplied or created by the parameterless constructor, and
 * calls are forwarded to it. The two selector properties bridge delegates both ways: framework
 * requests are converted to wrapper requests for script callbacks, and script results are
 * converted back. A listener is configured through Prefixes and the authentication properties,
 * started with Start, and serves contexts until it is stopped or shut down.
 */
using System;
using System.Net;
using VallaRel.Common;

namespace VallaRel.Net
{
	public class HttpListener : IClrObject
	{
		private System.Net.HttpListener _HttpListener;

		public HttpListener(System.Net.HttpListener httpListener)
		{
			_HttpListener = httpListener;
		}

		/// <summary>
		/// Creates a fresh framework listener with an empty prefix collection. It does not listen
		/// until Start is called.
		/// </summary>
		public HttpListener()
		{
			_HttpListener = new System.Net.HttpListener();
		}

		/// <summary>
		/// Null maps to null. A non-null framework listener gets a new wrapper on each conversion.
		/// </summary>
		public static implicit operator HttpListener(System.Net.HttpListener httpListener)
		{
			if (httpListener != null) return new HttpListener(httpListener);
			return null;
		}
		public static implicit operator System.Net.HttpListener(HttpListener httpListener)
		{
			if (httpListener != null) return httpListener._HttpListener;
			return null;
		}

		public static implicit operator HttpListener(ClrObject rObject)
		{
			if (rObject != (ClrObject)null) return new HttpListener((System.Net.HttpListener)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(HttpListener httpListener)
		{
			if (httpListener != null) return ClrUtils.AsClrObject(httpListener._HttpListener);
			return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Net.AuthenticationSchemeSelector AuthenticationSchemeSelectorDelegate
		{
			get
			{
				// The framework delegate is read once here and the lambda calls it, so a delegate
				// obtained earlier keeps calling that selector after later changes or a clear.
				System.Net.AuthenticationSchemeSelector selector = _HttpListener.AuthenticationSchemeSelectorDelegate;
				return selector != null
					? ((VallaRel.Net.AuthenticationSchemeSelector)(httpRequest => selector((System.Net.HttpListenerRequest)httpRequest)))
					: null;
			}
			set
			{
				// Each set wraps the script delegate in a framework delegate that converts every
				// incoming request to a wrapper before calling it. Reading the property back
				// yields another adapter, not the assigned delegate, so each assign-after-read
				// round trip adds one more layer of conversion.
				if (value == null) _HttpListener.AuthenticationSchemeSelectorDelegate = null;
				else _HttpListener.AuthenticationSchemeSelectorDelegate = ((System.Net.AuthenticationSchemeSelector)(httpRequest => value((VallaRel.Net.HttpListenerRequest)httpRequest)));
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Net.HttpListener_ExtendedProtectionSelector ExtendedProtectionSelectorDelegate
		{
			get
			{
				// As in the scheme selector getter, the framework delegate is captured once. The
				// adapter also casts the returned policy to the wrapper type, and the setter below
				// casts the script's result back to the framework type.
				System.Net.HttpListener.ExtendedProtectionSelector selector = _HttpListener.ExtendedProtectionSelectorDelegate;
				return selector != null
					? ((VallaRel.Net.HttpListener_ExtendedProtectionSelector)(request => (VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy)selector((System.Net.HttpListenerRequest)request)))
					: null;
			}
			set
			{
				if (value == null) _HttpListener.ExtendedProtectionSelectorDelegate = null;
				else _HttpListener.ExtendedProtectionSelectorDelegate = ((System.Net.HttpListener.ExtendedProtectionSelector)(request => (System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy)value((VallaRel.Net.HttpListenerRequest)request)));
			}

		}

		[System.Runtime.InteropServices.DispId(2)]
		public System.Net.AuthenticationSchemes AuthenticationSchemes
		{
			// Flags passed straight to the framework. When AuthenticationSchemeSelectorDelegate is
			// set, the framework asks it for each request instead.
			get { return _HttpListener.AuthenticationSchemes; }
			set { _HttpListener.AuthenticationSchemes = value; }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy ExtendedProtectionPolicy
		{
			get { return (VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy)_HttpListener.ExtendedProtectionPolicy; }
			set { _HttpListener.ExtendedProtectionPolicy = (System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy)value; }
		}

		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Security.Authentication.ExtendedProtection.ServiceNameCollection DefaultServiceNames
		{
			get { return (VallaRel.Security.Authentication.ExtendedProtection.ServiceNameCollection)_HttpListener.DefaultServiceNames; }
		}

		[System.Runtime.InteropServices.DispId(5)]
		public string Realm
		{
			get { return _HttpListener.Realm; }
			set { _HttpListener.Realm = value; }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Net.HttpListenerTimeoutManager TimeoutManager
		{
			get { return (HttpListenerTimeoutManager)_HttpListener.TimeoutManager; }
		}

		[System.Runtime.InteropServices.DispId(7)]
		public bool IsListening
		{
			get { return _HttpListener.IsListening; }
		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool IgnoreWriteExceptions
		{
			get { return _HttpListener.IgnoreWriteExceptions; }
			set { _HttpListener.IgnoreWriteExceptions = value; }
		}

		[System.Runtime.InteropServices.DispId(9)]
		public bool UnsafeConnectionNtlmAuthentication
		{
			get { return _HttpListener.UnsafeConnectionNtlmAuthentication; }
			set { _HttpListener.UnsafeConnectionNtlmAuthentication = value; }
		}

		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Net.HttpListenerPrefixCollection Prefixes
		{
			// Get-only; add URI prefixes to the returned collection before calling Start.
			get { return (HttpListenerPrefixCollection)_HttpListener.Prefixes; }
		}

		[System.Runtime.InteropServices.DispId(11)]
		public void Start()
		{
			// Stop leaves the listener able to Start again, while Close and Abort shut it down,
			// Abort without handling queued requests.
			_HttpListener.Start();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public void Stop()
		{
			_HttpListener.Stop();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public void Abort()
		{
			_HttpListener.Abort();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public void Close()
		{
			_HttpListener.Close();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Net.HttpListenerContext GetContext()
		{
			// Blocks until a request arrives on a registered prefix and returns its context
			// converted to the wrapper type.
			return (HttpListenerContext)_HttpListener.GetContext();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.IAsyncResult BeginGetContext(VallaRel.AsyncCallback callback, object state)
		{
			// As in the FTP request wrapper, the adapter wraps the framework async result before
			// calling the script callback and skips a null callback. The state argument is
			// unwrapped first.
			return ClrUtils.Wrap<IAsyncResult>(_HttpListener.BeginGetContext(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
		}

		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.IAsyncResult BeginGetContext(VallaRel.AsyncCallback callback, ClrObject state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_HttpListener.BeginGetContext(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
		}

		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.Net.HttpListenerContext EndGetContext(VallaRel.IAsyncResult asyncResult)
		{
			// Expects a result from BeginGetContext on this listener and unwraps it before ending
			// the wait.
			return (HttpListenerContext)_HttpListener.EndGetContext(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}

		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.Threading.Tasks.GenericTask GetContextAsync()
		{
			return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_HttpListener.GetContextAsync());
		}

		[System.Runtime.InteropServices.DispId(20)]
		public override string ToString()
		{
			return _HttpListener.ToString();
		}

		[System.Runtime.InteropServices.DispId(21)]
		public override bool Equals(object obj)
		{
			// Equality and hashing come from the wrapped listener, compared against the argument
			// after ClrUtils.UnwrapObject.
			return _HttpListener.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(22)]
		public bool Equals(ClrObject obj)
		{
			return _HttpListener.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(23)]
		public override int GetHashCode()
		{
			return _HttpListener.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_HttpListener);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public Type GetType()
		{
			return (Type)_HttpListener.GetType();
		}

		[System.Runtime.InteropServices.DispId(26)]
		public Type GetWrappedType()
		{
			// Reports this wrapper class's own type through base.GetType, while GetType above
			// reports the framework listener's type.
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(27)]
		public object Unwrap()
		{
			// Returns the framework listener itself, so starting or stopping it directly is seen
			// by this wrapper.
			return _HttpListener;
		}

		[System.Runtime.InteropServices.DispId(28)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_HttpListener);
		}

		[System.Runtime.InteropServices.DispId(29)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_HttpListener);
		}
	}
}
