namespace VallaRel.Data.Linq.Mapping
{
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Collections;
    using VallaRel.Collections.Generic;
    using VallaRel.Data.Linq.Mapping;
    using VallaRel.Reflection;

    /// <summary>
    /// 
    ///The base class for LINQ to SQL mapping models.
    /// </summary>
    public class MetaModel : IClrObject
    {
        /// <summary>
        /// The wrapped meta-model. It is read-only here, since every member only queries it.
        /// </summary>
        private System.Data.Linq.Mapping.MetaModel _MetaModel;

        /// <summary>
        /// Wraps the given model without copying it.
        /// </summary>
        public MetaModel(System.Data.Linq.Mapping.MetaModel metaModel)
        {
            _MetaModel = metaModel;
        }

        /// <summary>
        /// Implicit cast from System.Data.Linq.Mapping.MetaModel to VallaRel.Data.Linq.Mapping.MetaModel.
        /// </summary>
        /// <param name="metaModel">The System.Data.Linq.Mapping.MetaModel to cast from.</param>
        public static implicit operator VallaRel.Data.Linq.Mapping.MetaModel(System.Data.Linq.Mapping.MetaModel metaModel)
        {
            // A null model becomes a null wrapper.
            return metaModel == null
                ? default(VallaRel.Data.Linq.Mapping.MetaModel)
                : new VallaRel.Data.Linq.Mapping.MetaModel(metaModel);
        }

        /// <summary>
        /// Implicit cast from VallaRel.Data.Linq.Mapping.MetaModel to System.Data.Linq.Mapping.MetaModel.
        /// </summary>
        /// <param name="metaModel">The VallaRel.Data.Linq.Mapping.MetaModel to cast from.</param>
        public static implicit operator System.Data.Linq.Mapping.MetaModel(VallaRel.Data.Linq.Mapping.MetaModel metaModel)
        {
            // Returns the wrapped instance itself.
            return metaModel == null
                ? default(System.Data.Linq.Mapping.MetaModel)
                : metaModel._MetaModel;
        }

