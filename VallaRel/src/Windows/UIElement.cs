/*
 * Wraps one WPF UIElement so a host that reaches it through COM dispatch numbers can read and set
 * its layout, rendering, focus and input state, with each property forwarding straight to the
 * wrapped element. Implicit conversions move values between this wrapper, the bare WPF element and
 * the generic ClrObject form, and pass null through in each direction. Mouse events are exposed as
 * Add/Remove pairs in three forms. The first is a managed handler adapted through
 * ClrEventCallbacks KeepHandler and TakeHandler. The other two are an object pointer with a
 * function pointer, and an object pointer with a delegate, both registered under the WPF event
 * name and the element. Each Remove calls the ClrEventCallbacks counterpart of its own Add form
 * with the same event-name string, so subscriptions pair by form and by name.
 */
using System;
using System.Windows;
using VallaRel.Collections.Generic;
using VallaRel.Windows;
using VallaRel.Windows.Media;
using VallaRel.Windows.Input;
using VallaRel.Windows.Threading;
using VallaRel.Common;
using System.Runtime.InteropServices;

using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

using System;

using VallaRel.Common;
using VallaRel.Windows.Media.Effects;


namespace VallaRel.Windows
{
    public partial class UIElement : IClrObject
    {
        /// <summary>
        /// The WPF element this wrapper forwards every member to. Each constructor sets it, and no
        /// member replaces it later.
        /// </summary>
        private System.Windows.UIElement _UIElement;

        /// <summary>
        /// Wraps an existing element without copying it, so changes made through this wrapper show
        /// on that element.
        /// </summary>
        public UIElement(System.Windows.UIElement uIElement)
        {
            // The reference is stored as given, with no null check. The implicit conversion below,
            // not this constructor, is what maps a null WPF element to a null wrapper. A wrapper
            // built here around null fails with NullReferenceException on its first member access.
            _UIElement = uIElement;
        }
        /// <summary>
        /// Creates a new bare WPF element for the host. No tree, parent or content is attached
        /// here.
        /// </summary>
        public UIElement()
        {
            // A new WPF element is tied to the Dispatcher of the thread that runs this
            // constructor. The host must therefore create it on the UI thread that will later read
            // and set its members.
            _UIElement = new System.Windows.UIElement();
        }

        /// <summary>
        /// Accepts the host's Visual wrapper and unwraps it to the WPF element before chaining to
        /// the first constructor.
        /// </summary>
        public UIElement(VallaRel.Windows.Media.Visual visual) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.UIElement>(visual))
        {
        }

        /// <summary>
        /// A null element converts to null rather than to a wrapper around null, so hosts can test
        /// for "no element" directly. Each conversion allocates a new wrapper, so two wrappers of
        /// one element are separate objects and reference equality between them says nothing about
        /// the element.
        /// </summary>
        public static implicit operator UIElement(System.Windows.UIElement uIElement)
        {
            if (uIElement != null)
                return new UIElement(uIElement);
            else
                return null;
        }

        /// <summary>
        /// A null wrapper gives a null WPF element, which mirrors the conversion above so null
        /// passes through both directions.
        /// </summary>
        public static implicit operator System.Windows.UIElement(UIElement uIElement)
        {
            // The stored field is returned as is. Code that receives the WPF element through this
            // conversion and changes it also changes what every wrapper of that element reports.
            if (uIElement != null)
                return uIElement._UIElement;
            else
                return null;
        }

