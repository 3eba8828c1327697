/*
 * Exposes a System.Data.ITableMappingCollection through numbered dispatch members and forwards
 * each call to the one collection stored by the constructor. Lookups, Contains, IndexOf and
 * RemoveAt key on the source table name, and only GetByDataSetTable searches by DataSet table
 * name. Mappings from Add and GetByDataSetTable come back wrapped as ITableMapping. The As*
 * methods hand out the same underlying collection under the list, collection and enumerable
 * wrappers, and the implicit operators convert to and from ClrObject, with null staying null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Data {
    public class ITableMappingCollection:IClrObject { 
        private System.Data.ITableMappingCollection _ITableMappingCollection;

        public ITableMappingCollection(System.Data.ITableMappingCollection iTableMappingCollection) {
            this._ITableMappingCollection = iTableMappingCollection;
        }

        /// <summary>
        /// A non-null ClrObject must unwrap to something that implements the ADO.NET interface, or
        /// the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator ITableMappingCollection(ClrObject rObject) {
            if(null != rObject) {
                return new ITableMappingCollection((System.Data.ITableMappingCollection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ITableMappingCollection iTableMappingCollection) {
            if(null != iTableMappingCollection) {
                return ClrUtils.AsClrObject(iTableMappingCollection._ITableMappingCollection);
            }
            return null;
        }

        internal System.Data.ITableMappingCollection AsObject {
			get {
                return this._ITableMappingCollection;
            }
		}

        /// <summary>
        /// Indexes by source table name, and the value is returned and accepted as a plain object,
        /// so callers get the underlying mapping rather than an ITableMapping wrapper.
        /// </summary>
        [DispIdAttribute(0)]
        public object this[String index] {
            get {
                return this._ITableMappingCollection[index];
            }
            set {
                this._ITableMappingCollection[index] = value;
            }
        }

        [DispIdAttribute(1)]
        public ITableMapping Add(String sourceTableName, String dataSetTableName) {
            return ClrUtils.Wrap<ITableMapping>(this._ITableMappingCollection.Add(sourceTableName, dataSetTableName));
        }

        [DispIdAttribute(2)]
        public bool Contains(String sourceTableName) {
            return this._ITableMappingCollection.Contains(sourceTableName);
        }

        /// <summary>
        /// Searches by DataSet table name rather than by the source name that Contains, IndexOf,
        /// RemoveAt and the indexer use.
        /// </summary>
        [DispIdAttribute(3)]
        public ITableMapping GetByDataSetTable(String dataSetTableName) {
            return ClrUtils.Wrap<ITableMapping>(this._ITableMappingCollection.GetByDataSetTable(dataSetTableName));
        }

        [DispIdAttribute(4)]
        public int IndexOf(String sourceTableName) {
            return this._ITableMappingCollection.IndexOf(sourceTableName);
        }

        [DispIdAttribute(5)]
        public void RemoveAt(String sourceTableName) {
            this._ITableMappingCollection.RemoveAt(sourceTableName);
        }

        /// <summary>
        /// System.Data.ITableMappingCollection derives from IList, so this view reaches members
        /// such as Count and integer indexing that this class does not forward itself.
        /// </summary>
        [DispIdAttribute(6)]
         public VallaRel.Collections.IList AsIList() {
             return ClrUtils.Wrap<VallaRel.Collections.IList>(this._ITableMappingCollection);
         }

        [DispIdAttribute(7)]
         public VallaRel.Collections.ICollection AsICollection() {
             return ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._ITableMappingCollection);
         }

        [DispIdAttribute(8)]
         public VallaRel.Collections.IEnumerable AsIEnumerable() {
             return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._ITableMappingCollection);
         }

        /// <summary>
        /// Reports the held collection's runtime type, while GetWrappedType reports this wrapper's
        /// type.
        /// </summary>
        [DispIdAttribute(9)]
        public Type GetType() {
            return this._ITableMappingCollection.GetType();
        }

        [DispIdAttribute(10)]
		public Type GetWrappedType() {
			return base.GetType();
		}

        [DispIdAttribute(11)]
        public object Unwrap() {
            return this._ITableMappingCollection;
        }

        [DispIdAttribute(12)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(this._ITableMappingCollection);
        }

        [DispIdAttribute(13)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(this._ITableMappingCollection);
        }
    }
}
