using VallaRel.Data.Common;
using VallaRel.Common;
using VallaRel.Data;

namespace VallaRel.Data.Objects {
	/// <summary>
	///   Wraps a <see cref="System.Data.Objects.OriginalValueRecord" />.
	/// </summary>
	
	public class OriginalValueRecord : IClrObject {
		
		/// <summary>
		/// Every member forwards to this native record, so a wrapper holding null fails with a null
		/// reference on the first member call rather than at construction.
		/// </summary>
		private System.Data.Objects.OriginalValueRecord _OriginalValueRecord;
		
		/// <summary>
		/// No null check is made here; the implicit conversions are the only paths that map a null
		/// native record to a null wrapper.
		/// </summary>
		public OriginalValueRecord(System.Data.Objects.OriginalValueRecord originalValueRecord) {
			
				_OriginalValueRecord = originalValueRecord;
		}

		/// <summary>
		/// The argument is unwrapped and cast to the native original-value record, so a wrapper
		/// around any other updatable record type fails inside the unwrap rather than producing a
		/// partial wrapper.
		/// </summary>
		public OriginalValueRecord(DbUpdatableDataRecord dbupdatabledatarecord): this(ClrUtils.UnWrap<System.Data.Objects.OriginalValueRecord>(dbupdatabledatarecord)) {
		}

		/// <summary>
		/// Null in gives null out, so scripts can pass an empty native reference through the
		/// conversion without creating a wrapper around nothing.
		/// </summary>
		public static implicit operator OriginalValueRecord(System.Data.Objects.OriginalValueRecord originalValueRecord) {
			
			// The cast to object forces a reference comparison, so any equality operator on the
			// native type never decides whether a wrapper is made.
			if ((((object) (originalValueRecord)) != null)) {
				return new OriginalValueRecord(originalValueRecord);
			}
			else {
				return null;
			}
		}
		
		/// <summary>
		/// Returns the wrapped native instance itself, not a copy, so changes made through it are
		/// seen by this wrapper too.
		/// </summary>
		public static implicit operator System.Data.Objects.OriginalValueRecord(OriginalValueRecord originalValueRecord) {
			
			// This test uses the wrapper's static type; with no equality operator declared here it
			// is a plain reference check.
			if ((originalValueRecord != null)) {
				return originalValueRecord._OriginalValueRecord;
			}
			else {
				return null;
			}
		}

