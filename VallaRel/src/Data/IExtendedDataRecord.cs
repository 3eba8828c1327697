/*
 * Wraps a System.Data.IExtendedDataRecord so COM clients can read a record's structural type
 * information and its nested records and readers. Return values go through implicit conversions to
 * the VallaRel wrapper types, not through ClrUtils.Wrap. For DataRecordInfo and DbDataRecord those
 * conversions map null to null and otherwise create a new wrapper on each call.
 */
using System;
using System.Xml.Serialization;
using VallaRel.Data.Common;

using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data
{
    [Guid("B6835CD6-8912-49fd-B626-DA8A7B1F54FE"), Version(3, 0, 0, 2)]
    [ClassInterface(ClassInterfaceType.None)]
    public class IExtendedDataRecord : IClrObject
    {
        /// <summary>
        /// The wrapped record, assigned only by the constructor.
        /// </summary>
        private System.Data.IExtendedDataRecord _IExtendedDataRecord;
        public IExtendedDataRecord(System.Data.IExtendedDataRecord iExtendedDataRecord) { _IExtendedDataRecord = iExtendedDataRecord; }

        public static implicit operator IExtendedDataRecord(ClrObject rObject)
        {
            return rObject != null ? new IExtendedDataRecord(((System.Data.IExtendedDataRecord)(rObject).UnwrapObject())) : null;
        }

        public static implicit operator ClrObject(IExtendedDataRecord iExtendedDataRecord)
        {
            return iExtendedDataRecord != null ? iExtendedDataRecord._IExtendedDataRecord.AsClrObject() : null;
        }

        /// <summary>
        /// Declared internal, so only this assembly can reach the framework record directly.
        /// </summary>
        internal System.Data.IExtendedDataRecord AsObject { get { return _IExtendedDataRecord; } }

        /// <summary>
        /// Values are the DispIds that COM callers bind to.
        /// </summary>
        private enum MemberIds
        {
            DataRecordInfo = 0,
            GetDataRecord = 1,
            GetDataReader = 2,
            AsIDataRecord = 3,
            GetType = 4,
            GetWrappedType = 5,
            Unwrap = 6,
            AsPointer = 7,
            AsClrObject = 8
        }


        /// <summary>
        /// The DataRecordInfo implicit operator converts the result, returning null for null and
        /// otherwise a new wrapper around the same info.
        /// </summary>
        [DispId((int)MemberIds.DataRecordInfo)]
        public DataRecordInfo DataRecordInfo { get { return _IExtendedDataRecord.DataRecordInfo; } }

        /// <summary>
        /// The DbDataRecord implicit operator wraps the nested record in field i and maps null to
        /// null.
        /// </summary>
        [DispId((int)MemberIds.GetDataRecord)]
        public DbDataRecord GetDataRecord(int i) { return _IExtendedDataRecord.GetDataRecord(i); }
        /// <summary>
        /// Returns a reader over the nested data in field i, converted to the VallaRel DbDataReader
        /// by that type's own conversion.
        /// </summary>
        [DispId((int)MemberIds.GetDataReader)]
        public DbDataReader GetDataReader(int i) { return _IExtendedDataRecord.GetDataReader(i); }

        /// <summary>
        /// IExtendedDataRecord derives from IDataRecord, so the flat field accessors are reached
        /// through this wrapper.
        /// </summary>
        [DispId((int)MemberIds.AsIDataRecord)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDataRecord")]
        public IDataRecord AsIDataRecord() { return ClrUtils.Wrap<IDataRecord>(_IExtendedDataRecord); }
        [DispId((int)MemberIds.GetType)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "System.Type")]
        new public Type GetType() { return _IExtendedDataRecord.GetType(); }
        [DispId((int)MemberIds.GetWrappedType)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "System.Type")]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId((int)MemberIds.Unwrap)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public object Unwrap() { return _IExtendedDataRecord; }
        [DispId((int)MemberIds.AsPointer)]
        public IntPtr AsPointer() { return _IExtendedDataRecord.AsPointer(); }
        [DispId((int)MemberIds.AsClrObject)]
        public ClrObject AsClrObject() { return _IExtendedDataRecord.AsClrObject(); }
    }
}
