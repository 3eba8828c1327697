/*
 * Wraps one framework System.ComponentModel.AsyncOperation behind DispId-numbered members so it
 * can be handled through the library's IClrObject and ClrObject types. Implicit operators convert
 * between the wrapper, the framework object and ClrObject, mapping null to null and creating a new
 * wrapper on each inbound conversion. Posting members adapt the library callback into a framework
 * delegate and unwrap the argument before forwarding.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;

using VallaRel.Common;

namespace VallaRel.ComponentModel
{
	public class AsyncOperation:
		IClrObject
	{
		/// <summary>
		/// Set only by the constructor; a null here surfaces as a NullReferenceException on first
		/// member use.
		/// </summary>
		private System.ComponentModel.AsyncOperation _AsyncOperation;

		public AsyncOperation(System.ComponentModel.AsyncOperation asyncOperation)
		{
			_AsyncOperation = asyncOperation;
		}

		public static implicit operator AsyncOperation(System.ComponentModel.AsyncOperation asyncOperation)
		{
			if (asyncOperation != null)
			{
				return new AsyncOperation(asyncOperation);
			}
			return null;
		}

		public static implicit operator System.ComponentModel.AsyncOperation(AsyncOperation asyncOperation)
		{
			if (asyncOperation != null)
			{
				return asyncOperation._AsyncOperation;
			}
			return null;
		}
		public static implicit operator AsyncOperation(ClrObject rObject)
		{
			if (rObject != null)
			{
				// Fails with InvalidCastException if the ClrObject holds anything other than a
				// framework AsyncOperation.
				return new AsyncOperation((System.ComponentModel.AsyncOperation)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(AsyncOperation asyncOperation)
		{
			if (asyncOperation != null)
			{
				return ClrUtils.AsClrObject(asyncOperation._AsyncOperation);
			}
			return null;
		}
		[DispId(0)]
		public object UserSuppliedState => _AsyncOperation.UserSuppliedState;

		[DispId(1)]
		public ClrObject UserSuppliedState_ => ClrUtils.AsClrObject(_AsyncOperation.UserSuppliedState);

		[DispId(2)]
		public Threading.SynchronizationContext SynchronizationContext => _AsyncOperation.SynchronizationContext;

		/// <summary>
		/// The lambda hands d the framework's state unchanged, not re-wrapped; the framework
		/// rejects Post once the operation has completed.
		/// </summary>
		[DispId(3)]
		public void Post(Threading.SendOrPostCallback d, object arg)
		{
			_AsyncOperation.Post(new System.Threading.SendOrPostCallback(state => d.Invoke(state)), ClrUtils.UnwrapObject(arg));
		}

		[DispId(4)]
		public void Post(Threading.SendOrPostCallback d, ClrObject arg)
		{
			_AsyncOperation.Post(new System.Threading.SendOrPostCallback(state => d.Invoke(state)), ClrUtils.UnwrapObject(arg));
		}

		/// <summary>
		/// Posts and completes in one step; use this or OperationCompleted, once per operation.
		/// </summary>
		[DispId(5)]
		public void PostOperationCompleted(Threading.SendOrPostCallback d, object arg)
		{
			_AsyncOperation.PostOperationCompleted(new System.Threading.SendOrPostCallback(state => d.Invoke(state)), ClrUtils.UnwrapObject(arg));
		}

		[DispId(6)]
		public void PostOperationCompleted(Threading.SendOrPostCallback d, ClrObject arg)
		{
			_AsyncOperation.PostOperationCompleted(new System.Threading.SendOrPostCallback(state => d.Invoke(state)), ClrUtils.UnwrapObject(arg));
		}

		[DispId(7)]
		public void OperationCompleted()
		{
			_AsyncOperation.OperationCompleted();
		}

		[DispId(8)]
		public override string ToString()
		{
			return _AsyncOperation.ToString();
		}

		/// <summary>
		/// The argument is unwrapped so it is compared with the wrapped operation; GetHashCode also
		/// uses that instance.
		/// </summary>
		[DispId(9)]
		public override bool Equals(object obj)
		{
			return _AsyncOperation.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _AsyncOperation.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public override int GetHashCode()
		{
			return _AsyncOperation.GetHashCode();
		}

		/// <summary>
		/// Reports the framework type; GetWrappedType returns this wrapper's own class instead.
		/// </summary>
		[DispId(12)]
		public new Type GetType()
		{
			return _AsyncOperation.GetType();
		}

		[DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(14)]
		public object Unwrap()
		{
			return _AsyncOperation;
		}

		[DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AsyncOperation);
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AsyncOperation);
		}
	}
}
