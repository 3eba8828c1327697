using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Windows.Input;
using VallaRel.Windows.Threading;
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace VallaRel.Windows
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public partial class ContentElement : IClrObject
    {
        /// <summary>
        /// The WPF element this wrapper forwards to. Every member reads or writes it directly, so
        /// it must be used from the thread that owns its Dispatcher, as WPF requires for any
        /// DispatcherObject.
        /// </summary>
        private System.Windows.ContentElement _ContentElement;

        /// <summary>
        /// Initializes a new instance of the <see cref="ContentElement"/> class.
        /// </summary>
        /// <param name="contentElement">The content element.</param>
        public ContentElement(System.Windows.ContentElement contentElement)
        {
            // The element is stored as passed, not copied. Several wrappers may share one element,
            // and handlers attached through any of them land on the same element.
            _ContentElement = contentElement;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ContentElement"/> class.
        /// </summary>
        public ContentElement()
        {
            // The new element belongs to the Dispatcher of the thread that runs this constructor,
            // so later calls must come from that thread.
            _ContentElement = new System.Windows.ContentElement();
        }

        /// <summary>
        /// Unwraps the host-side object and then goes through the constructor above. The wrapped
        /// object must already be a System.Windows.ContentElement for the unwrap to give a usable
        /// element.
        /// </summary>
        public ContentElement(DependencyObject dependencyobject) : this(dependencyobject.UnWrap<System.Windows.ContentElement>())
        {
        }

        /// <summary>
        /// Null maps to null, so a missing element crosses into COM as null rather than as a
        /// wrapper around nothing. Each conversion makes a new wrapper, so two wrappers for one
        /// element are not reference-equal.
        /// </summary>
        public static implicit operator ContentElement(System.Windows.ContentElement contentElement)
        {
            return contentElement is not null ? new ContentElement(contentElement) : null;
        }

        /// <summary>
        /// Hands back the element stored in the wrapper, so changes made through either side show
        /// up on both.
        /// </summary>
        public static implicit operator System.Windows.ContentElement(ContentElement contentElement)
        {
            return contentElement is not null ? contentElement._ContentElement : null;
        }

        /// <summary>
        /// The direct cast throws InvalidCastException when the unwrapped object is not a
        /// System.Windows.ContentElement. Only null is handled quietly.
        /// </summary>
        public static implicit operator ContentElement(ClrObject rObject)
        {
            return rObject != null ? new ContentElement((System.Windows.ContentElement)rObject.UnwrapObject()) : null;
        }

        /// <summary>
        /// Null maps to null. Otherwise the element itself is wrapped, not this wrapper.
        /// </summary>
        public static implicit operator ClrObject(ContentElement contentElement)
        {
            return contentElement is not null ? contentElement._ContentElement.AsClrObject() : null;
        }

        /// <summary>
        /// Gets a value that indicates whether the mouse pointer is located directly over a particular element.
        /// </summary>
        [DispId(0)]
        public bool IsMouseDirectlyOver
        {
            // The DispId values on these members are the numbers COM hosts bind to. Renumbering or
            // reusing one breaks hosts that were built against the old numbers.
            get { return _ContentElement.IsMouseDirectlyOver; }
        }

        /// <summary>
        /// Returns a value that indicates whether the mouse pointer is located over an element or any child element within the visual tree.
        /// </summary>
        [DispId(1)]
        public bool IsMouseOver
        {
            get { return _ContentElement.IsMouseOver; }
        }

        /// <summary>
        /// Returns a value that indicates whether the stylus pointer is located over an element or any child element within the visual tree.
        /// </summary>
        [DispId(2)]
        public bool IsStylusOver
        {
            get { return _ContentElement.IsStylusOver; }
        }

        /// <summary>
        /// Gets a value that determines whether an element or any child element within the visual tree has logical focus.
        /// </summary>
        [DispId(3)]
        public bool IsKeyboardFocusWithin
        {
            get { return _ContentElement.IsKeyboardFocusWithin; }
        }

        /// <summary>
        /// Gets a value that indicates whether the mouse pointer is captured to an element.
        /// </summary>
        [DispId(4)]
        public bool IsMouseCaptured
        {
            get { return _ContentElement.IsMouseCaptured; }
        }

        /// <summary>
        /// Gets a value that indicates whether the mouse is captured to an element or any child element within the visual tree.
        /// </summary>
        [DispId(5)]
        public bool IsMouseCaptureWithin
        {
            get { return _ContentElement.IsMouseCaptureWithin; }
        }

        /// <summary>
        /// Gets a value that indicates whether the stylus pointer is located directly over a particular element.
        /// </summary>
        [DispId(6)]
        public bool IsStylusDirectlyOver
        {
            get { return _ContentElement.IsStylusDirectlyOver; }
        }

        /// <summary>
        /// Gets a value that indicates whether the stylus is captured to an element.
        /// </summary>
        [DispId(7)]
        public bool IsStylusCaptured
        {
            get { return _ContentElement.IsStylusCaptured; }
        }

        /// <summary>
        /// Gets a value that indicates whether the stylus is captured to an element or any child element within the visual tree.
        /// </summary>
        [DispId(8)]
        public bool IsStylusCaptureWithin
        {
            get { return _ContentElement.IsStylusCaptureWithin; }
        }

        /// <summary>
        /// Gets a value that determines if the logical focus is on this element.
        /// </summary>
        [DispId(9)]
        public bool IsKeyboardFocused
        {
            get { return _ContentElement.IsKeyboardFocused; }
        }

        /// <summary>
        /// Keeps DispId 10 in sequence with its neighbours, so the numbering stays contiguous for
        /// hosts that call by number.
        /// </summary>
        [DispId(10)]
        public bool IsFocused
        {
            get { return _ContentElement.IsFocused; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this element is enabled in the user interface (UI).
        /// </summary>
        [DispId(11)]
        public bool IsEnabled
        {
            get { return _ContentElement.IsEnabled; }
            // WPF can coerce IsEnabled, so setting true may still read back false while an
            // ancestor is disabled. A change in the effective value raises IsEnabledChanged.
            set { _ContentElement.IsEnabled = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the element can receive focus while focus navigation is occurring.
        /// </summary>
        [DispId(12)]
        public bool Focusable
        {
            get { return _ContentElement.Focusable; }
            // A change in value raises FocusableChanged on the element, so handlers attached below
            // run synchronously inside this setter.
            set { _ContentElement.Focusable = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this element is enabled for input method composition.
        /// </summary>
        [DispId(13)]
        public bool IsInputMethodEnabled
        {
            get { return _ContentElement.IsInputMethodEnabled; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether data can be dropped onto this element.
        /// </summary>
        [DispId(14)]
        public bool AllowDrop
        {
            get { return _ContentElement.AllowDrop; }
            // AllowDrop is inherited in WPF, so the value read here can come from an ancestor
            // unless it was set on this element.
            set { _ContentElement.AllowDrop = value; }
        }

        /// <summary>
        /// Gets a value that indicates whether any touch is currently over an element or any child element within its visual tree.
        /// </summary>
        [DispId(15)]
        public bool AreAnyTouchesOver
        {
            get { return _ContentElement.AreAnyTouchesOver; }
        }

        /// <summary>
        /// Gets a value that indicates whether any touch is currently over an element.
        /// </summary>
        [DispId(16)]
        public bool AreAnyTouchesDirectlyOver
        {
            get { return _ContentElement.AreAnyTouchesDirectlyOver; }
        }

        /// <summary>
        /// Gets a value that indicates whether any touch is captured to an element or any child element within its visual tree.
        /// </summary>
        [DispId(17)]
        public bool AreAnyTouchesCapturedWithin
        {
            get { return _ContentElement.AreAnyTouchesCapturedWithin; }
        }

        /// <summary>
        /// Gets a value that indicates whether any touch is captured to this element.
        /// </summary>
        [DispId(18)]
        public bool AreAnyTouchesCaptured
        {
            get { return _ContentElement.AreAnyTouchesCaptured; }
        }

        /// <summary>
        /// Gets all touches captured to an element.
        /// </summary>
        [DispId(19)]
        public GenericIEnumerable TouchesCaptured
        {
            // A new wrapper is made on every read. The collection reflects the touches captured
            // when it was read, so hosts should read it again instead of caching it.
            get { return _ContentElement.TouchesCaptured.Wrap<GenericIEnumerable>(); }
        }

        /// <summary>
        /// Gets all touches captured to an element and its visual tree.
        /// </summary>
        [DispId(20)]
        public GenericIEnumerable TouchesCapturedWithin
        {
            get { return _ContentElement.TouchesCapturedWithin.Wrap<GenericIEnumerable>(); }
        }

        /// <summary>
        /// Gets the set of touch devices that have a touch over this element or any child element in its visual tree.
        /// </summary>
        [DispId(21)]
        public GenericIEnumerable TouchesOver
        {
            get { return _ContentElement.TouchesOver.Wrap<GenericIEnumerable>(); }
        }

        /// <summary>
        /// Gets all the touches that are directly over this element.
        /// </summary>
        [DispId(22)]
        public GenericIEnumerable TouchesDirectlyOver
        {
            get { return _ContentElement.TouchesDirectlyOver.Wrap<GenericIEnumerable>(); }
        }

        /// <summary>
        /// Gets a value that indicates whether the element has animated properties.
        /// </summary>
        [DispId(23)]
        public bool HasAnimatedProperties
        {
            get { return _ContentElement.HasAnimatedProperties; }
        }

        /// <summary>
        /// Gets a collection of user input bindings for the element.
        /// </summary>
        [DispId(24)]
        public InputBindingCollection InputBindings
        {
            // The cast converts the WPF collection into this library's wrapper type. The result
            // wraps the element's own collection, so bindings added through it affect the element.
            get { return (InputBindingCollection)_ContentElement.InputBindings; }
        }

        /// <summary>
        /// Gets the collection of command bindings for this element.
        /// </summary>
        [DispId(25)]
        public CommandBindingCollection CommandBindings
        {
            get { return (CommandBindingCollection)_ContentElement.CommandBindings; }
        }

        /// <summary>
        /// Gets the <see cref="DependencyObjectType"/> that wraps the run-time type of this object instance.
        /// </summary>
        [DispId(26)]
        public DependencyObjectType DependencyObjectType
        {
            // Converted into this library's wrapper on each read, so a new wrapper comes back
            // every time.
            get { return (DependencyObjectType)_ContentElement.DependencyObjectType; }
        }

        /// <summary>
        /// Gets an indication whether this element is currently sealed (read-only).
        /// </summary>
        [DispId(27)]
        public bool IsSealed
        {
            get { return _ContentElement.IsSealed; }
        }

        /// <summary>
        /// Returns the System.Windows.Threading.Dispatcher this System.Windows.Threading.DispatcherObject is associated with.
        /// </summary>
        [DispId(28)]
        public Dispatcher Dispatcher
        {
            // This is the Dispatcher hosts must marshal through before touching the element from
            // another thread.
            get { return (Dispatcher)_ContentElement.Dispatcher; }
        }

        /// <summary>
        /// Occurs when this element gets logical focus.
        /// </summary>
        [DispId(29)]
        public void Add_GotFocus(RoutedEventHandler Event)
        {
            // Method overloads cannot be told apart through COM dispatch. That is why each
            // overload carries its own DispId, and hosts pick the variant by number. A null
            // handler makes this a no-op instead of attaching a lambda that would throw when the
            // event fires.
            if (Event != null)
            {
                // The lambda captures the host's handler. The element therefore keeps that handler
                // alive for as long as the subscription stands.
                _ContentElement.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("GotFocus", _ContentElement, Event, new System.Windows.RoutedEventHandler((sender, e) =>
                {
                    // The WPF arguments are converted to this library's RoutedEventArgs before
                    // they reach the host. The sender passes through unconverted as the raw WPF
                    // object.
                    Event.Invoke(sender, (RoutedEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// Occurs when this element gets logical focus.
        /// </summary>
        [DispId(30)]
        public void Remove_GotFocus(RoutedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("GotFocus", _ContentElement, Event, new System.Windows.RoutedEventHandler((sender, e) =>
                {
                    Event.Invoke(sender, (RoutedEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// Occurs when this element gets logical focus.
        /// </summary>
        [DispId(31)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string must match the WPF event's member name exactly, and the
            // registration is tied to this element. The DelphiObject pointer is handed over with
            // the function pointer so the callback can be invoked for that object.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when this element gets logical focus.
        /// </summary>
        [DispId(32)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            // Unregistration is keyed by event name, element and function pointer only. The
            // DelphiObject passed at registration plays no part in finding the entry.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Occurs when this element gets logical focus.
        /// </summary>
        [DispId(33)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same registration as the function-pointer overload, but the callback is a managed
            // delegate. Removal must pass that same delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Occurs when this element gets logical focus.
        /// </summary>
        [DispId(34)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            // The delegate given here must be the one registered. Removal is keyed by event name,
            // element and delegate.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Occurs when this element loses logical focus.
        /// </summary>
        [DispId(35)]
        public void Add_LostFocus(RoutedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("LostFocus", _ContentElement, Event, new System.Windows.RoutedEventHandler((sender, e) =>
                {
                    Event.Invoke(sender, (RoutedEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// Occurs when this element loses logical focus.
        /// </summary>
        [DispId(36)]
        public void Remove_LostFocus(RoutedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("LostFocus", _ContentElement, Event, new System.Windows.RoutedEventHandler((sender, e) =>
                {
                    Event.Invoke(sender, (RoutedEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// Occurs when this element loses logical focus.
        /// </summary>
        [DispId(37)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name "LostFocus" must match the WPF event name exactly for the callback
            // registry.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when this element loses logical focus.
        /// </summary>
        [DispId(38)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Occurs when this element loses logical focus.
        /// </summary>
        [DispId(39)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Managed-delegate form of the LostFocus registration. It pairs with the Remove
            // overload that takes a Delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Occurs when this element loses logical focus.
        /// </summary>
        [DispId(40)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Occurs when the element becomes enabled or disabled.
        /// </summary>
        [DispId(41)]
        public void Add_IsEnabledChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                // WPF raises this for changes in the effective enabled value, including those
                // inherited from a parent. It can fire without IsEnabled ever being set on this
                // element.
                _ContentElement.IsEnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", _ContentElement, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) =>
                {
                    // The WPF DependencyPropertyChangedEventArgs is a struct. It is converted into
                    // this library's wrapper type before the host sees it.
                    Event.Invoke(sender, (DependencyPropertyChangedEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// Occurs when the element becomes enabled or disabled.
        /// </summary>
        [DispId(42)]
        public void Remove_IsEnabledChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.IsEnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", _ContentElement, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) =>
                {
                    Event.Invoke(sender, (DependencyPropertyChangedEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// Occurs when the element becomes enabled or disabled.
        /// </summary>
        [DispId(43)]
        public void Add_IsEnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // "IsEnabledChanged" is a CLR event, not a routed event. The name string still has to
            // match the member name exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsEnabledChanged", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the element becomes enabled or disabled.
        /// </summary>
        [DispId(44)]
        public void Remove_IsEnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsEnabledChanged", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the element becomes enabled or disabled.
        /// </summary>
        [DispId(45)]
        public void Add_IsEnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsEnabledChanged", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Occurs when the element becomes enabled or disabled.
        /// </summary>
        [DispId(46)]
        public void Remove_IsEnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsEnabledChanged", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Occurs when the value of the Focusable dependency property changes.
        /// </summary>
        [DispId(47)]
        public void Add_FocusableChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                // Fires synchronously when the Focusable setter above changes the value.
                _ContentElement.FocusableChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", _ContentElement, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) =>
                {
                    Event.Invoke(sender, (DependencyPropertyChangedEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// Occurs when the value of the Focusable dependency property changes.
        /// </summary>
        [DispId(48)]
        public void Remove_FocusableChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.FocusableChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", _ContentElement, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) =>
                {
                    Event.Invoke(sender, (DependencyPropertyChangedEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// Occurs when the value of the Focusable dependency property changes.
        /// </summary>
        [DispId(49)]
        public void Add_FocusableChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // "FocusableChanged" must match the WPF member name exactly for the callback registry
            // to resolve it.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FocusableChanged", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the value of the Focusable dependency property changes.
        /// </summary>
        [DispId(50)]
        public void Remove_FocusableChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FocusableChanged", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the value of the Focusable dependency property changes.
        /// </summary>
        [DispId(51)]
        public void Add_FocusableChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FocusableChanged", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Occurs when the value of the Focusable dependency property changes.
        /// </summary>
        [DispId(52)]
        public void Remove_FocusableChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FocusableChanged", _ContentElement, ADelegate);
        }

        /// <summary>
        /// A "preview" event that occurs immediately before the MouseDown event.
        /// </summary>
        [DispId(53)]
        public void Add_PreviewMouseDown(MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // Preview events tunnel from the root down before the bubbling MouseDown. A host
                // that marks the event handled here stops MouseDown from being raised to handlers
                // that do not ask for handled events.
                _ContentElement.PreviewMouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", _ContentElement, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) =>
                {
                    // The WPF MouseButtonEventArgs is converted into this library's wrapper.
                    // Setting Handled through the wrapper matters only if the wrapper writes it
                    // back to the WPF arguments.
                    Event.Invoke(sender, (MouseButtonEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// A "preview" event that occurs immediately before the MouseDown event.
        /// </summary>
        [DispId(54)]
        public void Remove_PreviewMouseDown(MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.PreviewMouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", _ContentElement, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) =>
                {
                    Event.Invoke(sender, (MouseButtonEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// A "preview" event that occurs immediately before the MouseDown event.
        /// </summary>
        [DispId(55)]
        public void Add_PreviewMouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name must match the WPF member name "PreviewMouseDown" exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDown", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// A "preview" event that occurs immediately before the MouseDown event.
        /// </summary>
        [DispId(56)]
        public void Remove_PreviewMouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDown", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// A "preview" event that occurs immediately before the MouseDown event.
        /// </summary>
        [DispId(57)]
        public void Add_PreviewMouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDown", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// A "preview" event that occurs immediately before the MouseDown event.
        /// </summary>
        [DispId(58)]
        public void Remove_PreviewMouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDown", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Occurs when any mouse button is pressed.
        /// </summary>
        [DispId(59)]
        public void Add_MouseDown(MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // MouseDown bubbles up from the element under the pointer. It arrives here for
                // presses on child content as well, unless something lower already marked it
                // handled.
                _ContentElement.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", _ContentElement, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) =>
                {
                    Event.Invoke(sender, (MouseButtonEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// Occurs when any mouse button is pressed.
        /// </summary>
        [DispId(60)]
        public void Remove_MouseDown(MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", _ContentElement, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) =>
                {
                    Event.Invoke(sender, (MouseButtonEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// Occurs when any mouse button is pressed.
        /// </summary>
        [DispId(61)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name must match the WPF member name "MouseDown" exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when any mouse button is pressed.
        /// </summary>
        [DispId(62)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Occurs when any mouse button is pressed.
        /// </summary>
        [DispId(63)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Occurs when any mouse button is pressed.
        /// </summary>
        [DispId(64)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ContentElement, ADelegate);
        }

        /// <summary>
        /// A "preview" event that occurs immediately before the MouseUp event.
        /// </summary>
        [DispId(65)]
        public void Add_PreviewMouseUp(MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // Tunnels before MouseUp, in the same way that PreviewMouseDown does before
                // MouseDown.
                _ContentElement.PreviewMouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", _ContentElement, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) =>
                {
                    Event.Invoke(sender, (MouseButtonEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// A "preview" event that occurs immediately before the MouseUp event.
        /// </summary>
        [DispId(66)]
        public void Remove_PreviewMouseUp(MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.PreviewMouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", _ContentElement, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) =>
                {
                    Event.Invoke(sender, (MouseButtonEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// A "preview" event that occurs immediately before the MouseUp event.
        /// </summary>
        [DispId(67)]
        public void Add_PreviewMouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name must match the WPF member name "PreviewMouseUp" exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseUp", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// A "preview" event that occurs immediately before the MouseUp event.
        /// </summary>
        [DispId(68)]
        public void Remove_PreviewMouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseUp", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// A "preview" event that occurs immediately before the MouseUp event.
        /// </summary>
        [DispId(69)]
        public void Add_PreviewMouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseUp", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// A "preview" event that occurs immediately before the MouseUp event.
        /// </summary>
        [DispId(70)]
        public void Remove_PreviewMouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseUp", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Occurs when any mouse button is released.
        /// </summary>
        [DispId(71)]
        public void Add_MouseUp(MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // Bubbles like MouseDown, so releases over child content also reach this handler.
                _ContentElement.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", _ContentElement, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) =>
                {
                    Event.Invoke(sender, (MouseButtonEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// Occurs when any mouse button is released.
        /// </summary>
        [DispId(72)]
        public void Remove_MouseUp(MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", _ContentElement, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) =>
                {
                    Event.Invoke(sender, (MouseButtonEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// Occurs when any mouse button is released.
        /// </summary>
        [DispId(73)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name must match the WPF member name "MouseUp" exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when any mouse button is released.
        /// </summary>
        [DispId(74)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Occurs when any mouse button is released.
        /// </summary>
        [DispId(75)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Occurs when any mouse button is released.
        /// </summary>
        [DispId(76)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Occurs when the left mouse button is pressed while the mouse pointer is over this element.
        /// </summary>
        [DispId(77)]
        public void Add_PreviewMouseLeftButtonDown(MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // WPF raises the left-button events from the general mouse-button events on the
                // same element. Marking the general preview event handled earlier can keep this
                // one from being seen.
                _ContentElement.PreviewMouseLeftButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", _ContentElement, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) =>
                {
                    Event.Invoke(sender, (MouseButtonEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// Occurs when the left mouse button is pressed while the mouse pointer is over this element.
        /// </summary>
        [DispId(78)]
        public void Remove_PreviewMouseLeftButtonDown(MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.PreviewMouseLeftButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", _ContentElement, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) =>
                {
                    Event.Invoke(sender, (MouseButtonEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// Occurs when the left mouse button is pressed while the mouse pointer is over this element.
        /// </summary>
        [DispId(79)]
        public void Add_PreviewMouseLeftButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name must match the WPF member name "PreviewMouseLeftButtonDown" exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the left mouse button is pressed while the mouse pointer is over this element.
        /// </summary>
        [DispId(80)]
        public void Remove_PreviewMouseLeftButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the left mouse button is pressed while the mouse pointer is over this element.
        /// </summary>
        [DispId(81)]
        public void Add_PreviewMouseLeftButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Occurs when the left mouse button is pressed while the mouse pointer is over this element.
        /// </summary>
        [DispId(82)]
        public void Remove_PreviewMouseLeftButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Occurs when the left mouse button is pressed.
        /// </summary>
        [DispId(83)]
        public void Add_MouseLeftButtonDown(MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // Raised from MouseDown on this element itself. It is not a bubbling route of its
                // own, so a press over a child reaches this only through the child's MouseDown
                // route.
                _ContentElement.MouseLeftButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", _ContentElement, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) =>
                {
                    Event.Invoke(sender, (MouseButtonEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// Occurs when the left mouse button is pressed.
        /// </summary>
        [DispId(84)]
        public void Remove_MouseLeftButtonDown(MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.MouseLeftButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", _ContentElement, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) =>
                {
                    Event.Invoke(sender, (MouseButtonEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// Occurs when the left mouse button is pressed.
        /// </summary>
        [DispId(85)]
        public void Add_MouseLeftButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name must match the WPF member name "MouseLeftButtonDown" exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the left mouse button is pressed.
        /// </summary>
        [DispId(86)]
        public void Remove_MouseLeftButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the left mouse button is pressed.
        /// </summary>
        [DispId(87)]
        public void Add_MouseLeftButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Occurs when the left mouse button is pressed.
        /// </summary>
        [DispId(88)]
        public void Remove_MouseLeftButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Occurs when the left mouse button is released while the mouse pointer is over this element.
        /// </summary>
        [DispId(89)]
        public void Add_PreviewMouseLeftButtonUp(MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // Raised from PreviewMouseUp on this element when the left button is the one
                // released.
                _ContentElement.PreviewMouseLeftButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", _ContentElement, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) =>
                {
                    Event.Invoke(sender, (MouseButtonEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// Occurs when the left mouse button is released while the mouse pointer is over this element.
        /// </summary>
        [DispId(90)]
        public void Remove_PreviewMouseLeftButtonUp(MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.PreviewMouseLeftButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", _ContentElement, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) =>
                {
                    Event.Invoke(sender, (MouseButtonEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// Occurs when the left mouse button is released while the mouse pointer is over this element.
        /// </summary>
        [DispId(91)]
        public void Add_PreviewMouseLeftButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name must match the WPF member name "PreviewMouseLeftButtonUp" exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the left mouse button is released while the mouse pointer is over this element.
        /// </summary>
        [DispId(92)]
        public void Remove_PreviewMouseLeftButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the left mouse button is released while the mouse pointer is over this element.
        /// </summary>
        [DispId(93)]
        public void Add_PreviewMouseLeftButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Occurs when the left mouse button is released while the mouse pointer is over this element.
        /// </summary>
        [DispId(94)]
        public void Remove_PreviewMouseLeftButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Occurs when the left mouse button is released.
        /// </summary>
        [DispId(95)]
        public void Add_MouseLeftButtonUp(MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // Raised from MouseUp on this element when the left button is the one released.
                _ContentElement.MouseLeftButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", _ContentElement, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) =>
                {
                    Event.Invoke(sender, (MouseButtonEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// Occurs when the left mouse button is released.
        /// </summary>
        [DispId(96)]
        public void Remove_MouseLeftButtonUp(MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.MouseLeftButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", _ContentElement, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) =>
                {
                    Event.Invoke(sender, (MouseButtonEventArgs)e);
                }));
            }
        }
    }
}
