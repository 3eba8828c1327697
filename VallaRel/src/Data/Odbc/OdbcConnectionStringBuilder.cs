/*
 * Exposes an ODBC connection string builder to callers of the IClrObject model, with each member
 * numbered by DispId. One private field holds the System.Data.Odbc builder, and every member
 * forwards to it. Most members go through a cast to System.Data.Common.DbConnectionStringBuilder,
 * and values that cross over pass through the ClrUtils wrap and unwrap helpers. Implicit operators
 * convert between the wrapper, the raw builder and ClrObject, and map null to null. The wrapper
 * keeps no state besides that field, so several wrappers made over one builder all read and change
 * the same keyword/value pairs.
 */
using VallaRel.Common;


using System;
using VallaRel;
using VallaRel.Data;
using VallaRel.Data.Common;
using IClrObject = VallaRel.IClrObject;

using Type = System.Type;

using System.Runtime.InteropServices;
using System.Data.Odbc;
using VallaRel.Collections;
using VallaRel.ComponentModel;


namespace VallaRel.Data.Odbc
{
    /// <summary>
    /// Represents System.Data.Odbc.OdbcConnectionStringBuilder as CLR friendly class.
    /// </summary>
    public class OdbcConnectionStringBuilder : IClrObject
    {
        /// <summary>
        /// Wrapped ODBCConnectionStringBuilder object.
        /// </summary>
        private System.Data.Odbc.OdbcConnectionStringBuilder _OdbcConnectionStringBuilder;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param  name="odbcConnectionStringBuilder">Wrapped ODBCConnectionStringBuilder object.</param>
        public OdbcConnectionStringBuilder(System.Data.Odbc.OdbcConnectionStringBuilder odbcConnectionStringBuilder) : base()
        {
            // Stores the given builder as is, with no null check. If the argument is null, the
            // members that read the field throw NullReferenceException on first use.
            _OdbcConnectionStringBuilder = odbcConnectionStringBuilder;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public OdbcConnectionStringBuilder() : base()
        {
            // Starts from an empty builder, so ConnectionString is empty until a keyword is set.
            _OdbcConnectionStringBuilder = new System.Data.Odbc.OdbcConnectionStringBuilder();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param  name="connectionString"></param>
        public OdbcConnectionStringBuilder(string connectionString) : base()
        {
            // Parses the string into keyword/value pairs. A malformed string makes the
            // System.Data.Odbc constructor throw ArgumentException before the field is assigned.
            _OdbcConnectionStringBuilder = new System.Data.Odbc.OdbcConnectionStringBuilder(connectionString);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param  name="dbconnectionstringbuilder"></param>
        public OdbcConnectionStringBuilder(DbConnectionStringBuilder dbconnectionstringbuilder) : this(
            ClrUtils.UnWrap<System.Data.Odbc.OdbcConnectionStringBuilder>(dbconnectionstringbuilder)
        )
        {
        }


        /// <summary>
        /// Converts to ODBCConnectionStringBuilder.
        /// </summary>
        /// <param  name="odbcConnectionStringBuilder"></param>
        /// <returns>ODBCConnectionStringBuilder</returns>
        public static implicit operator OdbcConnectionStringBuilder(System.Data.Odbc.OdbcConnectionStringBuilder odbcConnectionStringBuilder)
        {
            // Null maps to null rather than to a wrapper around null. Each non-null conversion
            // allocates a fresh wrapper, so converting one builder twice gives two distinct
            // wrapper objects over the same builder.
            return (((odbcConnectionStringBuilder == null)) ? (null) : (new OdbcConnectionStringBuilder(odbcConnectionStringBuilder)));
        }

        /// <summary>
        /// Converts to ODBCConnectionStringBuilder.
        /// </summary>
        /// <param  name="odbcConnectionStringBuilder"></param>
        /// <returns>ODBCConnectionStringBuilder</returns>
        public static implicit operator System.Data.Odbc.OdbcConnectionStringBuilder(OdbcConnectionStringBuilder odbcConnectionStringBuilder)
        {
            // Hands back the very builder held in the field, not a copy, so edits made to the
            // result show through this wrapper.
            return (((odbcConnectionStringBuilder == null)) ? (null) : (odbcConnectionStringBuilder._OdbcConnectionStringBuilder));
        }

        /// <summary>
        /// Converts to ODBCConnectionStringBuilder.
        /// </summary>
        /// <param  name="rObject"></param>
        /// <returns>ODBCConnectionStringBuilder</returns>
        public static implicit operator OdbcConnectionStringBuilder(ClrObject rObject)
        {
            // Unwraps the ClrObject and casts the result. If it holds something other than an ODBC
            // connection string builder, the cast throws InvalidCastException.
            return ((rObject == null)) ? (null) : (new OdbcConnectionStringBuilder((System.Data.Odbc.OdbcConnectionStringBuilder)ClrUtils.UnwrapObject(rObject)));
        }

        /// <summary>
        /// Converts to IClrObject.
        /// </summary>
        /// <param  name="odbcConnectionStringBuilder"></param>
        /// <returns>IClrObject</returns>
        public static implicit operator ClrObject(OdbcConnectionStringBuilder odbcConnectionStringBuilder)
        {
            // Passes the wrapped builder to ClrUtils.AsClrObject rather than this wrapper, so the
            // ClrObject refers to the ODBC object itself.
            return (((odbcConnectionStringBuilder == null)) ? (null) : (ClrUtils.AsClrObject(odbcConnectionStringBuilder._OdbcConnectionStringBuilder)));
        }

        #region ClrObject

        /// <seealso cref="DbConnectionStringBuilder.this"/>
        [DispId(0)]
        public object this[string keyword]
        {
            get
            {
                // The cast only selects the base declaration. The indexer is virtual and the ODBC
                // builder overrides it, so the ODBC keyword handling still runs. The value comes
                // back as a plain object and is not wrapped.
                return ((System.Data.Common.DbConnectionStringBuilder)_OdbcConnectionStringBuilder)[keyword];
            }
            // Stores the value exactly as given. Add, by contrast, first passes its value through
            // ClrUtils.UnwrapObject.
            set
            {
                ((System.Data.Common.DbConnectionStringBuilder)_OdbcConnectionStringBuilder)[keyword] = value;
            }
        }

        #endregion ClrObject

        #region OdbcConnectionStringBuilder

        /// <seealso cref="OdbcConnectionStringBuilder.Driver"/>
        [DispId(1)]
        public string Driver
        {
            get
            {
                return _OdbcConnectionStringBuilder.Driver;
            }
            set
            {
                // Writes through to the wrapped builder, so the Driver keyword shows up in
                // ConnectionString right away.
                _OdbcConnectionStringBuilder.Driver = value;
            }
        }

        /// <seealso cref="OdbcConnectionStringBuilder.Dsn"/>
        [DispId(2)]
        public string Dsn
        {
            get
            {
                // Reads the typed property directly, with no cast to the base class, because Dsn
                // and Driver exist only on the ODBC builder type.
                return _OdbcConnectionStringBuilder.Dsn;
            }
            set
            {
                _OdbcConnectionStringBuilder.Dsn = value;
            }
        }

        #endregion OdbcConnectionStringBuilder

        #region DbConnectionStringBuilder

        /// <seealso cref="DbConnectionStringBuilder.Keys"/>
        [DispId(3)]
        public ICollection Keys
        {
            get
            {
                // The raw key collection is handed to ClrUtils.Wrap, so callers get this library's
                // ICollection type rather than the System.Collections object.
                return ClrUtils.Wrap<ICollection>(((System.Data.Common.DbConnectionStringBuilder)_OdbcConnectionStringBuilder).Keys);
            }
        }

        /// <seealso cref="DbConnectionStringBuilder.BrowsableConnectionString"/>
        [DispId(4)]
        public bool BrowsableConnectionString
        {
            get
            {
                return ((System.Data.Common.DbConnectionStringBuilder)_OdbcConnectionStringBuilder).BrowsableConnectionString;
            }
            set
            {
                ((System.Data.Common.DbConnectionStringBuilder)_OdbcConnectionStringBuilder).BrowsableConnectionString = value;
            }
        }

        /// <seealso cref="DbConnectionStringBuilder.ConnectionString"/>
        [DispId(5)]
        public string ConnectionString
        {
            get
            {
                // The text is rebuilt from the current keyword/value pairs, so it reflects every
                // earlier indexer, Add, Remove, Clear, Driver or Dsn change.
                return ((System.Data.Common.DbConnectionStringBuilder)_OdbcConnectionStringBuilder).ConnectionString;
            }
            // Assigning replaces all existing pairs with those parsed from the new string. A
            // malformed string throws ArgumentException.
            set
            {
                ((System.Data.Common.DbConnectionStringBuilder)_OdbcConnectionStringBuilder).ConnectionString = value;
            }
        }

        /// <seealso cref="DbConnectionStringBuilder.Count"/>
        [DispId(6)]
        public int Count
        {
            get
            {
                // Counts the keyword/value pairs currently held in the wrapped builder.
                return ((System.Data.Common.DbConnectionStringBuilder)_OdbcConnectionStringBuilder).Count;
            }
        }

        /// <seealso cref="DbConnectionStringBuilder.IsReadOnly"/>
        [DispId(7)]
        public bool IsReadOnly
        {
            get
            {
                return ((System.Data.Common.DbConnectionStringBuilder)_OdbcConnectionStringBuilder).IsReadOnly;
            }
        }

        /// <seealso cref="DbConnectionStringBuilder.IsFixedSize"/>
        [DispId(8)]
        public bool IsFixedSize
        {
            get
            {
                return ((System.Data.Common.DbConnectionStringBuilder)_OdbcConnectionStringBuilder).IsFixedSize;
            }
        }

        /// <seealso cref="DbConnectionStringBuilder.Values"/>
        [DispId(9)]
        public ICollection Values
        {
            get
            {
                // Wrapped the same way as Keys, through ClrUtils.Wrap into this library's
                // ICollection.
                return ClrUtils.Wrap<ICollection>(((System.Data.Common.DbConnectionStringBuilder)_OdbcConnectionStringBuilder).Values);
            }
        }

        /// <seealso cref="DbConnectionStringBuilder.Clear"/>
        [DispId(10)]
        public void Clear()
        {
            ((System.Data.Common.DbConnectionStringBuilder)_OdbcConnectionStringBuilder).Clear();
        }

        /// <seealso cref="DbConnectionStringBuilder.ContainsKey"/>
        [DispId(11)]
        public bool ContainsKey(string keyword)
        {
            // A null keyword makes the wrapped builder throw ArgumentNullException instead of
            // returning false.
            return ((System.Data.Common.DbConnectionStringBuilder)_OdbcConnectionStringBuilder).ContainsKey(keyword);
        }

        /// <seealso cref="DbConnectionStringBuilder.Remove"/>
        [DispId(12)]
        public bool Remove(string keyword)
        {
            // Returns false when the keyword is absent, so removing the same keyword twice gives
            // true and then false.
            return ((System.Data.Common.DbConnectionStringBuilder)_OdbcConnectionStringBuilder).Remove(keyword);
        }

        /// <seealso cref="DbConnectionStringBuilder.TryGetValue"/>
        [DispId(13)]
        public bool TryGetValue(string keyword, out object value)
        {
            // Leaves the found value as the raw object. The overload below converts it to a
            // ClrObject instead.
            return ((System.Data.Common.DbConnectionStringBuilder)_OdbcConnectionStringBuilder).TryGetValue(keyword, out value);
        }

        /// <seealso cref="DbConnectionStringBuilder.TryGetValue"/>
        [DispId(14)]
        public bool TryGetValue(string keyword, out ClrObject value)
        {
            // The raw result goes into a local first because the caller's out parameter has a
            // different type.
            object _value;
            bool bResult = ((System.Data.Common.DbConnectionStringBuilder)_OdbcConnectionStringBuilder).TryGetValue(keyword, out _value);
            // Assigned from whatever the lookup produced, so the out value is set even when the
            // keyword is missing and the method returns false.
            value = ClrUtils.AsClrObject(_value);
            return bResult;
        }

        /// <seealso cref="DbConnectionStringBuilder.Add"/>
        [DispId(15)]
        public void Add(string keyword, object value)
        {
            ((System.Data.Common.DbConnectionStringBuilder)_OdbcConnectionStringBuilder).Add(keyword, ClrUtils.UnwrapObject(value));
        }

        /// <seealso cref="DbConnectionStringBuilder.Add"/>
        [DispId(16)]
        public void Add(string keyword, ClrObject value)
        {
            ((System.Data.Common.DbConnectionStringBuilder)_OdbcConnectionStringBuilder).Add(keyword, ClrUtils.UnwrapObject(value));
        }

        /// <seealso cref="DbConnectionStringBuilder.EquivalentTo"/>
        [DispId(17)]
        public bool EquivalentTo(DbConnectionStringBuilder connectionStringBuilder)
        {
            // The library's DbConnectionStringBuilder argument is cast to the System.Data.Common
            // type before comparing. Equivalence is decided by the keyword/value pairs, not by
            // reference.
            return ((System.Data.Common.DbConnectionStringBuilder)_OdbcConnectionStringBuilder).EquivalentTo((System.Data.Common.DbConnectionStringBuilder)connectionStringBuilder);
        }

        /// <seealso cref="DbConnectionStringBuilder.ShouldSerialize"/>
        [DispId(18)]
        public bool ShouldSerialize(string keyword)
        {
            // Asks the wrapped builder directly whether the keyword would be persisted.
            return ((System.Data.Common.DbConnectionStringBuilder)_OdbcConnectionStringBuilder).ShouldSerialize(keyword);
        }

        /// <seealso cref="DbConnectionStringBuilder.ToString"/>
        [DispId(19)]
        public override string ToString()
        {
            // A connection string builder's ToString returns its ConnectionString, so this yields
            // the same text as that property.
            return (_OdbcConnectionStringBuilder as object).ToString();
        }

        /// <seealso cref="DbConnectionStringBuilder.Equals"/>
        [DispId(20)]
        public override bool Equals(object obj)
        {
            // The argument passes through ClrUtils.UnwrapObject first. The comparison itself is
            // the wrapped builder's own Equals, applied to whatever that call returns.
            return (_OdbcConnectionStringBuilder as object).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <seealso cref="DbConnectionStringBuilder.Equals"/>
        [DispId(21)]
        public bool Equals(ClrObject obj)
        {
            // Uses the same unwrap-then-compare path for callers holding a ClrObject.
            return (_OdbcConnectionStringBuilder as object).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <seealso cref="DbConnectionStringBuilder.GetHashCode"/>
        [DispId(22)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped builder, matching Equals above, which also compares
            // against the wrapped builder.
            return (_OdbcConnectionStringBuilder as object).GetHashCode();
        }

        /// <seealso cref="DbConnectionStringBuilder.AsDbConnectionStringBuilder"/>
        [DispId(23)]
        public DbConnectionStringBuilder AsDbConnectionStringBuilder()
        {
            // Passes this same builder to ClrUtils.Wrap to get a wrapper of the base builder type.
            // No new builder is created here.
            return (DbConnectionStringBuilder)ClrUtils.Wrap<DbConnectionStringBuilder>(_OdbcConnectionStringBuilder);
        }

        /// <seealso cref="DbConnectionStringBuilder.IDictionary_AsIDictionary"/>
        [DispId(24)]
        public IDictionary AsIDictionary()
        {
            // Same builder, wrapped as the library's IDictionary for callers that expect a
            // dictionary.
            return (IDictionary)ClrUtils.Wrap<IDictionary>(_OdbcConnectionStringBuilder);
        }

        /// <seealso cref="DbConnectionStringBuilder.ICollection_AsICollection"/>
        [DispId(25)]
        public ICollection AsICollection()
        {
            return (ICollection)ClrUtils.Wrap<ICollection>(_OdbcConnectionStringBuilder);
        }

        /// <seealso cref="DbConnectionStringBuilder.IEnumerable_AsIEnumerable"/>
        [DispId(26)]
        public IEnumerable AsIEnumerable()
        {
            return (IEnumerable)ClrUtils.Wrap<IEnumerable>(_OdbcConnectionStringBuilder);
        }

        /// <seealso cref="DbConnectionStringBuilder.ICustomTypeDescriptor_AsICustomTypeDescriptor"/>
        [DispId(27)]
        public ICustomTypeDescriptor AsICustomTypeDescriptor()
        {
            return (ICustomTypeDescriptor)ClrUtils.Wrap<ICustomTypeDescriptor>(_OdbcConnectionStringBuilder);
        }

        #endregion DbConnectionStringBuilder

        #region ObjectInfo

        /// <seealso cref="ObjectInfo.GetType"/>
        [DispId(28)]
        public Type GetType()
        {
            // Hides object.GetType and reports the runtime type of the wrapped ODBC builder, not
            // of this wrapper.
            return (Type)(_OdbcConnectionStringBuilder as object).GetType();
        }

        /// <seealso cref="ObjectInfo.GetWrappedType"/>
        [DispId(29)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this instance, so this reports the wrapper
            // class's own type. GetType above reports the ODBC builder's type.
            return (Type)(base.GetType());
        }

        /// <seealso cref="ObjectInfo.Unwrap"/>
        [DispId(30)]
        public object Unwrap()
        {
            // Returns the field itself, the same object the implicit conversion to
            // System.Data.Odbc.OdbcConnectionStringBuilder gives.
            return _OdbcConnectionStringBuilder;
        }

        /// <seealso cref="ObjectInfo.AsPointer"/>
        [DispId(31)]
        public IntPtr AsPointer()
        {
            // Delegates to ClrUtils.AsPointer with the wrapped builder, not this wrapper.
            return ClrUtils.AsPointer(_OdbcConnectionStringBuilder);
        }
        
        /// <seealso cref="ObjectInfo.AsClrObject"/>
        [DispId(32)]
        public ClrObject AsClrObject()
        {
            // Takes the same ClrObject route as the implicit conversion to ClrObject, without its
            // null check, since this instance exists.
            return ClrUtils.AsClrObject(_OdbcConnectionStringBuilder);
        }
        
        #endregion ObjectInfo
    }
}
