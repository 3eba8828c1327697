/*
 * Wraps a System.Windows.Forms.TableLayoutPanelCellPosition, a value type holding a column and a
 * row, in a VallaRel object of reference type. Because the framework type is a struct, the wrapper
 * keeps its own copy. Changing Row or Column alters only that copy, and the new position reaches
 * framework code only when the wrapper is converted back. Conversions to and from the framework
 * struct and VallaRel.ClrObject are implicit.
 */
namespace VallaRel.Windows.Forms
{
	using System;
	using System.ComponentModel.Design.Serialization;
	using System.IO.Ports;
	using System.Runtime.InteropServices;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.Runtime.Versioning;
	using System.Security.Cryptography;
	using System.Web;
	using System.Windows.Forms;

	public class TableLayoutPanelCellPosition : VallaRel.IClrObject
	{
		private System.Windows.Forms.TableLayoutPanelCellPosition _TableLayoutPanelCellPosition;

		public TableLayoutPanelCellPosition(System.Windows.Forms.TableLayoutPanelCellPosition tableLayoutPanelCellPosition)
		{
			this._TableLayoutPanelCellPosition = tableLayoutPanelCellPosition;
		}

		/// <summary>
		/// The arguments go in as column, then row, the same order as the framework constructor.
		/// </summary>
		public TableLayoutPanelCellPosition(int column, int row)
		{
			this._TableLayoutPanelCellPosition = new System.Windows.Forms.TableLayoutPanelCellPosition(column, row);
		}

		/// <summary>
		/// No null check is needed because a struct cannot be null. Each conversion yields a new
		/// wrapper holding a copy of the value.
		/// </summary>
		public static implicit operator TableLayoutPanelCellPosition(System.Windows.Forms.TableLayoutPanelCellPosition tableLayoutPanelCellPosition)
		{
			return new TableLayoutPanelCellPosition(tableLayoutPanelCellPosition);
		}

		/// <summary>
		/// A null wrapper converts to default, which is column 0, row 0, rather than failing.
		/// </summary>
		public static implicit operator System.Windows.Forms.TableLayoutPanelCellPosition(TableLayoutPanelCellPosition tableLayoutPanelCellPosition)
		{
			if (!(tableLayoutPanelCellPosition == null))
			{
				return tableLayoutPanelCellPosition._TableLayoutPanelCellPosition;
			}
			return default(System.Windows.Forms.TableLayoutPanelCellPosition);
		}

		public static implicit operator TableLayoutPanelCellPosition(VallaRel.ClrObject rObject)
		{
			if (!(rObject == null))
			{
				// The cast unboxes, so it throws InvalidCastException unless the ClrObject holds
				// exactly this struct type.
				return new TableLayoutPanelCellPosition((System.Windows.Forms.TableLayoutPanelCellPosition)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator VallaRel.ClrObject(TableLayoutPanelCellPosition tableLayoutPanelCellPosition)
		{
			if (!(tableLayoutPanelCellPosition == null))
			{
				return global::VallaRel.Common.ClrUtils.AsClrObject(tableLayoutPanelCellPosition._TableLayoutPanelCellPosition);
			}
			return null;
		}

		[DispId(0)]
		public int Row
		{
			get
			{
				return this._TableLayoutPanelCellPosition.Row;
			}
			// Writes to the field in place, which works only while the field is not readonly. The
			// framework struct the wrapper was made from stays unchanged.
			set
			{
				this._TableLayoutPanelCellPosition.Row = value;
			}
		}

		[DispId(1)]
		public int Column
		{
			get
			{
				return this._TableLayoutPanelCellPosition.Column;
			}
			set
			{
				this._TableLayoutPanelCellPosition.Column = value;
			}
		}

		[DispId(2)]
		public override bool Equals(object other)
		{
			return this._TableLayoutPanelCellPosition.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(other));
		}

		[DispId(3)]
		public bool Equals(VallaRel.ClrObject other)
		{
			return this._TableLayoutPanelCellPosition.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(other));
		}

		[DispId(4)]
		public override string ToString()
		{
			return this._TableLayoutPanelCellPosition.ToString();
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return this._TableLayoutPanelCellPosition.GetHashCode();
		}

		[DispId(6)]
		public VallaRel.ValueType AsValueType()
		{
			return global::VallaRel.Common.ClrUtils.Wrap<VallaRel.ValueType>(this._TableLayoutPanelCellPosition);
		}

		[DispId(7)]
		public VallaRel.Type GetType()
		{
			return this._TableLayoutPanelCellPosition.GetType();
		}

		[DispId(8)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns a boxed copy, so changing the returned object does not change this wrapper, and
		/// later setter calls here do not show in it.
		/// </summary>
		[DispId(9)]
		public object Unwrap()
		{
			return this._TableLayoutPanelCellPosition;
		}

		[DispId(10)]
		public VallaRel.IntPtr AsPointer()
		{
			return global::VallaRel.Common.ClrUtils.AsPointer(this._TableLayoutPanelCellPosition);
		}

		[DispId(11)]
		public VallaRel.ClrObject AsClrObject()
		{
			return global::VallaRel.Common.ClrUtils.AsClrObject(this._TableLayoutPanelCellPosition);
		}
	}
}
