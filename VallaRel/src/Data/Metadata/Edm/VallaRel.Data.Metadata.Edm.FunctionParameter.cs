/*
 * Wraps a System.Data.Metadata.Edm.FunctionParameter for callers that work through ClrObject and
 * the VallaRel wrapper types. Every member forwards to the native parameter held in
 * _FunctionParameter, and results that are themselves metadata objects are cast or wrapped into
 * their VallaRel counterparts. Implicit operators convert between the wrapper, the native
 * parameter and ClrObject, with null mapping to null. Documentation is the only member here that
 * writes to the native object.
 */
using System;
using System.Data.Common;
using System.Dynamic;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Data.EntityClient;
using VallaRel.Data.Metadata.Edm;

namespace VallaRel.Data.Metadata.Edm
{
    public class FunctionParameter : IClrObject
    {
        /// <summary>
        /// Set only in the constructors; the properties read it on each access, so changes made to
        /// the native parameter by other holders show through the wrapper.
        /// </summary>
        private System.Data.Metadata.Edm.FunctionParameter _FunctionParameter;


        public FunctionParameter(System.Data.Metadata.Edm.FunctionParameter functionParameter)
        {
            this._FunctionParameter = functionParameter;
        }
        /// <summary>
        /// Takes the MetadataItem view, such as the one AsMetadataItem produces, and unwraps it;
        /// its payload must be a native FunctionParameter.
        /// </summary>
        public FunctionParameter(MetadataItem metadataitem) : this(ClrUtils.UnWrap<System.Data.Metadata.Edm.FunctionParameter>(metadataitem)) { }

        public static implicit operator FunctionParameter(System.Data.Metadata.Edm.FunctionParameter functionParameter)
        {
            return functionParameter == null ? null : new FunctionParameter((System.Data.Metadata.Edm.FunctionParameter)functionParameter);
        }

        public static implicit operator System.Data.Metadata.Edm.FunctionParameter(FunctionParameter functionParameter)
        {
            return functionParameter == null ? null : (System.Data.Metadata.Edm.FunctionParameter)functionParameter._FunctionParameter;
        }

        public static implicit operator FunctionParameter(ClrObject rObject)
        {
            // The ClrObject must carry a native FunctionParameter, otherwise the cast throws
            // InvalidCastException.
            return rObject == null ? null : new FunctionParameter((System.Data.Metadata.Edm.FunctionParameter)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(FunctionParameter functionParameter)
        {
            return functionParameter == null ? null : functionParameter._FunctionParameter.AsClrObject();
        }

        #region Properties

        [System.Runtime.InteropServices.DispId(0)] public System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind { get { return _FunctionParameter.BuiltInTypeKind; } }
        [System.Runtime.InteropServices.DispId(1)] public System.Data.Metadata.Edm.ParameterMode Mode { get { return _FunctionParameter.Mode; } }
        [System.Runtime.InteropServices.DispId(2)] public string Name { get { return _FunctionParameter.Name; } }
        [System.Runtime.InteropServices.DispId(3)] public VallaRel.Data.Metadata.Edm.TypeUsage TypeUsage { get { return (VallaRel.Data.Metadata.Edm.TypeUsage)_FunctionParameter.TypeUsage; } }
        [System.Runtime.InteropServices.DispId(4)] public VallaRel.Data.Metadata.Edm.EdmFunction DeclaringFunction { get { return (VallaRel.Data.Metadata.Edm.EdmFunction)_FunctionParameter.DeclaringFunction; } }
        /// <summary>
        /// Wraps the native metadata property collection anew on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)] public GenericReadOnlyMetadataCollection MetadataProperties { get { return _FunctionParameter.MetadataProperties.Wrap<GenericReadOnlyMetadataCollection>(); } }
        /// <summary>
        /// The setter converts the wrapper back to a native Documentation and stores it on the
        /// native parameter, so every wrapper of that parameter sees the change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)] public VallaRel.Data.Metadata.Edm.Documentation Documentation { get { return (VallaRel.Data.Metadata.Edm.Documentation)_FunctionParameter.Documentation; } set { _FunctionParameter.Documentation = (System.Data.Metadata.Edm.Documentation)value; } }

        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(7)] public override string ToString() { return _FunctionParameter.ToString(); }
        /// <summary>
        /// Equality and hashing defer to the native parameter, so separate wrappers of one
        /// parameter compare equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)] public override bool Equals(object obj) { return _FunctionParameter.Equals(obj.UnwrapObject()); }
        [System.Runtime.InteropServices.DispId(9)] public bool Equals(ClrObject obj) { return _FunctionParameter.Equals(obj.UnwrapObject()); }
        [System.Runtime.InteropServices.DispId(10)] public override int GetHashCode() { return _FunctionParameter.GetHashCode(); }
        [System.Runtime.InteropServices.DispId(11)] public VallaRel.Data.Metadata.Edm.MetadataItem AsMetadataItem() { return _FunctionParameter.Wrap<VallaRel.Data.Metadata.Edm.MetadataItem>(); }
        /// <summary>
        /// Hides object.GetType and reports the native FunctionParameter type, while GetWrappedType
        /// reports this wrapper's own class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)] public Type GetType() { return (Type)_FunctionParameter.GetType(); }
        [System.Runtime.InteropServices.DispId(13)] public Type GetWrappedType() { return (Type)base.GetType(); }
        [System.Runtime.InteropServices.DispId(14)] public object Unwrap() { return _FunctionParameter; }
        [System.Runtime.InteropServices.DispId(15)] public IntPtr AsPointer() { return _FunctionParameter.AsPointer(); }
        [System.Runtime.InteropServices.DispId(16)] public ClrObject AsClrObject() { return _FunctionParameter.AsClrObject(); }

        #endregion
    }
}
