/*
 * Wraps a framework System.Data.Common.DataTableMapping in a COM-visible class. That framework
 * object maps a source table name to a DataSet table name, together with its column mappings.
 * Every member forwards to the single wrapped instance held in _DataTableMapping. Arguments are
 * converted to framework types on the way in, and results are cast to this library's wrapper types
 * on the way out. The four implicit operators let callers move between the wrapper, the framework
 * object and ClrObject, and each of them turns null into null instead of building a wrapper around
 * nothing.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Common.CommandTrees;
using System.Runtime.InteropServices;
using System.Xml.XPath;
using System.Xml.Schema;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Security.Cryptography;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Data.Common
{
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DataTableMapping")]
    [Guid(GenericGuid.GuidString), ComVisible(true)]
    public class DataTableMapping : IClrObject
    {
        /// <summary>
        /// The wrapped framework mapping, assigned only in the constructors. Every member
        /// dereferences it, so a wrapper built over null through the first constructor throws
        /// NullReferenceException on its first member call.
        /// </summary>
        private System.Data.Common.DataTableMapping _DataTableMapping = null;
        
        /// <summary>
        /// Wraps an existing mapping without creating a new one, so changes made through this
        /// wrapper are seen by every other holder of the same framework object.
        /// </summary>
        public DataTableMapping(System.Data.Common.DataTableMapping dataTableMapping)
        {
          this._DataTableMapping = dataTableMapping;
        }
        
        public DataTableMapping() 
        {
          this._DataTableMapping = new System.Data.Common.DataTableMapping();
        }
        
        public DataTableMapping(string sourceTable, string dataSetTable) 
        {
          this._DataTableMapping = new System.Data.Common.DataTableMapping(sourceTable, dataSetTable);
        }
        
        /// <summary>
        /// The column mappings are converted to a framework DataColumnMapping array before the
        /// framework constructor adds them to its ColumnMappings collection.
        /// </summary>
        public DataTableMapping(string sourceTable, string dataSetTable, DataColumnMappingArray columnMappings)
        {
          this._DataTableMapping = new System.Data.Common.DataTableMapping(sourceTable, dataSetTable, (System.Data.Common.DataColumnMapping[])columnMappings);
        }
        
        public static implicit operator DataTableMapping(System.Data.Common.DataTableMapping dataTableMapping)
        {
            // Casting to object makes this a plain reference check; a null framework mapping
            // yields a null wrapper rather than one wrapping null.
            if (((object)dataTableMapping != null))
            {
                return new DataTableMapping(dataTableMapping);
            }
            return null;
        }
        
        public static implicit operator System.Data.Common.DataTableMapping(DataTableMapping dataTableMapping)
        {
            if(dataTableMapping != null)
            {
                return dataTableMapping._DataTableMapping;
            }
            return null;
        }

        public static implicit operator DataTableMapping(ClrObject rObject)
        {
          if (rObject != (ClrObject)null)
          {
              // The unwrapped value is cast directly, so a ClrObject that holds anything other
              // than a framework DataTableMapping fails here with InvalidCastException.
              return new DataTableMapping((System.Data.Common.DataTableMapping)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
          }
          return null;
        }

        public static implicit operator ClrObject(DataTableMapping dataTableMapping)
        {
            if (dataTableMapping != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(dataTableMapping._DataTableMapping);
            }
            return null;
        }

        /// <summary>
        /// DispId values are the dispatch identifiers that late-bound COM callers bind to, so
        /// renumbering them changes which member existing callers reach.
        /// </summary>
        [DispId(0)]
        public DataColumnMappingCollection ColumnMappings { get => (DataColumnMappingCollection)_DataTableMapping.ColumnMappings; }
        [DispId(1)]
        public string DataSetTable { get => _DataTableMapping.DataSetTable; set => _DataTableMapping.DataSetTable = value; }
        [DispId(2)]
        public string SourceTable { get => _DataTableMapping.SourceTable; set => _DataTableMapping.SourceTable = value; }
        [DispId(3)]
        public DataColumn GetDataColumn(string sourceColumn, Type dataType, DataTable dataTable, System.Data.MissingMappingAction mappingAction, System.Data.MissingSchemaAction schemaAction)
        {
            return (DataColumn)_DataTableMapping.GetDataColumn(sourceColumn, (System.Type)dataType, (System.Data.DataTable)dataTable, mappingAction, schemaAction);
        }
        [DispId(4)]
        public DataColumnMapping GetColumnMappingBySchemaAction(string sourceColumn, System.Data.MissingMappingAction mappingAction)
        {
            return (DataColumnMapping)_DataTableMapping.GetColumnMappingBySchemaAction(sourceColumn, mappingAction);
        }        
        
        [DispId(5)]
        public DataTable GetDataTableBySchemaAction(DataSet dataSet, System.Data.MissingSchemaAction schemaAction)
        {
            return (DataTable)_DataTableMapping.GetDataTableBySchemaAction((System.Data.DataSet)dataSet, schemaAction);
        }
        
        [DispId(6)]
        public override string ToString()
        {
            return _DataTableMapping.ToString();
        }
        
        /// <summary>
        /// Hidden from COM because it returns a bare object; COM callers use GetLifetimeService_ at
        /// DispId 8, which returns the same value as a ClrObject.
        /// </summary>
        [DispId(7), ComVisible(false)]
        public object GetLifetimeService()
        {
            return _DataTableMapping.GetLifetimeService();
        }
        
        [DispId(8)]
        public ClrObject GetLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DataTableMapping.GetLifetimeService());
        }
        
        [DispId(9), ComVisible(false)]
        public object InitializeLifetimeService()
        {
            return _DataTableMapping.InitializeLifetimeService();
        }
        
        [DispId(10)]
        public ClrObject InitializeLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DataTableMapping.InitializeLifetimeService());
        }
        
        [DispId(11)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef)_DataTableMapping.CreateObjRef((System.Type)requestedType);
        }
        
        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject first, and the wrapped mapping's own
        /// Equals then decides the result. GetHashCode below delegates to the same object, so
        /// equality and hashing stay consistent.
        /// </summary>
        [DispId(12)]
        public override bool Equals(object obj)
        {
            return _DataTableMapping.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _DataTableMapping.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(14)]
        public override int GetHashCode()
        {
            return _DataTableMapping.GetHashCode();
        }

        /// <summary>
        /// Each As* method returns a view typed as one of the framework mapping's base class or
        /// interfaces, built by ClrUtils.Wrap over the same wrapped object rather than over this
        /// wrapper.
        /// </summary>
        [DispId(15)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            return VallaRel.Common.ClrUtils.Wrap<MarshalByRefObject>(_DataTableMapping);
        }

        [DispId(16)]
        public ITableMapping AsITableMapping()
        {
            return VallaRel.Common.ClrUtils.Wrap<ITableMapping>(_DataTableMapping);
        }

       [DispId(17)]
        public ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_DataTableMapping);
        }

        /// <summary>
        /// Hides object.GetType with new, so this returns the wrapped framework object's type,
        /// while GetWrappedType below returns the runtime type of this wrapper class itself.
        /// </summary>
        [DispId(18)]
        public new Type GetType()
        {
            return (Type)_DataTableMapping.GetType();
        }
        
        [DispId(19)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        /// <summary>
        /// Returns the framework object itself, the same reference that the implicit conversion to
        /// System.Data.Common.DataTableMapping yields.
        /// </summary>
        [DispId(20)]
        public object Unwrap()
        {
            return _DataTableMapping;
        }
        
        [DispId(21)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._DataTableMapping);
        }
        
        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._DataTableMapping);
        }
    }
}