		/// <summary>
		/// The unwrapped object is cast straight to the native record type, so a ClrObject holding
		/// anything else throws an invalid cast here.
		/// </summary>
		public static implicit operator OriginalValueRecord(ClrObject rObject) {
			
			if (rObject != null) {
				return new OriginalValueRecord((System.Data.Objects.OriginalValueRecord) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			else {
				return null;
			}
		}
		
		/// <summary>
		/// A null wrapper maps to a null ClrObject instead of a ClrObject holding null.
		/// </summary>
		public static implicit operator ClrObject(OriginalValueRecord originalValueRecord) {
			
			if (originalValueRecord != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(originalValueRecord._OriginalValueRecord);
			}
			else {
				return null;
			}
		}

		/// <summary>
		///   Gets the number of public properties.
		/// </summary>
		/// <value>The number of public properties.</value>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>

		[System.Runtime.InteropServices.DispId(0)]
		public int FieldCount {
			get {
				// Passed through unchanged, so valid ordinals for the indexers and typed getters
				// run from zero to one less than this count.
				return _OriginalValueRecord.FieldCount;
			}
		}
		
		/// <summary>
		///   
		/// Gets the <see cref="System.Object" /> with the specified ordinal.
		/// 
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <value></value>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		
		[System.Runtime.InteropServices.DispId(1)]
		public object this[int ordinal] {
			get {
				// The raw native value is returned without wrapping, unlike GetValue_, which hands
				// back a ClrObject.
				return _OriginalValueRecord[ordinal];
			}
		}
		
		/// <summary>
		///   Gets the <see cref="System.Object" /> with the specified name.
		/// </summary>
		/// <value></value>
		/// <exception cref="System.IndexOutOfRangeException">If there is no property with the specified name.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		
		[System.Runtime.InteropServices.DispId(2)]
		public object this[string name] {
			get {
				// Name lookup is left to the native record; an unknown name throws there and is
				// not mapped to null.
				return _OriginalValueRecord[name];
			}
		}

		/// <summary>
		///   Returns a <see cref="DataRecordInfo" /> for the current state of the <see cref="DbUpdatableDataRecord" />.
		/// </summary>
		/// <value></value>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Data.Common.DataRecordInfo DataRecordInfo {
			get {
				// The native record info is turned into the library's wrapper by an explicit
				// conversion, so callers never see the native type.
				return (VallaRel.Data.Common.DataRecordInfo) _OriginalValueRecord.DataRecordInfo;
			}
		}
		
		/// <summary>
		///   Reads the value of the <see cref="System.Boolean" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <returns></returns>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be read as a <see cref="System.Boolean" />.</exception>
		
		[System.Runtime.InteropServices.DispId(4)]
		public bool GetBoolean(int ordinal) {
			return _OriginalValueRecord.GetBoolean(ordinal);
		}
		
		/// <summary>
		///   Reads the value of the <see cref="System.Byte" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <returns></returns>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be read as a <see cref="System.Byte" />.</exception>
		
		[System.Runtime.InteropServices.DispId(5)]
		public byte GetByte(int ordinal) {
			return _OriginalValueRecord.GetByte(ordinal);
		}
		
		/// <summary>
		///   Reads a stream of bytes from the specified property.
		/// </summary>
		/// <param name="ordinal">The ordinal of the property.</param>
		/// <param name="dataIndex">The offset from the beginning of the source data.</param>
		/// <param name="buffer">The buffer.</param>
		/// <param name="bufferIndex">The offset from the beginning of the destination buffer.</param>
		/// <param name="length">The number of bytes to read.</param>
		/// <returns>The actual number of bytes read.</returns>
		
		[System.Runtime.InteropServices.DispId(6)]
		public long GetBytes(int ordinal, long dataIndex, ByteArray buffer, int bufferIndex, int length) {
			// The byte array wrapper is converted to a native array for the call, so the native
			// record fills that array; whether the caller's wrapper sees the bytes depends on that
			// conversion.
			return _OriginalValueRecord.GetBytes(ordinal, dataIndex, (byte[]) buffer, bufferIndex, length);
		}
		
		/// <summary>
		///   Reads the value of the <see cref="System.Char" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <returns></returns>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be read as a <see cref="System.Char" />.</exception>
		
		[System.Runtime.InteropServices.DispId(7)]
		public Char GetChar(int ordinal) {
			// The cast maps the native char onto the Char type this file resolves to.
			return (Char) _OriginalValueRecord.GetChar(ordinal);
		}
		
		/// <summary>
		///   Reads a stream of characters from the specified property.
		/// </summary>
		/// <param name="ordinal">The ordinal of the property.</param>
		/// <param name="dataIndex">The offset from the beginning of the source data.</param>
		/// <param name="buffer">The buffer.</param>
		/// <param name="bufferIndex">The offset from the beginning of the destination buffer.</param>
		/// <param name="length">The number of characters to read.</param>
		/// <returns>The actual number of characters read.</returns>
		
		[System.Runtime.InteropServices.DispId(8)]
		public long GetChars(int ordinal, long dataIndex, CharArray buffer, int bufferIndex, int length) {
			// Same conversion as GetBytes: the character array wrapper is turned into a native
			// char array before the native record writes into it.
			return _OriginalValueRecord.GetChars(ordinal, dataIndex, (char[]) buffer, bufferIndex, length);
		}
		
		/// <summary>
		///   Gets the name of the provider type for the property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <returns></returns>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		
		[System.Runtime.InteropServices.DispId(9)]
		public string GetDataTypeName(int ordinal) {
			return _OriginalValueRecord.GetDataTypeName(ordinal);
		}
		
		/// <summary>
		///   Reads the value of the <see cref="System.DateTime" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <returns></returns>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be read as a <see cref="System.DateTime" />.</exception>
		
		[System.Runtime.InteropServices.DispId(10)]
		public System.DateTime GetDateTime(int ordinal) {
			return _OriginalValueRecord.GetDateTime(ordinal);
		}
		
		/// <summary>
		///   Reads the value of the <see cref="System.Decimal" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <returns></returns>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be read as a <see cref="System.Decimal" />.</exception>
		
		[System.Runtime.InteropServices.DispId(11)]
		public Decimal GetDecimal(int ordinal) {
			// The cast maps the native decimal onto the Decimal type this file resolves to.
			return (Decimal) _OriginalValueRecord.GetDecimal(ordinal);
		}
		
		/// <summary>
		///   Reads the value of the <see cref="System.Double" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <returns></returns>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be read as a <see cref="System.Double" />.</exception>
		
		[System.Runtime.InteropServices.DispId(12)]
		public double GetDouble(int ordinal) {
			return _OriginalValueRecord.GetDouble(ordinal);
		}
		
		/// <summary>
		///   Gets the <see cref="System.Type" /> of the value with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <returns>An empty reference if the value is <see cref="VallaRel.Data.Common.DBNull.Value"/>, otherwise the type of the value.</returns>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		
		[System.Runtime.InteropServices.DispId(13)]
		public Type GetFieldType(int ordinal) {
			// Converts the native System.Type into the Type this file exposes, so scripts get the
			// library's type wrapper.
			return (Type) _OriginalValueRecord.GetFieldType(ordinal);
		}
		
		/// <summary>
		///   Reads the value of the <see cref="System.Single" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <returns></returns>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be read as a <see cref="System.Single" />.</exception>
		
		[System.Runtime.InteropServices.DispId(14)]
		public float GetFloat(int ordinal) {
			return _OriginalValueRecord.GetFloat(ordinal);
		}
		
		/// <summary>
		///   Reads the value of the <see cref="System.Guid" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <returns></returns>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be read as a <see cref="System.Guid" />.</exception>
		
		[System.Runtime.InteropServices.DispId(15)]
		public Guid GetGuid(int ordinal) {
			// The cast maps the native Guid onto the Guid type this file resolves to.
			return (Guid) _OriginalValueRecord.GetGuid(ordinal);
		}
		
		/// <summary>
		///   Reads the value of the <see cref="System.Int16" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <returns></returns>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be read as a <see cref="System.Int16" />.</exception>
		
		[System.Runtime.InteropServices.DispId(16)]
		public short GetInt16(int ordinal) {
			return _OriginalValueRecord.GetInt16(ordinal);
		}
		
		/// <summary>
		///   Reads the value of the <see cref="System.Int32" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <returns></returns>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be read as a <see cref="System.Int32" />.</exception>
		
		[System.Runtime.InteropServices.DispId(17)]
		public int GetInt32(int ordinal) {
			return _OriginalValueRecord.GetInt32(ordinal);
		}
		
		/// <summary>
		///   Reads the value of the <see cref="System.Int64" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <returns></returns>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be read as a <see cref="System.Int64" />.</exception>
		
		[System.Runtime.InteropServices.DispId(18)]
		public long GetInt64(int ordinal) {
			return _OriginalValueRecord.GetInt64(ordinal);
		}
		
		/// <summary>
		///   Gets the name of the property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <returns></returns>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		
		[System.Runtime.InteropServices.DispId(19)]
		public string GetName(int ordinal) {
			return _OriginalValueRecord.GetName(ordinal);
		}
		
		/// <summary>
		///   Gets the ordinal for the specified <see cref="DbUpdatableDataRecord" /> name.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns></returns>
		/// <exception cref="System.IndexOutOfRangeException">If there is no property with the specified name.</exception>
		
		[System.Runtime.InteropServices.DispId(20)]
		public int GetOrdinal(string name) {
			return _OriginalValueRecord.GetOrdinal(name);
		}
		
		/// <summary>
		///   Reads the value of the <see cref="System.String" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <returns></returns>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be read as a <see cref="System.String" />.</exception>
		
		[System.Runtime.InteropServices.DispId(21)]
		public string GetString(int ordinal) {
			return _OriginalValueRecord.GetString(ordinal);
		}
		
		/// <summary>
		///   Reads the value of the <see cref="System.Object" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <returns></returns>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		
		[System.Runtime.InteropServices.DispId(22)]
		public object GetValue(int ordinal) {
			// Returns the raw native value; use GetValue_ when the caller needs a ClrObject.
			return _OriginalValueRecord.GetValue(ordinal);
		}
		
		/// <summary>
		///   Reads the value of the <see cref="System.Object" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <returns></returns>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		
		[System.Runtime.InteropServices.DispId(23)]
		public ClrObject GetValue_(int ordinal) {
			// Separate from GetValue so both a raw object and a wrapped ClrObject can be reached
			// through COM dispatch, each under its own DispId.
			return VallaRel.Common.ClrUtils.AsClrObject(_OriginalValueRecord.GetValue(ordinal));
		}
		
		/// <summary>
		///   Reads the values of all the properties.
		/// </summary>
		/// <param name="values">The value array.</param>
		/// <returns>The number of values in the array.</returns>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		
		[System.Runtime.InteropServices.DispId(24)]
		public int GetValues(ObjectArray values) {
			// The object array wrapper becomes a native array that the native record fills; the
			// count returned comes from the native call.
			return _OriginalValueRecord.GetValues((object[]) values);
		}
		
		/// <summary>
		///   Returns a value indicating whether the value of the specified ordinal is a null reference (Visual Basic Nothing).
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <returns></returns>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		
		[System.Runtime.InteropServices.DispId(25)]
		public bool IsDBNull(int ordinal) {
			return _OriginalValueRecord.IsDBNull(ordinal);
		}
		
		/// <summary>
		///   Sets the boolean value of the <see cref="DbUpdatableDataRecord" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be converted to the current type of the property.</exception>
		
		[System.Runtime.InteropServices.DispId(26)]
		public void SetBoolean(int ordinal, bool value) {
			
			_OriginalValueRecord.SetBoolean(ordinal, value);
		}
		
		/// <summary>
		///   Sets the byte value of the <see cref="DbUpdatableDataRecord" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be converted to the current type of the property.</exception>
		
		[System.Runtime.InteropServices.DispId(27)]
		public void SetByte(int ordinal, byte value) {
			
			_OriginalValueRecord.SetByte(ordinal, value);
		}
		
		/// <summary>
		///   Sets the character value of the <see cref="DbUpdatableDataRecord" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be converted to the current type of the property.</exception>
		
		[System.Runtime.InteropServices.DispId(28)]
		public void SetChar(int ordinal, Char value) {
			
			// The cast maps the library's Char back to the native char the native setter expects.
			_OriginalValueRecord.SetChar(ordinal, (char) value);
		}
		
		/// <summary>
		///   Sets the <see cref="DbUpdatableDataRecord" /> value of the <see cref="DbUpdatableDataRecord" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be converted to the current type of the property.</exception>
		
		[System.Runtime.InteropServices.DispId(29)]
		public void SetDataRecord(int ordinal, IDataRecord value) {
			
			// The value wrapper is unwrapped to a native IDataRecord before the call, so the
			// native record never holds a library wrapper.
			_OriginalValueRecord.SetDataRecord(ordinal, ClrUtils.UnWrap<System.Data.IDataRecord>(value));
		}
		
		/// <summary>
		///   Sets the date time value of the <see cref="DbUpdatableDataRecord" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be converted to the current type of the property.</exception>
		
		[System.Runtime.InteropServices.DispId(30)]
		public void SetDateTime(int ordinal, System.DateTime value) {
			
			_OriginalValueRecord.SetDateTime(ordinal, value);
		}
		
		/// <summary>
		///   Sets the decimal value of the <see cref="DbUpdatableDataRecord" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be converted to the current type of the property.</exception>
		
		[System.Runtime.InteropServices.DispId(31)]
		public void SetDecimal(int ordinal, Decimal value) {
			
			// The cast maps the library's Decimal back to the native decimal the native setter
			// expects.
			_OriginalValueRecord.SetDecimal(ordinal, (decimal) value);
		}
		
		/// <summary>
		///   Sets the double value of the <see cref="DbUpdatableDataRecord" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be converted to the current type of the property.</exception>
		
		[System.Runtime.InteropServices.DispId(32)]
		public void SetDouble(int ordinal, double value) {
			
			_OriginalValueRecord.SetDouble(ordinal, value);
		}
		
		/// <summary>
		///   Sets the float value of the <see cref="DbUpdatableDataRecord" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be converted to the current type of the property.</exception>
		
		[System.Runtime.InteropServices.DispId(33)]
		public void SetFloat(int ordinal, float value) {
			
			_OriginalValueRecord.SetFloat(ordinal, value);
		}
		
		/// <summary>
		///   Sets the guid value of the <see cref="DbUpdatableDataRecord" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be converted to the current type of the property.</exception>
		
		[System.Runtime.InteropServices.DispId(34)]
		public void SetGuid(int ordinal, Guid value) {
			
			// The Guid in this file is cast to the global System.Guid so the native overload is
			// chosen.
			_OriginalValueRecord.SetGuid(ordinal, (global::System.Guid) value);
		}
		
		/// <summary>
		///   Sets the int16 value of the <see cref="DbUpdatableDataRecord" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be converted to the current type of the property.</exception>
		
		[System.Runtime.InteropServices.DispId(35)]
		public void SetInt16(int ordinal, short value) {
			
			_OriginalValueRecord.SetInt16(ordinal, value);
		}
		
		/// <summary>
		///   Sets the int32 value of the <see cref="DbUpdatableDataRecord" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be converted to the current type of the property.</exception>
		
		[System.Runtime.InteropServices.DispId(36)]
		public void SetInt32(int ordinal, int value) {
			
			_OriginalValueRecord.SetInt32(ordinal, value);
		}
		
		/// <summary>
		///   Sets the int64 value of the <see cref="DbUpdatableDataRecord" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be converted to the current type of the property.</exception>
		
		[System.Runtime.InteropServices.DispId(37)]
		public void SetInt64(int ordinal, long value) {
			
			_OriginalValueRecord.SetInt64(ordinal, value);
		}
		
		/// <summary>
		///   Sets the string value of the <see cref="DbUpdatableDataRecord" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be converted to the current type of the property.</exception>
		
		[System.Runtime.InteropServices.DispId(38)]
		public void SetString(int ordinal, string value) {
			
			_OriginalValueRecord.SetString(ordinal, (string) value);
		}
		
		/// <summary>
		///   Sets the object value of the <see cref="DbUpdatableDataRecord" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be converted to the current type of the property.</exception>
		
		[System.Runtime.InteropServices.DispId(39)]
		public void SetValue(int ordinal, object value) {
			
			// Wrappers are unwrapped first so the native record stores the native object, never a
			// library wrapper.
			_OriginalValueRecord.SetValue(ordinal, (global::System.Object) ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		///   Sets the object value of the <see cref="DbUpdatableDataRecord" /> property with the specified ordinal.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be converted to the current type of the property.</exception>
		
		[System.Runtime.InteropServices.DispId(40)]
		public void SetValue(int ordinal, ClrObject value) {
			
			// The ClrObject overload unwraps in the same way, so both overloads store the same
			// native value for the same input.
			_OriginalValueRecord.SetValue(ordinal, (object) ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		///   Sets the values of all the properties.
		/// </summary>
		/// <param name="values">The value array.</param>
		/// <returns>The number of values set.</returns>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		
		[System.Runtime.InteropServices.DispId(41)]
		public int SetValues(ObjectArray values) {
			// The wrapped array is converted to a native object array first; elements are passed
			// on as they are and are not unwrapped one by one.
			return _OriginalValueRecord.SetValues((object[]) values);
		}
		
		/// <summary>
		///   Sets the specified ordinal to <see cref="System.DBNull.Value" />.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be converted to the current type of the member.</exception>
		
		[System.Runtime.InteropServices.DispId(42)]
		public void SetDBNull(int ordinal) {
			
			_OriginalValueRecord.SetDBNull(ordinal);
		}
		
		/// <summary>
		///   Returns the value of the specified property as a nested <see cref="DbDataRecord" />.
		/// </summary>
		/// <param name="ordinal">The ordinal.</param>
		/// <returns></returns>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be read as a <see cref="DbDataRecord" />.</exception>
		
		[System.Runtime.InteropServices.DispId(43)]
		public VallaRel.Data.Common.DbDataRecord GetDataRecord(int ordinal) {
			// The nested native record is converted to the library's DbDataRecord wrapper by an
			// explicit conversion.
			return (VallaRel.Data.Common.DbDataRecord) _OriginalValueRecord.GetDataRecord(ordinal);
		}
		
		/// <summary>
		///   Returns the value of the specified property as a nested <see cref="DbDataReader" />.
		/// </summary>
		/// <param name="i">The ordinal.</param>
		/// <returns></returns>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be read as a <see cref="DbDataReader" />.</exception>
		
		[System.Runtime.InteropServices.DispId(44)]
		public VallaRel.Data.Common.DbDataReader GetDataReader(int i) {
			// The nested native reader is converted to the library's DbDataReader wrapper by an
			// explicit conversion.
			return (VallaRel.Data.Common.DbDataReader) _OriginalValueRecord.GetDataReader(i);
		}
		
		/// <summary>
		///   Returns the value of the specified property as an nested <see cref="IDataReader" />.
		/// </summary>
		/// <param name="i">The ordinal.</param>
		/// <returns></returns>
		/// <exception cref="System.IndexOutOfRangeException">If the ordinal is outside the range that was requested when the record was created.</exception>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		/// <exception cref="System.InvalidCastException">If the value cannot be read as a <see cref="IDataReader" />.</exception>
		
		[System.Runtime.InteropServices.DispId(45)]
		public IDataReader GetData(int i) {
			// Wrap is used here rather than a cast because the result is an interface wrapper.
			return ClrUtils.Wrap<IDataReader>(_OriginalValueRecord.GetData(i));
		}
		
		/// <summary>
		///   Returns a <see cref="System.String" /> that represents this instance.
		/// </summary>
		/// <returns>
		///   A <see cref="System.String" /> that represents this instance.
		/// </returns>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		
		[System.Runtime.InteropServices.DispId(46)]
		public override string ToString() {
			return _OriginalValueRecord.ToString();
		}
		
		/// <summary>
		///   Determines whether the specified <see cref="System.Object" /> is equal to this instance.
		/// </summary>
		/// <param name="obj">The object to compare this instance to.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		
		[System.Runtime.InteropServices.DispId(47)]
		public override bool Equals(object obj) {
			// The argument is unwrapped first, so a wrapper around the same native record compares
			// equal under the native Equals.
			return _OriginalValueRecord.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		///   Determines whether the specified <see cref="System.Object" /> is equal to this instance.
		/// </summary>
		/// <param name="obj">The object to compare this instance to.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		
		[System.Runtime.InteropServices.DispId(48)]
		public bool Equals(ClrObject obj) {
			// Casting to object makes sure the object overload of the native Equals is called.
			return _OriginalValueRecord.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		///   Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		///   A hash code for this instance.
		/// </returns>
		/// <exception cref="System.NotSupportedException">If there is no current row.</exception>
		
		[System.Runtime.InteropServices.DispId(49)]
		public override int GetHashCode() {
			// The hash comes from the native record, matching Equals, which also goes to the
			// native instance.
			return _OriginalValueRecord.GetHashCode();
		}
		
		/// <summary>
		///   Represents the current <see cref="DbUpdatableDataRecord" /> as an instance of <see cref="DbUpdatableDataRecord" />.
		/// </summary>
		/// <returns>
		///   The current instance of <see cref="DbUpdatableDataRecord" />.
		/// </returns>
		
		[System.Runtime.InteropServices.DispId(50)]
		public DbUpdatableDataRecord AsDbUpdatableDataRecord() {
			// Each As method wraps the same native instance in a different interface wrapper; no
			// copy is made.
			return VallaRel.Common.ClrUtils.Wrap<DbUpdatableDataRecord>(_OriginalValueRecord);
		}
		
		/// <summary>
		///   Represents the current <see cref="DbUpdatableDataRecord" /> as an instance of <see cref="ICustomTypeDescriptor" />.
		/// </summary>
		/// <returns>
		///   The current instance of <see cref="ICustomTypeDescriptor" />.
		/// </returns>
		
		[System.Runtime.InteropServices.DispId(51)]
		public VallaRel.ComponentModel.ICustomTypeDescriptor AsICustomTypeDescriptor() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ICustomTypeDescriptor>(_OriginalValueRecord);
		}
		
		/// <summary>
		///   Represents the current <see cref="DbUpdatableDataRecord" /> as an instance of <see cref="IDataRecord" />.
		/// </summary>
		/// <returns>
		///   The current instance of <see cref="IDataRecord" />.
		/// </returns>
		
		[System.Runtime.InteropServices.DispId(52)]
		public IDataRecord AsIDataRecord() {
			return VallaRel.Common.ClrUtils.Wrap<IDataRecord>(_OriginalValueRecord);
		}
		
		/// <summary>
		///   Represents the current <see cref="DbUpdatableDataRecord" /> as an instance of <see cref="IExtendedDataRecord" />.
		/// </summary>
		/// <returns>
		///   The current instance of <see cref="IExtendedDataRecord" />.
		/// </returns>
		
		[System.Runtime.InteropServices.DispId(53)]
		public IExtendedDataRecord AsIExtendedDataRecord() {
			return VallaRel.Common.ClrUtils.Wrap<IExtendedDataRecord>(_OriginalValueRecord);
		}
		
		/// <summary>
		///   Gets the <see cref="System.Type" /> of the current instance.
		/// </summary>
		/// <returns>
		///   The exact runtime type of the current instance.
		/// </returns>
		
		[System.Runtime.InteropServices.DispId(54)]
		public Type GetType() {
			// Returns the native record's runtime type, not this wrapper's; GetWrappedType gives
			// the wrapper's own type.
			return (Type) _OriginalValueRecord.GetType();
		}
		
		/// <summary>
		///   Gets the wrapped type of the current instance.
		/// </summary>
		
		[System.Runtime.InteropServices.DispId(55)]
		public Type GetWrappedType() {
			// base.GetType is used so the result is this wrapper's own class and not the native
			// type.
			return (Type) base.GetType();
		}
		
		/// <summary>
		///   Unwraps the current instance, giving back the native object.
		/// </summary>
		
		[System.Runtime.InteropServices.DispId(56)]
		public object Unwrap() {
			// Hands out the held native reference itself, not a copy.
			return _OriginalValueRecord;
		}
		
		/// <summary>
		///   Gives back a native pointer.
		/// </summary>
		
		[System.Runtime.InteropServices.DispId(57)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_OriginalValueRecord);
		}
		
		/// <summary>
		///   Represents the current <see cref="DbUpdatableDataRecord" /> as an instance of <see cref="ClrObject" />.
		/// </summary>
		/// <returns>
		///   The current instance of <see cref="ClrObject" />.
		/// </returns>
		
		[System.Runtime.InteropServices.DispId(58)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_OriginalValueRecord);
		}
	}
}