        /// <summary>
        /// Converts a generic object handed over by the host. The cast throws InvalidCastException
        /// if the unwrapped object is not a WPF UIElement, and null input returns null without
        /// unwrapping.
        /// </summary>
        public static implicit operator UIElement(ClrObject rObject)
        {
            // If UnwrapObject returns null for a non-null ClrObject, casting null succeeds and the
            // result is a wrapper around null, not null. Only the input itself is checked for null
            // here.
            if (rObject != null)
                return new UIElement((System.Windows.UIElement)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Hands the underlying WPF element, not this wrapper, to ClrUtils, so the host receives
        /// the element itself wrapped as a generic object.
        /// </summary>
        public static implicit operator ClrObject(UIElement uIElement)
        {
            // Round trip: a wrapper converted to ClrObject and back through the operator above
            // yields a new wrapper around the same WPF element, because both directions go through
            // the element and not the wrapper.
            if (uIElement != null)
                return ClrUtils.AsClrObject(uIElement._UIElement);
            else
                return null;
        }


        /// <summary>
        /// DispId values are the dispatch numbers that late-bound COM callers use to reach members.
        /// They run in sequence from 0, and renumbering or reusing one would route existing callers
        /// to a different member.
        /// </summary>
        [DispId(0)]
        public bool HasAnimatedProperties
        {
            get
            {
                // True while any dependency property of the element has an animation applied. It
                // reflects WPF's animation state and cannot be set through this wrapper.
                return _UIElement.HasAnimatedProperties;
            }
        }

        /// <summary>
        /// Keyboard gestures bound here match only when key input is routed through this element,
        /// which for keys means that the element or one of its descendants has keyboard focus.
        /// </summary>
        [DispId(1)]
        public VallaRel.Windows.Input.InputBindingCollection InputBindings
        {
            get
            {
                // The WPF collection is returned as the VallaRel collection type through a
                // conversion to that type. The same applies to the other members below whose WPF
                // and VallaRel types differ.
                return _UIElement.InputBindings;
            }
        }

        /// <summary>
        /// A command binding here handles commands routed through this element. Commands raised on
        /// a descendant bubble up and can reach it too.
        /// </summary>
        [DispId(2)]
        public VallaRel.Windows.Input.CommandBindingCollection CommandBindings
        {
            get
            {
                return _UIElement.CommandBindings;
            }
        }

        /// <summary>
        /// Must be true for the element to act as a drag-and-drop target. WPF inherits this value
        /// down the element tree unless a descendant sets its own.
        /// </summary>
        [DispId(3)]
        public bool AllowDrop
        {
            get
            {
                return _UIElement.AllowDrop;
            }
            set
            {
                _UIElement.AllowDrop = value;
            }
        }

        /// <summary>
        /// WPF fills this in during Measure from the size the element asks for. Before the first
        /// measure pass it reads 0 by 0, and it is stale whenever IsMeasureValid is false.
        /// </summary>
        [DispId(4)]
        public Size DesiredSize
        {
            get
            {
                return _UIElement.DesiredSize;
            }
        }

        /// <summary>
        /// Turns false when something invalidates measure, such as a change to a size-affecting
        /// property, and true again once the next layout pass has measured the element.
        /// </summary>
        [DispId(5)]
        public bool IsMeasureValid
        {
            get
            {
                return _UIElement.IsMeasureValid;
            }
        }

        /// <summary>
        /// Tracks the arrange pass the same way. An element can be measured but still waiting for
        /// arrange, so IsMeasureValid true with this false is a normal in-between state.
        /// </summary>
        [DispId(6)]
        public bool IsArrangeValid
        {
            get
            {
                return _UIElement.IsArrangeValid;
            }
        }

        [DispId(7)]
        public Size RenderSize
        {
            get
            {
                // Setting this writes the WPF render size directly and does not go through a
                // measure or arrange pass.
                return _UIElement.RenderSize;
            }
            // A value written here is replaced the next time WPF arranges the element, because
            // arrange sets the render size from the final layout.
            set
            {
                _UIElement.RenderSize = value;
            }
        }

        /// <summary>
        /// The transform is applied after layout. It moves or scales what is drawn and hit-tested
        /// without changing DesiredSize or the space the parent gives the element.
        /// </summary>
        [DispId(8)]
        public VallaRel.Windows.Media.Transform RenderTransform
        {
            get
            {
                return _UIElement.RenderTransform;
            }
            set
            {
                _UIElement.RenderTransform = value;
            }
        }

        [DispId(9)]
        public Point RenderTransformOrigin
        {
            get
            {
                // The origin is a relative point on the element. For example, (0.5, 0.5) rotates
                // or scales around its centre.
                return _UIElement.RenderTransformOrigin;
            }
            // Values outside 0 to 1 are allowed and place the origin outside the element. For
            // example, (1, 1) turns around the bottom right corner, and (2, 0) turns around a
            // point one width to the right of the top right corner.
            set
            {
                _UIElement.RenderTransformOrigin = value;
            }
        }

        /// <summary>
        /// True only when the element itself is the topmost hit under the pointer. When the pointer
        /// is over a child, this is false while IsMouseOver stays true.
        /// </summary>
        [DispId(10)]
        public bool IsMouseDirectlyOver
        {
            get
            {
                return _UIElement.IsMouseDirectlyOver;
            }
        }

        [DispId(11)]
        public bool IsMouseOver
        {
            get
            {
                return _UIElement.IsMouseOver;
            }
        }

        /// <summary>
        /// Counts the element and its descendants, like IsMouseOver. IsStylusDirectlyOver below is
        /// true only for the element itself.
        /// </summary>
        [DispId(12)]
        public bool IsStylusOver
        {
            get
            {
                return _UIElement.IsStylusOver;
            }
        }

        /// <summary>
        /// True when the element or any descendant has keyboard focus.
        /// </summary>
        [DispId(13)]
        public bool IsKeyboardFocusWithin
        {
            get
            {
                return _UIElement.IsKeyboardFocusWithin;
            }
        }

        /// <summary>
        /// True only while this element holds mouse capture. While it has capture, mouse events
        /// keep coming here even after the pointer leaves the element.
        /// </summary>
        [DispId(14)]
        public bool IsMouseCaptured
        {
            get
            {
                return _UIElement.IsMouseCaptured;
            }
        }

        /// <summary>
        /// Also true when a descendant holds the capture, so a container can tell that one of its
        /// children is capturing.
        /// </summary>
        [DispId(15)]
        public bool IsMouseCaptureWithin
        {
            get
            {
                return _UIElement.IsMouseCaptureWithin;
            }
        }

        [DispId(16)]
        public bool IsStylusDirectlyOver
        {
            get
            {
                return _UIElement.IsStylusDirectlyOver;
            }
        }

        [DispId(17)]
        public bool IsStylusCaptured
        {
            get
            {
                return _UIElement.IsStylusCaptured;
            }
        }

        [DispId(18)]
        public bool IsStylusCaptureWithin
        {
            get
            {
                return _UIElement.IsStylusCaptureWithin;
            }
        }

        /// <summary>
        /// True only when this element itself has keyboard focus. A focused child leaves this false
        /// while IsKeyboardFocusWithin is true.
        /// </summary>
        [DispId(19)]
        public bool IsKeyboardFocused
        {
            get
            {
                return _UIElement.IsKeyboardFocused;
            }
        }

        [DispId(20)]
        public bool IsInputMethodEnabled
        {
            get
            {
                return _UIElement.IsInputMethodEnabled;
            }
        }

        [DispId(21)]
        public double Opacity
        {
            get
            {
                // WPF treats this value as a fraction where 0 is fully transparent and 1 is fully
                // opaque.
                return _UIElement.Opacity;
            }
            // Opacity compounds with the opacity of ancestors, so an element at 0.5 inside a
            // parent at 0.5 appears at 0.25. At 0 the element is invisible, but unlike a collapsed
            // element it still takes part in layout and hit testing.
            set
            {
                _UIElement.Opacity = value;
            }
        }

        /// <summary>
        /// Only the alpha channel of the brush matters: the element is hidden where the mask is
        /// transparent and shows where it is opaque. Null means no mask.
        /// </summary>
        [DispId(22)]
        public VallaRel.Windows.Media.Brush OpacityMask
        {
            get
            {
                return _UIElement.OpacityMask;
            }
            set
            {
                _UIElement.OpacityMask = value;
            }
        }

        /// <summary>
        /// Null removes the effect. The effect changes the rendered output, not layout.
        /// </summary>
        [DispId(23)]
        public VallaRel.Windows.Media.Effects.Effect Effect
        {
            get
            {
                return _UIElement.Effect;
            }
            set
            {
                _UIElement.Effect = value;
            }
        }

        /// <summary>
        /// Null turns caching off. A cache lets WPF reuse a rendered bitmap of the element instead
        /// of redrawing it.
        /// </summary>
        [DispId(24)]
        public VallaRel.Windows.Media.CacheMode CacheMode
        {
            get
            {
                return _UIElement.CacheMode;
            }
            set
            {
                _UIElement.CacheMode = value;
            }
        }

        [DispId(25)]
        public string Uid
        {
            get
            {
                return _UIElement.Uid;
            }
            set
            {
                _UIElement.Uid = value;
            }
        }

        [DispId(26)]
        public System.Windows.Visibility Visibility
        {
            get
            {
                return _UIElement.Visibility;
            }
            set
            {
                // This is the WPF Visibility enum itself, not a VallaRel wrapper, so the host
                // passes the enum values WPF defines.
                _UIElement.Visibility = value;
            }
        }

        /// <summary>
        /// When true, content drawn outside the element's layout bounds is cut off. When false, it
        /// can spill over neighbouring elements.
        /// </summary>
        [DispId(27)]
        public bool ClipToBounds
        {
            get
            {
                return _UIElement.ClipToBounds;
            }
            set
            {
                _UIElement.ClipToBounds = value;
            }
        }

        /// <summary>
        /// The geometry is in the element's own coordinates. For example, a rectangle from (0,0) to
        /// (50,50) keeps only the top left 50 by 50 area visible. Null means no clip.
        /// </summary>
        [DispId(28)]
        public VallaRel.Windows.Media.Geometry Clip
        {
            get
            {
                return _UIElement.Clip;
            }
            set
            {
                _UIElement.Clip = value;
            }
        }

        /// <summary>
        /// When true, edges are aligned to whole device pixels during rendering. This keeps thin
        /// lines sharp at the cost of exact sub-pixel placement.
        /// </summary>
        [DispId(29)]
        public bool SnapsToDevicePixels
        {
            get
            {
                return _UIElement.SnapsToDevicePixels;
            }
            set
            {
                _UIElement.SnapsToDevicePixels = value;
            }
        }

        /// <summary>
        /// Logical focus within the element's focus scope. It can stay true after keyboard focus
        /// moves to another scope, so it may differ from IsKeyboardFocused.
        /// </summary>
        [DispId(30)]
        public bool IsFocused
        {
            get
            {
                return _UIElement.IsFocused;
            }
        }

        [DispId(31)]
        public bool IsEnabled
        {
            get
            {
                return _UIElement.IsEnabled;
            }
            // WPF coerces this value against the parent. Setting true on an element whose parent
            // is disabled still reads back false until the parent is enabled.
            set
            {
                _UIElement.IsEnabled = value;
            }
        }

        [DispId(32)]
        public bool IsHitTestVisible
        {
            get
            {
                return _UIElement.IsHitTestVisible;
            }
            // False lets the pointer pass through to whatever lies beneath. Like IsEnabled, this
            // is coerced by the parent, so true here reads back false under a parent that is not
            // hit-test visible.
            set
            {
                _UIElement.IsHitTestVisible = value;
            }
        }

        [DispId(33)]
        public bool IsVisible
        {
            get
            {
                // This is read-only here because WPF computes it from the element's own visibility
                // and that of its ancestors. Use Visibility to change it.
                return _UIElement.IsVisible;
            }
        }

        /// <summary>
        /// Must be true for the element to take keyboard focus. A plain WPF UIElement starts with
        /// false, so one made by the parameterless constructor cannot be focused until this is set.
        /// </summary>
        [DispId(34)]
        public bool Focusable
        {
            get
            {
                return _UIElement.Focusable;
            }
            set
            {
                _UIElement.Focusable = value;
            }
        }

        /// <summary>
        /// Must be true for the element to raise manipulation events from touch input.
        /// </summary>
        [DispId(35)]
        public bool IsManipulationEnabled
        {
            get
            {
                return _UIElement.IsManipulationEnabled;
            }
            set
            {
                _UIElement.IsManipulationEnabled = value;
            }
        }

        /// <summary>
        /// Counts touches over the element or any descendant. AreAnyTouchesDirectlyOver below
        /// counts only the element itself.
        /// </summary>
        [DispId(36)]
        public bool AreAnyTouchesOver
        {
            get
            {
                return _UIElement.AreAnyTouchesOver;
            }
        }

        [DispId(37)]
        public bool AreAnyTouchesDirectlyOver
        {
            get
            {
                return _UIElement.AreAnyTouchesDirectlyOver;
            }
        }

        /// <summary>
        /// Includes touches captured by descendants. AreAnyTouchesCaptured below is true only for
        /// captures held by this element.
        /// </summary>
        [DispId(38)]
        public bool AreAnyTouchesCapturedWithin
        {
            get
            {
                return _UIElement.AreAnyTouchesCapturedWithin;
            }
        }

        [DispId(39)]
        public bool AreAnyTouchesCaptured
        {
            get
            {
                return _UIElement.AreAnyTouchesCaptured;
            }
        }

        [DispId(40)]
        public GenericIEnumerable TouchesCaptured
        {
            get
            {
                // The WPF touch collection is wrapped as a GenericIEnumerable so the host can
                // enumerate it through the same wrapper type as the other touch lists.
                return ClrUtils.Wrap<GenericIEnumerable>(_UIElement.TouchesCaptured);
            }
        }

        /// <summary>
        /// Each read calls Wrap again on the collection WPF returns at that moment. Read again
        /// after touches change rather than keeping an earlier result.
        /// </summary>
        [DispId(41)]
        public GenericIEnumerable TouchesCapturedWithin
        {
            get
            {
                return ClrUtils.Wrap<GenericIEnumerable>(_UIElement.TouchesCapturedWithin);
            }
        }

        [DispId(42)]
        public GenericIEnumerable TouchesOver
        {
            get
            {
                return ClrUtils.Wrap<GenericIEnumerable>(_UIElement.TouchesOver);
            }
        }

        [DispId(43)]
        public GenericIEnumerable TouchesDirectlyOver
        {
            get
            {
                return ClrUtils.Wrap<GenericIEnumerable>(_UIElement.TouchesDirectlyOver);
            }
        }

        /// <summary>
        /// Describes the wrapped element's runtime type, not this wrapper's. If the wrapped element
        /// is a subclass such as a Button, that type is reported rather than UIElement.
        /// </summary>
        [DispId(44)]
        public DependencyObjectType DependencyObjectType
        {
            get
            {
                return _UIElement.DependencyObjectType;
            }
        }

        [DispId(45)]
        public bool IsSealed
        {
            get
            {
                return _UIElement.IsSealed;
            }
        }

        [DispId(46)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher
        {
            get
            {
                // The members of this wrapper reach the WPF element directly, and WPF throws
                // InvalidOperationException when that happens off the element's own thread. Use
                // this dispatcher to run such calls on the right thread.
                return _UIElement.Dispatcher;
            }
        }

        [DispId(47)]
        public void Add_PreviewMouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            // A null handler is ignored rather than attached. The host's handler is adapted
            // through an anonymous delegate that casts the WPF event args to the VallaRel type
            // before calling it.
            if (Event != null)
                _UIElement.PreviewMouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", _UIElement, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e) { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
        }

        /// <summary>
        /// The -= operator detaches by delegate equality, and the anonymous delegate built here is
        /// a new instance. Detaching therefore depends on what TakeHandler returns for this event
        /// name, element and handler, so pass the same Event instance that was given to Add.
        /// </summary>
        [DispId(48)]
        public void Remove_PreviewMouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
                _UIElement.PreviewMouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", _UIElement, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e) { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
        }

        [DispId(49)]
        public void Add_PreviewMouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Callbacks are registered by event name, and this string must match the WPF event
            // name. The pointer the host passes is stored alongside the element so the event can
            // be raised back into the host object.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDown", _UIElement, DelphiObject, FunctionPointer);
        }

