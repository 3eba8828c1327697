/*
 * Exposes a System.Data.IColumnMappingCollection through numbered dispatch members and forwards
 * each call to the one collection stored by the constructor. Lookups, Contains, IndexOf and
 * RemoveAt key on the source column name, and only GetByDataSetColumn searches by DataSet column
 * name. Mappings from Add and GetByDataSetColumn come back wrapped as IColumnMapping. The As*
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
    public class IColumnMappingCollection:IClrObject { 
        private System.Data.IColumnMappingCollection _IColumnMappingCollection;

        public IColumnMappingCollection(System.Data.IColumnMappingCollection iColumnMappingCollection) {
            this._IColumnMappingCollection = iColumnMappingCollection;
        }

        /// <summary>
        /// A non-null ClrObject must unwrap to something that implements the ADO.NET interface, or
        /// the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator IColumnMappingCollection(ClrObject rObject) {
            if(null != rObject) {
                return new IColumnMappingCollection((System.Data.IColumnMappingCollection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(IColumnMappingCollection iColumnMappingCollection) {
            if(null != iColumnMappingCollection) {
                return ClrUtils.AsClrObject(iColumnMappingCollection._IColumnMappingCollection);
            }
            return null;
        }

        internal System.Data.IColumnMappingCollection AsObject {
			get {
                return this._IColumnMappingCollection;
            }
		}

        /// <summary>
        /// Indexes by source column name, and the value is returned and accepted as a plain object,
        /// so callers get the underlying mapping rather than an IColumnMapping wrapper.
        /// </summary>
        [DispIdAttribute(0)]
        public object this[String index] {
            get {
                return this._IColumnMappingCollection[index];
            }
            set {
                this._IColumnMappingCollection[index] = value;
            }
        }

        [DispIdAttribute(1)]
        public IColumnMapping Add(String sourceColumnName, String dataSetColumnName) {
            return ClrUtils.Wrap<IColumnMapping>(this._IColumnMappingCollection.Add(sourceColumnName, dataSetColumnName));
        }

        [DispIdAttribute(2)]
        public bool Contains(String sourceColumnName) {
            return this._IColumnMappingCollection.Contains(sourceColumnName);
        }

        [DispIdAttribute(3)]
        public IColumnMapping GetByDataSetColumn(String dataSetColumnName) {
            return ClrUtils.Wrap<IColumnMapping>(this._IColumnMappingCollection.GetByDataSetColumn(dataSetColumnName));
        }

        [DispIdAttribute(4)]
        public int IndexOf(String sourceColumnName) {
            return this._IColumnMappingCollection.IndexOf(sourceColumnName);
        }

        [DispIdAttribute(5)]
        public void RemoveAt(String sourceColumnName) {
            this._IColumnMappingCollection.RemoveAt(sourceColumnName);
        }

        /// <summary>
        /// System.Data.IColumnMappingCollection derives from IList, so this view reaches members
        /// such as Count and integer indexing that this class does not forward itself.
        /// </summary>
        [DispIdAttribute(6)]
         public VallaRel.Collections.IList AsIList() {
             return ClrUtils.Wrap<VallaRel.Collections.IList>(this._IColumnMappingCollection);
         }

        [DispIdAttribute(7)]
         public VallaRel.Collections.ICollection AsICollection() {
             return ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._IColumnMappingCollection);
         }

        [DispIdAttribute(8)]
         public VallaRel.Collections.IEnumerable AsIEnumerable() {
             return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._IColumnMappingCollection);
         }

        /// <summary>
        /// Reports the held collection's runtime type, while GetWrappedType reports this wrapper's
        /// type.
        /// </summary>
        [DispIdAttribute(9)]
        public Type GetType() {
            return this._IColumnMappingCollection.GetType();
        }

        [DispIdAttribute(10)]
		public Type GetWrappedType() {
			return base.GetType();
		}

        [DispIdAttribute(11)]
        public object Unwrap() {
            return this._IColumnMappingCollection;
        }

        [DispIdAttribute(12)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(this._IColumnMappingCollection);
        }

        [DispIdAttribute(13)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(this._IColumnMappingCollection);
        }
    }
}