        /// <summary>
        /// Implicit cast from ClrObject to VallaRel.Data.Linq.Mapping.MetaModel.
        /// </summary>
        /// <param name="rObject">The ClrObject to cast from.</param>
        public static implicit operator VallaRel.Data.Linq.Mapping.MetaModel(ClrObject rObject)
        {
            // A handle of another type fails the cast.
            return rObject == default(ClrObject)
                ? default(VallaRel.Data.Linq.Mapping.MetaModel)
                : new VallaRel.Data.Linq.Mapping.MetaModel((System.Data.Linq.Mapping.MetaModel)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Implicit cast from VallaRel.Data.Linq.Mapping.MetaModel to ClrObject.
        /// </summary>
        /// <param name="metaModel">The VallaRel.Data.Linq.Mapping.MetaModel to cast from.</param>
        public static implicit operator ClrObject(VallaRel.Data.Linq.Mapping.MetaModel metaModel)
        {
            // A null wrapper gives the default handle.
            return metaModel == null
                ? default(ClrObject)
                : ClrUtils.AsClrObject(metaModel._MetaModel);
        }

        /// <summary>
        /// Gets the MappingSource object used to create this LINQ to SQL context.
        /// </summary>
        [DispId(0x00000000)]
        public MappingSource MappingSource
        {
            // Wrapped on every read.
            get { return (MappingSource)(_MetaModel).MappingSource; }
        }

        /// <summary>
        /// Gets the Type of the data context this model describes.
        /// </summary>
        [DispId(0x00000001)]
        public Type ContextType
        {
            // The context type is converted to the type wrapper.
            get { return (Type)(_MetaModel).ContextType; }
        }

        /// <summary>
        /// Gets the name of the source database.
        /// </summary>
        [DispId(0x00000002)]
        public System.String DatabaseName
        {
            // Passed straight through from the framework model.
            get { return (_MetaModel).DatabaseName; }
        }

        /// <summary>
        /// Gets the Type of the database provider discovered
        /// for the connection at construction time.
        /// </summary>
        [DispId(0x00000003)]
        public Type ProviderType
        {
            // The provider type is converted to the type wrapper.
            get { return (Type)(_MetaModel).ProviderType; }
        }

        /// <summary>
        /// Returns the meta-table associated with the specified row
        /// type or table type.
        ///A VallaRel.Data.Linq.Mapping.MetaTable that defines
        ///         the database table associated with the specified type.
        /// </summary>
        /// <param name="rowType">A System.Type that identifies the row class or
        ///         table type.</param>
        [DispId(0x00000004)]
        public MetaTable GetTable(Type rowType)
        {
            // Accepts either a row type or a table type, as the summary says.
            return (MetaTable)(_MetaModel).GetTable((System.Type)rowType);
        }

        /// <summary>
        /// Returns the meta-function for a specified method.
        ///A VallaRel.Data.Linq.Mapping.MetaFunction that represents
        /// a specified stored procedure or user-defined function method.
        /// </summary>
        /// <param name="method">A System.Reflection.MethodInfo object.</param>
        [DispId(0x00000005)]
        public MetaFunction GetFunction(VallaRel.Reflection.MethodInfo method)
        {
            // The method wrapper is cast back to the framework MethodInfo.
            return (MetaFunction)(_MetaModel).GetFunction((System.Reflection.MethodInfo)method);
        }

        /// <summary>
        /// Gets the meta-table objects that represent the mapped
        ///         database tables that are accessible from the LINQ to SQL context.
        ///An System.Collections.Generic.IEnumerable'VallaRel.Data.Linq.Mapping.MetaTable'
        /// that returns the meta-table objects.
        /// </summary>
        [DispId(0x00000006)]
        public GenericIEnumerable GetTables()
        {
            // The sequence is wrapped without being enumerated, so it is only walked when the
            // script iterates it.
            return ClrUtils.Wrap<GenericIEnumerable>(_MetaModel.GetTables());
        }

        /// <summary>
        /// Gets the meta-function objects that represent the mapped
        ///         stored procedures and user-defined functions that are accessible from the
        ///         LINQ to SQL context.
        ///An System.Collections.Generic.IEnumerable'VallaRel.Data.Linq.Mapping.MetaFunction'
        /// that returns the meta-function objects.
        /// </summary>
        [DispId(0x00000007)]
        public GenericIEnumerable GetFunctions()
        {
            // Wrapped without being enumerated, like GetTables.
            return ClrUtils.Wrap<GenericIEnumerable>(_MetaModel.GetFunctions());
        }

        /// <summary>
        /// Returns the MetaType associated with a specified type.
        ///A VallaRel.Data.Linq.Mapping.MetaType that defines the mapping
        ///         data for the specified type.
        /// </summary>
        /// <param name="type">A System.Type.</param>
        [DispId(0x00000008)]
        public MetaType GetMetaType(Type type)
        {
            // Converted to the MetaType wrapper.
            return (MetaType)(_MetaModel).GetMetaType((System.Type)type);
        }

        /// <summary>
        /// Creates and returns a string representation of the current object.
        ///A string that represents the current object.
        /// </summary>
        [DispId(0x00000009)]
        public override System.String ToString()
        {
            // Delegates to the wrapped model.
            return (_MetaModel).ToString();
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        [DispId(0x0000000A)]
        public override System.Boolean Equals(System.Object obj)
        {
            // Unwraps the argument before comparing.
            return (_MetaModel).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified VallaRel.ClrObject is equal to the current VallaRel.ClrObject.
        /// </summary>
        /// <param name="obj">The VallaRel.ClrObject to compare with the current VallaRel.ClrObject.</param>
        [DispId(0x0000000B)]
        public System.Boolean Equals(ClrObject obj)
        {
            // Handle overload of the same comparison.
            return (_MetaModel).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        [DispId(0x0000000C)]
        public override System.Int32 GetHashCode()
        {
            // Delegates to the wrapped instance, consistent with Equals.
            return (_MetaModel).GetHashCode();
        }

        /// <summary>
        /// Gets the VallaRel.Type of the current object.
        ///The VallaRel.Type.
        /// </summary>
        [DispId(0x0000000D)]
        public new Type GetType()
        {
            // Reports the framework type, hiding object.GetType.
            return (Type)(_MetaModel).GetType();
        }

        /// <summary>
        /// Gets the wrapped VallaRel.Type of the current object.
        ///The VallaRel.Type.
        /// </summary>
        [DispId(0x0000000E)]
        public Type GetWrappedType()
        {
            // This wrapper's own type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the underlying object for the current VallaRel.IClrObject.
        ///The underlying object.
        /// </summary>
        [DispId(0x0000000F)]
        public object Unwrap()
        {
            // The framework model itself.
            return _MetaModel;
        }

        /// <summary>
        /// Returns the underlying pointer for the current VallaRel.IClrObject.
        ///The pointer.
        /// </summary>
        [DispId(0x00000010)]
        public IntPtr AsPointer()
        {
            // Pointer to the wrapped instance.
            return ClrUtils.AsPointer(_MetaModel);
        }

        /// <summary>
        /// Returns the underlying VallaRel.ClrObject for the current VallaRel.IClrObject.
        ///The VallaRel.ClrObject.
        /// </summary>
        [DispId(0x00000011)]
        public ClrObject AsClrObject()
        {
            // Builds a new handle on each call.
            return ClrUtils.AsClrObject(_MetaModel);
        }

    }
}
