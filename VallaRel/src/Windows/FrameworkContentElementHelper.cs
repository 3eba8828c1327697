/*
 * Gives instance access to identifiers that WPF's FrameworkContentElement keeps as static fields:
 * dependency properties such as StyleProperty and DataContextProperty, and routed events such as
 * LoadedEvent. Dispatch calls find members by DispId on an object, so a caller needs an instance
 * to read these. The class has no fields, so any instance returns the same identifiers. Each
 * getter reads the WPF field on every call and returns it through an implicit conversion to this
 * library's DependencyProperty or RoutedEvent type.
 */
namespace VallaRel.Windows
{
    /// <summary>
    /// Declares no constructor, so the default parameterless one creates it.
    /// </summary>
    public class FrameworkContentElementHelper
    {
        
        /// <summary>
        /// Each property getter returns an identifier, not a value; pass it to an element's
        /// GetValue, SetValue or binding calls to reach the value on that element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DependencyProperty StyleProperty { get { return System.Windows.FrameworkContentElement.StyleProperty; } }
        
        [System.Runtime.InteropServices.DispId(1)]
        public DependencyProperty OverridesDefaultStyleProperty { get { return System.Windows.FrameworkContentElement.OverridesDefaultStyleProperty; } }
        
        [System.Runtime.InteropServices.DispId(2)]
        public DependencyProperty NameProperty { get { return System.Windows.FrameworkContentElement.NameProperty; } }
        
        [System.Runtime.InteropServices.DispId(3)]
        public DependencyProperty TagProperty { get { return System.Windows.FrameworkContentElement.TagProperty; } }
        
        [System.Runtime.InteropServices.DispId(4)]
        public DependencyProperty LanguageProperty { get { return System.Windows.FrameworkContentElement.LanguageProperty; } }
        
        [System.Runtime.InteropServices.DispId(5)]
        public DependencyProperty FocusVisualStyleProperty { get { return System.Windows.FrameworkContentElement.FocusVisualStyleProperty; } }
        
        [System.Runtime.InteropServices.DispId(6)]
        public DependencyProperty CursorProperty { get { return System.Windows.FrameworkContentElement.CursorProperty; } }
        
        [System.Runtime.InteropServices.DispId(7)]
        public DependencyProperty ForceCursorProperty { get { return System.Windows.FrameworkContentElement.ForceCursorProperty; } }
        
        [System.Runtime.InteropServices.DispId(8)]
        public DependencyProperty InputScopeProperty { get { return System.Windows.FrameworkContentElement.InputScopeProperty; } }
        
        [System.Runtime.InteropServices.DispId(9)]
        public DependencyProperty DataContextProperty { get { return System.Windows.FrameworkContentElement.DataContextProperty; } }
        
        [System.Runtime.InteropServices.DispId(10)]
        public DependencyProperty BindingGroupProperty { get { return System.Windows.FrameworkContentElement.BindingGroupProperty; } }
        
        /// <summary>
        /// LoadedEvent and UnloadedEvent are routed event identifiers, used to add handlers or
        /// raise events rather than to read values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public RoutedEvent LoadedEvent { get { return System.Windows.FrameworkContentElement.LoadedEvent; } }
        
        [System.Runtime.InteropServices.DispId(12)]
        public RoutedEvent UnloadedEvent { get { return System.Windows.FrameworkContentElement.UnloadedEvent; } }
        
        [System.Runtime.InteropServices.DispId(13)]
        public DependencyProperty ToolTipProperty { get { return System.Windows.FrameworkContentElement.ToolTipProperty; } }
        
        [System.Runtime.InteropServices.DispId(14)]
        public DependencyProperty ContextMenuProperty { get { return System.Windows.FrameworkContentElement.ContextMenuProperty; } }
        
        /// <summary>
        /// The context menu opening and closing events pair with ContextMenuProperty above, as the
        /// tool tip events pair with ToolTipProperty.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public RoutedEvent ToolTipOpeningEvent { get { return System.Windows.FrameworkContentElement.ToolTipOpeningEvent; } }
        
        [System.Runtime.InteropServices.DispId(16)]
        public RoutedEvent ToolTipClosingEvent { get { return System.Windows.FrameworkContentElement.ToolTipClosingEvent; } }
        
        [System.Runtime.InteropServices.DispId(17)]
        public RoutedEvent ContextMenuOpeningEvent { get { return System.Windows.FrameworkContentElement.ContextMenuOpeningEvent; } }
        
        [System.Runtime.InteropServices.DispId(18)]
        public RoutedEvent ContextMenuClosingEvent { get { return System.Windows.FrameworkContentElement.ContextMenuClosingEvent; } }
    }
}
