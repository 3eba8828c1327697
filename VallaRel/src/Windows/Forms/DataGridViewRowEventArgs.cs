/*
 * Wraps the native DataGridViewRowEventArgs, which carries a single row, so it can be handled
 * through ClrObject and numbered dispatch IDs. A wrapper can be built in three ways: around an
 * existing native instance, around a newly created one for a given row, or from a base EventArgs
 * wrapper. Every member then forwards to the one stored native object, and none of them sets
 * anything.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
	public class DataGridViewRowEventArgs : IClrObject
	{
		private System.Windows.Forms.DataGridViewRowEventArgs _DataGridViewRowEventArgs;

		public DataGridViewRowEventArgs(System.Windows.Forms.DataGridViewRowEventArgs dataGridViewRowEventArgs)
		{
			_DataGridViewRowEventArgs = dataGridViewRowEventArgs;
		}

		/// <summary>
		/// The row wrapper is cast to the native row before the native args are built. The native
		/// constructor refuses a null row with ArgumentNullException.
		/// </summary>
		public DataGridViewRowEventArgs(DataGridViewRow dataGridViewRow)
		{
			_DataGridViewRowEventArgs = new System.Windows.Forms.DataGridViewRowEventArgs((System.Windows.Forms.DataGridViewRow)dataGridViewRow);
		}

		/// <summary>
		/// Recovers this wrapper from a base EventArgs wrapper whose inner object is this native
		/// type; AsEventArgs goes the other way.
		/// </summary>
		public DataGridViewRowEventArgs(EventArgs eventargs)
			: this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewRowEventArgs>(eventargs))
		{
		}

		public static implicit operator DataGridViewRowEventArgs(System.Windows.Forms.DataGridViewRowEventArgs dataGridViewRowEventArgs)
		{
			if (dataGridViewRowEventArgs == null)
				return null;
			return new DataGridViewRowEventArgs(dataGridViewRowEventArgs);
		}

		public static implicit operator System.Windows.Forms.DataGridViewRowEventArgs(DataGridViewRowEventArgs dataGridViewRowEventArgs)
		{
			if (dataGridViewRowEventArgs == null)
				return null;
			return dataGridViewRowEventArgs._DataGridViewRowEventArgs;
		}

		public static implicit operator DataGridViewRowEventArgs(ClrObject rObject)
		{
			if (rObject == (ClrObject)null)
				return null;
			// The cast throws InvalidCastException if the ClrObject holds something other than
			// this native type.
			return new DataGridViewRowEventArgs((System.Windows.Forms.DataGridViewRowEventArgs)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(DataGridViewRowEventArgs dataGridViewRowEventArgs)
		{
			if (dataGridViewRowEventArgs == null)
				return null;
			return ClrUtils.AsClrObject(dataGridViewRowEventArgs._DataGridViewRowEventArgs);
		}

		[DispId(0)]
		public DataGridViewRow Row
		{
			// The native row is converted to the VallaRel DataGridViewRow type on each read, and
			// nothing is cached here.
			get { return _DataGridViewRowEventArgs.Row; }
		}

		[DispId(1)]
		public override string ToString()
		{
			return _DataGridViewRowEventArgs.ToString();
		}

		/// <summary>
		/// Compares the inner native object with the unwrapped argument, not the wrapper
		/// references.
		/// </summary>
		[DispId(2)]
		public override bool Equals(object obj)
		{
			return _DataGridViewRowEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _DataGridViewRowEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			return _DataGridViewRowEventArgs.GetHashCode();
		}

		[DispId(5)]
		public EventArgs AsEventArgs()
		{
			return ClrUtils.Wrap<EventArgs>(_DataGridViewRowEventArgs);
		}

		[DispId(6)]
		public Type GetType()
		{
			// Returns the native object's type; GetWrappedType returns this wrapper's type
			// instead.
			return (Type)_DataGridViewRowEventArgs.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			// The same instance the implicit conversion to the native type returns.
			return _DataGridViewRowEventArgs;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DataGridViewRowEventArgs);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DataGridViewRowEventArgs);
		}
	}
}
