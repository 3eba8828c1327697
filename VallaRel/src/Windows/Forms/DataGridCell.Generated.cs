/*
 * Wraps the WinForms DataGridCell struct, a row and column pair, for COM and native callers.
 * Because the inner value is a struct, the wrapper holds its own copy: the setters change only
 * that copy, and converting out yields a further copy.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms // System.Windows.Forms.DataGridCell 
{
	public class DataGridCell : IClrObject // System.Windows.Forms.DataGridCell
	{
		private System.Windows.Forms.DataGridCell _DataGridCell;
		[DispId(0)]
		public int ColumnNumber { 
			get => _DataGridCell.ColumnNumber; 
			set => _DataGridCell.ColumnNumber = value; 
		} // Property  System.Windows.Forms.DataGridCell.ColumnNumber
		[DispId(1)]
		public int RowNumber { 
			get => _DataGridCell.RowNumber; 
			set => _DataGridCell.RowNumber = value; 
		} // Property  System.Windows.Forms.DataGridCell.RowNumber
		public DataGridCell(System.Windows.Forms.DataGridCell dataGridCell) {
			this._DataGridCell = dataGridCell;
		}

		/// <summary>
		/// Arguments are row, then column: new DataGridCell(2, 5) gives RowNumber 2 and
		/// ColumnNumber 5.
		/// </summary>
		public DataGridCell(int r, int c)
		{
			_DataGridCell = new System.Windows.Forms.DataGridCell(r,  c); 
		}

		/// <summary>
		/// A struct can never be null, so this conversion always produces a wrapper.
		/// </summary>
		public static implicit operator DataGridCell(System.Windows.Forms.DataGridCell dataGridCell) {
			return new DataGridCell(dataGridCell);
		}
		
		/// <summary>
		/// A null wrapper converts to the struct's default value rather than throwing.
		/// </summary>
		public static implicit operator System.Windows.Forms.DataGridCell(DataGridCell dataGridCell) {
			if (dataGridCell != null) { return dataGridCell._DataGridCell; } return default;
		}
		
		public static implicit operator DataGridCell(ClrObject rObject) {
			// The unwrapped object is unboxed with a cast, which throws if it is not a
			// DataGridCell.
			if (rObject != null) { return new DataGridCell((System.Windows.Forms.DataGridCell)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } return null;
		}
		
		public static implicit operator ClrObject(DataGridCell dataGridCell) {
			if (dataGridCell != null) { return VallaRel.Common.ClrUtils.AsClrObject(dataGridCell._DataGridCell); } return null;
		}
		
		/// <summary>
		/// Struct equality: compares the inner value with the unwrapped argument.
		/// </summary>
		[DispId(2)]
		public override bool Equals(object o) => 
			_DataGridCell.Equals((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(o))
		;
		[DispId(3)]
		public bool Equals(ClrObject o) => 
			_DataGridCell.Equals((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(o))
		;
		[DispId(4)]
		public override int GetHashCode() => 
			_DataGridCell.GetHashCode()
		;
		[DispId(5)]
		public override string ToString() => 
			_DataGridCell.ToString()
		;
		[DispId(6)]
		public ValueType AsValueType() => 
			VallaRel.Common.ClrUtils.Wrap<ValueType>(_DataGridCell)
		;
		[DispId(7)]
		public Type GetType() => 
			(Type)_DataGridCell.GetType()
		;
		[DispId(8)]
		public Type GetWrappedType() => (Type)base.GetType();
		/// <summary>
		/// Returns the struct boxed, so editing the returned object does not change this wrapper's
		/// copy.
		/// </summary>
		[DispId(9)]
		public object Unwrap() => _DataGridCell; 
		[DispId(10)]
		public IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_DataGridCell);
		[DispId(11)]
		public ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_DataGridCell);
	}
}
