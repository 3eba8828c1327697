/*
 * Publishes WPF's static Effect.ImplicitInput brush as an instance property with DispId 0. Each
 * read fetches the WPF value and casts it to the Brush type the property returns.
 */
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Automation;
using VallaRel.Common;

namespace VallaRel.Windows.Media.Effects
{
    #region EffectHelper
    public class EffectHelper
    {
        public EffectHelper()
        {
        }
        
        [DispId(0)]
        public Brush ImplicitInput
        {
            get
            {
                return (Brush)System.Windows.Media.Effects.Effect.ImplicitInput;
            }
        }
    }
    #endregion
}
