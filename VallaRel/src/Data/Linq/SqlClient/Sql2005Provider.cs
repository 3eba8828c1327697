/*
 * Wraps a LINQ to SQL Sql2005Provider for ClrObject-based callers. The inner provider is set once,
 * in one of three ways: passed in, newly constructed, or unwrapped from a SqlProvider wrapper.
 * After that, every member forwards to it. AsSqlProvider and the narrowing constructor convert
 * between this wrapper and the base SqlProvider wrapper around the same provider. The conversions
 * between this wrapper, the raw provider and ClrObject pass null through as null.
 */
using VallaRel.Common;
using System;

namespace VallaRel.Data.Linq.SqlClient
{
    public class Sql2005Provider : IClrObject
    {
        /// <summary>
        /// The inner provider; it is assigned only by the constructors.
        /// </summary>
        System.Data.Linq.SqlClient.Sql2005Provider _Sql2005Provider;

        public Sql2005Provider(System.Data.Linq.SqlClient.Sql2005Provider sql2005Provider)
        {
            _Sql2005Provider = sql2005Provider;
        }

        /// <summary>
        /// Creates a provider owned by this wrapper. The class defines no finalizer, so the
        /// provider is released only through Dispose.
        /// </summary>
        public Sql2005Provider()
        {
            _Sql2005Provider = new System.Data.Linq.SqlClient.Sql2005Provider();
        }

        /// <summary>
        /// Narrows a SqlProvider wrapper to this type by unwrapping its inner object as a
        /// Sql2005Provider; this is the reverse of AsSqlProvider.
        /// </summary>
        public Sql2005Provider(SqlProvider sqlprovider)
            : this(sqlprovider.UnWrap<System.Data.Linq.SqlClient.Sql2005Provider>())
        {

        }

        public static implicit operator Sql2005Provider(System.Data.Linq.SqlClient.Sql2005Provider sql2005Provider)
        {
            if (sql2005Provider != null)
                return new Sql2005Provider(sql2005Provider);
            return null;
        }

        public static implicit operator System.Data.Linq.SqlClient.Sql2005Provider(Sql2005Provider sql2005Provider)
        {
            if (sql2005Provider != null)
                return sql2005Provider._Sql2005Provider;
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is not a Sql2005Provider.
        /// </summary>
        public static implicit operator Sql2005Provider(ClrObject rObject)
        {
            if (rObject != null)
                return new Sql2005Provider((System.Data.Linq.SqlClient.Sql2005Provider)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(Sql2005Provider sql2005Provider)
        {
            if (sql2005Provider != null)
                return sql2005Provider._Sql2005Provider.AsClrObject();
            return null;
        }

        /// <summary>
        /// Disposes the inner provider through the framework SqlProvider type it derives from.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public new void Dispose()
        {
            ((System.Data.Linq.SqlClient.SqlProvider)_Sql2005Provider).Dispose();
        }


        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            return _Sql2005Provider.ToString();
        }


        /// <summary>
        /// Unwraps the argument, then compares; together with GetHashCode, it forwards to the same
        /// inner provider, so the two stay consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return _Sql2005Provider.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _Sql2005Provider.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _Sql2005Provider.GetHashCode();
        }


        /// <summary>
        /// Exposes the same inner provider through the base SqlProvider wrapper, so base-typed code
        /// can use it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public SqlProvider AsSqlProvider()
        {
            return _Sql2005Provider.Wrap<SqlProvider>();
        }


        [System.Runtime.InteropServices.DispId(6)]
        public IDisposable AsIDisposable()
        {
            return _Sql2005Provider.Wrap<IDisposable>();
        }


        /// <summary>
        /// Hides object.GetType and returns the provider's type; GetWrappedType returns the
        /// wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public new Type GetType()
        {
            return _Sql2005Provider.GetType();
        }


        [System.Runtime.InteropServices.DispId(8)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }


        [System.Runtime.InteropServices.DispId(9)]
        public new object Unwrap()
        {
            return _Sql2005Provider;
        }


        [System.Runtime.InteropServices.DispId(10)]
        public new IntPtr AsPointer()
        {
            return _Sql2005Provider.AsPointer();
        }


        [System.Runtime.InteropServices.DispId(11)]
        public new ClrObject AsClrObject()
        {
            return _Sql2005Provider.AsClrObject();
        }
    }

}
