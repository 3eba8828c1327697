/*
 * Lets late-bound callers measure and draw text with the Windows Forms TextRenderer while passing
 * VallaRel drawing types. Each method casts its font, size, point, rectangle and colour arguments
 * to System.Drawing types. Where a device context is given, it gets a
 * System.Drawing.IDeviceContext from dc through ClrUtils.UnWrap. It then calls the matching static
 * TextRenderer overload, and measurement results are cast back to VallaRel.Drawing.Size. No state
 * is kept, so calls may come in any order.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Drawing;
using SWF = System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    using Point = VallaRel.Drawing.Point;
    /// <summary>
    /// Overloads share the names MeasureText and DrawText, so the dispatch IDs are what tell them
    /// apart for callers that bind by number. IDs 0 to 13 follow declaration order rather than
    /// being grouped by method, so the later MeasureText overloads sit at 10 to 13.
    /// </summary>
    public class TextRenderer
    {
        [ DispId( 0 ) ]
        public Drawing.Size MeasureText( string text, Drawing.Font font ) => ( Drawing.Size )SWF.TextRenderer.MeasureText( text, ( System.Drawing.Font )font );
        [ DispId( 1 ) ]
        public Drawing.Size MeasureText( string text, Drawing.Font font, Drawing.Size proposedSize, SWF.TextFormatFlags flags ) =>
            ( Drawing.Size )SWF.TextRenderer.MeasureText( text, ( System.Drawing.Font )font, ( System.Drawing.Size )proposedSize, flags );
        /// <summary>
        /// In the point-based overloads, pt gives the top-left corner where text drawing starts.
        /// The dc argument is only usable here once ClrUtils.UnWrap yields a
        /// System.Drawing.IDeviceContext from it.
        /// </summary>
        [ DispId( 2 ) ]
        public void DrawText( IDeviceContext dc, string text, Drawing.Font font, Point pt, Color foreColor ) =>
            SWF.TextRenderer.DrawText( ClrUtils.UnWrap<System.Drawing.IDeviceContext>( dc ), text, ( System.Drawing.Font )font, ( System.Drawing.Point )pt, ( System.Drawing.Color )foreColor );
        [ DispId( 3 ) ]
        public void DrawText( IDeviceContext dc, string text, Drawing.Font font, Point pt, Color foreColor, Color backColor ) =>
            SWF.TextRenderer.DrawText( ClrUtils.UnWrap<System.Drawing.IDeviceContext>( dc ), text, ( System.Drawing.Font )font, ( System.Drawing.Point )pt, ( System.Drawing.Color )foreColor, ( System.Drawing.Color )backColor );
        [ DispId( 4 ) ]
        public void DrawText( IDeviceContext dc, string text, Drawing.Font font, Point pt, Color foreColor, SWF.TextFormatFlags flags ) =>
            SWF.TextRenderer.DrawText( ClrUtils.UnWrap<System.Drawing.IDeviceContext>( dc ), text, ( System.Drawing.Font )font, ( System.Drawing.Point )pt, ( System.Drawing.Color )foreColor, flags );
        [ DispId( 5 ) ]
        public void DrawText( IDeviceContext dc, string text, Drawing.Font font, Point pt, Color foreColor, Color backColor, SWF.TextFormatFlags flags ) =>
            SWF.TextRenderer.DrawText( ClrUtils.UnWrap<System.Drawing.IDeviceContext>( dc ), text, ( System.Drawing.Font )font, ( System.Drawing.Point )pt, ( System.Drawing.Color )foreColor, ( System.Drawing.Color )backColor, flags );
        /// <summary>
        /// Rectangle and Color resolve to VallaRel types through the using directives, because
        /// System.Drawing itself is not imported; that is why each is cast to its System.Drawing
        /// counterpart. The bounds overloads lay text out inside the rectangle instead of starting
        /// from a point.
        /// </summary>
        [ DispId( 6 ) ]
        public void DrawText( IDeviceContext dc, string text, Drawing.Font font, Rectangle bounds, Color foreColor ) =>
            SWF.TextRenderer.DrawText( ClrUtils.UnWrap<System.Drawing.IDeviceContext>( dc ), text, ( System.Drawing.Font )font, ( System.Drawing.Rectangle )bounds, ( System.Drawing.Color )foreColor );
        [ DispId( 7 ) ]
        public void DrawText( IDeviceContext dc, string text, Drawing.Font font, Rectangle bounds, Color foreColor, Color backColor ) =>
            SWF.TextRenderer.DrawText( ClrUtils.UnWrap<System.Drawing.IDeviceContext>( dc ), text, ( System.Drawing.Font )font, ( System.Drawing.Rectangle )bounds, ( System.Drawing.Color )foreColor, ( System.Drawing.Color )backColor );
        /// <summary>
        /// The flags argument is passed through unchanged as SWF.TextFormatFlags. Whatever
        /// combination Windows Forms accepts, such as word breaking or end ellipsis, applies as is.
        /// </summary>
        [ DispId( 8 ) ]
        public void DrawText( IDeviceContext dc, string text, Drawing.Font font, Rectangle bounds, Color foreColor, SWF.TextFormatFlags flags ) =>
            SWF.TextRenderer.DrawText( ClrUtils.UnWrap<System.Drawing.IDeviceContext>( dc ), text, ( System.Drawing.Font )font, ( System.Drawing.Rectangle )bounds, ( System.Drawing.Color )foreColor, flags );
        [ DispId( 9 ) ]
        public void DrawText( IDeviceContext dc, string text, Drawing.Font font, Rectangle bounds, Color foreColor, Color backColor, SWF.TextFormatFlags flags ) =>
            SWF.TextRenderer.DrawText( ClrUtils.UnWrap<System.Drawing.IDeviceContext>( dc ), text, ( System.Drawing.Font )font, ( System.Drawing.Rectangle )bounds, ( System.Drawing.Color )foreColor, ( System.Drawing.Color )backColor, flags );
        [ DispId( 10 ) ]
        public Drawing.Size MeasureText( string text, Drawing.Font font, Drawing.Size proposedSize ) =>
            ( Drawing.Size )SWF.TextRenderer.MeasureText( text, ( System.Drawing.Font )font, ( System.Drawing.Size )proposedSize );
        /// <summary>
        /// The device-context overloads measure against the settings of dc rather than a default
        /// context. Their results can therefore differ from the overloads without dc at IDs 0, 1
        /// and 10.
        /// </summary>
        [ DispId( 11 ) ]
        public Drawing.Size MeasureText( IDeviceContext dc, string text, Drawing.Font font ) =>
            ( Drawing.Size )SWF.TextRenderer.MeasureText( ClrUtils.UnWrap<System.Drawing.IDeviceContext>( dc ), text, ( System.Drawing.Font )font );
        [ DispId( 12 ) ]
        public Drawing.Size MeasureText( IDeviceContext dc, string text, Drawing.Font font, Drawing.Size proposedSize ) =>
            ( Drawing.Size )SWF.TextRenderer.MeasureText( ClrUtils.UnWrap<System.Drawing.IDeviceContext>( dc ), text, ( System.Drawing.Font )font, ( System.Drawing.Size )proposedSize );
        /// <summary>
        /// The proposedSize argument bounds the layout area when flags call for wrapping. The
        /// measured extent that comes back is cast back to VallaRel.Drawing.Size.
        /// </summary>
        [ DispId( 13 ) ]
        public Drawing.Size MeasureText( IDeviceContext dc, string text, Drawing.Font font, Drawing.Size proposedSize, SWF.TextFormatFlags flags ) =>
            ( Drawing.Size )SWF.TextRenderer.MeasureText( ClrUtils.UnWrap<System.Drawing.IDeviceContext>( dc ), text, ( System.Drawing.Font )font, ( System.Drawing.Size )proposedSize, flags );
    }
}
