/*
 * Exposes the System.Drawing calls that build a Bitmap from a native icon handle or a module
 * resource as dispatch methods for COM callers, registered under the class id kept in
 * CNAssemblyInfo.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;

using VallaRel.Common;

namespace VallaRel.Drawing
{
    [Guid(CNAssemblyInfo.clsidHelper)]
    public class BitmapHelper
    {
        #region Methods

        [DispId(0)]
        public Bitmap FromHicon(IntPtr hicon)
        {
            // The new bitmap is built from the icon handle.
            return (Bitmap)System.Drawing.Bitmap.FromHicon(hicon);
        }

        [DispId(1)]
        public Bitmap FromResource(IntPtr hinstance, string bitmapName)
        {
            // bitmapName names a bitmap resource inside the module that hinstance identifies.
            return (Bitmap)System.Drawing.Bitmap.FromResource(hinstance, bitmapName);
        }

        #endregion Methods
    };

    /// <summary>
    /// The class id BitmapHelper is registered under for COM.
    /// </summary>
    internal static class CNAssemblyInfo
    {
        internal const string clsidHelper = "9BCE724B-F21D-43BE-81D0-A27E1406D1D7";
    }
}
