/*
 * Exposes the static members of System.Windows.PresentationSource as instance members of a
 * COM-visible class with an AutoDual class interface. Results are converted to VallaRel wrappers,
 * and SourceChanged handlers are kept in ClrEventCallbacks so they can be removed later.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Windows.Threading;

namespace VallaRel.Windows
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [GuidAttribute("BA33AAAD-A4B7-448f-B14B-6EB7A73C7920")]
    public class PresentationSourceHelper
    {
        [DispId(0)]
        public VallaRel.Collections.IEnumerable CurrentSources { get { return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(System.Windows.PresentationSource.CurrentSources); } }

        /// <summary>
        /// WPF returns null for a visual not connected to a source, and the PresentationSource
        /// conversion turns that into a null wrapper.
        /// </summary>
        [DispId(1)]
        public PresentationSource FromVisual(Windows.Media.Visual visual)
        {
            return ((PresentationSource)System.Windows.PresentationSource.FromVisual(visual));
        }

        [DispId(2)]
        public PresentationSource FromDependencyObject(DependencyObject dependencyObject)
        {
            return ((PresentationSource)System.Windows.PresentationSource.FromDependencyObject(dependencyObject));
        }

        [DispId(3)]
        public void AddSourceChangedHandler(IInputElement element, SourceChangedEventHandler handler)
        {
            // The element is unwrapped once for WPF and again as the key for KeepHandler. Unlike
            // Add_ContentRendered, this method does not skip a null handler.
            System.Windows.PresentationSource.AddSourceChangedHandler(
                ClrUtils.UnWrap<System.Windows.IInputElement>(element), 
                ClrEventCallbacks.Instance.KeepHandler<System.Windows.SourceChangedEventHandler>("SourceChanged", ClrUtils.UnWrap<System.Windows.IInputElement>(element), handler, (sender, e) => { handler.Invoke(sender,e); })); 
        }
        /// <summary>
        /// Removes the delegate AddSourceChangedHandler kept for the handler on this element.
        /// </summary>
        [DispId(4)]
        public void RemoveSourceChangedHandler(IInputElement e, SourceChangedEventHandler handler)
        {
            // The lambda's argument is named e_ because e is already the element parameter.
            System.Windows.PresentationSource.RemoveSourceChangedHandler(
                ClrUtils.UnWrap<System.Windows.IInputElement>(e), 
                ClrEventCallbacks.Instance.TakeHandler<System.Windows.SourceChangedEventHandler>("SourceChanged", ClrUtils.UnWrap<System.Windows.IInputElement>(e), handler, (sender, e_) => { handler.Invoke(sender,e_); })); 
        }
    }
}
