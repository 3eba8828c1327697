namespace VallaRel.Windows.Forms
{

	/// <summary>
	/// Instance wrapper around the static System.Windows.Forms.CheckBoxRenderer, so COM and
	/// scripting clients, which cannot call static members, can reach it. Every member forwards one
	/// call and keeps no state of its own.
	/// </summary>
	public class CheckBoxRenderer
	{
	
		/// <summary>
		/// DispId values 0 to 8 give each member a fixed dispatch number for late-bound clients.
		/// Changing or reusing a number breaks scripts that bind by it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool RenderMatchingApplicationState
		{
			// The setting lives in the static Windows Forms renderer, so it is shared by every
			// instance of this class and every other caller of that renderer in the process.
			get { return System.Windows.Forms.CheckBoxRenderer.RenderMatchingApplicationState; }
			set { System.Windows.Forms.CheckBoxRenderer.RenderMatchingApplicationState = value; }
		}
		
		/// <summary>Returns a value indicating whether the specified visual state renders a transparent check box glyph background. </summary>
		/// <returns>true if the specified state renders a transparent check box glyph background; otherwise, false. </returns>
		/// <param name="state">A visual state of a check box control. </param>
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsBackgroundPartiallyTransparent(System.Windows.Forms.VisualStyles.CheckBoxState state)
		{
			// The state enum is the Windows Forms type itself, so it passes through unconverted.
			return System.Windows.Forms.CheckBoxRenderer.IsBackgroundPartiallyTransparent(state);
		}
	
		/// <summary>Draws the background that is behind and around the specified check box control. </summary>
		/// <param name="g">The surface to draw on. </param>
		/// <param name="bounds">The bounding rectangle of the check box control. </param>
		/// <param name="childControl">The check box control to draw the background for. </param>
		[System.Runtime.InteropServices.DispId(2)]
		public void DrawParentBackground(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Rectangle bounds, Control childControl)
		{
			// Each VallaRel argument is cast to its System.Drawing or Windows Forms counterpart
			// before the call. These casts must resolve to conversions that VallaRel.Drawing types
			// and Control define. A value with no matching conversion throws here, before anything
			// is drawn.
			System.Windows.Forms.CheckBoxRenderer.DrawParentBackground((System.Drawing.Graphics)g, (System.Drawing.Rectangle)bounds, (System.Windows.Forms.Control)childControl);
		}
	
		/// <summary>Draws a check box glyph in the specified state at the specified location. </summary>
		/// <param name="g">The surface to draw on. </param>
		/// <param name="glyphLocation">The check box location. The check box glyph is 13 by 13 pixels at 96 dpi screen resolution. </param>
		/// <param name="state">The visual state of the check box. </param>
		[System.Runtime.InteropServices.DispId(3)]
		public void DrawCheckBox(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Point glyphLocation, System.Windows.Forms.VisualStyles.CheckBoxState state)
		{
			// The glyph's top-left corner goes at glyphLocation. At 96 dpi it covers 13 by 13
			// pixels, so a glyph at (10, 10) fills up to (22, 22) inclusive.
			System.Windows.Forms.CheckBoxRenderer.DrawCheckBox((System.Drawing.Graphics)g, (System.Drawing.Point)glyphLocation, state);
		}
	
		/// <summary>Draws a check box glyph in the specified state, with the specified text, font, and colors at the specified locations. </summary>
		/// <param name="g">The surface to draw on. </param>
		/// <param name="glyphLocation">The check box location. The check box glyph is 13 by 13 pixels at 96 dpi screen resolution. </param>
		/// <param name="textBounds">The area to place the check box text. </param>
		/// <param name="checkBoxText">The check box text. </param>
		/// <param name="font">A Font object that defines the text format of the string. </param>
		/// <param name="focused">true to draw the focus cue; otherwise, false. </param>
		/// <param name="state">The visual state of the check box control. </param>
		[System.Runtime.InteropServices.DispId(4)]
		public void DrawCheckBox(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Point glyphLocation, VallaRel.Drawing.Rectangle textBounds, string checkBoxText, VallaRel.Drawing.Font font, bool focused, System.Windows.Forms.VisualStyles.CheckBoxState state)
		{
			// The text goes in textBounds independently of the glyph, so the caller must keep the
			// two from overlapping. The focus cue is drawn only when focused is true.
			System.Windows.Forms.CheckBoxRenderer.DrawCheckBox((System.Drawing.Graphics)g, (System.Drawing.Point)glyphLocation, (System.Drawing.Rectangle)textBounds, checkBoxText, (System.Drawing.Font)font, focused, state);
		}
	
		/// <summary>Draws a check box glyph in the specified state, with the specified text, font, and colors at the specified locations. </summary>
		/// <param name="g">The surface to draw on. </param>
		/// <param name="glyphLocation">The check box location. The check box glyph is 13 by 13 pixels at 96 dpi screen resolution. </param>
		/// <param name="textBounds">The area to place the check box text. </param>
		/// <param name="checkBoxText">The check box text. </param>
		/// <param name="font">A Font object that defines the text format of the string. </param>
		/// <param name="flags">A bitwise combination of the text format flags that specify the format of the text. </param>
		/// <param name="focused">true to draw the focus cue; otherwise, false. </param>
		/// <param name="state">The visual state of the check box control. </param>
		[System.Runtime.InteropServices.DispId(5)]
		public void DrawCheckBox(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Point glyphLocation, VallaRel.Drawing.Rectangle textBounds, string checkBoxText, VallaRel.Drawing.Font font, System.Windows.Forms.TextFormatFlags flags, bool focused, System.Windows.Forms.VisualStyles.CheckBoxState state)
		{
			// This overload is the only text overload that passes flags through. The one without
			// flags leaves the formatting choice to the Windows Forms renderer.
			System.Windows.Forms.CheckBoxRenderer.DrawCheckBox((System.Drawing.Graphics)g, (System.Drawing.Point)glyphLocation, (System.Drawing.Rectangle)textBounds, checkBoxText, (System.Drawing.Font)font, flags, focused, state);
		}
	
		/// <summary>Draws a check box glyph in the specified state, with the specified text, font, image, and text color at the specified locations. </summary>
		/// <param name="g">The surface to draw on. </param>
		/// <param name="glyphLocation">The check box location. The check box glyph is 13 by 13 pixels at 96 dpi screen resolution. </param>
		/// <param name="textBounds">The area to place the check box text. </param>
		/// <param name="checkBoxText">The check box text. </param>
		/// <param name="font">A Font object that defines the text format of the string. </param>
		/// <param name="image">The Image of the check box. </param>
		/// <param name="imageBounds">An area of the check box image. </param>
		/// <param name="focused">true to draw the focus cue; otherwise, false. </param>
		/// <param name="state">The visual state of the check box. </param>
		[System.Runtime.InteropServices.DispId(6)]
		public void DrawCheckBox(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Point glyphLocation, VallaRel.Drawing.Rectangle textBounds, string checkBoxText, VallaRel.Drawing.Font font, VallaRel.Drawing.Image image, VallaRel.Drawing.Rectangle imageBounds, bool focused, System.Windows.Forms.VisualStyles.CheckBoxState state)
		{
			// The image is drawn in imageBounds, which the caller places apart from both the glyph
			// and the text.
			System.Windows.Forms.CheckBoxRenderer.DrawCheckBox((System.Drawing.Graphics)g, (System.Drawing.Point)glyphLocation, (System.Drawing.Rectangle)textBounds, checkBoxText, (System.Drawing.Font)font, (System.Drawing.Image)image, (System.Drawing.Rectangle)imageBounds, focused, state);
		}
	
		/// <summary>Draws a check box glyph in the specified state, with the specified text, font, TextFormatFlags, image, and text color at the specified locations. </summary>
		/// <param name="g">The object to draw with.</param>
		/// <param name="glyphLocation">The check box location. The check box glyph is 13 by 13 pixels at 96 dpi screen resolution. </param>
		/// <param name="textBounds">The area to place the check box text. </param>
		/// <param name="checkBoxText">The check box text. </param>
		/// <param name="font">A Font object that defines the text format of the string. </param>
		/// <param name="flags">A bitwise combination of the TextFormatFlags values. </param>
		/// <param name="image">The Image of the check box. </param>
		/// <param name="imageBounds">An area of the check box image. </param>
		/// <param name="focused">true to draw the focus cue; otherwise, false. </param>
		/// <param name="state">The visual state of the check box control. </param>
		[System.Runtime.InteropServices.DispId(7)]
		public void DrawCheckBox(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Point glyphLocation, VallaRel.Drawing.Rectangle textBounds, string checkBoxText, VallaRel.Drawing.Font font, System.Windows.Forms.TextFormatFlags flags, VallaRel.Drawing.Image image, VallaRel.Drawing.Rectangle imageBounds, bool focused, System.Windows.Forms.VisualStyles.CheckBoxState state)
		{
			// This one takes text flags and an image together. Its parameter order must match the
			// Windows Forms overload exactly, because several parameters share types and a swap
			// would still compile.
			System.Windows.Forms.CheckBoxRenderer.DrawCheckBox((System.Drawing.Graphics)g, (System.Drawing.Point)glyphLocation, (System.Drawing.Rectangle)textBounds, checkBoxText, (System.Drawing.Font)font, flags, (System.Drawing.Image)image, (System.Drawing.Rectangle)imageBounds, focused, state);
		}
	
		/// <summary>Gets the size of the current user's check box glyph.</summary>
		/// <returns>A Size object containing the height and width of a glyph. </returns>
		/// <param name="g">The System.Drawing.Graphics used to draw the check box glyph.</param>
		/// <param name="state">The visual state of the check box glyph.</param>
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Drawing.Size GetGlyphSize(VallaRel.Drawing.Graphics g, System.Windows.Forms.VisualStyles.CheckBoxState state)
		{
			// The size comes back as a System.Drawing.Size and is cast to the VallaRel type for
			// the client. Callers should measure with this before laying out text, since the glyph
			// is 13 by 13 only at 96 dpi.
			return (VallaRel.Drawing.Size)System.Windows.Forms.CheckBoxRenderer.GetGlyphSize((System.Drawing.Graphics)g, state);
		}
	
	}

}
