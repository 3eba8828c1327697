/*
 * Wraps one WPF FrameworkElement in a VallaRel type whose members carry fixed COM dispatch ids,
 * and passes every property read and write straight to that held element. Implicit conversions
 * move values between the wrapper, the raw WPF element and the generic ClrObject handle, building
 * a new wrapper whenever the conversion produces the wrapper type. Events are attached in up to
 * three ways: typed managed handlers kept and recovered through
 * ClrEventCallbacks.KeepHandler/TakeHandler, and DelphiObject pairs with either a raw function
 * pointer or a VallaRel.Delegate, registered by event name and element with ClrEventCallbacks.
 * Because every call ends on the WPF object, all members are bound to the thread of that element's
 * Dispatcher.
 */
namespace VallaRel.Windows
{
  using VallaRel;
  using VallaRel.Common;
  using VallaRel.Windows.Controls.Primitives;
  using VallaRel.Windows.Input;
  using VallaRel.Windows.Media;
  using VallaRel.Windows.Media.Animation;
  using VallaRel.Windows.Threading;
  using VallaRel.Collections.Generic;
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
    
  public partial class FrameworkElement : IClrObject
  {
    
    /// <summary>
    /// The single WPF element that every member reads and writes. Only the constructors set it. Two
    /// wrappers built around the same element therefore see and change the same state. WPF elements
    /// belong to the thread that created them, so touching their properties through this wrapper
    /// from another thread makes WPF throw InvalidOperationException.
    /// </summary>
    private System.Windows.FrameworkElement _FrameworkElement;

    /// <summary>
    /// Stores the given reference as it is. Changes made through this wrapper are therefore visible
    /// to any other code that holds the same WPF element.
    /// </summary>
    public FrameworkElement(System.Windows.FrameworkElement frameworkElement)
    {
      _FrameworkElement = frameworkElement;
    }

    /// <summary>
    /// Builds a bare WPF FrameworkElement that only this wrapper refers to. The element takes the
    /// Dispatcher of the calling thread, so build it on the thread that will use it.
    /// </summary>
    public FrameworkElement()
    {
      _FrameworkElement = new System.Windows.FrameworkElement();
    }

    /// <summary>
    /// Chains to the first constructor with the element that ClrUtils.UnWrap extracts from the
    /// UIElement wrapper. Both wrappers then address that same extracted object.
    /// </summary>
    public FrameworkElement(UIElement uielement) : this (ClrUtils.UnWrap<System.Windows.FrameworkElement>(uielement))
    {
            
    }
        
