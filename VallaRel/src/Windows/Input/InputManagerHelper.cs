/*
 * Exposes WPF's process-wide InputManager.Current under dispatch id 0, converted to the property's
 * InputManager type.
 */
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Input
{
    public class InputManagerHelper
    {
        [DispId(0)]
        public InputManager Current
        {
            get
            {
                return System.Windows.Input.InputManager.Current;
            }
        }
    }
}
