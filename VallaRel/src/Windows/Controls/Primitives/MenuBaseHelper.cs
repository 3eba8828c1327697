/*
 * Exposes the two static dependency-property identifiers of the framework's MenuBase as instance
 * properties with fixed dispatch ids. Each getter reads the static field on every call, and the
 * class keeps no state.
 */
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Controls.Primitives
{
    public class MenuBaseHelper
    {
        [DispId(0)]
        public Windows.DependencyProperty ItemContainerTemplateSelectorProperty
        {
            get
            {
                return System.Windows.Controls.Primitives.MenuBase.ItemContainerTemplateSelectorProperty;
            }
        }
        [DispId(1)]
        public Windows.DependencyProperty UsesItemContainerTemplateProperty
        {
            get
            {
                return System.Windows.Controls.Primitives.MenuBase.UsesItemContainerTemplateProperty;
            }
        }

    }
}
