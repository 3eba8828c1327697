/*
 * Wraps a System.Data.Common.DbDataRecord so COM clients can read the fields of one record by
 * ordinal or by name. Every accessor forwards straight to the wrapped record, so that record's own
 * range and type checks apply unchanged. Results that are themselves framework objects, such as
 * nested readers, go back out through ClrUtils.Wrap. Buffers supplied by the caller are converted
 * to CLR arrays before the call. Implicit conversions move between the wrapper, the framework
 * record and ClrObject, and null maps to null.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.Data;
using VallaRel.ComponentModel;

using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data.Common
{
    /// <summary>
    /// The Guid fixes the COM class identity that registered clients depend on.
    /// ClassInterfaceType.None leaves the DispIds below as the way members are bound.
    /// </summary>
    [Guid("2B07D413-DFB9-46d8-A865-22E65AAD1FB7"), Version(3, 0, 0, 2)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DbDataRecord : IClrObject
    {
        /// <summary>
        /// Assigned only by the constructor; every member reads the record through it.
        /// </summary>
        private System.Data.Common.DbDataRecord _DbDataRecord;
        public DbDataRecord(System.Data.Common.DbDataRecord dbDataRecord) { _DbDataRecord = dbDataRecord; }

        public static implicit operator DbDataRecord(System.Data.Common.DbDataRecord dbDataRecord)
        {
            // Each conversion creates a new wrapper around the same record.
            return dbDataRecord != null ? new DbDataRecord(dbDataRecord) : null;
        }

        public static implicit operator System.Data.Common.DbDataRecord(DbDataRecord dbDataRecord)
        {
            return dbDataRecord != null ? dbDataRecord._DbDataRecord : null;
        }

        public static implicit operator DbDataRecord(ClrObject rObject)
        {
            // Casting the unwrapped object to DbDataRecord throws InvalidCastException when the
            // ClrObject holds a different type.
            return rObject != null ? new DbDataRecord(((System.Data.Common.DbDataRecord)(rObject).UnwrapObject())) : null;
        }

        public static implicit operator ClrObject(DbDataRecord dbDataRecord)
        {
            return dbDataRecord != null ? dbDataRecord._DbDataRecord.AsClrObject() : null;
        }

        /// <summary>
        /// The values are the DispIds. The two indexers, the two GetValue forms and the two Equals
        /// forms each need their own id because COM dispatch cannot tell overloads apart by
        /// signature, which is why names such as this_index, this_name and GetValue_ appear.
        /// </summary>
        private enum MemberIds
        {
            FieldCount = 0,
            this_index = 1,
            this_name = 2,
            GetBoolean = 3,
            GetByte = 4,
            GetBytes = 5,
            GetChar = 6,
            GetChars = 7,
            GetData = 8,
            GetDataTypeName = 9,
            GetDateTime = 10,
            GetDecimal = 11,
            GetDouble = 12,
            GetFieldType = 13,
            GetFloat = 14,
            GetGuid = 15,
            GetInt16 = 16,
            GetInt32 = 17,
            GetInt64 = 18,
            GetName = 19,
            GetOrdinal = 20,
            GetString = 21,
            GetValue = 22,
            GetValue_ = 23,
            GetValues = 24,
            IsDBNull = 25,
            ToString = 26,
            Equals = 27,
            EqualsNET = 28,
            GetHashCode = 29,
            AsICustomTypeDescriptor = 30,
            AsIDataRecord = 31,
            GetType = 32,
            GetWrappedType = 33,
            Unwrap = 34,
            AsPointer = 35,
            AsClrObject = 36
        }


        /// <summary>
        /// Valid ordinals for the accessors below run from 0 to FieldCount - 1; for example, a
        /// 3-field record accepts 0, 1 and 2.
        /// </summary>
        [DispId((int)MemberIds.FieldCount)]
        public int FieldCount { get { return _DbDataRecord.FieldCount; } }

        /// <summary>
        /// Returns the raw value as object. By ADO.NET convention a database null comes back as
        /// DBNull.Value, so callers of the typed getters should check IsDBNull first.
        /// </summary>
        [DispId((int)MemberIds.this_index)]
        public object this[int i] { get { return _DbDataRecord[i]; } }
        /// <summary>
        /// The lookup by name is left entirely to the wrapped record.
        /// </summary>
        [DispId((int)MemberIds.this_name)]
        public object this[string name] { get { return _DbDataRecord[name]; } }

        [DispId((int)MemberIds.GetBoolean)]
        public bool GetBoolean(int i) { return _DbDataRecord.GetBoolean(i); }
        [DispId((int)MemberIds.GetByte)]
        public byte GetByte(int i) { return _DbDataRecord.GetByte(i); }
        /// <summary>
        /// Reads up to length bytes of field i, starting at offset dataIndex within the field, into
        /// buffer from bufferIndex onward, and returns how many bytes were read. For a 10000-byte
        /// field read in 4096-byte chunks, dataIndex 0, 4096 and 8192 return 4096, 4096 and 1808.
        /// The ByteArray reaches the framework as byte[] through its own conversion.
        /// </summary>
        [DispId((int)MemberIds.GetBytes)]
        public long GetBytes(int i, long dataIndex, [In, Out, MarshalAs(UnmanagedType.Interface, MarshalCookie = "VallaRel.Common.ObjectArray")]ByteArray buffer, int bufferIndex, int length) { return _DbDataRecord.GetBytes(i, dataIndex, (byte[])buffer, bufferIndex, length); }
        [DispId((int)MemberIds.GetChar)]
        [return: ComAliasName("UShort")]
        public Char GetChar(int i) { return _DbDataRecord.GetChar(i); }
        /// <summary>
        /// Follows the same chunked pattern as GetBytes, counted in characters and written into a
        /// char[] converted from the CharArray.
        /// </summary>
        [DispId((int)MemberIds.GetChars)]
        public long GetChars(int i, long dataIndex, [In, Out, MarshalAs(UnmanagedType.Interface, MarshalCookie = "VallaRel.Common.CharArray")]CharArray buffer, int bufferIndex, int length) { return _DbDataRecord.GetChars(i, dataIndex, (char[])buffer, bufferIndex, length); }
        /// <summary>
        /// Wraps the nested reader that the record returns for field i, so COM clients get the
        /// VallaRel IDataReader.
        /// </summary>
        [DispId((int)MemberIds.GetData)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDataReader")]
        public IDataReader GetData(int i) { return ClrUtils.Wrap<IDataReader>(_DbDataRecord.GetData(i)); }
        [DispId((int)MemberIds.GetDataTypeName)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public string GetDataTypeName(int i) { return _DbDataRecord.GetDataTypeName(i); }
        [DispId((int)MemberIds.GetDateTime)]
        public DateTime GetDateTime(int i) { return _DbDataRecord.GetDateTime(i); }
        [DispId((int)MemberIds.GetDecimal)]
        [global::System.CLSCompliant(false)]
        public decimal GetDecimal(int i) { return _DbDataRecord.GetDecimal(i); }
        [DispId((int)MemberIds.GetDouble)]
        public double GetDouble(int i) { return _DbDataRecord.GetDouble(i); }
        [DispId((int)MemberIds.GetFieldType)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "System.Type")]
        public Type GetFieldType(int i) { return _DbDataRecord.GetFieldType(i); }
        [DispId((int)MemberIds.GetFloat)]
        public float GetFloat(int i) { return _DbDataRecord.GetFloat(i); }
        [DispId((int)MemberIds.GetGuid)]
        [global::System.CLSCompliant(false)]
        [return: ComAliasName("UUID")]
        public Guid GetGuid(int i) { return _DbDataRecord.GetGuid(i); }
        [DispId((int)MemberIds.GetInt16)]
        public short GetInt16(int i) { return _DbDataRecord.GetInt16(i); }
        [DispId((int)MemberIds.GetInt32)]
        public int GetInt32(int i) { return _DbDataRecord.GetInt32(i); }
        [DispId((int)MemberIds.GetInt64)]
        public long GetInt64(int i) { return _DbDataRecord.GetInt64(i); }
        [DispId((int)MemberIds.GetName)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public string GetName(int i) { return _DbDataRecord.GetName(i); }
        [DispId((int)MemberIds.GetOrdinal)]
        public int GetOrdinal([MarshalAs(UnmanagedType.BStr)]string name) { return _DbDataRecord.GetOrdinal(name); }
        [DispId((int)MemberIds.GetString)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public string GetString(int i) { return _DbDataRecord.GetString(i); }
        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT. GetValue_ below returns the same
        /// field as a ClrObject for callers that need the managed object itself.
        /// </summary>
        [DispId((int)MemberIds.GetValue)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public object GetValue(int i) { return _DbDataRecord.GetValue(i); }
        [DispId((int)MemberIds.GetValue_)]
        public ClrObject GetValue_(int i) { return _DbDataRecord.GetValue(i).AsClrObject(); }
        /// <summary>
        /// Fills the converted object[] with field values in ordinal order and returns how many it
        /// copied, which is the smaller of the array length and FieldCount. A 3-field record with a
        /// 5-slot array gives 3.
        /// </summary>
        [DispId((int)MemberIds.GetValues)]
        public int GetValues([In, Out, MarshalAs(UnmanagedType.Interface, MarshalCookie = "VallaRel.Common.ObjectArray")]ObjectArray values) { return _DbDataRecord.GetValues((object[])values); }
        /// <summary>
        /// The VARIANT_BOOL alias makes the result appear to COM tooling as a VARIANT_BOOL, not as
        /// a plain integer.
        /// </summary>
        [DispId((int)MemberIds.IsDBNull)]
        [return: ComAliasName("VARIANT_BOOL")]
        public bool IsDBNull(int i) { return _DbDataRecord.IsDBNull(i); }

        [DispId((int)MemberIds.ToString)]
        public override string ToString() { return _DbDataRecord.ToString(); }
        /// <summary>
        /// The argument passes through UnwrapObject before the comparison, so the wrapped record's
        /// Equals decides the result, not the identity of this wrapper.
        /// </summary>
        [DispId((int)MemberIds.Equals)]
        public override bool Equals([In, Out, MarshalAs(UnmanagedType.IUnknown)]object obj) { return _DbDataRecord.Equals(obj.UnwrapObject()); }
        [DispId((int)MemberIds.EqualsNET)]
        [global::System.CLSCompliant(false)]
        [return: ComAliasName("VARIANT_BOOL")]
        public bool Equals([In, Out, MarshalAs(UnmanagedType.Interface, MarshalCookie = "VallaRel.Data.ClrObject")]ClrObject obj) { return _DbDataRecord.Equals(obj.UnwrapObject()); }
        [DispId((int)MemberIds.GetHashCode)]
        public override int GetHashCode() { return _DbDataRecord.GetHashCode(); }
        /// <summary>
        /// DbDataRecord implements ICustomTypeDescriptor, so this wraps the same record under that
        /// interface.
        /// </summary>
        [DispId((int)MemberIds.AsICustomTypeDescriptor)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "VallaRel.ComponentModel.ICustomTypeDescriptor")]
        public ICustomTypeDescriptor AsICustomTypeDescriptor() { return ClrUtils.Wrap<ICustomTypeDescriptor>(_DbDataRecord); }
        /// <summary>
        /// Wraps the same record under the IDataRecord interface it implements.
        /// </summary>
        [DispId((int)MemberIds.AsIDataRecord)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDataRecord")]
        public IDataRecord AsIDataRecord() { return ClrUtils.Wrap<IDataRecord>(_DbDataRecord); }
        /// <summary>
        /// Reports the wrapped record's type. GetWrappedType below reports the type of the wrapper.
        /// </summary>
        [DispId((int)MemberIds.GetType)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "System.Type")]
        new public Type GetType() { return _DbDataRecord.GetType(); }
        [DispId((int)MemberIds.GetWrappedType)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "System.Type")]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Hands out the framework record itself, marshalled as IUnknown.
        /// </summary>
        [DispId((int)MemberIds.Unwrap)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public object Unwrap() { return _DbDataRecord; }
        [DispId((int)MemberIds.AsPointer)]
        public IntPtr AsPointer() { return _DbDataRecord.AsPointer(); }
        [DispId((int)MemberIds.AsClrObject)]
        public ClrObject AsClrObject() { return _DbDataRecord.AsClrObject(); }
    }
}
