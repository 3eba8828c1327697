/*
 * Wraps a Microsoft.Win32.SafeHandles.SafeFileHandle so library and late-bound COM callers can
 * inspect, reference-count and release an operating-system file handle. Each member forwards to
 * the one wrapped handle; its lifetime is governed by that object, so closing or disposing through
 * the wrapper closes it for every holder of the same instance.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.CodeAnalysis;
using VallaRel.Diagnostics.SymbolStore;
using VallaRel.Reflection;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.ConstrainedExecution;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Remoting.Activation;
using VallaRel.Runtime.Remoting.Channels;
using VallaRel.Runtime.Remoting.Contexts;
using VallaRel.Runtime.Remoting.Lifetime;
using VallaRel.Runtime.Remoting.Messaging;
using VallaRel.Runtime.Remoting.Metadata;
using VallaRel.Runtime.Remoting.Proxies;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Versioning;
using VallaRel.Security;
using VallaRel.Security.Policy;
using VallaRel.Security.Principal;
using VallaRel.Text;
using VallaRel.Threading;

using WIN32_SAFEHANDLES_SAFEFILEHANDLE = Microsoft.Win32.SafeHandles.SafeFileHandle;

namespace VallaRel.Win32.SafeHandles
{
	public class SafeFileHandle : IClrObject
	{
		private WIN32_SAFEHANDLES_SAFEFILEHANDLE _SafeFileHandle;

		public SafeFileHandle(WIN32_SAFEHANDLES_SAFEFILEHANDLE safeFileHandle)
		{
			_SafeFileHandle = safeFileHandle;
		}

		/// <summary>
		/// With ownsHandle true the wrapped SafeFileHandle closes preexistingHandle when it is
		/// closed, disposed or finalized; with false, closing the raw handle stays the caller's
		/// job.
		/// </summary>
		public SafeFileHandle(IntPtr preexistingHandle, bool ownsHandle)
		{
			_SafeFileHandle = new WIN32_SAFEHANDLES_SAFEFILEHANDLE((System.IntPtr)preexistingHandle, ownsHandle);
		}

		public SafeFileHandle(SafeHandleZeroOrMinusOneIsInvalid safehandlezeroorminusoneisinvalid)
			: this(ClrUtils.UnWrap<WIN32_SAFEHANDLES_SAFEFILEHANDLE>(safehandlezeroorminusoneisinvalid))
		{ }

		public static implicit operator SafeFileHandle(WIN32_SAFEHANDLES_SAFEFILEHANDLE safeFileHandle)
		{
			if (safeFileHandle != null)
				return new SafeFileHandle(safeFileHandle);
			return null;
		}

		public static implicit operator WIN32_SAFEHANDLES_SAFEFILEHANDLE(SafeFileHandle safeFileHandle)
		{
			if (safeFileHandle != null)
				return safeFileHandle._SafeFileHandle;
			return null;
		}

		public static implicit operator SafeFileHandle(ClrObject rObject)
		{
			if (rObject != null)
				return new SafeFileHandle((WIN32_SAFEHANDLES_SAFEFILEHANDLE)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(SafeFileHandle safeFileHandle)
		{
			if (safeFileHandle != null)
				return ClrUtils.AsClrObject(safeFileHandle._SafeFileHandle);
			return null;
		}

		[DispId(0)]
		public bool IsInvalid
		{
			// True for the values zero and minus one, the invalid values of the
			// SafeHandleZeroOrMinusOneIsInvalid base.
			get { return _SafeFileHandle.IsInvalid; }
		}

		[DispId(1)]
		public bool IsClosed
		{
			get { return _SafeFileHandle.IsClosed; }
		}

		[DispId(2)]
		public IntPtr DangerousGetHandle()
		{
			// The raw value is only usable while the handle stays open; bracket its use with
			// DangerousAddRef and DangerousRelease so another thread's Close cannot free it
			// meanwhile.
			return (IntPtr)_SafeFileHandle.DangerousGetHandle();
		}

		[DispId(3)]
		public void Close()
		{
			_SafeFileHandle.Close();
		}

		[DispId(4)]
		public void Dispose()
		{
			// Close and Dispose both release this reference; after either, IsClosed is true and
			// further DangerousAddRef calls throw ObjectDisposedException.
			_SafeFileHandle.Dispose();
		}

		[DispId(5)]
		public void SetHandleAsInvalid()
		{
			// Marks the handle invalid without closing it, so the underlying operating-system
			// handle is left open and must be closed elsewhere.
			_SafeFileHandle.SetHandleAsInvalid();
		}

		[DispId(6)]
		public void DangerousAddRef(ref bool success)
		{
			// success is passed by reference straight through; when it comes back true the
			// reference count was raised, and exactly one DangerousRelease call must follow or the
			// handle is never released.
			_SafeFileHandle.DangerousAddRef(ref success);
		}

		[DispId(7)]
		public void DangerousRelease()
		{
			_SafeFileHandle.DangerousRelease();
		}

		[DispId(8)]
		public override string ToString()
		{
			return _SafeFileHandle.ToString();
		}

		[DispId(9)]
		public override bool Equals(object obj)
		{
			return _SafeFileHandle.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _SafeFileHandle.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public override int GetHashCode()
		{
			return _SafeFileHandle.GetHashCode();
		}

		[DispId(12)]
		public SafeHandleZeroOrMinusOneIsInvalid AsSafeHandleZeroOrMinusOneIsInvalid()
		{
			return ClrUtils.Wrap<SafeHandleZeroOrMinusOneIsInvalid>(_SafeFileHandle);
		}

		[DispId(13)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_SafeFileHandle);
		}

		[DispId(14)]
		public Type GetType()
		{
			return (Type)_SafeFileHandle.GetType();
		}

		[DispId(15)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(16)]
		public object Unwrap()
		{
			return _SafeFileHandle;
		}

		[DispId(17)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SafeFileHandle);
		}

		[DispId(18)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SafeFileHandle);
		}
	}
}
