/*
 * Wraps the platform SqlRowsCopiedEventArgs that a bulk copy raises after every NotifyAfter rows.
 * The wrapper holds a reference to the platform object rather than a copy. Because of that, a
 * row-count event handler reads the live RowsCopied value, and setting Abort is seen by the copy
 * operation that raised the event. Conversion operators translate null to null in both directions.
 */
namespace VallaRel.Data.SqlClient {
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Common;


    public class SqlRowsCopiedEventArgs : IClrObject {

        public SqlRowsCopiedEventArgs(System.Data.SqlClient.SqlRowsCopiedEventArgs sqlRowsCopiedEventArgs) {
            _SqlRowsCopiedEventArgs = sqlRowsCopiedEventArgs;
        }

        public SqlRowsCopiedEventArgs(long rowsCopied) {
            // Builds a new platform args object carrying rowsCopied, for example 5000, which
            // RowsCopied then returns.
            _SqlRowsCopiedEventArgs = new System.Data.SqlClient.SqlRowsCopiedEventArgs(rowsCopied);
        }

        /// <summary>
        /// The general EventArgs wrapper is unwrapped to the platform SqlRowsCopiedEventArgs and
        /// then handled like the first constructor.
        /// </summary>
        public SqlRowsCopiedEventArgs(EventArgs eventargs) : this((System.Data.SqlClient.SqlRowsCopiedEventArgs) eventargs.UnWrap<System.Data.SqlClient.SqlRowsCopiedEventArgs>()) {}

        public static implicit operator SqlRowsCopiedEventArgs(System.Data.SqlClient.SqlRowsCopiedEventArgs sqlRowsCopiedEventArgs) {
            if ((object) sqlRowsCopiedEventArgs != null) {
                return new SqlRowsCopiedEventArgs(sqlRowsCopiedEventArgs);
            }
            return null;
        }

        public static implicit operator System.Data.SqlClient.SqlRowsCopiedEventArgs(SqlRowsCopiedEventArgs sqlRowsCopiedEventArgs) {
            if (sqlRowsCopiedEventArgs != null) {
                return sqlRowsCopiedEventArgs._SqlRowsCopiedEventArgs;
            }
            return null;
        }

        public static implicit operator SqlRowsCopiedEventArgs(ClrObject rObject) {
            if (!(rObject == (ClrObject) null)) {
                // A non-null ClrObject holding any type other than SqlRowsCopiedEventArgs makes
                // this cast throw InvalidCastException.
                return new SqlRowsCopiedEventArgs((System.Data.SqlClient.SqlRowsCopiedEventArgs) ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(SqlRowsCopiedEventArgs sqlRowsCopiedEventArgs) {
            if (sqlRowsCopiedEventArgs != null) {
                return sqlRowsCopiedEventArgs._SqlRowsCopiedEventArgs.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// Writes go straight to the wrapped args, so setting true inside a handler asks the
        /// raising bulk copy to stop.
        /// </summary>
        [DispId(0)]
        public bool Abort {
            get {
                return _SqlRowsCopiedEventArgs.Abort;
            }
            set {
                _SqlRowsCopiedEventArgs.Abort = value;
            }
        }

        [DispId(1)]
        public long RowsCopied {
            get {
                return _SqlRowsCopiedEventArgs.RowsCopied;
            }
        }


        [DispId(2)]
        public override string ToString() {
            return this._SqlRowsCopiedEventArgs.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj) {
            return this._SqlRowsCopiedEventArgs.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public bool Equals(ClrObject obj) {
            return this._SqlRowsCopiedEventArgs.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public override int GetHashCode() {
            return this._SqlRowsCopiedEventArgs.GetHashCode();
        }

        [DispId(6)]
        public EventArgs AsEventArgs() {
            return this._SqlRowsCopiedEventArgs.Wrap<EventArgs>();
        }

        [DispId(7)]
        public new VallaRel.Type GetType() {
            return (Type) this._SqlRowsCopiedEventArgs.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType() {
            return (Type) base.GetType();
        }

        [DispId(9)]
        public object Unwrap() {
            return _SqlRowsCopiedEventArgs;
        }

        [DispId(10)]
        public VallaRel.IntPtr AsPointer() {
            return _SqlRowsCopiedEventArgs.AsPointer();
        }

        [DispId(11)]
        public ClrObject AsClrObject() {
            return _SqlRowsCopiedEventArgs.AsClrObject();
        }

        /// <summary>
        /// Assigned only by the constructors and shared by every member.
        /// </summary>
        private System.Data.SqlClient.SqlRowsCopiedEventArgs _SqlRowsCopiedEventArgs;
    }
}
