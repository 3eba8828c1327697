/*
 * Wraps a System.ComponentModel.ISynchronizeInvoke so late-bound callers can run delegates on the
 * thread that owns the target. Conversions to and from ClrObject map null to null, and every
 * member forwards to the one wrapped field. DispIds run from 0 with no gaps, and callers that bind
 * by number depend on them staying fixed.
 */
using System;

using VallaRel.Common;

namespace VallaRel.ComponentModel
{
	/// <summary>
	/// Synchronously invokes a delegate.
	/// </summary>
	public class ISynchronizeInvoke : IClrObject
	{
		#region Instance Variables

		private System.ComponentModel.ISynchronizeInvoke _ISynchronizeInvoke;

		#endregion

		#region .Ctor

		public ISynchronizeInvoke(System.ComponentModel.ISynchronizeInvoke iSynchronizeInvoke)
		{
			_ISynchronizeInvoke = iSynchronizeInvoke;
		}

		#endregion

		#region Operators

		public static implicit operator ISynchronizeInvoke(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the unwrapped object does not implement
			// the interface.
			return (rObject != null) ? new ISynchronizeInvoke((System.ComponentModel.ISynchronizeInvoke)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(ISynchronizeInvoke iSynchronizeInvoke)
		{
			return (iSynchronizeInvoke != null) ? (ClrObject)ClrUtils.AsClrObject(iSynchronizeInvoke._ISynchronizeInvoke) : null;
		}

		#endregion

		internal System.ComponentModel.ISynchronizeInvoke AsObject => _ISynchronizeInvoke;

		#region Properties

		/// <summary>
		/// True when the caller is on a different thread from the target's, in which case Invoke or
		/// BeginInvoke is needed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool InvokeRequired => _ISynchronizeInvoke.InvokeRequired;

		#endregion

		#region Methods

		/// <summary>
		/// Hand the wrapped result back to EndInvoke or EndInvoke_, which unwrap it to the
		/// System.IAsyncResult the target issued.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
		{
			return ClrUtils.Wrap<IAsyncResult>(_ISynchronizeInvoke.BeginInvoke(method, args));
		}

		[System.Runtime.InteropServices.DispId(2)]
		public object EndInvoke(IAsyncResult result)
		{
			return _ISynchronizeInvoke.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(result));
		}

		/// <summary>
		/// Makes the same call as EndInvoke; like the other underscore members, it returns the
		/// result as a ClrObject instead of a raw object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public ClrObject EndInvoke_(IAsyncResult result)
		{
			return ClrUtils.AsClrObject(_ISynchronizeInvoke.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(result)));
		}

		[System.Runtime.InteropServices.DispId(4)]
		public object Invoke(Delegate method, ObjectArray args)
		{
			return _ISynchronizeInvoke.Invoke(method, args);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public ClrObject Invoke_(Delegate method, ObjectArray args)
		{
			return ClrUtils.AsClrObject(_ISynchronizeInvoke.Invoke(method, args));
		}

		#endregion

		#region Inherited Methods

		/// <summary>
		/// Gives the runtime type of the wrapped target, while GetWrappedType gives this wrapper's
		/// own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public new Type GetType()
		{
			return (Type)_ISynchronizeInvoke.GetType();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public object Unwrap()
		{
			return _ISynchronizeInvoke;
		}

		[System.Runtime.InteropServices.DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ISynchronizeInvoke);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ISynchronizeInvoke);
		}

		#endregion
	}
}
