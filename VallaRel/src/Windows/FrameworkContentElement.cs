/*
 * Exposes one WPF System.Windows.FrameworkContentElement to COM clients by holding an instance and
 * forwarding every property read and write and every event subscription to it. Values that cross
 * the boundary are converted in one of two ways: by casts to the library's own wrapper types, or
 * through ClrUtils, which turns arbitrary objects into ClrObject handles and back. Implicit
 * conversion operators let this wrapper, the WPF element and a ClrObject handle stand in for one
 * another, and each of them maps null to null. Events can be subscribed in three forms. A typed
 * library handler goes through ClrEventCallbacks.KeepHandler and TakeHandler. A raw object and
 * function pointer pair, or an object pointer and a System.Delegate, are registered by event name
 * with the shared ClrEventCallbacks.Instance.
 */
using System;
using System.Windows;
using System.Runtime.InteropServices;

namespace VallaRel.Windows
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F221CD7D-D119-4BB5-84BA-85B2242A22E5")]
    [ComDefaultInterface(typeof(IClrObject))]
    [ProgId("VallaRel.CLRServer.FrameworkContentElement_" + VallaRel.ProgIdVersion.version)]
    public partial class FrameworkContentElement : IClrObject
    {

        /// <summary>
        /// The wrapped WPF element that every property and event member below reads, writes or
        /// subscribes to. It is set by the constructors, so one wrapper speaks for the element it
        /// was built with.
        /// </summary>
        private System.Windows.FrameworkContentElement _FrameworkContentElement;

        /// <summary>
        /// The argument is stored without a null check. Wrapping null gives an instance whose
        /// members throw NullReferenceException on first use, which the implicit conversions below
        /// avoid by returning null instead.
        /// </summary>
        public FrameworkContentElement(System.Windows.FrameworkContentElement frameworkContentElement)
        {
            _FrameworkContentElement = frameworkContentElement;
        }

        /// <summary>
        /// Creates a fresh, unparented WPF element owned by this wrapper. WPF objects are tied to
        /// the thread that creates them, so this must run on the thread that will later use the
        /// element.
        /// </summary>
        public FrameworkContentElement()
        {
            _FrameworkContentElement = new System.Windows.FrameworkContentElement();
        }

        /// <summary>
        /// ClrUtils.UnWrap extracts the underlying object from the other wrapper as a
        /// FrameworkContentElement, and the result goes to the constructor above, so it too is
        /// stored without a null check.
        /// </summary>
        public FrameworkContentElement(VallaRel.Windows.ContentElement contentelement)
          : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.FrameworkContentElement>((object)contentelement))
        {
        }

        /// <summary>
        /// Each call allocates a new wrapper, so converting the same element twice yields two
        /// distinct wrapper objects that share one element. A null element gives a null wrapper
        /// rather than a wrapper holding null.
        /// </summary>
        public static implicit operator FrameworkContentElement(
          System.Windows.FrameworkContentElement frameworkContentElement)
        {
            if (frameworkContentElement != null)
                return new FrameworkContentElement(frameworkContentElement);
            return (FrameworkContentElement)null;
        }

        /// <summary>
        /// Returns the stored element reference itself, not a copy, so changes made through either
        /// side are visible on the other. A null wrapper gives null.
        /// </summary>
        public static implicit operator System.Windows.FrameworkContentElement(
          FrameworkContentElement frameworkContentElement)
        {
            if (frameworkContentElement != null)
                return frameworkContentElement._FrameworkContentElement;
            return (System.Windows.FrameworkContentElement)null;
        }

        /// <summary>
        /// UnwrapObject yields the object behind the handle, which is then cast to
        /// FrameworkContentElement. A handle to any other kind of object throws
        /// InvalidCastException here. If UnwrapObject yields null, the cast succeeds and the new
        /// wrapper holds null.
        /// </summary>
        public static implicit operator FrameworkContentElement(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
                return new FrameworkContentElement((System.Windows.FrameworkContentElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return (FrameworkContentElement)null;
        }

        /// <summary>
        /// The handle is made over the WPF element, not over this wrapper. That matches the
        /// conversion above, which casts the unwrapped object straight to the WPF type.
        /// </summary>
        public static implicit operator ClrObject(FrameworkContentElement frameworkContentElement)
        {
            if (frameworkContentElement != null)
                return VallaRel.Common.ClrUtils.AsClrObject((object)frameworkContentElement._FrameworkContentElement);
            return (ClrObject)null;
        }

        // property

        [DispId(0)]
        public Style_Windows Style
        {
            // Each member carries an explicit DispId, numbered upward from 0 through the event
            // methods. Late-bound COM callers invoke members by these numbers, so each number must
            // stay unique and unchanged, and every overload needs its own. The casts here convert
            // between WPF Style and Style_Windows in each direction on every get and set.
            get
            {
                return (Style_Windows)_FrameworkContentElement.Style;
            }
            set
            {
                _FrameworkContentElement.Style = (System.Windows.Style)value;
            }
        }

        [DispId(1)]
        public bool OverridesDefaultStyle
        {
            get
            {
                // Plain pass-through: the bool goes to and from the element unchanged, with no
                // conversion step.
                return _FrameworkContentElement.OverridesDefaultStyle;
            }
            set
            {
                _FrameworkContentElement.OverridesDefaultStyle = value;
            }
        }

        [DispId(2)]
        public DependencyObject TemplatedParent
        {
            // Read-only, as on the WPF element. WPF fills it in when the element is created from a
            // template, and it is null otherwise.
            get
            {
                return (DependencyObject)_FrameworkContentElement.TemplatedParent;
            }
        }

        [DispId(3)]
        public ResourceDictionary Resources
        {
            get
            {
                // The getter converts the element's dictionary to the library's ResourceDictionary
                // type on every read.
                return (ResourceDictionary)_FrameworkContentElement.Resources;
            }
            set
            {
                // Assigning replaces the element's whole dictionary rather than merging entries
                // into it.
                _FrameworkContentElement.Resources = (System.Windows.ResourceDictionary)value;
            }
        }

        [DispId(4)]
        public string Name
        {
            get
            {
                return _FrameworkContentElement.Name;
            }
            set
            {
                _FrameworkContentElement.Name = value;
            }
        }

        [DispId(5)]
        public object Tag
        {
            get
            {
                // Tag and Tag_ are two views of one slot on the element. This one passes the raw
                // object, which COM marshals as a variant, while Tag_ hands out a ClrObject
                // handle.
                return _FrameworkContentElement.Tag;
            }
            set
            {
                _FrameworkContentElement.Tag = value;
            }
        }

        [DispId(6)]
        public ClrObject Tag_
        {
            get
            {
                // Wraps whatever is stored in the slot, whichever of the two properties stored it.
                return VallaRel.Common.ClrUtils.AsClrObject(_FrameworkContentElement.Tag);
            }
            set
            {
                // The handle is unwrapped before storing, so the element holds the underlying
                // object and Tag then reads back that object rather than the handle.
                _FrameworkContentElement.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }

        [DispId(7)]
        public VallaRel.Windows.Markup.XmlLanguage Language
        {
            get
            {
                return (VallaRel.Windows.Markup.XmlLanguage)_FrameworkContentElement.Language;
            }
            set
            {
                _FrameworkContentElement.Language = (System.Windows.Markup.XmlLanguage)value;
            }
        }

        [DispId(8)]
        public Style_Windows FocusVisualStyle
        {
            get
            {
                // Same Style and Style_Windows conversion as Style above, applied to the style
                // used for the keyboard focus indicator.
                return (Style_Windows)_FrameworkContentElement.FocusVisualStyle;
            }
            set
            {
                _FrameworkContentElement.FocusVisualStyle = (System.Windows.Style)value;
            }
        }

        [DispId(9)]
        public VallaRel.Windows.Input.Cursor_Input Cursor
        {
            get
            {
                // Converts between the WPF Cursor and the Cursor_Input wrapper on each access;
                // whether it overrides child cursors is decided by ForceCursor below.
                return (VallaRel.Windows.Input.Cursor_Input)_FrameworkContentElement.Cursor;
            }
            set
            {
                _FrameworkContentElement.Cursor = (System.Windows.Input.Cursor)value;
            }
        }

        [DispId(10)]
        public bool ForceCursor
        {
            get
            {
                // In WPF, true makes this element's Cursor win over cursors set on its child
                // elements.
                return _FrameworkContentElement.ForceCursor;
            }
            set
            {
                _FrameworkContentElement.ForceCursor = value;
            }
        }

        [DispId(11)]
        public VallaRel.Windows.Input.InputScope InputScope
        {
            get
            {
                // Converted to and from the library's InputScope type on each access, like the
                // other wrapper-typed properties.
                return (VallaRel.Windows.Input.InputScope)_FrameworkContentElement.InputScope;
            }
            set
            {
                _FrameworkContentElement.InputScope = (System.Windows.Input.InputScope)value;
            }
        }

        [DispId(12)]
        public object DataContext
        {
            get
            {
                // DataContext is inherited down the WPF element tree, so this getter can return a
                // value set on an ancestor. A change is reported through the DataContextChanged
                // event subscribed further down.
                return _FrameworkContentElement.DataContext;
            }
            set
            {
                _FrameworkContentElement.DataContext = value;
            }
        }

        [DispId(13)]
        public ClrObject DataContext_
        {
            get
            {
                // Same raw-versus-handle pairing as Tag_. The setter stores the unwrapped object,
                // so a value set here reads back through DataContext as that plain object.
                return VallaRel.Common.ClrUtils.AsClrObject(_FrameworkContentElement.DataContext);
            }
            set
            {
                _FrameworkContentElement.DataContext = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }

        [DispId(14)]
        public VallaRel.Windows.Data.BindingGroup BindingGroup
        {
            get
            {
                // Converted between the WPF BindingGroup and the library's wrapper in each
                // direction on every access.
                return (VallaRel.Windows.Data.BindingGroup)_FrameworkContentElement.BindingGroup;
            }
            set
            {
                _FrameworkContentElement.BindingGroup = (System.Windows.Data.BindingGroup)value;
            }
        }

        [DispId(15)]
        public bool IsInitialized
        {
            get
            {
                // True once WPF has finished initializing the element. The Initialized event below
                // fires once at that point, so a handler added after this is already true will not
                // see it.
                return _FrameworkContentElement.IsInitialized;
            }
        }

        [DispId(16)]
        public bool IsLoaded
        {
            get
            {
                // Reflects WPF's load state, which changes together with the Loaded and Unloaded
                // events subscribed below.
                return _FrameworkContentElement.IsLoaded;
            }
        }

        [DispId(17)]
        public object ToolTip
        {
            get
            {
                // Raw-object view of the tool tip content. ToolTip_ below is its ClrObject-handle
                // twin over the same slot, and the tool-tip events below depend on this content.
                return _FrameworkContentElement.ToolTip;
            }
            set
            {
                _FrameworkContentElement.ToolTip = value;
            }
        }

        [DispId(18)]
        public ClrObject ToolTip_
        {
            get
            {
                // The getter wraps whatever content is stored. The setter unwraps the handle
                // first, so ToolTip reads back the underlying object.
                return VallaRel.Common.ClrUtils.AsClrObject(_FrameworkContentElement.ToolTip);
            }
            set
            {
                _FrameworkContentElement.ToolTip = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }

        [DispId(19)]
        public VallaRel.Windows.Controls.ContextMenu_Controls ContextMenu
        {
            get
            {
                // Converted between the WPF ContextMenu and ContextMenu_Controls on each access.
                // The context-menu events below concern the menu this property supplies.
                return (VallaRel.Windows.Controls.ContextMenu_Controls)_FrameworkContentElement.ContextMenu;
            }
            set
            {
                _FrameworkContentElement.ContextMenu = (System.Windows.Controls.ContextMenu)value;
            }
        }

        [DispId(20)]
        public DependencyObject Parent
        {
            get
            {
                // The logical parent as WPF tracks it, null when the element is in no tree. There
                // is no setter, because WPF sets the parent when the element is added to content.
                return (DependencyObject)_FrameworkContentElement.Parent;
            }
        }

        [DispId(21)]
        public bool IsMouseDirectlyOver
        {
            get
            {
                // This flag and the input-state flags that follow are read from the element on
                // each call and are not cached here. The DirectlyOver forms count only the element
                // itself, while the Over forms also count its descendants.
                return _FrameworkContentElement.IsMouseDirectlyOver;
            }
        }

        [DispId(22)]
        public bool IsMouseOver
        {
            get
            {
                return _FrameworkContentElement.IsMouseOver;
            }
        }

        [DispId(23)]
        public bool IsStylusOver
        {
            get
            {
                // Stylus counterpart of IsMouseOver: it counts the element and its descendants,
                // while IsStylusDirectlyOver below counts only the element.
                return _FrameworkContentElement.IsStylusOver;
            }
        }

        [DispId(24)]
        public bool IsKeyboardFocusWithin
        {
            get
            {
                return _FrameworkContentElement.IsKeyboardFocusWithin;
            }
        }

        [DispId(25)]
        public bool IsMouseCaptured
        {
            get
            {
                // True only when this element holds mouse capture. IsMouseCaptureWithin below is
                // also true when a descendant holds it.
                return _FrameworkContentElement.IsMouseCaptured;
            }
        }

        [DispId(26)]
        public bool IsMouseCaptureWithin
        {
            get
            {
                return _FrameworkContentElement.IsMouseCaptureWithin;
            }
        }

        [DispId(27)]
        public bool IsStylusDirectlyOver
        {
            get
            {
                return _FrameworkContentElement.IsStylusDirectlyOver;
            }
        }

        [DispId(28)]
        public bool IsStylusCaptured
        {
            get
            {
                // Stylus counterpart of IsMouseCaptured. IsStylusCaptureWithin below widens the
                // check to descendants, as IsMouseCaptureWithin does.
                return _FrameworkContentElement.IsStylusCaptured;
            }
        }

        [DispId(29)]
        public bool IsStylusCaptureWithin
        {
            get
            {
                return _FrameworkContentElement.IsStylusCaptureWithin;
            }
        }

        [DispId(30)]
        public bool IsKeyboardFocused
        {
            get
            {
                // Keyboard focus on this element itself. IsKeyboardFocusWithin above also counts
                // focus held by a descendant.
                return _FrameworkContentElement.IsKeyboardFocused;
            }
        }

        [DispId(31)]
        public bool IsFocused
        {
            get
            {
                return _FrameworkContentElement.IsFocused;
            }
        }

        [DispId(32)]
        public bool IsEnabled
        {
            get
            {
                // WPF also reports an element as disabled when its parent is disabled, so this can
                // read false right after being set to true.
                return _FrameworkContentElement.IsEnabled;
            }
            set
            {
                _FrameworkContentElement.IsEnabled = value;
            }
        }

        [DispId(33)]
        public bool Focusable
        {
            get
            {
                return _FrameworkContentElement.Focusable;
            }
            set
            {
                // Plain pass-through of the WPF focusable flag, which decides whether the element
                // can take focus at all.
                _FrameworkContentElement.Focusable = value;
            }
        }

        [DispId(34)]
        public bool IsInputMethodEnabled
        {
            get
            {
                // Read-only here. The value comes from WPF's input method settings for the
                // element.
                return _FrameworkContentElement.IsInputMethodEnabled;
            }
        }

        [DispId(35)]
        public bool AllowDrop
        {
            get
            {
                return _FrameworkContentElement.AllowDrop;
            }
            set
            {
                _FrameworkContentElement.AllowDrop = value;
            }
        }

        [DispId(36)]
        public bool AreAnyTouchesOver
        {
            get
            {
                // The four touch flags follow the same Over and DirectlyOver and Captured and
                // CapturedWithin split as the mouse and stylus flags above.
                return _FrameworkContentElement.AreAnyTouchesOver;
            }
        }

        [DispId(37)]
        public bool AreAnyTouchesDirectlyOver
        {
            get
            {
                return _FrameworkContentElement.AreAnyTouchesDirectlyOver;
            }
        }

        [DispId(38)]
        public bool AreAnyTouchesCapturedWithin
        {
            get
            {
                return _FrameworkContentElement.AreAnyTouchesCapturedWithin;
            }
        }

        [DispId(39)]
        public bool AreAnyTouchesCaptured
        {
            get
            {
                return _FrameworkContentElement.AreAnyTouchesCaptured;
            }
        }

        [DispId(40)]
        public VallaRel.Collections.Generic.GenericIEnumerable TouchesCaptured
        {
            get
            {
                // WPF exposes the touch devices as IEnumerable<TouchDevice>, which COM cannot use
                // directly. ClrUtils.Wrap hands each collection out as a GenericIEnumerable
                // wrapper, and the object cast matches Wrap's object parameter.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>((object)_FrameworkContentElement.TouchesCaptured);
            }
        }

        [DispId(41)]
        public VallaRel.Collections.Generic.GenericIEnumerable TouchesCapturedWithin
        {
            get
            {
                // Same wrapping as TouchesCaptured, over the devices captured by this element or
                // by any of its descendants.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>((object)_FrameworkContentElement.TouchesCapturedWithin);
            }
        }

        [DispId(42)]
        public VallaRel.Collections.Generic.GenericIEnumerable TouchesOver
        {
            get
            {
                // Same wrapping, over the devices positioned over the element or any of its
                // descendants.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>((object)_FrameworkContentElement.TouchesOver);
            }
        }

        [DispId(43)]
        public VallaRel.Collections.Generic.GenericIEnumerable TouchesDirectlyOver
        {
            get
            {
                // Same wrapping, over the devices positioned directly over this element only.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>((object)_FrameworkContentElement.TouchesDirectlyOver);
            }
        }

        [DispId(44)]
        public bool HasAnimatedProperties
        {
            get
            {
                return _FrameworkContentElement.HasAnimatedProperties;
            }
        }

        [DispId(45)]
        public VallaRel.Windows.Input.InputBindingCollection InputBindings
        {
            get
            {
                // Read-only: callers change bindings through the returned collection, not by
                // replacing it.
                return (VallaRel.Windows.Input.InputBindingCollection)_FrameworkContentElement.InputBindings;
            }
        }

        [DispId(46)]
        public VallaRel.Windows.Input.CommandBindingCollection CommandBindings
        {
            get
            {
                // Read-only for the same reason as InputBindings; commands are added to the
                // collection it returns.
                return (VallaRel.Windows.Input.CommandBindingCollection)_FrameworkContentElement.CommandBindings;
            }
        }

        [DispId(47)]
        public DependencyObjectType DependencyObjectType
        {
            get
            {
                return (DependencyObjectType)_FrameworkContentElement.DependencyObjectType;
            }
        }

        [DispId(48)]
        public bool IsSealed
        {
            get
            {
                return _FrameworkContentElement.IsSealed;
            }
        }

        [DispId(49)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher
        {
            get
            {
                // The Dispatcher of the thread that created the element. Calls from other threads
                // need to be marshalled through it, because the element's properties check thread
                // access.
                return (VallaRel.Windows.Threading.Dispatcher)_FrameworkContentElement.Dispatcher;
            }
        }

        // Event
        [DispId(50)]
        public void Add_TargetUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer-based subscription. The event is named only by this string literal, and the
            // caller's object pointer and function pointer are passed with the element to the
            // shared ClrEventCallbacks instance, with no null check here. On the WPF side
            // TargetUpdated is raised only for bindings that set NotifyOnTargetUpdated.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TargetUpdated", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

        [DispId(51)]
        public void Remove_TargetUpdated(IntPtr FunctionPointer)
        {
            // Removal passes only the event name, the element and the function pointer. The object
            // pointer supplied at add time is not passed back here.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TargetUpdated", _FrameworkContentElement, FunctionPointer);
        }

        [DispId(52)]
        public void Add_TargetUpdated(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // Same registration, with a managed delegate in place of the function pointer. The
            // matching Remove below identifies it by that delegate.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TargetUpdated", _FrameworkContentElement, DelphiObject, ADelegate);
        }

        [DispId(53)]
        public void Remove_TargetUpdated(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TargetUpdated", _FrameworkContentElement, ADelegate);
        }

        [DispId(54)]
        public void Add_SourceUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Same pointer registration for SourceUpdated, which WPF raises only for bindings that
            // set NotifyOnSourceUpdated.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SourceUpdated", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

        [DispId(55)]
        public void Remove_SourceUpdated(IntPtr FunctionPointer)
        {
            // Mirrors Remove_TargetUpdated: name, element and function pointer, without the object
            // pointer.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SourceUpdated", _FrameworkContentElement, FunctionPointer);
        }

        [DispId(56)]
        public void Add_SourceUpdated(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // Delegate form for SourceUpdated, undone by the Remove below with the same delegate.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SourceUpdated", _FrameworkContentElement, DelphiObject, ADelegate);
        }

        [DispId(57)]
        public void Remove_SourceUpdated(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SourceUpdated", _FrameworkContentElement, ADelegate);
        }

        [DispId(58)]
        public void Add_DataContextChanged(VallaRel.Windows.DependencyPropertyChangedEventHandler Event)
        {
            // A null handler is ignored rather than registered, so a null never reaches
            // ClrEventCallbacks from this form. Remove does the same.
            if (Event == null)
                return;
            // KeepHandler receives the event name, the element, the caller's handler and an
            // adapter lambda, and its result is what gets attached. The adapter passes the sender
            // on as object and casts WPF's DependencyPropertyChangedEventArgs to the library's
            // type before calling the caller's handler.
            _FrameworkContentElement.DataContextChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("DataContextChanged", _FrameworkContentElement, Event, (System.Windows.DependencyPropertyChangedEventHandler)((sender, e) => Event((object)sender, (VallaRel.Windows.DependencyPropertyChangedEventArgs)e)));
        }

        [DispId(59)]
        public void Remove_DataContextChanged(VallaRel.Windows.DependencyPropertyChangedEventHandler Event)
        {
            if (Event == null)
                return;
            // The adapter built here is a new closure, so it does not compare equal to the
            // delegate attached earlier. What -= detaches is whatever TakeHandler returns for this
            // name, element and handler.
            _FrameworkContentElement.DataContextChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("DataContextChanged", _FrameworkContentElement, Event, (System.Windows.DependencyPropertyChangedEventHandler)((sender, e) => Event((object)sender, (VallaRel.Windows.DependencyPropertyChangedEventArgs)e)));
        }

        [DispId(60)]
        public void Add_DataContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer form of DataContextChanged, registered by name like the binding events
            // above.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DataContextChanged", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

        [DispId(61)]
        public void Remove_DataContextChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataContextChanged", _FrameworkContentElement, FunctionPointer);
        }

        [DispId(62)]
        public void Add_DataContextChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // Delegate form of DataContextChanged, registered under the same event name.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DataContextChanged", _FrameworkContentElement, DelphiObject, ADelegate);
        }

        [DispId(63)]
        public void Remove_DataContextChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataContextChanged", _FrameworkContentElement, ADelegate);
        }

        [DispId(64)]
        public void Add_Initialized(VallaRel.EventHandler Event)
        {
            // Same null guard as Add_DataContextChanged.
            if (Event == null)
                return;
            // The adapter casts System.EventArgs to VallaRel.EventArgs. Because Initialized fires
            // once, attaching after IsInitialized is true has no effect.
            _FrameworkContentElement.Initialized += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Initialized", _FrameworkContentElement, Event, (System.EventHandler)((sender, e) => Event((object)sender, (VallaRel.EventArgs)e)));
        }

        [DispId(65)]
        public void Remove_Initialized(VallaRel.EventHandler Event)
        {
            if (Event == null)
                return;
            // As with DataContextChanged, detaching depends on the delegate that TakeHandler
            // returns, not on the fresh lambda.
            _FrameworkContentElement.Initialized -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Initialized", _FrameworkContentElement, Event, (System.EventHandler)((sender, e) => Event((object)sender, (VallaRel.EventArgs)e)));
        }

        [DispId(66)]
        public void Add_Initialized(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer form of Initialized. It is also registered by name, so the once-only firing
            // applies to it too.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

        [DispId(67)]
        public void Remove_Initialized(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _FrameworkContentElement, FunctionPointer);
        }

        [DispId(68)]
        public void Add_Initialized(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", _FrameworkContentElement, DelphiObject, ADelegate);
        }

        [DispId(69)]
        public void Remove_Initialized(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _FrameworkContentElement, ADelegate);
        }

        [DispId(70)]
        public void Add_Loaded(VallaRel.Windows.RoutedEventHandler Event)
        {
            if (Event == null)
                return;
            // Loaded can fire more than once for the same element, each time it enters a loaded
            // tree, so a handler attached here may run repeatedly. The adapter casts
            // RoutedEventArgs to the library's RoutedEventArgs type.
            _FrameworkContentElement.Loaded += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Loaded", _FrameworkContentElement, Event, (System.Windows.RoutedEventHandler)((sender, e) => Event((object)sender, (VallaRel.Windows.RoutedEventArgs)e)));
        }

        [DispId(71)]
        public void Remove_Loaded(VallaRel.Windows.RoutedEventHandler Event)
        {
            if (Event == null)
                return;
            // Detaches the delegate returned by TakeHandler, as in the other typed Remove methods.
            _FrameworkContentElement.Loaded -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Loaded", _FrameworkContentElement, Event, (System.Windows.RoutedEventHandler)((sender, e) => Event((object)sender, (VallaRel.Windows.RoutedEventArgs)e)));
        }

        [DispId(72)]
        public void Add_Loaded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer form of Loaded; it sees the same repeated firings as the typed handler.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Loaded", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

        [DispId(73)]
        public void Remove_Loaded(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Loaded", _FrameworkContentElement, FunctionPointer);
        }

        [DispId(74)]
        public void Add_Loaded(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Loaded", _FrameworkContentElement, DelphiObject, ADelegate);
        }

        [DispId(75)]
        public void Remove_Loaded(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Loaded", _FrameworkContentElement, ADelegate);
        }

        [DispId(76)]
        public void Add_Unloaded(VallaRel.Windows.RoutedEventHandler Event)
        {
            if (Event == null)
                return;
            // Unloaded fires when the element leaves a loaded tree. It can also repeat,
            // alternating with Loaded.
            _FrameworkContentElement.Unloaded += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Unloaded", _FrameworkContentElement, Event, (System.Windows.RoutedEventHandler)((sender, e) => Event((object)sender, (VallaRel.Windows.RoutedEventArgs)e)));
        }

        [DispId(77)]
        public void Remove_Unloaded(VallaRel.Windows.RoutedEventHandler Event)
        {
            if (Event == null)
                return;
            _FrameworkContentElement.Unloaded -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Unloaded", _FrameworkContentElement, Event, (System.Windows.RoutedEventHandler)((sender, e) => Event((object)sender, (VallaRel.Windows.RoutedEventArgs)e)));
        }

        [DispId(78)]
        public void Add_Unloaded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer form of Unloaded, named by the same literal that Remove_Unloaded passes.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Unloaded", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

        [DispId(79)]
        public void Remove_Unloaded(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unloaded", _FrameworkContentElement, FunctionPointer);
        }

        [DispId(80)]
        public void Add_Unloaded(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Unloaded", _FrameworkContentElement, DelphiObject, ADelegate);
        }

        [DispId(81)]
        public void Remove_Unloaded(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unloaded", _FrameworkContentElement, ADelegate);
        }

        [DispId(82)]
        public void Add_ToolTipOpening(VallaRel.Windows.Controls.ToolTipEventHandler Event)
        {
            if (Event == null)
                return;
            // WPF raises ToolTipOpening before showing the content of the ToolTip property. On the
            // WPF side, marking its args handled keeps the tip from opening. The adapter casts the
            // args to the library's ToolTipEventArgs type.
            _FrameworkContentElement.ToolTipOpening += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipOpening", _FrameworkContentElement, Event, (System.Windows.Controls.ToolTipEventHandler)((sender, e) => Event((object)sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e)));
        }

        [DispId(83)]
        public void Remove_ToolTipOpening(VallaRel.Windows.Controls.ToolTipEventHandler Event)
        {
            if (Event == null)
                return;
            _FrameworkContentElement.ToolTipOpening -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipOpening", _FrameworkContentElement, Event, (System.Windows.Controls.ToolTipEventHandler)((sender, e) => Event((object)sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e)));
        }

        [DispId(84)]
        public void Add_ToolTipOpening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer form of ToolTipOpening, keyed by event name, element and function pointer.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipOpening", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

        [DispId(85)]
        public void Remove_ToolTipOpening(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipOpening", _FrameworkContentElement, FunctionPointer);
        }

        [DispId(86)]
        public void Add_ToolTipOpening(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipOpening", _FrameworkContentElement, DelphiObject, ADelegate);
        }

        [DispId(87)]
        public void Remove_ToolTipOpening(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipOpening", _FrameworkContentElement, ADelegate);
        }

        [DispId(88)]
        public void Add_ToolTipClosing(VallaRel.Windows.Controls.ToolTipEventHandler Event)
        {
            if (Event == null)
                return;
            // Counterpart of ToolTipOpening, raised as the tip closes, with the same adapter shape
            // and null guard.
            _FrameworkContentElement.ToolTipClosing += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipClosing", _FrameworkContentElement, Event, (System.Windows.Controls.ToolTipEventHandler)((sender, e) => Event((object)sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e)));
        }

        [DispId(89)]
        public void Remove_ToolTipClosing(VallaRel.Windows.Controls.ToolTipEventHandler Event)
        {
            if (Event == null)
                return;
            _FrameworkContentElement.ToolTipClosing -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipClosing", _FrameworkContentElement, Event, (System.Windows.Controls.ToolTipEventHandler)((sender, e) => Event((object)sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e)));
        }

        [DispId(90)]
        public void Add_ToolTipClosing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer form of ToolTipClosing, registered through the same shared ClrEventCallbacks
            // instance.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipClosing", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

        [DispId(91)]
        public void Remove_ToolTipClosing(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipClosing", _FrameworkContentElement, FunctionPointer);
        }

        [DispId(92)]
        public void Add_ToolTipClosing(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipClosing", _FrameworkContentElement, DelphiObject, ADelegate);
        }

        [DispId(93)]
        public void Remove_ToolTipClosing(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipClosing", _FrameworkContentElement, ADelegate);
        }

        [DispId(94)]
        public void Add_ContextMenuOpening(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
        {
            if (Event == null)
                return;
            // Context-menu events follow the tool-tip pattern. The adapter casts WPF's
            // ContextMenuEventArgs to the library's type, and on the WPF side marking the args
            // handled keeps the menu from opening.
            _FrameworkContentElement.ContextMenuOpening += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuOpening", _FrameworkContentElement, Event, (System.Windows.Controls.ContextMenuEventHandler)((sender, e) => Event((object)sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e)));
        }

        [DispId(95)]
        public void Remove_ContextMenuOpening(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
        {
            if (Event == null)
                return;
            _FrameworkContentElement.ContextMenuOpening -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuOpening", _FrameworkContentElement, Event, (System.Windows.Controls.ContextMenuEventHandler)((sender, e) => Event((object)sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e)));
        }

        [DispId(96)]
        public void Add_ContextMenuOpening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer form of ContextMenuOpening, undone by Remove_ContextMenuOpening with the
            // same function pointer.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuOpening", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

        [DispId(97)]
        public void Remove_ContextMenuOpening(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuOpening", _FrameworkContentElement, FunctionPointer);
        }

        [DispId(98)]
        public void Add_ContextMenuOpening(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuOpening", _FrameworkContentElement, DelphiObject, ADelegate);
        }

        [DispId(99)]
        public void Remove_ContextMenuOpening(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuOpening", _FrameworkContentElement, ADelegate);
        }

        [DispId(100)]
        public void Add_ContextMenuClosing(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
        {
            if (Event == null)
                return;
            // Raised as the context menu closes, with the same adapter and null guard as
            // ContextMenuOpening.
            _FrameworkContentElement.ContextMenuClosing += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuClosing", _FrameworkContentElement, Event, (System.Windows.Controls.ContextMenuEventHandler)((sender, e) => Event((object)sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e)));
        }

        [DispId(101)]
        public void Remove_ContextMenuClosing(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
        {
            if (Event == null)
                return;
            // Detaching again goes through TakeHandler's returned delegate rather than the freshly
            // built lambda.
            _FrameworkContentElement.ContextMenuClosing -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuClosing", _FrameworkContentElement, Event, (System.Windows.Controls.ContextMenuEventHandler)((sender, e) => Event((object)sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e)));
        }

        [DispId(102)]
        public void Add_ContextMenuClosing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer form of ContextMenuClosing. The event is named by this literal and passed
            // with the element and both pointers, with no null check here.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuClosing", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
    }
}
