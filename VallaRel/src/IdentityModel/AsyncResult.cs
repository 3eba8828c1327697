/*
 * Wraps an existing System.IdentityModel.AsyncResult, which this class can only adopt and never
 * create. It forwards the IAsyncResult state, wait handle and completion flags to that object.
 * Conversions to and from the library type and ClrObject map null to null. The As methods hand the
 * same inner object to ClrUtils.Wrap under the interface types it implements.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections;
using VallaRel.Reflection;
namespace VallaRel.IdentityModel
{
	public class AsyncResult : IClrObject
	{
		#region ctors
		public AsyncResult(System.IdentityModel.AsyncResult asyncResult)
		{
			_AsyncResult = asyncResult;
		}
		/// <summary>
		/// The one inner result that all members read. Only the constructor sets it.
		/// </summary>
		private System.IdentityModel.AsyncResult _AsyncResult;
		#endregion ctors
		#region operators
		public static implicit operator AsyncResult(System.IdentityModel.AsyncResult asyncResult)
		{
			if (asyncResult != null)
			{
				return new AsyncResult(asyncResult);
			}
			return null;
		}
		public static implicit operator System.IdentityModel.AsyncResult(AsyncResult asyncResult)
		{
			if (asyncResult != null)
			{
				return asyncResult._AsyncResult;
			}
			return null;
		}
		public static implicit operator AsyncResult(ClrObject rObject)
		{
			if (rObject != null)
			{
				return (new AsyncResult((System.IdentityModel.AsyncResult)(ClrUtils.UnwrapObject(rObject))));
			}
			return null;
		}
		public static implicit operator ClrObject(AsyncResult asyncResult)
		{
			if (asyncResult != null)
			{
				return (ClrUtils.AsClrObject(asyncResult._AsyncResult));
			}
			return null;
		}
		#endregion operators
		#region properties
		[DispId(0)]
		public object AsyncState
		{
			get
			{
				// Returns the state object unconverted. AsyncState_ gives the same value passed
				// through ClrUtils.AsClrObject.
				return (_AsyncResult.AsyncState);
			}
		}
		[DispId(1)]
		public ClrObject AsyncState_
		{
			get
			{
				return (ClrUtils.AsClrObject(_AsyncResult.AsyncState));
			}
		}
		[DispId(2)]
		public VallaRel.Threading.WaitHandle AsyncWaitHandle
		{
			get
			{
				// A cast converts the library wait handle to the VallaRel.Threading.WaitHandle
				// type.
				return ((VallaRel.Threading.WaitHandle)(_AsyncResult.AsyncWaitHandle));
			}
		}
		[DispId(3)]
		public bool CompletedSynchronously
		{
			get
			{
				return (_AsyncResult.CompletedSynchronously);
			}
		}
		[DispId(4)]
		public bool IsCompleted
		{
			get
			{
				// Read on each call, so polling this property sees completion as soon as the inner
				// operation records it.
				return (_AsyncResult.IsCompleted);
			}
		}
		#endregion properties
		#region methods
		[DispId(5)]
		public void Dispose()
		{
			// Disposes the inner result; the wrapper keeps no disposed flag of its own.
			_AsyncResult.Dispose();
		}
		[DispId(6)]
		public override string ToString()
		{
			return _AsyncResult.ToString();
		}
		#endregion methods
		#region IClrObject methods
		[DispId(7)]
		public override bool Equals(object obj)
		{
			return _AsyncResult.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return _AsyncResult.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(9)]
		public override int GetHashCode()
		{
			return _AsyncResult.GetHashCode();
		}
		[DispId(10)]
		public new IAsyncResult AsIAsyncResult()
		{
			// Exposes the inner result as IAsyncResult, the form that AsyncResultHelper.End takes.
			return ClrUtils.Wrap<IAsyncResult>(_AsyncResult);
		}
		[DispId(11)]
		public new IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_AsyncResult);
		}
		[DispId(12)]
		public new Type GetType()
		{
			return ((Type)_AsyncResult.GetType());
		}
		[DispId(13)]
		public new Type GetWrappedType()
		{
			return ((Type)base.GetType());
		}
		[DispId(14)]
		public new object Unwrap()
		{
			return _AsyncResult;
		}
		[DispId(15)]
		public new IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AsyncResult);
		}
		[DispId(16)]
		public new ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AsyncResult);
		}
		#endregion IClrObject methods
	}
}
