/*
 * Exposes the static members of the framework's Control class as instance properties and methods,
 * so a caller that can only reach objects through dispatch ids can read control defaults, input
 * state and handle lookups. Each member forwards straight to the static member, casting results to
 * VallaRel types, and keeps no state of its own.
 */
using System;
using System.Windows.Forms;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    public class ControlHelper
    {
        /// <summary>
        /// Setting this changes the framework's process-wide static flag, so it affects every
        /// control, not only ones reached through this helper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool CheckForIllegalCrossThreadCalls { get => System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls; set => System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = value; }
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Drawing.Color DefaultBackColor { get => (VallaRel.Drawing.Color)System.Windows.Forms.Control.DefaultBackColor; }
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Drawing.Font DefaultFont { get => (VallaRel.Drawing.Font)System.Windows.Forms.Control.DefaultFont; }
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Drawing.Color DefaultForeColor { get => (VallaRel.Drawing.Color)System.Windows.Forms.Control.DefaultForeColor; }
        /// <summary>
        /// Keyboard and mouse state is re-read from the framework on each get and never cached, so
        /// two reads can differ.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public System.Windows.Forms.Keys ModifierKeys { get => System.Windows.Forms.Control.ModifierKeys; }
        [System.Runtime.InteropServices.DispId(5)]
        public System.Windows.Forms.MouseButtons MouseButtons { get => System.Windows.Forms.Control.MouseButtons; }
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Drawing.Point MousePosition { get => (VallaRel.Drawing.Point)System.Windows.Forms.Control.MousePosition; }
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Windows.Forms.Control FromChildHandle(IntPtr handle)
        {
            return (VallaRel.Windows.Forms.Control)System.Windows.Forms.Control.FromChildHandle(handle);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Windows.Forms.Control FromHandle(IntPtr handle)
        {
            return (VallaRel.Windows.Forms.Control)System.Windows.Forms.Control.FromHandle(handle);
        }

        /// <summary>
        /// The framework supports only CapsLock, NumLock and Scroll here and throws
        /// NotSupportedException for other keys.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public bool IsKeyLocked(System.Windows.Forms.Keys keyVal)
        {
            return System.Windows.Forms.Control.IsKeyLocked(keyVal);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool IsMnemonic(Char charCode, string text)
        {
            return System.Windows.Forms.Control.IsMnemonic(charCode, text);
        }
    }
}
