/*
 * Wraps a System.Data.IDataParameter and a System.Data.IDataParameterCollection so that callers
 * working through ClrObject handles and DispId-numbered members can read and change them. Each
 * wrapper holds one reference to the underlying object and forwards its properties and methods to
 * it. Implicit operators convert between the wrapper and ClrObject through ClrUtils. The
 * IClrObject members hand back the underlying object, its runtime type, a pointer or a ClrObject
 * built from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Data
{
    #region Abstract Data Elements

    public class IDataParameter
        : IClrObject
    {
        /// <summary>
        /// The wrapped parameter is set by the constructor with no null check, so a wrapper built
        /// on null throws NullReferenceException from the forwarding properties.
        /// </summary>
        private System.Data.IDataParameter _IDataParameter;

        public IDataParameter(System.Data.IDataParameter iDataParameter)
        {
            _IDataParameter = iDataParameter;
        }

        /// <summary>
        /// A null ClrObject yields a null wrapper; otherwise the unwrapped object is cast, so an
        /// object that is not a System.Data.IDataParameter throws InvalidCastException here rather
        /// than on first use.
        /// </summary>
        public static implicit operator IDataParameter(ClrObject rObject) { return rObject == null ? null : new IDataParameter((System.Data.IDataParameter)ClrUtils.UnwrapObject(rObject)); }
        /// <summary>
        /// Converts back by wrapping the inner parameter, not this wrapper, so the ClrObject
        /// carries the System.Data object itself.
        /// </summary>
        public static implicit operator ClrObject(IDataParameter iDataParameter) { return iDataParameter == null ? null : ClrUtils.AsClrObject(iDataParameter._IDataParameter); }

        internal System.Data.IDataParameter AsObject { get { return _IDataParameter; } }

        #region Get/Set
        [DispId(0)]
        public DbType DbType { get { return _IDataParameter.DbType; } set { _IDataParameter.DbType = value; } }

        [DispId(1)]
        public ParameterDirection Direction { get { return _IDataParameter.Direction; } set { _IDataParameter.Direction = value; } }

        [DispId(2)]
        public bool IsNullable { get { return _IDataParameter.IsNullable; } }

        [DispId(3)]
        public string ParameterName { get { return _IDataParameter.ParameterName; } set { _IDataParameter.ParameterName = value; } }

        [DispId(4)]
        public string SourceColumn { get { return _IDataParameter.SourceColumn; } set { _IDataParameter.SourceColumn = value; } }

        [DispId(5)]
        public DataRowVersion SourceVersion { get { return _IDataParameter.SourceVersion; } set { _IDataParameter.SourceVersion = value; } }

        /// <summary>
        /// Value passes the raw object through, while Value_ below converts to and from ClrObject
        /// for callers that only hold ClrObject handles.
        /// </summary>
        [DispId(6)]
        public object Value { get { return _IDataParameter.Value; } set { _IDataParameter.Value = value; } }

        [DispId(7)]
        public ClrObject Value_ { get { return ClrUtils.AsClrObject(_IDataParameter.Value); } set { _IDataParameter.Value = ClrUtils.UnwrapObject(value); } }
        #endregion

        #region IClrObject methods
        /// <summary>
        /// Hides object.GetType, so callers see the runtime type of the wrapped parameter;
        /// GetWrappedType reports this wrapper class instead.
        /// </summary>
        [DispId(8)]
        public new Type GetType()
        {
            return _IDataParameter.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _IDataParameter;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IDataParameter);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IDataParameter);
        }
        #endregion
    }

    public class IDataParameterCollection
        : IClrObject
    {
        private System.Data.IDataParameterCollection _IDataParameterCollection;

        public IDataParameterCollection(System.Data.IDataParameterCollection iDataParameterCollection)
        {
            _IDataParameterCollection = iDataParameterCollection;
        }

        public static implicit operator IDataParameterCollection(ClrObject rObject) { return rObject == null ? null : new IDataParameterCollection((System.Data.IDataParameterCollection)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(IDataParameterCollection iDataParameterCollection) { return iDataParameterCollection == null ? null : ClrUtils.AsClrObject(iDataParameterCollection._IDataParameterCollection); }

        internal System.Data.IDataParameterCollection AsObject { get { return _IDataParameterCollection; } }

        #region Get/Set
        /// <summary>
        /// IndexerName makes the indexer appear as a property named Index instead of the default
        /// Item, which is the name late-bound callers use to reach a parameter by its name.
        /// </summary>
        [DispId(0)]
        [System.Runtime.CompilerServices.IndexerName("Index")]
        public System.Object this[string parameterName]
        {
            get { return _IDataParameterCollection[parameterName]; }
            set { _IDataParameterCollection[parameterName] = value; }
        }
        #endregion

        [DispId(1)]
        public Boolean Contains(string parameterName)
        {
            return _IDataParameterCollection.Contains(parameterName);
        }

        [DispId(2)]
        public Int32 IndexOf(string parameterName)
        {
            return _IDataParameterCollection.IndexOf(parameterName);
        }

        /// <summary>
        /// Removes by parameter name rather than by position, matching the overload
        /// System.Data.IDataParameterCollection declares.
        /// </summary>
        [DispId(3)]
        public void RemoveAt(string parameterName)
        {
            _IDataParameterCollection.RemoveAt(parameterName);
        }

        /// <summary>
        /// These three return the same collection through the VallaRel.Collections wrapper types,
        /// giving access to the list, count and enumeration members this class does not forward
        /// itself.
        /// </summary>
        [DispId(4)]
        public IList AsIList()
        {
            return _IDataParameterCollection.Wrap<IList>();
        }

        [DispId(5)]
        public ICollection AsICollection()
        {
            return _IDataParameterCollection.Wrap<ICollection>();
        }

        [DispId(6)]
        public IEnumerable AsIEnumerable()
        {
            return _IDataParameterCollection.Wrap<IEnumerable>();
        }

        #region IClrObject methods
        [DispId(7)]
        public new Type GetType()
        {
            return _IDataParameterCollection.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _IDataParameterCollection;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IDataParameterCollection);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IDataParameterCollection);
        }
        #endregion
    }
    #endregion
}
