/*
 * Lets a late-bound host hold a WPF input scope and pass it on. Paired implicit conversions link
 * the wrapper with the framework class and with ClrObject, and each pair maps null to null, so an
 * element with no input scope gives the host null. The DispId members expose the held scope as a
 * type, a raw object, a pointer or a handle.
 */
using VallaRel.Common;

namespace VallaRel.Windows.Input
{
    /// <summary>
    /// Wraps a framework System.Windows.Input.InputScope for late-bound hosts; the InputScope
    /// properties of the element wrappers hand it on through the conversions below.
    /// </summary>
    public class InputScope : IClrObject
    {
        private System.Windows.Input.InputScope _InputScope;

        public InputScope(System.Windows.Input.InputScope inputScope)
        {
            _InputScope = inputScope;
        }

        public static implicit operator InputScope(System.Windows.Input.InputScope inputScope)
        {
            return inputScope != null ? new InputScope(inputScope) : null;
        }

        public static implicit operator System.Windows.Input.InputScope(InputScope inputScope)
        {
            return inputScope != null ? inputScope._InputScope : null;
        }

        /// <summary>
        /// A handle to any other type fails here with InvalidCastException.
        /// </summary>
        public static implicit operator InputScope(ClrObject rObject)
        {
            return rObject != null ? new InputScope((System.Windows.Input.InputScope)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(InputScope inputScope)
        {
            return inputScope != null ? ClrUtils.AsClrObject(inputScope._InputScope) : null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public new Type GetType()
        {
            return _InputScope.GetType();
        }

        [System.Runtime.InteropServices.DispId(1)]
        public object Unwrap()
        {
            return _InputScope;
        }

        /// <summary>
        /// AsPointer reads the field directly, so the wrapper must hold a scope first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_InputScope);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_InputScope);
        }
    }
}
