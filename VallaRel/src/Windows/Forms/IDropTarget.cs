/*
 * Wraps a System.Windows.Forms.IDropTarget so late-bound callers can drive drag-and-drop
 * notifications on it. Each method forwards one event straight to the wrapped target, and
 * conversions with ClrObject map null to null.
 */
using System;

using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Implements the "drop target" for a standard drag & drop operation.
	/// </summary>
	public class IDropTarget : IClrObject
	{
		#region Instance Variables

		/// <summary>
		/// Holds the target that every method forwards to; only the constructor sets it.
		/// </summary>
		System.Windows.Forms.IDropTarget _IDropTarget;

		#endregion

		#region .Ctor

		public IDropTarget(System.Windows.Forms.IDropTarget iDropTarget)
		{
			_IDropTarget = iDropTarget;
		}

		#endregion

		#region Operators

		public static implicit operator IDropTarget(ClrObject rObject)
		{
			return (rObject != null) ? new IDropTarget((System.Windows.Forms.IDropTarget)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(IDropTarget iDropTarget)
		{
			return (iDropTarget != null) ? (ClrObject)ClrUtils.AsClrObject(iDropTarget._IDropTarget) : null;
		}

		#endregion

		internal System.Windows.Forms.IDropTarget AsObject => _IDropTarget;

		#region Methods

		/// <summary>
		/// During a drag the target sees OnDragEnter once, then OnDragOver as the pointer moves,
		/// then either OnDragLeave or OnDragDrop, and targets expect calls in that order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public void OnDragEnter(DragEventArgs_Forms e)
		{
			_IDropTarget.OnDragEnter(e);
		}

		[System.Runtime.InteropServices.DispId(1)]
		public void OnDragLeave(EventArgs e)
		{
			// Takes plain EventArgs, because leaving carries no drop data or effect.
			_IDropTarget.OnDragLeave(e);
		}

		[System.Runtime.InteropServices.DispId(2)]
		public void OnDragDrop(DragEventArgs_Forms e)
		{
			_IDropTarget.OnDragDrop(e);
		}

		[System.Runtime.InteropServices.DispId(3)]
		public void OnDragOver(DragEventArgs_Forms e)
		{
			_IDropTarget.OnDragOver(e);
		}

		#endregion

		#region Inherited Methods

		/// <summary>
		/// Reports the wrapped target's runtime type, while GetWrappedType reports this wrapper's
		/// own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public new Type GetType()
		{
			return (Type)_IDropTarget.GetType();
		}

		[System.Runtime.InteropServices.DispId(5)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(6)]
		public object Unwrap()
		{
			return _IDropTarget;
		}

		[System.Runtime.InteropServices.DispId(7)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IDropTarget);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IDropTarget);
		}

		#endregion
	}
}
