/*
 * Exposes a System.ComponentModel.Design.IDesignerFilter implementation to COM and holds it in a
 * private field that the constructor sets. Each of the six filter methods unwraps its VallaRel
 * IDictionary argument to System.Collections.IDictionary with ClrUtils.UnWrap. It then forwards
 * the result to the matching framework method and returns nothing. Conversion operators exist only
 * to and from ClrObject, and AsObject gives assembly code the raw instance.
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
    public class IDesignerFilter : IClrObject
    {
        /// <summary>
        /// The wrapped filter, which is never reassigned after construction.
        /// </summary>
        private System.ComponentModel.Design.IDesignerFilter _IDesignerFilter;



        #region Constructor(s)

        ///<summary>Creates, configures and returns a new <see cref="VallaRel.ComponentModel.Design.IDesignerFilter" />.</summary>
        public IDesignerFilter(System.ComponentModel.Design.IDesignerFilter iDesignerFilter)
        {
            _IDesignerFilter = iDesignerFilter;
        }

        /// <summary>
        /// A ClrObject whose unwrapped value does not implement the framework filter interface
        /// throws InvalidCastException at this cast.
        /// </summary>
        public static implicit operator IDesignerFilter([MarshalAs(UnmanagedType.Interface)] ClrObject rObject)
        {
            return rObject != null ? new IDesignerFilter((System.ComponentModel.Design.IDesignerFilter) ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject([MarshalAs(UnmanagedType.Interface)] IDesignerFilter iDesignerFilter)
        {
            return iDesignerFilter != null ? ClrUtils.AsClrObject(iDesignerFilter._IDesignerFilter) : null;
        }

        internal System.ComponentModel.Design.IDesignerFilter AsObject
        {
            get
            {
                return _IDesignerFilter;
            }
        }
        #endregion
        #region VallaRel.ComponentModel.Design.IDesignerFilter members

        /// <summary>
        /// No result comes back. Any filtering happens in the dictionary the framework method
        /// receives, which is whatever ClrUtils.UnWrap returns for attributes.
        /// </summary>
        [DispId(0)]
        public void PostFilterAttributes(IDictionary attributes)
        {
            _IDesignerFilter.PostFilterAttributes(ClrUtils.UnWrap<System.Collections.IDictionary>(attributes));
        }

        [DispId(1)]
        public void PostFilterEvents(IDictionary events)
        {
            _IDesignerFilter.PostFilterEvents(ClrUtils.UnWrap<System.Collections.IDictionary>(events));
        }

        [DispId(2)]
        public void PostFilterProperties(IDictionary properties)
        {
            _IDesignerFilter.PostFilterProperties(ClrUtils.UnWrap<System.Collections.IDictionary>(properties));
        }

        /// <summary>
        /// The Pre methods differ from the Post methods above only in which framework method
        /// receives the unwrapped dictionary.
        /// </summary>
        [DispId(3)]
        public void PreFilterAttributes(IDictionary attributes)
        {
            _IDesignerFilter.PreFilterAttributes(ClrUtils.UnWrap<System.Collections.IDictionary>(attributes));
        }

        [DispId(4)]
        public void PreFilterEvents(IDictionary events)
        {
            _IDesignerFilter.PreFilterEvents(ClrUtils.UnWrap<System.Collections.IDictionary>(events));
        }

        [DispId(5)]
        public void PreFilterProperties(IDictionary properties)
        {
            _IDesignerFilter.PreFilterProperties(ClrUtils.UnWrap<System.Collections.IDictionary>(properties));
        }

        #endregion
        #region IClrObject members

        /// <summary>
        /// Hides the non-virtual object.GetType, so calls through this class or IClrObject report
        /// the wrapped filter's type.
        /// </summary>
        [DispId(6)]
        public Type GetType()
        {
            return _IDesignerFilter.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the same reference as AsObject, but typed as object for COM callers.
        /// </summary>
        [DispId(8)]
        public object Unwrap()
        {
            return _IDesignerFilter;
        }

        /// <summary>
        /// ClrUtils.AsPointer receives the wrapped filter rather than this wrapper.
        /// </summary>
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IDesignerFilter);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IDesignerFilter);
        }

        #endregion
    }
}
