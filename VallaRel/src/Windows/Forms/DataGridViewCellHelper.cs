/*
 * Exposes the static text-measuring methods of the WinForms DataGridViewCell as instance methods,
 * so callers need an instance of this stateless class. Each method converts the VallaRel Graphics
 * and Font to their System.Drawing types and calls the WinForms method with the remaining
 * arguments unchanged. Where a Size is returned, it is converted back to the VallaRel type.
 */
#define _debug
#define log

using System;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;
using VallaRel.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    public class DataGridViewCellHelper
    {

        [System.Runtime.InteropServices.DispId(0)]
        public System.Int32 MeasureTextHeight(VallaRel.Drawing.Graphics graphics, System.String text, VallaRel.Drawing.Font font, System.Int32 maxWidth, System.Windows.Forms.TextFormatFlags flags)
        {
            // Returns the height the text needs when its width is limited to maxWidth under the
            // given flags.
            return System.Windows.Forms.DataGridViewCell.MeasureTextHeight((System.Drawing.Graphics)graphics, text, (System.Drawing.Font)font, maxWidth, flags);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public System.Int32 MeasureTextHeight(VallaRel.Drawing.Graphics graphics, System.String text, VallaRel.Drawing.Font font, System.Int32 maxWidth, System.Windows.Forms.TextFormatFlags flags, out System.Boolean widthTruncated)
        {
            // Same measurement as the previous overload, also reporting through widthTruncated
            // whether the text did not fit within maxWidth.
            return System.Windows.Forms.DataGridViewCell.MeasureTextHeight((System.Drawing.Graphics)graphics, text, (System.Drawing.Font)font, maxWidth, flags, out widthTruncated);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Drawing.Size MeasureTextPreferredSize(VallaRel.Drawing.Graphics graphics, System.String text, VallaRel.Drawing.Font font, System.Single maxRatio, System.Windows.Forms.TextFormatFlags flags)
        {
            // maxRatio bounds the width-to-height proportion of the preferred size. The resulting
            // System.Drawing.Size is converted to the VallaRel Size.
            return (VallaRel.Drawing.Size)System.Windows.Forms.DataGridViewCell.MeasureTextPreferredSize((System.Drawing.Graphics)graphics, text, (System.Drawing.Font)font, maxRatio, flags);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Drawing.Size MeasureTextSize(VallaRel.Drawing.Graphics graphics, System.String text, VallaRel.Drawing.Font font, System.Windows.Forms.TextFormatFlags flags)
        {
            return (VallaRel.Drawing.Size)System.Windows.Forms.DataGridViewCell.MeasureTextSize((System.Drawing.Graphics)graphics, text, (System.Drawing.Font)font, flags);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public System.Int32 MeasureTextWidth(VallaRel.Drawing.Graphics graphics, System.String text, VallaRel.Drawing.Font font, System.Int32 maxHeight, System.Windows.Forms.TextFormatFlags flags)
        {
            // Mirrors MeasureTextHeight: it limits the height to maxHeight and returns the width.
            return System.Windows.Forms.DataGridViewCell.MeasureTextWidth((System.Drawing.Graphics)graphics, text, (System.Drawing.Font)font, maxHeight, flags);
        }

    }
}
