/*
 * Wraps one System.Data.OleDb.OleDbConnectionStringBuilder so that COM callers can reach it by
 * late binding, and gives each public property and method a dispatch id. Nearly every member
 * forwards to the single inner builder. Implicit operators convert between this wrapper, the
 * library builder and ClrObject, and each of them maps null to null. The AsX functions hand out
 * other VallaRel views over the same builder. Values given to Add are unwrapped from VallaRel
 * wrappers first, and collection results come back wrapped through ClrUtils.Wrap. No state lives
 * outside the inner builder, so wrappers made around one builder stay in agreement.
 */
using System;
using System.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Data.OleDb
{
    public class OleDbConnectionStringBuilder : IClrObject
    {
        /// <summary>
        /// The only state in the class; every member reads or writes this object, and any other
        /// wrapper built around the same library builder shares it.
        /// </summary>
        private System.Data.OleDb.OleDbConnectionStringBuilder _OleDbConnectionStringBuilder;

        /// <summary>
        /// Stores the given builder by reference without copying it, so edits made through this
        /// wrapper appear on the caller's object. A null argument is stored as it is, and later
        /// member calls then dereference null.
        /// </summary>
        public OleDbConnectionStringBuilder(System.Data.OleDb.OleDbConnectionStringBuilder oleDbConnectionStringBuilder)
        {
            _OleDbConnectionStringBuilder = oleDbConnectionStringBuilder;
        }

        public OleDbConnectionStringBuilder()
        {
            // Starts from a new library builder that has no connection string yet.
            _OleDbConnectionStringBuilder = new System.Data.OleDb.OleDbConnectionStringBuilder();
        }

        public OleDbConnectionStringBuilder(string connectionString)
        {
            // Parsing is left to the library builder, which raises its own exception for a string
            // it cannot parse.
            _OleDbConnectionStringBuilder = new System.Data.OleDb.OleDbConnectionStringBuilder(connectionString);
        }

        /// <summary>
        /// Chains to the first constructor after ClrUtils.UnWrap takes the library builder out of a
        /// general DbConnectionStringBuilder wrapper, asking for the OleDb builder type
        /// specifically.
        /// </summary>
        public OleDbConnectionStringBuilder(Data.Common.DbConnectionStringBuilder dbconnectionstringbuilder) :
            this(ClrUtils.UnWrap<System.Data.OleDb.OleDbConnectionStringBuilder>(dbconnectionstringbuilder))
        { }

        #region Cast to IL
        /// <summary>
        /// Each conversion from the library type creates a new wrapper. Two conversions of one
        /// builder therefore give two distinct wrappers over the same state, and null stays null
        /// instead of becoming a wrapper with a null field.
        /// </summary>
        public static implicit operator VallaRel.Data.OleDb.OleDbConnectionStringBuilder(System.Data.OleDb.OleDbConnectionStringBuilder oleDbConnectionStringBuilder)
        {
            return oleDbConnectionStringBuilder == null ? null : new VallaRel.Data.OleDb.OleDbConnectionStringBuilder(oleDbConnectionStringBuilder);
        }

        /// <summary>
        /// Returns the inner builder itself, not a copy.
        /// </summary>
        public static implicit operator System.Data.OleDb.OleDbConnectionStringBuilder(VallaRel.Data.OleDb.OleDbConnectionStringBuilder oleDbConnectionStringBuilder)
        {
            return oleDbConnectionStringBuilder == null ? null : oleDbConnectionStringBuilder._OleDbConnectionStringBuilder;
        }
        #endregion

        #region Cast to CLR
        /// <summary>
        /// If ClrUtils.UnwrapObject yields an object of another type, the cast throws
        /// InvalidCastException before any wrapper is made.
        /// </summary>
        public static implicit operator OleDbConnectionStringBuilder(ClrObject rObject)
        {
            return (rObject == null) ? null : new Data.OleDb.OleDbConnectionStringBuilder((System.Data.OleDb.OleDbConnectionStringBuilder)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Wraps the inner builder in the ClrObject, not this wrapper. A round trip through both
        /// operators therefore ends with a new wrapper over the same builder.
        /// </summary>
        public static implicit operator ClrObject(Data.OleDb.OleDbConnectionStringBuilder oleDbConnectionStringBuilder)
        {
            return oleDbConnectionStringBuilder == null ? null : ClrUtils.AsClrObject(oleDbConnectionStringBuilder._OleDbConnectionStringBuilder);
        }
        #endregion

        /// <summary>
        /// Dispatch id 0 is the COM default member, so a late-bound caller can index the object
        /// directly. The region line between the attribute and the indexer does not detach the
        /// attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        #region override System.Collections.Generic.Dictionary
        public object this[string keyword]
        {
            get
            {
                // How an unknown keyword is handled is decided by the library builder.
                return _OleDbConnectionStringBuilder[keyword];
            }

            set
            {
                // Unlike Add, the setter passes the value through without unwrapping it, so a
                // VallaRel wrapper assigned here is stored as the wrapper itself.
                _OleDbConnectionStringBuilder[keyword] = value;
            }
        }
        #endregion override System.Collections.Generic.Dictionary

        /// <summary>
        /// Dispatch ids run from 0 upward in member order and must stay unique within the class.
        /// Changing one changes what late-bound callers that bind by number reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        #region override DbConnectionStringBuilder properties
        public string DataSource
        {
            get
            {
                return _OleDbConnectionStringBuilder.DataSource;
            }

            set
            {
                _OleDbConnectionStringBuilder.DataSource = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string FileName
        {
            get
            {
                return _OleDbConnectionStringBuilder.FileName;
            }

            set
            {
                _OleDbConnectionStringBuilder.FileName = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int OleDbServices
        {
            get
            {
                // Plain int pass-through; no check of its value is made here.
                return _OleDbConnectionStringBuilder.OleDbServices;
            }

            set
            {
                _OleDbConnectionStringBuilder.OleDbServices = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool PersistSecurityInfo
        {
            get
            {
                return _OleDbConnectionStringBuilder.PersistSecurityInfo;
            }

            set
            {
                _OleDbConnectionStringBuilder.PersistSecurityInfo = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public string Provider
        {
            get
            {
                return _OleDbConnectionStringBuilder.Provider;
            }

            set
            {
                _OleDbConnectionStringBuilder.Provider = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Collections.ICollection Keys
        {
            get
            {
                // Each read builds a new VallaRel wrapper through ClrUtils.Wrap around whatever
                // key collection the library returns at that moment.
                return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_OleDbConnectionStringBuilder.Keys);
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool BrowsableConnectionString
        {
            get
            {
                return _OleDbConnectionStringBuilder.BrowsableConnectionString;
            }

            set
            {
                _OleDbConnectionStringBuilder.BrowsableConnectionString = value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public string ConnectionString
        {
            get
            {
                // Reading rebuilds the string from the current keywords; setting clears every
                // keyword and parses the new string into the builder.
                return _OleDbConnectionStringBuilder.ConnectionString;
            }

            set
            {
                _OleDbConnectionStringBuilder.ConnectionString = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public int Count
        {
            get
            {
                return _OleDbConnectionStringBuilder.Count;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool IsReadOnly
        {
            get
            {
                return _OleDbConnectionStringBuilder.IsReadOnly;
            }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool IsFixedSize
        {
            get
            {
                return _OleDbConnectionStringBuilder.IsFixedSize;
            }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Collections.ICollection Values
        {
            get
            {
                // Reached through the base-class cast, and like Keys it comes back in a fresh
                // VallaRel wrapper on each read.
                return ClrUtils.Wrap<VallaRel.Collections.ICollection>(((System.Data.Common.DbConnectionStringBuilder)_OleDbConnectionStringBuilder).Values);
            }
        }
        #endregion override DbConnectionStringBuilder properties

        /// <summary>
        /// The functions below cast to the base builder only to name the base member. These members
        /// are virtual, so any override in the OleDb builder still runs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        #region override DbConnectionStringBuilder functions
        public bool ContainsKey(string keyword)
        {
            return ((System.Data.Common.DbConnectionStringBuilder)_OleDbConnectionStringBuilder).ContainsKey(keyword);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void Clear()
        {
            ((System.Data.Common.DbConnectionStringBuilder)_OleDbConnectionStringBuilder).Clear();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public bool Remove(string keyword)
        {
            return ((System.Data.Common.DbConnectionStringBuilder)_OleDbConnectionStringBuilder).Remove(keyword);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public bool TryGetValue(string keyword, out object value)
        {
            return ((System.Data.Common.DbConnectionStringBuilder)_OleDbConnectionStringBuilder).TryGetValue(keyword, out value);
        }

        /// <summary>
        /// Picked when the caller's out variable is a ClrObject. C# matches out parameters by exact
        /// type, so this overload never competes with the object one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public bool TryGetValue(string keyword, out ClrObject value)
        {
            object t;
            bool b = ((System.Data.Common.DbConnectionStringBuilder)_OleDbConnectionStringBuilder).TryGetValue(keyword, out t);
            // The out value is converted whether or not the keyword was found, so the returned
            // flag has to be checked before the value is used.
            value = ClrUtils.AsClrObject(t);
            return b;
        }

        /// <summary>
        /// Unwraps the value first, so a VallaRel wrapper is stored as the library object it holds;
        /// the ClrObject overload below does the same.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void Add(string keyword, object value)
        {
            ((System.Data.Common.DbConnectionStringBuilder)_OleDbConnectionStringBuilder).Add(keyword,ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Add(string keyword, ClrObject value)
        {
            ((System.Data.Common.DbConnectionStringBuilder)_OleDbConnectionStringBuilder).Add(keyword, ClrUtils.UnwrapObject(value));
        }
        #endregion override DbConnectionStringBuilder functions

        /// <summary>
        /// The argument is a VallaRel wrapper passed where the library expects its own builder
        /// type. This compiles only through an implicit conversion defined on that wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        #region DbConnectionStringBuilder functions
        public bool EquivalentTo(Data.Common.DbConnectionStringBuilder connectionStringBuilder)
        {
            return ((System.Data.Common.DbConnectionStringBuilder)_OleDbConnectionStringBuilder).EquivalentTo(connectionStringBuilder);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public bool ShouldSerialize(string keyword)
        {
            return ((System.Data.Common.DbConnectionStringBuilder)_OleDbConnectionStringBuilder).ShouldSerialize(keyword);
        }
        #endregion DbConnectionStringBuilder functions

        [System.Runtime.InteropServices.DispId(22)]
        #region override Object methods
        public override string ToString()
        {
            return _OleDbConnectionStringBuilder.ToString();
        }

        /// <summary>
        /// The argument is unwrapped before comparing, so comparing with another wrapper compares
        /// the two inner builders, and the library builder's Equals decides the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public override bool Equals(object obj)
        {
            return _OleDbConnectionStringBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(24)]
        public bool Equals(ClrObject obj)
        {
            return _OleDbConnectionStringBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(25)]
        public override int GetHashCode()
        {
            // Taken from the inner builder so that it stays consistent with Equals, which also
            // defers to the inner builder.
            return _OleDbConnectionStringBuilder.GetHashCode();
        }
        #endregion override Object methods

        /// <summary>
        /// Each AsX function wraps the same inner builder in a different VallaRel view through
        /// ClrUtils.Wrap, so every view shares its state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        #region AsX functions
        public Data.Common.DbConnectionStringBuilder AsDbConnectionStringBuilder()
        {
            return VallaRel.Common.ClrUtils.Wrap<Data.Common.DbConnectionStringBuilder>(_OleDbConnectionStringBuilder);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.Collections.IDictionary AsIDictionary()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_OleDbConnectionStringBuilder);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_OleDbConnectionStringBuilder);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_OleDbConnectionStringBuilder);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public ComponentModel.ICustomTypeDescriptor AsICustomTypeDescriptor()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ICustomTypeDescriptor>(_OleDbConnectionStringBuilder);
        }
        #endregion AsX functions

        #region IClrObject
        /// <summary>
        /// Hides object.GetType and reports the inner builder's type. A caller that holds this
        /// wrapper as object still reaches the non-virtual object.GetType and gets the wrapper's
        /// own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public Type GetType()
        {
            return _OleDbConnectionStringBuilder.GetType();
        }

        [System.Runtime.InteropServices.DispId(32)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this returns the wrapper class's own type, the
            // reverse of what GetType above reports.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(33)]
        public object Unwrap()
        {
            // Returns the inner builder by reference, so changes made to the result show through
            // this wrapper.
            return _OleDbConnectionStringBuilder;
        }

        [System.Runtime.InteropServices.DispId(34)]
        public IntPtr AsPointer()
        {
            // The pointer is taken for the inner builder, not for this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_OleDbConnectionStringBuilder);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_OleDbConnectionStringBuilder);
        }
        #endregion IClrObject
    }

}
