/*
 * Wraps a System.Data.OracleClient connection string builder so that late-bound and COM callers
 * can build and inspect Oracle connection strings through the VallaRel object model. Its members
 * forward to one private library builder that a constructor sets and nothing replaces afterwards.
 * Values crossing the boundary go through ClrUtils: arguments to Add and Equals are unwrapped
 * before they reach the library builder, and key, value and interface views coming back are
 * wrapped in VallaRel types. Four implicit conversions let the wrapper, the library builder and
 * ClrObject stand in for one another, and each of them maps null to null.
 */
using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Collections;
using System.ComponentModel;
using VallaRel.Common;
using VallaRel.Data.Common;
using ICollection = VallaRel.Collections.ICollection;
using IDictionary = VallaRel.Collections.IDictionary;
using IEnumerable = VallaRel.Collections.IEnumerable;

namespace VallaRel.Data.OracleClient
{
    public class OracleConnectionStringBuilder : IClrObject
    {
        /// <summary>
        /// The library builder that every forwarding member acts on. Only the constructors assign
        /// it, so a wrapper stays bound to one builder for its lifetime. Members dereference it
        /// without a check, so it must be non-null.
        /// </summary>
        private System.Data.OracleClient.OracleConnectionStringBuilder _OracleConnectionStringBuilder;

        /// <summary>
        /// Stores the given builder by reference with no null check. Changes made through this
        /// wrapper are therefore seen by any other code holding the same builder.
        /// </summary>
        public OracleConnectionStringBuilder(System.Data.OracleClient.OracleConnectionStringBuilder oracleConnectionStringBuilder)
        {
            _OracleConnectionStringBuilder = oracleConnectionStringBuilder;
        }

        public OracleConnectionStringBuilder()
        {
            _OracleConnectionStringBuilder =
                new System.Data.OracleClient.OracleConnectionStringBuilder();
        }

        /// <summary>
        /// The library builder parses the string at construction, so a malformed connection string
        /// fails here rather than on first use.
        /// </summary>
        public OracleConnectionStringBuilder(string connectionString)
        {
            _OracleConnectionStringBuilder =
                new System.Data.OracleClient.OracleConnectionStringBuilder(connectionString);
        }

        /// <summary>
        /// Chains to the storing constructor with what ClrUtils.UnWrap yields for the generic
        /// VallaRel builder, typed as the Oracle library builder. This is only meaningful when the
        /// builder behind the argument is an Oracle one.
        /// </summary>
        public OracleConnectionStringBuilder(
            DbConnectionStringBuilder dbconnectionstringbuilder
        )
            : this(ClrUtils.UnWrap<System.Data.OracleClient.OracleConnectionStringBuilder>
                      (dbconnectionstringbuilder))
        {
        }



        /// <summary>
        /// Creates a new wrapper on each conversion. Converting the same library builder twice
        /// gives two distinct wrapper objects around one builder, so reference comparison of
        /// wrappers says nothing about the builders.
        /// </summary>
        public static implicit operator OracleConnectionStringBuilder(
            System.Data.OracleClient.OracleConnectionStringBuilder oracleConnectionStringBuilder
        )
        {
            return oracleConnectionStringBuilder == null ? null :
                new OracleConnectionStringBuilder(oracleConnectionStringBuilder);
        }

