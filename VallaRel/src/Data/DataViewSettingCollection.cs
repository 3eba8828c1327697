/*
 * Exposes System.Data.DataViewSettingCollection and the DataViewSetting entries it holds as two
 * wrapper classes with numbered dispatch members. Each wrapper holds one underlying instance and
 * forwards reads, writes and calls to it. Implicit operators convert each wrapper to and from its
 * System.Data counterpart and VallaRel.ClrObject, and return null for null input. The collection's
 * indexers hand out DataViewSetting wrappers through those operators, so a setting read from the
 * collection and changed through its own setters changes the underlying setting itself.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Data
{
    #region DataViewSettingCollection
    public class DataViewSettingCollection : IClrObject
    {
        /// <summary>
        /// There is no null check here; only the conversion operators filter out null, so a wrapper
        /// constructed directly with null throws NullReferenceException from its members.
        /// </summary>
        public DataViewSettingCollection(System.Data.DataViewSettingCollection dataViewSettingCollection)
        {
            _DataViewSettingCollection = dataViewSettingCollection;
        }

        /// <summary>
        /// Together with the reverse operator below, this lets System.Data values and wrappers be
        /// used interchangeably, which the indexer getters and setters rely on.
        /// </summary>
        public static implicit operator DataViewSettingCollection(System.Data.DataViewSettingCollection dataViewSettingCollection)
        {
            if (dataViewSettingCollection != null)
                return new DataViewSettingCollection(dataViewSettingCollection);
            else
                return null;
        }

        public static implicit operator System.Data.DataViewSettingCollection(DataViewSettingCollection dataViewSettingCollection)
        {
            if (dataViewSettingCollection != null)
                return dataViewSettingCollection._DataViewSettingCollection;
            else
                return null;
        }

        public static implicit operator DataViewSettingCollection(VallaRel.ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject unwraps to anything other
            // than a DataViewSettingCollection.
            if (rObject != null)
                return new DataViewSettingCollection((System.Data.DataViewSettingCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator VallaRel.ClrObject(DataViewSettingCollection dataViewSettingCollection)
        {
            if (dataViewSettingCollection !=null)
            return VallaRel.Common.ClrUtils.AsClrObject(dataViewSettingCollection._DataViewSettingCollection);
            else return null;
        }

        private System.Data.DataViewSettingCollection _DataViewSettingCollection;

        /// <summary>
        /// DispId values fix the dispatch identifiers that late-bound callers use, so renumbering
        /// or reordering them changes which member such a caller reaches.
        /// </summary>
        [DispId(0)]
        public DataViewSetting this[DataTable table]
        {
            get
            {
                // The explicit cast runs the implicit operator of DataViewSetting, so a null entry
                // from the underlying collection comes back as null rather than as a wrapper
                // around null.
                return (DataViewSetting)_DataViewSettingCollection[table];
            }
            set
            {
                // Assigning null turns into a null System.Data.DataViewSetting before it reaches
                // the underlying indexer, which decides how to treat it.
                _DataViewSettingCollection[table] = value;
            }
        }


        /// <summary>
        /// There is no setter; to replace a setting, use the DataTable or integer indexer.
        /// </summary>
        [DispId(1)]
        public DataViewSetting this[String tableName]
        {
            get
            {
                return (DataViewSetting)_DataViewSettingCollection[tableName];
            }
        }


        [DispId(2)]
        public DataViewSetting this[int index]
        {
            get
            {
                return (DataViewSetting)_DataViewSettingCollection[index];
            }
            set
            {
                _DataViewSettingCollection[index] = value;
            }
        }


        [DispId(3)]
        public int Count
        {
            get
            {
                return _DataViewSettingCollection.Count;
            }
        }


        [DispId(4)]
        public bool IsReadOnly
        {
            get
            {
                return _DataViewSettingCollection.IsReadOnly;
            }
        }


        [DispId(5)]
        public bool IsSynchronized
        {
            get
            {
                return _DataViewSettingCollection.IsSynchronized;
            }
        }


        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _DataViewSettingCollection.SyncRoot;
            }
        }


        /// <summary>
        /// Holds the same value as SyncRoot, wrapped as a ClrObject for callers that work with that
        /// type instead of a raw object.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_DataViewSettingCollection.SyncRoot);
            }
        }


        [DispId(8)]
        public void CopyTo(Array ar, int index)
        {
            _DataViewSettingCollection.CopyTo(ar, index);
        }


        /// <summary>
        /// Typed-array overload beside the Array one; both start writing at index in the
        /// destination, and no checks are made here before delegating to the underlying CopyTo.
        /// </summary>
        [DispId(9)]
        public void CopyTo(DataViewSettingArray ar, int index)
        {
            _DataViewSettingCollection.CopyTo(ar, index);
        }


        [DispId(10)]
        public IEnumerator GetEnumerator()
        {
            // Wraps the underlying enumerator so callers get an IEnumerator they can use through
            // dispatch; elements arrive in whatever order the underlying collection yields them.
            return ClrUtils.Wrap<IEnumerator>(_DataViewSettingCollection.GetEnumerator());
        }


        [DispId(11)]
        public override string ToString()
        {
            return _DataViewSettingCollection.ToString();
        }


        [DispId(12)]
        public override bool Equals(object obj)
        {
            // The underlying collection decides equality against whatever ClrUtils.UnwrapObject
            // yields for the argument; because GetHashCode delegates to the same instance,
            // wrappers that compare equal also hash alike.
            return _DataViewSettingCollection.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _DataViewSettingCollection.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(14)]
        public override int GetHashCode()
        {
            return _DataViewSettingCollection.GetHashCode();
        }
 

        [DispId(15)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_DataViewSettingCollection);
        }

        
        [DispId(16)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_DataViewSettingCollection);
        }


        /// <summary>
        /// Hides object.GetType to report the wrapped collection's runtime type; GetWrappedType
        /// reports the wrapper's own type.
        /// </summary>
        [DispId(17)]
        public Type GetType()
        {
            return (Type)_DataViewSettingCollection.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _DataViewSettingCollection;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DataViewSettingCollection);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DataViewSettingCollection);
        }
    }
    #endregion


    #region DataViewSetting
    /// <summary>
    /// Wraps one System.Data.DataViewSetting; instances usually come from the collection's
    /// indexers, and every setter writes straight through to that shared setting.
    /// </summary>
    public class DataViewSetting : IClrObject
    {
        public DataViewSetting(System.Data.DataViewSetting dataViewSetting)
        {
            _DataViewSetting = dataViewSetting;
        }

        public static implicit operator DataViewSetting(System.Data.DataViewSetting dataViewSetting)
        {
            if (dataViewSetting != null)
                return new DataViewSetting(dataViewSetting);
            else
                return null;
        }

        public static implicit operator System.Data.DataViewSetting(DataViewSetting dataViewSetting)
        {
            if (dataViewSetting != null)
                return dataViewSetting._DataViewSetting;
            else
                return null;
        }

        public static implicit operator DataViewSetting(VallaRel.ClrObject rObject)
        {
            // Throws InvalidCastException if the unwrapped ClrObject is not a DataViewSetting.
            if (rObject != null)
                return new DataViewSetting((System.Data.DataViewSetting)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator VallaRel.ClrObject(DataViewSetting dataViewSetting)
        {
            if (dataViewSetting !=null)
            return VallaRel.Common.ClrUtils.AsClrObject(dataViewSetting._DataViewSetting);
            else return null;
        }

        private System.Data.DataViewSetting _DataViewSetting;

        [DispId(0)]
        public bool ApplyDefaultSort
        {
            get
            {
                return _DataViewSetting.ApplyDefaultSort;
            }
            set
            {
                _DataViewSetting.ApplyDefaultSort = value;
            }
        }


        [DispId(1)]
        public DataViewManager DataViewManager
        {
            get
            {
                // Converts the System.Data result into this namespace's DataViewManager type
                // through its cast.
                return (DataViewManager)_DataViewSetting.DataViewManager;
            }
        }


        [DispId(2)]
        public DataTable Table
        {
            get
            {
                return (DataTable)_DataViewSetting.Table;
            }
        }


        /// <summary>
        /// RowFilter and Sort pass their strings unchanged to the underlying setting, which
        /// interprets them.
        /// </summary>
        [DispId(3)]
        public String RowFilter
        {
            get
            {
                return _DataViewSetting.RowFilter;
            }
            set
            {
                _DataViewSetting.RowFilter = value;
            }
        }


        [DispId(4)]
        public System.Data.DataViewRowState RowStateFilter
        {
            get
            {
                return _DataViewSetting.RowStateFilter;
            }
            set
            {
                _DataViewSetting.RowStateFilter = value;
            }
        }


        [DispId(5)]
        public String Sort
        {
            get
            {
                return _DataViewSetting.Sort;
            }
            set
            {
                _DataViewSetting.Sort = value;
            }
        }


        [DispId(6)]
        public override string ToString()
        {
            return _DataViewSetting.ToString();
        }


        [DispId(7)]
        public override bool Equals(object obj)
        {
            // As in the collection, comparison and hashing both delegate to the wrapped setting,
            // after the argument goes through ClrUtils.UnwrapObject.
            return _DataViewSetting.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _DataViewSetting.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(9)]
        public override int GetHashCode()
        {
            return _DataViewSetting.GetHashCode();
        }


        /// <summary>
        /// Returns the wrapped setting's runtime type, hiding object.GetType; GetWrappedType
        /// returns this wrapper's type.
        /// </summary>
        [DispId(10)]
        public Type GetType()
        {
            return (Type)_DataViewSetting.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the same reference the wrapper holds, so changes made through it are visible
        /// through the wrapper.
        /// </summary>
        [DispId(12)]
        public object Unwrap()
        {
            return _DataViewSetting;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DataViewSetting);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DataViewSetting);
        }
    }
    #endregion
}
