#pragma warning disable 1591
using System;
using System.Linq;
using System.Drawing.Design;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Drawing.Design
{
    /// <summary>
    /// class to extend the native IToolboxItemProvider.
    /// </summary>
    public class IToolboxItemProvider : IClrObject
    {
        /// <summary>
        /// Member wrapper object
        /// </summary>
        private System.Drawing.Design.IToolboxItemProvider _IToolboxItemProvider;

        /// <summary>
        /// Constructor which create new instance from the Wrapper Class
        /// with the respecting IToolboxItemProvider.
        /// </summary>
        public IToolboxItemProvider(System.Drawing.Design.IToolboxItemProvider iToolboxItemProvider)
        {
            // The provider is kept by reference, and null is stored as is. Later member calls then
            // throw NullReferenceException.
            _IToolboxItemProvider = iToolboxItemProvider;
        }

        #region Overrides ............................................

        /// <summary>
        /// Converts a clr type to VallaRel.Drawing.Design.IToolboxItemProvider
        /// </summary>
        public static implicit operator IToolboxItemProvider(ClrObject rObject)
        {
            // Null maps to null rather than to a wrapper around nothing.
            if (rObject == null) return null;
            // The cast throws InvalidCastException when the payload does not implement the native
            // IToolboxItemProvider interface. Each conversion builds a fresh wrapper.
            return new IToolboxItemProvider((System.Drawing.Design.IToolboxItemProvider)rObject.UnwrapObject());
        }

        /// <summary>
        /// Converts a VallaRel.Drawing.Design.IToolboxItemProvider to ClrObject
        /// </summary>
        public static implicit operator ClrObject(IToolboxItemProvider iToolboxItemProvider)
        {
            // Null stays null, matching the reverse conversion.
            if (iToolboxItemProvider == null) return null;
            // This returns the native provider's ClrObject, not this wrapper, so converting it
            // back builds a new wrapper around the same provider.
            return iToolboxItemProvider._IToolboxItemProvider.AsClrObject();
        }

        /// <summary>
        /// Property to access inner member
        /// </summary>
        internal System.Drawing.Design.IToolboxItemProvider AsObject { get { return _IToolboxItemProvider; } }
        #endregion Overrides .........................................


        #region Properties ............................................
        /// <summary>
        /// Gets the System.Drawing.Design.ToolboxItemCollection containing the System.Drawing.Design.ToolboxItem 
        /// instances supported by this VallaRel.Drawing.Design.IToolboxItemProvider.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public ToolboxItemCollection Items { get { return (ToolboxItemCollection)_IToolboxItemProvider.Items; } }
        #endregion Properties ........................................


        #region new methods ..........................................
        /// <summary>
        /// Returns the System.Type for the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        new public Type GetType() { return (Type)_IToolboxItemProvider.GetType(); }
        #endregion new methods .......................................


        #region Unwrap ...............................................
        /// <summary>
        /// Get base wrapped type
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        /// <summary>
        /// Unwrap this object
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public object Unwrap() { return _IToolboxItemProvider; }
        /// <summary>
        /// Unwrap AsPointer
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.IntPtr AsPointer() {return ClrUtils.AsPointer(_IToolboxItemProvider); }
        /// <summary>
        /// Unwrap AsClrObject
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IToolboxItemProvider); }
        #endregion Unwrap ............................................
    }
}
