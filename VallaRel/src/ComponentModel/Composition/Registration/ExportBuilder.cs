/*
 * Exposes a MEF registration ExportBuilder to COM by wrapping one inner builder and forwarding its
 * fluent configuration calls. AsContractName, Inherited and AddMetadata call the inner builder and
 * turn the builder it returns into a new wrapper through the implicit operator, so each call
 * returns a wrapper that further calls can chain on. AsContractType receives its type argument as
 * a runtime value, so it uses a cached ClrObject view of the inner builder and invokes the generic
 * method by name. Implicit operators convert between the wrapper, the inner builder and ClrObject,
 * and they map null to null.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Registration;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Composition.Registration
{
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDual),
     global::System.Runtime.InteropServices.ComVisible(true)]
    public class ExportBuilder : IClrObject
    {
        /// <summary>
        /// This inner builder receives every configuration call; apart from it, the wrapper's only
        /// state is the cached ClrObject below.
        /// </summary>
        private System.ComponentModel.Composition.Registration.ExportBuilder _ExportBuilder;

        #region Public constructors

        public ExportBuilder(System.ComponentModel.Composition.Registration.ExportBuilder exportBuilder)
        {
            this._ExportBuilder = exportBuilder;
        }

        public ExportBuilder()
        {
            this._ExportBuilder = new System.ComponentModel.Composition.Registration.ExportBuilder();
        }

        #endregion

        #region Implicit oerators

        public static implicit operator ExportBuilder(System.ComponentModel.Composition.Registration.ExportBuilder exportBuilder)
        {
            if (exportBuilder != null)
                return new ExportBuilder(exportBuilder);
            return null;
        }

        public static implicit operator System.ComponentModel.Composition.Registration.ExportBuilder(ExportBuilder exportBuilder)
        {
            if (exportBuilder != null)
                return exportBuilder._ExportBuilder;
            return null;
        }

        //* ClrObject
        public static implicit operator ExportBuilder(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
                return new ExportBuilder((System.ComponentModel.Composition.Registration.ExportBuilder)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator VallaRel.ClrObject(ExportBuilder exportBuilder)
        {
            if (exportBuilder != null)
                return VallaRel.Common.ClrUtils.AsClrObject(exportBuilder._ExportBuilder);
            return null;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Caches the result of AsClrObject; it is filled on the first read of _instance and then
        /// reused for the life of the wrapper.
        /// </summary>
        ClrObject _Instance;
        internal ClrObject _instance { get { return _Instance = _Instance ?? AsClrObject(); } }
        #endregion


        #region Method: AsContractType

        [DispId(0)]
        public ExportBuilder AsContractType(Type T)
        {
            // The method name string must match the inner builder's generic method.
            // CreateTypeArray turns T into the type argument list, and the result is requested as
            // ExportBuilder through the generic parameter.
            return _instance.InvokeGenericMethod<ExportBuilder>("AsContractType", ClrUtils.CreateTypeArray(T));

        }

        #endregion

        #region Method: AsContractName

        [DispId(1)]
        public ExportBuilder AsContractName(string contractName)
        {
            // The cast invokes the implicit operator above, so each fluent call returns a new
            // wrapper around the builder the inner call returned.
            return (ExportBuilder)_ExportBuilder.AsContractName(contractName);
        }

        #endregion

        #region Method: Inherited

        [DispId(2)]
        public ExportBuilder Inherited()
        {
            return (ExportBuilder)_ExportBuilder.Inherited();
        }

        #endregion

        #region Method: AddMetadata

        [DispId(3)]
        public ExportBuilder AddMetadata(string name, object value)
        {
            // The value goes through UnwrapObject before it is stored as metadata, the same as in
            // the ClrObject overload.
            return (ExportBuilder)_ExportBuilder.AddMetadata(name, value.UnwrapObject());
        }

        [DispId(4)]
        public ExportBuilder AddMetadata(string name, ClrObject value)
        {
            return (ExportBuilder)_ExportBuilder.AddMetadata(name, value.UnwrapObject());
        }

        [DispId(5)]
        public ExportBuilder AddMetadata(string name, GenericFunc2 itemFunc)
        {
            // The lambda defers the unwrap and cast: itemFunc is converted to Func<Type, object>
            // only when the function is invoked, so an InvalidCastException surfaces at that
            // point, not when AddMetadata runs.
            return (ExportBuilder)_ExportBuilder.AddMetadata(name, new Func<Type, object>(arg => ((Func<Type, object>)itemFunc.UnwrapObject()).Invoke(arg)));
        }
        #endregion

        #region Method: ToString


        #endregion

        #region Method: Equals

        [DispId(6)]
        public override string ToString()
        {
            return _ExportBuilder.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _ExportBuilder.Equals(obj.UnwrapObject());
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _ExportBuilder.Equals(obj.UnwrapObject());
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _ExportBuilder.GetHashCode();
        }

        #endregion

        #region Interface: IClrObject

        [DispId(10)]
        public new Type GetType()
        {
            return (Type)_ExportBuilder.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            // base.GetType yields this wrapper's class, while GetType above yields the inner
            // builder's class.
            return (Type)base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _ExportBuilder;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._ExportBuilder);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._ExportBuilder);
        }

        #endregion
    }
}
