/*
 * Exposes the static framework ColorBuilder.BuildColor as an instance method for COM callers. The
 * component is unwrapped to the framework interface, and the resulting color string is returned
 * unchanged.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("55343281-c4e4-4838-9de0-098cba196cb3")]
    [ComVisible(true)]
    public class ColorBuilder
    {
        //
        // Public methods
        //
        [DispId(0x00000000)]
        public string BuildColor(VallaRel.ComponentModel.IComponent component, VallaRel.Windows.Forms.Control owner, string initialColor)
        {
            return System.Web.UI.Design.ColorBuilder.BuildColor(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component), owner, initialColor);
        }
    }
}
