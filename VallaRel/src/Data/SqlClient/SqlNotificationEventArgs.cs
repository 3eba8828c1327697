/*
 * Wraps a platform SqlNotificationEventArgs so it can be used through IClrObject and numbered COM
 * dispatch members. An instance is built from the platform object, from its three notification
 * values, or from a wrapped EventArgs. The implicit operators convert in both directions to the
 * platform type and to ClrObject, mapping null to null. Every property and method forwards to the
 * single held instance.
 */
using VallaRel.Common;
using System;
using System.Data.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Data.SqlClient
{
    #region [01-Class <SqlNotificationEventArgs> using System.Data.SqlClient]

    public class SqlNotificationEventArgs : IClrObject
    {
        #region [01-Constructors/Destructors]

        /// <summary>
        /// Stores the given instance as is, with no null check; the overloads below either create
        /// one or unwrap one first.
        /// </summary>
        public SqlNotificationEventArgs(System.Data.SqlClient.SqlNotificationEventArgs sqlNotificationEventArgs) { _SqlNotificationEventArgs = sqlNotificationEventArgs; }

        public SqlNotificationEventArgs(System.Data.SqlClient.SqlNotificationType type, System.Data.SqlClient.SqlNotificationInfo info, System.Data.SqlClient.SqlNotificationSource source) { _SqlNotificationEventArgs = new System.Data.SqlClient.SqlNotificationEventArgs(type, info, source); }

        #endregion

        /// <summary>
        /// Gets the platform object held by the EventArgs wrapper with UnWrap and chains to the
        /// first constructor; AsEventArgs does the reverse step.
        /// </summary>
        public SqlNotificationEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<System.Data.SqlClient.SqlNotificationEventArgs>()) { }

        #region [02-cast overloads]

        public static implicit operator SqlNotificationEventArgs(System.Data.SqlClient.SqlNotificationEventArgs sqlNotificationEventArgs) => sqlNotificationEventArgs != null ? new SqlNotificationEventArgs(sqlNotificationEventArgs) : (SqlNotificationEventArgs)null;

        public static implicit operator System.Data.SqlClient.SqlNotificationEventArgs(SqlNotificationEventArgs sqlNotificationEventArgs) => sqlNotificationEventArgs != null ? sqlNotificationEventArgs._SqlNotificationEventArgs : (System.Data.SqlClient.SqlNotificationEventArgs)null;

        /// <summary>
        /// The result of UnwrapObject is cast directly, so a ClrObject holding any other type
        /// throws InvalidCastException instead of yielding null.
        /// </summary>
        public static implicit operator SqlNotificationEventArgs(ClrObject rObject) => rObject != (ClrObject)null ? new SqlNotificationEventArgs((System.Data.SqlClient.SqlNotificationEventArgs)rObject.UnwrapObject()) : (SqlNotificationEventArgs)null;

        public static implicit operator ClrObject(SqlNotificationEventArgs sqlNotificationEventArgs) => sqlNotificationEventArgs != null ? sqlNotificationEventArgs._SqlNotificationEventArgs.AsClrObject() : null;

        #endregion

        #region [03-Properties]

        /// <summary>
        /// The DispId values 0 to 12 number the members in declaration order and are the ids
        /// late-bound COM callers use, so renumbering them breaks those callers.
        /// </summary>
        [DispId(0)]
        public System.Data.SqlClient.SqlNotificationType Type => _SqlNotificationEventArgs.Type;

        [DispId(1)]
        public System.Data.SqlClient.SqlNotificationInfo Info => _SqlNotificationEventArgs.Info;

        [DispId(2)]
        public System.Data.SqlClient.SqlNotificationSource Source => _SqlNotificationEventArgs.Source;

        #endregion

        [DispId(3)]
        public override String ToString() => _SqlNotificationEventArgs.ToString();

        /// <summary>
        /// The argument is unwrapped before comparison, so passing either a wrapper or the platform
        /// instance reaches the platform object's own Equals.
        /// </summary>
        [DispId(4)]
        public override Boolean Equals(Object obj) => _SqlNotificationEventArgs.Equals(obj.UnwrapObject());

        [DispId(5)]
        public Boolean Equals(ClrObject obj) => _SqlNotificationEventArgs.Equals(obj.UnwrapObject());

        [DispId(6)]
        public override Int32 GetHashCode() => _SqlNotificationEventArgs.GetHashCode();

        [DispId(7)]
        public EventArgs AsEventArgs() => _SqlNotificationEventArgs.Wrap<EventArgs>();
        
        /// <summary>
        /// Reports the runtime type of the wrapped platform object, whereas GetWrappedType calls
        /// base.GetType and so reports this wrapper class.
        /// </summary>
        [DispId(8)]
        public Type GetType() => (Type)_SqlNotificationEventArgs.GetType();

        [DispId(9)]
        public Type GetWrappedType() => (Type)base.GetType();

        [DispId(10)]
        public object Unwrap() => _SqlNotificationEventArgs;

        [DispId(11)]
        public IntPtr AsPointer() => _SqlNotificationEventArgs.AsPointer();

        [DispId(12)]
        public ClrObject AsClrObject() => _SqlNotificationEventArgs.AsClrObject();

        private System.Data.SqlClient.SqlNotificationEventArgs _SqlNotificationEventArgs;
    }

    #endregion
}
