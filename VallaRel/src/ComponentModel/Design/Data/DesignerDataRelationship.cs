/*
 * Wraps a System.ComponentModel.Design.Data.DesignerDataRelationship that links parent columns to
 * a child table's columns, so late-bound callers can create one and read it. Collections cross the
 * boundary through ClrUtils: they are unwrapped to System.Collections.ICollection on the way in
 * and wrapped as the VallaRel ICollection on the way out. The child table travels through the
 * implicit conversions declared on the DesignerDataTable wrapper, which map null to null.
 */
using System;
using System.ComponentModel.Design.Data;

using VallaRel.Common;

using VallaRel.Collections;

namespace VallaRel.ComponentModel.Design.Data
{
	public class DesignerDataRelationship : IClrObject
	{
		/// <summary>
		/// Set once by a constructor; every property reads the live relationship through it.
		/// </summary>
		private global::System.ComponentModel.Design.Data.DesignerDataRelationship _DesignerDataRelationship;

		#region Interop Object
		public DesignerDataRelationship(global::System.ComponentModel.Design.Data.DesignerDataRelationship designerDataRelationship)
		{
			this._DesignerDataRelationship = designerDataRelationship;
		}

		/// <summary>
		/// childTable is a VallaRel DesignerDataTable, and DesignerDataTable's implicit operator
		/// converts it to the framework table, yielding null for a null wrapper and the held table
		/// otherwise.
		/// </summary>
		public DesignerDataRelationship(string name, ICollection parentColumns, DesignerDataTable childTable, ICollection childColumns)
		{
			this._DesignerDataRelationship = new global::System.ComponentModel.Design.Data.DesignerDataRelationship(name, ClrUtils.UnWrap<global::System.Collections.ICollection>(parentColumns), childTable, ClrUtils.UnWrap<global::System.Collections.ICollection>(childColumns));
		}
		#endregion

		#region Interop Conversions
		public static implicit operator DesignerDataRelationship(global::System.ComponentModel.Design.Data.DesignerDataRelationship designerDataRelationship)
		{ 
			return (designerDataRelationship == null ) ? null : new DesignerDataRelationship(designerDataRelationship);
		}

		public static implicit operator global::System.ComponentModel.Design.Data.DesignerDataRelationship(DesignerDataRelationship designerDataRelationship)
		{
			return (designerDataRelationship == null) ? null : designerDataRelationship._DesignerDataRelationship;
		}

		public static implicit operator DesignerDataRelationship(ClrObject rObject)
		{
			// Fails with InvalidCastException when the ClrObject holds something other than a
			// relationship.
			return (rObject == (ClrObject)null) ? null : new DesignerDataRelationship((global::System.ComponentModel.Design.Data.DesignerDataRelationship)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(DesignerDataRelationship designerDataRelationship)
		{
			return (designerDataRelationship == null) ? null : ClrUtils.AsClrObject(designerDataRelationship._DesignerDataRelationship);
		}
		#endregion

		#region Interop Properties
		[System.Runtime.InteropServices.DispId(0)]
		public ICollection ChildColumns
		{ 
			// Each read calls ClrUtils.Wrap on the framework collection again rather than caching
			// a wrapper.
			get { return ClrUtils.Wrap<ICollection>(this._DesignerDataRelationship.ChildColumns); }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public DesignerDataTable ChildTable
		{ 
			// DesignerDataTable's implicit conversion turns the framework table into a fresh
			// wrapper, or into null when the relationship has no child table.
			get { return this._DesignerDataRelationship.ChildTable; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public string Name
		{ 
			get { return this._DesignerDataRelationship.Name; }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public ICollection ParentColumns
		{ 
			// Wrapped the same way as ChildColumns, with no cached result.
			get { return ClrUtils.Wrap<ICollection>(this._DesignerDataRelationship.ParentColumns); }
		}
		#endregion

		#region Interop Methods
		[System.Runtime.InteropServices.DispId(4)]
		public override string ToString()
		{
			return this._DesignerDataRelationship.ToString();
		}

		[System.Runtime.InteropServices.DispId(5)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped through ClrUtils before the relationship's Equals compares
			// it.
			return this._DesignerDataRelationship.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return this._DesignerDataRelationship.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(7)]
		public override int GetHashCode()
		{
			return this._DesignerDataRelationship.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public new Type GetType()
		{
			// Hides object.GetType to report the framework relationship type; GetWrappedType
			// reports this wrapper's class.
			return this._DesignerDataRelationship.GetType();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public object Unwrap()
		{
			return this._DesignerDataRelationship;
		}

		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._DesignerDataRelationship);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._DesignerDataRelationship);
		}
		#endregion
	}
}
