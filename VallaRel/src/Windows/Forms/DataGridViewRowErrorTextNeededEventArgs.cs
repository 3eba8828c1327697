/*
 * Wraps the native DataGridViewRowErrorTextNeededEventArgs, through which a DataGridView asks a
 * handler for a row's error text, for use through ClrObject and late-bound dispatch. All members
 * forward to the one native field. ErrorText is the only writable member, and it writes straight
 * through, which is how a handler's answer reaches the grid. The implicit operators map null to
 * null; otherwise they wrap, unwrap or convert to ClrObject, and each native-to-wrapper conversion
 * creates a new wrapper.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
	public class DataGridViewRowErrorTextNeededEventArgs : IClrObject
	{
		/// <summary>
		/// Every member uses this field, so a value set through the wrapper lands on the same
		/// object the event was raised with.
		/// </summary>
		private System.Windows.Forms.DataGridViewRowErrorTextNeededEventArgs _DataGridViewRowErrorTextNeededEventArgs;

		public DataGridViewRowErrorTextNeededEventArgs(System.Windows.Forms.DataGridViewRowErrorTextNeededEventArgs dataGridViewRowErrorTextNeededEventArgs)
		{
			_DataGridViewRowErrorTextNeededEventArgs = dataGridViewRowErrorTextNeededEventArgs;
		}

		/// <summary>
		/// Turns a base EventArgs wrapper back into this specific wrapper, expecting its inner
		/// object to be this native type; AsEventArgs does the reverse.
		/// </summary>
		public DataGridViewRowErrorTextNeededEventArgs(EventArgs eventargs)
			: this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewRowErrorTextNeededEventArgs>(eventargs))
		{
		}

		public static implicit operator DataGridViewRowErrorTextNeededEventArgs(System.Windows.Forms.DataGridViewRowErrorTextNeededEventArgs dataGridViewRowErrorTextNeededEventArgs)
		{
			if (dataGridViewRowErrorTextNeededEventArgs == null)
				return null;
			return new DataGridViewRowErrorTextNeededEventArgs(dataGridViewRowErrorTextNeededEventArgs);
		}

		public static implicit operator System.Windows.Forms.DataGridViewRowErrorTextNeededEventArgs(DataGridViewRowErrorTextNeededEventArgs dataGridViewRowErrorTextNeededEventArgs)
		{
			if (dataGridViewRowErrorTextNeededEventArgs == null)
				return null;
			// Returns the held instance itself, so converting native to wrapper and back yields
			// the same object the grid passed in.
			return dataGridViewRowErrorTextNeededEventArgs._DataGridViewRowErrorTextNeededEventArgs;
		}

		public static implicit operator DataGridViewRowErrorTextNeededEventArgs(ClrObject rObject)
		{
			if (rObject == (ClrObject)null)
				return null;
			// The explicit cast throws InvalidCastException when the unwrapped object is not this
			// native type.
			return new DataGridViewRowErrorTextNeededEventArgs((System.Windows.Forms.DataGridViewRowErrorTextNeededEventArgs)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(DataGridViewRowErrorTextNeededEventArgs dataGridViewRowErrorTextNeededEventArgs)
		{
			if (dataGridViewRowErrorTextNeededEventArgs == null)
				return null;
			return ClrUtils.AsClrObject(dataGridViewRowErrorTextNeededEventArgs._DataGridViewRowErrorTextNeededEventArgs);
		}

		[DispId(0)]
		public string ErrorText
		{
			get { return _DataGridViewRowErrorTextNeededEventArgs.ErrorText; }
			// The value lands on the native args the grid raised, and the grid reads it once the
			// handler returns.
			set { _DataGridViewRowErrorTextNeededEventArgs.ErrorText = value; }
		}

		[DispId(1)]
		public int RowIndex
		{
			get { return _DataGridViewRowErrorTextNeededEventArgs.RowIndex; }
		}

		[DispId(2)]
		public override string ToString()
		{
			return _DataGridViewRowErrorTextNeededEventArgs.ToString();
		}

		[DispId(3)]
		public override bool Equals(object obj)
		{
			return _DataGridViewRowErrorTextNeededEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _DataGridViewRowErrorTextNeededEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _DataGridViewRowErrorTextNeededEventArgs.GetHashCode();
		}

		[DispId(6)]
		public EventArgs AsEventArgs()
		{
			return ClrUtils.Wrap<EventArgs>(_DataGridViewRowErrorTextNeededEventArgs);
		}

		/// <summary>
		/// Gives the inner native object's type; use GetWrappedType for the wrapper's own type.
		/// </summary>
		[DispId(7)]
		public Type GetType()
		{
			return (Type)_DataGridViewRowErrorTextNeededEventArgs.GetType();
		}

		[DispId(8)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(9)]
		public object Unwrap()
		{
			return _DataGridViewRowErrorTextNeededEventArgs;
		}

		[DispId(10)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DataGridViewRowErrorTextNeededEventArgs);
		}

		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DataGridViewRowErrorTextNeededEventArgs);
		}
	}
}
