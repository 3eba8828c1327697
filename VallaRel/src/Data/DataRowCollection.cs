/*
 * Exposes a table's System.Data.DataRowCollection to COM clients as a late-bound object whose
 * members forward to the one wrapped collection. Rows and key values pass through as wrapper types
 * or ObjectArray and are converted to their System.Data forms before each call, and results such
 * as found rows come back as wrapper DataRow values. Base-class members are reached by casting to
 * InternalDataCollectionBase. The As methods and the ClrObject conversion expose the same
 * collection under other wrapper types, so changes made through any of them affect the one table.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using ICollection = VallaRel.Collections.ICollection;

namespace VallaRel.Data
{
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class DataRowCollection : IClrObject
    {

        System.Data.DataRowCollection _DataRowCollection;

        public DataRowCollection(System.Data.DataRowCollection dataRowCollection)
        {
            this._DataRowCollection = dataRowCollection;
        }

        /// <summary>
        /// Recovers the row collection from its base-class wrapper through ClrUtils.UnWrap, then
        /// delegates to the wrapping constructor; AsInternalDataCollectionBase below is its
        /// counterpart.
        /// </summary>
        public DataRowCollection(InternalDataCollectionBase nternaldatacollectionbase) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.DataRowCollection>(nternaldatacollectionbase))
        {

        }

        public static implicit operator DataRowCollection(System.Data.DataRowCollection dataRowCollection)
        {
            return dataRowCollection == null
                ? null
                : new DataRowCollection(dataRowCollection);
        }

        public static implicit operator System.Data.DataRowCollection(DataRowCollection dataRowCollection)
        {
            return dataRowCollection == null
                ? null
                : dataRowCollection._DataRowCollection;
        }

        /// <summary>
        /// The as cast turns a ClrObject holding anything other than a DataRowCollection into a
        /// wrapper around null, which then throws NullReferenceException on first use.
        /// </summary>
        public static implicit operator DataRowCollection(ClrObject rObject)
        {
            return rObject == null
                ? null
                : new DataRowCollection(VallaRel.Common.ClrUtils.UnwrapObject(rObject) as System.Data.DataRowCollection);
        }

        public static implicit operator ClrObject(DataRowCollection dataRowCollection)
        {
            return dataRowCollection == null
                ? null
                : VallaRel.Common.ClrUtils.AsClrObject(dataRowCollection._DataRowCollection);
        }

        /// <summary>
        /// The cast reaches the member declared on InternalDataCollectionBase, which
        /// DataRowCollection derives from; the same pattern is used for IsReadOnly, IsSynchronized,
        /// SyncRoot and CopyTo(Array).
        /// </summary>
        [DispId(0)]
        public int Count
        {
            get
            {
                return ((System.Data.InternalDataCollectionBase)this._DataRowCollection).Count;
            }
        }

        [DispId(1)]
        public VallaRel.Data.DataRow this[int index]
        {
            get
            {
                return this._DataRowCollection[index];
            }
        }

        [DispId(2)]
        public bool IsReadOnly
        {
            get
            {
                return ((System.Data.InternalDataCollectionBase)this._DataRowCollection).IsReadOnly;
            }
        }

        [DispId(3)]
        public bool IsSynchronized
        {
            get
            {
                return ((System.Data.InternalDataCollectionBase)this._DataRowCollection).IsSynchronized;
            }
        }

        [DispId(4)]
        public object SyncRoot
        {
            get
            {
                return ((System.Data.InternalDataCollectionBase)this._DataRowCollection).SyncRoot;
            }
        }

        /// <summary>
        /// Returns the same SyncRoot as the property above, but passed through ClrUtils.AsClrObject
        /// for callers that want a ClrObject; the trailing underscore marks that variant here and
        /// in DataRowExtensions.
        /// </summary>
        [DispId(5)]
        public ClrObject SyncRoot_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(((System.Data.InternalDataCollectionBase)this._DataRowCollection).SyncRoot);
            }
        }

        [DispId(6)]
        public void Add(DataRow row)
        {
            this._DataRowCollection.Add(row);
        }

        /// <summary>
        /// System.Data appends the row at the end when pos is greater than the number of rows, so
        /// InsertAt(row, 99) on a three-row table behaves like Add.
        /// </summary>
        [DispId(7)]
        public void InsertAt(DataRow row, int pos)
        {
            this._DataRowCollection.InsertAt(row, pos);
        }

        /// <summary>
        /// Returns the row's zero-based position, or -1 when the row is not in this collection.
        /// </summary>
        [DispId(8)]
        public int IndexOf(DataRow row)
        {
            return this._DataRowCollection.IndexOf(row);
        }

        /// <summary>
        /// System.Data builds a new row from the values in column order, adds it and returns it; a
        /// value array longer than the column count throws.
        /// </summary>
        [DispId(9)]
        public DataRow Add(ObjectArray values)
        {
            return this._DataRowCollection.Add((object[])values);
        }



        /// <summary>
        /// A primary-key lookup: the table must have a primary key, otherwise System.Data throws,
        /// and the result is null when no row matches.
        /// </summary>
        [DispId(10)]
        public DataRow Find(object key)
        {
            return this._DataRowCollection.Find(VallaRel.Common.ClrUtils.UnwrapObject(key));
        }

        [DispId(11)]
        public DataRow Find(ClrObject key)
        {
            return this._DataRowCollection.Find(VallaRel.Common.ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// For composite primary keys; the array must hold one value per key column, in key order,
        /// for example two values for a two-column key.
        /// </summary>
        [DispId(12)]
        public DataRow Find(ObjectArray keys)
        {
            return this._DataRowCollection.Find((object[])keys);
        }

        /// <summary>
        /// Removes every row from the table, not just from this wrapper's view.
        /// </summary>
        [DispId(13)]
        public void Clear()
        {
            this._DataRowCollection.Clear();
        }

        /// <summary>
        /// The same primary-key rules as Find apply; this returns false instead of null when no row
        /// matches.
        /// </summary>
        [DispId(14)]
        public bool Contains(object key)
        {
            return this._DataRowCollection.Contains(VallaRel.Common.ClrUtils.UnwrapObject(key));
        }

        [DispId(15)]
        public bool Contains(ClrObject key)
        {
            return this._DataRowCollection.Contains(VallaRel.Common.ClrUtils.UnwrapObject(key));
        }

        [DispId(16)]
        public bool Contains(ObjectArray keys)
        {
            return this._DataRowCollection.Contains((object[])keys);
        }

        [DispId(17)]
        public void CopyTo(Array ar, int index)
        {
            ((System.Data.InternalDataCollectionBase)this._DataRowCollection).CopyTo((System.Array)ar, index);
        }

        /// <summary>
        /// Copies the rows into the converted DataRow array starting at index, so the array needs
        /// at least index plus Count slots.
        /// </summary>
        [DispId(18)]
        public void CopyTo(DataRowArray array, int index)
        {
            this._DataRowCollection.CopyTo((System.Data.DataRow[])array, index);
        }

        /// <summary>
        /// The enumerator comes from the base class and is returned through ClrUtils.Wrap so COM
        /// clients can step through rows.
        /// </summary>
        [DispId(19)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(((System.Data.InternalDataCollectionBase)this._DataRowCollection).GetEnumerator());
        }

        /// <summary>
        /// Remove and RemoveAt take the row out of the collection itself, unlike marking it
        /// deleted, so it cannot later be rejected or restored through this collection.
        /// </summary>
        [DispId(20)]
        public void Remove(DataRow row)
        {
            this._DataRowCollection.Remove(row);
        }

        [DispId(21)]
        public void RemoveAt(int index)
        {
            this._DataRowCollection.RemoveAt(index);
        }

        [DispId(22)]
        public override string ToString()
        {
            return this._DataRowCollection.ToString();
        }

        [DispId(23)]
        public override bool Equals(object obj)
        {
            return this._DataRowCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(24)]
        public bool Equals(ClrObject obj)
        {
            return this._DataRowCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(25)]
        public override int GetHashCode()
        {
            return this._DataRowCollection.GetHashCode();
        }


        /// <summary>
        /// These three methods expose the same collection under wrappers for its base class and
        /// interfaces, for APIs that accept only those wrapper types.
        /// </summary>
        [DispId(26)]
        public VallaRel.Data.InternalDataCollectionBase AsInternalDataCollectionBase()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.InternalDataCollectionBase>(this._DataRowCollection);
        }

        [DispId(27)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._DataRowCollection);
        }

        [DispId(28)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._DataRowCollection);
        }

        [DispId(29)]
        public Type GetType()
        {
            return this._DataRowCollection.GetType();
        }


        /// <summary>
        /// Gets the c# wrapped DataRowCollection <see cref="System.Type"/> 
        /// </summary>
        /// <returns>c# wrapper type</returns>
        [DispId(30)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }


        /// <summary>
        /// Gets the c# DataRowCollection object
        /// </summary>
        [DispId(31)]
        public object Unwrap()
        {
            return this._DataRowCollection;
        }

        /// <summary>
        /// Gets the pointer to the underlying C# DataRowCollection object. Pointer can be passed to other COM objects.
        /// </summary>
        /// <returns>Pointer to underlying DataRowCollection object</returns>
        [DispId(32)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._DataRowCollection);
        }

        /// <summary>
        /// Returns a ClrObject defined from the DataRowCollection object which can be used to make an object call to the DataRowCollection object.
        /// </summary>
        [DispId(33)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._DataRowCollection);
        }
    }



}
