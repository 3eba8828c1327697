/*
 * Wraps one System.DBNull instance so it can be called through numbered dispatch members, and
 * converts implicitly to and from System.DBNull and ClrObject. Each conversion turns a null source
 * into a null result instead of building a wrapper. Each member forwards to the wrapped instance,
 * and wrapper-typed arguments such as the format provider and serialization info are unwrapped or
 * cast first.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Runtime.Serialization;

namespace VallaRel
{
	public class DBNull : IClrObject
	{

		/// <summary>
		/// Set once by the constructor and never reassigned, so every member reads the same wrapped
		/// instance.
		/// </summary>
		private System.DBNull _DBNull;
		
		/// <summary>
		/// Stores the argument without a null check, so a wrapper built from null fails on its
		/// first member call; the implicit operators only reach this for non-null input.
		/// </summary>
		public DBNull(System.DBNull dBNull)
		{
			_DBNull = dBNull;
		}

		public static implicit operator DBNull(System.DBNull dBNull)
		{
			if (dBNull != null) {
				return new DBNull(dBNull);
			}
			return null;
		}
		public static implicit operator System.DBNull(DBNull dBNull)
		{
			if (dBNull != null) {
				return dBNull._DBNull;
			}
			return null;
		}
		public static implicit operator DBNull(ClrObject rObject)
		{
			if (rObject != null)
			{ return new DBNull((System.DBNull)ClrUtils.UnwrapObject(rObject)); }
			return null;
		}
		public static implicit operator ClrObject(DBNull dBNull)
		{
			if (dBNull != null) {
				return ClrUtils.AsClrObject(dBNull._DBNull);
			}
			return null;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this._DBNull.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public override string ToString()
		{
			return this._DBNull.ToString();
		}
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public string ToString(IFormatProvider provider)
		{
			return this._DBNull.ToString(ClrUtils.UnWrap<System.IFormatProvider>(provider));
		}
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public System.TypeCode GetTypeCode()
		{
			return this._DBNull.GetTypeCode();
		}
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public override bool Equals(object obj)
		{
			return this._DBNull.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public bool Equals(ClrObject obj)
		{
			return this._DBNull.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public override int GetHashCode()
		{
			return this._DBNull.GetHashCode();
		}
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<ISerializable>(this._DBNull);
		}
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public IConvertible AsIConvertible()
		{
			return ClrUtils.Wrap<IConvertible>(this._DBNull);
		}
		/// <summary>
		/// Hides object.GetType with new rather than overriding it, so a call through an
		/// object-typed reference still reaches object.GetType; this one returns the wrapped
		/// DBNull's type, while GetWrappedType returns the wrapper class's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public new Type GetType()
		{
			return (Type)this._DBNull.GetType();
		}
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public object Unwrap()
		{
			return _DBNull;
		}
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DBNull);
		}
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DBNull);
		}
	}
}
