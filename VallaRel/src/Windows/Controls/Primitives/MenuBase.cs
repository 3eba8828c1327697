/*
 * Wraps a WPF MenuBase control so that callers can read and set its properties and subscribe to
 * its PreviewMouseDoubleClick event, both through this library's own types and through COM-style
 * dispatch. A single private field holds the wrapped control, and almost every member forwards to
 * it, converting between the library's types and WPF's on the way in and out. Implicit operators
 * let code pass wrappers, raw controls and ClrObject values in place of one another, and each
 * conversion from a control builds a fresh wrapper. Double-click handlers are adapted into WPF
 * delegates and kept in a per-wrapper list so they can be detached later. A second registration
 * path hands raw pointers to ClrEventCallbacks instead.
 */
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Windows;
using System;

namespace VallaRel.Windows.Controls.Primitives
{
    public partial class MenuBase : IClrObject
    {
        /// <summary>
        /// The wrapped control, set once by the constructor and read by every member. Nothing
        /// checks it for null, so callers must supply a real control: every property and method
        /// uses the field directly.
        /// </summary>
        private System.Windows.Controls.Primitives.MenuBase _MenuBase;

        /// <summary>
        /// Pairs each caller-supplied handler with the WPF delegate actually attached to the
        /// control. That delegate is a new lambda and cannot be rebuilt later for removal, so this
        /// list is the only way to find it again. The list belongs to one wrapper instance, so a
        /// handler added through one wrapper is not found by another wrapper of the same control.
        /// </summary>
        private readonly System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<VallaRel.Windows.Input.MouseButtonEventHandler, System.Windows.Input.MouseButtonEventHandler>> _PreviewMouseDoubleClickHandlers = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<VallaRel.Windows.Input.MouseButtonEventHandler, System.Windows.Input.MouseButtonEventHandler>>();

        /// <summary>
        /// Primary constructor. The ItemsControl constructor and the conversion operators all reach
        /// the field through here.
        /// </summary>
        public MenuBase(System.Windows.Controls.Primitives.MenuBase menuBase)
        {
            _MenuBase = menuBase;
        }

        /// <summary>
        /// Chains to the primary constructor after ClrUtils.UnWrap turns the ItemsControl into the
        /// WPF MenuBase to store, so the field is assigned in one place only.
        /// </summary>
        public MenuBase(ItemsControl temscontrol) : this(ClrUtils.UnWrap<System.Windows.Controls.Primitives.MenuBase>(temscontrol))
        {
        }

        /// <summary>
        /// Null maps to null. Any other control gets a new wrapper on each conversion, so two
        /// conversions of the same control give distinct wrappers with separate handler lists.
        /// </summary>
        public static implicit operator MenuBase(System.Windows.Controls.Primitives.MenuBase menuBase) => (menuBase != null) ? new MenuBase(menuBase) : null;
        /// <summary>
        /// Hands back the stored control itself. Converting a wrapper to WPF and back therefore
        /// yields a new wrapper around the same control, not the first wrapper.
        /// </summary>
        public static implicit operator System.Windows.Controls.Primitives.MenuBase(MenuBase menuBase) => (menuBase != null) ? menuBase._MenuBase : null;

        /// <summary>
        /// The unwrapped object is cast directly, so anything that is not a WPF MenuBase throws
        /// InvalidCastException here instead of becoming null.
        /// </summary>
        public static implicit operator MenuBase(ClrObject rObject) => (rObject != null) ? new MenuBase((System.Windows.Controls.Primitives.MenuBase)ClrUtils.UnwrapObject(rObject)) : null;
        /// <summary>
        /// Wraps the stored control through ClrUtils.AsClrObject. A null wrapper gives null without
        /// making that call.
        /// </summary>
        public static implicit operator ClrObject(MenuBase menuBase) => (menuBase != null) ? ClrUtils.AsClrObject(menuBase._MenuBase) : null;

