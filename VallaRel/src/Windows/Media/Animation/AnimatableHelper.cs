/*
 * Exposes WPF's static Animatable.ShouldSerializeStoredWeakReference as an instance member with
 * DispId 0. The target is handed on unchanged apart from a cast to the WPF DependencyObject type.
 */
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Threading;

using System.Windows.Media.Animation;
using VallaRel.Common;

namespace VallaRel.Windows.Media.Animation
{
    #region AnimatableHelper
    public class AnimatableHelper
    {
        public AnimatableHelper()
        {
        }
        
        [DispId(0)]
        public bool ShouldSerializeStoredWeakReference(DependencyObject target)
        {
            return System.Windows.Media.Animation.Animatable.ShouldSerializeStoredWeakReference((System.Windows.DependencyObject)target);
        }
    }
    #endregion
}
