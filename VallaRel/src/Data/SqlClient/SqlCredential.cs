/*
 * Wraps a System.Data.SqlClient.SqlCredential so it can be passed through the VallaRel object
 * layer. Implicit operators convert in both directions between the wrapper, the System type and
 * ClrObject, and every member reads from or forwards to the single wrapped instance held in the
 * readonly field. A null input to any of these conversions yields default rather than a wrapper.
 */
namespace VallaRel.Data.SqlClient
{
    using System;
    using System.Data.SqlClient;
    using System.Runtime.InteropServices;

    using VallaRel.Common;
    using VallaRel.Security;

    // Summary:
    //     Provides a secure mechanism for passing a user ID and password to the System.Data.SqlClient.SqlConnection
    //     class.
    public class SqlCredential : IClrObject
    {
        /// <summary>
        /// Set once by a constructor and never replaced; a wrapper built from null holds null here,
        /// and member access then throws NullReferenceException.
        /// </summary>
        private readonly System.Data.SqlClient.SqlCredential _SqlCredential;

        public SqlCredential(System.Data.SqlClient.SqlCredential sqlCredential)
        {
            _SqlCredential = sqlCredential;
        }

        public SqlCredential(String userId, SecureString password)
        {
            // The VallaRel SecureString is cast to System.Security.SecureString so the System
            // credential can be built from it.
            _SqlCredential = new System.Data.SqlClient.SqlCredential(userId, (System.Security.SecureString)password);
        }

        public static implicit operator SqlCredential(System.Data.SqlClient.SqlCredential sqlCredential)
        {
            // Casting to object forces a reference null check, so no user-defined equality
            // operator takes part.
            return (object)sqlCredential != null ? new SqlCredential(sqlCredential) : default;
        }

        public static implicit operator System.Data.SqlClient.SqlCredential(SqlCredential sqlCredential)
        {
            return sqlCredential?._SqlCredential;
        }

        public static implicit operator SqlCredential(ClrObject rObject)
        {
            // If the unwrapped object is not a System SqlCredential, this cast throws
            // InvalidCastException.
            return (rObject != null) ? new SqlCredential((System.Data.SqlClient.SqlCredential)ClrUtils.UnwrapObject(rObject)) : default;
        }

        public static implicit operator ClrObject(SqlCredential sqlCredential)
        {
            return (sqlCredential != null) ? ClrUtils.AsClrObject(sqlCredential._SqlCredential) : default;
        }

        // Summary:
        //     Gets the user ID to use when connecting to the server.
        //
        // Returns:
        //     The user ID to use when connecting to the server.
        [DispId(0)]
        public String UserId
        {
            get
            {
                return _SqlCredential.UserId;
            }
        }

        // Summary:
        //     Gets the password to use when connecting to the server.
        //
        // Returns:
        //     The password to use when connecting to the server.
        [DispId(1)]
        public SecureString Password
        {
            get
            {
                return (SecureString)_SqlCredential.Password;
            }
        }

        [DispId(2)]
        public override String ToString()
        {
            return ((Object)_SqlCredential).ToString();
        }

        [DispId(3)]
        public override Boolean Equals(Object obj)
        {
            // Unwrapping the argument first lets a wrapper be compared with the inner credential
            // instead of with the wrapper itself.
            return ((Object)_SqlCredential).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public Boolean Equals(ClrObject obj)
        {
            return ((Object)_SqlCredential).Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(5)]
        public override Int32 GetHashCode()
        {
            return ((Object)_SqlCredential).GetHashCode();
        }

        [DispId(6)]
        public new VallaRel.Type GetType()
        {
            return (Type)((Object)_SqlCredential).GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            // base.GetType() reports this wrapper class's runtime type, whereas GetType above
            // reports the wrapped credential's type.
            return (Type)base.GetType();
        }

        [DispId(8)]
        public Object Unwrap()
        {
            return _SqlCredential;
        }

        [DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SqlCredential);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SqlCredential);
        }
    }
}
