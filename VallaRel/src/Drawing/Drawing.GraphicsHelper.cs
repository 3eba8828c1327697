/*
 * Exposes the static factories of System.Drawing.Graphics as instance methods with fixed dispatch
 * IDs: each call passes its handle or image on to the matching static method and casts the result
 * into the VallaRel Drawing types.
 */
namespace VallaRel.Drawing
{
    public class GraphicsHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public Graphics FromHdc(nint hdc) => (Graphics)System.Drawing.Graphics.FromHdc((nint)hdc);
        [System.Runtime.InteropServices.DispId(1)]
        public Graphics FromHdcInternal(nint hdc) => (Graphics)System.Drawing.Graphics.FromHdcInternal((nint)hdc);
        [System.Runtime.InteropServices.DispId(2)]
        public Graphics FromHwndInternal(nint hwnd) => (Graphics)System.Drawing.Graphics.FromHwndInternal((nint)hwnd);
        [System.Runtime.InteropServices.DispId(3)]
        public Graphics FromImage(Image image) => (Graphics)System.Drawing.Graphics.FromImage((System.Drawing.Image)image);
        [System.Runtime.InteropServices.DispId(4)]
        public nint GetHalftonePalette() => (nint)System.Drawing.Graphics.GetHalftonePalette();
        /// <summary>
        /// Dispatch ID 5 is the two-handle overload of FromHdc. It shares its name with ID 0 and
        /// differs only in the extra device handle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Graphics FromHdc(nint hdc, nint hdevice) => (Graphics)System.Drawing.Graphics.FromHdc((nint)hdc, (nint)hdevice);
        [System.Runtime.InteropServices.DispId(6)]
        public Graphics FromHwnd(nint hwnd) => (Graphics)System.Drawing.Graphics.FromHwnd((nint)hwnd);
    }
}
