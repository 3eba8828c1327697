/*
 * Presents a System.Data.Metadata.Edm EdmFunction to COM callers through a wrapper that holds one
 * function instance and forwards every member to it. Parameter lists come back as
 * GenericReadOnlyMetadataCollection, while the single return parameter, base type, documentation
 * and collection type pass through their wrappers' conversion operators. A wrapper can be built
 * from an EdmType wrapper and turned back into one with AsEdmType. Implicit operators link it with
 * the raw function and with ClrObject, and each maps null to null.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using M = System.Data.Metadata.Edm;

namespace VallaRel.Data.Metadata.Edm
{
    [Guid("3668F4A4-7B88-4FF0-8678-C90BB381AF8C")]
    [ClassInterface(Constants.ClassInterfaceType), ComVisible(Constants.ComVisible)]
    public class EdmFunction : IClrObject
    {
        /// <summary>
        /// Holds the wrapped function; members forward to it without checking for null.
        /// </summary>
        private M.EdmFunction _EdmFunction;

        public EdmFunction(System.Data.Metadata.Edm.EdmFunction edmFunction)
        {
            this._EdmFunction = edmFunction;
        }

        /// <summary>
        /// Narrows an EdmType wrapper: UnWrap takes its object as M.EdmFunction, and the main
        /// constructor keeps it.
        /// </summary>
        public EdmFunction(EdmType edmtype) : this(edmtype.UnWrap<System.Data.Metadata.Edm.EdmFunction>()) { }

        public static implicit operator EdmFunction(System.Data.Metadata.Edm.EdmFunction edmFunction)
        {
            if (edmFunction != null)
                return new EdmFunction(edmFunction);
            else
                return null;
        }

        /// <summary>
        /// Gives back the stored reference, so code holding the raw function and code holding this
        /// wrapper act on the same object.
        /// </summary>
        public static implicit operator System.Data.Metadata.Edm.EdmFunction(EdmFunction edmFunction)
        {
            if (edmFunction != null)
                return edmFunction._EdmFunction;
            else
                return null;
        }

        public static implicit operator EdmFunction(VallaRel.ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new EdmFunction((M.EdmFunction)rObject.UnwrapObject());
            else
                return null;
        }

        public static implicit operator VallaRel.ClrObject(EdmFunction edmFunction)
        {
            if (edmFunction != null)
                return edmFunction._EdmFunction.AsClrObject();
            else
                return null;
        }

        /// <summary>
        /// Dispatch IDs 0 through 23 follow declaration order. COM clients bound by ID rely on
        /// these numbers staying put.
        /// </summary>
        [DispId(0)]
        public System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind { get { return this._EdmFunction.BuiltInTypeKind; } }

        [DispId(1)]
        public string FullName { get { return this._EdmFunction.FullName; } }

        [DispId(2)]
        public GenericReadOnlyMetadataCollection Parameters { get { return this._EdmFunction.Parameters.Wrap<GenericReadOnlyMetadataCollection>(); } }

        /// <summary>
        /// Converted through the FunctionParameter wrapper. The plural property at DispId 4 instead
        /// rewraps the wrapped function's ReturnParameters collection.
        /// </summary>
        [DispId(3)]
        public VallaRel.Data.Metadata.Edm.FunctionParameter ReturnParameter { get { return (FunctionParameter)this._EdmFunction.ReturnParameter; } }

        [DispId(4)]
        public GenericReadOnlyMetadataCollection ReturnParameters { get { return this._EdmFunction.ReturnParameters.Wrap<GenericReadOnlyMetadataCollection>(); } }

        /// <summary>
        /// Both attribute values are passed through as read unchanged from the wrapped function.
        /// </summary>
        [DispId(5)]
        public bool IsComposableAttribute { get { return this._EdmFunction.IsComposableAttribute; } }

        [DispId(6)]
        public string CommandTextAttribute { get { return this._EdmFunction.CommandTextAttribute; } }

        [DispId(7)]
        public string Name { get { return this._EdmFunction.Name; } }

        [DispId(8)]
        public string NamespaceName { get { return this._EdmFunction.NamespaceName; } }

        [DispId(9)]
        public bool Abstract { get { return this._EdmFunction.Abstract; } }

        [DispId(10)]
        public VallaRel.Data.Metadata.Edm.EdmType BaseType { get { return (EdmType)this._EdmFunction.BaseType; } }

        [DispId(11)]
        public GenericReadOnlyMetadataCollection MetadataProperties { get { return this._EdmFunction.MetadataProperties.Wrap<GenericReadOnlyMetadataCollection>(); } }

        [DispId(12)]
        public VallaRel.Data.Metadata.Edm.Documentation Documentation { get { return (Documentation)this._EdmFunction.Documentation; } set { this._EdmFunction.Documentation = (System.Data.Metadata.Edm.Documentation)value; } }

        [DispId(13)]
        public VallaRel.Data.Metadata.Edm.CollectionType GetCollectionType() { return (CollectionType)this._EdmFunction.GetCollectionType(); }

        [DispId(14)]
        public override string ToString()
        {
            return this._EdmFunction.ToString();
        }

        [DispId(15)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so that equality is decided by the underlying function,
            // consistent with GetHashCode below.
            return this._EdmFunction.Equals(obj.UnwrapObject());
        }
        [DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return this._EdmFunction.Equals(obj.UnwrapObject());
        }

        [DispId(17)]
        public override int GetHashCode()
        {
            return this._EdmFunction.GetHashCode();
        }

        /// <summary>
        /// Rewraps the same function as an EdmType; the EdmType constructor above goes the other
        /// way.
        /// </summary>
        [DispId(18)]
        public VallaRel.Data.Metadata.Edm.EdmType AsEdmType() { return this._EdmFunction.Wrap<EdmType>(); }

        [DispId(19)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType. It returns the wrapped function's runtime type, converted to
            // VallaRel.Type.
            return this._EdmFunction.GetType();
        }

        [DispId(20)]
        public new System.Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(21)]
        public object Unwrap()
        {
            return _EdmFunction;
        }

        [DispId(22)]
        public IntPtr AsPointer()
        {
            // Delegated to the wrapped function, so the pointer is computed from it and not from
            // this wrapper.
            return this._EdmFunction.AsPointer();
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return this._EdmFunction.AsClrObject();
        }

    }
}
