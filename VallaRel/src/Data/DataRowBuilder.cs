using System;
using System.Runtime.InteropServices;

namespace VallaRel.Data
{
    /// <summary>
    /// COM-visible wrapper around a System.Data.DataRowBuilder so scripting clients can hold and
    /// pass it; every member forwards to the wrapped instance.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class DataRowBuilder : IClrObject
    {
        /// <summary>
        /// Set only by the constructor; may be null when built from a ClrObject that did not hold a
        /// DataRowBuilder, and then every forwarding member throws.
        /// </summary>
        System.Data.DataRowBuilder _DataRowBuilder;
        public DataRowBuilder(System.Data.DataRowBuilder dataRowBuilder)
        {
            this._DataRowBuilder = dataRowBuilder;
        }

        /// <summary>
        /// Null maps to null so a missing builder stays missing instead of becoming a wrapper
        /// around nothing.
        /// </summary>
        public static implicit operator DataRowBuilder(System.Data.DataRowBuilder dataRowBuilder)
        {
            return dataRowBuilder == null
                ? null
                : new DataRowBuilder(dataRowBuilder);
        }

        public static implicit operator System.Data.DataRowBuilder(DataRowBuilder dataRowBuilder)
        {
            return dataRowBuilder == null
                ? null
                : dataRowBuilder._DataRowBuilder;
        }

        /// <summary>
        /// The "as" cast yields a wrapper around null when the ClrObject holds some other type,
        /// rather than throwing here.
        /// </summary>
        public static implicit operator DataRowBuilder(ClrObject rObject)
        {
            return rObject == null
                ? null
                : new DataRowBuilder(VallaRel.Common.ClrUtils.UnwrapObject(rObject) as System.Data.DataRowBuilder);
        }

        public static implicit operator ClrObject(DataRowBuilder dataRowBuilder)
        {
            return dataRowBuilder == null
                ? null
                : VallaRel.Common.ClrUtils.AsClrObject(dataRowBuilder._DataRowBuilder);
        }

        [DispId(0)]
        public override string ToString()
        {
            return this._DataRowBuilder.ToString();
        }

        [DispId(1)]
        public override bool Equals(object obj)
        {
            return this._DataRowBuilder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return this._DataRowBuilder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return this._DataRowBuilder.GetHashCode();
        }

        /// <summary>
        /// Returns the wrapped System.Data type, not this wrapper's type; use GetWrappedType for
        /// the wrapper.
        /// </summary>
        [DispId(4)]
        public Type GetType()
        {
            return this._DataRowBuilder.GetType();
        }

        /// <summary>
        /// Gets the c# wrapped DataRowBuilder <see cref="System.Type"/> 
        /// </summary>
        /// <returns>c# wrapper type</returns>
        [DispId(5)]
        public Type GetWrappedType()
        {
            // base.GetType is needed because GetType is hidden above to report the wrapped type.
            return base.GetType();
        }


        /// <summary>
        /// Gets the c# DataRowBuilder object
        /// </summary>
        [DispId(6)]
        public object Unwrap()
        {
            return this._DataRowBuilder;
        }

        /// <summary>
        /// Gets the pointer to the underlying C# DataRowBuilder object. Pointer can be passed to other COM objects.
        /// </summary>
        /// <returns>Pointer to underlying DataRowBuilder object</returns>
        [DispId(7)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._DataRowBuilder);
        }

        /// <summary>
        /// Returns a ClrObject defined from the DataRowBuilder object which can be used to make an object call to the DataRowBuilder object.
        /// </summary>
        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._DataRowBuilder);
        }
    }
}
