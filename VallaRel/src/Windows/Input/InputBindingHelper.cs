/*
 * Exposes the Command, CommandParameter and CommandTarget dependency property identifiers of WPF
 * InputBinding as instance properties, each cast to the wrapper DependencyProperty type so that
 * dispatch callers can read them.
 */
#pragma warning disable 1591

namespace VallaRel.Windows.Input
{
    public class InputBindingHelper
    {
        [System.Runtime.InteropServices.DispId(0)] public DependencyProperty CommandProperty { get { return (DependencyProperty)System.Windows.Input.InputBinding.CommandProperty; } }
        [System.Runtime.InteropServices.DispId(1)] public DependencyProperty CommandParameterProperty { get { return (DependencyProperty)System.Windows.Input.InputBinding.CommandParameterProperty; } }
        [System.Runtime.InteropServices.DispId(2)] public DependencyProperty CommandTargetProperty { get { return (DependencyProperty)System.Windows.Input.InputBinding.CommandTargetProperty; } }
    }
}
