/*
 * Wraps one System.Windows.Forms.DataGridViewSelectedRowCollection, the framework list of a grid's
 * selected rows. It exposes the collection's count, indexer, copy, enumeration, remoting-lifetime
 * and equality members to dispatch-based callers by forwarding each call to one private instance.
 * Rows come back as DataGridViewRow wrappers through casts, and the enumerator and interface views
 * come back through ClrUtils.Wrap, so callers get raw framework objects only from Unwrap, the
 * plain object-returning members or the implicit conversion. Implicit conversions map null to null
 * and otherwise build a new wrapper around the framework object or take it back out.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{

    // This class is implicitly convertible from/to @Windows.Forms.DataGridViewSelectedRowCollection
    public class DataGridViewSelectedRowCollection : VallaRel.IClrObject
    {
        /// <summary>
        /// The single forwarded instance; members dereference it without checks, so a wrapper over
        /// null fails at first use.
        /// </summary>
        private System.Windows.Forms.DataGridViewSelectedRowCollection _DataGridViewSelectedRowCollection;

        #region Construction
        /// <summary>
        /// Keeps a reference to the given collection, so the wrapper reflects later selection
        /// changes in the grid.
        /// </summary>
        public DataGridViewSelectedRowCollection(System.Windows.Forms.DataGridViewSelectedRowCollection dataGridViewSelectedRowCollection)
        {
            this._DataGridViewSelectedRowCollection = dataGridViewSelectedRowCollection;
        }
        /// <summary>
        /// The base collection is unwrapped as the framework selected-row collection by
        /// ClrUtils.UnWrap and then passed to the first constructor.
        /// </summary>
        public DataGridViewSelectedRowCollection(BaseCollection basecollection)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.DataGridViewSelectedRowCollection>(basecollection))
        {
        }
        #endregion

        #region Conversion handling
        public static implicit operator DataGridViewSelectedRowCollection(System.Windows.Forms.DataGridViewSelectedRowCollection dataGridViewSelectedRowCollection)
        {
            if (dataGridViewSelectedRowCollection != null)
                return new DataGridViewSelectedRowCollection(dataGridViewSelectedRowCollection);
            return null;
        }
        public static implicit operator System.Windows.Forms.DataGridViewSelectedRowCollection(DataGridViewSelectedRowCollection dataGridViewSelectedRowCollection)
        {
            if (dataGridViewSelectedRowCollection != null)
                return dataGridViewSelectedRowCollection._DataGridViewSelectedRowCollection;
            return null;
        }

        /// <summary>
        /// A ClrObject whose unwrapped value is not a selected-row collection fails the cast with
        /// InvalidCastException.
        /// </summary>
        public static implicit operator DataGridViewSelectedRowCollection(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
                return new DataGridViewSelectedRowCollection((System.Windows.Forms.DataGridViewSelectedRowCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator VallaRel.ClrObject(DataGridViewSelectedRowCollection dataGridViewSelectedRowCollection)
        {
            if (dataGridViewSelectedRowCollection != null)
                return ClrUtils.AsClrObject(dataGridViewSelectedRowCollection._DataGridViewSelectedRowCollection);
            return null;
        }
        #endregion

        #region Property Accessors
        /// <summary>
        /// index must be from 0 to Count - 1; the framework row found there is converted to a
        /// DataGridViewRow wrapper by the cast, giving a new wrapper on each read.
        /// </summary>
        [DispId(0)]public DataGridViewRow this[int index]
        {
            get { return (DataGridViewRow)_DataGridViewSelectedRowCollection[index]; }
        }

        /// <summary>
        /// Read live from the framework collection, so it changes as the grid's selection changes.
        /// </summary>
        [DispId(1)]public int Count
        {
            get { return _DataGridViewSelectedRowCollection.Count; }
        }

        [DispId(2)]public bool IsReadOnly
        {
            get { return _DataGridViewSelectedRowCollection.IsReadOnly; }
        }

        [DispId(3)]public bool IsSynchronized
        {
            get { return _DataGridViewSelectedRowCollection.IsSynchronized; }
        }

        [DispId(4)]public object SyncRoot
        {
            get { return _DataGridViewSelectedRowCollection.SyncRoot; }
        }

        /// <summary>
        /// Same sync root as SyncRoot, handed out as a ClrObject handle through AsClrObject.
        /// </summary>
        [DispId(5)]
        public ClrObject SyncRoot_
        {
          get
          {
              ClrObject ClrObject_Result = ClrUtils.AsClrObject(_DataGridViewSelectedRowCollection.SyncRoot);
              return ClrObject_Result;
          }

        }

        #endregion

        #region Method Caller

        /// <summary>
        /// The framework collection reports itself read-only and its Clear throws
        /// NotSupportedException; this forwards the call unchanged, so that exception reaches the
        /// caller.
        /// </summary>
        [DispId(6)]public void Clear()
        {
            _DataGridViewSelectedRowCollection.Clear();
        }


        /// <summary>
        /// The wrapper row is cast back to the framework row, so the check is made against the
        /// framework objects held by the collection.
        /// </summary>
        [DispId(7)]public bool Contains(DataGridViewRow dataGridViewRow)
        {
            bool bool_result = _DataGridViewSelectedRowCollection.Contains(((System.Windows.Forms.DataGridViewRow)dataGridViewRow));
            return bool_result;
        }


        /// <summary>
        /// The wrapper array is converted to a framework row array by the cast; index is the
        /// starting position in that destination array.
        /// </summary>
        [DispId(8)]public void CopyTo(DataGridViewRowArray array, int index)
        {
            _DataGridViewSelectedRowCollection.CopyTo(((System.Windows.Forms.DataGridViewRow[])array), index);
        }


        /// <summary>
        /// Like Clear, the framework Insert rejects changes to this read-only collection with
        /// NotSupportedException.
        /// </summary>
        [DispId(9)]public void Insert(int index, DataGridViewRow dataGridViewRow)
        {
            _DataGridViewSelectedRowCollection.Insert(index, ((System.Windows.Forms.DataGridViewRow)dataGridViewRow));
        }


        /// <summary>
        /// Non-generic overload: ar is cast to System.Array and filled from position index onward.
        /// </summary>
        [DispId(10)]public void CopyTo(Array ar, int index)
        {
            _DataGridViewSelectedRowCollection.CopyTo((System.Array)ar, index);
        }


        /// <summary>
        /// Wraps the framework enumerator, which walks the live collection, so the selection should
        /// not change while it is in use.
        /// </summary>
        [DispId(11)]public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            VallaRel.Collections.IEnumerator Collections_IEnumeratorResult = ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DataGridViewSelectedRowCollection.GetEnumerator());
            return Collections_IEnumeratorResult;
        }


        /// <summary>
        /// The lifetime members come from the collection's MarshalByRefObject base; this form
        /// returns the raw lease object.
        /// </summary>
        [DispId(12)]public object GetLifetimeService()
        {
            System.Object Void_warp_result = (_DataGridViewSelectedRowCollection.GetLifetimeService());
            return Void_warp_result;
        }


        /// <summary>
        /// Same lifetime object as GetLifetimeService, wrapped with AsClrObject.
        /// </summary>
        [DispId(13)]public ClrObject GetLifetimeService_()
        {
            ClrObject ClrObject_Result = ClrUtils.AsClrObject(_DataGridViewSelectedRowCollection.GetLifetimeService());
            return ClrObject_Result;
        }


        [DispId(14)]public object InitializeLifetimeService()
        {
            System.Object Void_warp_result = (_DataGridViewSelectedRowCollection.InitializeLifetimeService());
            return Void_warp_result;
        }


        /// <summary>
        /// Same initialized lifetime object as the raw form, wrapped with AsClrObject.
        /// </summary>
        [DispId(15)]public ClrObject InitializeLifetimeService_()
        {
            ClrObject ClrObject_Result = ClrUtils.AsClrObject(_DataGridViewSelectedRowCollection.InitializeLifetimeService());
            return ClrObject_Result;
        }


        /// <summary>
        /// requestedType is cast to System.Type for the framework call, and the returned framework
        /// ObjRef is converted to the VallaRel ObjRef wrapper by the cast.
        /// </summary>
        [DispId(16)]public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            VallaRel.Runtime.Remoting.ObjRef Remoting_ObjRefResult = (VallaRel.Runtime.Remoting.ObjRef)_DataGridViewSelectedRowCollection.CreateObjRef(((System.Type)requestedType));
            return Remoting_ObjRefResult;
        }


        [DispId(17)]public override string ToString()
        {
            System.String String_Result = _DataGridViewSelectedRowCollection.ToString();
            return String_Result;
        }


        /// <summary>
        /// obj is passed through UnwrapObject, and the framework collection's Equals gives the
        /// result.
        /// </summary>
        [DispId(18)]public override bool Equals(object obj)
        {
            System.Boolean Boolean_Result = _DataGridViewSelectedRowCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            return Boolean_Result;
        }


        [DispId(19)]public bool Equals(ClrObject obj)
        {
            System.Boolean Boolean_Result = _DataGridViewSelectedRowCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            return Boolean_Result;
        }


        /// <summary>
        /// Hash comes from the framework collection to stay consistent with the forwarded Equals.
        /// </summary>
        [DispId(20)]public override int GetHashCode()
        {
            System.Int32 Integer_Result = _DataGridViewSelectedRowCollection.GetHashCode();
            return Integer_Result;
        }


        /// <summary>
        /// These As methods wrap the same framework collection in different views, so no data is
        /// copied.
        /// </summary>
        [DispId(21)]public BaseCollection AsBaseCollection()
        {
            BaseCollection Result = ClrUtils.Wrap<BaseCollection>(_DataGridViewSelectedRowCollection);
            return Result;
        }


        [DispId(22)]public VallaRel.Collections.ICollection AsICollection()
        {
            VallaRel.Collections.ICollection Result = ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DataGridViewSelectedRowCollection);
            return Result;
        }


        [DispId(23)]public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            VallaRel.Collections.IEnumerable Result = ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DataGridViewSelectedRowCollection);
            return Result;
        }


        [DispId(24)]public VallaRel.Collections.IList AsIList()
        {
            VallaRel.Collections.IList Result = ClrUtils.Wrap<VallaRel.Collections.IList>(_DataGridViewSelectedRowCollection);
            return Result;
        }


        /// <summary>
        /// Hides object.GetType and reports the framework collection's type.
        /// </summary>
        [DispId(25)]public new Type GetType()
        {
            Type Type_Result = (Type)_DataGridViewSelectedRowCollection.GetType();
            return Type_Result;
        }


        /// <summary>
        /// base.GetType() gives this wrapper's own class, not the framework type.
        /// </summary>
        [DispId(26)]public Type GetWrappedType()
        {
            Type Type_Result = (Type)base.GetType();
            return Type_Result;
        }

        // This method is used to get access to the underlying real object instance
        [DispId(27)]public object Unwrap()
        {
            return _DataGridViewSelectedRowCollection;
        }
        /// <summary>
        /// The framework collection, not the wrapper, is passed to ClrUtils.AsPointer.
        /// </summary>
        [DispId(28)]public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DataGridViewSelectedRowCollection);
        }

        /// <summary>
        /// Equivalent to the implicit conversion to ClrObject, available as an instance call.
        /// </summary>
        [DispId(29)]
        public VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DataGridViewSelectedRowCollection);
        }
        #endregion

    }
}
