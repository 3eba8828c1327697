/*
 * Wraps a System.Data.IDataRecord so a late-bound caller can read the columns of one record by
 * position or by name through fixed dispatch identifiers. Every member forwards to the held record
 * and keeps no state of its own. Implicit operators convert to and from ClrObject with null
 * passing through. The internal AsObject hands the raw record to code in the same assembly.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Data;

namespace VallaRel.Data
{
    public class IDataRecord : IClrObject
    {
        /// <summary>
        /// Set by the constructor and never replaced; every getter reads this one record.
        /// </summary>
        private System.Data.IDataRecord _IDataRecord;

        public IDataRecord(System.Data.IDataRecord iDataRecord)
        {
            _IDataRecord = iDataRecord;
        }

        /// <summary>
        /// The cast throws InvalidCastException when rObject holds an object that does not
        /// implement System.Data.IDataRecord.
        /// </summary>
        public static implicit operator IDataRecord(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IDataRecord((System.Data.IDataRecord)rObject.UnwrapObject());
            }
            return null;
        }

        public static implicit operator ClrObject(IDataRecord iDataRecord)
        {
            if (iDataRecord != null)
            {
                return iDataRecord._IDataRecord.AsClrObject();
            }
            return null;
        }

        internal System.Data.IDataRecord AsObject
        {
            get
            {
                return _IDataRecord;
            }
        }

        [DispId(0)]
        public int FieldCount
        {
            get
            {
                return _IDataRecord.FieldCount;
            }
        }

        /// <summary>
        /// Column positions are zero-based, so valid values of i run from 0 to FieldCount - 1; for
        /// five columns that is 0 to 4.
        /// </summary>
        [DispId(1)]
        public object this[int i]
        {
            get
            {
                return _IDataRecord[i];
            }
        }

        /// <summary>
        /// Reads by column name; for repeated reads, GetOrdinal can turn the name into a position
        /// once for use with the int indexer or the typed getters.
        /// </summary>
        [DispId(2)]
        public object this[string name]
        {
            get
            {
                return _IDataRecord[name];
            }
        }

        [DispId(3)]
        public string GetString(int i)
        {
            return _IDataRecord.GetString(i);
        }

        [DispId(4)]
        public bool IsDBNull(int i)
        {
            // Check this before a typed getter such as GetInt32, since a DBNull column has no
            // value of that type to return.
            return _IDataRecord.IsDBNull(i);
        }

        [DispId(5)]
        public string GetName(int i)
        {
            return _IDataRecord.GetName(i);
        }

        [DispId(6)]
        public string GetDataTypeName(int i)
        {
            return _IDataRecord.GetDataTypeName(i);
        }

        [DispId(7)]
        public Type GetFieldType(int i)
        {
            return _IDataRecord.GetFieldType(i);
        }

        [DispId(8)]
        public object GetValue(int i)
        {
            return _IDataRecord.GetValue(i);
        }

        [DispId(9)]
        public ClrObject GetValue_(int i)
        {
            // Same value as GetValue, passed through AsClrObject so the caller receives a
            // ClrObject instead of a plain object.
            return _IDataRecord.GetValue(i).AsClrObject();
        }

        [DispId(10)]
        public int GetValues(ObjectArray values)
        {
            // Copies the record's values into the array and returns how many were written, at most
            // the array's length.
            return _IDataRecord.GetValues(values);
        }

        [DispId(11)]
        public int GetOrdinal(string name)
        {
            return _IDataRecord.GetOrdinal(name);
        }

        [DispId(12)]
        public bool GetBoolean(int i)
        {
            return _IDataRecord.GetBoolean(i);
        }

        [DispId(13)]
        public byte GetByte(int i)
        {
            return _IDataRecord.GetByte(i);
        }

        [DispId(14)]
        public long GetBytes(int i, long fieldOffset, ByteArray buffer, int bufferoffset, int length)
        {
            // Forwards all arguments unchanged and returns the byte count the record reports;
            // fieldOffset is where reading starts within the field, bufferoffset where writing
            // starts in buffer.
            return _IDataRecord.GetBytes(i, fieldOffset, buffer, bufferoffset, length);
        }

        [DispId(15)]
        public Char GetChar(int i)
        {
            return _IDataRecord.GetChar(i);
        }

        [DispId(16)]
        public long GetChars(int i, long fieldoffset, CharArray buffer, int bufferoffset, int length)
        {
            return _IDataRecord.GetChars(i, fieldoffset, buffer, bufferoffset, length);
        }

        [DispId(17)]
        public Guid GetGuid(int i)
        {
            return _IDataRecord.GetGuid(i);
        }

        [DispId(18)]
        public short GetInt16(int i)
        {
            return _IDataRecord.GetInt16(i);
        }

        [DispId(19)]
        public int GetInt32(int i)
        {
            return _IDataRecord.GetInt32(i);
        }

        [DispId(20)]
        public long GetInt64(int i)
        {
            return _IDataRecord.GetInt64(i);
        }

        [DispId(21)]
        public float GetFloat(int i)
        {
            return _IDataRecord.GetFloat(i);
        }

        [DispId(22)]
        public double GetDouble(int i)
        {
            return _IDataRecord.GetDouble(i);
        }

        [DispId(23)]
        public Decimal GetDecimal(int i)
        {
            return _IDataRecord.GetDecimal(i);
        }

        [DispId(24)]
        public System.DateTime GetDateTime(int i)
        {
            return _IDataRecord.GetDateTime(i);
        }

        [DispId(25)]
        public IDataReader GetData(int i)
        {
            // The nested reader for column i is wrapped as IDataReader, giving the caller the
            // reader interface rather than this record wrapper.
            return _IDataRecord.GetData(i).Wrap<IDataReader>();
        }

        /// <summary>
        /// new hides object.GetType and returns the held record's runtime type, while
        /// GetWrappedType returns the wrapper's own class through base.GetType.
        /// </summary>
        [DispId(26)]
        public new Type GetType()
        {
            return _IDataRecord.GetType();
        }

        [DispId(27)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(28)]
        public object Unwrap()
        {
            return _IDataRecord;
        }

        [DispId(29)]
        public IntPtr AsPointer()
        {
            return _IDataRecord.AsPointer();
        }

        [DispId(30)]
        public ClrObject AsClrObject()
        {
            return _IDataRecord.AsClrObject();
        }
    }
}
