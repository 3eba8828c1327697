/*
 * Wraps a native ICodeDomDesignerReload interface reference for use through VallaRel types. An
 * instance is made from a native reference through the constructor, or from a VallaRel.ClrObject
 * through an implicit conversion. C# forbids user-defined conversions to or from interface types,
 * so the native casts region is empty. Code in this assembly reaches the native reference through
 * the internal AsObject property or Unwrap instead. ShouldReloadDesigner is the one interface call
 * and forwards directly to the native implementation.
 */
using VallaRel.Common;
using Type = VallaRel.Type;

namespace VallaRel.ComponentModel.Design.Serialization
{
    #region Wrapper Class
    public class ICodeDomDesignerReload : IClrObject
    {
        /// <summary>
        /// The native interface reference every member forwards to; it is set once in the
        /// constructor.
        /// </summary>
        private System.ComponentModel.Design.Serialization.ICodeDomDesignerReload _ICodeDomDesignerReload;

        #region constructors
        #region native constructor
        public ICodeDomDesignerReload(System.ComponentModel.Design.Serialization.ICodeDomDesignerReload iCodeDomDesignerReload)
        {
            this._ICodeDomDesignerReload = iCodeDomDesignerReload;
        }
        #endregion
        #endregion

        #region casting operators
        #region native casts
        #endregion

        #region CLR casts

        /// <summary>
        /// Unwraps the ClrObject and casts it to the native interface. The cast throws
        /// InvalidCastException when the held object does not implement it.
        /// </summary>
        public static implicit operator ICodeDomDesignerReload(VallaRel.ClrObject rObject)
        {
            if (rObject != (VallaRel.ClrObject)null)
            {
                return new ICodeDomDesignerReload((System.ComponentModel.Design.Serialization.ICodeDomDesignerReload)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Wraps the native reference, not this wrapper, as a ClrObject; a null wrapper maps to
        /// null.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(ICodeDomDesignerReload iCodeDomDesignerReload)
        {
            if (iCodeDomDesignerReload != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(iCodeDomDesignerReload._ICodeDomDesignerReload);
            }
            return null;
        }

        #endregion

        #endregion

        /// <summary>
        /// Internal access to the native reference, since no implicit conversion to the interface
        /// can be declared.
        /// </summary>
        internal System.ComponentModel.Design.Serialization.ICodeDomDesignerReload AsObject
        {
            get
            {
                return this._ICodeDomDesignerReload;
            }
        }

        #region wrapped methods
        #region methods




        #region System.ComponentModel.Design.Serialization.ICodeDomDesignerReload

        [System.Runtime.InteropServices.DispId(0)]
        public bool ShouldReloadDesigner(VallaRel.CodeDom.CodeCompileUnit newTree)
        {
            return this._ICodeDomDesignerReload.ShouldReloadDesigner((System.CodeDom.CodeCompileUnit)newTree);
        }

        #endregion

        #region System.Reflection.IReflect

        /// <summary>
        /// Reports the runtime class behind the native interface reference, not the interface type
        /// or this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Type GetType()
        {
            return (VallaRel.Type)_ICodeDomDesignerReload.GetType();
        }

        #endregion

        #region VallaRel.Common.IClrObject

        [System.Runtime.InteropServices.DispId(2)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own runtime type through base.GetType, in contrast to GetType
            // above.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public object Unwrap()
        {
            return _ICodeDomDesignerReload;
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ICodeDomDesignerReload);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ICodeDomDesignerReload);
        }

        #endregion

        #endregion

        #endregion
    }
    #endregion
}
