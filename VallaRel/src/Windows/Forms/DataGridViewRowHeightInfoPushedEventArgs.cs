/*
 * Wraps the native DataGridViewRowHeightInfoPushedEventArgs, which reports a row's new height and
 * minimum height, for use through ClrObject and numbered dispatch IDs. Unlike the needed-info
 * args, Height and MinimumHeight are read-only here, and the only writable member is Handled. The
 * base view of this wrapper is the VallaRel HandledEventArgs wrapper: one constructor recovers
 * this wrapper from it, and AsHandledEventArgs produces it. All members forward to the single
 * native field.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
	public class DataGridViewRowHeightInfoPushedEventArgs : IClrObject
	{
		/// <summary>
		/// Set once by a constructor and never reassigned; the Handled setter changes this object
		/// in place.
		/// </summary>
		private System.Windows.Forms.DataGridViewRowHeightInfoPushedEventArgs _DataGridViewRowHeightInfoPushedEventArgs;

		public DataGridViewRowHeightInfoPushedEventArgs(System.Windows.Forms.DataGridViewRowHeightInfoPushedEventArgs dataGridViewRowHeightInfoPushedEventArgs)
		{
			_DataGridViewRowHeightInfoPushedEventArgs = dataGridViewRowHeightInfoPushedEventArgs;
		}

		/// <summary>
		/// Takes the base HandledEventArgs wrapper and recovers the specific native args inside it,
		/// which must be of this type.
		/// </summary>
		public DataGridViewRowHeightInfoPushedEventArgs(VallaRel.ComponentModel.HandledEventArgs handledeventargs)
			: this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewRowHeightInfoPushedEventArgs>(handledeventargs))
		{
		}

		public static implicit operator DataGridViewRowHeightInfoPushedEventArgs(System.Windows.Forms.DataGridViewRowHeightInfoPushedEventArgs dataGridViewRowHeightInfoPushedEventArgs)
		{
			if (dataGridViewRowHeightInfoPushedEventArgs == null)
				return null;
			return new DataGridViewRowHeightInfoPushedEventArgs(dataGridViewRowHeightInfoPushedEventArgs);
		}

		public static implicit operator System.Windows.Forms.DataGridViewRowHeightInfoPushedEventArgs(DataGridViewRowHeightInfoPushedEventArgs dataGridViewRowHeightInfoPushedEventArgs)
		{
			if (dataGridViewRowHeightInfoPushedEventArgs == null)
				return null;
			// Returns the held instance itself, not a copy, so a round trip through the wrapper
			// gives back the grid's own object.
			return dataGridViewRowHeightInfoPushedEventArgs._DataGridViewRowHeightInfoPushedEventArgs;
		}

		public static implicit operator DataGridViewRowHeightInfoPushedEventArgs(ClrObject rObject)
		{
			if (rObject == (ClrObject)null)
				return null;
			// The explicit cast throws InvalidCastException if the ClrObject holds a different
			// type.
			return new DataGridViewRowHeightInfoPushedEventArgs((System.Windows.Forms.DataGridViewRowHeightInfoPushedEventArgs)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(DataGridViewRowHeightInfoPushedEventArgs dataGridViewRowHeightInfoPushedEventArgs)
		{
			if (dataGridViewRowHeightInfoPushedEventArgs == null)
				return null;
			return ClrUtils.AsClrObject(dataGridViewRowHeightInfoPushedEventArgs._DataGridViewRowHeightInfoPushedEventArgs);
		}

		[DispId(0)]
		public int Height
		{
			// Reported values only; the wrapper offers no way to change them.
			get { return _DataGridViewRowHeightInfoPushedEventArgs.Height; }
		}

		[DispId(1)]
		public int MinimumHeight
		{
			get { return _DataGridViewRowHeightInfoPushedEventArgs.MinimumHeight; }
		}

		[DispId(2)]
		public int RowIndex
		{
			get { return _DataGridViewRowHeightInfoPushedEventArgs.RowIndex; }
		}

		[DispId(3)]
		public bool Handled
		{
			get { return _DataGridViewRowHeightInfoPushedEventArgs.Handled; }
			// Writes through to the native args, which the grid checks after the handler returns.
			set { _DataGridViewRowHeightInfoPushedEventArgs.Handled = value; }
		}

		[DispId(4)]
		public override string ToString()
		{
			return _DataGridViewRowHeightInfoPushedEventArgs.ToString();
		}

		[DispId(5)]
		public override bool Equals(object obj)
		{
			// Delegates to the native object after unwrapping the argument, so it does not compare
			// wrapper references.
			return _DataGridViewRowHeightInfoPushedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return _DataGridViewRowHeightInfoPushedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public override int GetHashCode()
		{
			return _DataGridViewRowHeightInfoPushedEventArgs.GetHashCode();
		}

		[DispId(8)]
		public VallaRel.ComponentModel.HandledEventArgs AsHandledEventArgs()
		{
			// Wraps the held native instance in the base HandledEventArgs wrapper; the constructor
			// that takes that wrapper goes the other way.
			return ClrUtils.Wrap<VallaRel.ComponentModel.HandledEventArgs>(_DataGridViewRowHeightInfoPushedEventArgs);
		}

		[DispId(9)]
		public Type GetType()
		{
			// Returns the native object's type; GetWrappedType returns this wrapper's own type.
			return (Type)_DataGridViewRowHeightInfoPushedEventArgs.GetType();
		}

		[DispId(10)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(11)]
		public object Unwrap()
		{
			return _DataGridViewRowHeightInfoPushedEventArgs;
		}

		[DispId(12)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DataGridViewRowHeightInfoPushedEventArgs);
		}

		[DispId(13)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DataGridViewRowHeightInfoPushedEventArgs);
		}
	}
}
