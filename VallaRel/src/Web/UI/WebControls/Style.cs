/*
 * Wraps a System.Web.UI.WebControls.Style behind implicit conversions to and from both the native
 * style and a ClrObject handle, and each conversion turns null into null. The four dispatch
 * members read the wrapped instance: its runtime type, the object itself, a pointer, or a handle
 * from ClrUtils.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Web.UI.WebControls
{
    /// <summary>
    /// Wraps a Style for COM dispatch, as the style properties and ApplyStyle/MergeStyle of the
    /// controls and designers hand it on.
    /// </summary>
    public class Style : IClrObject
    {
        private System.Web.UI.WebControls.Style _Style;
        public Style(System.Web.UI.WebControls.Style style)
        {
            _Style = style;
        }

        public static implicit operator Style(System.Web.UI.WebControls.Style style)
        {
            if (style != null)
                return new Style(style);
            return null;
        }

        public static implicit operator System.Web.UI.WebControls.Style(Style style)
        {
            if (style != null)
                return style._Style;
            return null;
        }

        public static implicit operator Style(ClrObject rObject)
        {
            // The handle is unwrapped and cast, so a handle holding anything other than a Style
            // throws here instead of yielding a wrapper.
            if (rObject != null)
                return new Style((System.Web.UI.WebControls.Style)ClrUtils.UnwrapObject((object)rObject));
            return null;
        }

        public static implicit operator ClrObject(Style style)
        {
            if (style != null)
                return ClrUtils.AsClrObject((object)style._Style);
            return null;
        }

        /// <summary>
        /// This declares a new GetType rather than overriding object.GetType. It reports the
        /// wrapped style's runtime type, so a Style subclass shows as that subclass.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Type GetType()
        { return (Type)((Object)_Style).GetType(); }

        [System.Runtime.InteropServices.DispId(1)]
        public object Unwrap()
        { return _Style; }

        [System.Runtime.InteropServices.DispId(2)]
        public IntPtr AsPointer()
        { return ClrUtils.AsPointer(_Style); }

        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(_Style); }
    }
}
