using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Security.Permissions;

using VallaRel.Common;
using VallaRel.Drawing;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Instance wrapper over the static System.Windows.Forms.TrackBarRenderer, so COM clients can
    /// reach it through an object; every member forwards straight to the framework with the same
    /// arguments.
    /// </summary>
    public class TrackBarRenderer
    {
        #region Properties

        [System.Runtime.InteropServices.DispId(0)] //in Help: Property Value
        public bool IsSupported
        {
            // Reports whether the system visual styles can draw a track bar; callers should check
            // this first, since the Draw and Get members rely on those styles.
            get { return System.Windows.Forms.TrackBarRenderer.IsSupported; }
        }

        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(1)] //in Help: DrawHorizontalTrack(Graphics, Rectangle)
        public void DrawHorizontalTrack(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Rectangle bounds)
        {
            // The VallaRel Graphics and Rectangle arguments are handed to the framework call as
            // they are, so they must convert to the System.Drawing types this overload takes.
            System.Windows.Forms.TrackBarRenderer.DrawHorizontalTrack(g, bounds);
        }

        [System.Runtime.InteropServices.DispId(2)] //in Help: DrawVerticalTrack(Graphics, Rectangle)
        public void DrawVerticalTrack(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Rectangle bounds)
        {
            System.Windows.Forms.TrackBarRenderer.DrawVerticalTrack(g, bounds);
        }

        [System.Runtime.InteropServices.DispId(3)] //in Help: DrawHorizontalThumb(Graphics, Rectangle, TrackBarThumbState)
        public void DrawHorizontalThumb(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Rectangle bounds, TrackBarThumbState state)
        {
            // The thumb state picks the visual-styles part drawn inside the bounds; only the shape
            // and direction vary between these Draw*Thumb members.
            System.Windows.Forms.TrackBarRenderer.DrawHorizontalThumb(g, bounds, state);
        }

        [System.Runtime.InteropServices.DispId(4)] //in Help: DrawVerticalThumb(Graphics, Rectangle, TrackBarThumbState)
        public void DrawVerticalThumb(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Rectangle bounds, TrackBarThumbState state)
        {
            System.Windows.Forms.TrackBarRenderer.DrawVerticalThumb(g, bounds, state);
        }

        [System.Runtime.InteropServices.DispId(5)] //in Help: DrawLeftPointingThumb(Graphics, Rectangle, TrackBarThumbState)
        public void DrawLeftPointingThumb(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Rectangle bounds, TrackBarThumbState state)
        {
            System.Windows.Forms.TrackBarRenderer.DrawLeftPointingThumb(g, bounds, state);
        }

        [System.Runtime.InteropServices.DispId(6)] //in Help: DrawRightPointingThumb(Graphics, Rectangle, TrackBarThumbState)
        public void DrawRightPointingThumb(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Rectangle bounds, TrackBarThumbState state)
        {
            System.Windows.Forms.TrackBarRenderer.DrawRightPointingThumb(g, bounds, state);
        }

        [System.Runtime.InteropServices.DispId(7)] //in Help: DrawTopPointingThumb(Graphics, Rectangle, TrackBarThumbState)
        public void DrawTopPointingThumb(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Rectangle bounds, TrackBarThumbState state)
        {
            System.Windows.Forms.TrackBarRenderer.DrawTopPointingThumb(g, bounds, state);
        }

        [System.Runtime.InteropServices.DispId(8)] //in Help: DrawBottomPointingThumb(Graphics, Rectangle, TrackBarThumbState)
        public void DrawBottomPointingThumb(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Rectangle bounds, TrackBarThumbState state)
        {
            System.Windows.Forms.TrackBarRenderer.DrawBottomPointingThumb(g, bounds, state);
        }

        [System.Runtime.InteropServices.DispId(9)] //in Help: DrawHorizontalTicks(Graphics, Rectangle, Int32, EdgeStyle)
        public void DrawHorizontalTicks(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Rectangle bounds, System.Int32 numTicks, EdgeStyle edgeStyle)
        {
            // Passes numTicks and edgeStyle unchanged, so any limits on the tick count are set by
            // the framework call, not here.
            System.Windows.Forms.TrackBarRenderer.DrawHorizontalTicks(g, bounds, numTicks, edgeStyle);
        }

        [System.Runtime.InteropServices.DispId(10)] //in Help: DrawVerticalTicks(Graphics, Rectangle, Int32, EdgeStyle)
        public void DrawVerticalTicks(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Rectangle bounds, System.Int32 numTicks, EdgeStyle edgeStyle)
        {
            System.Windows.Forms.TrackBarRenderer.DrawVerticalTicks(g, bounds, numTicks, edgeStyle);
        }

        [System.Runtime.InteropServices.DispId(11)] //in Help: GetLeftPointingThumbSize(Graphics, TrackBarThumbState)
        public VallaRel.Drawing.Size GetLeftPointingThumbSize(VallaRel.Drawing.Graphics g, TrackBarThumbState state)
        {
            // The framework returns a System.Drawing.Size; the explicit cast turns it into the
            // VallaRel Size that COM callers receive.
            return (VallaRel.Drawing.Size)System.Windows.Forms.TrackBarRenderer.GetLeftPointingThumbSize(g, state);
        }

        [System.Runtime.InteropServices.DispId(12)] //in Help: GetRightPointingThumbSize(Graphics, TrackBarThumbState)
        public VallaRel.Drawing.Size GetRightPointingThumbSize(VallaRel.Drawing.Graphics g, TrackBarThumbState state)
        {
            return (VallaRel.Drawing.Size)System.Windows.Forms.TrackBarRenderer.GetRightPointingThumbSize(g, state);
        }

        [System.Runtime.InteropServices.DispId(13)] //in Help: GetTopPointingThumbSize(Graphics, TrackBarThumbState)
        public VallaRel.Drawing.Size GetTopPointingThumbSize(VallaRel.Drawing.Graphics g, TrackBarThumbState state)
        {
            return (VallaRel.Drawing.Size)System.Windows.Forms.TrackBarRenderer.GetTopPointingThumbSize(g, state);
        }

        [System.Runtime.InteropServices.DispId(14)] //in Help: GetBottomPointingThumbSize(Graphics, TrackBarThumbState)
        public VallaRel.Drawing.Size GetBottomPointingThumbSize(VallaRel.Drawing.Graphics g, TrackBarThumbState state)
        {
            return (VallaRel.Drawing.Size)System.Windows.Forms.TrackBarRenderer.GetBottomPointingThumbSize(g, state);
        }

        #endregion
    }
}