    /// <summary>
    /// Lets a raw WPF element stand wherever the wrapper type is expected. Each conversion creates
    /// a fresh wrapper, so converting one element twice gives two distinct wrapper objects over one
    /// element. When identity matters, compare the underlying WPF objects rather than the wrappers.
    /// </summary>
    public static implicit operator FrameworkElement(System.Windows.FrameworkElement frameworkElement)
    {
      // The cast to object makes this a plain reference test that bypasses any equality operator.
      // A null element thus maps to a null wrapper, never to a wrapper around null.
      if ((object)frameworkElement != null)
      {          
        return new FrameworkElement(frameworkElement);
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Hands back the held element itself, so a wrapper can be passed straight to WPF APIs. A null
    /// wrapper yields null instead of failing on the field access.
    /// </summary>
    public static implicit operator System.Windows.FrameworkElement(FrameworkElement frameworkElement)
    {
      if (frameworkElement != null)
      {          
        return frameworkElement._FrameworkElement;
      }    
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Accepts the generic handle, unwraps it with ClrUtils.UnwrapObject and wraps the result in a
    /// new FrameworkElement.
    /// </summary>
    public static implicit operator FrameworkElement(ClrObject rObject)
    {
      System.Windows.FrameworkElement Result;
      if (rObject != null)
      {
        // The explicit cast accepts a WPF FrameworkElement or any subclass, such as a Button. An
        // object of any other type makes it throw InvalidCastException, so convert only handles
        // known to hold such an element.
        Result = (System.Windows.FrameworkElement) ClrUtils.UnwrapObject(rObject);
        return new FrameworkElement(Result);
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Inverse of the conversion above: the held element goes out through ClrUtils.AsClrObject, and
    /// the ClrObject-to-wrapper conversion brings it back through UnwrapObject.
    /// </summary>
    public static implicit operator ClrObject(FrameworkElement frameworkElement)
    {
      if (frameworkElement != null)
      {          
        return ClrUtils.AsClrObject(frameworkElement._FrameworkElement);
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// DispId fixes the dispatch number that COM late-bound callers use to reach each member. The
    /// numbers here run from 0 upward in declaration order, so inserting or renumbering a member
    /// changes what existing callers reach by number.
    /// </summary>
    [DispId(0)]
    public Style_Windows Style
    {
      get
      {
        // The getter and setter rely on implicit conversions between the VallaRel wrapper type and
        // the WPF type. The same holds for every property below whose declared type is not a WPF
        // or primitive type.
        return _FrameworkElement.Style;
      }
            
      set
      {
        _FrameworkElement.Style = value;
      }
    }

    /// <summary>
    /// When true, WPF ignores the theme's default style and applies only the Style property.
    /// </summary>
    [DispId(1)]
    public bool OverridesDefaultStyle
    {
      get
      {
        return _FrameworkElement.OverridesDefaultStyle;
      }
            
      set
      {
        _FrameworkElement.OverridesDefaultStyle = value;
      }
    }

    /// <summary>
    /// When true, WPF rounds sizes and positions computed during layout to whole device pixels.
    /// </summary>
    [DispId(2)]
    public bool UseLayoutRounding
    {
      get
      {
        return _FrameworkElement.UseLayoutRounding;
      }
            
      set
      {
        _FrameworkElement.UseLayoutRounding = value;
      }
    }

    /// <summary>
    /// Get-only in WPF as well: change triggers by adding to or removing from the returned
    /// collection, never by replacing it.
    /// </summary>
    [DispId(3)]
    public TriggerCollection Triggers
    {
      get
      {
        return _FrameworkElement.Triggers;
      }
    }

    /// <summary>
    /// Null unless WPF created this element as part of a control or data template.
    /// </summary>
    [DispId(4)]
    public DependencyObject TemplatedParent
    {
      get
      {
        return _FrameworkElement.TemplatedParent;
      }
    }

    [DispId(5)]
    public ResourceDictionary Resources
    {
      get
      {
        return _FrameworkElement.Resources;
      }
            
      set
      {
        _FrameworkElement.Resources = value;
      }
    }

    /// <summary>
    /// Raw object view of the WPF DataContext, which WPF inherits down the element tree. A read may
    /// therefore return a value set on an ancestor.
    /// </summary>
    [DispId(6)]
    public object DataContext
    {
      get
      {
        return _FrameworkElement.DataContext;
      }
            
      set
      {
        _FrameworkElement.DataContext = value;
      }
    }

    /// <summary>
    /// Second view of the same DataContext slot for callers that work in ClrObject handles. Reads
    /// wrap the current value with AsClrObject, and writes store the result of UnwrapObject. A
    /// value set here is what DataContext then returns in unwrapped form. Tag_ and ToolTip_ follow
    /// the same pattern.
    /// </summary>
    [DispId(7)]
    public ClrObject DataContext_
    {
      get
      {
        return ClrUtils.AsClrObject(_FrameworkElement.DataContext);
      }
            
      set
      {
        _FrameworkElement.DataContext = ClrUtils.UnwrapObject(value);
      }
    }

    [DispId(8)]
    public VallaRel.Windows.Data.BindingGroup BindingGroup
    {
      get
      {
        return _FrameworkElement.BindingGroup;
      }
            
      set
      {
        _FrameworkElement.BindingGroup = value;
      }
    }

    [DispId(9)]
    public VallaRel.Windows.Markup.XmlLanguage Language
    {
      get
      {
        return _FrameworkElement.Language;
      }
            
      set
      {
        _FrameworkElement.Language = value;
      }
    }

    [DispId(10)]
    public string Name
    {
      get
      {
        return _FrameworkElement.Name;
      }
            
      set
      {
        _FrameworkElement.Name = value;
      }
    }

    [DispId(11)]
    public object Tag
    {
      get
      {
        return _FrameworkElement.Tag;
      }
            
      set
      {
        _FrameworkElement.Tag = value;
      }
    }

    /// <summary>
    /// Same wrap-on-read, unwrap-on-write pairing as DataContext_, applied to the Tag slot shared
    /// with Tag above.
    /// </summary>
    [DispId(12)]
    public ClrObject Tag_
    {
      get
      {
        return ClrUtils.AsClrObject(_FrameworkElement.Tag);
      }
            
      set
      {
        _FrameworkElement.Tag = ClrUtils.UnwrapObject(value);
      }
    }

    [DispId(13)]
    public VallaRel.Windows.Input.InputScope InputScope
    {
      get
      {
        return _FrameworkElement.InputScope;
      }
            
      set
      {
        _FrameworkElement.InputScope = value;
      }
    }

    /// <summary>
    /// Filled in by WPF layout. It stays 0 until the element has been measured and arranged. It can
    /// differ from Width because Min/Max limits and the parent's arrangement also apply.
    /// </summary>
    [DispId(14)]
    public double ActualWidth
    {
      get
      {
        return _FrameworkElement.ActualWidth;
      }
    }

    [DispId(15)]
    public double ActualHeight
    {
      get
      {
        return _FrameworkElement.ActualHeight;
      }
    }

    /// <summary>
    /// Applied before layout, so it changes the space the element takes and can move siblings.
    /// RenderTransform below applies after layout and does not.
    /// </summary>
    [DispId(16)]
    public VallaRel.Windows.Media.Transform LayoutTransform
    {
      get
      {
        return _FrameworkElement.LayoutTransform;
      }
            
      set
      {
        _FrameworkElement.LayoutTransform = value;
      }
    }

    /// <summary>
    /// WPF's default here is double.NaN, meaning size to content or parent. Reading an unset Width
    /// therefore gives NaN rather than 0; test it with double.IsNaN. WPF rejects negative values or
    /// infinity with ArgumentException.
    /// </summary>
    [DispId(17)]
    public double Width
    {
      get
      {
        return _FrameworkElement.Width;
      }
            
      set
      {
        _FrameworkElement.Width = value;
      }
    }

    [DispId(18)]
    public double MinWidth
    {
      get
      {
        return _FrameworkElement.MinWidth;
      }
            
      set
      {
        _FrameworkElement.MinWidth = value;
      }
    }

    /// <summary>
    /// Defaults to double.PositiveInfinity, meaning no upper limit. MinWidth defaults to 0.
    /// </summary>
    [DispId(19)]
    public double MaxWidth
    {
      get
      {
        return _FrameworkElement.MaxWidth;
      }
            
      set
      {
        _FrameworkElement.MaxWidth = value;
      }
    }

    /// <summary>
    /// Same rules as Width: NaN by default, and negative or infinite values are rejected by WPF.
    /// </summary>
    [DispId(20)]
    public double Height
    {
      get
      {
        return _FrameworkElement.Height;
      }
            
      set
      {
        _FrameworkElement.Height = value;
      }
    }

    [DispId(21)]
    public double MinHeight
    {
      get
      {
        return _FrameworkElement.MinHeight;
      }
            
      set
      {
        _FrameworkElement.MinHeight = value;
      }
    }

    [DispId(22)]
    public double MaxHeight
    {
      get
      {
        return _FrameworkElement.MaxHeight;
      }
            
      set
      {
        _FrameworkElement.MaxHeight = value;
      }
    }

    [DispId(23)]
    public System.Windows.FlowDirection FlowDirection
    {
      get
      {
        return _FrameworkElement.FlowDirection;
      }
            
      set
      {
        _FrameworkElement.FlowDirection = value;
      }
    }

    [DispId(24)]
    public VallaRel.Windows.Thickness Margin
    {
      get
      {
        return _FrameworkElement.Margin;
      }
            
      set
      {
        _FrameworkElement.Margin = value;
      }
    }

    [DispId(25)]
    public System.Windows.HorizontalAlignment HorizontalAlignment
    {
      get
      {
        return _FrameworkElement.HorizontalAlignment;
      }
            
      set
      {
        _FrameworkElement.HorizontalAlignment = value;
      }
    }

    [DispId(26)]
    public System.Windows.VerticalAlignment VerticalAlignment
    {
      get
      {
        return _FrameworkElement.VerticalAlignment;
      }
            
      set
      {
        _FrameworkElement.VerticalAlignment = value;
      }
    }

    [DispId(27)]
    public Style_Windows FocusVisualStyle
    {
      get
      {
        return _FrameworkElement.FocusVisualStyle;
      }
            
      set
      {
        _FrameworkElement.FocusVisualStyle = value;
      }
    }

    [DispId(28)]
    public VallaRel.Windows.Input.Cursor_Input Cursor
    {
      get
      {
        return _FrameworkElement.Cursor;
      }
            
      set
      {
        _FrameworkElement.Cursor = value;
      }
    }

    [DispId(29)]
    public bool ForceCursor
    {
      get
      {
        return _FrameworkElement.ForceCursor;
      }
            
      set
      {
        _FrameworkElement.ForceCursor = value;
      }
    }

    /// <summary>
    /// IsInitialized turns true once WPF has raised Initialized. IsLoaded below turns true later,
    /// when the element is part of a loaded tree.
    /// </summary>
    [DispId(30)]
    public bool IsInitialized
    {
      get
      {
        return _FrameworkElement.IsInitialized;
      }
    }

    [DispId(31)]
    public bool IsLoaded
    {
      get
      {
        return _FrameworkElement.IsLoaded;
      }
    }

    [DispId(32)]
    public object ToolTip
    {
      get
      {
        return _FrameworkElement.ToolTip;
      }
            
      set
      {
        _FrameworkElement.ToolTip = value;
      }
    }

    [DispId(33)]
    public ClrObject ToolTip_
    {
      get
      {
        return ClrUtils.AsClrObject(_FrameworkElement.ToolTip);
      }
            
      set
      {
        _FrameworkElement.ToolTip = ClrUtils.UnwrapObject(value);
      }
    }

    [DispId(34)]
    public VallaRel.Windows.Controls.ContextMenu_Controls ContextMenu
    {
      get
      {
        return _FrameworkElement.ContextMenu;
      }
            
      set
      {
        _FrameworkElement.ContextMenu = value;
      }
    }

    /// <summary>
    /// The logical parent. It is null for an element not placed in a logical tree, even if it is
    /// displayed through a template.
    /// </summary>
    [DispId(35)]
    public DependencyObject Parent
    {
      get
      {
        return _FrameworkElement.Parent;
      }
    }

    [DispId(36)]
    public bool HasAnimatedProperties
    {
      get
      {
        return _FrameworkElement.HasAnimatedProperties;
      }
    }

    [DispId(37)]
    public VallaRel.Windows.Input.InputBindingCollection InputBindings
    {
      get
      {
        return _FrameworkElement.InputBindings;
      }
    }

    [DispId(38)]
    public VallaRel.Windows.Input.CommandBindingCollection CommandBindings
    {
      get
      {
        return _FrameworkElement.CommandBindings;
      }
    }

    [DispId(39)]
    public bool AllowDrop
    {
      get
      {
        return _FrameworkElement.AllowDrop;
      }
            
      set
      {
        _FrameworkElement.AllowDrop = value;
      }
    }

    /// <summary>
    /// Set by WPF during Measure. It stays at zero size until the element has been measured;
    /// IsMeasureValid tells whether it is current.
    /// </summary>
    [DispId(40)]
    public VallaRel.Windows.Size DesiredSize
    {
      get
      {
        return _FrameworkElement.DesiredSize;
      }
    }

    [DispId(41)]
    public bool IsMeasureValid
    {
      get
      {
        return _FrameworkElement.IsMeasureValid;
      }
    }

    [DispId(42)]
    public bool IsArrangeValid
    {
      get
      {
        return _FrameworkElement.IsArrangeValid;
      }
    }

    /// <summary>
    /// Settable here, but WPF rewrites it on the next arrange pass. A value set directly lasts only
    /// until layout runs again.
    /// </summary>
    [DispId(43)]
    public VallaRel.Windows.Size RenderSize
    {
      get
      {
        return _FrameworkElement.RenderSize;
      }
            
      set
      {
        _FrameworkElement.RenderSize = value;
      }
    }

    [DispId(44)]
    public VallaRel.Windows.Media.Transform RenderTransform
    {
      get
      {
        return _FrameworkElement.RenderTransform;
      }

      set
      {
        _FrameworkElement.RenderTransform = value;
      }
    }

    /// <summary>
    /// Relative to the element's own bounds: (0,0) is the top-left corner and (0.5,0.5) the centre.
    /// For example, a 90-degree RotateTransform with origin (0.5,0.5) turns a 100×40 element about
    /// the point (50,20).
    /// </summary>
    [DispId(45)]
    public VallaRel.Windows.Point RenderTransformOrigin
    {
      get
      {
        return _FrameworkElement.RenderTransformOrigin;
      }
            
      set
      {
        _FrameworkElement.RenderTransformOrigin = value;
      }
    }

    [DispId(46)]
    public bool IsMouseDirectlyOver
    {
      get
      {
        return _FrameworkElement.IsMouseDirectlyOver;
      }
    }

    [DispId(47)]
    public bool IsMouseOver
    {
      get
      {
        return _FrameworkElement.IsMouseOver;
      }
    }

    [DispId(48)]
    public bool IsStylusOver
    {
      get
      {
        return _FrameworkElement.IsStylusOver;
      }
    }

    [DispId(49)]
    public bool IsKeyboardFocusWithin
    {
      get
      {
        return _FrameworkElement.IsKeyboardFocusWithin;
      }
    }

    [DispId(50)]
    public bool IsMouseCaptured
    {
      get
      {
        return _FrameworkElement.IsMouseCaptured;
      }
    }

    [DispId(51)]
    public bool IsMouseCaptureWithin
    {
      get
      {
        return _FrameworkElement.IsMouseCaptureWithin;
      }
    }

    [DispId(52)]
    public bool IsStylusDirectlyOver
    {
      get
      {
        return _FrameworkElement.IsStylusDirectlyOver;
      }
    }

    [DispId(53)]
    public bool IsStylusCaptured
    {
      get
      {
        return _FrameworkElement.IsStylusCaptured;
      }
    }

    [DispId(54)]
    public bool IsStylusCaptureWithin
    {
      get
      {
        return _FrameworkElement.IsStylusCaptureWithin;
      }
    }

    [DispId(55)]
    public bool IsKeyboardFocused
    {
      get
      {
        return _FrameworkElement.IsKeyboardFocused;
      }
    }

    [DispId(56)]
    public bool IsInputMethodEnabled
    {
      get
      {
        return _FrameworkElement.IsInputMethodEnabled;
      }
    }

    /// <summary>
    /// 1.0 is fully opaque and 0.0 fully transparent. At 0.0 the element still takes layout space
    /// and still takes part in hit testing, unlike Visibility.Collapsed.
    /// </summary>
    [DispId(57)]
    public double Opacity
    {
      get
      {
        return _FrameworkElement.Opacity;
      }
            
      set
      {
        _FrameworkElement.Opacity = value;
      }
    }

    [DispId(58)]
    public VallaRel.Windows.Media.Brush OpacityMask
    {
      get
      {
        return _FrameworkElement.OpacityMask;
      }
            
      set
      {
        _FrameworkElement.OpacityMask = value;
      }
    }

    [DispId(59)]
    public VallaRel.Windows.Media.Effects.Effect Effect
    {
      get
      {
        return _FrameworkElement.Effect;
      }
            
      set
      {
        _FrameworkElement.Effect = value;
      }
    }

    [DispId(60)]
    public VallaRel.Windows.Media.CacheMode CacheMode
    {
      get
      {
        return _FrameworkElement.CacheMode;
      }
            
      set
      {
        _FrameworkElement.CacheMode = value;
      }
    }

    [DispId(61)]
    public string Uid
    {
      get
      {
        return _FrameworkElement.Uid;
      }
            
      set
      {
        _FrameworkElement.Uid = value;
      }
    }

    /// <summary>
    /// Hidden keeps the element's layout space, while Collapsed gives it up.
    /// </summary>
    [DispId(62)]
    public System.Windows.Visibility Visibility
    {
      get
      {
        return _FrameworkElement.Visibility;
      }
            
      set
      {
        _FrameworkElement.Visibility = value;
      }
    }

    [DispId(63)]
    public bool ClipToBounds
    {
      get
      {
        return _FrameworkElement.ClipToBounds;
      }
            
      set
      {
        _FrameworkElement.ClipToBounds = value;
      }
    }

    [DispId(64)]
    public VallaRel.Windows.Media.Geometry Clip
    {
      get
      {
        return _FrameworkElement.Clip;
      }
            
      set
      {
        _FrameworkElement.Clip = value;
      }
    }

    [DispId(65)]
    public bool SnapsToDevicePixels
    {
      get
      {
        return _FrameworkElement.SnapsToDevicePixels;
      }
            
      set
      {
        _FrameworkElement.SnapsToDevicePixels = value;
      }
    }

    [DispId(66)]
    public bool IsFocused
    {
      get
      {
        return _FrameworkElement.IsFocused;
      }
    }

    /// <summary>
    /// WPF coerces this value from the parent. Setting true on a child of a disabled element still
    /// reads back false.
    /// </summary>
    [DispId(67)]
    public bool IsEnabled
    {
      get
      {
        return _FrameworkElement.IsEnabled;
      }
            
      set
      {
        _FrameworkElement.IsEnabled = value;
      }
    }

    [DispId(68)]
    public bool IsHitTestVisible
    {
      get
      {
        return _FrameworkElement.IsHitTestVisible;
      }
            
      set
      {
        _FrameworkElement.IsHitTestVisible = value;
      }
    }

    /// <summary>
    /// Computed by WPF. It is false when Visibility is not Visible, when an ancestor is not
    /// visible, or when the element is not in a displayed tree.
    /// </summary>
    [DispId(69)]
    public bool IsVisible
    {
      get
      {
        return _FrameworkElement.IsVisible;
      }
    }

    [DispId(70)]
    public bool Focusable
    {
      get
      {
        return _FrameworkElement.Focusable;
      }
            
      set
      {
        _FrameworkElement.Focusable = value;
      }
    }

    [DispId(71)]
    public bool IsManipulationEnabled
    {
      get
      {
        return _FrameworkElement.IsManipulationEnabled;
      }
            
      set
      {
        _FrameworkElement.IsManipulationEnabled = value;
      }
    }

    [DispId(72)]
    public bool AreAnyTouchesOver
    {
      get
      {
        return _FrameworkElement.AreAnyTouchesOver;
      }
    }

    [DispId(73)]
    public bool AreAnyTouchesDirectlyOver
    {
      get
      {
        return _FrameworkElement.AreAnyTouchesDirectlyOver;
      }
    }

    [DispId(74)]
    public bool AreAnyTouchesCapturedWithin
    {
      get
      {
        return _FrameworkElement.AreAnyTouchesCapturedWithin;
      }
    }

    [DispId(75)]
    public bool AreAnyTouchesCaptured
    {
      get
      {
        return _FrameworkElement.AreAnyTouchesCaptured;
      }
    }

    /// <summary>
    /// Unlike the other getters, this one and the three touch collections below call
    /// ClrUtils.Wrap&lt;GenericIEnumerable&gt; explicitly. Each read wraps whatever WPF returns at
    /// that moment.
    /// </summary>
    [DispId(76)]
    public VallaRel.Collections.Generic.GenericIEnumerable TouchesCaptured
    {
      get
      {
        return ClrUtils.Wrap<GenericIEnumerable>(_FrameworkElement.TouchesCaptured);
      }
    }

    [DispId(77)]
    public VallaRel.Collections.Generic.GenericIEnumerable TouchesCapturedWithin
    {
      get
      {
        return ClrUtils.Wrap<GenericIEnumerable>(_FrameworkElement.TouchesCapturedWithin);
      }
    }

    [DispId(78)]
    public VallaRel.Collections.Generic.GenericIEnumerable TouchesOver
    {
      get
      {
        return ClrUtils.Wrap<GenericIEnumerable>(_FrameworkElement.TouchesOver);
      }
    }

    [DispId(79)]
    public VallaRel.Collections.Generic.GenericIEnumerable TouchesDirectlyOver
    {
      get
      {
        return ClrUtils.Wrap<GenericIEnumerable>(_FrameworkElement.TouchesDirectlyOver);
      }
    }

    [DispId(80)]
    public DependencyObjectType DependencyObjectType
    {
      get
      {
        return _FrameworkElement.DependencyObjectType;
      }
    }

    [DispId(81)]
    public bool IsSealed
    {
      get
      {
        return _FrameworkElement.IsSealed;
      }
    }

    /// <summary>
    /// The Dispatcher of the thread that created the element. Code on other threads can use it to
    /// run work on that thread before touching the other members.
    /// </summary>
    [DispId(82)]
    public VallaRel.Windows.Threading.Dispatcher Dispatcher
    {
      get
      {
        return _FrameworkElement.Dispatcher;
      }
    }

    /// <summary>
    /// Hands the event name, the element, DelphiObject and FunctionPointer to ClrEventCallbacks.
    /// WPF raises TargetUpdated only for bindings whose NotifyOnTargetUpdated is true, so the
    /// callback stays silent for other bindings.
    /// </summary>
    [DispId(83)]
    public void Add_TargetUpdated(VallaRel.IntPtr DelphiObject, VallaRel.IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("TargetUpdated", _FrameworkElement, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Takes no DelphiObject: the call identifies the registration only by event name, element and
    /// function pointer. Pass the same pointer that was given to Add_TargetUpdated.
    /// </summary>
    [DispId(84)]
    public void Remove_TargetUpdated(VallaRel.IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("TargetUpdated", _FrameworkElement, FunctionPointer);
    }

    /// <summary>
    /// Same registration, but with a VallaRel.Delegate in place of a raw pointer. Remove it through
    /// the Delegate overload of Remove_TargetUpdated, not the pointer overload.
    /// </summary>
    [DispId(85)]
    public void Add_TargetUpdated(VallaRel.IntPtr DelphiObject, VallaRel.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("TargetUpdated", _FrameworkElement, DelphiObject, ADelegate);
    }

    [DispId(86)]
    public void Remove_TargetUpdated(VallaRel.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("TargetUpdated", _FrameworkElement, ADelegate);
    }

    /// <summary>
    /// WPF raises SourceUpdated only when a binding with NotifyOnSourceUpdated set to true writes a
    /// value back to its source.
    /// </summary>
    [DispId(87)]
    public void Add_SourceUpdated(VallaRel.IntPtr DelphiObject, VallaRel.IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("SourceUpdated", _FrameworkElement, DelphiObject, FunctionPointer);
    }

    [DispId(88)]
    public void Remove_SourceUpdated(VallaRel.IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("SourceUpdated", _FrameworkElement, FunctionPointer);
    }

    [DispId(89)]
    public void Add_SourceUpdated(VallaRel.IntPtr DelphiObject, VallaRel.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("SourceUpdated", _FrameworkElement, DelphiObject, ADelegate);
    }

    [DispId(90)]
    public void Remove_SourceUpdated(VallaRel.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("SourceUpdated", _FrameworkElement, ADelegate);
    }

    /// <summary>
    /// A null handler is ignored. Otherwise a new lambda forwards each WPF DataContextChanged call
    /// to Event, and the delegate that KeepHandler returns, given the name, element and original
    /// Event, is what gets attached.
    /// </summary>
    [DispId(91)]
    public void Add_DataContextChanged(DependencyPropertyChangedEventHandler Event)
    {
      if (Event != null)
      {
          // DataContextChanged fires whenever the effective value changes, including a change
          // inherited from an ancestor.
          _FrameworkElement.DataContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("DataContextChanged", _FrameworkElement, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Each lambda is a new delegate instance, so subtracting a freshly built one directly would
    /// detach nothing. Instead, the delegate that TakeHandler returns for the same name, element
    /// and original Event is detached. Pass the same Event instance that was added.
    /// </summary>
    [DispId(92)]
    public void Remove_DataContextChanged(DependencyPropertyChangedEventHandler Event)
    {
      if (Event != null)
      {
          _FrameworkElement.DataContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("DataContextChanged", _FrameworkElement, Event, (sender, e) => { Event(sender, e); });
      }
    }

    [DispId(93)]
    public void Add_DataContextChanged(VallaRel.IntPtr DelphiObject, VallaRel.IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DataContextChanged", _FrameworkElement, DelphiObject, FunctionPointer);
    }

    [DispId(94)]
    public void Remove_DataContextChanged(VallaRel.IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataContextChanged", _FrameworkElement, FunctionPointer);
    }

    [DispId(95)]
    public void Add_DataContextChanged(VallaRel.IntPtr DelphiObject, VallaRel.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DataContextChanged", _FrameworkElement, DelphiObject, ADelegate);
    }

    [DispId(96)]
    public void Remove_DataContextChanged(VallaRel.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataContextChanged", _FrameworkElement, ADelegate);
    }

    /// <summary>
    /// WPF raises this routed event when BringIntoView is called on this element or a descendant.
    /// e.TargetObject names the element to show.
    /// </summary>
    [DispId(97)]
    public void Add_RequestBringIntoView(RequestBringIntoViewEventHandler Event)
    {
      if (Event != null)
      {
          _FrameworkElement.RequestBringIntoView += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RequestBringIntoViewEventHandler>("RequestBringIntoView", _FrameworkElement, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Pairs with the typed Add_RequestBringIntoView. As in Remove_DataContextChanged, the detached
    /// delegate is the one TakeHandler returns.
    /// </summary>
    [DispId(98)]
    public void Remove_RequestBringIntoView(RequestBringIntoViewEventHandler Event)
    {
      if (Event != null)
      {
          _FrameworkElement.RequestBringIntoView -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RequestBringIntoViewEventHandler>("RequestBringIntoView", _FrameworkElement, Event, (sender, e) => { Event(sender, e); });
      }
    }

    [DispId(99)]
    public void Add_RequestBringIntoView(VallaRel.IntPtr DelphiObject, VallaRel.IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RequestBringIntoView", _FrameworkElement, DelphiObject, FunctionPointer);
    }

    [DispId(100)]
    public void Remove_RequestBringIntoView(VallaRel.IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RequestBringIntoView", _FrameworkElement, FunctionPointer);
    }

    [DispId(101)]
    public void Add_RequestBringIntoView(VallaRel.IntPtr DelphiObject, VallaRel.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RequestBringIntoView", _FrameworkElement, DelphiObject, ADelegate);
    }

    [DispId(102)]
    public void Remove_RequestBringIntoView(VallaRel.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RequestBringIntoView", _FrameworkElement, ADelegate);
    }

    /// <summary>
    /// Raised after layout when ActualWidth or ActualHeight changes. For example, a change from
    /// 100×40 to 120×40 reports WidthChanged true and HeightChanged false in e.
    /// </summary>
    [DispId(103)]
    public void Add_SizeChanged(SizeChangedEventHandler Event)
    {
      if (Event != null)
      {
          _FrameworkElement.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.SizeChangedEventHandler>("SizeChanged", _FrameworkElement, Event, (sender, e) => { Event(sender, e); });
      }
    }

    [DispId(104)]
    public void Remove_SizeChanged(SizeChangedEventHandler Event)
    {
      if (Event != null)
      {
          _FrameworkElement.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.SizeChangedEventHandler>("SizeChanged", _FrameworkElement, Event, (sender, e) => { Event(sender, e); });
      }
    }

    [DispId(105)]
    public void Add_SizeChanged(VallaRel.IntPtr DelphiObject, VallaRel.IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _FrameworkElement, DelphiObject, FunctionPointer);
    }

    [DispId(106)]
    public void Remove_SizeChanged(VallaRel.IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _FrameworkElement, FunctionPointer);
    }

    [DispId(107)]
    public void Add_SizeChanged(VallaRel.IntPtr DelphiObject, VallaRel.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _FrameworkElement, DelphiObject, ADelegate);
    }

    [DispId(108)]
    public void Remove_SizeChanged(VallaRel.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _FrameworkElement, ADelegate);
    }

    /// <summary>
    /// Uses System.EventHandler instead of a WPF delegate type. WPF raises Initialized once per
    /// element, so a handler added after IsInitialized is already true never runs.
    /// </summary>
    [DispId(109)]
    public void Add_Initialized(VallaRel.EventHandler Event)
    {
      if (Event != null)
      {
          _FrameworkElement.Initialized += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Initialized", _FrameworkElement, Event, (sender, e) => { Event(sender, e); });
      }
    }

    [DispId(110)]
    public void Remove_Initialized(VallaRel.EventHandler Event)
    {
      if (Event != null)
      {
          _FrameworkElement.Initialized -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Initialized", _FrameworkElement, Event, (sender, e) => { Event(sender, e); });
      }
    }

    [DispId(111)]
    public void Add_Initialized(VallaRel.IntPtr DelphiObject, VallaRel.IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", _FrameworkElement, DelphiObject, FunctionPointer);
    }

    [DispId(112)]
    public void Remove_Initialized(VallaRel.IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _FrameworkElement, FunctionPointer);
    }

    [DispId(113)]
    public void Add_Initialized(VallaRel.IntPtr DelphiObject, VallaRel.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", _FrameworkElement, DelphiObject, ADelegate);
    }

    [DispId(114)]
    public void Remove_Initialized(VallaRel.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _FrameworkElement, ADelegate);
    }

    /// <summary>
    /// Raised when the element joins a loaded tree. It can fire again if the element is removed and
    /// added back, so handlers must tolerate repeat calls.
    /// </summary>
    [DispId(115)]
    public void Add_Loaded(RoutedEventHandler Event)
    {
      if (Event != null)
      {
          _FrameworkElement.Loaded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Loaded", _FrameworkElement, Event, (sender, e) => { Event(sender, e); });
      }
    }

    /// <summary>
    /// Pairs with Add_Loaded. The lambda built here only accompanies the TakeHandler call; the
    /// delegate actually detached is the one TakeHandler returns for the original Event.
    /// </summary>
    [DispId(116)]
    public void Remove_Loaded(RoutedEventHandler Event)
    {
      if (Event != null)
      {
          _FrameworkElement.Loaded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Loaded", _FrameworkElement, Event, (sender, e) => { Event(sender, e); });
      }
    }
  }

}
