/*
 * Exposes three static WPF Brush dependency-property identifiers as instance properties with
 * DispIds. A late-bound caller holding a BrushHelper can then pass them to members such as
 * SetValue, GetValue or BeginAnimation on the wrappers.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media;

namespace VallaRel.Windows.Media
{
    public class BrushHelper
    {
        public BrushHelper() { }

        #region Properties

        [DispId(0)]
        public DependencyProperty OpacityProperty
        {
            get
            {
                return System.Windows.Media.Brush.OpacityProperty;
            }
        }

        [DispId(1)]
        public DependencyProperty TransformProperty
        {
            get
            {
                return System.Windows.Media.Brush.TransformProperty;
            }
        }

        [DispId(2)]
        public DependencyProperty RelativeTransformProperty
        {
            get
            {
                return System.Windows.Media.Brush.RelativeTransformProperty;
            }
        }

        #endregion
    }

}
