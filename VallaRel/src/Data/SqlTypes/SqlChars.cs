/*
 * Wraps one System.Data.SqlTypes.SqlChars instance, forwards each member to it and keeps no state
 * of its own. It mirrors the SqlBytes wrapper but has no Stream property, so its dispatch IDs from
 * SetNull onward are one lower than there. It also has no stream constructor. Conversions to and
 * from the library type and ClrObject map null to null.
 */
using System;
using System.Data.SqlTypes;
using System.Runtime.InteropServices;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.Data.Common;
using VallaRel.Data.SqlTypes;
using VallaRel.Common;
using VallaRel.Xml.Serialization;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Data.SqlTypes
{
	public class SqlChars : IClrObject
	{
		/// <summary>
		/// This is a reference, so the wrapper and any other holder of the same library object see
		/// each other's writes.
		/// </summary>
		private System.Data.SqlTypes.SqlChars _SqlChars;

		#region Constructors

		public SqlChars(System.Data.SqlTypes.SqlChars sqlChars) => _SqlChars = sqlChars;

		/// <summary>
		/// The library's parameterless constructor gives a value whose IsNull is true.
		/// </summary>
		public SqlChars() => _SqlChars = new System.Data.SqlTypes.SqlChars();

		public SqlChars(CharArray buffer) => _SqlChars = new System.Data.SqlTypes.SqlChars(buffer);

		public SqlChars(SqlString value) => _SqlChars = new System.Data.SqlTypes.SqlChars(value);

		#endregion

		#region Operators
		/// <summary>
		/// Null maps to null. Any other instance is wrapped without being copied.
		/// </summary>
		public static implicit operator SqlChars(System.Data.SqlTypes.SqlChars sqlChars)
		{
			if (sqlChars != null) return new SqlChars(sqlChars);
			return null;
		}
		public static implicit operator System.Data.SqlTypes.SqlChars(SqlChars sqlChars)
		{
			if (sqlChars != null) return sqlChars._SqlChars;
			return null;
		}
		/// <summary>
		/// Casts the unwrapped object, so anything other than a library SqlChars throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator SqlChars(ClrObject rObject)
		{
			if (rObject != null) return new SqlChars((System.Data.SqlTypes.SqlChars)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(SqlChars sqlChars)
		{
			if (sqlChars != null) return ClrUtils.AsClrObject(sqlChars._SqlChars);
			return null;
		}
		#endregion

		#region Properties

		[DispId(0)]
		public bool IsNull { get => _SqlChars.IsNull; }

		[DispId(1)]
		public CharArray Buffer { get => _SqlChars.Buffer; }

		[DispId(2)]
		public long Length { get => _SqlChars.Length; }

		[DispId(3)]
		public long MaxLength { get => _SqlChars.MaxLength; }

		[DispId(4)]
		public CharArray Value { get => _SqlChars.Value; }

		/// <summary>
		/// Offsets must satisfy 0 &lt;= offset &lt; Length, so for the five characters of "hello"
		/// the valid offsets are 0 to 4.
		/// </summary>
		[DispId(5)]
		public Char this[long offset] { get => _SqlChars[offset]; set => _SqlChars[offset] = value; }

		[DispId(6)]
		public StorageState Storage { get => _SqlChars.Storage; }

		#endregion

		#region Methods

		[DispId(7)]
		public void SetNull() => _SqlChars.SetNull();

		[DispId(8)]
		public void SetLength(long value) => _SqlChars.SetLength(value);

		/// <summary>
		/// Returns the number of characters actually read. With Length 5, asking for 10 characters
		/// from offset 3 copies 2 and returns 2.
		/// </summary>
		[DispId(9)]
		public long Read(long offset, CharArray buffer, int offsetInBuffer, int count) => _SqlChars.Read(offset, buffer, offsetInBuffer, count);

		[DispId(10)]
		public void Write(long offset, CharArray buffer, int offsetInBuffer, int count) => _SqlChars.Write(offset, buffer, offsetInBuffer, count);

		#endregion

		#region Helpers

		/// <summary>
		/// A null instance gives SqlString.Null. Otherwise the current characters become the
		/// string.
		/// </summary>
		[DispId(11)]
		public SqlString ToSqlString() => _SqlChars.ToSqlString();

		[DispId(12)]
		public override string ToString() => _SqlChars.ToString();

		/// <summary>
		/// The argument is unwrapped first, and GetHashCode also comes from the inner instance.
		/// </summary>
		[DispId(13)]
		public override bool Equals(object obj) => _SqlChars.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(14)]
		public bool Equals(ClrObject obj) => _SqlChars.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(15)]
		public override int GetHashCode() => _SqlChars.GetHashCode();

		[DispId(16)]
		public INullable AsINullable() => ClrUtils.Wrap<INullable>(_SqlChars);

		[DispId(17)]
		public IXmlSerializable AsIXmlSerializable() => ClrUtils.Wrap<IXmlSerializable>(_SqlChars);

		[DispId(18)]
		public ISerializable AsISerializable() => ClrUtils.Wrap<ISerializable>(_SqlChars);

		/// <summary>
		/// Reports the library type to callers that hold this class type, while GetWrappedType
		/// reports the wrapper's class.
		/// </summary>
		[DispId(19)]
		public new Type GetType() => _SqlChars.GetType();

		[DispId(20)]
		public Type GetWrappedType() => base.GetType();

		[DispId(21)]
		public object Unwrap() => _SqlChars;

		[DispId(22)]
		public IntPtr AsPointer() => ClrUtils.AsPointer(_SqlChars);

		[DispId(23)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_SqlChars);

		#endregion
	}
}