        [DispId(50)]
        public void Remove_PreviewMouseDown(IntPtr FunctionPointer)
        {
            // Removal takes only the function pointer, so the callback is identified by event
            // name, element and pointer. It must be the same pointer that was given to the
            // matching Add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDown", _UIElement, FunctionPointer);
        }

        [DispId(51)]
        public void Add_PreviewMouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This overload registers a managed delegate instead of a raw function pointer, still
            // keyed by event name and element.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDown", _UIElement, DelphiObject, ADelegate);
        }

        [DispId(52)]
        public void Remove_PreviewMouseDown(Delegate ADelegate)
        {
            // Removal matches on the delegate, so pass the same delegate instance that was
            // registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDown", _UIElement, ADelegate);
        }

        [DispId(53)]
        public void Add_MouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            // A null handler is ignored here. Every call attaches a further adapter, so adding the
            // same handler twice makes it run twice per event.
            if (Event != null)
                _UIElement.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", _UIElement, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e) { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
        }

        /// <summary>
        /// A null Event is ignored here as well, so removing null neither throws nor detaches
        /// anything.
        /// </summary>
        [DispId(54)]
        public void Remove_MouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
                _UIElement.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", _UIElement, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e) { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
        }

        [DispId(55)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The string "MouseDown" selects the bubbling event. "PreviewMouseDown" above selects
            // the tunnelling event, which WPF raises before this one for the same press.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _UIElement, DelphiObject, FunctionPointer);
        }

        [DispId(56)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _UIElement, FunctionPointer);
        }

        /// <summary>
        /// This delegate form is undone by Remove_MouseDown with a Delegate argument, which calls
        /// the delegate overload of UnRegisterEventCallBack, not the pointer form above.
        /// </summary>
        [DispId(57)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _UIElement, DelphiObject, ADelegate);
        }

        [DispId(58)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _UIElement, ADelegate);
        }

        /// <summary>
        /// The adapter passes sender through unconverted, so the host handler receives the WPF
        /// element the handler is attached to, not a VallaRel wrapper. Preview events tunnel from
        /// the root downward: for a release on a child, a parent's PreviewMouseUp runs before the
        /// child's.
        /// </summary>
        [DispId(59)]
        public void Add_PreviewMouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
                _UIElement.PreviewMouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", _UIElement, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e) { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
        }

        [DispId(60)]
        public void Remove_PreviewMouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
                _UIElement.PreviewMouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", _UIElement, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e) { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
        }

        [DispId(61)]
        public void Add_PreviewMouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseUp", _UIElement, DelphiObject, FunctionPointer);
        }

        [DispId(62)]
        public void Remove_PreviewMouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseUp", _UIElement, FunctionPointer);
        }

        [DispId(63)]
        public void Add_PreviewMouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseUp", _UIElement, DelphiObject, ADelegate);
        }

        [DispId(64)]
        public void Remove_PreviewMouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseUp", _UIElement, ADelegate);
        }

        /// <summary>
        /// MouseUp bubbles: for a release on a child, the child's handler runs before a parent's. A
        /// handler that marks the event args as handled stops handlers further up that were
        /// attached with +=.
        /// </summary>
        [DispId(65)]
        public void Add_MouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
                _UIElement.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", _UIElement, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e) { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
        }

        [DispId(66)]
        public void Remove_MouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
                _UIElement.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", _UIElement, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e) { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
        }

        [DispId(67)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _UIElement, DelphiObject, FunctionPointer);
        }

        [DispId(68)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _UIElement, FunctionPointer);
        }

        [DispId(69)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _UIElement, DelphiObject, ADelegate);
        }

        [DispId(70)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _UIElement, ADelegate);
        }

        [DispId(71)]
        public void Add_PreviewMouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            // In WPF the left- and right-button events are raised in addition to the general
            // MouseDown and MouseUp events, so a host that subscribes to both sees one press
            // twice.
            if (Event != null)
                _UIElement.PreviewMouseLeftButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", _UIElement, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e) { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
        }

        [DispId(72)]
        public void Remove_PreviewMouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
                _UIElement.PreviewMouseLeftButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", _UIElement, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e) { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
        }

        [DispId(73)]
        public void Add_PreviewMouseLeftButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event-name string must stay in step with the method name. A mismatch would
            // register the callback for a different WPF event or for none.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", _UIElement, DelphiObject, FunctionPointer);
        }

        [DispId(74)]
        public void Remove_PreviewMouseLeftButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", _UIElement, FunctionPointer);
        }

        [DispId(75)]
        public void Add_PreviewMouseLeftButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", _UIElement, DelphiObject, ADelegate);
        }

        [DispId(76)]
        public void Remove_PreviewMouseLeftButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", _UIElement, ADelegate);
        }

        /// <summary>
        /// Unlike MouseDown, WPF raises this on each element along the MouseDown route instead of
        /// routing it itself. It therefore reaches this element only when a left press is routed
        /// through it.
        /// </summary>
        [DispId(77)]
        public void Add_MouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
                _UIElement.MouseLeftButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", _UIElement, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e) { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
        }

        [DispId(78)]
        public void Remove_MouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
                _UIElement.MouseLeftButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", _UIElement, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e) { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
        }

        [DispId(79)]
        public void Add_MouseLeftButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", _UIElement, DelphiObject, FunctionPointer);
        }

        [DispId(80)]
        public void Remove_MouseLeftButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", _UIElement, FunctionPointer);
        }

        [DispId(81)]
        public void Add_MouseLeftButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", _UIElement, DelphiObject, ADelegate);
        }

        [DispId(82)]
        public void Remove_MouseLeftButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", _UIElement, ADelegate);
        }

        [DispId(83)]
        public void Add_PreviewMouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
                _UIElement.PreviewMouseLeftButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", _UIElement, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e) { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
        }

        [DispId(84)]
        public void Remove_PreviewMouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
                _UIElement.PreviewMouseLeftButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", _UIElement, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e) { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
        }

        [DispId(85)]
        public void Add_PreviewMouseLeftButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", _UIElement, DelphiObject, FunctionPointer);
        }

        [DispId(86)]
        public void Remove_PreviewMouseLeftButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", _UIElement, FunctionPointer);
        }

        [DispId(87)]
        public void Add_PreviewMouseLeftButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", _UIElement, DelphiObject, ADelegate);
        }

        [DispId(88)]
        public void Remove_PreviewMouseLeftButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", _UIElement, ADelegate);
        }

        [DispId(89)]
        public void Add_MouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
                _UIElement.MouseLeftButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", _UIElement, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e) { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
        }

        [DispId(90)]
        public void Remove_MouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
                _UIElement.MouseLeftButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", _UIElement, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e) { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
        }

        [DispId(91)]
        public void Add_MouseLeftButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", _UIElement, DelphiObject, FunctionPointer);
        }

        [DispId(92)]
        public void Remove_MouseLeftButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", _UIElement, FunctionPointer);
        }

        [DispId(93)]
        public void Add_MouseLeftButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", _UIElement, DelphiObject, ADelegate);
        }

        [DispId(94)]
        public void Remove_MouseLeftButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", _UIElement, ADelegate);
        }

        /// <summary>
        /// Right-button events follow the left-button pattern. For one right press, the Preview
        /// handlers run before the non-Preview ones, and the general MouseDown handlers see the
        /// press as well.
        /// </summary>
        [DispId(95)]
        public void Add_PreviewMouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
                _UIElement.PreviewMouseRightButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", _UIElement, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e) { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
        }

        [DispId(96)]
        public void Remove_PreviewMouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
                _UIElement.PreviewMouseRightButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", _UIElement, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e) { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
        }

        [DispId(97)]
        public void Add_PreviewMouseRightButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", _UIElement, DelphiObject, FunctionPointer);
        }

        [DispId(98)]
        public void Remove_PreviewMouseRightButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", _UIElement, FunctionPointer);
        }

        [DispId(99)]
        public void Add_PreviewMouseRightButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", _UIElement, DelphiObject, ADelegate);
        }

        [DispId(100)]
        public void Remove_PreviewMouseRightButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", _UIElement, ADelegate);
        }

        /// <summary>
        /// This follows the same adapter path as the other managed forms. The event-name string
        /// passed to KeepHandler must match the one the matching Remove passes to TakeHandler.
        /// </summary>
        [DispId(101)]
        public void Add_MouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
                _UIElement.MouseRightButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", _UIElement, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e) { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
        }
    }
}
