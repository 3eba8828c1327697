/*
 * Wraps a platform ItemsControl so host code can reach it through COM dispatch. Each property
 * carries a DispId and forwards its get and set to the wrapped control, converting values through
 * implicit conversions or ClrUtils helpers. Implicit operators convert among the wrapper, the
 * platform control and ClrObject, and build a new wrapper on each conversion from the platform
 * side. PreviewMouseDoubleClick has two add/remove pairs: one wraps a host delegate and keeps the
 * wrapper in a per-instance dictionary for later detaching, the other passes a native object and
 * function pointer to ClrEventCallbacks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using VallaRel.Common;


using VallaRel.Windows;
using VallaRel.Windows.Input;
using VallaRel.Windows.Media;
using VallaRel.Windows.Media.Effects;
using VallaRel.Windows.Threading;
using VallaRel.Windows.Data;
using VallaRel.Windows.Markup;
using VallaRel.Windows.Controls;

using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Windows.Controls
{
    public partial class ItemsControl : IClrObject
    {
        /// <summary>
        /// The platform control that every member forwards to. The constructors set it, and the
        /// conversion to the platform type returns this same reference, so changes made through
        /// either side act on one control.
        /// </summary>
        private System.Windows.Controls.ItemsControl _ItemsControl;

        /// <summary>
        /// Maps each host delegate to the platform delegate built for it in
        /// Add_PreviewMouseDoubleClick. Remove needs that exact wrapper instance to detach, because
        /// a freshly built wrapper would not equal the one subscribed. Keys compare by delegate
        /// equality (same target and method), so each key holds the combined wrappers of its adds.
        /// </summary>
        private System.Collections.Generic.Dictionary<VallaRel.Windows.Input.MouseButtonEventHandler, System.Windows.Input.MouseButtonEventHandler> _PreviewMouseDoubleClickHandlers = new System.Collections.Generic.Dictionary<VallaRel.Windows.Input.MouseButtonEventHandler, System.Windows.Input.MouseButtonEventHandler>();

        /// <summary>
        /// Stores the given control without checking it. A null argument leaves the wrapper holding
        /// null, and any member that reads it will then throw NullReferenceException.
        /// </summary>
        public ItemsControl(System.Windows.Controls.ItemsControl itemsControl)
        {
            _ItemsControl = itemsControl;
        }

        /// <summary>
        /// Builds a fresh platform control, so the wrapper starts with a control that is not yet
        /// part of any visual tree.
        /// </summary>
        public ItemsControl()
        {
            _ItemsControl = new System.Windows.Controls.ItemsControl();
        }


        /// <summary>
        /// Each non-null conversion allocates a new wrapper. Converting the same platform control
        /// twice therefore gives two distinct wrappers, each with its own handler dictionary. Null
        /// maps to null rather than to a wrapper around null.
        /// </summary>
        public static implicit operator ItemsControl(System.Windows.Controls.ItemsControl itemsControl)
        {
            if (itemsControl != null)
            {
                return new ItemsControl(itemsControl);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the wrapped reference itself, not a copy. A null wrapper converts to null
        /// instead of throwing.
        /// </summary>
        public static implicit operator System.Windows.Controls.ItemsControl(ItemsControl itemsControl)
        {
            if (itemsControl != null)
            {
                return itemsControl._ItemsControl;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Extracts the platform control from the other wrapper type with ClrUtils.UnWrap, then
        /// chains to the platform constructor, which stores whatever that call returns.
        /// </summary>
        public ItemsControl(Control_Controls control) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Controls.ItemsControl>(control))
        {
        }
        

        public static implicit operator ItemsControl(ClrObject rObject)
        {
            if (rObject != null)
            {                
                // This is a plain C# cast, so if UnwrapObject yields an object that is not a
                // platform ItemsControl, it throws InvalidCastException. A null result casts
                // without error and produces a wrapper holding null.
                return new ItemsControl((System.Windows.Controls.ItemsControl)ClrUtils.UnwrapObject(rObject));                
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(ItemsControl itemsControl)
        {
            if (itemsControl != null)
            {                
                // Hands the platform control, not this wrapper, to ClrUtils.AsClrObject. A round
                // trip through ClrObject therefore lands on the same platform control, but inside
                // a new wrapper.
                return ClrUtils.AsClrObject(itemsControl._ItemsControl);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Each DispId gives its member a fixed dispatch identifier for COM late binding. The
        /// numbers run from 0 through the events without gaps. The platform collection returned
        /// here reaches the VallaRel type through an implicit conversion.
        /// </summary>
        [DispId(0)]
        public VallaRel.Windows.Controls.ItemCollection Items { get { return _ItemsControl.Items; } }

        /// <summary>
        /// Unlike most properties here, the value goes through ClrUtils.Wrap on read and
        /// ClrUtils.UnWrap on write, instead of through an implicit conversion.
        /// </summary>
        [DispId(1)]
        public VallaRel.Collections.IEnumerable ItemsSource { get { return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ItemsControl.ItemsSource); } set { _ItemsControl.ItemsSource = ClrUtils.UnWrap<System.Collections.IEnumerable>(value); } }

        [DispId(2)]
        public VallaRel.Windows.Controls.ItemContainerGenerator ItemContainerGenerator { get { return _ItemsControl.ItemContainerGenerator; } }

        [DispId(3)]
        public Boolean HasItems { get { return _ItemsControl.HasItems; } }

        [DispId(4)]
        public String DisplayMemberPath { get { return _ItemsControl.DisplayMemberPath; } set { _ItemsControl.DisplayMemberPath = value; } }

        [DispId(5)]
        public VallaRel.Windows.DataTemplate ItemTemplate { get { return _ItemsControl.ItemTemplate; } set { _ItemsControl.ItemTemplate = value; } }

        [DispId(6)]
        public VallaRel.Windows.Controls.DataTemplateSelector ItemTemplateSelector { get { return _ItemsControl.ItemTemplateSelector; } set { _ItemsControl.ItemTemplateSelector = value; } }

        [DispId(7)]
        public String ItemStringFormat { get { return _ItemsControl.ItemStringFormat; } set { _ItemsControl.ItemStringFormat = value; } }

        [DispId(8)]
        public VallaRel.Windows.Data.BindingGroup ItemBindingGroup { get { return _ItemsControl.ItemBindingGroup; } set { _ItemsControl.ItemBindingGroup = value; } }

        [DispId(9)]
        public VallaRel.Windows.Style_Windows ItemContainerStyle { get { return _ItemsControl.ItemContainerStyle; } set { _ItemsControl.ItemContainerStyle = value; } }

        [DispId(10)]
        public VallaRel.Windows.Controls.StyleSelector ItemContainerStyleSelector { get { return _ItemsControl.ItemContainerStyleSelector; } set { _ItemsControl.ItemContainerStyleSelector = value; } }
        
        [DispId(11)]
        public VallaRel.Windows.Controls.ItemsPanelTemplate ItemsPanel { get { return _ItemsControl.ItemsPanel; } set { _ItemsControl.ItemsPanel = value; } } 

        [DispId(12)]
        public Boolean IsGrouping { get { return _ItemsControl.IsGrouping; } }

        /// <summary>
        /// Read-only. Each read passes the platform collection through ClrUtils.Wrap as a
        /// GenericObservableCollection, and the wrapper stores nothing.
        /// </summary>
        [DispId(13)]
        public VallaRel.Collections.ObjectModel.GenericObservableCollection GroupStyle { get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericObservableCollection>(_ItemsControl.GroupStyle); } }


        /// <summary>
        /// The wrapper's selector delegate type differs from the platform's, so both directions
        /// adapt by building a lambda instead of converting the delegate.
        /// </summary>
        [DispId(14)]
        public GroupStyleSelector GroupStyleSelector { get {

                // Reads the platform selector once per get. Each get builds a new delegate, so two
                // reads are never equal and cannot be compared to find out which selector was set
                // earlier.
                System.Windows.Controls.GroupStyleSelector selector = _ItemsControl.GroupStyleSelector;
                if (selector != null)
                {
                    // The closure calls the selector read here, so a later change or clearing of
                    // the platform selector does not affect a previously returned delegate.
                    return (VallaRel.Windows.Data.CollectionViewGroup group, int level) =>
                    {
                        // The VallaRel group reaches the platform selector through an implicit
                        // conversion to the platform CollectionViewGroup.
                        return selector(group, level);
                    };
                }
                else
                {
                    return null;
                }
            }
            set {

                // Null clears the platform selector instead of installing a lambda around null.
                if (value == null)
                {
                    _ItemsControl.GroupStyleSelector = null;
                }
                else
                {

                    // Setting a value obtained from the getter wraps it again. Each get-then-set
                    // round trip adds one more delegate layer: the result stays the same, but call
                    // depth grows.
                    _ItemsControl.GroupStyleSelector = (System.Windows.Data.CollectionViewGroup group, int level) =>
                    {
                        // The platform passes its own group type, which is converted to the
                        // VallaRel CollectionViewGroup before the host selector runs.
                        return value(group, level);
                    };
                }

            }
        }

        [DispId(15)]
        public Int32 AlternationCount { get { return _ItemsControl.AlternationCount; } set { _ItemsControl.AlternationCount = value; } }

        [DispId(16)]
        public Boolean IsTextSearchEnabled { get { return _ItemsControl.IsTextSearchEnabled; } set { _ItemsControl.IsTextSearchEnabled = value; } }

        [DispId(17)]
        public Boolean IsTextSearchCaseSensitive { get { return _ItemsControl.IsTextSearchCaseSensitive; } set { _ItemsControl.IsTextSearchCaseSensitive = value; } }

        [DispId(18)]
        public VallaRel.Windows.Media.Brush BorderBrush { get { return _ItemsControl.BorderBrush; } set { _ItemsControl.BorderBrush = value; } }

        [DispId(19)]
        public VallaRel.Windows.Thickness BorderThickness { get { return _ItemsControl.BorderThickness; } set { _ItemsControl.BorderThickness = value; } }

        [DispId(20)]
        public VallaRel.Windows.Media.Brush Background { get { return _ItemsControl.Background; } set { _ItemsControl.Background = value; } }

        [DispId(21)]
        public VallaRel.Windows.Media.Brush Foreground { get { return _ItemsControl.Foreground; } set { _ItemsControl.Foreground = value; } }

        [DispId(22)]
        public VallaRel.Windows.Media.FontFamily FontFamily { get { return _ItemsControl.FontFamily; } set { _ItemsControl.FontFamily = value; } }

        [DispId(23)]
        public Double FontSize { get { return _ItemsControl.FontSize; } set { _ItemsControl.FontSize = value; } }

        [DispId(24)]
        public VallaRel.Windows.FontStretch FontStretch { get { return _ItemsControl.FontStretch; } set { _ItemsControl.FontStretch = value; } }

        [DispId(25)]
        public VallaRel.Windows.FontStyle FontStyle { get { return _ItemsControl.FontStyle; } set { _ItemsControl.FontStyle = value; } }

        [DispId(26)]
        public VallaRel.Windows.FontWeight FontWeight { get { return _ItemsControl.FontWeight; } set { _ItemsControl.FontWeight = value; } } 

        /// <summary>
        /// Enum-typed properties like this use the platform types directly, so no conversion
        /// happens in either direction.
        /// </summary>
        [DispId(27)]
        public System.Windows.HorizontalAlignment HorizontalContentAlignment { get { return _ItemsControl.HorizontalContentAlignment; } set { _ItemsControl.HorizontalContentAlignment = value; } }

        [DispId(28)]
        public System.Windows.VerticalAlignment VerticalContentAlignment { get { return _ItemsControl.VerticalContentAlignment; } set { _ItemsControl.VerticalContentAlignment = value; } }

        [DispId(29)]
        public Int32 TabIndex { get { return _ItemsControl.TabIndex; } set { _ItemsControl.TabIndex = value; } }

        [DispId(30)]
        public Boolean IsTabStop { get { return _ItemsControl.IsTabStop; } set { _ItemsControl.IsTabStop = value; } }

        [DispId(31)]
        public VallaRel.Windows.Thickness Padding { get { return _ItemsControl.Padding; } set { _ItemsControl.Padding = value; } }

        [DispId(32)]
        public VallaRel.Windows.Controls.ControlTemplate Template { get { return _ItemsControl.Template; } set { _ItemsControl.Template = value; } }

        [DispId(33)]
        public VallaRel.Windows.Style_Windows Style { get { return _ItemsControl.Style; } set { _ItemsControl.Style = value; } }

        [DispId(34)]
        public Boolean OverridesDefaultStyle { get { return _ItemsControl.OverridesDefaultStyle; } set { _ItemsControl.OverridesDefaultStyle = value; } }

        [DispId(35)]
        public Boolean UseLayoutRounding { get { return _ItemsControl.UseLayoutRounding; } set { _ItemsControl.UseLayoutRounding = value; } }

        [DispId(36)]
        public VallaRel.Windows.TriggerCollection Triggers { get { return _ItemsControl.Triggers; } }

        [DispId(37)]
        public VallaRel.Windows.DependencyObject TemplatedParent { get { return _ItemsControl.TemplatedParent; } }

        [DispId(38)]
        public VallaRel.Windows.ResourceDictionary Resources { get { return _ItemsControl.Resources; } set { _ItemsControl.Resources = value; } }

        /// <summary>
        /// Stores and returns the object as is. The DataContext_ variant below reaches the same
        /// platform property through ClrObject conversion.
        /// </summary>
        [DispId(39)]
        public Object DataContext { get { return _ItemsControl.DataContext; } set { _ItemsControl.DataContext = value; } }

        /// <summary>
        /// Writes the same platform DataContext as the plain property, so a value written through
        /// one is read back through the other, converted by ClrUtils on this side.
        /// </summary>
        [DispId(40)]
        public ClrObject DataContext_ { get { return ClrUtils.AsClrObject(_ItemsControl.DataContext); } set { _ItemsControl.DataContext = ClrUtils.UnwrapObject(value); } }

        [DispId(41)]
        public VallaRel.Windows.Data.BindingGroup BindingGroup { get { return _ItemsControl.BindingGroup; } set { _ItemsControl.BindingGroup = value; } }

        [DispId(42)]
        public VallaRel.Windows.Markup.XmlLanguage Language { get { return _ItemsControl.Language; } set { _ItemsControl.Language = value; } }

        [DispId(43)]
        public String Name { get { return _ItemsControl.Name; } set { _ItemsControl.Name = value; } }

        [DispId(44)]
        public Object Tag { get { return _ItemsControl.Tag; } set { _ItemsControl.Tag = value; } }

        /// <summary>
        /// Follows the same pattern as DataContext_: it shares the platform Tag with the plain Tag
        /// property and converts through ClrObject.
        /// </summary>
        [DispId(45)]
        public ClrObject Tag_ { get { return ClrUtils.AsClrObject(_ItemsControl.Tag); } set { _ItemsControl.Tag = ClrUtils.UnwrapObject(value); } }

        [DispId(46)]
        public VallaRel.Windows.Input.InputScope InputScope { get { return _ItemsControl.InputScope; } set { _ItemsControl.InputScope = value; } }

        /// <summary>
        /// A read-only value that the platform fills in during layout, so it cannot be set through
        /// the wrapper.
        /// </summary>
        [DispId(47)]
        public Double ActualWidth { get { return _ItemsControl.ActualWidth; } }

        [DispId(48)]
        public Double ActualHeight { get { return _ItemsControl.ActualHeight; } }

        [DispId(49)]
        public VallaRel.Windows.Media.Transform LayoutTransform { get { return _ItemsControl.LayoutTransform; } set { _ItemsControl.LayoutTransform = value; } }

        [DispId(50)]
        public Double Width { get { return _ItemsControl.Width; } set { _ItemsControl.Width = value; } }

        [DispId(51)]
        public Double MinWidth { get { return _ItemsControl.MinWidth; } set { _ItemsControl.MinWidth = value; } }

        [DispId(52)]
        public Double MaxWidth { get { return _ItemsControl.MaxWidth; } set { _ItemsControl.MaxWidth = value; } }

        [DispId(53)]
        public Double Height { get { return _ItemsControl.Height; } set { _ItemsControl.Height = value; } }

        [DispId(54)]
        public Double MinHeight { get { return _ItemsControl.MinHeight; } set { _ItemsControl.MinHeight = value; } }

        [DispId(55)]
        public Double MaxHeight { get { return _ItemsControl.MaxHeight; } set { _ItemsControl.MaxHeight = value; } }

        [DispId(56)]
        public System.Windows.FlowDirection FlowDirection { get { return _ItemsControl.FlowDirection; } set { _ItemsControl.FlowDirection = value; } }

        [DispId(57)]
        public VallaRel.Windows.Thickness Margin { get { return _ItemsControl.Margin; } set { _ItemsControl.Margin = value; } }

        [DispId(58)]
        public System.Windows.HorizontalAlignment HorizontalAlignment { get { return _ItemsControl.HorizontalAlignment; } set { _ItemsControl.HorizontalAlignment = value; } }

        [DispId(59)]
        public System.Windows.VerticalAlignment VerticalAlignment { get { return _ItemsControl.VerticalAlignment; } set { _ItemsControl.VerticalAlignment = value; } }

        [DispId(60)]
        public VallaRel.Windows.Style_Windows FocusVisualStyle { get { return _ItemsControl.FocusVisualStyle; } set { _ItemsControl.FocusVisualStyle = value; } }

        [DispId(61)]
        public VallaRel.Windows.Input.Cursor_Input Cursor { get { return _ItemsControl.Cursor; } set { _ItemsControl.Cursor = value; } }

        [DispId(62)]
        public Boolean ForceCursor { get { return _ItemsControl.ForceCursor; } set { _ItemsControl.ForceCursor = value; } }

        [DispId(63)]
        public Boolean IsInitialized { get { return _ItemsControl.IsInitialized; } }

        [DispId(64)]
        public Boolean IsLoaded { get { return _ItemsControl.IsLoaded; } }

        [DispId(65)]
        public Object ToolTip { get { return _ItemsControl.ToolTip; } set { _ItemsControl.ToolTip = value; } }

        /// <summary>
        /// Shares the platform ToolTip with the plain ToolTip property, converting through
        /// ClrObject the same way as DataContext_ and Tag_.
        /// </summary>
        [DispId(66)]
        public ClrObject ToolTip_ { get { return ClrUtils.AsClrObject(_ItemsControl.ToolTip); } set { _ItemsControl.ToolTip = ClrUtils.UnwrapObject(value); } }

        [DispId(67)]
        public VallaRel.Windows.Controls.ContextMenu_Controls ContextMenu { get { return _ItemsControl.ContextMenu; } set { _ItemsControl.ContextMenu = value; } }

        [DispId(68)]
        public VallaRel.Windows.DependencyObject Parent { get { return _ItemsControl.Parent; } }

        [DispId(69)]
        public Boolean HasAnimatedProperties { get { return _ItemsControl.HasAnimatedProperties; } }

        [DispId(70)]
        public VallaRel.Windows.Input.InputBindingCollection InputBindings { get { return _ItemsControl.InputBindings; } }

        [DispId(71)]
        public VallaRel.Windows.Input.CommandBindingCollection CommandBindings { get { return _ItemsControl.CommandBindings; } }

        [DispId(72)]
        public Boolean AllowDrop { get { return _ItemsControl.AllowDrop; } set { _ItemsControl.AllowDrop = value; } }

        [DispId(73)]
        public VallaRel.Windows.Size DesiredSize { get { return _ItemsControl.DesiredSize; } }

        [DispId(74)]
        public Boolean IsMeasureValid { get { return _ItemsControl.IsMeasureValid; } }

        [DispId(75)]
        public Boolean IsArrangeValid { get { return _ItemsControl.IsArrangeValid; } }

        [DispId(76)]
        public VallaRel.Windows.Size RenderSize { get { return _ItemsControl.RenderSize; } set { _ItemsControl.RenderSize = value; } }

        [DispId(77)]
        public VallaRel.Windows.Media.Transform RenderTransform { get { return _ItemsControl.RenderTransform; } set { _ItemsControl.RenderTransform = value; } }

        [DispId(78)]
        public VallaRel.Windows.Point RenderTransformOrigin { get { return _ItemsControl.RenderTransformOrigin; } set { _ItemsControl.RenderTransformOrigin = value; } }

        [DispId(79)]
        public Boolean IsMouseDirectlyOver { get { return _ItemsControl.IsMouseDirectlyOver; } }

        [DispId(80)]
        public Boolean IsMouseOver { get { return _ItemsControl.IsMouseOver; } }

        [DispId(81)]
        public Boolean IsStylusOver { get { return _ItemsControl.IsStylusOver; } }

        [DispId(82)]
        public Boolean IsKeyboardFocusWithin { get { return _ItemsControl.IsKeyboardFocusWithin; } }

        [DispId(83)]
        public Boolean IsMouseCaptured { get { return _ItemsControl.IsMouseCaptured; } }

        [DispId(84)]
        public Boolean IsMouseCaptureWithin { get { return _ItemsControl.IsMouseCaptureWithin; } }

        [DispId(85)]
        public Boolean IsStylusDirectlyOver { get { return _ItemsControl.IsStylusDirectlyOver; } }

        [DispId(86)]
        public Boolean IsStylusCaptured { get { return _ItemsControl.IsStylusCaptured; } }

        [DispId(87)]
        public Boolean IsStylusCaptureWithin { get { return _ItemsControl.IsStylusCaptureWithin; } }

        [DispId(88)]
        public Boolean IsKeyboardFocused { get { return _ItemsControl.IsKeyboardFocused; } }

        [DispId(89)]
        public Boolean IsInputMethodEnabled { get { return _ItemsControl.IsInputMethodEnabled; } }

        [DispId(90)]
        public Double Opacity { get { return _ItemsControl.Opacity; } set { _ItemsControl.Opacity = value; } }

        [DispId(91)]
        public VallaRel.Windows.Media.Brush OpacityMask { get { return _ItemsControl.OpacityMask; } set { _ItemsControl.OpacityMask = value; } }

        [DispId(92)]
        public VallaRel.Windows.Media.Effects.Effect Effect { get { return _ItemsControl.Effect; } set { _ItemsControl.Effect = value; } }

        [DispId(93)]
        public VallaRel.Windows.Media.CacheMode CacheMode { get { return _ItemsControl.CacheMode; } set { _ItemsControl.CacheMode = value; } }

        [DispId(94)]
        public String Uid { get { return _ItemsControl.Uid; } set { _ItemsControl.Uid = value; } }

        [DispId(95)]
        public System.Windows.Visibility Visibility { get { return _ItemsControl.Visibility; } set { _ItemsControl.Visibility = value; } }

        [DispId(96)]
        public Boolean ClipToBounds { get { return _ItemsControl.ClipToBounds; } set { _ItemsControl.ClipToBounds = value; } }

        [DispId(97)]
        public VallaRel.Windows.Media.Geometry Clip { get { return _ItemsControl.Clip; } set { _ItemsControl.Clip = value; } }

        [DispId(98)]
        public Boolean SnapsToDevicePixels { get { return _ItemsControl.SnapsToDevicePixels; } set { _ItemsControl.SnapsToDevicePixels = value; } }

        [DispId(99)]
        public Boolean IsFocused { get { return _ItemsControl.IsFocused; } }

        [DispId(100)]
        public Boolean IsEnabled { get { return _ItemsControl.IsEnabled; } set { _ItemsControl.IsEnabled = value; } }

        [DispId(101)]
        public Boolean IsHitTestVisible { get { return _ItemsControl.IsHitTestVisible; } set { _ItemsControl.IsHitTestVisible = value; } }

        [DispId(102)]
        public Boolean IsVisible { get { return _ItemsControl.IsVisible; } }

        [DispId(103)]
        public Boolean Focusable { get { return _ItemsControl.Focusable; } set { _ItemsControl.Focusable = value; } }

        [DispId(104)]
        public Boolean IsManipulationEnabled { get { return _ItemsControl.IsManipulationEnabled; } set { _ItemsControl.IsManipulationEnabled = value; } }

        [DispId(105)]
        public Boolean AreAnyTouchesOver { get { return _ItemsControl.AreAnyTouchesOver; } }

        [DispId(106)]
        public Boolean AreAnyTouchesDirectlyOver { get { return _ItemsControl.AreAnyTouchesDirectlyOver; } }

        [DispId(107)]
        public Boolean AreAnyTouchesCapturedWithin { get { return _ItemsControl.AreAnyTouchesCapturedWithin; } }

        [DispId(108)]
        public Boolean AreAnyTouchesCaptured { get { return _ItemsControl.AreAnyTouchesCaptured; } }

        /// <summary>
        /// Each read wraps the current platform enumeration through ClrUtils.Wrap, and the wrapper
        /// keeps no reference to it.
        /// </summary>
        [DispId(109)]
        public VallaRel.Collections.Generic.GenericIEnumerable TouchesCaptured { get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_ItemsControl.TouchesCaptured); } }

        [DispId(110)]
        public VallaRel.Collections.Generic.GenericIEnumerable TouchesCapturedWithin { get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_ItemsControl.TouchesCapturedWithin); } }

        [DispId(111)]
        public VallaRel.Collections.Generic.GenericIEnumerable TouchesOver { get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_ItemsControl.TouchesOver); } }

        [DispId(112)]
        public VallaRel.Collections.Generic.GenericIEnumerable TouchesDirectlyOver { get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_ItemsControl.TouchesDirectlyOver); } }

        [DispId(113)]
        public VallaRel.Windows.DependencyObjectType DependencyObjectType { get { return _ItemsControl.DependencyObjectType; } }

        [DispId(114)]
        public Boolean IsSealed { get { return _ItemsControl.IsSealed; } }

        /// <summary>
        /// Returns the dispatcher of the platform control's thread. Platform UI members are
        /// generally used on that thread.
        /// </summary>
        [DispId(115)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher { get { return _ItemsControl.Dispatcher; } }


        #region Events

        [DispId(116)]
        public void Add_PreviewMouseDoubleClick(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            // A null host delegate is ignored: nothing is subscribed and no dictionary entry is
            // made.
            if (Event != null)
            {
                // A new wrapper delegate is built on each call. It forwards sender unchanged and
                // converts the platform event arguments to the VallaRel type through an implicit
                // conversion.
                System.Windows.Input.MouseButtonEventHandler handler = delegate (Object sender, System.Windows.Input.MouseButtonEventArgs e)
                {
                    Event(sender, e);
                };
                // If the same host delegate is added twice, both wrappers stay subscribed and are
                // combined in the entry, so each later Remove detaches one of them.
                System.Windows.Input.MouseButtonEventHandler existing;
                // Example: adding A when it is absent stores w1. Adding A again stores w1+w2, an
                // invocation list of length 2. Keys match by delegate equality, so a new lambda
                // with the same body counts as a different key.
                _PreviewMouseDoubleClickHandlers[Event] = _PreviewMouseDoubleClickHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
                // Subscribing right after the dictionary update keeps the entry and the platform
                // subscriptions in step for every add.
                _ItemsControl.PreviewMouseDoubleClick += handler;
            }
        }

        [DispId(117)]
        public void Remove_PreviewMouseDoubleClick(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            // A null host delegate is ignored, as in the add.
            if (Event != null)
            {
                System.Windows.Input.MouseButtonEventHandler handler;
                // A delegate never added through this wrapper instance, or already removed as many
                // times as it was added, finds no entry, and the call does nothing.
                if (_PreviewMouseDoubleClickHandlers.TryGetValue(Event, out handler))
                {
                    // GetInvocationList returns elements typed as Delegate, hence the cast. Every
                    // element was built as this platform delegate type, so the cast holds.
                    System.Delegate[] list = handler.GetInvocationList();
                    // Detaches the most recently added wrapper first. Example: entry w1+w2 gives
                    // list [w1, w2], so w2 is unsubscribed and the entry becomes w1. The next
                    // Remove sees a list of length 1, unsubscribes w1 and deletes the key.
                    System.Windows.Input.MouseButtonEventHandler last = (System.Windows.Input.MouseButtonEventHandler)list[list.Length - 1];
                    _ItemsControl.PreviewMouseDoubleClick -= last;
                    // Delegate subtraction removes the last matching occurrence, which is the
                    // final list element here, and leaves the earlier wrappers in the entry.
                    if (list.Length > 1) _PreviewMouseDoubleClickHandlers[Event] = handler - last; else _PreviewMouseDoubleClickHandlers.Remove(Event);
                }
            }
        }

      
        /// <summary>
        /// Registers with the shared ClrEventCallbacks.Instance under the event name and the
        /// platform control, not in the dictionary. Handlers added this way are invisible to the
        /// delegate-based Remove, and the reverse holds too.
        /// </summary>
        [DispId(118)]
        public void Add_PreviewMouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDoubleClick", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [DispId(119)]
        public void Remove_PreviewMouseDoubleClick(IntPtr FunctionPointer)
        {
            // Unregistration is keyed by event name, control and function pointer only. The
            // DelphiObject given at registration is not passed here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDoubleClick", _ItemsControl, FunctionPointer);
        }
        #endregion
    }
}
