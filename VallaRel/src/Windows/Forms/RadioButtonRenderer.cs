/*
 * Exposes the Windows Forms radio-button drawing routines through VallaRel types, so callers can
 * draw radio-button glyphs, text, images and parent backgrounds without touching System.Drawing
 * directly. Each member converts its VallaRel arguments to the System.Drawing or Windows Forms
 * counterparts with explicit casts, then hands off to the matching static member of
 * System.Windows.Forms.RadioButtonRenderer. The class keeps no state of its own; the only shared
 * state is the static RenderMatchingApplicationState flag it reads and writes. A typical drawing
 * sequence is IsBackgroundPartiallyTransparent, then DrawParentBackground if it returns true, then
 * one of the DrawRadioButton overloads.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using VallaRel.Drawing;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Every member carries its own DispId, and the overloads each get a distinct one (3 through
    /// 7), so late-bound callers can address each overload separately.
    /// </summary>
    public class RadioButtonRenderer
    {

        // Public Properties
        [System.Runtime.InteropServices.DispId(0)]
        public bool RenderMatchingApplicationState
        {
            // The instance property reads the static Windows Forms flag, so every instance reports
            // the same value.
            get
            {
                return System.Windows.Forms.RadioButtonRenderer.RenderMatchingApplicationState;
            }
            // Setting this on any instance changes rendering for all radio buttons drawn through
            // the built-in renderer, not only those drawn through this instance.
            set
            {
                System.Windows.Forms.RadioButtonRenderer.RenderMatchingApplicationState = value;
            }
        }

        // Public Methods
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsBackgroundPartiallyTransparent(RadioButtonState state)
        {
            // A true result means the glyph does not fully cover its area in that state, so the
            // caller should paint the parent background first with DrawParentBackground.
            return System.Windows.Forms.RadioButtonRenderer.IsBackgroundPartiallyTransparent(state);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public void DrawParentBackground(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Rectangle bounds, VallaRel.Windows.Forms.Control childControl)
        {
            // Each VallaRel argument is cast to its System.Drawing or Windows Forms counterpart
            // through the conversion operators those VallaRel types define. Any failure in a
            // conversion surfaces here, before anything is drawn.
            System.Drawing.Graphics gG = (System.Drawing.Graphics)g;
            System.Drawing.Rectangle r = (System.Drawing.Rectangle)bounds;
            System.Windows.Forms.Control c = (System.Windows.Forms.Control)childControl; 
            // The child control's parent is what gets painted into the given bounds, so this call
            // belongs before the glyph is drawn.
            System.Windows.Forms.RadioButtonRenderer.DrawParentBackground(gG, r, c);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void DrawRadioButton(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Point glyphLocation, RadioButtonState state)
        {
            // This overload draws only the glyph at the given point, with no text, focus cue or
            // image.
            System.Drawing.Graphics gG = (System.Drawing.Graphics)g;
            System.Drawing.Point r = (System.Drawing.Point)glyphLocation;
            System.Windows.Forms.RadioButtonRenderer.DrawRadioButton(gG, r, state);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void DrawRadioButton(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Point glyphLocation, VallaRel.Drawing.Rectangle textBounds, string radioButtonText, VallaRel.Drawing.Font font, bool focused, RadioButtonState state)
        {
            System.Drawing.Graphics gG = (System.Drawing.Graphics)g;
            System.Drawing.Point gL = (System.Drawing.Point)glyphLocation;
            System.Drawing.Rectangle tB = (System.Drawing.Rectangle)textBounds;
            // Strings pass through unchanged, since both sides use the same type.
            string rBT = radioButtonText;
            System.Drawing.Font f = (System.Drawing.Font)font;
            System.Windows.Forms.RadioButtonRenderer.DrawRadioButton(gG, gL, tB, rBT, f, focused, state);
        }

        /// <summary>
        /// TextFormatFlags and RadioButtonState are already Windows Forms types and are passed on
        /// without any conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void DrawRadioButton(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Point glyphLocation, VallaRel.Drawing.Rectangle textBounds, string radioButtonText, VallaRel.Drawing.Font font, TextFormatFlags flags, bool focused, RadioButtonState state)
        {
            System.Drawing.Graphics gG = (System.Drawing.Graphics)g;
            System.Drawing.Point gL = (System.Drawing.Point)glyphLocation;
            System.Drawing.Rectangle tB = (System.Drawing.Rectangle)textBounds;
            string rBT = radioButtonText;
            System.Drawing.Font f = (System.Drawing.Font)font;
            System.Windows.Forms.RadioButtonRenderer.DrawRadioButton(gG, gL, tB, rBT, f, flags, focused, state);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void DrawRadioButton(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Point glyphLocation, VallaRel.Drawing.Rectangle textBounds, string radioButtonText, VallaRel.Drawing.Font font, VallaRel.Drawing.Image image, VallaRel.Drawing.Rectangle imageBounds, bool focused, RadioButtonState state)
        {
            System.Drawing.Graphics gG = (System.Drawing.Graphics)g;
            System.Drawing.Point gL = (System.Drawing.Point)glyphLocation;
            System.Drawing.Rectangle tB = (System.Drawing.Rectangle)textBounds;
            string rBT = radioButtonText;
            System.Drawing.Font f = (System.Drawing.Font)font;
            // Each argument is cast separately before the draw call, so a conversion that throws
            // stops the method before any drawing happens.
            System.Drawing.Image i = (System.Drawing.Image)image;
            System.Drawing.Rectangle iB = (System.Drawing.Rectangle)imageBounds; 
            System.Windows.Forms.RadioButtonRenderer.DrawRadioButton(gG, gL, tB, rBT, f, i, iB, focused, state);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public void DrawRadioButton(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Point glyphLocation, VallaRel.Drawing.Rectangle textBounds, string radioButtonText, VallaRel.Drawing.Font font, TextFormatFlags flags, VallaRel.Drawing.Image image, VallaRel.Drawing.Rectangle imageBounds, bool focused, RadioButtonState state)
        {
            System.Drawing.Graphics gG = (System.Drawing.Graphics)g;
            System.Drawing.Point gL = (System.Drawing.Point)glyphLocation;
            System.Drawing.Rectangle tB = (System.Drawing.Rectangle)textBounds;
            string rBT = radioButtonText;
            System.Drawing.Font f = (System.Drawing.Font)font;
            System.Drawing.Image i = (System.Drawing.Image)image;
            System.Drawing.Rectangle iB = (System.Drawing.Rectangle)imageBounds;
            System.Windows.Forms.RadioButtonRenderer.DrawRadioButton(gG, gL, tB, rBT, f, flags, i, iB, focused, state);
        }

        /// <summary>
        /// The glyph size depends on the graphics context and the state, so callers can use it to
        /// lay out the text bounds next to the glyph.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Drawing.Size GetGlyphSize(VallaRel.Drawing.Graphics g, RadioButtonState state)
        {
            System.Drawing.Graphics gIn = (System.Drawing.Graphics)g;
            // The built-in renderer's System.Drawing.Size is converted back so callers only ever
            // handle VallaRel types.
            return (VallaRel.Drawing.Size)System.Windows.Forms.RadioButtonRenderer.GetGlyphSize(gIn, state);
        }
    }


}
