namespace VallaRel.Web.UI.Design
{
    /// <summary>
    /// CompactFramework does not support this class or unmanaged calls.
    /// </summary>
    public class TypeSchema : IClrObject
    {
        /// <summary>
        /// Holds the wrapped schema that every member forwards to. It is null only when the
        /// wrapping constructor gets null.
        /// </summary>
        private System.Web.UI.Design.TypeSchema _TypeSchema = null;
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public TypeSchema(System.Web.UI.Design.TypeSchema typeSchema)
        {
            this._TypeSchema = typeSchema;
        }
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public TypeSchema(System.Type type)
        {
            // Builds a schema for the given type. The cast on the argument has no effect because
            // the argument is already a System.Type.
            this._TypeSchema = new System.Web.UI.Design.TypeSchema((System.Type)type);
        }
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public static implicit operator TypeSchema(System.Web.UI.Design.TypeSchema typeSchema)
        {
            // Null maps to null rather than to an empty wrapper.
            if (typeSchema != null)
                return new TypeSchema(typeSchema);
            return null;
        }
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public static implicit operator System.Web.UI.Design.TypeSchema(TypeSchema typeSchema)
        {
            if (typeSchema != null)
                return typeSchema._TypeSchema;
            return null;
        }
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public static implicit operator TypeSchema(VallaRel.ClrObject rObject)
        {
            // The unwrapped handle is cast directly, so a handle to a non-TypeSchema throws
            // InvalidCastException.
            if (rObject != null)
                return new TypeSchema((System.Web.UI.Design.TypeSchema)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(TypeSchema typeSchema)
        {
            // The handle wraps the inner schema, so converting it back creates a new wrapper over
            // the same schema.
            if (typeSchema != null)
                return VallaRel.Common.ClrUtils.AsClrObject(typeSchema._TypeSchema);
            return null;
        }
        #region Public interface
        /// <summary>
        /// DispIds run from zero in member order. Reordering the members changes the ids that
        /// scripts bind to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public IDataSourceViewSchemaArray GetViews()
        {
            // The schema's view array is converted into the library's array type on every call.
            return (IDataSourceViewSchemaArray)this._TypeSchema.GetViews();
        }
        [System.Runtime.InteropServices.DispId(1)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public override string ToString()
        {
            return (System.String)this._TypeSchema.ToString();
        }
        [System.Runtime.InteropServices.DispId(2)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so wrappers around the same schema compare equal.
            return (System.Boolean)this._TypeSchema.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(3)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public bool Equals(VallaRel.ClrObject obj)
        {
            return (System.Boolean)this._TypeSchema.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(4)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public override int GetHashCode()
        {
            return (System.Int32)this._TypeSchema.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(5)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public IDataSourceSchema AsIDataSourceSchema()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDataSourceSchema>(this._TypeSchema);
        }
        [System.Runtime.InteropServices.DispId(6)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public new VallaRel.Type GetType()
        {
            // GetType is hidden so that callers get the schema's type. GetWrappedType returns this
            // wrapper's type.
            return (System.Type)this._TypeSchema.GetType();
        }
        [System.Runtime.InteropServices.DispId(7)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public System.Type GetWrappedType()
        {
            return (System.Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(8)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public object Unwrap()
        {
            return (object)this._TypeSchema;
        }
        [System.Runtime.InteropServices.DispId(9)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._TypeSchema);
        }
        [System.Runtime.InteropServices.DispId(10)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._TypeSchema);
        }
        #endregion
    }
}
