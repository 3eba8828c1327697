/*
 * Exposes GroupStyle's static DefaultGroupPanel and Default as instance properties addressed by
 * DispId. The class holds no state, and each getter reads the static value at the moment of
 * access.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using VallaRel;
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Windows.Input;
using VallaRel.Windows.Media;
using VallaRel.Windows.Markup;

namespace VallaRel.Windows.Controls
{
    // Helper class that represents the static members class Windows.Controls.GroupStyle
    public class GroupStyleHelper
    {


        // Fields
        [DispId(0)]
        public ItemsPanelTemplate DefaultGroupPanel { get { return (ItemsPanelTemplate)System.Windows.Controls.GroupStyle.DefaultGroupPanel; } }
        [DispId(1)]
        public GroupStyle Default { get { return (GroupStyle)System.Windows.Controls.GroupStyle.Default; } }
    }
}
