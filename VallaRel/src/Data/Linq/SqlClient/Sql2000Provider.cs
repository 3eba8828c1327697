/*
 * Wraps a LINQ to SQL Sql2000Provider for ClrObject-based callers. A wrapper gets its inner
 * provider in one of three ways: around an existing provider, from a newly built default provider,
 * or by narrowing a SqlProvider wrapper. AsSqlProvider goes the other way and widens back to the
 * base view of the same provider. Every member after construction forwards to that one inner
 * provider, and Dispose releases it through its SqlProvider base type. The conversions between
 * this wrapper, the raw provider and ClrObject map null to null.
 */
using VallaRel.Common;
using System;

namespace VallaRel.Data.Linq.SqlClient
{
    public class Sql2000Provider : IClrObject
    {
        /// <summary>
        /// The inner provider; it is assigned only by the constructors.
        /// </summary>
        System.Data.Linq.SqlClient.Sql2000Provider _Sql2000Provider;

        public Sql2000Provider(System.Data.Linq.SqlClient.Sql2000Provider sql2000Provider)
        {
            _Sql2000Provider = sql2000Provider;
        }

        /// <summary>
        /// Creates a framework provider that is owned by this wrapper. The class has no finalizer,
        /// so the provider is released only when Dispose is called.
        /// </summary>
        public Sql2000Provider()
        {
            _Sql2000Provider = new System.Data.Linq.SqlClient.Sql2000Provider();
        }

        /// <summary>
        /// Narrows a base SqlProvider wrapper by unwrapping its inner object as a Sql2000Provider;
        /// this is the reverse of AsSqlProvider.
        /// </summary>
        public Sql2000Provider(SqlProvider sqlprovider)
            : this(sqlprovider.UnWrap<System.Data.Linq.SqlClient.Sql2000Provider>())
        {

        }

        public static implicit operator Sql2000Provider(System.Data.Linq.SqlClient.Sql2000Provider sql2000Provider)
        {
            if (sql2000Provider != null)
                return new Sql2000Provider(sql2000Provider);
            return null;
        }

        public static implicit operator System.Data.Linq.SqlClient.Sql2000Provider(Sql2000Provider sql2000Provider)
        {
            if (sql2000Provider != null)
                return sql2000Provider._Sql2000Provider;
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is another kind of
        /// provider.
        /// </summary>
        public static implicit operator Sql2000Provider(ClrObject rObject)
        {
            if (rObject != null)
                return new Sql2000Provider((System.Data.Linq.SqlClient.Sql2000Provider)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(Sql2000Provider sql2000Provider)
        {
            if (sql2000Provider != null)
                return sql2000Provider._Sql2000Provider.AsClrObject();
            return null;
        }

        /// <summary>
        /// Casts the inner provider to the framework SqlProvider and disposes it through that type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public new void Dispose()
        {
            ((System.Data.Linq.SqlClient.SqlProvider)_Sql2000Provider).Dispose();
        }


        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            return _Sql2000Provider.ToString();
        }


        /// <summary>
        /// Unwraps the argument first, so a handle is compared by the object it unwraps to; hashing
        /// forwards to the same inner provider.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return _Sql2000Provider.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _Sql2000Provider.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _Sql2000Provider.GetHashCode();
        }


        /// <summary>
        /// Gives a SqlProvider view of the same inner provider for code written against the base
        /// wrapper; the Sql2000Provider constructor that takes a SqlProvider reverses it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public SqlProvider AsSqlProvider()
        {
            return _Sql2000Provider.Wrap<SqlProvider>();
        }


        [System.Runtime.InteropServices.DispId(6)]
        public IDisposable AsIDisposable()
        {
            return _Sql2000Provider.Wrap<IDisposable>();
        }


        /// <summary>
        /// Hides object.GetType and returns the provider's type; GetWrappedType returns the
        /// wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public new Type GetType()
        {
            return _Sql2000Provider.GetType();
        }


        [System.Runtime.InteropServices.DispId(8)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }


        [System.Runtime.InteropServices.DispId(9)]
        public new object Unwrap()
        {
            return _Sql2000Provider;
        }


        [System.Runtime.InteropServices.DispId(10)]
        public new IntPtr AsPointer()
        {
            return _Sql2000Provider.AsPointer();
        }


        [System.Runtime.InteropServices.DispId(11)]
        public new ClrObject AsClrObject()
        {
            return _Sql2000Provider.AsClrObject();
        }
    }

}
