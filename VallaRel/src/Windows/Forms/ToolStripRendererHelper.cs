/*
 * Exposes the static ToolStripRenderer.CreateDisabledImage, casting the VallaRel image to and from
 * System.Drawing.Image.
 */
using System.Windows.Forms;
namespace VallaRel.Windows.Forms
{
	public class ToolStripRendererHelper
	{
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Drawing.Image CreateDisabledImage(VallaRel.Drawing.Image normalImage)
		{
			return (VallaRel.Drawing.Image)global::System.Windows.Forms.ToolStripRenderer.CreateDisabledImage((global::System.Drawing.Image)normalImage);
		}
	}
}
