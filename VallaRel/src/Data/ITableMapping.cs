/*
 * Wraps a System.Data.ITableMapping so it can be reached through late-bound dispatch: each member
 * forwards to the held mapping, and two implicit conversions move between the wrapper and
 * ClrObject. Both conversions turn null into null. The ClrObject-to-wrapper path unwraps and then
 * casts, so an object that does not implement the mapping interface fails with
 * InvalidCastException.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Globalization;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Serialization;
using DataException = System.Data.DataException;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Data
{
    public class ITableMapping : IClrObject
    {
        /// <summary>
        /// The only state. Every member reads or writes through it, and the constructor stores
        /// whatever it is given without a null check.
        /// </summary>
        private System.Data.ITableMapping _ITableMapping;

        public ITableMapping(System.Data.ITableMapping iTableMapping)
        {
            _ITableMapping = iTableMapping;
        }

        public static implicit operator ITableMapping(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ITableMapping((System.Data.ITableMapping) rObject.UnwrapObject());
            }
            return null;
        }

        public static implicit operator ClrObject(ITableMapping iTableMapping)
        {
            if (iTableMapping != null)
            {
                return iTableMapping._ITableMapping.AsClrObject();
            }
            return null;
        }

        internal System.Data.ITableMapping AsObject
        {
            get { return _ITableMapping; }
        }

        [DispId(0)]
        public IColumnMappingCollection ColumnMappings
        {
            get
            {
                // The collection goes through Wrap rather than being returned raw, so callers get
                // the library's wrapper type for the column mappings.
                return _ITableMapping.ColumnMappings.Wrap<IColumnMappingCollection>();
            }
        }

        [DispId(1)]
        public String DataSetTable
        {
            get { return _ITableMapping.DataSetTable; }
            set { _ITableMapping.DataSetTable = value; }
        }

        [DispId(2)]
        public String SourceTable
        {
            get { return _ITableMapping.SourceTable; }
            set { _ITableMapping.SourceTable = value; }
        }

        /// <summary>
        /// Hides object.GetType with new: through this static type it reports the wrapped mapping's
        /// runtime type, while GetWrappedType returns the wrapper's own type.
        /// </summary>
        [DispId(3)]
        public new Type GetType()
        {
            return _ITableMapping.GetType();
        }

        [DispId(4)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(5)]
        public Object Unwrap()
        {
            return _ITableMapping;
        }

        [DispId(6)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ITableMapping);
        }

        [DispId(7)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ITableMapping);
        }
    }
}
