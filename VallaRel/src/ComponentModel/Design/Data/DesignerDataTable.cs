/*
 * Wraps a System.ComponentModel.Design.Data.DesignerDataTable, whose name, owner, columns and
 * relationships are read through forwarding properties. A wrapper can be built from the framework
 * table directly, or from a DesignerDataTableBase wrapper that is first unwrapped to a framework
 * DesignerDataTable; AsDesignerDataTableBase goes the other way. Collections come back wrapped by
 * ClrUtils as the VallaRel ICollection. Implicit conversions, which DesignerDataRelationship also
 * uses for its child table, map between the wrapper, the framework class and ClrObject, with null
 * giving null.
 */
using System;
using System.ComponentModel.Design.Data;

using VallaRel.Common;

using VallaRel.Collections;

namespace VallaRel.ComponentModel.Design.Data
{
	public class DesignerDataTable : IClrObject
	{
		private global::System.ComponentModel.Design.Data.DesignerDataTable _DesignerDataTable;

		#region Interop Object
		public DesignerDataTable(global::System.ComponentModel.Design.Data.DesignerDataTable designerDataTable)
		{
			this._DesignerDataTable = designerDataTable;
		}

		/// <summary>
		/// Chains to the constructor above with what ClrUtils.UnWrap returns when asked for a
		/// framework DesignerDataTable from the base-class wrapper.
		/// </summary>
		public DesignerDataTable(DesignerDataTableBase designerdatatablebase) : this(ClrUtils.UnWrap<global::System.ComponentModel.Design.Data.DesignerDataTable>(designerdatatablebase))
		{
		}
		#endregion

		#region Interop Conversions
		public static implicit operator DesignerDataTable(global::System.ComponentModel.Design.Data.DesignerDataTable designerDataTable)
		{ 
			return (designerDataTable == null ) ? null : new DesignerDataTable(designerDataTable);
		}

		public static implicit operator global::System.ComponentModel.Design.Data.DesignerDataTable(DesignerDataTable designerDataTable)
		{
			return (designerDataTable == null) ? null : designerDataTable._DesignerDataTable;
		}

		public static implicit operator DesignerDataTable(ClrObject rObject)
		{
			// A ClrObject holding anything but a DesignerDataTable fails the cast with
			// InvalidCastException.
			return (rObject == (ClrObject)null) ? null : new DesignerDataTable((global::System.ComponentModel.Design.Data.DesignerDataTable)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(DesignerDataTable designerDataTable)
		{
			return (designerDataTable == null) ? null : ClrUtils.AsClrObject(designerDataTable._DesignerDataTable);
		}
		#endregion

		#region Interop Properties
		[System.Runtime.InteropServices.DispId(0)]
		public ICollection Relationships
		{ 
			// ClrUtils.Wrap wraps Relationships and Columns again on every read; nothing is
			// cached.
			get { return ClrUtils.Wrap<ICollection>(this._DesignerDataTable.Relationships); }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public ICollection Columns
		{ 
			get { return ClrUtils.Wrap<ICollection>(this._DesignerDataTable.Columns); }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public string Name
		{ 
			get { return this._DesignerDataTable.Name; }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public string Owner
		{ 
			get { return this._DesignerDataTable.Owner; }
		}
		#endregion

		#region Interop Methods
		[System.Runtime.InteropServices.DispId(4)]
		public override string ToString()
		{
			return this._DesignerDataTable.ToString();
		}

		[System.Runtime.InteropServices.DispId(5)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument through ClrUtils before the table's own Equals compares it.
			return this._DesignerDataTable.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return this._DesignerDataTable.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(7)]
		public override int GetHashCode()
		{
			return this._DesignerDataTable.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public global::VallaRel.ComponentModel.Design.Data.DesignerDataTableBase AsDesignerDataTableBase()
		{
			// Wraps the same held table under its base-class view; the framework DesignerDataTable
			// derives from DesignerDataTableBase, so the table itself needs no conversion.
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.Data.DesignerDataTableBase>(this._DesignerDataTable);
		}

		[System.Runtime.InteropServices.DispId(9)]
		public new Type GetType()
		{
			return this._DesignerDataTable.GetType();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public Type GetWrappedType()
		{
			// Returns this wrapper's class through object.GetType, because the GetType above is
			// hidden to report the framework table type.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public object Unwrap()
		{
			return this._DesignerDataTable;
		}

		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._DesignerDataTable);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._DesignerDataTable);
		}
		#endregion
	}
}
