/*
 * Wraps a System.Data.OracleClient OracleNumber in a COM-visible class so that late-bound clients
 * can create Oracle numbers from decimal, double, int or long values, then read and compare them.
 * Each constructor fills the one field, and every member forwards to it. Implicit operators move
 * values between the wrapper, the library struct and ClrObject. A null wrapper turns into the
 * default struct, and a null ClrObject turns into a null wrapper.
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
    [global::System.Runtime.InteropServices.Guid("66C442A8-8505-41BD-AE43-E7F7F54C1AE0")]
    [global::System.Runtime.InteropServices.ComVisible(true)]
    public class OracleNumber : IClrObject
	{
        System.Data.OracleClient.OracleNumber _OracleNumber;

        public OracleNumber(System.Data.OracleClient.OracleNumber oracleNumber) { _OracleNumber = oracleNumber; }
		public OracleNumber(Decimal decValue) { _OracleNumber = new System.Data.OracleClient.OracleNumber((System.Decimal)decValue); }
		public OracleNumber(System.Double dblValue) { _OracleNumber = new System.Data.OracleClient.OracleNumber(dblValue); }
		public OracleNumber(System.Int32 intValue) { _OracleNumber = new System.Data.OracleClient.OracleNumber(intValue); }
		public OracleNumber(System.Int64 longValue) { _OracleNumber = new System.Data.OracleClient.OracleNumber(longValue); }
        /// <summary>
        /// The cast uses the implicit operator, so a null source becomes the default struct before
        /// the library copy constructor copies it.
        /// </summary>
        public OracleNumber(OracleNumber from) { _OracleNumber = new System.Data.OracleClient.OracleNumber((System.Data.OracleClient.OracleNumber)from); }


        /// <summary>
        /// Each library value, null or not, gets a new wrapper, so this never returns null.
        /// </summary>
        public static implicit operator OracleNumber(System.Data.OracleClient.OracleNumber oracleNumber) { return new OracleNumber(oracleNumber); }
        /// <summary>
        /// A null wrapper becomes default(OracleNumber) rather than throwing.
        /// </summary>
        public static implicit operator System.Data.OracleClient.OracleNumber(OracleNumber oracleNumber) { return oracleNumber != null ? oracleNumber._OracleNumber : default(System.Data.OracleClient.OracleNumber); }

        public static implicit operator OracleNumber(ClrObject rObject) { return !(rObject == (ClrObject)null) ? new OracleNumber((System.Data.OracleClient.OracleNumber)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(OracleNumber oracleNumber) { return oracleNumber != null ? ClrUtils.AsClrObject(oracleNumber._OracleNumber) : null; }

        [DispId(0)]
		public System.Boolean IsNull { get { return _OracleNumber.IsNull; } }

        /// <summary>
        /// Reading Value on a null number throws in the library, so test IsNull first.
        /// </summary>
        [DispId(1)]
        public Decimal Value { get { return _OracleNumber.Value; } }

        #region METHODS

        /// <summary>
        /// Unwraps the argument with ClrUtils.UnwrapObject so the library compares against that
        /// result, not the wrapper object.
        /// </summary>
        [DispId(2)]
		public System.Int32 CompareTo(System.Object obj) { return _OracleNumber.CompareTo(ClrUtils.UnwrapObject(obj)); }

        [DispId(3)]
        public System.Int32 CompareTo(ClrObject obj) { return _OracleNumber.CompareTo(ClrUtils.UnwrapObject(obj)); }

        [DispId(4)]
		public override System.Boolean Equals(System.Object value) { return _OracleNumber.Equals(ClrUtils.UnwrapObject(value)); }

        [DispId(5)]
        public System.Boolean Equals(ClrObject value) { return _OracleNumber.Equals(ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// Uses the struct's hash so that wrappers that Equals treats as equal also hash alike.
        /// </summary>
        [DispId(6)]
		public override System.Int32 GetHashCode() { return _OracleNumber.GetHashCode(); }

        [DispId(7)]
        public override System.String ToString() { return _OracleNumber.ToString(); }

        #endregion
        #region ENDPOINTS

        /// <summary>
        /// Hands the struct to ClrUtils.Wrap typed as ValueType, for callers that expect the
        /// base-type view.
        /// </summary>
        [DispId(8)]
        public ValueType AsValueType() { return ClrUtils.Wrap<ValueType>(_OracleNumber); }

        #endregion
        #region INHERITANCES

        [DispId(9)]
        public IComparable AsIComparable() { return ClrUtils.Wrap<IComparable>(_OracleNumber); }

        [DispId(10)]
        public INullable AsINullable() { return ClrUtils.Wrap<INullable>(_OracleNumber); }

        #endregion
        #region TYPEMETHODS

        /// <summary>
        /// Reports the library struct's type, whereas GetWrappedType below reports this wrapper
        /// class.
        /// </summary>
        [DispId(11)]
        public new Type GetType() { return _OracleNumber.GetType(); }

        [DispId(12)]
        public new Type GetWrappedType() { return base.GetType(); }

        #endregion
        #region STATICRESOURCES

        [DispId(13)]
        public System.Object Unwrap() { return _OracleNumber; }

        [DispId(14)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_OracleNumber); }

        [DispId(15)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_OracleNumber); }
        #endregion
    }
}
