/*
 * Wraps one System.Data.Objects.DbUpdatableDataRecord and forwards each member to it, giving every
 * member a fixed DispId. Implicit operators convert between the wrapper, the native record and
 * ClrObject, and each of them maps null to null. Arguments or results that are themselves wrappers
 * pass through ClrUtils on the way: they are unwrapped going in (SetValue, SetDataRecord, Equals)
 * and wrapped coming out (GetValue_, GetData, the As* views). The wrapped record is the only
 * state, and no member reassigns it after construction.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Data;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Xml.Serialization;

using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Data.Objects
{
	/// <summary>
	/// Implements IClrObject; the members in the Object routines region give other typed views of
	/// the same wrapped record rather than copies of its data.
	/// </summary>
	public class DbUpdatableDataRecord : IClrObject
	{
	
		/// <summary>
		/// The native record that every member reads or writes through; only the constructor
		/// assigns it.
		/// </summary>
		private System.Data.Objects.DbUpdatableDataRecord
			_DbUpdatableDataRecord;

		/// <summary>
		/// Stores the argument as given, with no null check, so a wrapper built over null throws
		/// NullReferenceException from any forwarding member.
		/// </summary>
		public DbUpdatableDataRecord (
			System.Data.Objects.DbUpdatableDataRecord dbUpdatableDataRecord)
			
		{
			
			_DbUpdatableDataRecord =
				dbUpdatableDataRecord;
				
		}

		/// <summary>
		/// Unwraps the library's DbDataRecord wrapper to the native updatable record through
		/// ClrUtils.UnWrap, then chains to the constructor above.
		/// </summary>
		public DbUpdatableDataRecord (
			VallaRel.Data.Common.DbDataRecord dbdatarecord)
		
			: this (ClrUtils.UnWrap
				<System.Data.Objects.DbUpdatableDataRecord>
				(dbdatarecord))
		{
		
		}

		public static implicit operator
		    DbUpdatableDataRecord (
			System.Data.Objects.DbUpdatableDataRecord
				dbUpdatableDataRecord)
		{
		
			// Builds a new wrapper on every conversion, so converting the same record twice gives
			// two wrapper instances; Equals and GetHashCode still agree because both delegate to
			// the record.
			return dbUpdatableDataRecord != null
				? new DbUpdatableDataRecord(
					dbUpdatableDataRecord)
				: null;
		
		}

		public static implicit operator
		    System.Data.Objects.DbUpdatableDataRecord (
			DbUpdatableDataRecord
				dbUpdatableDataRecord)
		{
		
			// Hands back the stored native instance itself, so changes made through it are visible
			// through this wrapper.
			return dbUpdatableDataRecord != null
				? dbUpdatableDataRecord._DbUpdatableDataRecord
				: null;

		}

		public static implicit operator DbUpdatableDataRecord(
			ClrObject rObject)
		{
		
			// The explicit cast throws InvalidCastException when the ClrObject unwraps to some
			// other type.
			return (rObject != null) ? new DbUpdatableDataRecord(
				(System.Data.Objects.DbUpdatableDataRecord)
				    ClrUtils.UnwrapObject(rObject))
				    : null;
		
		}

		public static implicit operator ClrObject(
			DbUpdatableDataRecord dbUpdatableDataRecord)
		{
		
			// Wraps the native record, not this wrapper, as the ClrObject.
			return dbUpdatableDataRecord != null
				? ClrUtils.AsClrObject(dbUpdatableDataRecord
					._DbUpdatableDataRecord)
				: null;
		
		}

		[DispId(0)]
		public int FieldCount 
		{
			get
			{
				return _DbUpdatableDataRecord.FieldCount;
			}
		}

		/// <summary>
		/// Both indexers are read-only; values are written through the Set* methods.
		/// </summary>
		[DispId(1)]
		public object this[int ordinal]
		{
			get
			{
				return _DbUpdatableDataRecord[ordinal];
			}
		}

		[DispId(2)]
		public object this[string name]
		{
			get
			{
				return _DbUpdatableDataRecord[name];
			}
		}

		[DispId(3)]
		public Data.Common.DataRecordInfo DataRecordInfo
		{
			get
			{
				return _DbUpdatableDataRecord.DataRecordInfo;
			}
		}

		[DispId(4)]
		public bool GetBoolean(int ordinal)
		{
			return _DbUpdatableDataRecord.GetBoolean(ordinal);
		}

		[DispId(5)]
		public byte GetByte(int ordinal)
		{
			return _DbUpdatableDataRecord.GetByte(ordinal);
		}

		[DispId(6)]
		public long GetBytes(int ordinal,
			long dataIndex, ByteArray buffer,
			int bufferIndex, int length)
		{
			return _DbUpdatableDataRecord.GetBytes(ordinal,
				dataIndex, buffer, bufferIndex, length);
		}

		[DispId(7)]
		public Char GetChar(int ordinal)
		{
			return _DbUpdatableDataRecord.GetChar(ordinal);
		}

		[DispId(8)]
		public long GetChars(int ordinal,
			long dataIndex, CharArray buffer,
			int bufferIndex, int length)
		{
			return _DbUpdatableDataRecord.GetChars(ordinal,
				dataIndex, buffer, bufferIndex, length);
		}

		[DispId(9)]
		public string GetDataTypeName(int ordinal)
		{
			return _DbUpdatableDataRecord.GetDataTypeName(ordinal);
		}

		[DispId(10)]
		public System.DateTime GetDateTime(int ordinal)
		{
			return _DbUpdatableDataRecord.GetDateTime(ordinal);
		}

		[DispId(11)]
		public Decimal GetDecimal(int ordinal)
		{
			return _DbUpdatableDataRecord.GetDecimal(ordinal);
		}

		[DispId(12)]
		public double GetDouble(int ordinal)
		{
			return _DbUpdatableDataRecord.GetDouble(ordinal);
		}

		[DispId(13)]
		public Type GetFieldType(int ordinal)
		{
			return _DbUpdatableDataRecord.GetFieldType(ordinal);
		}

		[DispId(14)]
		public float GetFloat(int ordinal)
		{
			return _DbUpdatableDataRecord.GetFloat(ordinal);
		}

		[DispId(15)]
		public Guid GetGuid(int ordinal)
		{
			return _DbUpdatableDataRecord.GetGuid(ordinal);
		}

		[DispId(16)]
		public short GetInt16(int ordinal)
		{
			return _DbUpdatableDataRecord.GetInt16(ordinal);
		}

		[DispId(17)]
		public int GetInt32(int ordinal)
		{
			return _DbUpdatableDataRecord.GetInt32(ordinal);
		}

		[DispId(18)]
		public long GetInt64(int ordinal)
		{
			return _DbUpdatableDataRecord.GetInt64(ordinal);
		}

		[DispId(19)]
		public string GetName(int ordinal)
		{
			return _DbUpdatableDataRecord.GetName(ordinal);
		}

		[DispId(20)]
		public int GetOrdinal(string name)
		{
			return _DbUpdatableDataRecord.GetOrdinal(name);
		}

		[DispId(21)]
		public string GetString(int ordinal)
		{
			return _DbUpdatableDataRecord.GetString(ordinal);
		}

		[DispId(22)]
		public object GetValue(int ordinal)
		{
			return _DbUpdatableDataRecord.GetValue(ordinal);
		}

		/// <summary>
		/// Same value as GetValue but wrapped as a ClrObject; C# cannot overload on return type
		/// alone, so the name carries the underscore.
		/// </summary>
		[DispId(23)]
		public ClrObject GetValue_(
			int ordinal)
		{
			return ClrUtils.AsClrObject(
				_DbUpdatableDataRecord.GetValue(ordinal));
		}

		/// <summary>
		/// Follows the native contract: copies field values into the array and returns how many
		/// were copied.
		/// </summary>
		[DispId(24)]
		public int GetValues(ObjectArray values)
		{
			return _DbUpdatableDataRecord.GetValues(values);
		}

		[DispId(25)]
		public bool IsDBNull(int ordinal)
		{
			return _DbUpdatableDataRecord.IsDBNull(ordinal);
		}

		[DispId(26)]
		public void SetBoolean(int ordinal, bool value)
		{
			_DbUpdatableDataRecord.SetBoolean(ordinal, value);
		}

		[DispId(27)]
		public void SetByte(
			int ordinal,
			byte value)
		{
			_DbUpdatableDataRecord.SetByte(ordinal, value);
		}

		[DispId(28)]
		public void SetChar(
			int ordinal, Char value)
		{
			_DbUpdatableDataRecord.SetChar(ordinal, value);
		}

		[DispId(29)]
		public void SetDataRecord(
			int ordinal, IDataRecord value)
		{
			// The library's IDataRecord wrapper is unwrapped to System.Data.IDataRecord before the
			// native setter sees it.
			_DbUpdatableDataRecord.SetDataRecord(ordinal,
				ClrUtils.UnWrap<System.Data.IDataRecord>(value));
		}

		[DispId(30)]
		public void SetDateTime(
			int ordinal, System.DateTime value)
		{
			_DbUpdatableDataRecord.SetDateTime(ordinal, value);
		}

		[DispId(31)]
		public void SetDecimal(
			int ordinal, Decimal value)
		{
			_DbUpdatableDataRecord.SetDecimal(ordinal, value);
		}

		[DispId(32)]
		public void SetDouble(
			int ordinal, double value)
		{
			_DbUpdatableDataRecord.SetDouble(ordinal, value);
		}

		[DispId(33)]
		public void SetFloat(
			int ordinal, float value)
		{
			_DbUpdatableDataRecord.SetFloat(ordinal, value);
		}

		[DispId(34)]
		public void SetGuid(
			int ordinal, Guid value)
		{
			_DbUpdatableDataRecord.SetGuid(ordinal, value);
		}

		[DispId(35)]
		public void SetInt16(
			int ordinal, short value)
		{
			_DbUpdatableDataRecord.SetInt16(ordinal, value);
		}

		[DispId(36)]
		public void SetInt32(
			int ordinal, int value)
		{
			_DbUpdatableDataRecord.SetInt32(ordinal, value);
		}

		[DispId(37)]
		public void SetInt64(
			int ordinal, long value)
		{
			_DbUpdatableDataRecord.SetInt64(ordinal, value);
		}

		[DispId(38)]
		public void SetString(
			int ordinal, string value)
		{
			_DbUpdatableDataRecord.SetString(ordinal, value);
		}

		[DispId(39)]
		public void SetValue(
			int ordinal, object value)
		{
			// The value is unwrapped even when typed as object, so a wrapper passed here stores
			// its underlying object rather than the wrapper.
			_DbUpdatableDataRecord.SetValue(ordinal,
				ClrUtils.UnwrapObject(value));
		}

		[DispId(40)]
		public void SetValue(
			int ordinal, ClrObject value)
		{
			_DbUpdatableDataRecord.SetValue(ordinal,
				ClrUtils.UnwrapObject(value));
		}

		[DispId(41)]
		public int SetValues(ObjectArray values)
		{
			return _DbUpdatableDataRecord.SetValues(values);
		}

		[DispId(42)]
		public void SetDBNull(int ordinal)
		{
			_DbUpdatableDataRecord.SetDBNull(ordinal);
		}

		[DispId(43)]
		public Data.Common.DbDataRecord GetDataRecord(
			int ordinal)
		{
			// The native call returns System.Data.Common.DbDataRecord; returning it as the library
			// type relies on a conversion into that wrapper type.
			return _DbUpdatableDataRecord.GetDataRecord(ordinal);
		}

		[DispId(44)]
		public Data.Common.DbDataReader GetDataReader(int i)
		{
			return _DbUpdatableDataRecord.GetDataReader(i);
		}

		[DispId(45)]
		public IDataReader GetData(int i)
		{
			// Unlike GetDataRecord, the reader is wrapped explicitly through ClrUtils.Wrap.
			return ClrUtils.Wrap<IDataReader>(
				_DbUpdatableDataRecord.GetData(i));
		}

		#region Object routines

		[DispId(46)]
		public override string ToString()
		{
			return _DbUpdatableDataRecord.ToString();
		}

		[DispId(47)]
		public override bool Equals(object obj)
		{
			// Compares the wrapped record, using its own Equals, with the unwrapped argument, so
			// two wrappers over the same record compare by that record.
			return _DbUpdatableDataRecord.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(48)]
		public bool Equals(ClrObject obj)
		{
			return _DbUpdatableDataRecord.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(49)]
		public override int GetHashCode()
		{
			// Delegates to the record so the hash stays consistent with Equals above.
			return _DbUpdatableDataRecord.GetHashCode();
		}

		[DispId(50)]
		public Data.Common.DbDataRecord AsDbDataRecord()
		{
			return ClrUtils.Wrap<Data.Common.DbDataRecord>(
				_DbUpdatableDataRecord);
		}

		[DispId(51)]
		public ComponentModel.ICustomTypeDescriptor
			AsICustomTypeDescriptor()
		{
			return ClrUtils.Wrap<
				ComponentModel.ICustomTypeDescriptor>(_DbUpdatableDataRecord);
		}
		
		[DispId(52)]
		public IDataRecord AsIDataRecord()
		{
			return ClrUtils.Wrap<IDataRecord>(_DbUpdatableDataRecord);
		}

		[DispId(53)]
		public IExtendedDataRecord AsIExtendedDataRecord()
		{
			return ClrUtils.Wrap
				<IExtendedDataRecord>(_DbUpdatableDataRecord);
		}

		/// <summary>
		/// Hides object.GetType without override and reports the wrapped record's type, while
		/// GetWrappedType reports this wrapper's own type through base.GetType.
		/// </summary>
		[DispId(54)]
		public Type GetType()
		{
			return _DbUpdatableDataRecord.GetType();
		}

		[DispId(55)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(56)]
		public object Unwrap()
		{
			// Returns the stored native instance as object.
			return _DbUpdatableDataRecord;
		}

		[DispId(57)]
		public IntPtr AsPointer()
		{
			// The pointer is derived by ClrUtils from the native record, not from this wrapper.
			return ClrUtils.AsPointer(_DbUpdatableDataRecord);
		}

		[DispId(58)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DbUpdatableDataRecord);
		}

		#endregion

	}

}
