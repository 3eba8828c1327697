/*
 * Draws themed text boxes for callers that can only reach instance members. Each drawing call
 * explicitly casts the VallaRel.Drawing Graphics, Rectangle and Font arguments to their
 * System.Drawing counterparts and hands them to the static renderer. No state is kept between
 * calls, so calls may come in any order.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using VallaRel.Drawing;

namespace VallaRel.Windows.Forms
{

    /// <summary>
    /// Instance wrapper over the static System.Windows.Forms.TextBoxRenderer so COM clients, which
    /// cannot call static members, can reach it; each method only casts the VallaRel wrapper types
    /// to System.Drawing types and forwards.
    /// </summary>
    public class TextBoxRenderer
    {
        /// <summary>
        /// Dispatch ID 0 is the COM default-member slot, so a late-bound client that reads the
        /// object's value gets this property.
        /// </summary>
        [DispId(0)]
        public Boolean IsSupported
        {
            // Read on every access rather than cached, so it follows the current visual-style
            // setting; check it before drawing.
            get { return System.Windows.Forms.TextBoxRenderer.IsSupported; }
        }

        /// <summary>
        /// Each overload has its own dispatch ID, so late-bound callers select an overload by ID
        /// rather than by argument types.
        /// </summary>
        [DispId(1)]
        public void DrawTextBox(Graphics g, Rectangle bounds, TextBoxState state)
        {
            System.Windows.Forms.TextBoxRenderer.DrawTextBox((System.Drawing.Graphics)g, (System.Drawing.Rectangle)bounds, state);
        }

        [DispId(2)]
        public void DrawTextBox(Graphics g, Rectangle bounds, String textBoxText, Font font, TextBoxState state)
        {
            System.Windows.Forms.TextBoxRenderer.DrawTextBox((System.Drawing.Graphics)g, (System.Drawing.Rectangle)bounds, textBoxText, (System.Drawing.Font)font, state);
        }

        [DispId(3)]
        public void DrawTextBox(Graphics g, Rectangle bounds, String textBoxText, Font font, Rectangle textBounds, TextBoxState state)
        {
            // The textBounds rectangle positions the text separately from bounds, which sets the
            // box outline.
            System.Windows.Forms.TextBoxRenderer.DrawTextBox((System.Drawing.Graphics)g, (System.Drawing.Rectangle)bounds, textBoxText, (System.Drawing.Font)font, (System.Drawing.Rectangle)textBounds, state);
        }

        [DispId(4)]
        public void DrawTextBox(Graphics g, Rectangle bounds, String textBoxText, Font font, TextFormatFlags flags, TextBoxState state)
        {
            // The flags argument is forwarded unchanged and controls how the text is aligned and
            // clipped.
            System.Windows.Forms.TextBoxRenderer.DrawTextBox((System.Drawing.Graphics)g, (System.Drawing.Rectangle)bounds, textBoxText, (System.Drawing.Font)font, flags, state);
        }

        [DispId(5)]
        public void DrawTextBox(Graphics g, Rectangle bounds, String textBoxText, Font font, Rectangle textBounds, TextFormatFlags flags, TextBoxState state)
        {
            System.Windows.Forms.TextBoxRenderer.DrawTextBox((System.Drawing.Graphics)g, (System.Drawing.Rectangle)bounds, textBoxText, (System.Drawing.Font)font, (System.Drawing.Rectangle)textBounds, flags, state);
        }
    }
}
