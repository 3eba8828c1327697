/*
 * Wraps the native DataGridViewRowHeightInfoNeededEventArgs, through which a DataGridView asks a
 * handler for a row's height and minimum height, for use via ClrObject and late-bound dispatch.
 * Height and MinimumHeight have setters that write straight into the native object, which is how
 * the handler's answer reaches the grid. RowIndex is read-only. Each member forwards to the one
 * stored native instance, and the implicit operators pass null through as null.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
	public class DataGridViewRowHeightInfoNeededEventArgs : IClrObject
	{
		/// <summary>
		/// The single native instance behind every member; the setters change it directly rather
		/// than a copy held by the wrapper.
		/// </summary>
		private System.Windows.Forms.DataGridViewRowHeightInfoNeededEventArgs _DataGridViewRowHeightInfoNeededEventArgs;

		public DataGridViewRowHeightInfoNeededEventArgs(System.Windows.Forms.DataGridViewRowHeightInfoNeededEventArgs dataGridViewRowHeightInfoNeededEventArgs)
		{
			_DataGridViewRowHeightInfoNeededEventArgs = dataGridViewRowHeightInfoNeededEventArgs;
		}

		/// <summary>
		/// Recovers this wrapper from a base EventArgs wrapper whose inner object is this native
		/// type; AsEventArgs goes the other way.
		/// </summary>
		public DataGridViewRowHeightInfoNeededEventArgs(EventArgs eventargs)
			: this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewRowHeightInfoNeededEventArgs>(eventargs))
		{
		}

		public static implicit operator DataGridViewRowHeightInfoNeededEventArgs(System.Windows.Forms.DataGridViewRowHeightInfoNeededEventArgs dataGridViewRowHeightInfoNeededEventArgs)
		{
			if (dataGridViewRowHeightInfoNeededEventArgs == null)
				return null;
			return new DataGridViewRowHeightInfoNeededEventArgs(dataGridViewRowHeightInfoNeededEventArgs);
		}

		public static implicit operator System.Windows.Forms.DataGridViewRowHeightInfoNeededEventArgs(DataGridViewRowHeightInfoNeededEventArgs dataGridViewRowHeightInfoNeededEventArgs)
		{
			if (dataGridViewRowHeightInfoNeededEventArgs == null)
				return null;
			return dataGridViewRowHeightInfoNeededEventArgs._DataGridViewRowHeightInfoNeededEventArgs;
		}

		public static implicit operator DataGridViewRowHeightInfoNeededEventArgs(ClrObject rObject)
		{
			if (rObject == (ClrObject)null)
				return null;
			// The explicit cast throws InvalidCastException if the unwrapped object is not this
			// native type.
			return new DataGridViewRowHeightInfoNeededEventArgs((System.Windows.Forms.DataGridViewRowHeightInfoNeededEventArgs)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(DataGridViewRowHeightInfoNeededEventArgs dataGridViewRowHeightInfoNeededEventArgs)
		{
			if (dataGridViewRowHeightInfoNeededEventArgs == null)
				return null;
			return ClrUtils.AsClrObject(dataGridViewRowHeightInfoNeededEventArgs._DataGridViewRowHeightInfoNeededEventArgs);
		}

		[DispId(0)]
		public int Height
		{
			get { return _DataGridViewRowHeightInfoNeededEventArgs.Height; }
			// Writes through to the native args. Range checks and any adjustment against
			// MinimumHeight are left to the native setter, so read Height back to see the value
			// the grid will use.
			set { _DataGridViewRowHeightInfoNeededEventArgs.Height = value; }
		}

		[DispId(1)]
		public int MinimumHeight
		{
			get { return _DataGridViewRowHeightInfoNeededEventArgs.MinimumHeight; }
			// Also written straight through. When a handler sets both values, the native setters
			// see them in the order the handler assigns them.
			set { _DataGridViewRowHeightInfoNeededEventArgs.MinimumHeight = value; }
		}

		[DispId(2)]
		public int RowIndex
		{
			// Identifies the row being asked about; it is read-only here because only the native
			// object holds it.
			get { return _DataGridViewRowHeightInfoNeededEventArgs.RowIndex; }
		}

		[DispId(3)]
		public override string ToString()
		{
			return _DataGridViewRowHeightInfoNeededEventArgs.ToString();
		}

		[DispId(4)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so a wrapper around the same native object is
			// compared by that object.
			return _DataGridViewRowHeightInfoNeededEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _DataGridViewRowHeightInfoNeededEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override int GetHashCode()
		{
			return _DataGridViewRowHeightInfoNeededEventArgs.GetHashCode();
		}

		[DispId(7)]
		public EventArgs AsEventArgs()
		{
			return ClrUtils.Wrap<EventArgs>(_DataGridViewRowHeightInfoNeededEventArgs);
		}

		[DispId(8)]
		public Type GetType()
		{
			// Returns the inner native type rather than the wrapper type; GetWrappedType covers
			// the latter.
			return (Type)_DataGridViewRowHeightInfoNeededEventArgs.GetType();
		}

		[DispId(9)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(10)]
		public object Unwrap()
		{
			return _DataGridViewRowHeightInfoNeededEventArgs;
		}

		[DispId(11)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DataGridViewRowHeightInfoNeededEventArgs);
		}

		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DataGridViewRowHeightInfoNeededEventArgs);
		}
	}
}
