/*
 * Exposes the static System.Windows.Forms.ProgressBarRenderer members as instance members, so
 * callers can reach them through an object. Each member carries a DispId for late-bound dispatch.
 * Every property reads the framework value on each access, and every draw method forwards to the
 * framework after converting its arguments.
 */
using System.Runtime.InteropServices;
using VallaRel.Drawing;
namespace VallaRel.Windows.Forms
{
    public class ProgressBarRenderer
    {
        /// <summary>
        /// Read fresh on each access and never cached. Check it before drawing, since the framework
        /// renderer depends on visual styles.
        /// </summary>
        [DispId(0)]
        public bool IsSupported => System.Windows.Forms.ProgressBarRenderer.IsSupported;

        [DispId(1)]
        public int ChunkThickness => System.Windows.Forms.ProgressBarRenderer.ChunkThickness;

        [DispId(2)]
        public int ChunkSpaceThickness => System.Windows.Forms.ProgressBarRenderer.ChunkSpaceThickness;

        [DispId(3)]
        public void DrawHorizontalBar(
          Graphics g,
          Rectangle bounds)
        {
            // Graphics and Rectangle here are the VallaRel.Drawing types; the explicit casts
            // convert them to System.Drawing before the call, so those conversions must exist.
            System.Windows.Forms.ProgressBarRenderer.DrawHorizontalBar((System.Drawing.Graphics)g, (System.Drawing.Rectangle)bounds);
        }

        [DispId(4)]
        public void DrawVerticalBar(
          Graphics g,
          Rectangle bounds)
        {
            System.Windows.Forms.ProgressBarRenderer.DrawVerticalBar((System.Drawing.Graphics)g, (System.Drawing.Rectangle)bounds);
        }

        [DispId(5)]
        public void DrawHorizontalChunks(
          Graphics g,
          Rectangle bounds)
        {
            System.Windows.Forms.ProgressBarRenderer.DrawHorizontalChunks((System.Drawing.Graphics)g, (System.Drawing.Rectangle)bounds);
        }

        /// <summary>
        /// Like DrawHorizontalChunks, this fills bounds with chunks sized by ChunkThickness and
        /// separated by ChunkSpaceThickness.
        /// </summary>
        [DispId(6)]
        public void DrawVerticalChunks(
          Graphics g,
          Rectangle bounds)
        {
            System.Windows.Forms.ProgressBarRenderer.DrawVerticalChunks((System.Drawing.Graphics)g, (System.Drawing.Rectangle)bounds);
        }
    }
}
