/*
 * Exposes any object that implements the framework's IDataGridViewEditingCell through a
 * COM-visible class that forwards each member to the held instance. Instances come from the
 * constructor or from a ClrObject through the implicit operator, with null mapping to null.
 * Object-valued members again come in pairs: a raw form and an underscore form that converts
 * through ClrUtils.
 */
using System;

using SObject = System.Object;
using SDataGridViewDataErrorContexts = System.Windows.Forms.DataGridViewDataErrorContexts;
using SIntPtr = System.IntPtr;
using SClrUtils = VallaRel.Common.ClrUtils;
using SIDataGridViewEditingCell = System.Windows.Forms.IDataGridViewEditingCell;

namespace VallaRel.Windows.Forms {
	public class IDataGridViewEditingCell : IClrObject {
		/// <summary>
		/// The interface reference every member calls. Nothing checks it for null, so a null
		/// reference makes each member throw when used.
		/// </summary>
		SIDataGridViewEditingCell _IDataGridViewEditingCell;
		public IDataGridViewEditingCell(SIDataGridViewEditingCell iDataGridViewEditingCell) {
			_IDataGridViewEditingCell = iDataGridViewEditingCell;
		}
		/// <summary>
		/// The unwrapped object must implement the framework interface, or the cast fails at run
		/// time.
		/// </summary>
		public static implicit operator IDataGridViewEditingCell(ClrObject rObject) { return rObject == (ClrObject)null ? null : new IDataGridViewEditingCell((SIDataGridViewEditingCell)SClrUtils.UnwrapObject(rObject)); }
		public static implicit operator ClrObject(IDataGridViewEditingCell iDataGridViewEditingCell) { return iDataGridViewEditingCell == null ? null : SClrUtils.AsClrObject(iDataGridViewEditingCell._IDataGridViewEditingCell); }
		/// <summary>
		/// Gives other library code the raw interface reference typed as the interface, without the
		/// object-typed result that Unwrap returns.
		/// </summary>
		internal SIDataGridViewEditingCell AsObject { get { return _IDataGridViewEditingCell; } }
		#region Properties
		[System.Runtime.InteropServices.DispId(0)]
		public SObject EditingCellFormattedValue { get => _IDataGridViewEditingCell.EditingCellFormattedValue; set => _IDataGridViewEditingCell.EditingCellFormattedValue = value; }
		[System.Runtime.InteropServices.DispId(1)]
		public ClrObject EditingCellFormattedValue_ { get => SClrUtils.AsClrObject(_IDataGridViewEditingCell.EditingCellFormattedValue); set => _IDataGridViewEditingCell.EditingCellFormattedValue = SClrUtils.UnwrapObject(value); }
		[System.Runtime.InteropServices.DispId(2)]
		public bool EditingCellValueChanged { get => _IDataGridViewEditingCell.EditingCellValueChanged; set => _IDataGridViewEditingCell.EditingCellValueChanged = value; }
		#endregion
		[System.Runtime.InteropServices.DispId(3)]
		public SObject GetEditingCellFormattedValue(SDataGridViewDataErrorContexts context) { return _IDataGridViewEditingCell.GetEditingCellFormattedValue(context); }
		[System.Runtime.InteropServices.DispId(4)]
		public ClrObject GetEditingCellFormattedValue_(SDataGridViewDataErrorContexts context) { return SClrUtils.AsClrObject(_IDataGridViewEditingCell.GetEditingCellFormattedValue(context)); }
		/// <summary>
		/// selectAll is forwarded unchanged; its effect depends on the cell that implements the
		/// interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public void PrepareEditingCellForEdit(bool selectAll) { _IDataGridViewEditingCell.PrepareEditingCellForEdit(selectAll); }
		[System.Runtime.InteropServices.DispId(6)]
		public Type GetType() { return (Type)_IDataGridViewEditingCell.GetType(); }
		/// <summary>
		/// Returns this wrapper class's own type, whereas GetType above reports the wrapped
		/// object's runtime type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
		[System.Runtime.InteropServices.DispId(8)]
		public SObject Unwrap() { return _IDataGridViewEditingCell; }
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.IntPtr AsPointer() { return SClrUtils.AsPointer(_IDataGridViewEditingCell); }
		[System.Runtime.InteropServices.DispId(10)]
		public ClrObject AsClrObject() { return SClrUtils.AsClrObject(_IDataGridViewEditingCell); }
	}
}
