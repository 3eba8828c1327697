/*
 * Exposes the two static dependency-property identifiers of the WPF AnimationTimeline class as
 * instance properties with fixed COM dispatch ids, so a caller holding an instance can read them;
 * each getter returns the framework field unchanged.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Animation;

namespace VallaRel.Windows.Media.Animation
{
    public class AnimationTimelineHelper
    {

        [DispId(0)]
        public DependencyProperty IsAdditiveProperty
        {
            get
            {
                return System.Windows.Media.Animation.AnimationTimeline.IsAdditiveProperty;
            }
        }

        [DispId(1)]
        public DependencyProperty IsCumulativeProperty
        {
            get
            {
                return System.Windows.Media.Animation.AnimationTimeline.IsCumulativeProperty;
            }
        }

    }

}
