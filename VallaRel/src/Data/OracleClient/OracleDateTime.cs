/*
 * Wraps a System.Data.OracleClient OracleDateTime value in a COM-visible class so that late-bound
 * clients can build, read, compare and convert Oracle dates. Each constructor sets the single
 * private field, and every property and method reads through that field. Implicit operators move
 * values between the wrapper, the library struct and ClrObject. A null wrapper becomes the
 * struct's default, and a null ClrObject becomes a null wrapper. The As*, Unwrap and AsPointer
 * members pass the same struct on through ClrUtils for callers that need another view of it.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.OracleClient;

using VallaRel.Globalization;
using VallaRel.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Data.OracleClient
{
	/// <summary>
	/// The fixed Guid and the AutoDual class interface publish this member layout to COM, and each
	/// DispId pins a member's dispatch number. Renumbering or reordering members can therefore
	/// break clients that are bound to the old numbers.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDual)]
    [global::System.Runtime.InteropServices.Guid("9AAF1E0D-F775-4E35-A34A-CDEF047CFABB")]
    [global::System.Runtime.InteropServices.ComVisible(true)]
    public class OracleDateTime : IClrObject
	{
        /// <summary>
        /// Holds its own copy of the library struct. Because it is a value type, later changes to
        /// the caller's variable never reach it, and no member here reassigns it after
        /// construction.
        /// </summary>
        System.Data.OracleClient.OracleDateTime _OracleDateTime;

        public OracleDateTime(System.Data.OracleClient.OracleDateTime oracleDateTime) { _OracleDateTime = oracleDateTime; }
		public OracleDateTime(System.DateTime dt) { _OracleDateTime = new System.Data.OracleClient.OracleDateTime(dt); }
		public OracleDateTime(System.Int64 ticks) { _OracleDateTime = new System.Data.OracleClient.OracleDateTime(ticks); }
		public OracleDateTime(int year, int month, int day) { _OracleDateTime = new System.Data.OracleClient.OracleDateTime(year, month, day); }
		public OracleDateTime(int year, int month, int day, Calendar calendar) { _OracleDateTime = new System.Data.OracleClient.OracleDateTime(year, month, day, calendar); }
		public OracleDateTime(int year, int month, int day, int hour, int minute, int second) { _OracleDateTime = new System.Data.OracleClient.OracleDateTime(year, month, day, hour, minute, second); }
		public OracleDateTime(int year, int month, int day, int hour, int minute, int second, Calendar calendar) { _OracleDateTime = new System.Data.OracleClient.OracleDateTime(year, month, day, hour, minute, second, calendar); }
		public OracleDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond) { _OracleDateTime = new System.Data.OracleClient.OracleDateTime(year, month, day, hour, minute, second, millisecond); }
		public OracleDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond, Calendar calendar) { _OracleDateTime = new System.Data.OracleClient.OracleDateTime(year, month, day, hour, minute, second, millisecond, calendar); }
		/// <summary>
		/// The cast goes through the implicit operator below, so a null source yields the library's
		/// default struct instead of throwing.
		/// </summary>
		public OracleDateTime(OracleDateTime from) { _OracleDateTime = (System.Data.OracleClient.OracleDateTime)from; }


        /// <summary>
        /// Always builds a new wrapper and never returns null, even when the struct's IsNull is
        /// true.
        /// </summary>
        public static implicit operator OracleDateTime(System.Data.OracleClient.OracleDateTime oracleDateTime) { return new OracleDateTime(oracleDateTime); }
        public static implicit operator System.Data.OracleClient.OracleDateTime(OracleDateTime oracleDateTime) { return oracleDateTime != null ? oracleDateTime._OracleDateTime : default(System.Data.OracleClient.OracleDateTime); }

        /// <summary>
        /// A null ClrObject gives a null wrapper. Otherwise, whatever UnwrapObject returns must be
        /// a boxed library OracleDateTime, or the unboxing cast throws.
        /// </summary>
        public static implicit operator OracleDateTime(ClrObject rObject) { return !(rObject == (ClrObject)null) ? new OracleDateTime((System.Data.OracleClient.OracleDateTime)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(OracleDateTime oracleDateTime) { return oracleDateTime != null ? ClrUtils.AsClrObject(oracleDateTime._OracleDateTime) : null; }

        [DispId(0)]
		public System.Boolean IsNull { get { return _OracleDateTime.IsNull; } }

        /// <summary>
        /// The library throws when Value is read on a null date, so callers should test IsNull
        /// first.
        /// </summary>
        [DispId(1)]
        public System.DateTime Value { get { return _OracleDateTime.Value; } }

        [DispId(2)]
		public int Year { get { return _OracleDateTime.Year; } }

        [DispId(3)]
        public int Month { get { return _OracleDateTime.Month; } }

        [DispId(4)]
        public int Day { get { return _OracleDateTime.Day; } }

        [DispId(5)]
		public int Hour { get { return _OracleDateTime.Hour; } }

        [DispId(6)]
        public int Minute { get { return _OracleDateTime.Minute; } }

        [DispId(7)]
        public int Second { get { return _OracleDateTime.Second; } }

        [DispId(8)]
		public int Millisecond { get { return _OracleDateTime.Millisecond; } }

        #region METHODS

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, so the library's CompareTo
        /// receives what that call yields instead of the wrapper instance.
        /// </summary>
        [DispId(9)]
		public int CompareTo(System.Object obj) { return _OracleDateTime.CompareTo(ClrUtils.UnwrapObject(obj)); }

        [DispId(10)]
        public int CompareTo(ClrObject obj) { return _OracleDateTime.CompareTo(ClrUtils.UnwrapObject(obj)); }

        [DispId(11)]
		public override System.Boolean Equals(System.Object value) { return _OracleDateTime.Equals(ClrUtils.UnwrapObject(value)); }

        [DispId(12)]
        public System.Boolean Equals(ClrObject value) { return _OracleDateTime.Equals(ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// Forwards to the struct so that wrappers that compare equal through Equals also share a
        /// hash code.
        /// </summary>
        [DispId(13)]
		public override System.Int32 GetHashCode() { return _OracleDateTime.GetHashCode(); }

        [DispId(14)]
        public override System.String ToString() { return _OracleDateTime.ToString(); }

        #endregion
        #region ENDPOINTS

        [DispId(15)]
        public ValueType AsValueType() { return ClrUtils.Wrap<ValueType>(_OracleDateTime); }

        #endregion
        #region INHERITANCES

        [DispId(16)]
        public IComparable AsIComparable() { return ClrUtils.Wrap<IComparable>(_OracleDateTime); }

        [DispId(17)]
        public VallaRel.Data.SqlTypes.INullable AsINullable() { return ClrUtils.Wrap<VallaRel.Data.SqlTypes.INullable>(_OracleDateTime); }

        #endregion
        #region TYPEMETHODS

        /// <summary>
        /// Hides object.GetType and reports the type of the wrapped library struct, whereas
        /// GetWrappedType below reports this wrapper class.
        /// </summary>
        [DispId(18)]
        public new Type GetType() { return _OracleDateTime.GetType(); }

        [DispId(19)]
        public new Type GetWrappedType() { return base.GetType(); }

        #endregion
        #region STATICRESOURCES

        /// <summary>
        /// Boxes the field, so each call returns a separate object holding a copy, and changing
        /// that object never affects this wrapper.
        /// </summary>
        [DispId(20)]
        public System.Object Unwrap() { return _OracleDateTime; }

        [DispId(21)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_OracleDateTime); }

        [DispId(22)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_OracleDateTime); }
        #endregion
    }
}
