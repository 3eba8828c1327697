/*
 * Wraps a WPF element collection so a late-bound host can hold it and hand it back. Conversions
 * run to and from both the framework collection and the ClrObject handle, and each maps null to
 * null, so a property with no collection yields a null wrapper rather than an empty one. The
 * wrapper keeps no state of its own. Children added or removed through the unwrapped framework
 * object change the same collection that every other wrapper of it sees.
 */
using VallaRel.Common;

namespace VallaRel.Windows.Controls
{
    /// <summary>
    /// Wraps a framework System.Windows.Controls.UIElementCollection for late-bound hosts; the
    /// Children properties of the panel and fixed-page wrappers hand it on through the conversions
    /// below.
    /// </summary>
    public class UIElementCollection : IClrObject
    {
        private System.Windows.Controls.UIElementCollection _UIElementCollection;

        public UIElementCollection(System.Windows.Controls.UIElementCollection uiElementCollection)
        {
            _UIElementCollection = uiElementCollection;
        }

        public static implicit operator UIElementCollection(System.Windows.Controls.UIElementCollection uiElementCollection)
        {
            return uiElementCollection != null ? new UIElementCollection(uiElementCollection) : null;
        }

        public static implicit operator System.Windows.Controls.UIElementCollection(UIElementCollection uiElementCollection)
        {
            return uiElementCollection != null ? uiElementCollection._UIElementCollection : null;
        }

        /// <summary>
        /// A handle to anything but a UIElementCollection throws InvalidCastException at this cast.
        /// </summary>
        public static implicit operator UIElementCollection(ClrObject rObject)
        {
            return rObject != null ? new UIElementCollection((System.Windows.Controls.UIElementCollection)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(UIElementCollection uiElementCollection)
        {
            return uiElementCollection != null ? ClrUtils.AsClrObject(uiElementCollection._UIElementCollection) : null;
        }

        /// <summary>
        /// Declared new, this GetType hides object.GetType only when called through this wrapper
        /// type. DispIds 0 to 3 fix what dispatch callers bind to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public new Type GetType()
        {
            return _UIElementCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(1)]
        public object Unwrap()
        {
            return _UIElementCollection;
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_UIElementCollection);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_UIElementCollection);
        }
    }
}
