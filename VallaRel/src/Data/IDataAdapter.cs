/*
 * Exposes a System.Data.IDataAdapter through numbered dispatch members so a DataSet can be filled
 * from a data source and written back to it. Each call forwards to the adapter stored by the
 * constructor. The two action properties and TableMappings decide how source tables and columns
 * line up with the DataSet, FillSchema and Fill load structure and rows, and Update sends changes
 * back. DataSet arguments are converted to System.Data.DataSet before the call, and array results
 * are cast into the project's array types.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Data {
    public class IDataAdapter:IClrObject { 
        private System.Data.IDataAdapter _IDataAdapter;

        public IDataAdapter(System.Data.IDataAdapter iDataAdapter) {
            this._IDataAdapter = iDataAdapter;
        }

        public static implicit operator IDataAdapter(ClrObject rObject) {
            if(null != rObject) {
                return new IDataAdapter((System.Data.IDataAdapter)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(IDataAdapter iDataAdapter) {
            if(null != iDataAdapter) {
                return ClrUtils.AsClrObject(iDataAdapter._IDataAdapter);
            }
            return null;
        }

        internal System.Data.IDataAdapter AsObject {
			get {
                return this._IDataAdapter;
            }
		}

        /// <summary>
        /// Chooses what the adapter does when a source table or column has no entry in
        /// TableMappings: pass it through under its source name, ignore it or raise an error.
        /// </summary>
        [DispIdAttribute(0)]
        public System.Data.MissingMappingAction MissingMappingAction {
            get {
                return this._IDataAdapter.MissingMappingAction;
            }
            set {
                this._IDataAdapter.MissingMappingAction = value;
            }
        }

        /// <summary>
        /// Chooses what happens when the DataSet lacks the table or column being loaded: add it,
        /// add it with key information, ignore it or raise an error.
        /// </summary>
        [DispIdAttribute(1)]
        public System.Data.MissingSchemaAction MissingSchemaAction {
            get {
                return this._IDataAdapter.MissingSchemaAction;
            }
            set {
                this._IDataAdapter.MissingSchemaAction = value;
            }
        }

        [DispIdAttribute(2)]
        public ITableMappingCollection TableMappings {
            get {
                return ClrUtils.Wrap<ITableMappingCollection>(this._IDataAdapter.TableMappings);
            }
        }

        [DispIdAttribute(3)]
        public DataTableArray FillSchema(DataSet dataSet, System.Data.SchemaType schemaType) {
            return (DataTableArray)this._IDataAdapter.FillSchema((System.Data.DataSet)dataSet, schemaType);
        }

        [DispIdAttribute(4)]
        public int Fill(DataSet dataSet) {
            return this._IDataAdapter.Fill((System.Data.DataSet)dataSet);
        }

        [DispIdAttribute(5)]
        public IDataParameterArray GetFillParameters() {
            return (IDataParameterArray)this._IDataAdapter.GetFillParameters();
        }

        [DispIdAttribute(6)]
        public int Update(DataSet dataSet) {
            return this._IDataAdapter.Update((System.Data.DataSet)dataSet);
        }

        [DispIdAttribute(7)]
        public Type GetType() {
            return this._IDataAdapter.GetType();
        }

        [DispIdAttribute(8)]
		public Type GetWrappedType() {
			return base.GetType();
		}

        [DispIdAttribute(9)]
        public object Unwrap() {
            return this._IDataAdapter;
        }

        [DispIdAttribute(10)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(this._IDataAdapter);
        }

        [DispIdAttribute(11)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(this._IDataAdapter);
        }
    }
}
