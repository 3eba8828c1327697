/*
 * Wraps the base LINQ to SQL SqlProvider for ClrObject-based callers. The Sql2000, Sql2005 and
 * Sql2008 provider wrappers convert to this type through AsSqlProvider and back through their
 * SqlProvider constructors. A wrapper holds one inner provider, set by a constructor, and every
 * member forwards to it. The conversions between this wrapper, the raw provider and ClrObject map
 * null to null.
 */
using VallaRel.Common;
using System;

namespace VallaRel.Data.Linq.SqlClient
{
    public class SqlProvider : IClrObject
    {
        /// <summary>
        /// The inner provider; it is assigned only by the constructors.
        /// </summary>
        System.Data.Linq.SqlClient.SqlProvider _SqlProvider;

        public SqlProvider(System.Data.Linq.SqlClient.SqlProvider sqlProvider)
        {
            _SqlProvider = sqlProvider;
        }

        /// <summary>
        /// Creates a provider that this wrapper owns, which is released only when Dispose is
        /// called.
        /// </summary>
        public SqlProvider()
        {
            _SqlProvider = new System.Data.Linq.SqlClient.SqlProvider();
        }

        public static implicit operator SqlProvider(System.Data.Linq.SqlClient.SqlProvider sqlProvider)
        {
            if (sqlProvider != null)
                return new SqlProvider(sqlProvider);
            return null;
        }

        public static implicit operator System.Data.Linq.SqlClient.SqlProvider(SqlProvider sqlProvider)
        {
            if (sqlProvider != null)
                return sqlProvider._SqlProvider;
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is not a SqlProvider.
        /// </summary>
        public static implicit operator SqlProvider(ClrObject rObject)
        {
            if (rObject != null)
                return new SqlProvider((System.Data.Linq.SqlClient.SqlProvider)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(SqlProvider sqlProvider)
        {
            if (sqlProvider != null)
                return sqlProvider._SqlProvider.AsClrObject();
            return null;
        }

        /// <summary>
        /// Calls Dispose directly on the inner provider, with no cast needed because the field is
        /// already typed as SqlProvider.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public void Dispose()
        {
            _SqlProvider.Dispose();
        }


        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            return _SqlProvider.ToString();
        }


        /// <summary>
        /// Unwraps the argument before comparing; equality and hashing both forward to the same
        /// inner provider, so they stay consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return _SqlProvider.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _SqlProvider.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _SqlProvider.GetHashCode();
        }


        /// <summary>
        /// Offers the inner provider through an IDisposable view.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public IDisposable AsIDisposable()
        {
            return _SqlProvider.Wrap<IDisposable>();
        }


        /// <summary>
        /// Hides object.GetType and returns the inner provider's type; GetWrappedType returns the
        /// wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public new Type GetType()
        {
            return _SqlProvider.GetType();
        }


        [System.Runtime.InteropServices.DispId(7)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }


        [System.Runtime.InteropServices.DispId(8)]
        public new object Unwrap()
        {
            return _SqlProvider;
        }


        [System.Runtime.InteropServices.DispId(9)]
        public new IntPtr AsPointer()
        {
            return _SqlProvider.AsPointer();
        }


        [System.Runtime.InteropServices.DispId(10)]
        public new ClrObject AsClrObject()
        {
            return _SqlProvider.AsClrObject();
        }
    }

}
