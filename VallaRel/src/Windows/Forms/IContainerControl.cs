/*
 * Wraps a System.Windows.Forms.IContainerControl so late-bound callers can read or change which
 * child control is active. Conversions with ClrObject map null to null, and each member forwards
 * to the wrapped field.
 */
using System;

using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Provides functionality for a container control.
	/// </summary>
	public class IContainerControl : IClrObject
	{
		#region Instance Variables

		private System.Windows.Forms.IContainerControl _IContainerControl;

		#endregion

		#region .Ctor

		public IContainerControl(System.Windows.Forms.IContainerControl iContainerControl)
		{
			_IContainerControl = iContainerControl;
		}

		#endregion

		#region Operators

		public static implicit operator IContainerControl(ClrObject rObject)
		{
			// The cast throws InvalidCastException if the unwrapped object does not implement the
			// interface.
			return (rObject != null) ? new IContainerControl((System.Windows.Forms.IContainerControl)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(IContainerControl iContainerControl)
		{
			return (iContainerControl != null) ? (ClrObject)ClrUtils.AsClrObject(iContainerControl._IContainerControl) : null;
		}

		#endregion

		internal System.Windows.Forms.IContainerControl AsObject => _IContainerControl;

		#region Properties

		[System.Runtime.InteropServices.DispId(0)]
		public Control ActiveControl
		{
			// The getter converts the System.Windows.Forms.Control through the cast, and the
			// setter relies on an implicit conversion of the wrapper back to it.
			get { return (Control)_IContainerControl.ActiveControl; }
			set { _IContainerControl.ActiveControl = value; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Returns the underlying result, which is true only when the container accepted the
		/// control as active.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public bool ActivateControl(Control active)
		{
			return _IContainerControl.ActivateControl(active);
		}

		#endregion

		#region Inherited Methods

		/// <summary>
		/// Reports the wrapped object's runtime type, while GetWrappedType reports this wrapper's.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public new Type GetType()
		{
			return (Type)_IContainerControl.GetType();
		}

		[System.Runtime.InteropServices.DispId(3)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public object Unwrap()
		{
			return _IContainerControl;
		}

		[System.Runtime.InteropServices.DispId(5)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IContainerControl);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IContainerControl);
		}

		#endregion
	}
}
