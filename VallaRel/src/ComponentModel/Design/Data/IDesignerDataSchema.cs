/*
 * Wraps a framework IDesignerDataSchema so schema items can be queried with this namespace's
 * DesignerDataSchemaClass values, which are cast to the framework enum on each call.
 * GetSchemaItems wraps its result as an ICollection, and SupportsSchemaClass returns the framework
 * answer unchanged. Because the wrapped type is an interface, there is no implicit conversion from
 * it; instances are built by the constructor, for example through the
 * IDataEnvironment.GetConnectionSchema wrapper. Equals and GetHashCode are not overridden, so two
 * wrappers compare by reference.
 */
namespace VallaRel.ComponentModel.Design.Data
{
    using System;
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Data;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using VallaRel.Collections;
    using VallaRel.Common;

    public class IDesignerDataSchema : IClrObject
    {
        /// <summary>
        /// Only the constructor sets this field; the members below use it without a null check.
        /// </summary>
        private System.ComponentModel.Design.Data.IDesignerDataSchema _IDesignerDataSchema;

        public IDesignerDataSchema(System.ComponentModel.Design.Data.IDesignerDataSchema iDesignerDataSchema)
        {
            _IDesignerDataSchema = iDesignerDataSchema;
        } // IDesignerDataSchema

        /// <summary>
        /// The explicit cast throws InvalidCastException if the unwrapped value does not implement
        /// the framework IDesignerDataSchema.
        /// </summary>
        public static implicit operator IDesignerDataSchema(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new IDesignerDataSchema((System.ComponentModel.Design.Data.IDesignerDataSchema)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        } // IDesignerDataSchema

        public static implicit operator ClrObject(IDesignerDataSchema iDesignerDataSchema)
        {
            if (iDesignerDataSchema != null)
            {
                return ClrUtils.AsClrObject(iDesignerDataSchema._IDesignerDataSchema);
            }
            return null;
        } // ClrObject

        /// <summary>
        /// Exposes the framework interface to this assembly, since no implicit conversion to an
        /// interface type can be declared.
        /// </summary>
        internal System.ComponentModel.Design.Data.IDesignerDataSchema AsObject
        {
            get
            {
                return _IDesignerDataSchema;
            }
        } // AsObject


        /// <summary>
        /// The schema class is cast to the framework type, and the returned items are passed
        /// through ClrUtils.Wrap.
        /// </summary>
        [DispId(0)]
        public ICollection GetSchemaItems(DesignerDataSchemaClass schemaClass)
        {
            return ClrUtils.Wrap<ICollection>(_IDesignerDataSchema.GetSchemaItems((System.ComponentModel.Design.Data.DesignerDataSchemaClass)schemaClass));
        } // GetSchemaItems

        /// <summary>
        /// Uses the same cast as GetSchemaItems.
        /// </summary>
        [DispId(1)]
        public Boolean SupportsSchemaClass(DesignerDataSchemaClass schemaClass)
        {
            return _IDesignerDataSchema.SupportsSchemaClass((System.ComponentModel.Design.Data.DesignerDataSchemaClass)schemaClass);
        } // SupportsSchemaClass

        /// <summary>
        /// Hides object.GetType and reports the runtime type of the held schema object, while
        /// GetWrappedType reports this wrapper's type.
        /// </summary>
        [DispId(2)]
        public new VallaRel.Type GetType()
        {
            return (Type)_IDesignerDataSchema.GetType();
        } // GetType

        [DispId(3)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        } // GetWrappedType

        [DispId(4)]
        public Object Unwrap()
        {
            return _IDesignerDataSchema;
        } // Unwrap

        [DispId(5)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IDesignerDataSchema);
        } // AsPointer

        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IDesignerDataSchema);
        } // AsClrObject
    }
}
