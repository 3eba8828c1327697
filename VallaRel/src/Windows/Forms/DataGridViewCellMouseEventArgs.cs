/*
 * Wraps a native WinForms DataGridViewCellMouseEventArgs so it can be passed through the VallaRel
 * ClrObject layer and reached by late-bound callers through numbered dispatch IDs. The single
 * field holds the native instance, and every property and method forwards to it. The implicit
 * operators convert between the wrapper, the native type and ClrObject, and return null for null
 * input. The wrapper exposes no setters, so all state lives in the native object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Drawing.Design;

namespace VallaRel.Windows.Forms
{
	public class DataGridViewCellMouseEventArgs : IClrObject
	{
		/// <summary>
		/// The wrapped native instance. Constructors set it once and nothing reassigns it, so
		/// conversions back to the native type hand out this same object.
		/// </summary>
		private System.Windows.Forms.DataGridViewCellMouseEventArgs _DataGridViewCellMouseEventArgs;

		public DataGridViewCellMouseEventArgs(System.Windows.Forms.DataGridViewCellMouseEventArgs dataGridViewCellMouseEventArgs)
		{
			_DataGridViewCellMouseEventArgs = dataGridViewCellMouseEventArgs;
		}

		/// <summary>
		/// Builds a new native args object. localX and localY are relative to the cell. The native
		/// constructor rejects a columnIndex or rowIndex below -1.
		/// </summary>
		public DataGridViewCellMouseEventArgs(int columnIndex, int rowIndex, int localX, int localY, MouseEventArgs e)
		{
			_DataGridViewCellMouseEventArgs = new System.Windows.Forms.DataGridViewCellMouseEventArgs(columnIndex, rowIndex, localX, localY, (System.Windows.Forms.MouseEventArgs)e);
		}

		/// <summary>
		/// Recovers this specific wrapper from a base MouseEventArgs wrapper whose inner object is
		/// this native type; AsMouseEventArgs goes the other way.
		/// </summary>
		public DataGridViewCellMouseEventArgs(MouseEventArgs mouseeventargs)
			: this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewCellMouseEventArgs>(mouseeventargs))
		{
		}

		public static implicit operator DataGridViewCellMouseEventArgs(System.Windows.Forms.DataGridViewCellMouseEventArgs dataGridViewCellMouseEventArgs)
		{
			if (dataGridViewCellMouseEventArgs == null)
				return null;
			return new DataGridViewCellMouseEventArgs(dataGridViewCellMouseEventArgs);
		}

		public static implicit operator System.Windows.Forms.DataGridViewCellMouseEventArgs(DataGridViewCellMouseEventArgs dataGridViewCellMouseEventArgs)
		{
			if (dataGridViewCellMouseEventArgs == null)
				return null;
			return dataGridViewCellMouseEventArgs._DataGridViewCellMouseEventArgs;
		}

		/// <summary>
		/// The explicit cast after UnwrapObject throws InvalidCastException if the ClrObject holds
		/// an object of another type.
		/// </summary>
		public static implicit operator DataGridViewCellMouseEventArgs(ClrObject rObject)
		{
			if (rObject == (ClrObject)null)
				return null;
			return new DataGridViewCellMouseEventArgs((System.Windows.Forms.DataGridViewCellMouseEventArgs)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(DataGridViewCellMouseEventArgs dataGridViewCellMouseEventArgs)
		{
			if (dataGridViewCellMouseEventArgs == null)
				return null;
			return ClrUtils.AsClrObject(dataGridViewCellMouseEventArgs._DataGridViewCellMouseEventArgs);
		}

		/// <summary>
		/// DispId numbers run from 0 in declaration order, and a late-bound caller reaches a member
		/// by its number, so renumbering or reordering changes which member such a caller gets.
		/// </summary>
		[DispId(0)]
		public int ColumnIndex
		{
			get { return _DataGridViewCellMouseEventArgs.ColumnIndex; }
		}

		[DispId(1)]
		public int RowIndex
		{
			get { return _DataGridViewCellMouseEventArgs.RowIndex; }
		}

		[DispId(2)]
		public System.Windows.Forms.MouseButtons Button
		{
			get { return _DataGridViewCellMouseEventArgs.Button; }
		}

		[DispId(3)]
		public int Clicks
		{
			get { return _DataGridViewCellMouseEventArgs.Clicks; }
		}

		[DispId(4)]
		public int X
		{
			get { return _DataGridViewCellMouseEventArgs.X; }
		}

		[DispId(5)]
		public int Y
		{
			get { return _DataGridViewCellMouseEventArgs.Y; }
		}

		/// <summary>
		/// Signed wheel movement in units of 120 per notch: one notch away from the user reads 120,
		/// and one notch toward the user reads -120.
		/// </summary>
		[DispId(6)]
		public int Delta
		{
			get { return _DataGridViewCellMouseEventArgs.Delta; }
		}

		/// <summary>
		/// The native Point is converted to the VallaRel.Drawing.Point type on each read, so the
		/// value returned is not stored here.
		/// </summary>
		[DispId(7)]
		public VallaRel.Drawing.Point Location
		{
			get { return _DataGridViewCellMouseEventArgs.Location; }
		}

		[DispId(8)]
		public override string ToString()
		{
			return _DataGridViewCellMouseEventArgs.ToString();
		}

		/// <summary>
		/// The argument is unwrapped and equality is delegated to the native object, so two
		/// wrappers are compared through their inner objects rather than as wrapper references.
		/// </summary>
		[DispId(9)]
		public override bool Equals(object obj)
		{
			return _DataGridViewCellMouseEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _DataGridViewCellMouseEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// The hash comes from the inner object, which keeps it consistent with the delegated
		/// Equals.
		/// </summary>
		[DispId(11)]
		public override int GetHashCode()
		{
			return _DataGridViewCellMouseEventArgs.GetHashCode();
		}

		[DispId(12)]
		public MouseEventArgs AsMouseEventArgs()
		{
			return ClrUtils.Wrap<MouseEventArgs>(_DataGridViewCellMouseEventArgs);
		}

		/// <summary>
		/// Returns the runtime type of the inner native object, while GetWrappedType returns the
		/// wrapper's own type via base.GetType. This method hides object.GetType rather than
		/// overriding it.
		/// </summary>
		[DispId(13)]
		public Type GetType()
		{
			return (Type)_DataGridViewCellMouseEventArgs.GetType();
		}

		[DispId(14)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(15)]
		public object Unwrap()
		{
			return _DataGridViewCellMouseEventArgs;
		}

		[DispId(16)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DataGridViewCellMouseEventArgs);
		}

		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DataGridViewCellMouseEventArgs);
		}
	}
}
