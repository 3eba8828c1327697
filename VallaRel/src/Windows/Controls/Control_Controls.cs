/*
 * Exposes a WPF Control to a late-bound host by forwarding every property and method to one
 * wrapped System.Windows.Controls.Control, converting between WPF types and the VallaRel wrapper
 * types on the way in and out. Implicit operators let this wrapper, the raw control and a
 * ClrObject stand in for one another, with null passing through as null in each direction. Event
 * subscriptions come in two styles: typed wrapper handlers go through
 * ClrEventCallbacks.KeepHandler and TakeHandler, while function-pointer and Delegate callbacks are
 * registered with ClrEventCallbacks by event name and control. No state is kept beyond the wrapped
 * control, so every read reports the control's value at the moment of the call.
 */
using System;

namespace VallaRel.Windows.Controls
{
    public partial class Control_Controls : IClrObject
    {
        /// <summary>
        /// The only state in the class: every member reads or writes through this reference, and
        /// nothing here reassigns it after construction. Two wrappers built around the same control
        /// therefore see and change the same values.
        /// </summary>
        private System.Windows.Controls.Control _Control;

        /// <summary>
        /// Wraps an existing control without copying it. No null check is made, so a null argument
        /// is stored as is and the first member used afterwards throws NullReferenceException when
        /// it dereferences the field.
        /// </summary>
        public Control_Controls(System.Windows.Controls.Control control)
        {
            _Control = control;
        }

        /// <summary>
        /// Creates a new base WPF Control for callers that have no existing control to wrap; the
        /// wrapper is then the only holder of that instance until it is handed out through a
        /// conversion.
        /// </summary>
        public Control_Controls()
        {
            _Control = new System.Windows.Controls.Control();
        }

        /// <summary>
        /// Accepts the VallaRel FrameworkElement wrapper, takes the underlying object out with
        /// ClrUtils.UnWrap&lt;Control&gt; and chains to the wrapping constructor, so this wrapper
        /// forwards to whatever control UnWrap returns.
        /// </summary>
        public Control_Controls(FrameworkElement frameworkelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Controls.Control>(frameworkelement))
        {

        }

        /// <summary>
        /// Lets a WPF Control be used wherever this wrapper is expected, which is what lets typed
        /// properties in other wrappers return a Control_Controls directly. Null maps to null
        /// rather than to a wrapper around null. Each non-null conversion allocates a new wrapper,
        /// so converting the same control twice gives two objects that differ by reference while
        /// forwarding to one control.
        /// </summary>
        public static implicit operator Control_Controls(System.Windows.Controls.Control control)
        {
            if(control != null)
            {
                return new Control_Controls(control);
            }
            return null;
        }

