/*
 * Exposes a WinForms ContentsResizedEventArgs to COM callers by holding one instance and
 * forwarding each member to it. An instance comes from one of four sources: wrapping an existing
 * object, building a new one from a rectangle, unwrapping a generic EventArgs wrapper, or one of
 * the implicit conversions, which turn null into null in both directions. The IObject members let
 * a caller compare, hash, inspect the type of, unwrap or re-wrap the inner object.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Drawing;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// The Guid and ProgId set the COM identity that callers register and create by, and
	/// ClassInterfaceType.None means no class interface is generated for this type.
	/// </summary>
	[Guid("181CCEF0-AADF-4c31-A876-57AFD149A941")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("VallaRel.ContentsResizedEventArgs")]
	[ComVisible(true)]
	public class ContentsResizedEventArgs : IClrObject
	{
		private System.Windows.Forms.ContentsResizedEventArgs _ContentsResizedEventArgs;

		public ContentsResizedEventArgs(System.Windows.Forms.ContentsResizedEventArgs contentsResizedEventArgs)
		{ _ContentsResizedEventArgs = contentsResizedEventArgs; }

		public ContentsResizedEventArgs(Rectangle newRectangle) { _ContentsResizedEventArgs = new System.Windows.Forms.ContentsResizedEventArgs(newRectangle); }

		/// <summary>
		/// Chains to the wrapping constructor with the inner object taken out of the EventArgs
		/// wrapper, so that wrapper has to hold a WinForms ContentsResizedEventArgs.
		/// </summary>
		public ContentsResizedEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<System.Windows.Forms.ContentsResizedEventArgs>()) { }

		public static implicit operator ContentsResizedEventArgs(System.Windows.Forms.ContentsResizedEventArgs contentsResizedEventArgs)
		{ return contentsResizedEventArgs != null ? new ContentsResizedEventArgs(contentsResizedEventArgs) : null; }

		public static implicit operator System.Windows.Forms.ContentsResizedEventArgs(ContentsResizedEventArgs contentsResizedEventArgs)
		{ return contentsResizedEventArgs != null ? contentsResizedEventArgs._ContentsResizedEventArgs : null; }

		public static implicit operator ContentsResizedEventArgs(ClrObject rObject)
		{
			return rObject != null
					   ? new ContentsResizedEventArgs((System.Windows.Forms.ContentsResizedEventArgs)
													  rObject.UnwrapObject())
					   : null;
		}

		public static implicit operator ClrObject(ContentsResizedEventArgs contentsResizedEventArgs)
		{
			return contentsResizedEventArgs != null ? contentsResizedEventArgs._ContentsResizedEventArgs.AsClrObject() : null;
		}

		#region IContentsResizedEventArgs Members

		/// <summary>
		/// DispId values are the dispatch ids late-bound COM callers use, so renumbering or
		/// reordering members changes which member an existing caller reaches.
		/// </summary>
		[DispId(0)]
		public Rectangle NewRectangle
		{
			get { return _ContentsResizedEventArgs.NewRectangle; }
		}

		#endregion
		#region IObject Members

		[DispId(1)]
		public override string ToString()
		{
			// base is object here, so this returns the wrapper's own type name rather than
			// anything from the wrapped event args.
			return base.ToString();
		}

		/// <summary>
		/// Compares the inner object with the unwrapped argument, and GetHashCode below also uses
		/// the inner object, so equality and hashing stay consistent with the wrapped instance.
		/// </summary>
		[DispId(2)]
		public override bool Equals(object obj)
		{
			return _ContentsResizedEventArgs.Equals(obj.UnwrapObject());
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _ContentsResizedEventArgs.Equals(obj.UnwrapObject());
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			return _ContentsResizedEventArgs.GetHashCode();
		}

		[DispId(5)]
		public EventArgs AsEventArgs()
		{
			return _ContentsResizedEventArgs.Wrap<EventArgs>();
		}

		/// <summary>
		/// Reports the wrapped WinForms type, while GetWrappedType further down returns this
		/// wrapper's own type through base.GetType.
		/// </summary>
		[DispId(6)]
		public new Type GetType()
		{
			return _ContentsResizedEventArgs.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return _ContentsResizedEventArgs;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return _ContentsResizedEventArgs.AsPointer();
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return _ContentsResizedEventArgs.AsClrObject();
		}

		#endregion
	}
}
