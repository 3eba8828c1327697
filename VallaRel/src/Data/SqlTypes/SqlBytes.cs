/*
 * Wraps one System.Data.SqlTypes.SqlBytes instance and forwards each property, method and helper
 * to it, so every read and write lands on that shared object. Implicit conversions move values
 * between the wrapper, the library type and ClrObject, and a null reference on one side becomes
 * null on the other. Arguments to Equals pass through ClrUtils.UnwrapObject before they reach the
 * library. The As... helpers hand the inner instance to ClrUtils under one of its interfaces.
 */
using System;
using System.Data.SqlTypes;
using System.Runtime.InteropServices;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.Data.Common;
using VallaRel.Data.SqlTypes;
using VallaRel.IO;
using VallaRel.Common;
using VallaRel.Xml.Serialization;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Data.SqlTypes
{
	public class SqlBytes : IClrObject
	{
		/// <summary>
		/// This reference is the only state. Any other holder of the same library object sees
		/// writes made through this wrapper, and this wrapper sees theirs.
		/// </summary>
		private System.Data.SqlTypes.SqlBytes _SqlBytes;

		#region Constructors

		public SqlBytes(System.Data.SqlTypes.SqlBytes sqlBytes) => _SqlBytes = sqlBytes;

		/// <summary>
		/// The library's parameterless constructor gives a value whose IsNull is true.
		/// </summary>
		public SqlBytes() => _SqlBytes = new System.Data.SqlTypes.SqlBytes();

		public SqlBytes(ByteArray buffer) => _SqlBytes = new System.Data.SqlTypes.SqlBytes(buffer);

		public SqlBytes(SqlBinary value) => _SqlBytes = new System.Data.SqlTypes.SqlBytes(value);

		public SqlBytes(Stream s) => _SqlBytes = new System.Data.SqlTypes.SqlBytes(s);

		#endregion

		#region Operators
		/// <summary>
		/// A null reference stays null instead of becoming a wrapper around null.
		/// </summary>
		public static implicit operator SqlBytes(System.Data.SqlTypes.SqlBytes sqlBytes)
		{
			if (sqlBytes != null) return new SqlBytes(sqlBytes);
			return null;
		}
		public static implicit operator System.Data.SqlTypes.SqlBytes(SqlBytes sqlBytes)
		{
			if (sqlBytes != null) return sqlBytes._SqlBytes;
			return null;
		}
		/// <summary>
		/// The cast throws InvalidCastException when the unwrapped object is not a library
		/// SqlBytes.
		/// </summary>
		public static implicit operator SqlBytes(ClrObject rObject)
		{
			if (rObject != null) return new SqlBytes((System.Data.SqlTypes.SqlBytes)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// Passes the inner library object to ClrUtils, not this wrapper.
		/// </summary>
		public static implicit operator ClrObject(SqlBytes sqlBytes)
		{
			if (sqlBytes != null) return ClrUtils.AsClrObject(sqlBytes._SqlBytes);
			return null;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Dispatch IDs run from 0 through 24 in declaration order. Renumbering a member changes
		/// the ID that any dispatch caller binds to.
		/// </summary>
		[DispId(0)]
		public bool IsNull { get => _SqlBytes.IsNull; }

		[DispId(1)]
		public ByteArray Buffer { get => _SqlBytes.Buffer; }

		[DispId(2)]
		public long Length { get => _SqlBytes.Length; }

		[DispId(3)]
		public long MaxLength { get => _SqlBytes.MaxLength; }

		[DispId(4)]
		public ByteArray Value { get => _SqlBytes.Value; }

		/// <summary>
		/// The library requires 0 &lt;= offset &lt; Length, so with Length 4 the valid offsets are
		/// 0 to 3.
		/// </summary>
		[DispId(5)]
		public byte this[long offset] { get => _SqlBytes[offset]; set => _SqlBytes[offset] = value; }

		[DispId(6)]
		public StorageState Storage { get => _SqlBytes.Storage; }

		[DispId(7)]
		public Stream Stream { get => _SqlBytes.Stream; set => _SqlBytes.Stream = value; }

		#endregion

		#region Methods

		[DispId(8)]
		public void SetNull() => _SqlBytes.SetNull();

		[DispId(9)]
		public void SetLength(long value) => _SqlBytes.SetLength(value);

		/// <summary>
		/// Returns the number of bytes actually copied, which is less than count near the end. With
		/// Length 10, reading 5 bytes from offset 8 returns 2.
		/// </summary>
		[DispId(10)]
		public long Read(long offset, ByteArray buffer, int offsetInBuffer, int count) => _SqlBytes.Read(offset, buffer, offsetInBuffer, count);

		[DispId(11)]
		public void Write(long offset, ByteArray buffer, int offsetInBuffer, int count) => _SqlBytes.Write(offset, buffer, offsetInBuffer, count);

		#endregion

		#region Helpers

		[DispId(12)]
		public SqlBinary ToSqlBinary() => _SqlBytes.ToSqlBinary();

		[DispId(13)]
		public override string ToString() => _SqlBytes.ToString();

		[DispId(14)]
		public override bool Equals(object obj) => _SqlBytes.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(15)]
		public bool Equals(ClrObject obj) => _SqlBytes.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(16)]
		public override int GetHashCode() => _SqlBytes.GetHashCode();

		[DispId(17)]
		public INullable AsINullable() => ClrUtils.Wrap<INullable>(_SqlBytes);

		[DispId(18)]
		public IXmlSerializable AsIXmlSerializable() => ClrUtils.Wrap<IXmlSerializable>(_SqlBytes);

		[DispId(19)]
		public ISerializable AsISerializable() => ClrUtils.Wrap<ISerializable>(_SqlBytes);

		/// <summary>
		/// Hides object.GetType only for callers that hold this class type, and reports the library
		/// type. GetWrappedType calls base.GetType, so it reports the wrapper's own class.
		/// </summary>
		[DispId(20)]
		public new Type GetType() => _SqlBytes.GetType();

		[DispId(21)]
		public Type GetWrappedType() => base.GetType();

		[DispId(22)]
		public object Unwrap() => _SqlBytes;

		[DispId(23)]
		public IntPtr AsPointer() => ClrUtils.AsPointer(_SqlBytes);

		[DispId(24)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_SqlBytes);

		#endregion
	}
}
