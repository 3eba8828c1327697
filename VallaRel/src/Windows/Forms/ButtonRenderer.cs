/*
 * Exposes Windows Forms push-button drawing through an instance class with numbered dispatch IDs,
 * where every member forwards straight to the static System.Windows.Forms.ButtonRenderer with its
 * arguments unchanged and returns its result. The instance holds no state of its own, so any two
 * instances read and write the same library setting and draw identically.
 */
using VallaRel.Common;
using VallaRel.Drawing;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
	public class ButtonRenderer 
	{
		#region Properties

		#region static properties

		/// <summary>
		/// Reads and writes the library's static flag, so setting it through any instance changes
		/// the rendering for every other instance and for direct callers of the Windows Forms
		/// renderer.
		/// </summary>
		[DispId(0)]
		public bool RenderMatchingApplicationState
		{
			get
			{
				return System.Windows.Forms.ButtonRenderer.RenderMatchingApplicationState;
			}
			set
			{
				System.Windows.Forms.ButtonRenderer.RenderMatchingApplicationState = value;
			}
		}

		#endregion //static properties

		#endregion //Properties

		#region Methods

		#region static methods
		
		/// <summary>
		/// The answer comes from the library for the given state alone. The DispId numbers continue
		/// from the property's 0 and must stay unique across the class so that dispatch calls reach
		/// the right member.
		/// </summary>
		[DispId(1)]
		public bool IsBackgroundPartiallyTransparent(System.Windows.Forms.VisualStyles.PushButtonState state)
		{
			return System.Windows.Forms.ButtonRenderer.IsBackgroundPartiallyTransparent(state);
		}
		
		/// <summary>
		/// Each call passes VallaRel wrappers where the library expects Windows Forms and drawing
		/// types, so it relies on implicit conversions from the wrapper types.
		/// </summary>
		[DispId(2)]
		public void DrawParentBackground(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Rectangle bounds, VallaRel.Windows.Forms.Control childControl)
		{
			System.Windows.Forms.ButtonRenderer.DrawParentBackground(g, bounds, childControl);
		}
		
		/// <summary>
		/// The DrawButton overloads, DispId 3 to 9, differ only in which of text, font, format
		/// flags, image and image bounds they pass. Each one hands its arguments in the same order
		/// to the library overload of the same shape, and the state enum and TextFormatFlags stay
		/// the library's own types rather than wrappers.
		/// </summary>
		[DispId(3)]
		public void DrawButton(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Rectangle bounds, System.Windows.Forms.VisualStyles.PushButtonState state)
		{
			System.Windows.Forms.ButtonRenderer.DrawButton(g, bounds, state);
		}
		
		[DispId(4)]
		public void DrawButton(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Rectangle bounds, bool focused, System.Windows.Forms.VisualStyles.PushButtonState state)
		{
			System.Windows.Forms.ButtonRenderer.DrawButton(g, bounds, focused, state);
		}
		
		[DispId(5)]
		public void DrawButton(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Rectangle bounds, string buttonText, VallaRel.Drawing.Font font, bool focused, System.Windows.Forms.VisualStyles.PushButtonState state)
		{
			System.Windows.Forms.ButtonRenderer.DrawButton(g, bounds, buttonText, font, focused, state);
		}

		[DispId(6)]
		public void DrawButton(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Rectangle bounds, string buttonText, VallaRel.Drawing.Font font, System.Windows.Forms.TextFormatFlags flags, bool focused, System.Windows.Forms.VisualStyles.PushButtonState state)
		{
			System.Windows.Forms.ButtonRenderer.DrawButton(g, bounds, buttonText, font, flags, focused, state);
		}
		
		/// <summary>
		/// imageBounds is a rectangle separate from bounds, and the library uses it to place the
		/// image within the button.
		/// </summary>
		[DispId(7)]
		public void DrawButton(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Rectangle bounds, VallaRel.Drawing.Image image, VallaRel.Drawing.Rectangle imageBounds, bool focused, System.Windows.Forms.VisualStyles.PushButtonState state)
		{
			System.Windows.Forms.ButtonRenderer.DrawButton(g, bounds, image, imageBounds, focused, state);
		}
		
		[DispId(8)]
		public void DrawButton(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Rectangle bounds, string buttonText, VallaRel.Drawing.Font font, VallaRel.Drawing.Image image, VallaRel.Drawing.Rectangle imageBounds, bool focused, System.Windows.Forms.VisualStyles.PushButtonState state)
		{
			System.Windows.Forms.ButtonRenderer.DrawButton(g, bounds, buttonText, font, image, imageBounds, focused, state);
		}
		
		[DispId(9)]
		public void DrawButton(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Rectangle bounds, string buttonText, VallaRel.Drawing.Font font, System.Windows.Forms.TextFormatFlags flags, VallaRel.Drawing.Image image, VallaRel.Drawing.Rectangle imageBounds, bool focused, System.Windows.Forms.VisualStyles.PushButtonState state)
		{
			System.Windows.Forms.ButtonRenderer.DrawButton(g, bounds, buttonText, font, flags, image, imageBounds, focused, state);
		}
		
		#endregion //static methods

		#endregion //Methods
	}
}
