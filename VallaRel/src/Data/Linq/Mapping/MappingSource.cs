namespace VallaRel.Data.Linq.Mapping
{
    using System.Data.Linq.Mapping;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Collections;
    using VallaRel.Collections.Generic;
    using VallaRel.Data.Linq.Mapping;
    using VallaRel.Reflection;

    /// <summary>
    /// 
    ///Provides an abstraction for the mapping between CLR classes and
    ///         database tables.
    /// </summary>
    public class MappingSource : IClrObject
    {
        /// <summary>
        /// The wrapped mapping source.
        /// </summary>
        private System.Data.Linq.Mapping.MappingSource _MappingSource;

        /// <summary>
        /// Wraps without copying the mapping source.
        /// </summary>
        public MappingSource(System.Data.Linq.Mapping.MappingSource mappingSource)
        {
            _MappingSource = mappingSource;
        }

        /// <summary>
        /// Implicit cast from System.Data.Linq.Mapping.MappingSource to VallaRel.Data.Linq.Mapping.MappingSource.
        /// </summary>
        /// <param name="mappingSource">The System.Data.Linq.Mapping.MappingSource to cast from.</param>
        public static implicit operator VallaRel.Data.Linq.Mapping.MappingSource(System.Data.Linq.Mapping.MappingSource mappingSource)
        {
            // A null source becomes a null wrapper.
            return mappingSource == null
                ? default(VallaRel.Data.Linq.Mapping.MappingSource)
                : new VallaRel.Data.Linq.Mapping.MappingSource(mappingSource);
        }

        /// <summary>
        /// Implicit cast from VallaRel.Data.Linq.Mapping.MappingSource to System.Data.Linq.Mapping.MappingSource.
        /// </summary>
        /// <param name="mappingSource">The VallaRel.Data.Linq.Mapping.MappingSource to cast from.</param>
        public static implicit operator System.Data.Linq.Mapping.MappingSource(VallaRel.Data.Linq.Mapping.MappingSource mappingSource)
        {
            // Returns the wrapped instance, so a context built from it shares the same source.
            return mappingSource == null
                ? default(System.Data.Linq.Mapping.MappingSource)
                : mappingSource._MappingSource;
        }

        /// <summary>
        /// Implicit cast from ClrObject to VallaRel.Data.Linq.Mapping.MappingSource.
        /// </summary>
        /// <param name="rObject">The ClrObject to cast from.</param>
        public static implicit operator VallaRel.Data.Linq.Mapping.MappingSource(ClrObject rObject)
        {
            // A handle of another type fails the cast.
            return rObject == default(ClrObject)
                ? default(VallaRel.Data.Linq.Mapping.MappingSource)
                : new VallaRel.Data.Linq.Mapping.MappingSource((System.Data.Linq.Mapping.MappingSource)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Implicit cast from VallaRel.Data.Linq.Mapping.MappingSource to ClrObject.
        /// </summary>
        /// <param name="mappingSource">The VallaRel.Data.Linq.Mapping.MappingSource to cast from.</param>
        public static implicit operator ClrObject(VallaRel.Data.Linq.Mapping.MappingSource mappingSource)
        {
            // A null wrapper gives the default handle.
            return mappingSource == null
                ? default(ClrObject)
                : ClrUtils.AsClrObject(mappingSource._MappingSource);
        }

        /// <summary>
        /// Gets the meta-model for the specified mapping.
        /// </summary>
        /// <param name="dataContextType">The type of a System.Data.Linq.DataContext
        ///         class associated with a database.</param>
        [DispId(0x00000000)]
        public MetaModel GetModel(Type dataContextType)
        {
            // The framework builds and caches the model for each context type.
            return (MetaModel)(_MappingSource).GetModel((System.Type)dataContextType);
        }

        /// <summary>
        /// Creates and returns a string representation of the current object.
        ///A string that represents the current object.
        /// </summary>
        [DispId(0x00000001)]
        public override System.String ToString()
        {
            // Delegates to the wrapped source.
            return (_MappingSource).ToString();
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        [DispId(0x00000002)]
        public override System.Boolean Equals(System.Object obj)
        {
            // Unwraps the argument before comparing.
            return (_MappingSource).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified VallaRel.ClrObject is equal to the current VallaRel.ClrObject.
        /// </summary>
        /// <param name="obj">The VallaRel.ClrObject to compare with the current VallaRel.ClrObject.</param>
        [DispId(0x00000003)]
        public System.Boolean Equals(ClrObject obj)
        {
            // Handle overload of the same comparison.
            return (_MappingSource).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        [DispId(0x00000004)]
        public override System.Int32 GetHashCode()
        {
            // Delegates to the wrapped instance, consistent with Equals.
            return (_MappingSource).GetHashCode();
        }

        /// <summary>
        /// Gets the VallaRel.Type of the current object.
        ///The VallaRel.Type.
        /// </summary>
        [DispId(0x00000005)]
        public new Type GetType()
        {
            // Reports the framework type, hiding object.GetType.
            return (Type)(_MappingSource).GetType();
        }

        /// <summary>
        /// Gets the wrapped VallaRel.Type of the current object.
        ///The VallaRel.Type.
        /// </summary>
        [DispId(0x00000006)]
        public Type GetWrappedType()
        {
            // This wrapper's own type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the underlying object for the current VallaRel.IClrObject.
        ///The underlying object.
        /// </summary>
        [DispId(0x00000007)]
        public object Unwrap()
        {
            // The framework source itself.
            return _MappingSource;
        }

        /// <summary>
        /// Returns the underlying pointer for the current VallaRel.IClrObject.
        ///The pointer.
        /// </summary>
        [DispId(0x00000008)]
        public IntPtr AsPointer()
        {
            // Pointer to the wrapped instance.
            return ClrUtils.AsPointer(_MappingSource);
        }

        /// <summary>
        /// Returns the underlying VallaRel.ClrObject for the current VallaRel.IClrObject.
        ///The VallaRel.ClrObject.
        /// </summary>
        [DispId(0x00000009)]
        public ClrObject AsClrObject()
        {
            // Builds a new handle on each call.
            return ClrUtils.AsClrObject(_MappingSource);
        }

    }
}
