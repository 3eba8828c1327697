/*
 * Wraps a System.Data.IColumnMapping, the link between a source column name and a DataSet column
 * name, so it can be reached through numbered dispatch members and converted to and from
 * ClrObject. Every member forwards to the one instance stored by the constructor. The two implicit
 * operators let a ClrObject stand in for this wrapper and back, with null staying null in both
 * directions.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Data {
    public class IColumnMapping:IClrObject { 
        private System.Data.IColumnMapping _IColumnMapping;

        public IColumnMapping(System.Data.IColumnMapping iColumnMapping) {
            this._IColumnMapping = iColumnMapping;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result to the ADO.NET interface, so a payload that
        /// does not implement it throws InvalidCastException.
        /// </summary>
        public static implicit operator IColumnMapping(ClrObject rObject) {
            if(null != rObject) {
                return new IColumnMapping((System.Data.IColumnMapping)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(IColumnMapping iColumnMapping) {
            if(null != iColumnMapping) {
                return ClrUtils.AsClrObject(iColumnMapping._IColumnMapping);
            }
            return null;
        }

        internal System.Data.IColumnMapping AsObject {
			get {
                return this._IColumnMapping;
            }
		}

        [DispIdAttribute(0)]
        public String DataSetColumn {
            get {
                return this._IColumnMapping.DataSetColumn;
            }
            set {
                this._IColumnMapping.DataSetColumn = value;
            }
        }

        [DispIdAttribute(1)]
        public String SourceColumn {
            get {
                return this._IColumnMapping.SourceColumn;
            }
            set {
                this._IColumnMapping.SourceColumn = value;
            }
        }

        /// <summary>
        /// Reports the runtime type of the held mapping, while GetWrappedType reports this
        /// wrapper's own type through object.GetType.
        /// </summary>
        [DispIdAttribute(2)]
        public Type GetType() {
            return this._IColumnMapping.GetType();
        }

        [DispIdAttribute(3)]
		public Type GetWrappedType() {
			return base.GetType();
		}

        [DispIdAttribute(4)]
        public object Unwrap() {
            return this._IColumnMapping;
        }

        [DispIdAttribute(5)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(this._IColumnMapping);
        }

        [DispIdAttribute(6)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(this._IColumnMapping);
        }
    }
}
