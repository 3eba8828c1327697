/*
 * Exposes a LINQ to SQL MetaTable, the mapping of an entity type to a database table, to
 * late-bound COM callers by forwarding to one privately held framework object. RowType returns the
 * MetaType wrapper, and that wrapper leads back here through its Table property. The implicit
 * operators convert between wrapper, framework object and ClrObject, keeping null as null.
 */
using VallaRel.Common;
using System;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Reflection;
using CL = VallaRel;

namespace VallaRel.Data.Linq.Mapping
{
	public class MetaTable :IClrObject
	{
		private System.Data.Linq.Mapping.MetaTable _MetaTable;
		public MetaTable(System.Data.Linq.Mapping.MetaTable metaTable) { _MetaTable = metaTable; }
		/// <summary>
		/// Each conversion allocates a new wrapper, so Equals, not reference comparison, tells
		/// whether two wrappers share a table mapping.
		/// </summary>
		public static implicit operator MetaTable(System.Data.Linq.Mapping.MetaTable metaTable)
		{return metaTable != null ? (MetaTable)new MetaTable(metaTable) : null;}
		public static implicit operator System.Data.Linq.Mapping.MetaTable(MetaTable metaTable)
		{return metaTable != null ? (System.Data.Linq.Mapping.MetaTable)metaTable._MetaTable : null;}
		/// <summary>
		/// Throws InvalidCastException if the unwrapped object is not a framework MetaTable.
		/// </summary>
		public static implicit operator MetaTable(ClrObject rObject)
		{return rObject != null ? new MetaTable((System.Data.Linq.Mapping.MetaTable)ClrUtils.UnwrapObject(rObject)) : null;}
		public static implicit operator ClrObject(MetaTable metaTable)
		{return metaTable != null ? ClrUtils.AsClrObject(metaTable._MetaTable) : null;}
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public MetaModel Model
		{
			get { return (MetaModel)_MetaTable.Model; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public string TableName
		{
			get { return _MetaTable.TableName; }
		}
		/// <summary>
		/// Converted through MetaType's implicit operator: a null row type becomes null, and
		/// otherwise a new MetaType wrapper is made on each read.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public MetaType RowType
		{
			get { return (MetaType)_MetaTable.RowType; }
		}
		/// <summary>
		/// The insert, update and delete methods are cast from the framework MethodInfo to the
		/// library's MethodInfo type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public CL::Reflection.MethodInfo InsertMethod
		{
			get { return (CL::Reflection.MethodInfo)_MetaTable.InsertMethod; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public CL::Reflection.MethodInfo UpdateMethod
		{
			get { return (CL::Reflection.MethodInfo)_MetaTable.UpdateMethod; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public CL::Reflection.MethodInfo DeleteMethod
		{
			get { return (CL::Reflection.MethodInfo)_MetaTable.DeleteMethod; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public override string ToString()
		{return _MetaTable.ToString();}
		/// <summary>
		/// Passes obj through ClrUtils.UnwrapObject and then defers to the framework object's
		/// Equals; GetHashCode forwards the same way so the two stay consistent.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public override bool Equals(object obj)
		{return _MetaTable.Equals(ClrUtils.UnwrapObject(obj));}
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public bool Equals(ClrObject obj)
		{return _MetaTable.Equals(ClrUtils.UnwrapObject(obj));}
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public override int GetHashCode()
		{return _MetaTable.GetHashCode();}
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public new
		Type GetType()
		{return (Type)_MetaTable.GetType();}
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public Type GetWrappedType()
		{return (Type)base.GetType();}
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public object Unwrap()
		{return _MetaTable;}
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public IntPtr AsPointer()
		{return ClrUtils.AsPointer(_MetaTable);}
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public ClrObject AsClrObject()
		{return ClrUtils.AsClrObject(_MetaTable);}
	}
}