        /// <summary>
        /// Hands back the very builder the wrapper holds, so library code that receives it changes
        /// the same keyword state.
        /// </summary>
        public static implicit operator System.Data.OracleClient.OracleConnectionStringBuilder(
            OracleConnectionStringBuilder oracleConnectionStringBuilder
        )
        {
            return oracleConnectionStringBuilder == null ? null :
                oracleConnectionStringBuilder._OracleConnectionStringBuilder;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result directly. If it holds anything other than an
        /// Oracle connection string builder, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator OracleConnectionStringBuilder(
            ClrObject rObject
        )
        {
            return rObject == null ? null :
                   new OracleConnectionStringBuilder
                       ((System.Data.OracleClient.OracleConnectionStringBuilder)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Uses the same ClrUtils.AsClrObject call on the held builder as the AsClrObject method
        /// below, so both give a handle to the inner builder rather than to this wrapper.
        /// </summary>
        public static implicit operator ClrObject(
             OracleConnectionStringBuilder oracleConnectionStringBuilder
         )
        {
            return oracleConnectionStringBuilder == null ? null :
                   ClrUtils.AsClrObject(oracleConnectionStringBuilder._OracleConnectionStringBuilder);
        }

        /// <summary>
        /// Dispatch ID 0 makes the keyword indexer the default member for late-bound COM callers.
        /// The DispId numbers run in sequence across the class, and callers bind to them, so
        /// renumbering changes the dispatch contract. Unlike Add, a value set here is not passed
        /// through ClrUtils.UnwrapObject, so the value reaches the library builder exactly as
        /// given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object this[string keyword]
        {
            get { return _OracleConnectionStringBuilder[keyword]; }
            set { _OracleConnectionStringBuilder[keyword] = value; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string DataSource
        {
            get
            {
                return _OracleConnectionStringBuilder.DataSource;
            }
            set
            {
                _OracleConnectionStringBuilder.DataSource = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool Enlist
        {
            get
            {
                return _OracleConnectionStringBuilder.Enlist;
            }
            set
            {
                _OracleConnectionStringBuilder.Enlist = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool IntegratedSecurity
        {
            get
            {
                return _OracleConnectionStringBuilder.IntegratedSecurity;
            }
            set
            {
                _OracleConnectionStringBuilder.IntegratedSecurity = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public int LoadBalanceTimeout
        {
            get
            {
                return _OracleConnectionStringBuilder.LoadBalanceTimeout;
            }
            set
            {
                _OracleConnectionStringBuilder.LoadBalanceTimeout = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public int MaxPoolSize
        {
            get
            {
                return _OracleConnectionStringBuilder.MaxPoolSize;
            }
            set
            {
                _OracleConnectionStringBuilder.MaxPoolSize = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public int MinPoolSize
        {
            get
            {
                return _OracleConnectionStringBuilder.MinPoolSize;
            }
            set
            {
                _OracleConnectionStringBuilder.MinPoolSize = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool OmitOracleConnectionName
        {
            get
            {
                return _OracleConnectionStringBuilder.OmitOracleConnectionName;
            }
            set
            {
                _OracleConnectionStringBuilder.OmitOracleConnectionName = value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public string Password
        {
            get
            {
                return _OracleConnectionStringBuilder.Password;
            }
            set
            {
                _OracleConnectionStringBuilder.Password = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool PersistSecurityInfo
        {
            get
            {
                return _OracleConnectionStringBuilder.PersistSecurityInfo;
            }
            set
            {
                _OracleConnectionStringBuilder.PersistSecurityInfo = value;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool Pooling
        {
            get
            {
                return _OracleConnectionStringBuilder.Pooling;
            }
            set
            {
                _OracleConnectionStringBuilder.Pooling = value;
            }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool Unicode
        {
            get
            {
                return _OracleConnectionStringBuilder.Unicode;
            }
            set
            {
                _OracleConnectionStringBuilder.Unicode = value;
            }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public string UserID
        {
            get
            {
                return _OracleConnectionStringBuilder.UserID;
            }
            set
            {
                _OracleConnectionStringBuilder.UserID = value;
            }
        }

        [System.Runtime.InteropServices.DispId(13)]
        public bool IsFixedSize
        {
            get
            {
                return _OracleConnectionStringBuilder.IsFixedSize;
            }
        }

        /// <summary>
        /// Wraps the library key collection in a new VallaRel ICollection on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public ICollection Keys
        {
            get
            {
                return ClrUtils.Wrap<ICollection>(_OracleConnectionStringBuilder.Keys);
            }
        }

        /// <summary>
        /// Wrapped the same way as Keys, with a new wrapper on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public ICollection Values
        {
            get
            {
                return ClrUtils.Wrap<ICollection>(_OracleConnectionStringBuilder.Values);
            }
        }

        [System.Runtime.InteropServices.DispId(16)]
        public bool BrowsableConnectionString
        {
            get
            {
                return _OracleConnectionStringBuilder.BrowsableConnectionString;
            }
            set
            {
                _OracleConnectionStringBuilder.BrowsableConnectionString = value;
            }
        }

        /// <summary>
        /// Setting this replaces the builder's whole keyword set with the parsed string. Properties
        /// such as Pooling or UserID that were set earlier are lost unless the new string contains
        /// them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public string ConnectionString
        {
            get
            {
                return _OracleConnectionStringBuilder.ConnectionString;
            }
            set
            {
                _OracleConnectionStringBuilder.ConnectionString = value;
            }
        }

        [System.Runtime.InteropServices.DispId(18)]
        public int Count
        {
            get
            {
                return _OracleConnectionStringBuilder.Count;
            }
        }

        [System.Runtime.InteropServices.DispId(19)]
        public bool IsReadOnly
        {
            get
            {
                return _OracleConnectionStringBuilder.IsReadOnly;
            }
        }


        /// <summary>
        /// Clears the shared library builder, so ConnectionString is empty afterwards for every
        /// holder of that builder.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void Clear()
        {
            _OracleConnectionStringBuilder.Clear();
        }


        [System.Runtime.InteropServices.DispId(21)]
        public bool ContainsKey(string keyword)
        {
            return _OracleConnectionStringBuilder.ContainsKey(keyword);
        }


        /// <summary>
        /// Returns false and changes nothing when the keyword is not set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public bool Remove(string keyword)
        {
            return _OracleConnectionStringBuilder.Remove(keyword);
        }


        [System.Runtime.InteropServices.DispId(23)]
        public bool ShouldSerialize(string keyword)
        {
            return _OracleConnectionStringBuilder.ShouldSerialize(keyword);
        }


        /// <summary>
        /// Out parameters need an exact type match. A caller passing an object variable binds here
        /// and gets the raw library value, while a ClrObject variable binds to the overload below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public bool TryGetValue(string keyword, out object value)
        {
            return _OracleConnectionStringBuilder.TryGetValue(keyword, out value);
        }


        /// <summary>
        /// Reads into a local first because the library method takes an object out argument. The
        /// value is converted with ClrUtils.AsClrObject even when the keyword is missing, so
        /// callers must test the returned bool before using value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public bool TryGetValue(string keyword, out ClrObject value)
        {
            object value_;
            bool result = _OracleConnectionStringBuilder.TryGetValue(keyword, out value_);
            value = ClrUtils.AsClrObject(value_);
            return result;
        }


        /// <summary>
        /// Passes the value through ClrUtils.UnwrapObject before storing it. As in the library,
        /// adding a keyword that is already present overwrites its value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public void Add(string keyword, object value)
        {
            _OracleConnectionStringBuilder.Add(keyword, ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// A ClrObject argument selects this overload over the object one through overload
        /// resolution. Both overloads follow the same unwrapping path.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public void Add(string keyword, ClrObject value)
        {
            _OracleConnectionStringBuilder.Add(keyword, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The explicit cast turns the VallaRel wrapper into the library base builder, so the
        /// library can compare the two keyword sets.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public bool EquivalentTo(DbConnectionStringBuilder connectionStringBuilder)
        {
            return _OracleConnectionStringBuilder.EquivalentTo((System.Data.Common.DbConnectionStringBuilder)connectionStringBuilder);
        }

        /// <summary>
        /// The library builder returns its connection string here, so this matches
        /// ConnectionString.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public override string ToString()
        {
            return _OracleConnectionStringBuilder.ToString();
        }

        /// <summary>
        /// Compares the held builder with whatever ClrUtils.UnwrapObject returns for obj, so
        /// equality follows the library builder's Equals and not wrapper identity. GetHashCode also
        /// forwards to the held builder, which keeps the two consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public override bool Equals(object obj)
        {
            return _OracleConnectionStringBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(31)]
        public bool Equals(ClrObject obj)
        {
            return _OracleConnectionStringBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(32)]
        public override int GetHashCode()
        {
            return _OracleConnectionStringBuilder.GetHashCode();
        }

        /// <summary>
        /// Each As method hands the same held builder to ClrUtils.Wrap under a different VallaRel
        /// type. This lets callers reach base-class or interface members that this wrapper does not
        /// expose itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public DbConnectionStringBuilder AsDbConnectionStringBuilder()
        {
            return ClrUtils.Wrap<DbConnectionStringBuilder>(
                _OracleConnectionStringBuilder);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public IDictionary AsIDictionary()
        {
            return ClrUtils.Wrap<IDictionary>(
                _OracleConnectionStringBuilder);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(
                _OracleConnectionStringBuilder);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(
                _OracleConnectionStringBuilder);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.ComponentModel.ICustomTypeDescriptor AsICustomTypeDescriptor()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.ICustomTypeDescriptor>(
                _OracleConnectionStringBuilder);
        }

        /// <summary>
        /// Hides object.GetType with new, so it reports the library builder's type only when called
        /// through this wrapper's static type. A call through an object reference still returns the
        /// wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public new Type GetType()
        {
            return (_OracleConnectionStringBuilder as object).GetType();
        }

        /// <summary>
        /// Returns the runtime type of this wrapper object itself, which is the reverse of what
        /// GetType above returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the same reference as the implicit conversion to the library type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public object Unwrap()
        {
            return _OracleConnectionStringBuilder;
        }

        /// <summary>
        /// The pointer is taken for the held library builder, not for this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OracleConnectionStringBuilder);
        }

        [System.Runtime.InteropServices.DispId(42)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OracleConnectionStringBuilder);
        }
    }
}
