/*
 * Wraps one panel so it can be driven through late-bound calls. Each property reads or writes the
 * wrapped panel directly, and each event member goes through ClrEventCallbacks.Instance, passing
 * the event's name and the panel. The only state is the _Panel field, which the constructor sets;
 * nothing else is cached, so all wrappers over the same panel see the same values. Implicit
 * conversions let the wrapper stand in for the panel and for ClrObject values, and they map null
 * to null in each direction. Event members come in add and remove pairs keyed by event name, so a
 * removal has to use the same form and arguments as its add.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Windows;
using VallaRel.Windows.Data;
using VallaRel.Windows.Media;
using VallaRel.Windows.Media.Animation;
using VallaRel.Windows.Markup;
using VallaRel.Windows.Media.Effects;
using VallaRel.Windows.Input;
using VallaRel.Windows.Threading;
using VallaRel.Windows.Documents;
using System.Windows;
using System.Windows.Controls;

namespace VallaRel.Windows.Controls
{
    public partial class Panel_Controls : IClrObject
    {
        /// <summary>
        /// The wrapped panel, assigned in the constructor. Every property and event member below
        /// dereferences it without a null check, so a usable wrapper needs a non-null panel here
        /// before any member is called.
        /// </summary>
        Panel _Panel;
	    /// <summary>
	    /// Stores the reference exactly as given. A null panel is accepted at this point and only
	    /// fails later, with a NullReferenceException from the first member that reads _Panel.
	    /// </summary>
	    public Panel_Controls(Panel panel)
	    {
            _Panel = panel;
        }
        
        /// <summary>
        /// Chains to the Panel constructor after ClrUtils.UnWrap&lt;Panel&gt; turns the framework
        /// element into a panel. Whatever that call returns, null included, becomes _Panel.
        /// </summary>
        public Panel_Controls(FrameworkElement frameworkelement)
            :this( ClrUtils.UnWrap< Panel >(frameworkelement) )
        {

        }
        
        /// <summary>
        /// Lets a panel be passed wherever Panel_Controls is expected. Each conversion allocates a
        /// new wrapper, so converting the same panel twice gives two distinct wrapper objects over
        /// one shared _Panel.
        /// </summary>
        public static implicit operator Panel_Controls(Panel panel)
        {
            // Null maps to null rather than to a wrapper around null, so callers that test the
            // converted value for null still see the missing panel.
            if (panel != null) return new Panel_Controls(panel);
            else return null;
        }
        
        /// <summary>
        /// Converts back to the inner panel, mirroring the operator above, so a round trip panel to
        /// wrapper to panel returns the original reference and null stays null.
        /// </summary>
        public static implicit operator Panel(Panel_Controls panel)
        {
            if (panel != null) return panel._Panel;
            else return null;
        }
        
        /// <summary>
        /// Converts in two steps: ClrUtils.UnwrapObject first, then an explicit cast to Panel. If
        /// the unwrapped object is some other type, the cast throws InvalidCastException. If it is
        /// null, the cast succeeds and the result is a wrapper whose _Panel is null.
        /// </summary>
        public static implicit operator Panel_Controls(ClrObject rObject)
        {
            if (rObject != null) return new Panel_Controls((Panel)ClrUtils.UnwrapObject(rObject));
            else return null;
        }
        
        /// <summary>
        /// Wraps the inner panel with ClrUtils.AsClrObject, so the ClrObject describes the panel
        /// itself, not this wrapper. Converting that result back with the operator above builds a
        /// new wrapper over the same panel.
        /// </summary>
        public static implicit operator ClrObject(Panel_Controls panel)
        {
            if (panel != null) return ClrUtils.AsClrObject(panel._Panel);
            else return null;
        }
        
   
        // Property declarations 
		
        [DispId(0)]
        public VallaRel.Windows.Media.Brush Background 
        {
            // Like every getter in this class, this asks the panel for its current value on each
            // call. The wrapper keeps no copy, so a change made on the panel by other code is
            // visible at once.
            get
            {
                return _Panel.Background;
            }
            set
            {
                _Panel.Background = value;
            }
        }
		
        /// <summary>
        /// Returns the panel's own children collection. There is no setter, so children are changed
        /// by calling methods on the returned collection, never by replacing it.
        /// </summary>
        [DispId(1)]
        public UIElementCollection Children 
        {
            get
            {
                return _Panel.Children;
            }
        }
		
        /// <summary>
        /// DispId values run in sequence from 0 for Background to 124 for the last event member,
        /// one per member. Late-bound callers address members by these numbers, so inserting a
        /// member in the middle and renumbering would change which member an existing id reaches.
        /// </summary>
        [DispId(2)]
        public bool IsItemsHost 
        {
            get
            {
                return _Panel.IsItemsHost;
            }
            set
            {
                _Panel.IsItemsHost = value;
            }
        }
		
        [DispId(3)]
        public System.Windows.Controls.Orientation LogicalOrientationPublic 
        {
            get
            {
                return _Panel.LogicalOrientationPublic;
            }
        }
		
        [DispId(4)]
        public bool HasLogicalOrientationPublic 
        {
            get
            {
                return _Panel.HasLogicalOrientationPublic;
            }
        }
		
        /// <summary>
        /// The property is typed Style_Windows while both accessors pass the panel's value straight
        /// through. Any conversion between Style_Windows and the panel's style type happens
        /// implicitly in these assignments, not in separate code here.
        /// </summary>
        [DispId(5)]
        public Style_Windows Style 
        {
            get
            {
                return _Panel.Style;
            }
            set
            {
                _Panel.Style = value;
            }
        }
		
        [DispId(6)]
        public bool OverridesDefaultStyle 
        {
            get
            {
                return _Panel.OverridesDefaultStyle;
            }
            set
            {
                _Panel.OverridesDefaultStyle = value;
            }
        }
		
        [DispId(7)]
        public bool UseLayoutRounding 
        {
            get
            {
                return _Panel.UseLayoutRounding;
            }
            set
            {
                _Panel.UseLayoutRounding = value;
            }
        }
		
        [DispId(8)]
        public TriggerCollection Triggers 
        {
            get
            {
                return _Panel.Triggers;
            }
        }
		
        [DispId(9)]
        public DependencyObject TemplatedParent 
        {
            get
            {
                return _Panel.TemplatedParent;
            }
        }
		
        /// <summary>
        /// The setter replaces the panel's whole resource dictionary in one assignment; the wrapper
        /// does not merge the new dictionary with the old one.
        /// </summary>
        [DispId(10)]
        public ResourceDictionary Resources 
        {
            get
            {
                return _Panel.Resources;
            }
            set
            {
                _Panel.Resources = value;
            }
        }
		
        /// <summary>
        /// DataContext and DataContext_ below read and write the same panel property. This form
        /// hands the raw object across, while DataContext_ routes it through the ClrObject helpers.
        /// A value set through either one is what the other reads next.
        /// </summary>
        [DispId(11)]
        public object DataContext 
        {
            get
            {
                return _Panel.DataContext;
            }
            set
            {
                _Panel.DataContext = value;
            }
        }
		
        [DispId(12)]
        public ClrObject DataContext_
        {
            get
            {
                // AsClrObject is applied on every read, so the ClrObject returned reflects the
                // data context at the time of the call, not at the time of an earlier read.
                return ClrUtils.AsClrObject(_Panel.DataContext);
            }
            set
            {
                // The panel stores whatever ClrUtils.UnwrapObject returns for the given ClrObject,
                // so DataContext afterwards yields that unwrapped value rather than the ClrObject
                // passed in.
                _Panel.DataContext = ClrUtils.UnwrapObject(value);
            }
        }
		
        [DispId(13)]
        public VallaRel.Windows.Data.BindingGroup BindingGroup 
        {
            get
            {
                return _Panel.BindingGroup;
            }
            set
            {
                _Panel.BindingGroup = value;
            }
        }
		
        [DispId(14)]
        public VallaRel.Windows.Markup.XmlLanguage Language 
        {
            get
            {
                return _Panel.Language;
            }
            set
            {
                _Panel.Language = value;
            }
        }
		
        [DispId(15)]
        public string Name 
        {
            get
            {
                return _Panel.Name;
            }
            set
            {
                _Panel.Name = value;
            }
        }
		
        /// <summary>
        /// Tag follows the same pairing as DataContext: this raw-object form and Tag_ below share
        /// one panel property.
        /// </summary>
        [DispId(16)]
        public object Tag 
        {
            get
            {
                return _Panel.Tag;
            }
            set
            {
                _Panel.Tag = value;
            }
        }
		
        /// <summary>
        /// Wraps on read and unwraps on write with the same ClrUtils calls as DataContext_, so
        /// mixing Tag and Tag_ on one panel stays consistent.
        /// </summary>
        [DispId(17)]
        public ClrObject Tag_
        {
            get
            {
                return ClrUtils.AsClrObject(_Panel.Tag);
            }
            set
            {
                _Panel.Tag = ClrUtils.UnwrapObject(value);
            }
        }
		
        [DispId(18)]
        public VallaRel.Windows.Input.InputScope InputScope 
        {
            get
            {
                return _Panel.InputScope;
            }
            set
            {
                _Panel.InputScope = value;
            }
        }
		
        /// <summary>
        /// Read-only, with no setter. The size is requested through Width below, and this getter
        /// only reports what the panel currently holds.
        /// </summary>
        [DispId(19)]
        public double ActualWidth 
        {
            get
            {
                return _Panel.ActualWidth;
            }
        }
		
        [DispId(20)]
        public double ActualHeight 
        {
            get
            {
                return _Panel.ActualHeight;
            }
        }
		
        [DispId(21)]
        public VallaRel.Windows.Media.Transform LayoutTransform 
        {
            get
            {
                return _Panel.LayoutTransform;
            }
            set
            {
                _Panel.LayoutTransform = value;
            }
        }
		
        /// <summary>
        /// Width, MinWidth and MaxWidth are forwarded independently. The wrapper does not check
        /// that MinWidth ≤ Width ≤ MaxWidth, so any ordering rule or conflict handling is left to
        /// the panel.
        /// </summary>
        [DispId(22)]
        public double Width 
        {
            get
            {
                return _Panel.Width;
            }
            set
            {
                _Panel.Width = value;
            }
        }
		
        [DispId(23)]
        public double MinWidth 
        {
            get
            {
                return _Panel.MinWidth;
            }
            set
            {
                _Panel.MinWidth = value;
            }
        }
		
        [DispId(24)]
        public double MaxWidth 
        {
            get
            {
                return _Panel.MaxWidth;
            }
            set
            {
                _Panel.MaxWidth = value;
            }
        }
		
        /// <summary>
        /// Height, MinHeight and MaxHeight are forwarded independently in the same way as the width
        /// trio, with no range checks in this wrapper.
        /// </summary>
        [DispId(25)]
        public double Height 
        {
            get
            {
                return _Panel.Height;
            }
            set
            {
                _Panel.Height = value;
            }
        }
		
        [DispId(26)]
        public double MinHeight 
        {
            get
            {
                return _Panel.MinHeight;
            }
            set
            {
                _Panel.MinHeight = value;
            }
        }
		
        [DispId(27)]
        public double MaxHeight 
        {
            get
            {
                return _Panel.MaxHeight;
            }
            set
            {
                _Panel.MaxHeight = value;
            }
        }
		
        [DispId(28)]
        public System.Windows.FlowDirection FlowDirection 
        {
            get
            {
                return _Panel.FlowDirection;
            }
            set
            {
                _Panel.FlowDirection = value;
            }
        }
		
        /// <summary>
        /// The value is assigned to the panel as a whole; the wrapper has no members for setting a
        /// single side.
        /// </summary>
        [DispId(29)]
        public Thickness Margin 
        {
            get
            {
                return _Panel.Margin;
            }
            set
            {
                _Panel.Margin = value;
            }
        }
		
        [DispId(30)]
        public System.Windows.HorizontalAlignment HorizontalAlignment 
        {
            get
            {
                return _Panel.HorizontalAlignment;
            }
            set
            {
                _Panel.HorizontalAlignment = value;
            }
        }
		
        [DispId(31)]
        public System.Windows.VerticalAlignment VerticalAlignment 
        {
            get
            {
                return _Panel.VerticalAlignment;
            }
            set
            {
                _Panel.VerticalAlignment = value;
            }
        }
		
        /// <summary>
        /// Typed Style_Windows like Style above, with the value passed through the same kind of
        /// implicit conversion in both accessors.
        /// </summary>
        [DispId(32)]
        public Style_Windows FocusVisualStyle 
        {
            get
            {
                return _Panel.FocusVisualStyle;
            }
            set
            {
                _Panel.FocusVisualStyle = value;
            }
        }
		
        /// <summary>
        /// Exposed as Cursor_Input while the panel's value is passed through unchanged. The
        /// conversion between the two types happens in the assignment.
        /// </summary>
        [DispId(33)]
        public VallaRel.Windows.Input.Cursor_Input Cursor 
        {
            get
            {
                return _Panel.Cursor;
            }
            set
            {
                _Panel.Cursor = value;
            }
        }
		
        /// <summary>
        /// Only forwards the flag; the wrapper itself does nothing with the cursor when it changes.
        /// </summary>
        [DispId(34)]
        public bool ForceCursor 
        {
            get
            {
                return _Panel.ForceCursor;
            }
            set
            {
                _Panel.ForceCursor = value;
            }
        }
		
        [DispId(35)]
        public bool IsInitialized 
        {
            get
            {
                return _Panel.IsInitialized;
            }
        }
		
        [DispId(36)]
        public bool IsLoaded 
        {
            get
            {
                return _Panel.IsLoaded;
            }
        }
		
        /// <summary>
        /// ToolTip and ToolTip_ below share one panel property, following the same raw-object and
        /// ClrObject pairing as DataContext and Tag.
        /// </summary>
        [DispId(37)]
        public object ToolTip 
        {
            get
            {
                return _Panel.ToolTip;
            }
            set
            {
                _Panel.ToolTip = value;
            }
        }
		
        /// <summary>
        /// Wraps on read with AsClrObject and unwraps on write with UnwrapObject, matching
        /// DataContext_ and Tag_.
        /// </summary>
        [DispId(38)]
        public ClrObject ToolTip_
        {
            get
            {
                return ClrUtils.AsClrObject(_Panel.ToolTip);
            }
            set
            {
                _Panel.ToolTip = ClrUtils.UnwrapObject(value);
            }
        }
		
        /// <summary>
        /// Typed ContextMenu_Controls, so the value crosses between that type and the panel's menu
        /// type through an implicit conversion in each accessor.
        /// </summary>
        [DispId(39)]
        public ContextMenu_Controls ContextMenu 
        {
            get
            {
                return _Panel.ContextMenu;
            }
            set
            {
                _Panel.ContextMenu = value;
            }
        }
		
        /// <summary>
        /// Read-only: the wrapper cannot reparent the panel through this member.
        /// </summary>
        [DispId(40)]
        public DependencyObject Parent 
        {
            get
            {
                return _Panel.Parent;
            }
        }
		
        /// <summary>
        /// Reports the panel's state at the moment of the call. The wrapper starts and stops no
        /// animations.
        /// </summary>
        [DispId(41)]
        public bool HasAnimatedProperties 
        {
            get
            {
                return _Panel.HasAnimatedProperties;
            }
        }
		
        /// <summary>
        /// InputBindings and CommandBindings return the panel's own collections with no setter, so
        /// bindings are added or removed on the returned collection.
        /// </summary>
        [DispId(42)]
        public VallaRel.Windows.Input.InputBindingCollection InputBindings 
        {
            get
            {
                return _Panel.InputBindings;
            }
        }
		
        [DispId(43)]
        public VallaRel.Windows.Input.CommandBindingCollection CommandBindings 
        {
            get
            {
                return _Panel.CommandBindings;
            }
        }
		
        [DispId(44)]
        public bool AllowDrop 
        {
            get
            {
                return _Panel.AllowDrop;
            }
            set
            {
                _Panel.AllowDrop = value;
            }
        }
		
        /// <summary>
        /// DesiredSize, IsMeasureValid and IsArrangeValid report layout state as it stands when
        /// read. Nothing here triggers a measure or arrange pass first.
        /// </summary>
        [DispId(45)]
        public Size DesiredSize 
        {
            get
            {
                return _Panel.DesiredSize;
            }
        }
		
        [DispId(46)]
        public bool IsMeasureValid 
        {
            get
            {
                return _Panel.IsMeasureValid;
            }
        }
		
        [DispId(47)]
        public bool IsArrangeValid 
        {
            get
            {
                return _Panel.IsArrangeValid;
            }
        }
		
        /// <summary>
        /// Unlike DesiredSize, this one has a setter that writes straight to the panel.
        /// </summary>
        [DispId(48)]
        public Size RenderSize 
        {
            get
            {
                return _Panel.RenderSize;
            }
            set
            {
                _Panel.RenderSize = value;
            }
        }
		
        [DispId(49)]
        public VallaRel.Windows.Media.Transform RenderTransform 
        {
            get
            {
                return _Panel.RenderTransform;
            }
            set
            {
                _Panel.RenderTransform = value;
            }
        }
		
        [DispId(50)]
        public Point RenderTransformOrigin 
        {
            get
            {
                return _Panel.RenderTransformOrigin;
            }
            set
            {
                _Panel.RenderTransformOrigin = value;
            }
        }
		
        /// <summary>
        /// This and the input flags that follow are read-only and live. Each read asks the panel
        /// again, so two reads in a row can differ if input state changes between them.
        /// </summary>
        [DispId(51)]
        public bool IsMouseDirectlyOver 
        {
            get
            {
                return _Panel.IsMouseDirectlyOver;
            }
        }
		
        [DispId(52)]
        public bool IsMouseOver 
        {
            get
            {
                return _Panel.IsMouseOver;
            }
        }
		
        [DispId(53)]
        public bool IsStylusOver 
        {
            get
            {
                return _Panel.IsStylusOver;
            }
        }
		
        [DispId(54)]
        public bool IsKeyboardFocusWithin 
        {
            get
            {
                return _Panel.IsKeyboardFocusWithin;
            }
        }
		
        [DispId(55)]
        public bool IsMouseCaptured 
        {
            get
            {
                return _Panel.IsMouseCaptured;
            }
        }
		
        [DispId(56)]
        public bool IsMouseCaptureWithin 
        {
            get
            {
                return _Panel.IsMouseCaptureWithin;
            }
        }
		
        [DispId(57)]
        public bool IsStylusDirectlyOver 
        {
            get
            {
                return _Panel.IsStylusDirectlyOver;
            }
        }
		
        [DispId(58)]
        public bool IsStylusCaptured 
        {
            get
            {
                return _Panel.IsStylusCaptured;
            }
        }
		
        [DispId(59)]
        public bool IsStylusCaptureWithin 
        {
            get
            {
                return _Panel.IsStylusCaptureWithin;
            }
        }
		
        [DispId(60)]
        public bool IsKeyboardFocused 
        {
            get
            {
                return _Panel.IsKeyboardFocused;
            }
        }
		
        [DispId(61)]
        public bool IsInputMethodEnabled 
        {
            get
            {
                return _Panel.IsInputMethodEnabled;
            }
        }
		
        /// <summary>
        /// No clamping is done in the wrapper; any out-of-range value is handed to the panel as
        /// given.
        /// </summary>
        [DispId(62)]
        public double Opacity 
        {
            get
            {
                return _Panel.Opacity;
            }
            set
            {
                _Panel.Opacity = value;
            }
        }
		
        [DispId(63)]
        public VallaRel.Windows.Media.Brush OpacityMask 
        {
            get
            {
                return _Panel.OpacityMask;
            }
            set
            {
                _Panel.OpacityMask = value;
            }
        }
		
        [DispId(64)]
        public VallaRel.Windows.Media.Effects.Effect Effect 
        {
            get
            {
                return _Panel.Effect;
            }
            set
            {
                _Panel.Effect = value;
            }
        }
		
        [DispId(65)]
        public VallaRel.Windows.Media.CacheMode CacheMode 
        {
            get
            {
                return _Panel.CacheMode;
            }
            set
            {
                _Panel.CacheMode = value;
            }
        }
		
        [DispId(66)]
        public string Uid 
        {
            get
            {
                return _Panel.Uid;
            }
            set
            {
                _Panel.Uid = value;
            }
        }
		
        [DispId(67)]
        public System.Windows.Visibility Visibility 
        {
            get
            {
                return _Panel.Visibility;
            }
            set
            {
                _Panel.Visibility = value;
            }
        }
		
        /// <summary>
        /// ClipToBounds and Clip below are separate properties here, and setting one does not touch
        /// the other in this wrapper.
        /// </summary>
        [DispId(68)]
        public bool ClipToBounds 
        {
            get
            {
                return _Panel.ClipToBounds;
            }
            set
            {
                _Panel.ClipToBounds = value;
            }
        }
		
        [DispId(69)]
        public VallaRel.Windows.Media.Geometry Clip 
        {
            get
            {
                return _Panel.Clip;
            }
            set
            {
                _Panel.Clip = value;
            }
        }
		
        [DispId(70)]
        public bool SnapsToDevicePixels 
        {
            get
            {
                return _Panel.SnapsToDevicePixels;
            }
            set
            {
                _Panel.SnapsToDevicePixels = value;
            }
        }
		
        [DispId(71)]
        public bool IsFocused 
        {
            get
            {
                return _Panel.IsFocused;
            }
        }
		
        /// <summary>
        /// Writing IsEnabled only forwards the value to the panel. IsFocused above, like IsVisible
        /// below, is read-only and reports the panel's current state.
        /// </summary>
        [DispId(72)]
        public bool IsEnabled 
        {
            get
            {
                return _Panel.IsEnabled;
            }
            set
            {
                _Panel.IsEnabled = value;
            }
        }
		
        [DispId(73)]
        public bool IsHitTestVisible 
        {
            get
            {
                return _Panel.IsHitTestVisible;
            }
            set
            {
                _Panel.IsHitTestVisible = value;
            }
        }
		
        [DispId(74)]
        public bool IsVisible 
        {
            get
            {
                return _Panel.IsVisible;
            }
        }
		
        [DispId(75)]
        public bool Focusable 
        {
            get
            {
                return _Panel.Focusable;
            }
            set
            {
                _Panel.Focusable = value;
            }
        }
		
        [DispId(76)]
        public bool IsManipulationEnabled 
        {
            get
            {
                return _Panel.IsManipulationEnabled;
            }
            set
            {
                _Panel.IsManipulationEnabled = value;
            }
        }
		
        /// <summary>
        /// The four touch flags are live reads with no setters. The four touch collections after
        /// them are returned in wrapped form.
        /// </summary>
        [DispId(77)]
        public bool AreAnyTouchesOver 
        {
            get
            {
                return _Panel.AreAnyTouchesOver;
            }
        }
		
        [DispId(78)]
        public bool AreAnyTouchesDirectlyOver 
        {
            get
            {
                return _Panel.AreAnyTouchesDirectlyOver;
            }
        }
		
        [DispId(79)]
        public bool AreAnyTouchesCapturedWithin 
        {
            get
            {
                return _Panel.AreAnyTouchesCapturedWithin;
            }
        }
		
        [DispId(80)]
        public bool AreAnyTouchesCaptured 
        {
            get
            {
                return _Panel.AreAnyTouchesCaptured;
            }
        }
		
        /// <summary>
        /// Unlike the other getters, the touch collections pass through
        /// ClrUtils.Wrap&lt;GenericIEnumerable&gt;, so callers receive a GenericIEnumerable and not
        /// the panel's enumerable itself. Wrap is called again on each read.
        /// </summary>
        [DispId(81)]
        public GenericIEnumerable TouchesCaptured 
        {
            get
            {
                return ClrUtils.Wrap< GenericIEnumerable >(_Panel.TouchesCaptured);
            }
        }
		
        [DispId(82)]
        public GenericIEnumerable TouchesCapturedWithin 
        {
            get
            {
                return ClrUtils.Wrap< GenericIEnumerable >(_Panel.TouchesCapturedWithin);
            }
        }
		
        [DispId(83)]
        public GenericIEnumerable TouchesOver 
        {
            get
            {
                return ClrUtils.Wrap< GenericIEnumerable >(_Panel.TouchesOver);
            }
        }
		
        [DispId(84)]
        public GenericIEnumerable TouchesDirectlyOver 
        {
            get
            {
                return ClrUtils.Wrap< GenericIEnumerable >(_Panel.TouchesDirectlyOver);
            }
        }
		
        [DispId(85)]
        public DependencyObjectType DependencyObjectType 
        {
            get
            {
                return _Panel.DependencyObjectType;
            }
        }
		
        /// <summary>
        /// Read-only: the wrapper gives no way to seal or unseal the panel.
        /// </summary>
        [DispId(86)]
        public bool IsSealed 
        {
            get
            {
                return _Panel.IsSealed;
            }
        }
		
        /// <summary>
        /// No member of this wrapper invokes through this dispatcher. Every property and event call
        /// runs on the calling thread, and this getter only hands the panel's dispatcher to the
        /// caller.
        /// </summary>
        [DispId(87)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher 
        {
            get
            {
                return _Panel.Dispatcher;
            }
        }
        

        // Event declarations 
		
        [DispId(88)]
        public void Add_TargetUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer form: the object handle and function pointer are passed to
            // RegisterEventCallBack with the name "TargetUpdated" and this panel, and nothing is
            // attached to the panel's event in this method.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TargetUpdated", _Panel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Takes only the function pointer, so unregistration is identified by event name, panel
        /// and pointer. The object handle given when adding plays no part in removal.
        /// </summary>
        [DispId(89)]
        public void Remove_TargetUpdated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TargetUpdated", _Panel, FunctionPointer);
        }

        /// <summary>
        /// Managed-delegate form of the same registration. It shares the "TargetUpdated" name with
        /// the pointer form, and its removal must pass the same Delegate instance given here.
        /// </summary>
        [DispId(90)]
        public void Add_TargetUpdated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TargetUpdated", _Panel, DelphiObject, ADelegate);
        }

        [DispId(91)]
        public void Remove_TargetUpdated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TargetUpdated", _Panel, ADelegate);
        }

        /// <summary>
        /// Same pattern as TargetUpdated. The name string is all that separates these
        /// registrations, so it has to match the string used by the matching Remove_SourceUpdated
        /// overloads.
        /// </summary>
        [DispId(92)]
        public void Add_SourceUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SourceUpdated", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(93)]
        public void Remove_SourceUpdated(IntPtr FunctionPointer)
        {
            // Identified by name, panel and pointer, as in Remove_TargetUpdated; a pointer
            // registered for "TargetUpdated" is not affected by this call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SourceUpdated", _Panel, FunctionPointer);
        }

        [DispId(94)]
        public void Add_SourceUpdated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SourceUpdated", _Panel, DelphiObject, ADelegate);
        }

        [DispId(95)]
        public void Remove_SourceUpdated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SourceUpdated", _Panel, ADelegate);
        }

        /// <summary>
        /// Typed form: this subscribes on the panel's event itself, instead of only handing the
        /// callback to RegisterEventCallBack as the pointer and Delegate forms do.
        /// </summary>
        [DispId(96)]
        public void Add_DataContextChanged(DependencyPropertyChangedEventHandler Event)
        {
            // The lambda closes over Event and forwards sender and arguments unchanged.
            // KeepHandler receives the name, the panel, Event and that lambda, and the delegate it
            // returns is what gets added. A null Event is ignored instead of subscribing.
            if (Event != null) _Panel.DataContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("DataContextChanged", _Panel, Event, (object sender, System.Windows.DependencyPropertyChangedEventArgs e) => { Event(sender, e); });
        }

        [DispId(97)]
        public void Remove_DataContextChanged(DependencyPropertyChangedEventHandler Event)
        {
            // The new lambda built here is a separate closure, so it never equals the one built in
            // Add_DataContextChanged. The -= can only detach the earlier subscription through the
            // delegate TakeHandler returns for the same name, panel and Event.
            if (Event != null) _Panel.DataContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("DataContextChanged", _Panel, Event, (object sender, System.Windows.DependencyPropertyChangedEventArgs e) => { Event(sender, e); });
        }

        [DispId(98)]
        public void Add_DataContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The typed and pointer forms go through different ClrEventCallbacks methods, so each
            // subscription has to be removed with the overload of the same form as its add.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataContextChanged", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(99)]
        public void Remove_DataContextChanged(IntPtr FunctionPointer)
        {
            // Removal by pointer alone, matching the RegisterEventCallBack call above under the
            // name "DataContextChanged".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataContextChanged", _Panel, FunctionPointer);
        }

        [DispId(100)]
        public void Add_DataContextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate form for DataContextChanged; removing it needs the same Delegate instance
            // given here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataContextChanged", _Panel, DelphiObject, ADelegate);
        }

        [DispId(101)]
        public void Remove_DataContextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataContextChanged", _Panel, ADelegate);
        }

        [DispId(102)]
        public void Add_RequestBringIntoView(RequestBringIntoViewEventHandler Event)
        {
            // Same KeepHandler pattern as DataContextChanged. Routed arguments reach Event as the
            // same object, so any change Event makes to them is seen by the code that raised the
            // event.
            if (Event != null) _Panel.RequestBringIntoView += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RequestBringIntoViewEventHandler>("RequestBringIntoView", _Panel, Event, (object sender, System.Windows.RequestBringIntoViewEventArgs e) => { Event(sender, e); });
        }

        [DispId(103)]
        public void Remove_RequestBringIntoView(RequestBringIntoViewEventHandler Event)
        {
            // Matches the add by name, panel and Event. If TakeHandler returns a delegate that was
            // never added, -= leaves the event unchanged.
            if (Event != null) _Panel.RequestBringIntoView -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RequestBringIntoViewEventHandler>("RequestBringIntoView", _Panel, Event, (object sender, System.Windows.RequestBringIntoViewEventArgs e) => { Event(sender, e); });
        }

        [DispId(104)]
        public void Add_RequestBringIntoView(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer and Delegate forms for RequestBringIntoView work like those of
            // TargetUpdated, keyed by the name "RequestBringIntoView".
            ClrEventCallbacks.Instance.RegisterEventCallBack("RequestBringIntoView", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(105)]
        public void Remove_RequestBringIntoView(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RequestBringIntoView", _Panel, FunctionPointer);
        }

        [DispId(106)]
        public void Add_RequestBringIntoView(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RequestBringIntoView", _Panel, DelphiObject, ADelegate);
        }

        [DispId(107)]
        public void Remove_RequestBringIntoView(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RequestBringIntoView", _Panel, ADelegate);
        }

        [DispId(108)]
        public void Add_SizeChanged(SizeChangedEventHandler Event)
        {
            // Example: Add_SizeChanged(h) hands h to KeepHandler under "SizeChanged" and
            // subscribes the returned delegate. A later Remove_SizeChanged(h) asks TakeHandler
            // with the same name, panel and h, and removes what it returns. The same h used with
            // Add_Initialized is keyed under "Initialized" instead.
            if (Event != null) _Panel.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.SizeChangedEventHandler>("SizeChanged", _Panel, Event, (object sender, System.Windows.SizeChangedEventArgs e) => { Event(sender, e); });
        }

        [DispId(109)]
        public void Remove_SizeChanged(SizeChangedEventHandler Event)
        {
            // A call without an earlier add still runs: it builds a lambda and subtracts whatever
            // TakeHandler returns. Subtracting a delegate that is not subscribed, or null, leaves
            // the event as it was.
            if (Event != null) _Panel.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.SizeChangedEventHandler>("SizeChanged", _Panel, Event, (object sender, System.Windows.SizeChangedEventArgs e) => { Event(sender, e); });
        }

        [DispId(110)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers under "SizeChanged" without touching the panel's event in this method. A
            // typed subscription made with Add_SizeChanged(h) is not removed by
            // Remove_SizeChanged(IntPtr).
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(111)]
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _Panel, FunctionPointer);
        }

        [DispId(112)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _Panel, DelphiObject, ADelegate);
        }

        [DispId(113)]
        public void Remove_SizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _Panel, ADelegate);
        }

        [DispId(114)]
        public void Add_Initialized(EventHandler Event)
        {
            // Uses System.EventHandler and System.EventArgs, with the same keep-and-subscribe
            // steps and the same null check as the overloads above.
            if (Event != null) _Panel.Initialized += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Initialized", _Panel, Event, (object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(115)]
        public void Remove_Initialized(EventHandler Event)
        {
            // Must be given the same Event passed to Add_Initialized, since that, with the name
            // and panel, is all TakeHandler receives to match on.
            if (Event != null) _Panel.Initialized -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Initialized", _Panel, Event, (object sender, System.EventArgs e) => { Event(sender, e); });
        }

        [DispId(116)]
        public void Add_Initialized(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer form keyed by "Initialized", removed only by Remove_Initialized(IntPtr) with
            // the same pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(117)]
        public void Remove_Initialized(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _Panel, FunctionPointer);
        }

        [DispId(118)]
        public void Add_Initialized(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", _Panel, DelphiObject, ADelegate);
        }

        [DispId(119)]
        public void Remove_Initialized(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _Panel, ADelegate);
        }

        [DispId(120)]
        public void Add_Loaded(RoutedEventHandler Event)
        {
            // Routed handler form. The lambda passes the same RoutedEventArgs object to Event, so
            // marking it handled in Event affects further routing.
            if (Event != null) _Panel.Loaded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Loaded", _Panel, Event, (object sender, System.Windows.RoutedEventArgs e) => { Event(sender, e); });
        }

        [DispId(121)]
        public void Remove_Loaded(RoutedEventHandler Event)
        {
            // As with the other typed removals, this detaches only through the delegate
            // TakeHandler returns for "Loaded", this panel and Event.
            if (Event != null) _Panel.Loaded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Loaded", _Panel, Event, (object sender, System.Windows.RoutedEventArgs e) => { Event(sender, e); });
        }

        [DispId(122)]
        public void Add_Loaded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration under "Loaded". Removal goes through Remove_Loaded(IntPtr) with
            // the pointer alone.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Loaded", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(123)]
        public void Remove_Loaded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Loaded", _Panel, FunctionPointer);
        }

        [DispId(124)]
        public void Add_Loaded(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate form for "Loaded", registered with the object handle and the Delegate
            // instance through RegisterEventCallBack.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Loaded", _Panel, DelphiObject, ADelegate);
        }

    }
}