        /// <summary>
        /// Each member carries its own DispId, numbered 0 to 120 in declaration order. Dispatch
        /// callers find members by these numbers, so a new member needs an unused id and existing
        /// ids must keep their values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public ItemContainerTemplateSelector ItemContainerTemplateSelector { get => _MenuBase.ItemContainerTemplateSelector; set => _MenuBase.ItemContainerTemplateSelector = value; }
        [System.Runtime.InteropServices.DispId(1)]
        public bool UsesItemContainerTemplate { get => _MenuBase.UsesItemContainerTemplate; set => _MenuBase.UsesItemContainerTemplate = value; }
        /// <summary>
        /// Returns the control's live item collection, so changes made through it show up in the
        /// control at once.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ItemCollection Items => _MenuBase.Items;
        /// <summary>
        /// The getter wraps the control's source through ClrUtils.Wrap, and the setter unwraps the
        /// given value first. The control itself therefore only ever holds a plain
        /// System.Collections.IEnumerable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.IEnumerable ItemsSource { get => ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_MenuBase.ItemsSource); set => _MenuBase.ItemsSource = ClrUtils.UnWrap<System.Collections.IEnumerable>(value); }
        [System.Runtime.InteropServices.DispId(4)]
        public ItemContainerGenerator ItemContainerGenerator => _MenuBase.ItemContainerGenerator;
        [System.Runtime.InteropServices.DispId(5)]
        public bool HasItems => _MenuBase.HasItems;
        [System.Runtime.InteropServices.DispId(6)]
        public string DisplayMemberPath { get => _MenuBase.DisplayMemberPath; set => _MenuBase.DisplayMemberPath = value; }
        [System.Runtime.InteropServices.DispId(7)]
        public DataTemplate ItemTemplate { get => _MenuBase.ItemTemplate; set => _MenuBase.ItemTemplate = value; }
        [System.Runtime.InteropServices.DispId(8)]
        public DataTemplateSelector ItemTemplateSelector { get => _MenuBase.ItemTemplateSelector; set => _MenuBase.ItemTemplateSelector = value; }
        [System.Runtime.InteropServices.DispId(9)]
        public string ItemStringFormat { get => _MenuBase.ItemStringFormat; set => _MenuBase.ItemStringFormat = value; }
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Windows.Data.BindingGroup ItemBindingGroup { get => _MenuBase.ItemBindingGroup; set => _MenuBase.ItemBindingGroup = value; }
        [System.Runtime.InteropServices.DispId(11)]
        public Style_Windows ItemContainerStyle { get => _MenuBase.ItemContainerStyle; set => _MenuBase.ItemContainerStyle = value; }
        [System.Runtime.InteropServices.DispId(12)]
        public StyleSelector ItemContainerStyleSelector { get => _MenuBase.ItemContainerStyleSelector; set => _MenuBase.ItemContainerStyleSelector = value; }
        [System.Runtime.InteropServices.DispId(13)]
        public ItemsPanelTemplate ItemsPanel { get => _MenuBase.ItemsPanel; set => _MenuBase.ItemsPanel = value; }
        [System.Runtime.InteropServices.DispId(14)]
        public bool IsGrouping => _MenuBase.IsGrouping;
        /// <summary>
        /// Goes through ClrUtils.Wrap rather than a direct conversion, and builds the wrapper anew
        /// on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Collections.ObjectModel.GenericObservableCollection GroupStyle => ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericObservableCollection>(_MenuBase.GroupStyle);
        [System.Runtime.InteropServices.DispId(16)]
        public GroupStyleSelector GroupStyleSelector
        {
            // Each read builds a new delegate around the current WPF selector. For a call with
            // level 2, the group is cast to the WPF CollectionViewGroup, the WPF selector runs
            // with level 2, and its result is cast to the library's GroupStyle. A control with no
            // selector reads as null.
            get => _MenuBase.GroupStyleSelector is System.Windows.Controls.GroupStyleSelector selector ? new GroupStyleSelector((group, level) => (GroupStyle)selector((System.Windows.Data.CollectionViewGroup)group, level)) : null;
            set
            {
                // Null clears the control's selector. Otherwise the given delegate is adapted the
                // other way: the WPF group is converted to the library's CollectionViewGroup
                // before the call, and the returned style is converted back to a WPF GroupStyle.
                // Reading the property and writing it back nests one adapter inside another
                // instead of restoring the first delegate.
                if (value == null) _MenuBase.GroupStyleSelector = null;
                else _MenuBase.GroupStyleSelector = new System.Windows.Controls.GroupStyleSelector((group, level) => (System.Windows.Controls.GroupStyle)value((VallaRel.Windows.Data.CollectionViewGroup)group, level));
            }
        }
        [System.Runtime.InteropServices.DispId(17)]
        public int AlternationCount { get => _MenuBase.AlternationCount; set => _MenuBase.AlternationCount = value; }
        [System.Runtime.InteropServices.DispId(18)]
        public bool IsTextSearchEnabled { get => _MenuBase.IsTextSearchEnabled; set => _MenuBase.IsTextSearchEnabled = value; }
        [System.Runtime.InteropServices.DispId(19)]
        public bool IsTextSearchCaseSensitive { get => _MenuBase.IsTextSearchCaseSensitive; set => _MenuBase.IsTextSearchCaseSensitive = value; }
        [System.Runtime.InteropServices.DispId(20)]
        public Windows.Media.Brush BorderBrush { get => _MenuBase.BorderBrush; set => _MenuBase.BorderBrush = value; }
        [System.Runtime.InteropServices.DispId(21)]
        public Thickness BorderThickness { get => _MenuBase.BorderThickness; set => _MenuBase.BorderThickness = value; }
        [System.Runtime.InteropServices.DispId(22)]
        public Windows.Media.Brush Background { get => _MenuBase.Background; set => _MenuBase.Background = value; }
        [System.Runtime.InteropServices.DispId(23)]
        public Windows.Media.Brush Foreground { get => _MenuBase.Foreground; set => _MenuBase.Foreground = value; }
        [System.Runtime.InteropServices.DispId(24)]
        public Windows.Media.FontFamily FontFamily { get => _MenuBase.FontFamily; set => _MenuBase.FontFamily = value; }
        [System.Runtime.InteropServices.DispId(25)]
        public double FontSize { get => _MenuBase.FontSize; set => _MenuBase.FontSize = value; }
        [System.Runtime.InteropServices.DispId(26)]
        public FontStretch FontStretch { get => _MenuBase.FontStretch; set => _MenuBase.FontStretch = value; }
        [System.Runtime.InteropServices.DispId(27)]
        public FontStyle FontStyle { get => _MenuBase.FontStyle; set => _MenuBase.FontStyle = value; }
        [System.Runtime.InteropServices.DispId(28)]
        public FontWeight FontWeight { get => _MenuBase.FontWeight; set => _MenuBase.FontWeight = value; }
        /// <summary>
        /// These alignment members use WPF's own enum types, so values pass through with no
        /// conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public System.Windows.HorizontalAlignment HorizontalContentAlignment { get => _MenuBase.HorizontalContentAlignment; set => _MenuBase.HorizontalContentAlignment = value; }
        [System.Runtime.InteropServices.DispId(30)]
        public System.Windows.VerticalAlignment VerticalContentAlignment { get => _MenuBase.VerticalContentAlignment; set => _MenuBase.VerticalContentAlignment = value; }
        [System.Runtime.InteropServices.DispId(31)]
        public int TabIndex { get => _MenuBase.TabIndex; set => _MenuBase.TabIndex = value; }
        [System.Runtime.InteropServices.DispId(32)]
        public bool IsTabStop { get => _MenuBase.IsTabStop; set => _MenuBase.IsTabStop = value; }
        [System.Runtime.InteropServices.DispId(33)]
        public Thickness Padding { get => _MenuBase.Padding; set => _MenuBase.Padding = value; }
        [System.Runtime.InteropServices.DispId(34)]
        public ControlTemplate Template { get => _MenuBase.Template; set => _MenuBase.Template = value; }
        [System.Runtime.InteropServices.DispId(35)]
        public Style_Windows Style { get => _MenuBase.Style; set => _MenuBase.Style = value; }
        [System.Runtime.InteropServices.DispId(36)]
        public bool OverridesDefaultStyle { get => _MenuBase.OverridesDefaultStyle; set => _MenuBase.OverridesDefaultStyle = value; }
        [System.Runtime.InteropServices.DispId(37)]
        public bool UseLayoutRounding { get => _MenuBase.UseLayoutRounding; set => _MenuBase.UseLayoutRounding = value; }
        [System.Runtime.InteropServices.DispId(38)]
        public TriggerCollection Triggers => _MenuBase.Triggers;
        [System.Runtime.InteropServices.DispId(39)]
        public Windows.DependencyObject TemplatedParent => _MenuBase.TemplatedParent;
        [System.Runtime.InteropServices.DispId(40)]
        public ResourceDictionary Resources { get => _MenuBase.Resources; set => _MenuBase.Resources = value; }
        /// <summary>
        /// DataContext and DataContext_ read and write the same control value. The first passes the
        /// object as is, the second goes through ClrUtils.AsClrObject and ClrUtils.UnwrapObject, so
        /// a value set through either one is seen through both. Tag with Tag_ and ToolTip with
        /// ToolTip_ follow the same pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public object DataContext { get => _MenuBase.DataContext; set => _MenuBase.DataContext = value; }
        [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.ClrObject DataContext_ { get => ClrUtils.AsClrObject(_MenuBase.DataContext); set => _MenuBase.DataContext = ClrUtils.UnwrapObject(value); }
        [System.Runtime.InteropServices.DispId(43)]
        public VallaRel.Windows.Data.BindingGroup BindingGroup { get => _MenuBase.BindingGroup; set => _MenuBase.BindingGroup = value; }
        [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.Windows.Markup.XmlLanguage Language { get => _MenuBase.Language; set => _MenuBase.Language = value; }
        [System.Runtime.InteropServices.DispId(45)]
        public string Name { get => _MenuBase.Name; set => _MenuBase.Name = value; }
        [System.Runtime.InteropServices.DispId(46)]
        public object Tag { get => _MenuBase.Tag; set => _MenuBase.Tag = value; }
        [System.Runtime.InteropServices.DispId(47)]
        public VallaRel.ClrObject Tag_ { get => ClrUtils.AsClrObject(_MenuBase.Tag); set => _MenuBase.Tag = ClrUtils.UnwrapObject(value); }
        [System.Runtime.InteropServices.DispId(48)]
        public VallaRel.Windows.Input.InputScope InputScope { get => _MenuBase.InputScope; set => _MenuBase.InputScope = value; }
        /// <summary>
        /// Read-only layout state computed by the control. It changes only when WPF measures and
        /// arranges the control again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public double ActualWidth => _MenuBase.ActualWidth;
        [System.Runtime.InteropServices.DispId(50)]
        public double ActualHeight => _MenuBase.ActualHeight;
        [System.Runtime.InteropServices.DispId(51)]
        public Windows.Media.Transform LayoutTransform { get => _MenuBase.LayoutTransform; set => _MenuBase.LayoutTransform = value; }
        /// <summary>
        /// Width returns the value that was set, which WPF leaves as NaN when none was given.
        /// ActualWidth above gives the laid-out size.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public double Width { get => _MenuBase.Width; set => _MenuBase.Width = value; }
        [System.Runtime.InteropServices.DispId(53)]
        public double MinWidth { get => _MenuBase.MinWidth; set => _MenuBase.MinWidth = value; }
        [System.Runtime.InteropServices.DispId(54)]
        public double MaxWidth { get => _MenuBase.MaxWidth; set => _MenuBase.MaxWidth = value; }
        [System.Runtime.InteropServices.DispId(55)]
        public double Height { get => _MenuBase.Height; set => _MenuBase.Height = value; }
        [System.Runtime.InteropServices.DispId(56)]
        public double MinHeight { get => _MenuBase.MinHeight; set => _MenuBase.MinHeight = value; }
        [System.Runtime.InteropServices.DispId(57)]
        public double MaxHeight { get => _MenuBase.MaxHeight; set => _MenuBase.MaxHeight = value; }
        [System.Runtime.InteropServices.DispId(58)]
        public System.Windows.FlowDirection FlowDirection { get => _MenuBase.FlowDirection; set => _MenuBase.FlowDirection = value; }
        [System.Runtime.InteropServices.DispId(59)]
        public Thickness Margin { get => _MenuBase.Margin; set => _MenuBase.Margin = value; }
        [System.Runtime.InteropServices.DispId(60)]
        public System.Windows.HorizontalAlignment HorizontalAlignment { get => _MenuBase.HorizontalAlignment; set => _MenuBase.HorizontalAlignment = value; }
        [System.Runtime.InteropServices.DispId(61)]
        public System.Windows.VerticalAlignment VerticalAlignment { get => _MenuBase.VerticalAlignment; set => _MenuBase.VerticalAlignment = value; }
        [System.Runtime.InteropServices.DispId(62)]
        public Style_Windows FocusVisualStyle { get => _MenuBase.FocusVisualStyle; set => _MenuBase.FocusVisualStyle = value; }
        [System.Runtime.InteropServices.DispId(63)]
        public VallaRel.Windows.Input.Cursor_Input Cursor { get => _MenuBase.Cursor; set => _MenuBase.Cursor = value; }
        [System.Runtime.InteropServices.DispId(64)]
        public bool ForceCursor { get => _MenuBase.ForceCursor; set => _MenuBase.ForceCursor = value; }
        [System.Runtime.InteropServices.DispId(65)]
        public bool IsInitialized => _MenuBase.IsInitialized;
        [System.Runtime.InteropServices.DispId(66)]
        public bool IsLoaded => _MenuBase.IsLoaded;
        [System.Runtime.InteropServices.DispId(67)]
        public object ToolTip { get => _MenuBase.ToolTip; set => _MenuBase.ToolTip = value; }
        [System.Runtime.InteropServices.DispId(68)]
        public VallaRel.ClrObject ToolTip_ { get => ClrUtils.AsClrObject(_MenuBase.ToolTip); set => _MenuBase.ToolTip = ClrUtils.UnwrapObject(value); }
        [System.Runtime.InteropServices.DispId(69)]
        public ContextMenu_Controls ContextMenu { get => _MenuBase.ContextMenu; set => _MenuBase.ContextMenu = value; }
        [System.Runtime.InteropServices.DispId(70)]
        public Windows.DependencyObject Parent => _MenuBase.Parent;
        [System.Runtime.InteropServices.DispId(71)]
        public bool HasAnimatedProperties => _MenuBase.HasAnimatedProperties;
        [System.Runtime.InteropServices.DispId(72)]
        public VallaRel.Windows.Input.InputBindingCollection InputBindings => _MenuBase.InputBindings;
        [System.Runtime.InteropServices.DispId(73)]
        public VallaRel.Windows.Input.CommandBindingCollection CommandBindings => _MenuBase.CommandBindings;
        [System.Runtime.InteropServices.DispId(74)]
        public bool AllowDrop { get => _MenuBase.AllowDrop; set => _MenuBase.AllowDrop = value; }
        /// <summary>
        /// DesiredSize and RenderSize come from WPF's measure and arrange passes. RenderSize is
        /// writable here because the WPF property has a setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(75)]
        public VallaRel.Windows.Size DesiredSize => _MenuBase.DesiredSize;
        [System.Runtime.InteropServices.DispId(76)]
        public bool IsMeasureValid => _MenuBase.IsMeasureValid;
        [System.Runtime.InteropServices.DispId(77)]
        public bool IsArrangeValid => _MenuBase.IsArrangeValid;
        [System.Runtime.InteropServices.DispId(78)]
        public Size RenderSize { get => _MenuBase.RenderSize; set => _MenuBase.RenderSize = value; }
        [System.Runtime.InteropServices.DispId(79)]
        public Windows.Media.Transform RenderTransform { get => _MenuBase.RenderTransform; set => _MenuBase.RenderTransform = value; }
        [System.Runtime.InteropServices.DispId(80)]
        public VallaRel.Windows.Point RenderTransformOrigin { get => _MenuBase.RenderTransformOrigin; set => _MenuBase.RenderTransformOrigin = value; }
        /// <summary>
        /// These input flags are snapshots of the control's current state and are read afresh on
        /// each access.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public bool IsMouseDirectlyOver => _MenuBase.IsMouseDirectlyOver;
        [System.Runtime.InteropServices.DispId(82)]
        public bool IsMouseOver => _MenuBase.IsMouseOver;
        [System.Runtime.InteropServices.DispId(83)]
        public bool IsStylusOver => _MenuBase.IsStylusOver;
        [System.Runtime.InteropServices.DispId(84)]
        public bool IsKeyboardFocusWithin => _MenuBase.IsKeyboardFocusWithin;
        [System.Runtime.InteropServices.DispId(85)]
        public bool IsMouseCaptured => _MenuBase.IsMouseCaptured;
        [System.Runtime.InteropServices.DispId(86)]
        public bool IsMouseCaptureWithin => _MenuBase.IsMouseCaptureWithin;
        [System.Runtime.InteropServices.DispId(87)]
        public bool IsStylusDirectlyOver => _MenuBase.IsStylusDirectlyOver;
        [System.Runtime.InteropServices.DispId(88)]
        public bool IsStylusCaptured => _MenuBase.IsStylusCaptured;
        [System.Runtime.InteropServices.DispId(89)]
        public bool IsStylusCaptureWithin => _MenuBase.IsStylusCaptureWithin;
        [System.Runtime.InteropServices.DispId(90)]
        public bool IsKeyboardFocused => _MenuBase.IsKeyboardFocused;
        [System.Runtime.InteropServices.DispId(91)]
        public bool IsInputMethodEnabled => _MenuBase.IsInputMethodEnabled;
        [System.Runtime.InteropServices.DispId(92)]
        public double Opacity { get => _MenuBase.Opacity; set => _MenuBase.Opacity = value; }
        [System.Runtime.InteropServices.DispId(93)]
        public Windows.Media.Brush OpacityMask { get => _MenuBase.OpacityMask; set => _MenuBase.OpacityMask = value; }
        [System.Runtime.InteropServices.DispId(94)]
        public VallaRel.Windows.Media.Effects.Effect Effect { get => _MenuBase.Effect; set => _MenuBase.Effect = value; }
        [System.Runtime.InteropServices.DispId(95)]
        public VallaRel.Windows.Media.CacheMode CacheMode { get => _MenuBase.CacheMode; set => _MenuBase.CacheMode = value; }
        [System.Runtime.InteropServices.DispId(96)]
        public string Uid { get => _MenuBase.Uid; set => _MenuBase.Uid = value; }
        [System.Runtime.InteropServices.DispId(97)]
        public System.Windows.Visibility Visibility { get => _MenuBase.Visibility; set => _MenuBase.Visibility = value; }
        [System.Runtime.InteropServices.DispId(98)]
        public bool ClipToBounds { get => _MenuBase.ClipToBounds; set => _MenuBase.ClipToBounds = value; }
        [System.Runtime.InteropServices.DispId(99)]
        public Windows.Media.Geometry Clip { get => _MenuBase.Clip; set => _MenuBase.Clip = value; }
        [System.Runtime.InteropServices.DispId(100)]
        public bool SnapsToDevicePixels { get => _MenuBase.SnapsToDevicePixels; set => _MenuBase.SnapsToDevicePixels = value; }
        [System.Runtime.InteropServices.DispId(101)]
        public bool IsFocused => _MenuBase.IsFocused;
        [System.Runtime.InteropServices.DispId(102)]
        public bool IsEnabled { get => _MenuBase.IsEnabled; set => _MenuBase.IsEnabled = value; }
        [System.Runtime.InteropServices.DispId(103)]
        public bool IsHitTestVisible { get => _MenuBase.IsHitTestVisible; set => _MenuBase.IsHitTestVisible = value; }
        [System.Runtime.InteropServices.DispId(104)]
        public bool IsVisible => _MenuBase.IsVisible;
        [System.Runtime.InteropServices.DispId(105)]
        public bool Focusable { get => _MenuBase.Focusable; set => _MenuBase.Focusable = value; }
        [System.Runtime.InteropServices.DispId(106)]
        public bool IsManipulationEnabled { get => _MenuBase.IsManipulationEnabled; set => _MenuBase.IsManipulationEnabled = value; }
        [System.Runtime.InteropServices.DispId(107)]
        public bool AreAnyTouchesOver => _MenuBase.AreAnyTouchesOver;
        [System.Runtime.InteropServices.DispId(108)]
        public bool AreAnyTouchesDirectlyOver => _MenuBase.AreAnyTouchesDirectlyOver;
        [System.Runtime.InteropServices.DispId(109)]
        public bool AreAnyTouchesCapturedWithin => _MenuBase.AreAnyTouchesCapturedWithin;
        [System.Runtime.InteropServices.DispId(110)]
        public bool AreAnyTouchesCaptured => _MenuBase.AreAnyTouchesCaptured;
        /// <summary>
        /// Each of the touch collections is wrapped through ClrUtils.Wrap on every read, so each
        /// read gives a new wrapper over the control's current touches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(111)]
        public VallaRel.Collections.Generic.GenericIEnumerable TouchesCaptured => ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_MenuBase.TouchesCaptured);
        [System.Runtime.InteropServices.DispId(112)]
        public VallaRel.Collections.Generic.GenericIEnumerable TouchesCapturedWithin => ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_MenuBase.TouchesCapturedWithin);
        [System.Runtime.InteropServices.DispId(113)]
        public VallaRel.Collections.Generic.GenericIEnumerable TouchesOver => ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_MenuBase.TouchesOver);
        [System.Runtime.InteropServices.DispId(114)]
        public VallaRel.Collections.Generic.GenericIEnumerable TouchesDirectlyOver => ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_MenuBase.TouchesDirectlyOver);
        [System.Runtime.InteropServices.DispId(115)]
        public Windows.DependencyObjectType DependencyObjectType => _MenuBase.DependencyObjectType;
        [System.Runtime.InteropServices.DispId(116)]
        public bool IsSealed => _MenuBase.IsSealed;
        /// <summary>
        /// The members here do no thread checks of their own, and WPF dispatcher objects must be
        /// used on their owning thread. This Dispatcher lets callers reach that thread.
        /// </summary>
        [System.Runtime.InteropServices.DispId(117)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher => _MenuBase.Dispatcher;
        /// <summary>
        /// Adapts a library handler and attaches it. It pairs with Remove_PreviewMouseDoubleClick
        /// through the handler list, so both must be called on the same wrapper instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(118)]
        public void Add_PreviewMouseDoubleClick(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            // A null handler is ignored, and nothing is stored or attached for it.
            if (Event != null)
            {
                // The library's handler type differs from WPF's, so Event cannot be attached
                // directly. This lambda passes sender and the event data on to it and captures
                // Event, so each call reaches the handler given here.
                System.Windows.Input.MouseButtonEventHandler handler = (sender, e) => Event(sender, e);
                // The pair is stored before subscribing. Adding the same handler twice stores two
                // pairs and attaches two delegates, so the handler then runs twice per
                // double-click.
                _PreviewMouseDoubleClickHandlers.Add(new System.Collections.Generic.KeyValuePair<VallaRel.Windows.Input.MouseButtonEventHandler, System.Windows.Input.MouseButtonEventHandler>(Event, handler));
                _MenuBase.PreviewMouseDoubleClick += handler;
            }
        }
        /// <summary>
        /// Detaches one earlier registration of the given handler, using the delegate stored with
        /// it when it was added.
        /// </summary>
        [System.Runtime.InteropServices.DispId(119)]
        public void Remove_PreviewMouseDoubleClick(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // Delegate Equals compares target and method, so an equal delegate built
                // separately still matches. Searching from the end removes the most recent
                // registration first: after adding H twice, one removal leaves one attachment
                // still firing.
                int index = _PreviewMouseDoubleClickHandlers.FindLastIndex(pair => pair.Key.Equals(Event));
                // A handler that was never added, or that is already fully removed, leaves the
                // control and the list as they were.
                if (index < 0) return;
                // Detaches the stored WPF delegate before dropping the pair, because that stored
                // delegate is the only reference to what was subscribed.
                _MenuBase.PreviewMouseDoubleClick -= _PreviewMouseDoubleClickHandlers[index].Value;
                _PreviewMouseDoubleClickHandlers.RemoveAt(index);
            }
        }
        /// <summary>
        /// Registers through the shared ClrEventCallbacks.Instance, passing the event name as a
        /// string together with the control and both pointers. Nothing is added to
        /// _PreviewMouseDoubleClickHandlers, so Remove_PreviewMouseDoubleClick does not detach
        /// callbacks registered this way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(120)]
        public void Add_PreviewMouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDoubleClick", _MenuBase, DelphiObject, FunctionPointer);
    }
}
