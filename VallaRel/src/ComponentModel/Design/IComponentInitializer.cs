/*
 * Exposes a System.ComponentModel.Design.IComponentInitializer implementation to COM by holding it
 * in a private field and forwarding both initialization calls to it. Unlike the event-args
 * wrappers, it converts only to and from ClrObject, and other code in the assembly reaches the raw
 * instance through AsObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;

namespace VallaRel.ComponentModel.Design
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class IComponentInitializer : IClrObject
    {
        private System.ComponentModel.Design.IComponentInitializer _IComponentInitializer;



        #region Constructor(s)

        ///<summary>Creates, configures and returns a new <see cref="VallaRel.ComponentModel.Design.IComponentInitializer" />.</summary>
        public IComponentInitializer(System.ComponentModel.Design.IComponentInitializer iComponentInitializer)
        {
            _IComponentInitializer = iComponentInitializer;
        }

        /// <summary>
        /// The unwrapped value is cast to the framework interface, so a ClrObject holding an object
        /// that does not implement it throws InvalidCastException.
        /// </summary>
        public static implicit operator IComponentInitializer([MarshalAs(UnmanagedType.Interface)] ClrObject rObject)
        {
            return rObject != null ? new IComponentInitializer((System.ComponentModel.Design.IComponentInitializer) ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject([MarshalAs(UnmanagedType.Interface)] IComponentInitializer iComponentInitializer)
        {
            return iComponentInitializer != null ? ClrUtils.AsClrObject(iComponentInitializer._IComponentInitializer) : null;
        }

        /// <summary>
        /// Returns the same reference as Unwrap, typed as the framework interface so assembly code
        /// needs no cast.
        /// </summary>
        internal System.ComponentModel.Design.IComponentInitializer AsObject
        {
            get
            {
                return _IComponentInitializer;
            }
        }
        #endregion
        #region VallaRel.ComponentModel.Design.IComponentInitializer members

        /// <summary>
        /// ClrUtils.UnWrap converts the VallaRel IDictionary to System.Collections.IDictionary, and
        /// the framework method reads the default values from what that call returns.
        /// </summary>
        [DispId(0)]
        public void InitializeExistingComponent(IDictionary defaultValues)
        {
            _IComponentInitializer.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        /// <summary>
        /// Uses the same conversion as InitializeExistingComponent; only the framework method
        /// called is different.
        /// </summary>
        [DispId(1)]
        public void InitializeNewComponent(IDictionary defaultValues)
        {
            _IComponentInitializer.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        #endregion
        #region IClrObject members

        /// <summary>
        /// Hides object.GetType, so calls through this class or IClrObject report the wrapped
        /// implementation's type rather than the wrapper's.
        /// </summary>
        [DispId(2)]
        public Type GetType()
        {
            return _IComponentInitializer.GetType();
        }

        [DispId(3)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(4)]
        public object Unwrap()
        {
            return _IComponentInitializer;
        }

        [DispId(5)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IComponentInitializer);
        }

        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IComponentInitializer);
        }

        #endregion
    }
}
