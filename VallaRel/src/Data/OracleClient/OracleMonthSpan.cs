/*
 * Wraps a System.Data.OracleClient OracleMonthSpan, an interval held as a whole number of months,
 * in a COM-visible class so that late-bound clients can build, read and compare month intervals.
 * The constructors fill the one field and every member forwards to it. Implicit operators convert
 * to and from the library struct and ClrObject. A null wrapper becomes the default struct, and a
 * null ClrObject becomes a null wrapper.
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
    [global::System.Runtime.InteropServices.Guid("F8478988-C645-4ECA-968D-25B7FE1B12D4")]
    [global::System.Runtime.InteropServices.ComVisible(true)]
    public class OracleMonthSpan : IClrObject
	{
        System.Data.OracleClient.OracleMonthSpan _OracleMonthSpan;

        public OracleMonthSpan(System.Data.OracleClient.OracleMonthSpan oracleMonthSpan) { _OracleMonthSpan = oracleMonthSpan; }
		public OracleMonthSpan(System.Int32 months) { _OracleMonthSpan = new System.Data.OracleClient.OracleMonthSpan(months); }
		/// <summary>
		/// The library folds the years into the month total, so (2, 3) gives a Value of 27.
		/// </summary>
		public OracleMonthSpan(System.Int32 years, System.Int32 months) { _OracleMonthSpan = new System.Data.OracleClient.OracleMonthSpan(years, months); }
        /// <summary>
        /// A null source passes through the implicit operator as the default struct, which the
        /// library copy constructor then copies.
        /// </summary>
        public OracleMonthSpan(OracleMonthSpan from) { _OracleMonthSpan = new System.Data.OracleClient.OracleMonthSpan((System.Data.OracleClient.OracleMonthSpan)from); }


        /// <summary>
        /// Never yields null here: each library struct, including a null one, gets a fresh wrapper.
        /// </summary>
        public static implicit operator OracleMonthSpan(System.Data.OracleClient.OracleMonthSpan oracleMonthSpan) { return new OracleMonthSpan(oracleMonthSpan); }
        public static implicit operator System.Data.OracleClient.OracleMonthSpan(OracleMonthSpan oracleMonthSpan) { return oracleMonthSpan != null ? oracleMonthSpan._OracleMonthSpan : default(System.Data.OracleClient.OracleMonthSpan); }

        /// <summary>
        /// A null ClrObject yields a null wrapper. Any other unwrapped object must be a boxed
        /// library OracleMonthSpan, or the cast throws.
        /// </summary>
        public static implicit operator OracleMonthSpan(ClrObject rObject) { return !(rObject == (ClrObject)null) ? new OracleMonthSpan((System.Data.OracleClient.OracleMonthSpan)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(OracleMonthSpan oracleMonthSpan) { return oracleMonthSpan != null ? ClrUtils.AsClrObject(oracleMonthSpan._OracleMonthSpan) : null; }

        [DispId(0)]
		public System.Boolean IsNull { get { return _OracleMonthSpan.IsNull; } }

        /// <summary>
        /// Total months as one integer. Reading it on a null span throws in the library, so test
        /// IsNull first.
        /// </summary>
        [DispId(1)]
        public System.Int32 Value { get { return _OracleMonthSpan.Value; } }

        #region METHODS

        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject, so the library's CompareTo sees that
        /// result rather than the wrapper instance.
        /// </summary>
        [DispId(2)]
		public System.Int32 CompareTo(System.Object obj) { return _OracleMonthSpan.CompareTo(ClrUtils.UnwrapObject(obj)); }

        [DispId(3)]
        public System.Int32 CompareTo(ClrObject obj) { return _OracleMonthSpan.CompareTo(ClrUtils.UnwrapObject(obj)); }

        [DispId(4)]
		public override System.Boolean Equals(System.Object value) { return _OracleMonthSpan.Equals(ClrUtils.UnwrapObject(value)); }

        [DispId(5)]
        public System.Boolean Equals(ClrObject value) { return _OracleMonthSpan.Equals(ClrUtils.UnwrapObject(value)); }

        [DispId(6)]
		public override System.Int32 GetHashCode() { return _OracleMonthSpan.GetHashCode(); }

        [DispId(7)]
        public override System.String ToString() { return _OracleMonthSpan.ToString(); }

        #endregion
        #region ENDPOINTS

        [DispId(8)]
        public ValueType AsValueType() { return ClrUtils.Wrap<ValueType>(_OracleMonthSpan); }

        #endregion
        #region INHERITANCES

        [DispId(9)]
        public IComparable AsIComparable() { return ClrUtils.Wrap<IComparable>(_OracleMonthSpan); }

        /// <summary>
        /// INullable here is the VallaRel.Data.SqlTypes interface imported above, the same type
        /// that OracleDateTime names in full.
        /// </summary>
        [DispId(10)]
        public INullable AsINullable() { return ClrUtils.Wrap<INullable>(_OracleMonthSpan); }

        #endregion
        #region TYPEMETHODS

        [DispId(11)]
        public new Type GetType() { return _OracleMonthSpan.GetType(); }

        [DispId(12)]
        public new Type GetWrappedType() { return base.GetType(); }

        #endregion
        #region STATICRESOURCES

        /// <summary>
        /// Returns the struct boxed, so the caller gets a separate copy that cannot alter this
        /// wrapper.
        /// </summary>
        [DispId(13)]
        public System.Object Unwrap() { return _OracleMonthSpan; }

        [DispId(14)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_OracleMonthSpan); }

        [DispId(15)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_OracleMonthSpan); }
        #endregion
    }
}
