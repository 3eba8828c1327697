/*
 * Wraps a System.Data.OracleClient OracleTimeSpan in a COM-visible class so that late-bound
 * clients can build time intervals from ticks, a TimeSpan or day, hour, minute, second and
 * millisecond parts. They can also read those parts back and compare intervals. Each constructor
 * sets the single field, and every member forwards to it. Implicit operators convert to and from
 * the library struct and ClrObject. A null wrapper maps to the default struct, and a null
 * ClrObject maps to a null wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.OracleClient;

using VallaRel.Globalization;
using VallaRel.Runtime.InteropServices;
using VallaRel.Data.SqlTypes;

using VallaRel.Common;

namespace VallaRel.Data.OracleClient
{
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDual)]
    [global::System.Runtime.InteropServices.Guid("0DF54BC3-8AFA-415E-999B-EC24785511E7")]
    [global::System.Runtime.InteropServices.ComVisible(true)]
    public class OracleTimeSpan : IClrObject
	{
        System.Data.OracleClient.OracleTimeSpan _OracleTimeSpan;

        public OracleTimeSpan(System.Data.OracleClient.OracleTimeSpan oracleTimeSpan) { _OracleTimeSpan = oracleTimeSpan; }
		public OracleTimeSpan(TimeSpan ts) { _OracleTimeSpan = new System.Data.OracleClient.OracleTimeSpan((System.TimeSpan)ts); }
		/// <summary>
		/// One tick is 100 nanoseconds, so 10,000,000 ticks make one second.
		/// </summary>
		public OracleTimeSpan(System.Int64 ticks) { _OracleTimeSpan = new System.Data.OracleClient.OracleTimeSpan(ticks); }
		public OracleTimeSpan(System.Int32 hours, System.Int32 minutes, System.Int32 seconds) { _OracleTimeSpan = new System.Data.OracleClient.OracleTimeSpan(hours, minutes, seconds); }
		/// <summary>
		/// Each argument is a component, not a total: (1, 2, 3, 4) is one day, two hours, three
		/// minutes and four seconds.
		/// </summary>
		public OracleTimeSpan(System.Int32 days, System.Int32 hours, System.Int32 minutes, System.Int32 seconds) { _OracleTimeSpan = new System.Data.OracleClient.OracleTimeSpan(days, hours, minutes, seconds); }
		public OracleTimeSpan(System.Int32 days, System.Int32 hours, System.Int32 minutes, System.Int32 seconds, System.Int32 milliseconds) { _OracleTimeSpan = new System.Data.OracleClient.OracleTimeSpan(days, hours, minutes, seconds, milliseconds); }
		/// <summary>
		/// A null source reaches the library copy constructor as the default struct, because the
		/// cast runs through the implicit operator.
		/// </summary>
		public OracleTimeSpan(OracleTimeSpan from) { _OracleTimeSpan = new System.Data.OracleClient.OracleTimeSpan((System.Data.OracleClient.OracleTimeSpan)from); }


        /// <summary>
        /// Produces a new wrapper for every library value, including a null one, so the result is
        /// never null.
        /// </summary>
        public static implicit operator OracleTimeSpan(System.Data.OracleClient.OracleTimeSpan oracleTimeSpan) { return new OracleTimeSpan(oracleTimeSpan); }
        public static implicit operator System.Data.OracleClient.OracleTimeSpan(OracleTimeSpan oracleTimeSpan) { return oracleTimeSpan != null ? oracleTimeSpan._OracleTimeSpan : default(System.Data.OracleClient.OracleTimeSpan); }

        /// <summary>
        /// A null ClrObject returns a null wrapper. Otherwise, the unwrapped object must be a boxed
        /// library OracleTimeSpan, or the cast throws.
        /// </summary>
        public static implicit operator OracleTimeSpan(ClrObject rObject) { return !(rObject == (ClrObject)null) ? new OracleTimeSpan((System.Data.OracleClient.OracleTimeSpan)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(OracleTimeSpan oracleTimeSpan) { return oracleTimeSpan != null ? ClrUtils.AsClrObject(oracleTimeSpan._OracleTimeSpan) : null; }

        [DispId(0)]
		public System.Boolean IsNull { get { return _OracleTimeSpan.IsNull; } }

        /// <summary>
        /// The library throws when Value is read on a null interval, so check IsNull before reading
        /// it.
        /// </summary>
        [DispId(1)]
        public TimeSpan Value { get { return _OracleTimeSpan.Value; } }


        /// <summary>
        /// These are parts of the span, not totals: for (1, 2, 3, 4), Days is 1, Hours is 2,
        /// Minutes is 3 and Seconds is 4.
        /// </summary>
        [DispId(2)]
		public System.Int32 Days { get { return _OracleTimeSpan.Days; } }

        [DispId(3)]
        public System.Int32 Hours { get { return _OracleTimeSpan.Hours; } }

        [DispId(4)]
        public System.Int32 Minutes { get { return _OracleTimeSpan.Minutes; } }

        [DispId(5)]
        public System.Int32 Seconds { get { return _OracleTimeSpan.Seconds; } }

        [DispId(6)]
		public System.Int32 Milliseconds { get { return _OracleTimeSpan.Milliseconds; } }

        #region METHODS

        /// <summary>
        /// ClrUtils.UnwrapObject runs on the argument first, so the library's CompareTo gets its
        /// result instead of the wrapper.
        /// </summary>
        [DispId(7)]
		public System.Int32 CompareTo(System.Object obj) { return _OracleTimeSpan.CompareTo(ClrUtils.UnwrapObject(obj)); }

        [DispId(8)]
        public System.Int32 CompareTo(ClrObject obj) { return _OracleTimeSpan.CompareTo(ClrUtils.UnwrapObject(obj)); }

        [DispId(9)]
		public override System.Boolean Equals(System.Object value) { return _OracleTimeSpan.Equals(ClrUtils.UnwrapObject(value)); }

        [DispId(10)]
        public System.Boolean Equals(ClrObject value) { return _OracleTimeSpan.Equals(ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// Delegates to the struct so that wrappers that Equals finds equal share a hash code.
        /// </summary>
        [DispId(11)]
		public override System.Int32 GetHashCode() { return _OracleTimeSpan.GetHashCode(); }

        [DispId(12)]
        public override System.String ToString() { return _OracleTimeSpan.ToString(); }

        #endregion
        #region ENDPOINTS

        [DispId(13)]
        public ValueType AsValueType() { return ClrUtils.Wrap<ValueType>(_OracleTimeSpan); }

        #endregion
        #region INHERITANCES

        [DispId(14)]
        public IComparable AsIComparable() { return ClrUtils.Wrap<IComparable>(_OracleTimeSpan); }

        [DispId(15)]
        public INullable AsINullable() { return ClrUtils.Wrap<INullable>(_OracleTimeSpan); }

        #endregion
        #region TYPEMETHODS

        /// <summary>
        /// Returns the wrapped struct's type, while GetWrappedType below returns this wrapper
        /// class.
        /// </summary>
        [DispId(16)]
        public new Type GetType() { return _OracleTimeSpan.GetType(); }

        [DispId(17)]
        public new Type GetWrappedType() { return base.GetType(); }

        #endregion
        #region STATICRESOURCES

        /// <summary>
        /// Boxes the field, giving the caller an independent copy on each call.
        /// </summary>
        [DispId(18)]
        public System.Object Unwrap() { return _OracleTimeSpan; }

        [DispId(19)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_OracleTimeSpan); }

        [DispId(20)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_OracleTimeSpan); }
        #endregion
    }
}
