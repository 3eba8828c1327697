/*
 * Wraps a framework IDataBindingSchemaProvider for COM clients. It exposes whether the schema can
 * be refreshed, the current schema and the refresh call. The schema is returned through
 * ClrUtils.Wrap as the library's IDataSourceViewSchema, since a conversion operator cannot produce
 * an interface type. As with the other interface wrappers, there is no implicit operator from the
 * framework type, and assembly code reaches the provider through the internal AsObject property.
 */
using System;

namespace VallaRel.Web.UI.Design
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("AEE1ED88-6759-4069-AA75-4640007FB50D")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IIDataBindingSchemaProvider { }

    /// <summary>
    /// Event source interface with no members; the wrapper raises no COM events of its own.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("B3A5DD3B-4A56-4250-98B8-FB5D469DAA8B")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IIDataBindingSchemaProviderEvents { }

    /// <summary>
    /// Summary for IDataBindingSchemaProvider
    /// </summary>
    [System.Runtime.InteropServices.Guid("FE343B2A-6BD4-4B13-965E-11DD156A09AA")]
    [System.Runtime.InteropServices.ProgId("VallaRel.BeldaTec_Interface_IDataBindingSchemaProvider")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComDefaultInterfaceAttribute(typeof(VallaRel.Web.UI.Design.IIDataBindingSchemaProvider))]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(VallaRel.Web.UI.Design.IIDataBindingSchemaProviderEvents))]
    public class IDataBindingSchemaProvider : IClrObject
    {
        /// <summary>
        /// IDataBindingSchemaProvider object
        /// </summary>
        private System.Web.UI.Design.IDataBindingSchemaProvider _IDataBindingSchemaProvider;

        /// <summary>
        /// IDataBindingSchemaProvider
        /// </summary>
        /// <param name="iDataBindingSchemaProvider">IDataBindingSchemaProvider</param>
        public IDataBindingSchemaProvider(System.Web.UI.Design.IDataBindingSchemaProvider iDataBindingSchemaProvider)
        {
            // The provider is stored without a null check, so a null provider makes each
            // forwarding member throw NullReferenceException.
            _IDataBindingSchemaProvider = iDataBindingSchemaProvider;
        }
        #region IIDataBindingSchemaProvider implementation
        /// <summary>
        /// Casts the unwrapped ClrObject content to the framework provider interface, with null
        /// mapping to null.
        /// </summary>
        public static implicit operator IDataBindingSchemaProvider(ClrObject rObject) => (rObject != (ClrObject)null) ? new IDataBindingSchemaProvider((System.Web.UI.Design.IDataBindingSchemaProvider)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : (IDataBindingSchemaProvider)null;
        /// <summary>
        /// The resulting ClrObject wraps the held provider rather than this wrapper.
        /// </summary>
        public static implicit operator ClrObject(IDataBindingSchemaProvider iDataBindingSchemaProvider) => (iDataBindingSchemaProvider != null) ? VallaRel.Common.ClrUtils.AsClrObject(iDataBindingSchemaProvider._IDataBindingSchemaProvider) : (ClrObject)null;
        /// <summary>
        /// Exposes the held provider inside the assembly in place of an implicit operator, which
        /// interface types cannot have.
        /// </summary>
        internal System.Web.UI.Design.IDataBindingSchemaProvider AsObject => _IDataBindingSchemaProvider;
        [System.Runtime.InteropServices.DispId(0)]
        public bool CanRefreshSchema
        {
            get
            {
                // Read this before calling RefreshSchema to learn whether the provider can refresh
                // at all.
                return _IDataBindingSchemaProvider.CanRefreshSchema;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public IDataSourceViewSchema Schema
        {
            get
            {
                // Wraps whatever schema the provider returns at the time of each read, so a read
                // after RefreshSchema can reflect the refreshed schema.
                return VallaRel.Common.ClrUtils.Wrap<IDataSourceViewSchema>(_IDataBindingSchemaProvider.Schema);
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public void RefreshSchema(bool preferSilent)
        {
            // preferSilent is passed straight through to the provider, which decides how to honour
            // it.
            _IDataBindingSchemaProvider.RefreshSchema(preferSilent);
        }
        [System.Runtime.InteropServices.DispId(3)]
        public new Type GetType() => (Type)(_IDataBindingSchemaProvider.GetType());
        [System.Runtime.InteropServices.DispId(4)]
        public Type GetWrappedType() => (Type)base.GetType();
        [System.Runtime.InteropServices.DispId(5)]
        public object Unwrap() => _IDataBindingSchemaProvider;
        [System.Runtime.InteropServices.DispId(6)]
        public IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_IDataBindingSchemaProvider);
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_IDataBindingSchemaProvider);
        #endregion IIDataBindingSchemaProvider implementation
    }
}
