/*
 * Wraps a WPF System.Windows.Documents.FixedDocument in a class whose members carry dispatch ids,
 * so outside callers can read and set its properties and subscribe to its events. Every member
 * forwards to the one native instance held in _FixedDocument, and the wrapper stores no other
 * state, so any number of wrappers over the same document see the same values. Values cross the
 * boundary in two shapes: object-typed members pass the raw value, and their twins ending in an
 * underscore convert through ClrUtils.AsClrObject and UnwrapObject. Event subscriptions go through
 * the shared ClrEventCallbacks.Instance, keyed by an event-name string and the wrapped document,
 * so a Remove call only finds what an Add call stored under the same name, document and handler.
 */
using VallaRel.Collections.Generic;
using VallaRel.Windows.Controls;
using VallaRel.Windows.Data;
using VallaRel.Windows.Input;
using VallaRel.Windows.Markup;
using VallaRel.Windows.Media;
using VallaRel.Windows.Media.Animation;
using VallaRel.Windows.Media.Media3D;
using VallaRel.Windows.Threading;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Documents
{
    public partial class FixedDocument: IClrObject
    {
        /// <summary>
        /// The single wrapped document that every property and event member reads or writes
        /// through. Nothing checks it for null, so a wrapper built around null throws
        /// NullReferenceException on the first member access.
        /// </summary>
        private System.Windows.Documents.FixedDocument _FixedDocument;

        /// <summary>
        /// Adopts an existing native document by reference, so changes made through this wrapper
        /// are visible to every other holder of that same instance.
        /// </summary>
        public FixedDocument(System.Windows.Documents.FixedDocument fixedDocument)
        {
            _FixedDocument = fixedDocument;
        }

        /// <summary>
        /// Creates a new native document, so this wrapper starts with its own instance instead of
        /// sharing one.
        /// </summary>
        public FixedDocument()
        {
            _FixedDocument = new System.Windows.Documents.FixedDocument();
        }

        /// <summary>
        /// Unwraps the FrameworkContentElement wrapper with ClrUtils.UnWrap to the native
        /// FixedDocument and chains to the adopting constructor, so the new wrapper shares that
        /// native object.
        /// </summary>
        public FixedDocument(FrameworkContentElement frameworkcontentelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Documents.FixedDocument>(frameworkcontentelement))
        {
        }

        /// <summary>
        /// Null maps to null, so a missing document never gets a wrapper. Otherwise each conversion
        /// allocates a new wrapper, so converting one document twice gives two wrappers that differ
        /// by reference but share all state.
        /// </summary>
        public static implicit operator FixedDocument(System.Windows.Documents.FixedDocument fixedDocument)
        {
            return fixedDocument != null ? new FixedDocument(fixedDocument) : null;
        }

        /// <summary>
        /// Returns the wrapped instance itself, so edits through the result act on the same
        /// document. A null wrapper gives null rather than throwing.
        /// </summary>
        public static implicit operator System.Windows.Documents.FixedDocument(FixedDocument fixedDocument)
        {
            return fixedDocument != null ? fixedDocument._FixedDocument : null;
        }

        /// <summary>
        /// The result of UnwrapObject goes through an explicit cast, which throws
        /// InvalidCastException when the unwrapped value is some other type.
        /// </summary>
        public static implicit operator FixedDocument(ClrObject rObject)
        {
            return rObject != null ? new FixedDocument((System.Windows.Documents.FixedDocument)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Converts the other way for generic callers by wrapping the native document with
        /// AsClrObject. A null wrapper maps to null.
        /// </summary>
        public static implicit operator ClrObject(FixedDocument fixedDocument)
        {
            return fixedDocument != null ? VallaRel.Common.ClrUtils.AsClrObject(fixedDocument._FixedDocument) : null;
        }

        /// <summary>
        /// The DispId values give each member a fixed dispatch identifier, numbered from 0 in
        /// declaration order. Renumbering or reusing one changes which member a caller bound by id
        /// reaches.
        /// </summary>
        [DispId(0)]
        public DocumentPaginator DocumentPaginator => (DocumentPaginator)_FixedDocument.DocumentPaginator;

        /// <summary>
        /// Returns the native PageContentCollection unwrapped, so adding or removing pages through
        /// it edits the wrapped document directly.
        /// </summary>
        [DispId(1)]
        public System.Windows.Documents.PageContentCollection Pages => _FixedDocument.Pages;

        /// <summary>
        /// Raw pass-through: the print ticket crosses as a plain object with no conversion in
        /// either direction.
        /// </summary>
        [DispId(2)]
        public object PrintTicket
        {
            get
            {
                return _FixedDocument.PrintTicket;
            }
            set
            {
                _FixedDocument.PrintTicket = value;
            }
        }

        /// <summary>
        /// Uses the same storage as PrintTicket, but the getter wraps with AsClrObject and the
        /// setter unwraps with UnwrapObject. A value set through either property can be read back
        /// through the other.
        /// </summary>
        [DispId(3)]
        public ClrObject PrintTicket_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_FixedDocument.PrintTicket);
            }
            set
            {
                _FixedDocument.PrintTicket = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }

        /// <summary>
        /// The casts convert between Style_Windows and System.Windows.Style in both directions, and
        /// the setter writes straight to the native Style property.
        /// </summary>
        [DispId(4)]
        public Style_Windows Style
        {
            get
            {
                return (Style_Windows)_FixedDocument.Style;
            }
            set
            {
                _FixedDocument.Style = (System.Windows.Style)value;
            }
        }

        [DispId(5)]
        public bool OverridesDefaultStyle
        {
            get
            {
                return _FixedDocument.OverridesDefaultStyle;
            }
            set
            {
                _FixedDocument.OverridesDefaultStyle = value;
            }
        }

        /// <summary>
        /// Exposed read-only. The getter casts the native templated parent to the DependencyObject
        /// wrapper.
        /// </summary>
        [DispId(6)]
        public DependencyObject TemplatedParent => (DependencyObject)_FixedDocument.TemplatedParent;

        /// <summary>
        /// The setter replaces the native document's whole resource dictionary with the unwrapped
        /// value. It does not merge entries.
        /// </summary>
        [DispId(7)]
        public ResourceDictionary Resources
        {
            get
            {
                return (ResourceDictionary)_FixedDocument.Resources;
            }
            set
            {
                _FixedDocument.Resources = (System.Windows.ResourceDictionary)value;
            }
        }

        [DispId(8)]
        public string Name
        {
            get
            {
                return _FixedDocument.Name;
            }
            set
            {
                _FixedDocument.Name = value;
            }
        }

        /// <summary>
        /// Stores any object on the native document unchanged. Tag_ reads and writes the same slot
        /// in wrapped form.
        /// </summary>
        [DispId(9)]
        public object Tag
        {
            get
            {
                return _FixedDocument.Tag;
            }
            set
            {
                _FixedDocument.Tag = value;
            }
        }

        /// <summary>
        /// Wrapped twin of Tag: the getter applies AsClrObject to the native tag, and the setter
        /// stores the result of UnwrapObject.
        /// </summary>
        [DispId(10)]
        public ClrObject Tag_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_FixedDocument.Tag);
            }
            set
            {
                _FixedDocument.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }

        /// <summary>
        /// Casts between the wrapper XmlLanguage and System.Windows.Markup.XmlLanguage, so the
        /// native document always holds the platform type.
        /// </summary>
        [DispId(11)]
        public VallaRel.Windows.Markup.XmlLanguage Language
        {
            get
            {
                return (VallaRel.Windows.Markup.XmlLanguage)_FixedDocument.Language;
            }
            set
            {
                _FixedDocument.Language = (System.Windows.Markup.XmlLanguage)value;
            }
        }

        [DispId(12)]
        public Style_Windows FocusVisualStyle
        {
            get
            {
                return (Style_Windows)_FixedDocument.FocusVisualStyle;
            }
            set
            {
                _FixedDocument.FocusVisualStyle = (System.Windows.Style)value;
            }
        }

        [DispId(13)]
        public VallaRel.Windows.Input.Cursor_Input Cursor
        {
            get
            {
                return (VallaRel.Windows.Input.Cursor_Input)_FixedDocument.Cursor;
            }
            set
            {
                _FixedDocument.Cursor = (System.Windows.Input.Cursor)value;
            }
        }

        [DispId(14)]
        public bool ForceCursor
        {
            get
            {
                return _FixedDocument.ForceCursor;
            }
            set
            {
                _FixedDocument.ForceCursor = value;
            }
        }

        [DispId(15)]
        public VallaRel.Windows.Input.InputScope InputScope
        {
            get
            {
                return (VallaRel.Windows.Input.InputScope)_FixedDocument.InputScope;
            }
            set
            {
                _FixedDocument.InputScope = (System.Windows.Input.InputScope)value;
            }
        }

        /// <summary>
        /// Writing here changes the native DataContext, which raises DataContextChanged to any
        /// handlers attached through the Add_DataContextChanged overloads below.
        /// </summary>
        [DispId(16)]
        public object DataContext
        {
            get
            {
                return _FixedDocument.DataContext;
            }
            set
            {
                _FixedDocument.DataContext = value;
            }
        }

        /// <summary>
        /// Shares storage with DataContext but converts through AsClrObject on read and
        /// UnwrapObject on write, for callers that only pass ClrObject values.
        /// </summary>
        [DispId(17)]
        public ClrObject DataContext_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_FixedDocument.DataContext);
            }
            set
            {
                _FixedDocument.DataContext = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }

        [DispId(18)]
        public VallaRel.Windows.Data.BindingGroup BindingGroup
        {
            get
            {
                return (VallaRel.Windows.Data.BindingGroup)_FixedDocument.BindingGroup;
            }
            set
            {
                _FixedDocument.BindingGroup = (System.Windows.Data.BindingGroup)value;
            }
        }

        /// <summary>
        /// Reads the native initialized flag on each call. The Initialized event hooked below
        /// signals the same transition.
        /// </summary>
        [DispId(19)]
        public bool IsInitialized => _FixedDocument.IsInitialized;

        /// <summary>
        /// Read live from the native document. Loaded and Unloaded, hooked below, mark its changes.
        /// </summary>
        [DispId(20)]
        public bool IsLoaded => _FixedDocument.IsLoaded;

        /// <summary>
        /// Raw tooltip content as a plain object. ToolTip_ is its wrapped form over the same native
        /// property.
        /// </summary>
        [DispId(21)]
        public object ToolTip
        {
            get
            {
                return _FixedDocument.ToolTip;
            }
            set
            {
                _FixedDocument.ToolTip = value;
            }
        }

        /// <summary>
        /// Converts tooltip content through AsClrObject on read and UnwrapObject on write, and
        /// writes the same property as ToolTip.
        /// </summary>
        [DispId(22)]
        public ClrObject ToolTip_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_FixedDocument.ToolTip);
            }
            set
            {
                _FixedDocument.ToolTip = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }

        /// <summary>
        /// Casts between ContextMenu_Controls and System.Windows.Controls.ContextMenu, so the
        /// native document stores the platform menu.
        /// </summary>
        [DispId(23)]
        public VallaRel.Windows.Controls.ContextMenu_Controls ContextMenu
        {
            get
            {
                return (VallaRel.Windows.Controls.ContextMenu_Controls)_FixedDocument.ContextMenu;
            }
            set
            {
                _FixedDocument.ContextMenu = (System.Windows.Controls.ContextMenu)value;
            }
        }

        [DispId(24)]
        public DependencyObject Parent => (DependencyObject)_FixedDocument.Parent;

        /// <summary>
        /// This and the read-only input-state flags that follow are queried from the native
        /// document on every get and never stored here, so two reads can differ as mouse, stylus or
        /// focus state changes.
        /// </summary>
        [DispId(25)]
        public bool IsMouseDirectlyOver => _FixedDocument.IsMouseDirectlyOver;

        [DispId(26)]
        public bool IsMouseOver => _FixedDocument.IsMouseOver;

        [DispId(27)]
        public bool IsStylusOver => _FixedDocument.IsStylusOver;

        [DispId(28)]
        public bool IsKeyboardFocusWithin => _FixedDocument.IsKeyboardFocusWithin;

        [DispId(29)]
        public bool IsMouseCaptured => _FixedDocument.IsMouseCaptured;

        [DispId(30)]
        public bool IsMouseCaptureWithin => _FixedDocument.IsMouseCaptureWithin;

        [DispId(31)]
        public bool IsStylusDirectlyOver => _FixedDocument.IsStylusDirectlyOver;

        [DispId(32)]
        public bool IsStylusCaptured => _FixedDocument.IsStylusCaptured;

        [DispId(33)]
        public bool IsStylusCaptureWithin => _FixedDocument.IsStylusCaptureWithin;

        [DispId(34)]
        public bool IsKeyboardFocused => _FixedDocument.IsKeyboardFocused;

        [DispId(35)]
        public bool IsFocused => _FixedDocument.IsFocused;

        /// <summary>
        /// The setter writes the native IsEnabled value directly. The wrapper does no extra
        /// validation.
        /// </summary>
        [DispId(36)]
        public bool IsEnabled
        {
            get
            {
                return _FixedDocument.IsEnabled;
            }
            set
            {
                _FixedDocument.IsEnabled = value;
            }
        }

        [DispId(37)]
        public bool Focusable
        {
            get
            {
                return _FixedDocument.Focusable;
            }
            set
            {
                _FixedDocument.Focusable = value;
            }
        }

        [DispId(38)]
        public bool IsInputMethodEnabled => _FixedDocument.IsInputMethodEnabled;

        [DispId(39)]
        public bool AllowDrop
        {
            get
            {
                return _FixedDocument.AllowDrop;
            }
            set
            {
                _FixedDocument.AllowDrop = value;
            }
        }

        /// <summary>
        /// Like the other touch flags below, this is read from the native document on each access.
        /// </summary>
        [DispId(40)]
        public bool AreAnyTouchesOver => _FixedDocument.AreAnyTouchesOver;

        [DispId(41)]
        public bool AreAnyTouchesDirectlyOver => _FixedDocument.AreAnyTouchesDirectlyOver;

        [DispId(42)]
        public bool AreAnyTouchesCapturedWithin => _FixedDocument.AreAnyTouchesCapturedWithin;

        [DispId(43)]
        public bool AreAnyTouchesCaptured => _FixedDocument.AreAnyTouchesCaptured;

        /// <summary>
        /// Each touch collection goes through ClrUtils.Wrap as a GenericIEnumerable on every get,
        /// over the native enumerable for that call.
        /// </summary>
        [DispId(44)]
        public GenericIEnumerable TouchesCaptured => VallaRel.Common.ClrUtils.Wrap<GenericIEnumerable>(_FixedDocument.TouchesCaptured);

        [DispId(45)]
        public GenericIEnumerable TouchesCapturedWithin => VallaRel.Common.ClrUtils.Wrap<GenericIEnumerable>(_FixedDocument.TouchesCapturedWithin);

        [DispId(46)]
        public GenericIEnumerable TouchesOver => VallaRel.Common.ClrUtils.Wrap<GenericIEnumerable>(_FixedDocument.TouchesOver);

        [DispId(47)]
        public GenericIEnumerable TouchesDirectlyOver => VallaRel.Common.ClrUtils.Wrap<GenericIEnumerable>(_FixedDocument.TouchesDirectlyOver);

        [DispId(48)]
        public bool HasAnimatedProperties => _FixedDocument.HasAnimatedProperties;

        /// <summary>
        /// Cast to the wrapper collection type. The property has no setter, so bindings are changed
        /// through the returned collection.
        /// </summary>
        [DispId(49)]
        public VallaRel.Windows.Input.InputBindingCollection InputBindings => (VallaRel.Windows.Input.InputBindingCollection)_FixedDocument.InputBindings;

        [DispId(50)]
        public VallaRel.Windows.Input.CommandBindingCollection CommandBindings => (VallaRel.Windows.Input.CommandBindingCollection)_FixedDocument.CommandBindings;

        /// <summary>
        /// Read-only type descriptor of the native object, cast to the DependencyObjectType
        /// wrapper.
        /// </summary>
        [DispId(51)]
        public DependencyObjectType DependencyObjectType => (DependencyObjectType)_FixedDocument.DependencyObjectType;

        [DispId(52)]
        public bool IsSealed => _FixedDocument.IsSealed;

        /// <summary>
        /// Exposes the native document's dispatcher through the wrapper type. Callers use it to
        /// reach the thread that owns the document.
        /// </summary>
        [DispId(53)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher => (VallaRel.Windows.Threading.Dispatcher)_FixedDocument.Dispatcher;

        /// <summary>
        /// Registers a raw function pointer together with the DelphiObject handle in the shared
        /// ClrEventCallbacks registry under the name "TargetUpdated" and this document. The string
        /// must match the one in Remove_TargetUpdated for unregistering to find the entry.
        /// </summary>
        [DispId(54)]
        public void Add_TargetUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TargetUpdated", _FixedDocument, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Only the function pointer is passed, so the entry is identified by event name, document
        /// and pointer, and never by the DelphiObject handle supplied at registration.
        /// </summary>
        [DispId(55)]
        public void Remove_TargetUpdated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TargetUpdated", _FixedDocument, FunctionPointer);
        }

        /// <summary>
        /// Same registration as the pointer overload, but the callback is supplied as a managed
        /// Delegate paired with the DelphiObject handle.
        /// </summary>
        [DispId(56)]
        public void Add_TargetUpdated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TargetUpdated", _FixedDocument, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Unregisters by event name, document and the Delegate. Passing a different delegate
        /// instance than the one registered may leave the first subscription in place.
        /// </summary>
        [DispId(57)]
        public void Remove_TargetUpdated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TargetUpdated", _FixedDocument, ADelegate);
        }

        /// <summary>
        /// Pointer-based registration for "SourceUpdated", keyed by the same name string that
        /// Remove_SourceUpdated passes.
        /// </summary>
        [DispId(58)]
        public void Add_SourceUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SourceUpdated", _FixedDocument, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the "SourceUpdated" entry matched by this document and the function pointer
        /// alone.
        /// </summary>
        [DispId(59)]
        public void Remove_SourceUpdated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SourceUpdated", _FixedDocument, FunctionPointer);
        }

        /// <summary>
        /// Delegate-based registration for "SourceUpdated" with its DelphiObject handle.
        /// </summary>
        [DispId(60)]
        public void Add_SourceUpdated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SourceUpdated", _FixedDocument, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Pairs with the Delegate overload of Add_SourceUpdated and uses the same name and
        /// document key.
        /// </summary>
        [DispId(61)]
        public void Remove_SourceUpdated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SourceUpdated", _FixedDocument, ADelegate);
        }

        /// <summary>
        /// Typed-handler route, used alongside the registry-based overloads below.
        /// </summary>
        [DispId(62)]
        public void Add_DataContextChanged(DependencyPropertyChangedEventHandler Event)
        {
            // Returns early on null, because the adapter would otherwise invoke a null delegate
            // and throw NullReferenceException when the event fires.
            if (Event == null)
                return;
            // The adapter casts the native DependencyPropertyChangedEventArgs to the wrapper type
            // before calling Event. KeepHandler gets the event name, the document, Event and the
            // adapter, and the delegate it returns is the one subscribed to the native event.
            _FixedDocument.DataContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("DataContextChanged", _FixedDocument, Event, delegate (object sender, System.Windows.DependencyPropertyChangedEventArgs e)
            {
                Event(sender, (DependencyPropertyChangedEventArgs)e);
            });
        }

        [DispId(63)]
        public void Remove_DataContextChanged(DependencyPropertyChangedEventHandler Event)
        {
            // Null is ignored, so removing a handler that was never added through a null path does
            // nothing.
            if (Event == null)
                return;
            // The -= removes whatever delegate TakeHandler returns. A newly created anonymous
            // method does not compare equal to the one subscribed in Add_DataContextChanged, so
            // detaching depends on TakeHandler returning that earlier instance for this name,
            // document and Event.
            _FixedDocument.DataContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("DataContextChanged", _FixedDocument, Event, delegate (object sender, System.Windows.DependencyPropertyChangedEventArgs e)
            {
                Event(sender, (DependencyPropertyChangedEventArgs)e);
            });
        }

        /// <summary>
        /// Pointer-based registration for "DataContextChanged". It is independent of the
        /// typed-handler subscription above, so one source can be hooked both ways at once.
        /// </summary>
        [DispId(64)]
        public void Add_DataContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataContextChanged", _FixedDocument, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Matches the pointer overload of Add_DataContextChanged by name, document and pointer.
        /// </summary>
        [DispId(65)]
        public void Remove_DataContextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataContextChanged", _FixedDocument, FunctionPointer);
        }

        /// <summary>
        /// Delegate-based registration for "DataContextChanged", stored with its DelphiObject
        /// handle.
        /// </summary>
        [DispId(66)]
        public void Add_DataContextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataContextChanged", _FixedDocument, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the Delegate registration made through Add_DataContextChanged under the same
        /// name and document.
        /// </summary>
        [DispId(67)]
        public void Remove_DataContextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataContextChanged", _FixedDocument, ADelegate);
        }

        /// <summary>
        /// Typed subscription to Initialized. The adapter passes sender and args through, and the
        /// cast from System.EventArgs is to the same type.
        /// </summary>
        [DispId(68)]
        public void Add_Initialized(EventHandler Event)
        {
            // A null handler is skipped rather than wrapped in an adapter that would throw when
            // Initialized fires.
            if (Event == null)
                return;
            _FixedDocument.Initialized += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Initialized", _FixedDocument, Event, delegate (object sender, System.EventArgs e)
            {
                Event(sender, (EventArgs)e);
            });
        }

        [DispId(69)]
        public void Remove_Initialized(EventHandler Event)
        {
            if (Event == null)
                return;
            // As in the other typed Remove methods, this only detaches the earlier subscription if
            // TakeHandler returns the adapter that KeepHandler stored for this name, document and
            // Event.
            _FixedDocument.Initialized -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Initialized", _FixedDocument, Event, delegate (object sender, System.EventArgs e)
            {
                Event(sender, (EventArgs)e);
            });
        }

        /// <summary>
        /// Pointer-based hook for "Initialized". The name string is the key shared with
        /// Remove_Initialized.
        /// </summary>
        [DispId(70)]
        public void Add_Initialized(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", _FixedDocument, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal by name, document and function pointer. The DelphiObject handle plays no part in
        /// the match.
        /// </summary>
        [DispId(71)]
        public void Remove_Initialized(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _FixedDocument, FunctionPointer);
        }

        /// <summary>
        /// Delegate variant of the "Initialized" registration.
        /// </summary>
        [DispId(72)]
        public void Add_Initialized(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", _FixedDocument, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Pairs with the Delegate Add_Initialized above.
        /// </summary>
        [DispId(73)]
        public void Remove_Initialized(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _FixedDocument, ADelegate);
        }

        /// <summary>
        /// Typed subscription to the routed Loaded event. The adapter casts native RoutedEventArgs
        /// to the wrapper RoutedEventArgs before calling Event.
        /// </summary>
        [DispId(74)]
        public void Add_Loaded(RoutedEventHandler Event)
        {
            // A null handler returns without subscribing anything.
            if (Event == null)
                return;
            _FixedDocument.Loaded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Loaded", _FixedDocument, Event, delegate (object sender, System.Windows.RoutedEventArgs e)
            {
                Event(sender, (RoutedEventArgs)e);
            });
        }

        [DispId(75)]
        public void Remove_Loaded(RoutedEventHandler Event)
        {
            if (Event == null)
                return;
            // Detaches whatever TakeHandler returns for "Loaded", this document and Event. The
            // adapter built here exists only so the generic call has one, and matching it by
            // equality alone would fail.
            _FixedDocument.Loaded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Loaded", _FixedDocument, Event, delegate (object sender, System.Windows.RoutedEventArgs e)
            {
                Event(sender, (RoutedEventArgs)e);
            });
        }

        /// <summary>
        /// Pointer-based "Loaded" registration in the shared callback registry.
        /// </summary>
        [DispId(76)]
        public void Add_Loaded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Loaded", _FixedDocument, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Matched by name, document and pointer, so removing with another pointer leaves the
        /// existing entry registered.
        /// </summary>
        [DispId(77)]
        public void Remove_Loaded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Loaded", _FixedDocument, FunctionPointer);
        }

        /// <summary>
        /// Delegate variant of the "Loaded" registration, with its DelphiObject handle.
        /// </summary>
        [DispId(78)]
        public void Add_Loaded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Loaded", _FixedDocument, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Pairs with the Delegate overload of Add_Loaded.
        /// </summary>
        [DispId(79)]
        public void Remove_Loaded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Loaded", _FixedDocument, ADelegate);
        }

        /// <summary>
        /// Typed Unloaded subscription that follows the Loaded pattern, with the same
        /// RoutedEventArgs cast in the adapter.
        /// </summary>
        [DispId(80)]
        public void Add_Unloaded(RoutedEventHandler Event)
        {
            // A null handler is ignored, so no adapter is attached that could throw later.
            if (Event == null)
                return;
            _FixedDocument.Unloaded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Unloaded", _FixedDocument, Event, delegate (object sender, System.Windows.RoutedEventArgs e)
            {
                Event(sender, (RoutedEventArgs)e);
            });
        }

        [DispId(81)]
        public void Remove_Unloaded(RoutedEventHandler Event)
        {
            if (Event == null)
                return;
            // Relies on TakeHandler returning the adapter that KeepHandler stored under "Unloaded"
            // for this document and Event. The new anonymous method alone would not match it.
            _FixedDocument.Unloaded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Unloaded", _FixedDocument, Event, delegate (object sender, System.Windows.RoutedEventArgs e)
            {
                Event(sender, (RoutedEventArgs)e);
            });
        }

        /// <summary>
        /// Pointer-based registration keyed by "Unloaded" and this document.
        /// </summary>
        [DispId(82)]
        public void Add_Unloaded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unloaded", _FixedDocument, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the "Unloaded" pointer entry without consulting any DelphiObject handle.
        /// </summary>
        [DispId(83)]
        public void Remove_Unloaded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unloaded", _FixedDocument, FunctionPointer);
        }

        /// <summary>
        /// Delegate-based "Unloaded" registration.
        /// </summary>
        [DispId(84)]
        public void Add_Unloaded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unloaded", _FixedDocument, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Pairs with the Delegate overload of Add_Unloaded.
        /// </summary>
        [DispId(85)]
        public void Remove_Unloaded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unloaded", _FixedDocument, ADelegate);
        }

        /// <summary>
        /// Typed ToolTipOpening subscription. Both the handler type and the args are wrapper types,
        /// so the adapter casts the native ToolTipEventArgs to the wrapper ToolTipEventArgs before
        /// invoking Event.
        /// </summary>
        [DispId(86)]
        public void Add_ToolTipOpening(VallaRel.Windows.Controls.ToolTipEventHandler Event)
        {
            // A null handler exits before any adapter is created or stored.
            if (Event == null)
                return;
            _FixedDocument.ToolTipOpening += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipOpening", _FixedDocument, Event, delegate (object sender, System.Windows.Controls.ToolTipEventArgs e)
            {
                Event(sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e);
            });
        }

        [DispId(87)]
        public void Remove_ToolTipOpening(VallaRel.Windows.Controls.ToolTipEventHandler Event)
        {
            if (Event == null)
                return;
            // Unsubscribes the delegate TakeHandler returns for "ToolTipOpening". The adapter
            // passed here only mirrors the Add signature.
            _FixedDocument.ToolTipOpening -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipOpening", _FixedDocument, Event, delegate (object sender, System.Windows.Controls.ToolTipEventArgs e)
            {
                Event(sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e);
            });
        }

        /// <summary>
        /// Pointer-based "ToolTipOpening" registration with its DelphiObject handle.
        /// </summary>
        [DispId(88)]
        public void Add_ToolTipOpening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipOpening", _FixedDocument, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Matched by name, document and pointer.
        /// </summary>
        [DispId(89)]
        public void Remove_ToolTipOpening(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipOpening", _FixedDocument, FunctionPointer);
        }

        /// <summary>
        /// Delegate variant of the "ToolTipOpening" registration.
        /// </summary>
        [DispId(90)]
        public void Add_ToolTipOpening(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipOpening", _FixedDocument, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Pairs with the Delegate Add_ToolTipOpening.
        /// </summary>
        [DispId(91)]
        public void Remove_ToolTipOpening(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipOpening", _FixedDocument, ADelegate);
        }

        /// <summary>
        /// Typed ToolTipClosing subscription, with the same wrapper ToolTipEventArgs cast as
        /// ToolTipOpening.
        /// </summary>
        [DispId(92)]
        public void Add_ToolTipClosing(VallaRel.Windows.Controls.ToolTipEventHandler Event)
        {
            // Skips null so that no throwing adapter is attached to ToolTipClosing.
            if (Event == null)
                return;
            _FixedDocument.ToolTipClosing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipClosing", _FixedDocument, Event, delegate (object sender, System.Windows.Controls.ToolTipEventArgs e)
            {
                Event(sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e);
            });
        }

        [DispId(93)]
        public void Remove_ToolTipClosing(VallaRel.Windows.Controls.ToolTipEventHandler Event)
        {
            if (Event == null)
                return;
            // Detaching depends on TakeHandler returning the adapter stored under "ToolTipClosing"
            // for this document and Event.
            _FixedDocument.ToolTipClosing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipClosing", _FixedDocument, Event, delegate (object sender, System.Windows.Controls.ToolTipEventArgs e)
            {
                Event(sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e);
            });
        }

        /// <summary>
        /// Pointer-based "ToolTipClosing" registration.
        /// </summary>
        [DispId(94)]
        public void Add_ToolTipClosing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipClosing", _FixedDocument, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes by name, document and pointer only.
        /// </summary>
        [DispId(95)]
        public void Remove_ToolTipClosing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipClosing", _FixedDocument, FunctionPointer);
        }

        /// <summary>
        /// Delegate-based "ToolTipClosing" registration.
        /// </summary>
        [DispId(96)]
        public void Add_ToolTipClosing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipClosing", _FixedDocument, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Pairs with the Delegate Add_ToolTipClosing.
        /// </summary>
        [DispId(97)]
        public void Remove_ToolTipClosing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipClosing", _FixedDocument, ADelegate);
        }

        /// <summary>
        /// Typed ContextMenuOpening subscription. The adapter casts the native ContextMenuEventArgs
        /// to the wrapper type.
        /// </summary>
        [DispId(98)]
        public void Add_ContextMenuOpening(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
        {
            // A null handler returns early, so nothing is stored or subscribed.
            if (Event == null)
                return;
            _FixedDocument.ContextMenuOpening += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuOpening", _FixedDocument, Event, delegate (object sender, System.Windows.Controls.ContextMenuEventArgs e)
            {
                Event(sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e);
            });
        }

        [DispId(99)]
        public void Remove_ContextMenuOpening(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
        {
            if (Event == null)
                return;
            // Detaches the delegate that TakeHandler returns for "ContextMenuOpening", this
            // document and Event.
            _FixedDocument.ContextMenuOpening -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuOpening", _FixedDocument, Event, delegate (object sender, System.Windows.Controls.ContextMenuEventArgs e)
            {
                Event(sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e);
            });
        }

        /// <summary>
        /// Pointer-based "ContextMenuOpening" registration, keyed by the same name as its Remove
        /// overload.
        /// </summary>
        [DispId(100)]
        public void Add_ContextMenuOpening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuOpening", _FixedDocument, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Matched by name, document and pointer, independent of the DelphiObject handle.
        /// </summary>
        [DispId(101)]
        public void Remove_ContextMenuOpening(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuOpening", _FixedDocument, FunctionPointer);
        }

        /// <summary>
        /// Delegate variant of the "ContextMenuOpening" registration.
        /// </summary>
        [DispId(102)]
        public void Add_ContextMenuOpening(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuOpening", _FixedDocument, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Pairs with the Delegate Add_ContextMenuOpening.
        /// </summary>
        [DispId(103)]
        public void Remove_ContextMenuOpening(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuOpening", _FixedDocument, ADelegate);
        }

        /// <summary>
        /// Typed ContextMenuClosing subscription that casts the args to the wrapper
        /// ContextMenuEventArgs. It uses the same KeepHandler key scheme as the other typed events.
        /// </summary>
        [DispId(104)]
        public void Add_ContextMenuClosing(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
        {
            // A null handler is ignored before any adapter exists.
            if (Event == null)
                return;
            _FixedDocument.ContextMenuClosing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuClosing", _FixedDocument, Event, delegate (object sender, System.Windows.Controls.ContextMenuEventArgs e)
            {
                Event(sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e);
            });
        }

        [DispId(105)]
        public void Remove_ContextMenuClosing(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
        {
            if (Event == null)
                return;
            // Only detaches if TakeHandler returns the adapter that KeepHandler stored under
            // "ContextMenuClosing" for this document and Event.
            _FixedDocument.ContextMenuClosing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuClosing", _FixedDocument, Event, delegate (object sender, System.Windows.Controls.ContextMenuEventArgs e)
            {
                Event(sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e);
            });
        }

        /// <summary>
        /// Pointer-based "ContextMenuClosing" registration. The name string "ContextMenuClosing" is
        /// the key any unregister call must repeat.
        /// </summary>
        [DispId(106)]
        public void Add_ContextMenuClosing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuClosing", _FixedDocument, DelphiObject, FunctionPointer);
        }
    }
}
