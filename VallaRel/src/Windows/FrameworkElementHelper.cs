using VallaRel.Common;

namespace VallaRel.Windows
{
    /// <summary>
    /// Класс помощник, чтобы получить доступ к свойствам, методам и т.д. класса FrameworkElement<para></para>
    /// </summary>
    public class FrameworkElementHelper
    {
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.StyleProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DependencyProperty StyleProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.StyleProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.OverridesDefaultStyleProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public DependencyProperty OverridesDefaultStyleProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.OverridesDefaultStyleProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.UseLayoutRoundingProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public DependencyProperty UseLayoutRoundingProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.UseLayoutRoundingProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.DataContextProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public DependencyProperty DataContextProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.DataContextProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.BindingGroupProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public DependencyProperty BindingGroupProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.BindingGroupProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.LanguageProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public DependencyProperty LanguageProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.LanguageProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.NameProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public DependencyProperty NameProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.NameProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.TagProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public DependencyProperty TagProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.TagProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.InputScopeProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public DependencyProperty InputScopeProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.InputScopeProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.RequestBringIntoViewEvent
        /// Событие, которое запрашивает, чтобы родительские контейнеры прокручивали к элементу, который этот метод вызывает.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public RoutedEvent RequestBringIntoViewEvent { get { return (RoutedEvent)System.Windows.FrameworkElement.RequestBringIntoViewEvent; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.SizeChangedEvent
        /// Событие, которое вызывается при изменении размера элемента.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public RoutedEvent SizeChangedEvent { get { return (RoutedEvent)System.Windows.FrameworkElement.SizeChangedEvent; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.ActualWidthProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public DependencyProperty ActualWidthProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.ActualWidthProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.ActualHeightProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public DependencyProperty ActualHeightProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.ActualHeightProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.LayoutTransformProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public DependencyProperty LayoutTransformProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.LayoutTransformProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.WidthProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public DependencyProperty WidthProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.WidthProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.MinWidthProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public DependencyProperty MinWidthProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.MinWidthProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.MaxWidthProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public DependencyProperty MaxWidthProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.MaxWidthProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.HeightProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public DependencyProperty HeightProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.HeightProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.MinHeightProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public DependencyProperty MinHeightProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.MinHeightProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.MaxHeightProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public DependencyProperty MaxHeightProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.MaxHeightProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.FlowDirectionProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public DependencyProperty FlowDirectionProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.FlowDirectionProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.MarginProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public DependencyProperty MarginProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.MarginProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.HorizontalAlignmentProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public DependencyProperty HorizontalAlignmentProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.HorizontalAlignmentProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.VerticalAlignmentProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public DependencyProperty VerticalAlignmentProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.VerticalAlignmentProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.FocusVisualStyleProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public DependencyProperty FocusVisualStyleProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.FocusVisualStyleProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.CursorProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public DependencyProperty CursorProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.CursorProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.ForceCursorProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public DependencyProperty ForceCursorProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.ForceCursorProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.LoadedEvent
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public RoutedEvent LoadedEvent { get { return (RoutedEvent)System.Windows.FrameworkElement.LoadedEvent; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.UnloadedEvent
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public RoutedEvent UnloadedEvent { get { return (RoutedEvent)System.Windows.FrameworkElement.UnloadedEvent; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.ToolTipProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public DependencyProperty ToolTipProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.ToolTipProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.ContextMenuProperty
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public DependencyProperty ContextMenuProperty { get { return (DependencyProperty)System.Windows.FrameworkElement.ContextMenuProperty; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.ToolTipOpeningEvent
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public RoutedEvent ToolTipOpeningEvent { get { return (RoutedEvent)System.Windows.FrameworkElement.ToolTipOpeningEvent; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.ToolTipClosingEvent
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public RoutedEvent ToolTipClosingEvent { get { return (RoutedEvent)System.Windows.FrameworkElement.ToolTipClosingEvent; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.ContextMenuOpeningEvent
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public RoutedEvent ContextMenuOpeningEvent { get { return (RoutedEvent)System.Windows.FrameworkElement.ContextMenuOpeningEvent; } }
        /// <summary>
        /// Получить доступ к свойству System.Windows.FrameworkElement.ContextMenuClosingEvent
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public RoutedEvent ContextMenuClosingEvent { get { return (RoutedEvent)System.Windows.FrameworkElement.ContextMenuClosingEvent; } }
        /// <summary>
        /// Возвращает значение свойства FlowDirection указанного элемента.
        /// </summary>
        /// <param name="element">Элемент, значение свойства которого необходимо получить.</param>
        [System.Runtime.InteropServices.DispId(35)]
        public System.Windows.FlowDirection GetFlowDirection(DependencyObject element) { return System.Windows.FrameworkElement.GetFlowDirection(element); }
        /// <summary>
        /// Задает значение свойства FlowDirection указанного элемента.
        /// </summary>
        /// <param name="element">Элемент, для которого задается значение.</param>
        /// <param name="value">Новое значение свойства.</param>
        [System.Runtime.InteropServices.DispId(36)]
        public void SetFlowDirection(DependencyObject element, System.Windows.FlowDirection value) { System.Windows.FrameworkElement.SetFlowDirection(element, value); }
    }
}
