/*
 * Wraps a System.Data.Common.DataColumnMapping, which pairs a source column name with a DataSet
 * column name, for late-bound callers. The constructors either adopt an existing mapping or create
 * a new one. Implicit conversions move between the wrapper, the framework mapping and ClrObject,
 * keeping null as null. Most remaining members forward to the held mapping, and the As methods
 * rewrap it as its base class or interfaces.
 */
using VallaRel.Common;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Data.Common
{
	public class DataColumnMapping: IClrObject
	{
		/// <summary>
		/// Set once by a constructor, and used by every forwarded member.
		/// </summary>
		private System.Data.Common.DataColumnMapping _DataColumnMapping;
		public			DataColumnMapping(System.Data.Common.DataColumnMapping dataColumnMapping)
		{
			this._DataColumnMapping =  dataColumnMapping;
		}
		/// <summary>
		/// Creates a new framework mapping with no names given. Set SourceColumn and DataSetColumn
		/// afterwards.
		/// </summary>
		public			DataColumnMapping()
		{
			this._DataColumnMapping =  new System.Data.Common.DataColumnMapping();
		}
		/// <summary>
		/// For example, new DataColumnMapping("cust_id", "CustomerId") maps the source column
		/// cust_id onto the DataSet column CustomerId.
		/// </summary>
		public			DataColumnMapping(string sourceColumn, string dataSetColumn)
		{
			this._DataColumnMapping =  new System.Data.Common.DataColumnMapping(sourceColumn, dataSetColumn);
		}
		
		public static implicit operator DataColumnMapping(System.Data.Common.DataColumnMapping dataColumnMapping)
		{
			return dataColumnMapping != null? new DataColumnMapping(dataColumnMapping): null;	
		}
		public static implicit operator System.Data.Common.DataColumnMapping(DataColumnMapping dataColumnMapping)
		{
			return dataColumnMapping != null? dataColumnMapping._DataColumnMapping: null;	
		}
		
		/// <summary>
		/// The explicit cast throws InvalidCastException when the unwrapped object is not a
		/// DataColumnMapping.
		/// </summary>
		public static implicit operator DataColumnMapping(ClrObject rObject)
		{
			return rObject != (ClrObject) null? new DataColumnMapping((System.Data.Common.DataColumnMapping) ClrUtils.UnwrapObject(rObject)): null;	
		}
		public static implicit operator ClrObject(DataColumnMapping dataColumnMapping)
		{
			return dataColumnMapping != null? ClrUtils.AsClrObject(dataColumnMapping._DataColumnMapping): null;	
		}
		
		[System.Runtime.InteropServices.DispId(0)]
		public string DataSetColumn
		{
			get
			{
				return this._DataColumnMapping.DataSetColumn;
			}
			set
			{
				this._DataColumnMapping.DataSetColumn = value;
			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public string SourceColumn
		{
			get
			{
				return this._DataColumnMapping.SourceColumn;
			}
			set
			{
				this._DataColumnMapping.SourceColumn = value;
			}
		}
		/// <summary>
		/// Looks up the column named by DataSetColumn in dataTable. When it is absent, schemaAction
		/// decides: Add or AddWithKey create it with dataType, Ignore returns null, and Error
		/// throws.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public DataColumn GetDataColumnBySchemaAction(DataTable dataTable, Type dataType, System.Data.MissingSchemaAction schemaAction)
		{
			return this._DataColumnMapping.GetDataColumnBySchemaAction(dataTable, dataType, schemaAction);
		}
		[System.Runtime.InteropServices.DispId(3)]
		public override string ToString()
		{
			return this._DataColumnMapping.ToString();
		}
		[System.Runtime.InteropServices.DispId(4)]
		public object GetLifetimeService()
		{
			return ((System.MarshalByRefObject) this._DataColumnMapping).GetLifetimeService();
		}
		[System.Runtime.InteropServices.DispId(5)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(((System.MarshalByRefObject) this._DataColumnMapping).GetLifetimeService());
		}
		[System.Runtime.InteropServices.DispId(6)]
		public object InitializeLifetimeService()
		{
			return ((System.MarshalByRefObject) this._DataColumnMapping).InitializeLifetimeService();
		}
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(((System.MarshalByRefObject) this._DataColumnMapping).InitializeLifetimeService());
		}
		[System.Runtime.InteropServices.DispId(8)]
		public ObjRef CreateObjRef(Type requestedType)
		{
			return ((System.MarshalByRefObject) this._DataColumnMapping).CreateObjRef(requestedType);
		}
		/// <summary>
		/// Unwraps the argument before comparing, so the framework mapping's Equals decides.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public override bool Equals(object obj)
		{
			return this._DataColumnMapping.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return this._DataColumnMapping.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(11)]
		public override int GetHashCode()
		{
			return this._DataColumnMapping.GetHashCode();
		}
		/// <summary>
		/// DataColumnMapping derives from MarshalByRefObject and implements IColumnMapping and
		/// ICloneable. Each As method wraps the same object under one of those views.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public MarshalByRefObject AsMarshalByRefObject()
		{
			return ClrUtils.Wrap<MarshalByRefObject>(this._DataColumnMapping);
		}
		[System.Runtime.InteropServices.DispId(13)]
		public IColumnMapping AsIColumnMapping()
		{
			return ClrUtils.Wrap<IColumnMapping>(this._DataColumnMapping);
		}
		[System.Runtime.InteropServices.DispId(14)]
		public System.ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<System.ICloneable>(this._DataColumnMapping);
		}
		/// <summary>
		/// Reports the wrapped mapping's runtime type. GetWrappedType below reports this wrapper
		/// class's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public Type GetType()
		{
			return this._DataColumnMapping.GetType();
		}
		[System.Runtime.InteropServices.DispId(16)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(17)]
		public object Unwrap()
		{
			return this._DataColumnMapping;
		}
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._DataColumnMapping);
		}
		[System.Runtime.InteropServices.DispId(19)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._DataColumnMapping);
		}
	}
}
