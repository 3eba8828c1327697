/*
 * Lets a late-bound host pass a WPF binding group between calls. The four implicit conversions run
 * between the wrapper, the framework object and ClrObject, turning null into null in every
 * direction, so a framework property that has no group hands a host null. Each DispId member reads
 * the single field directly, so the wrapper has to hold an actual group.
 */
using VallaRel.Common;

namespace VallaRel.Windows.Data
{
    /// <summary>
    /// Wraps a framework System.Windows.Data.BindingGroup for late-bound hosts; the BindingGroup
    /// properties of the element and binding-expression wrappers and ValidationRule.Validate hand
    /// it on through the conversions below.
    /// </summary>
    public class BindingGroup : IClrObject
    {
        private System.Windows.Data.BindingGroup _BindingGroup;

        public BindingGroup(System.Windows.Data.BindingGroup bindingGroup)
        {
            _BindingGroup = bindingGroup;
        }

        public static implicit operator BindingGroup(System.Windows.Data.BindingGroup bindingGroup)
        {
            return bindingGroup != null ? new BindingGroup(bindingGroup) : null;
        }

        public static implicit operator System.Windows.Data.BindingGroup(BindingGroup bindingGroup)
        {
            return bindingGroup != null ? bindingGroup._BindingGroup : null;
        }

        /// <summary>
        /// UnwrapObject's result is cast, so the handle must refer to a BindingGroup or the
        /// conversion throws InvalidCastException.
        /// </summary>
        public static implicit operator BindingGroup(ClrObject rObject)
        {
            return rObject != null ? new BindingGroup((System.Windows.Data.BindingGroup)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(BindingGroup bindingGroup)
        {
            return bindingGroup != null ? ClrUtils.AsClrObject(bindingGroup._BindingGroup) : null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public new Type GetType()
        {
            return _BindingGroup.GetType();
        }

        [System.Runtime.InteropServices.DispId(1)]
        public object Unwrap()
        {
            return _BindingGroup;
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BindingGroup);
        }

        /// <summary>
        /// This matches the implicit ClrObject conversion exactly, apart from the conversion's null
        /// check on the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BindingGroup);
        }
    }
}
