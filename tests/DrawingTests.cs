/*
 * Draws onto a bitmap through the VallaRel.Drawing wrappers and reads pixels back as framework
 * colors. It then checks that wrapped colors, points and rectangles convert to framework values
 * and back. It also checks that image equality compares pixel content down to the last pixel of a
 * row, with matching hash codes.
 */
using VallaRel.Drawing;
using Xunit;

namespace Tests
{
    public class DrawingTests
    {
        [Fact]
        public void BitmapDrawnThroughTheWrappersReadsBackAndValuesConvertBothWays()
        {
            var colors = new ColorHelper();
            // The canvas is 40×20. The red square covers x and y 0 to 9, the blue line runs along
            // row 15 and the text starts at x 20, so each checked pixel lies in only one region.
            var bitmap = new Bitmap(40, 20);
            Graphics graphics = new GraphicsHelper().FromImage(bitmap.AsImage());
            graphics.Clear(colors.White);
            graphics.FillRectangle(new SolidBrush(colors.Red).AsBrush(), new Rectangle(0, 0, 10, 10));
            graphics.DrawLine(new Pen(colors.Blue, 1), new Point(0, 15), new Point(39, 15));
            graphics.DrawString("W", new Font("Sans", 12), new SolidBrush(colors.Black).AsBrush(), 20, 0);
            // The graphics object is disposed before any pixel is read back.
            graphics.Dispose();

            Assert.Equal(System.Drawing.Color.Red.ToArgb(), bitmap.GetPixel(5, 5).ToArgb());
            Assert.Equal(System.Drawing.Color.Blue.ToArgb(), bitmap.GetPixel(30, 15).ToArgb());
            // Pixel (5, 19) is below the square and off the line, so it keeps the Clear color.
            Assert.Equal(System.Drawing.Color.White.ToArgb(), bitmap.GetPixel(5, 19).ToArgb());
            bool textDrawn = false;
            // Glyph shapes depend on the font, so any non-white pixel right of x 20 and above row
            // 14 counts as drawn text.
            for (int x = 20; x < 40; x++)
                for (int y = 0; y < 14; y++)
                    textDrawn |= bitmap.GetPixel(x, y).ToArgb() != System.Drawing.Color.White.ToArgb();
            Assert.True(textDrawn);

            // The wrapped values go to the framework types and come back unchanged.
            System.Drawing.Color color = (Color)System.Drawing.Color.FromArgb(10, 20, 30);
            System.Drawing.Point point = (Point)new System.Drawing.Point(3, 4);
            System.Drawing.Rectangle rectangle = (Rectangle)new System.Drawing.Rectangle(1, 2, 3, 4);
            Assert.Equal(System.Drawing.Color.FromArgb(10, 20, 30), color);
            Assert.Equal(new System.Drawing.Point(3, 4), point);
            Assert.Equal(new System.Drawing.Rectangle(1, 2, 3, 4), rectangle);
            Assert.Equal(4, new Rectangle(1, 2, 3, 4).Height);
        }

        [Fact]
        public void BitmapsThatDifferInTheLastPixelOfARowAreNotEqual()
        {
            var plain = new System.Drawing.Bitmap(4, 1);
            var marked = new System.Drawing.Bitmap(4, 1);
            // Only pixel (3, 0), the last of the single row, differs, so the comparison must reach
            // the end of each row.
            marked.SetPixel(3, 0, System.Drawing.Color.Red);
            Assert.False(new Bitmap(plain).Equals((object)new Bitmap(marked)));
            // The second bitmap is a copy of the first, so equal content, not the same instance,
            // makes Equals true.
            Assert.True(new Bitmap(plain).Equals((object)new Bitmap(new System.Drawing.Bitmap(plain))));
        }

        [Fact]
        public void ImagesOfEqualContentHashAlikeAndANonImageIsNotEqual()
        {
            var first = new Bitmap(new System.Drawing.Bitmap(3, 2));
            var second = new Bitmap(new System.Drawing.Bitmap(3, 2));
            Assert.True(first.Equals((object)second));
            Assert.Equal(first.GetHashCode(), second.GetHashCode());
            Assert.True(first.AsImage().Equals((object)second.AsImage()));
            Assert.Equal(first.AsImage().GetHashCode(), second.AsImage().GetHashCode());
            // Comparing with an object that is not an image returns false rather than throwing.
            Assert.False(first.Equals((object)"text"));
            Assert.False(first.AsImage().Equals((object)"text"));
        }
    }
}
