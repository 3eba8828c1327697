/*
 * Wraps a System.Windows.Forms.IWindowTarget so late-bound callers can pass window messages and
 * handle changes to it; conversions with ClrObject map null to null.
 */
using System;

using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Instances of the IWindowTarget will recieve callbacks for messages.
	/// </summary>
	public class IWindowTarget : IClrObject
	{
		#region Instance Variables

		private System.Windows.Forms.IWindowTarget _IWindowTarget;

		#endregion

		#region .Ctor

		public IWindowTarget(System.Windows.Forms.IWindowTarget iWindowTarget)
		{
			_IWindowTarget = iWindowTarget;
		}

		#endregion

		#region Operators

		public static implicit operator IWindowTarget(ClrObject rObject)
		{
			return (rObject != null) ? new IWindowTarget((System.Windows.Forms.IWindowTarget)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(IWindowTarget iWindowTarget)
		{
			return (iWindowTarget != null) ? (ClrObject)ClrUtils.AsClrObject(iWindowTarget._IWindowTarget) : null;
		}

		#endregion

		internal System.Windows.Forms.IWindowTarget AsObject => _IWindowTarget;

		#region Methods

		[System.Runtime.InteropServices.DispId(0)]
		public void OnHandleChange(IntPtr newHandle)
		{
			_IWindowTarget.OnHandleChange(newHandle);
		}

		[System.Runtime.InteropServices.DispId(1)]
		public void OnMessage(ref Message m)
		{
			// The wrapper is copied into a System.Windows.Forms.Message struct for the ref call.
			// The struct, possibly changed by the target, is then wrapped anew and written back,
			// so the caller's variable ends up holding a new Message that carries fields such as
			// Result set by the target. A null m goes in as the default message.
			System.Windows.Forms.Message rM = m;
			_IWindowTarget.OnMessage(ref rM);
			m = rM;
		}

		#endregion

		#region Inherited Methods

		[System.Runtime.InteropServices.DispId(2)]
		public new Type GetType()
		{
			return (Type)_IWindowTarget.GetType();
		}

		[System.Runtime.InteropServices.DispId(3)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public object Unwrap()
		{
			return _IWindowTarget;
		}

		[System.Runtime.InteropServices.DispId(5)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IWindowTarget);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IWindowTarget);
		}
		#endregion
	}
}
