/*
 * Exposes WPF's static TimelineGroup.ChildrenProperty identifier through an instance property with
 * a dispatch ID; it holds no state, and each read returns that same identifier.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Windows;
using VallaRel.Windows.Media;
using VallaRel.Windows.Media.Animation;
using System.Runtime.InteropServices;
using System.Windows.Media.Animation;

namespace VallaRel.Windows.Media.Animation
{
    public class TimelineGroupHelper
    {

        [DispId(0)]
        public DependencyProperty ChildrenProperty { get { return System.Windows.Media.Animation.TimelineGroup.ChildrenProperty; } }
    }
}