        /// <summary>
        /// Hands back the wrapped control itself, not a copy, so changes made through either
        /// reference are shared. A null wrapper converts to a null control.
        /// </summary>
        public static implicit operator System.Windows.Controls.Control(Control_Controls control)
        {
            if(control != null)
            {
                return control._Control;
            }
            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject with ClrUtils.UnwrapObject and applies an explicit cast to
        /// Control, so an unwrapped object that is not a Control raises InvalidCastException here
        /// instead of producing a wrapper. A null ClrObject yields a null wrapper.
        /// </summary>
        public static implicit operator Control_Controls(ClrObject rObject)
        {
            if(rObject != null )
            {
                return new Control_Controls((System.Windows.Controls.Control)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Packages the wrapped control, not this wrapper, with ClrUtils.AsClrObject, so a
        /// ClrObject produced here and converted back through the operator above yields a new
        /// wrapper around the same control.
        /// </summary>
        public static implicit operator ClrObject(Control_Controls control)
        {
            if(control != null )
            {
                return VallaRel.Common.ClrUtils.AsClrObject(control._Control);
            }
            return null;
        }
    /// <summary>
    /// The DispId values run from 0 upward in declaration order, with every property and every
    /// method overload holding its own number; late-bound callers that invoke by ID depend on them,
    /// so inserting or renumbering a member changes what such a call reaches. The getter stores a
    /// WPF brush in a VallaRel Brush local, which compiles only through an implicit conversion, and
    /// the setter needs the reverse conversion.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public VallaRel.Windows.Media.Brush BorderBrush
    {
        get
        {
            VallaRel.Windows.Media.Brush value = _Control.BorderBrush;
            return value;
        }
        set
        {
            _Control.BorderBrush = value;
        }
    }

    /// <summary>
    /// The control's value is copied into a System.Windows.Thickness local, and since Thickness is
    /// a WPF struct the caller receives a snapshot: changing its fields afterwards does not alter
    /// the control until the value is assigned back through the setter. Padding and Margin follow
    /// the same pattern.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public Thickness BorderThickness
    {
        get
        {
            System.Windows.Thickness value = _Control.BorderThickness;
            return value;
        }
        set
        {
            _Control.BorderThickness = value;
        }
    }

    /// <summary>
    /// Background and Foreground forward in both directions through the same Brush conversions as
    /// BorderBrush, so a null brush is handled however those conversions handle it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public VallaRel.Windows.Media.Brush Background
    {
        get
        {
            VallaRel.Windows.Media.Brush value = _Control.Background;
            return value;
        }
        set
        {
            _Control.Background = value;
        }
    }

    [System.Runtime.InteropServices.DispId(3)]
    public VallaRel.Windows.Media.Brush Foreground
    {
        get
        {
            VallaRel.Windows.Media.Brush value = _Control.Foreground;
            return value;
        }
        set
        {
            _Control.Foreground = value;
        }
    }

    [System.Runtime.InteropServices.DispId(4)]
    public VallaRel.Windows.Media.FontFamily FontFamily
    {
        get
        {
            VallaRel.Windows.Media.FontFamily value = _Control.FontFamily;
            return value;
        }
        set
        {
            _Control.FontFamily = value;
        }
    }

    /// <summary>
    /// A plain double crosses unchanged in both directions; no range check is made here, so WPF's
    /// own property validation decides which sizes are accepted.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public double FontSize
    {
        get
        {
            double value = _Control.FontSize;
            return value;
        }
        set
        {
            _Control.FontSize = value;
        }
    }

    /// <summary>
    /// FontStretch, FontStyle and FontWeight forward the value in both directions with the property
    /// name as the only difference between them.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public FontStretch FontStretch
    {
        get
        {
            FontStretch value = _Control.FontStretch;
            return value;
        }
        set
        {
            _Control.FontStretch = value;
        }
    }

    [System.Runtime.InteropServices.DispId(7)]
    public FontStyle FontStyle
    {
        get
        {
            FontStyle value = _Control.FontStyle;
            return value;
        }
        set
        {
            _Control.FontStyle = value;
        }
    }

    [System.Runtime.InteropServices.DispId(8)]
    public FontWeight FontWeight
    {
        get
        {
            FontWeight value = _Control.FontWeight;
            return value;
        }
        set
        {
            _Control.FontWeight = value;
        }
    }

    /// <summary>
    /// The content alignment properties are typed as the System.Windows enums themselves, so the
    /// value passes to and from the control with no wrapper conversion.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public System.Windows.HorizontalAlignment HorizontalContentAlignment
    {
        get
        {
            System.Windows.HorizontalAlignment value = _Control.HorizontalContentAlignment;
            return value;
        }
        set
        {
            _Control.HorizontalContentAlignment = value;
        }
    }

    [System.Runtime.InteropServices.DispId(10)]
    public System.Windows.VerticalAlignment VerticalContentAlignment
    {
        get
        {
            System.Windows.VerticalAlignment value = _Control.VerticalContentAlignment;
            return value;
        }
        set
        {
            _Control.VerticalContentAlignment = value;
        }
    }

    /// <summary>
    /// TabIndex and IsTabStop are plain value types forwarded without conversion; ordering among
    /// siblings is left entirely to WPF.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public int TabIndex
    {
        get
        {
            int value = _Control.TabIndex;
            return value;
        }
        set
        {
            _Control.TabIndex = value;
        }
    }

    [System.Runtime.InteropServices.DispId(12)]
    public bool IsTabStop
    {
        get
        {
            bool value = _Control.IsTabStop;
            return value;
        }
        set
        {
            _Control.IsTabStop = value;
        }
    }

    [System.Runtime.InteropServices.DispId(13)]
    public Thickness Padding
    {
        get
        {
            System.Windows.Thickness value = _Control.Padding;
            return value;
        }
        set
        {
            _Control.Padding = value;
        }
    }

    /// <summary>
    /// The getter's local is the WPF ControlTemplate and is returned as the declared
    /// ControlTemplate type, so any difference between the two types is bridged by the same kind of
    /// conversion the Brush properties use.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    public ControlTemplate Template
    {
        get
        {
            System.Windows.Controls.ControlTemplate value = _Control.Template;
            return value;
        }
        set
        {
            _Control.Template = value;
        }
    }

    /// <summary>
    /// Typed as Style_Windows, so both accessors depend on implicit conversions between that type
    /// and the WPF Style; FocusVisualStyle further down uses the same pair.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    public Style_Windows Style
    {
        get
        {
            Style_Windows value = _Control.Style;
            return value;
        }
        set
        {
            _Control.Style = value;
        }
    }

    [System.Runtime.InteropServices.DispId(16)]
    public bool OverridesDefaultStyle
    {
        get
        {
            bool value = _Control.OverridesDefaultStyle;
            return value;
        }
        set
        {
            _Control.OverridesDefaultStyle = value;
        }
    }

    [System.Runtime.InteropServices.DispId(17)]
    public bool UseLayoutRounding
    {
        get
        {
            bool value = _Control.UseLayoutRounding;
            return value;
        }
        set
        {
            _Control.UseLayoutRounding = value;
        }
    }

    /// <summary>
    /// Only a getter is exposed, so the collection itself cannot be replaced through this wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(18)]
    public TriggerCollection Triggers
    {
        get
        {
            TriggerCollection value = _Control.Triggers;
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(19)]
    public DependencyObject TemplatedParent
    {
        get
        {
            DependencyObject value = _Control.TemplatedParent;
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(20)]
    public ResourceDictionary Resources
    {
        get
        {
            ResourceDictionary value = _Control.Resources;
            return value;
        }
        set
        {
            _Control.Resources = value;
        }
    }

    /// <summary>
    /// Untyped passthrough: the object a host stores comes back as that same object. DataContext_
    /// below reads and writes the same WPF property, so a value set through one view is visible
    /// through the other.
    /// </summary>
    [System.Runtime.InteropServices.DispId(21)]
    public object DataContext
    {
        get
        {
            object value = _Control.DataContext;
            return value;
        }
        set
        {
            _Control.DataContext = value;
        }
    }

    /// <summary>
    /// Variant of DataContext for hosts that move values around as ClrObject. Reads wrap the
    /// current value with ClrUtils.AsClrObject; writes unwrap with ClrUtils.UnwrapObject before
    /// storing, so the control holds whatever UnwrapObject returns rather than the ClrObject. The
    /// trailing underscore separates it from the object-typed property of the same meaning.
    /// </summary>
    [System.Runtime.InteropServices.DispId(22)]
    public ClrObject DataContext_
    {
        get
        {
            ClrObject value = VallaRel.Common.ClrUtils.AsClrObject(_Control.DataContext);
            return value;
        }
        set
        {
            _Control.DataContext = VallaRel.Common.ClrUtils.UnwrapObject(value);
        }
    }

    /// <summary>
    /// BindingGroup, Language and InputScope below are each returned through the VallaRel type of
    /// the same name, relying on conversions between that type and the WPF one in both directions.
    /// </summary>
    [System.Runtime.InteropServices.DispId(23)]
    public VallaRel.Windows.Data.BindingGroup BindingGroup
    {
        get
        {
            VallaRel.Windows.Data.BindingGroup value = _Control.BindingGroup;
            return value;
        }
        set
        {
            _Control.BindingGroup = value;
        }
    }

    [System.Runtime.InteropServices.DispId(24)]
    public VallaRel.Windows.Markup.XmlLanguage Language
    {
        get
        {
            VallaRel.Windows.Markup.XmlLanguage value = _Control.Language;
            return value;
        }
        set
        {
            _Control.Language = value;
        }
    }

    /// <summary>
    /// Forwarded directly; no validation of the name happens here, so WPF's own rules decide what
    /// is accepted.
    /// </summary>
    [System.Runtime.InteropServices.DispId(25)]
    public string Name
    {
        get
        {
            string value = _Control.Name;
            return value;
        }
        set
        {
            _Control.Name = value;
        }
    }

    /// <summary>
    /// Tag_ pairs with Tag the same way DataContext_ pairs with DataContext: one stored value,
    /// exposed once as a raw object and once through ClrObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(26)]
    public object Tag
    {
        get
        {
            object value = _Control.Tag;
            return value;
        }
        set
        {
            _Control.Tag = value;
        }
    }

    /// <summary>
    /// Reads wrap with AsClrObject and writes store the result of UnwrapObject, so setting Tag_ and
    /// then reading Tag gives the unwrapped object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(27)]
    public ClrObject Tag_
    {
        get
        {
            ClrObject value = VallaRel.Common.ClrUtils.AsClrObject(_Control.Tag);
            return value;
        }
        set
        {
            _Control.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value);
        }
    }

    [System.Runtime.InteropServices.DispId(28)]
    public VallaRel.Windows.Input.InputScope InputScope
    {
        get
        {
            VallaRel.Windows.Input.InputScope value = _Control.InputScope;
            return value;
        }
        set
        {
            _Control.InputScope = value;
        }
    }

    /// <summary>
    /// ActualWidth and ActualHeight are read-only results of WPF layout, unlike Width and Height
    /// further down, which are requested sizes and can be set.
    /// </summary>
    [System.Runtime.InteropServices.DispId(29)]
    public double ActualWidth
    {
        get
        {
            double value = _Control.ActualWidth;
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(30)]
    public double ActualHeight
    {
        get
        {
            double value = _Control.ActualHeight;
            return value;
        }
    }

    /// <summary>
    /// LayoutTransform and RenderTransform both go through the VallaRel Transform type; the
    /// transform object reaching the control is whatever the conversion produces from the value
    /// given.
    /// </summary>
    [System.Runtime.InteropServices.DispId(31)]
    public VallaRel.Windows.Media.Transform LayoutTransform
    {
        get
        {
            VallaRel.Windows.Media.Transform value = _Control.LayoutTransform;
            return value;
        }
        set
        {
            _Control.LayoutTransform = value;
        }
    }

    /// <summary>
    /// Width, MinWidth, MaxWidth and the three height properties are plain doubles forwarded in
    /// both directions. No relation such as MinWidth &lt;= Width &lt;= MaxWidth is enforced here;
    /// conflicting values are resolved, if at all, by WPF layout.
    /// </summary>
    [System.Runtime.InteropServices.DispId(32)]
    public double Width
    {
        get
        {
            double value = _Control.Width;
            return value;
        }
        set
        {
            _Control.Width = value;
        }
    }

    [System.Runtime.InteropServices.DispId(33)]
    public double MinWidth
    {
        get
        {
            double value = _Control.MinWidth;
            return value;
        }
        set
        {
            _Control.MinWidth = value;
        }
    }

    [System.Runtime.InteropServices.DispId(34)]
    public double MaxWidth
    {
        get
        {
            double value = _Control.MaxWidth;
            return value;
        }
        set
        {
            _Control.MaxWidth = value;
        }
    }

    [System.Runtime.InteropServices.DispId(35)]
    public double Height
    {
        get
        {
            double value = _Control.Height;
            return value;
        }
        set
        {
            _Control.Height = value;
        }
    }

    [System.Runtime.InteropServices.DispId(36)]
    public double MinHeight
    {
        get
        {
            double value = _Control.MinHeight;
            return value;
        }
        set
        {
            _Control.MinHeight = value;
        }
    }

    [System.Runtime.InteropServices.DispId(37)]
    public double MaxHeight
    {
        get
        {
            double value = _Control.MaxHeight;
            return value;
        }
        set
        {
            _Control.MaxHeight = value;
        }
    }

    [System.Runtime.InteropServices.DispId(38)]
    public System.Windows.FlowDirection FlowDirection
    {
        get
        {
            System.Windows.FlowDirection value = _Control.FlowDirection;
            return value;
        }
        set
        {
            _Control.FlowDirection = value;
        }
    }

    /// <summary>
    /// Margin copies the struct in and out like BorderThickness, so the value returned is a
    /// snapshot of the control's margin at the moment of the read.
    /// </summary>
    [System.Runtime.InteropServices.DispId(39)]
    public Thickness Margin
    {
        get
        {
            System.Windows.Thickness value = _Control.Margin;
            return value;
        }
        set
        {
            _Control.Margin = value;
        }
    }

    [System.Runtime.InteropServices.DispId(40)]
    public System.Windows.HorizontalAlignment HorizontalAlignment
    {
        get
        {
            System.Windows.HorizontalAlignment value = _Control.HorizontalAlignment;
            return value;
        }
        set
        {
            _Control.HorizontalAlignment = value;
        }
    }

    [System.Runtime.InteropServices.DispId(41)]
    public System.Windows.VerticalAlignment VerticalAlignment
    {
        get
        {
            System.Windows.VerticalAlignment value = _Control.VerticalAlignment;
            return value;
        }
        set
        {
            _Control.VerticalAlignment = value;
        }
    }

    /// <summary>
    /// Uses the same Style_Windows conversions as Style, applied to the style shown while the
    /// control has keyboard focus.
    /// </summary>
    [System.Runtime.InteropServices.DispId(42)]
    public Style_Windows FocusVisualStyle
    {
        get
        {
            Style_Windows value = _Control.FocusVisualStyle;
            return value;
        }
        set
        {
            _Control.FocusVisualStyle = value;
        }
    }

    /// <summary>
    /// Typed as Cursor_Input, converted to and from the WPF Cursor in both accessors; ForceCursor
    /// below is a plain bool alongside it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(43)]
    public VallaRel.Windows.Input.Cursor_Input Cursor
    {
        get
        {
            VallaRel.Windows.Input.Cursor_Input value = _Control.Cursor;
            return value;
        }
        set
        {
            _Control.Cursor = value;
        }
    }

    [System.Runtime.InteropServices.DispId(44)]
    public bool ForceCursor
    {
        get
        {
            bool value = _Control.ForceCursor;
            return value;
        }
        set
        {
            _Control.ForceCursor = value;
        }
    }

    /// <summary>
    /// IsInitialized and IsLoaded are read-only status flags taken from the control at the moment
    /// of the call; nothing here caches them, so a value read before the control is loaded goes
    /// stale once it loads.
    /// </summary>
    [System.Runtime.InteropServices.DispId(45)]
    public bool IsInitialized
    {
        get
        {
            bool value = _Control.IsInitialized;
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(46)]
    public bool IsLoaded
    {
        get
        {
            bool value = _Control.IsLoaded;
            return value;
        }
    }

    /// <summary>
    /// Object-typed passthrough like Tag; ToolTip_ below gives the ClrObject view of the same
    /// stored value.
    /// </summary>
    [System.Runtime.InteropServices.DispId(47)]
    public object ToolTip
    {
        get
        {
            object value = _Control.ToolTip;
            return value;
        }
        set
        {
            _Control.ToolTip = value;
        }
    }

    /// <summary>
    /// Wraps on read and unwraps on write, so a tooltip set here is stored as the object
    /// UnwrapObject returns and reads back through ToolTip as that object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(48)]
    public ClrObject ToolTip_
    {
        get
        {
            ClrObject value = VallaRel.Common.ClrUtils.AsClrObject(_Control.ToolTip);
            return value;
        }
        set
        {
            _Control.ToolTip = VallaRel.Common.ClrUtils.UnwrapObject(value);
        }
    }

    /// <summary>
    /// Uses the ContextMenu_Controls wrapper; the setter passes the value through its conversion,
    /// so the control receives a WPF ContextMenu rather than the wrapper object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(49)]
    public ContextMenu_Controls ContextMenu
    {
        get
        {
            ContextMenu_Controls value = _Control.ContextMenu;
            return value;
        }
        set
        {
            _Control.ContextMenu = value;
        }
    }

    /// <summary>
    /// Read-only: the logical parent is set by WPF when the control is placed in a tree, not
    /// through this wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(50)]
    public DependencyObject Parent
    {
        get
        {
            DependencyObject value = _Control.Parent;
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(51)]
    public bool HasAnimatedProperties
    {
        get
        {
            bool value = _Control.HasAnimatedProperties;
            return value;
        }
    }

    /// <summary>
    /// InputBindings and CommandBindings expose only getters, so the collections cannot be replaced
    /// here; whether edits to the returned wrapper reach the control depends on how those
    /// collection types convert.
    /// </summary>
    [System.Runtime.InteropServices.DispId(52)]
    public VallaRel.Windows.Input.InputBindingCollection InputBindings
    {
        get
        {
            VallaRel.Windows.Input.InputBindingCollection value = _Control.InputBindings;
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(53)]
    public VallaRel.Windows.Input.CommandBindingCollection CommandBindings
    {
        get
        {
            VallaRel.Windows.Input.CommandBindingCollection value = _Control.CommandBindings;
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(54)]
    public bool AllowDrop
    {
        get
        {
            bool value = _Control.AllowDrop;
            return value;
        }
        set
        {
            _Control.AllowDrop = value;
        }
    }

    /// <summary>
    /// Read-only Size struct copied into a local, so the caller receives a snapshot of the last
    /// measured size.
    /// </summary>
    [System.Runtime.InteropServices.DispId(55)]
    public Size DesiredSize
    {
        get
        {
            System.Windows.Size value = _Control.DesiredSize;
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(56)]
    public bool IsMeasureValid
    {
        get
        {
            bool value = _Control.IsMeasureValid;
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(57)]
    public bool IsArrangeValid
    {
        get
        {
            bool value = _Control.IsArrangeValid;
            return value;
        }
    }

    /// <summary>
    /// Unlike DesiredSize, RenderSize also has a setter here, forwarded straight to the control
    /// with no check of its own.
    /// </summary>
    [System.Runtime.InteropServices.DispId(58)]
    public Size RenderSize
    {
        get
        {
            System.Windows.Size value = _Control.RenderSize;
            return value;
        }
        set
        {
            _Control.RenderSize = value;
        }
    }

    [System.Runtime.InteropServices.DispId(59)]
    public VallaRel.Windows.Media.Transform RenderTransform
    {
        get
        {
            VallaRel.Windows.Media.Transform value = _Control.RenderTransform;
            return value;
        }
        set
        {
            _Control.RenderTransform = value;
        }
    }

    /// <summary>
    /// A Point struct copied in and out, so changing the returned point does not move the origin
    /// until it is assigned back.
    /// </summary>
    [System.Runtime.InteropServices.DispId(60)]
    public Point RenderTransformOrigin
    {
        get
        {
            System.Windows.Point value = _Control.RenderTransformOrigin;
            return value;
        }
        set
        {
            _Control.RenderTransformOrigin = value;
        }
    }

    /// <summary>
    /// This run of read-only flags for mouse, stylus, keyboard and input method reads the control's
    /// current input state at call time; nothing is cached, so two reads in a row can differ as
    /// input changes.
    /// </summary>
    [System.Runtime.InteropServices.DispId(61)]
    public bool IsMouseDirectlyOver
    {
        get
        {
            bool value = _Control.IsMouseDirectlyOver;
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(62)]
    public bool IsMouseOver
    {
        get
        {
            bool value = _Control.IsMouseOver;
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(63)]
    public bool IsStylusOver
    {
        get
        {
            bool value = _Control.IsStylusOver;
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(64)]
    public bool IsKeyboardFocusWithin
    {
        get
        {
            bool value = _Control.IsKeyboardFocusWithin;
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(65)]
    public bool IsMouseCaptured
    {
        get
        {
            bool value = _Control.IsMouseCaptured;
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(66)]
    public bool IsMouseCaptureWithin
    {
        get
        {
            bool value = _Control.IsMouseCaptureWithin;
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(67)]
    public bool IsStylusDirectlyOver
    {
        get
        {
            bool value = _Control.IsStylusDirectlyOver;
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(68)]
    public bool IsStylusCaptured
    {
        get
        {
            bool value = _Control.IsStylusCaptured;
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(69)]
    public bool IsStylusCaptureWithin
    {
        get
        {
            bool value = _Control.IsStylusCaptureWithin;
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(70)]
    public bool IsKeyboardFocused
    {
        get
        {
            bool value = _Control.IsKeyboardFocused;
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(71)]
    public bool IsInputMethodEnabled
    {
        get
        {
            bool value = _Control.IsInputMethodEnabled;
            return value;
        }
    }

    /// <summary>
    /// Plain double forwarded without clamping; OpacityMask below supplies a brush through the same
    /// Brush conversions as the other brush properties.
    /// </summary>
    [System.Runtime.InteropServices.DispId(72)]
    public double Opacity
    {
        get
        {
            double value = _Control.Opacity;
            return value;
        }
        set
        {
            _Control.Opacity = value;
        }
    }

    [System.Runtime.InteropServices.DispId(73)]
    public VallaRel.Windows.Media.Brush OpacityMask
    {
        get
        {
            VallaRel.Windows.Media.Brush value = _Control.OpacityMask;
            return value;
        }
        set
        {
            _Control.OpacityMask = value;
        }
    }

    /// <summary>
    /// Effect and CacheMode use VallaRel wrapper types with conversions in both directions,
    /// following the same pattern as the brush and transform properties.
    /// </summary>
    [System.Runtime.InteropServices.DispId(74)]
    public VallaRel.Windows.Media.Effects.Effect Effect
    {
        get
        {
            VallaRel.Windows.Media.Effects.Effect value = _Control.Effect;
            return value;
        }
        set
        {
            _Control.Effect = value;
        }
    }

    [System.Runtime.InteropServices.DispId(75)]
    public VallaRel.Windows.Media.CacheMode CacheMode
    {
        get
        {
            VallaRel.Windows.Media.CacheMode value = _Control.CacheMode;
            return value;
        }
        set
        {
            _Control.CacheMode = value;
        }
    }

    [System.Runtime.InteropServices.DispId(76)]
    public string Uid
    {
        get
        {
            string value = _Control.Uid;
            return value;
        }
        set
        {
            _Control.Uid = value;
        }
    }

    /// <summary>
    /// Visibility can be set, while IsVisible further down is read-only and reflects WPF's combined
    /// result rather than the value stored here.
    /// </summary>
    [System.Runtime.InteropServices.DispId(77)]
    public System.Windows.Visibility Visibility
    {
        get
        {
            System.Windows.Visibility value = _Control.Visibility;
            return value;
        }
        set
        {
            _Control.Visibility = value;
        }
    }

    [System.Runtime.InteropServices.DispId(78)]
    public bool ClipToBounds
    {
        get
        {
            bool value = _Control.ClipToBounds;
            return value;
        }
        set
        {
            _Control.ClipToBounds = value;
        }
    }

    /// <summary>
    /// Clip converts through the VallaRel Geometry type, while ClipToBounds above is a plain bool;
    /// both are forwarded as given.
    /// </summary>
    [System.Runtime.InteropServices.DispId(79)]
    public VallaRel.Windows.Media.Geometry Clip
    {
        get
        {
            VallaRel.Windows.Media.Geometry value = _Control.Clip;
            return value;
        }
        set
        {
            _Control.Clip = value;
        }
    }

    [System.Runtime.InteropServices.DispId(80)]
    public bool SnapsToDevicePixels
    {
        get
        {
            bool value = _Control.SnapsToDevicePixels;
            return value;
        }
        set
        {
            _Control.SnapsToDevicePixels = value;
        }
    }

    [System.Runtime.InteropServices.DispId(81)]
    public bool IsFocused
    {
        get
        {
            bool value = _Control.IsFocused;
            return value;
        }
    }

    /// <summary>
    /// IsEnabled is settable here, while IsFocused above can only be read, since focus is moved by
    /// input or focus calls rather than by assignment.
    /// </summary>
    [System.Runtime.InteropServices.DispId(82)]
    public bool IsEnabled
    {
        get
        {
            bool value = _Control.IsEnabled;
            return value;
        }
        set
        {
            _Control.IsEnabled = value;
        }
    }

    [System.Runtime.InteropServices.DispId(83)]
    public bool IsHitTestVisible
    {
        get
        {
            bool value = _Control.IsHitTestVisible;
            return value;
        }
        set
        {
            _Control.IsHitTestVisible = value;
        }
    }

    [System.Runtime.InteropServices.DispId(84)]
    public bool IsVisible
    {
        get
        {
            bool value = _Control.IsVisible;
            return value;
        }
    }

    /// <summary>
    /// Focusable and IsManipulationEnabled are plain bools forwarded in both directions with no
    /// extra checks.
    /// </summary>
    [System.Runtime.InteropServices.DispId(85)]
    public bool Focusable
    {
        get
        {
            bool value = _Control.Focusable;
            return value;
        }
        set
        {
            _Control.Focusable = value;
        }
    }

    [System.Runtime.InteropServices.DispId(86)]
    public bool IsManipulationEnabled
    {
        get
        {
            bool value = _Control.IsManipulationEnabled;
            return value;
        }
        set
        {
            _Control.IsManipulationEnabled = value;
        }
    }

    /// <summary>
    /// The AreAnyTouches flags are read-only and reflect touch state at the moment of the call,
    /// like the mouse and stylus flags above.
    /// </summary>
    [System.Runtime.InteropServices.DispId(87)]
    public bool AreAnyTouchesOver
    {
        get
        {
            bool value = _Control.AreAnyTouchesOver;
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(88)]
    public bool AreAnyTouchesDirectlyOver
    {
        get
        {
            bool value = _Control.AreAnyTouchesDirectlyOver;
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(89)]
    public bool AreAnyTouchesCapturedWithin
    {
        get
        {
            bool value = _Control.AreAnyTouchesCapturedWithin;
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(90)]
    public bool AreAnyTouchesCaptured
    {
        get
        {
            bool value = _Control.AreAnyTouchesCaptured;
            return value;
        }
    }

    /// <summary>
    /// The touch collections go through ClrUtils.Wrap&lt;GenericIEnumerable&gt; rather than an
    /// implicit conversion, giving the host an enumerable wrapper around the control's sequence of
    /// touch devices.
    /// </summary>
    [System.Runtime.InteropServices.DispId(91)]
    public VallaRel.Collections.Generic.GenericIEnumerable TouchesCaptured
    {
        get
        {
            VallaRel.Collections.Generic.GenericIEnumerable value = VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_Control.TouchesCaptured);
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(92)]
    public VallaRel.Collections.Generic.GenericIEnumerable TouchesCapturedWithin
    {
        get
        {
            VallaRel.Collections.Generic.GenericIEnumerable value = VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_Control.TouchesCapturedWithin);
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(93)]
    public VallaRel.Collections.Generic.GenericIEnumerable TouchesOver
    {
        get
        {
            VallaRel.Collections.Generic.GenericIEnumerable value = VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_Control.TouchesOver);
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(94)]
    public VallaRel.Collections.Generic.GenericIEnumerable TouchesDirectlyOver
    {
        get
        {
            VallaRel.Collections.Generic.GenericIEnumerable value = VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_Control.TouchesDirectlyOver);
            return value;
        }
    }

    /// <summary>
    /// Read-only; DependencyObjectType and IsSealed describe the dependency object itself and have
    /// no setters in WPF or here.
    /// </summary>
    [System.Runtime.InteropServices.DispId(95)]
    public DependencyObjectType DependencyObjectType
    {
        get
        {
            DependencyObjectType value = _Control.DependencyObjectType;
            return value;
        }
    }

    [System.Runtime.InteropServices.DispId(96)]
    public bool IsSealed
    {
        get
        {
            bool value = _Control.IsSealed;
            return value;
        }
    }

    /// <summary>
    /// WPF controls belong to the thread that created them, and none of the members in this class
    /// switch threads, so a host calling from another thread has to go through this Dispatcher to
    /// reach them.
    /// </summary>
    [System.Runtime.InteropServices.DispId(97)]
    public VallaRel.Windows.Threading.Dispatcher Dispatcher
    {
        get
        {
            VallaRel.Windows.Threading.Dispatcher value = _Control.Dispatcher;
            return value;
        }
    }

    /// <summary>
    /// Attaches a typed wrapper handler: KeepHandler receives the event name, the control, the
    /// wrapper handler and an adapter lambda that forwards sender and args to it, and returns the
    /// WPF MouseButtonEventHandler actually attached. A null Event is ignored rather than attached.
    /// </summary>
    [System.Runtime.InteropServices.DispId(98)]
    public void Add_PreviewMouseDoubleClick(VallaRel.Windows.Input.MouseButtonEventHandler Event)
    {
            if (Event != null)
            {
                _Control.PreviewMouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDoubleClick", _Control, Event, (sender, e) => Event(sender, e));
            }
    }

    /// <summary>
    /// The lambda built here is a new closure and never equals the one built at add time, so the -=
    /// only detaches something if TakeHandler returns the delegate kept for the same event name,
    /// control and Event. A null Event does nothing.
    /// </summary>
    [System.Runtime.InteropServices.DispId(99)]
    public void Remove_PreviewMouseDoubleClick(VallaRel.Windows.Input.MouseButtonEventHandler Event)
    {
            if (Event != null)
            {
                _Control.PreviewMouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDoubleClick", _Control, Event, (sender, e) => Event(sender, e));
            }
    }

    /// <summary>
    /// Pointer-based registration: DelphiObject and FunctionPointer go to ClrEventCallbacks keyed
    /// by the event name and this control. This method does no += on the control's event itself;
    /// any subscription is left to RegisterEventCallBack.
    /// </summary>
    [System.Runtime.InteropServices.DispId(100)]
    public void Add_PreviewMouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDoubleClick", _Control, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Removal passes only the function pointer with the event name and control; the DelphiObject
    /// given when registering is not supplied here.
    /// </summary>
    [System.Runtime.InteropServices.DispId(101)]
    public void Remove_PreviewMouseDoubleClick(IntPtr FunctionPointer)
    {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDoubleClick", _Control, FunctionPointer);
    }

    /// <summary>
    /// Same registration for callers holding a managed Delegate instead of a raw function pointer,
    /// with DelphiObject passed alongside it as in the pointer overload.
    /// </summary>
    [System.Runtime.InteropServices.DispId(102)]
    public void Add_PreviewMouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
    {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDoubleClick", _Control, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Mirrors the pointer removal, handing ClrEventCallbacks the event name, the control and the
    /// Delegate.
    /// </summary>
    [System.Runtime.InteropServices.DispId(103)]
    public void Remove_PreviewMouseDoubleClick(Delegate ADelegate)
    {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDoubleClick", _Control, ADelegate);
    }

    /// <summary>
    /// Same pattern as Add_PreviewMouseDoubleClick on the MouseDoubleClick event; the name string
    /// passed here matches the one in Remove_MouseDoubleClick, which together with the control and
    /// Event is what the Take call receives.
    /// </summary>
    [System.Runtime.InteropServices.DispId(104)]
    public void Add_MouseDoubleClick(VallaRel.Windows.Input.MouseButtonEventHandler Event)
    {
            if (Event != null)
            {
                _Control.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDoubleClick", _Control, Event, (sender, e) => Event(sender, e));
            }
    }

    /// <summary>
    /// As with the preview event, detaching only works through the delegate TakeHandler returns,
    /// not through the new lambda created in this call.
    /// </summary>
    [System.Runtime.InteropServices.DispId(105)]
    public void Remove_MouseDoubleClick(VallaRel.Windows.Input.MouseButtonEventHandler Event)
    {
            if (Event != null)
            {
                _Control.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDoubleClick", _Control, Event, (sender, e) => Event(sender, e));
            }
    }

    /// <summary>
    /// Pointer and Delegate overloads for MouseDoubleClick follow the PreviewMouseDoubleClick ones
    /// exactly, differing only in the event name string.
    /// </summary>
    [System.Runtime.InteropServices.DispId(106)]
    public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _Control, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(107)]
    public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
    {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _Control, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(108)]
    public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
    {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _Control, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(109)]
    public void Remove_MouseDoubleClick(Delegate ADelegate)
    {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _Control, ADelegate);
    }

    /// <summary>
    /// TargetUpdated and SourceUpdated offer only the pointer and Delegate forms; there is no
    /// typed-handler overload for them, unlike the mouse and DataContextChanged events.
    /// </summary>
    [System.Runtime.InteropServices.DispId(110)]
    public void Add_TargetUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TargetUpdated", _Control, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Removes by function pointer, event name and control, like the other pointer removals.
    /// </summary>
    [System.Runtime.InteropServices.DispId(111)]
    public void Remove_TargetUpdated(IntPtr FunctionPointer)
    {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TargetUpdated", _Control, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(112)]
    public void Add_TargetUpdated(IntPtr DelphiObject, Delegate ADelegate)
    {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TargetUpdated", _Control, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(113)]
    public void Remove_TargetUpdated(Delegate ADelegate)
    {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TargetUpdated", _Control, ADelegate);
    }

    /// <summary>
    /// Same four-method shape as TargetUpdated, registered under the name SourceUpdated.
    /// </summary>
    [System.Runtime.InteropServices.DispId(114)]
    public void Add_SourceUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SourceUpdated", _Control, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(115)]
    public void Remove_SourceUpdated(IntPtr FunctionPointer)
    {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SourceUpdated", _Control, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(116)]
    public void Add_SourceUpdated(IntPtr DelphiObject, Delegate ADelegate)
    {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SourceUpdated", _Control, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(117)]
    public void Remove_SourceUpdated(Delegate ADelegate)
    {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SourceUpdated", _Control, ADelegate);
    }

    /// <summary>
    /// The parameter is the unqualified DependencyPropertyChangedEventHandler, while the delegate
    /// attached to the control is the System.Windows one returned by KeepHandler; the adapter
    /// lambda bridges the two by forwarding sender and args. A null Event is ignored.
    /// </summary>
    [System.Runtime.InteropServices.DispId(118)]
    public void Add_DataContextChanged(DependencyPropertyChangedEventHandler Event)
    {
            if (Event != null)
            {
                _Control.DataContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("DataContextChanged", _Control, Event, (sender, e) => Event(sender, e));
            }
    }

    /// <summary>
    /// Detaches through the delegate TakeHandler returns for this name, control and Event, since
    /// the new lambda here cannot match the one created when adding.
    /// </summary>
    [System.Runtime.InteropServices.DispId(119)]
    public void Remove_DataContextChanged(DependencyPropertyChangedEventHandler Event)
    {
            if (Event != null)
            {
                _Control.DataContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("DataContextChanged", _Control, Event, (sender, e) => Event(sender, e));
            }
    }

    /// <summary>
    /// Pointer registration for DataContextChanged, handled by ClrEventCallbacks in the same way as
    /// the mouse events.
    /// </summary>
    [System.Runtime.InteropServices.DispId(120)]
    public void Add_DataContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataContextChanged", _Control, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Unregisters by function pointer alone, together with the event name and control.
    /// </summary>
    [System.Runtime.InteropServices.DispId(121)]
    public void Remove_DataContextChanged(IntPtr FunctionPointer)
    {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataContextChanged", _Control, FunctionPointer);
    }

    /// <summary>
    /// Delegate-based registration, passing DelphiObject alongside the Delegate.
    /// </summary>
    [System.Runtime.InteropServices.DispId(122)]
    public void Add_DataContextChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataContextChanged", _Control, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Delegate-based removal, matching the registration above by event name, control and Delegate.
    /// </summary>
    [System.Runtime.InteropServices.DispId(123)]
    public void Remove_DataContextChanged(Delegate ADelegate)
    {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataContextChanged", _Control, ADelegate);
    }
    }
}
