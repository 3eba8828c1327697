/*
 * Passes two framework icon factory calls through dispatch-numbered methods, casting each
 * framework Icon result to the unqualified Icon type used here.
 */
using System;
using VallaRel.Drawing;

namespace VallaRel.Drawing
{
    public class IconHelper
    {

        [System.Runtime.InteropServices.DispId(0)]
        public Icon ExtractAssociatedIcon(string filePath)
        {
            return (Icon)System.Drawing.Icon.ExtractAssociatedIcon(filePath);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Icon FromHandle(IntPtr handle)
        {
            return (Icon)System.Drawing.Icon.FromHandle((System.IntPtr)handle);
        }
    }
}
