/*
 * Wraps a System.ComponentModel.Design.Data.DesignerDataColumn so late-bound callers can build a
 * column description and read its fields. The constructors either adopt an existing framework
 * column or create one from a name, a DbType, and an optional default value and schema flags.
 * Every read-only property then forwards to that column. Overloads taking a ClrObject pass it
 * through ClrUtils.UnwrapObject first, and DefaultValue_ returns the default as a ClrObject.
 * Implicit conversions link the wrapper, the framework class and ClrObject, mapping null to null.
 */
using System;
using System.ComponentModel.Design.Data;
using System.Data;

using VallaRel.Common;

namespace VallaRel.ComponentModel.Design.Data
{
	public class DesignerDataColumn : IClrObject
	{
		/// <summary>
		/// Assigned only in the constructors; no other member writes it.
		/// </summary>
		private global::System.ComponentModel.Design.Data.DesignerDataColumn _DesignerDataColumn;

		#region Interop Object
		/// <summary>
		/// Adopts an existing framework column without creating a new one; a null argument is
		/// stored as is.
		/// </summary>
		public DesignerDataColumn(global::System.ComponentModel.Design.Data.DesignerDataColumn designerDataColumn)
		{
			this._DesignerDataColumn = designerDataColumn;
		}

		public DesignerDataColumn(string name, DbType dataType)
		{
			this._DesignerDataColumn = new global::System.ComponentModel.Design.Data.DesignerDataColumn(name, dataType);
		}

		/// <summary>
		/// Passing a ClrObject as the default selects the ClrObject overload below, since C#
		/// prefers the more specific parameter type, so the default becomes what
		/// ClrUtils.UnwrapObject returns rather than the ClrObject itself.
		/// </summary>
		public DesignerDataColumn(string name, DbType dataType, object defaultValue)
		{
			this._DesignerDataColumn = new global::System.ComponentModel.Design.Data.DesignerDataColumn(name, dataType, defaultValue);
		}

		public DesignerDataColumn(string name, DbType dataType, ClrObject defaultValue)
		{
			this._DesignerDataColumn = new global::System.ComponentModel.Design.Data.DesignerDataColumn(name, dataType, ClrUtils.UnwrapObject(defaultValue));
		}

		/// <summary>
		/// The nine arguments go to the framework constructor in the same order; precision, scale
		/// and length are passed without any range check here.
		/// </summary>
		public DesignerDataColumn(string name, DbType dataType, object defaultValue, bool identity, bool nullable, bool primaryKey, int precision, int scale, int length)
		{
			this._DesignerDataColumn = new global::System.ComponentModel.Design.Data.DesignerDataColumn(name, dataType, defaultValue, identity, nullable, primaryKey, precision, scale, length);
		}

		public DesignerDataColumn(string name, DbType dataType, ClrObject defaultValue, bool identity, bool nullable, bool primaryKey, int precision, int scale, int length)
		{
			this._DesignerDataColumn = new global::System.ComponentModel.Design.Data.DesignerDataColumn(name, dataType, ClrUtils.UnwrapObject(defaultValue), identity, nullable, primaryKey, precision, scale, length);
		}
		#endregion

		#region Interop Conversions
		public static implicit operator DesignerDataColumn(global::System.ComponentModel.Design.Data.DesignerDataColumn designerDataColumn)
		{ 
			// A new wrapper is made per conversion, so wrapper identity cannot show whether two
			// columns are the same.
			return (designerDataColumn == null ) ? null : new DesignerDataColumn(designerDataColumn);
		}

		public static implicit operator global::System.ComponentModel.Design.Data.DesignerDataColumn(DesignerDataColumn designerDataColumn)
		{
			return (designerDataColumn == null) ? null : designerDataColumn._DesignerDataColumn;
		}

		public static implicit operator DesignerDataColumn(ClrObject rObject)
		{
			// Casting the unwrapped value means a ClrObject holding a non-column object throws
			// InvalidCastException.
			return (rObject == (ClrObject)null) ? null : new DesignerDataColumn((global::System.ComponentModel.Design.Data.DesignerDataColumn)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(DesignerDataColumn designerDataColumn)
		{
			return (designerDataColumn == null) ? null : ClrUtils.AsClrObject(designerDataColumn._DesignerDataColumn);
		}
		#endregion

		#region Interop Properties
		[System.Runtime.InteropServices.DispId(0)]
		public DbType DataType
		{ 
			get { return this._DesignerDataColumn.DataType; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public object DefaultValue
		{ 
			// Returns the default as a plain object; DefaultValue_ with DispId 2 gives the same
			// value through ClrUtils.AsClrObject.
			get { return this._DesignerDataColumn.DefaultValue; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public ClrObject DefaultValue_
		{ 
			get { return ClrUtils.AsClrObject(this._DesignerDataColumn.DefaultValue); }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public bool Identity
		{ 
			get { return this._DesignerDataColumn.Identity; }
		}

		[System.Runtime.InteropServices.DispId(4)]
		public int Length
		{ 
			get { return this._DesignerDataColumn.Length; }
		}

		[System.Runtime.InteropServices.DispId(5)]
		public string Name
		{ 
			get { return this._DesignerDataColumn.Name; }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public bool Nullable
		{ 
			get { return this._DesignerDataColumn.Nullable; }
		}

		[System.Runtime.InteropServices.DispId(7)]
		public int Precision
		{ 
			get { return this._DesignerDataColumn.Precision; }
		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool PrimaryKey
		{ 
			get { return this._DesignerDataColumn.PrimaryKey; }
		}

		[System.Runtime.InteropServices.DispId(9)]
		public int Scale
		{ 
			get { return this._DesignerDataColumn.Scale; }
		}
		#endregion

		#region Interop Methods
		[System.Runtime.InteropServices.DispId(10)]
		public override string ToString()
		{
			return this._DesignerDataColumn.ToString();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj)
		{
			// Equality and the hash code both come from the wrapped column, and the argument is
			// unwrapped first.
			return this._DesignerDataColumn.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return this._DesignerDataColumn.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode()
		{
			return this._DesignerDataColumn.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public new Type GetType()
		{
			// Hides object.GetType and returns the framework column type; GetWrappedType returns
			// this wrapper's own class through object.GetType.
			return this._DesignerDataColumn.GetType();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public object Unwrap()
		{
			return this._DesignerDataColumn;
		}

		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.IntPtr AsPointer()
		{
			// ClrUtils produces both the pointer and the ClrObject view from the held column, not
			// from this wrapper.
			return ClrUtils.AsPointer(this._DesignerDataColumn);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._DesignerDataColumn);
		}
		#endregion
	}
}
