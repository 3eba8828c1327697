/*
 * Wraps one WPF FixedDocumentSequence so that callers can reach it through the VallaRel object
 * model and through late-bound dispatch. Every property forwards to the single wrapped instance in
 * _FixedDocumentSequence. Values are converted to VallaRel wrapper types on the way out and back
 * to WPF types on the way in. Implicit operators move between this wrapper, the raw WPF object and
 * ClrObject, and each of them maps null to null. Events are exposed as Add_/Remove_ methods that
 * either pass pointers or a delegate, keyed by an event name, to ClrEventCallbacks.Instance, or
 * attach a typed handler to the WPF event through a lambda tracked by KeepHandler and TakeHandler.
 */
using System;
using VallaRel;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Documents
{
  public partial class FixedDocumentSequence: IClrObject
  {

      /// <summary>
      /// The one WPF object this wrapper stands for; every member reads or writes through it. No
      /// member checks it for null, so a wrapper built from a null reference throws
      /// NullReferenceException on first use.
      /// </summary>
      private System.Windows.Documents.FixedDocumentSequence _FixedDocumentSequence;

      
      /// <summary>
      /// Stores the given reference without copying it, so two wrappers over the same WPF object
      /// share all state, and changes made here show to every other holder of that object.
      /// </summary>
      public FixedDocumentSequence(System.Windows.Documents.FixedDocumentSequence fixedDocumentSequence)
      {
          _FixedDocumentSequence = fixedDocumentSequence;
      }

      /// <summary>
      /// Creates a new WPF FixedDocumentSequence, which at first is referenced only by this
      /// wrapper.
      /// </summary>
      public FixedDocumentSequence()
      {
          _FixedDocumentSequence = new System.Windows.Documents.FixedDocumentSequence();
      }
      
      /// <summary>
      /// Narrows the more general FrameworkContentElement wrapper: ClrUtils.UnWrap extracts the
      /// underlying object as a WPF FixedDocumentSequence, and the wrapping constructor then stores
      /// it.
      /// </summary>
      public FixedDocumentSequence(FrameworkContentElement frameworkcontentelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Documents.FixedDocumentSequence>(frameworkcontentelement))
      {
      }
      
      /// <summary>
      /// Lets a raw WPF sequence be used wherever this wrapper is expected. A null input yields
      /// null rather than a wrapper around null, so every wrapper made this way has a non-null
      /// field.
      /// </summary>
      public static implicit operator FixedDocumentSequence(System.Windows.Documents.FixedDocumentSequence fixedDocumentSequence)
      {
          if (fixedDocumentSequence != null)
              return new FixedDocumentSequence(fixedDocumentSequence);
          return null;
      }
      
      /// <summary>
      /// Hands back the very instance held in the field, so the WPF object and the wrapper remain
      /// two views of one sequence; a null wrapper converts to null.
      /// </summary>
      public static implicit operator System.Windows.Documents.FixedDocumentSequence(FixedDocumentSequence fixedDocumentSequence)
      {
          if (fixedDocumentSequence != null)
              return (System.Windows.Documents.FixedDocumentSequence)fixedDocumentSequence._FixedDocumentSequence;
          return null;
      }
      
      /// <summary>
      /// Converts from the generic ClrObject form: ClrUtils.UnwrapObject yields the underlying
      /// object, which is then cast to the WPF type, so an object of any other type makes the cast
      /// fail with an exception. A null ClrObject gives null.
      /// </summary>
      public static implicit operator FixedDocumentSequence(ClrObject rObject)
      {
          if (rObject != null)
              return new FixedDocumentSequence((System.Windows.Documents.FixedDocumentSequence)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
          return null;
      }
      
      /// <summary>
      /// Applies ClrUtils.AsClrObject to the wrapped WPF object, not to this wrapper, so the
      /// resulting ClrObject is built from the raw sequence.
      /// </summary>
      public static implicit operator ClrObject(FixedDocumentSequence fixedDocumentSequence)
      {
          if (fixedDocumentSequence != null)
              return VallaRel.Common.ClrUtils.AsClrObject(fixedDocumentSequence._FixedDocumentSequence);
          return null;
      }


    /// <summary>
    /// The DispId values run in sequence across every property and method below. They give each
    /// member, including each overload of an event method, its own dispatch identifier for
    /// late-bound callers, so keep them unique when adding members.
    /// </summary>
    [DispId(0)]
    public DocumentPaginator DocumentPaginator
    {
        get
        {
            // The WPF paginator is returned as the DocumentPaginator type named in this signature,
            // so a conversion to that type runs on every read.
            return _FixedDocumentSequence.DocumentPaginator;
        }
    }

    [DispId(1)]
    public DocumentReferenceCollection References
    {
        get
        {
            // Getter only, so the reference collection cannot be replaced through this wrapper;
            // the WPF collection is converted to the collection type named here on return.
            return _FixedDocumentSequence.References;
        }
    }

    /// <summary>
    /// PrintTicket and PrintTicket_ read and write the same WPF property: this one passes the raw
    /// object through unchanged, while the underscored twin wraps and unwraps it as ClrObject.
    /// </summary>
    [DispId(2)]
    public Object PrintTicket
    {
      get
      {
        return _FixedDocumentSequence.PrintTicket;
      }
      set
      {
        _FixedDocumentSequence.PrintTicket = value;
      }
    }
    [DispId(3)]
    public ClrObject PrintTicket_
    {
      get
      {
        // Wraps whatever value the WPF property holds at the moment of the read.
        return VallaRel.Common.ClrUtils.AsClrObject(_FixedDocumentSequence.PrintTicket);
      }
      set
      {
        // Unwraps the ClrObject before storing it, so the WPF property receives what UnwrapObject
        // returns, and a later read of PrintTicket returns that object.
        _FixedDocumentSequence.PrintTicket = (System.Object)VallaRel.Common.ClrUtils.UnwrapObject(value);
      }
    }

    /// <summary>
    /// Style is exchanged as the Style_Windows wrapper: the getter relies on an implicit conversion
    /// from the WPF Style, and the setter casts back to System.Windows.Style before assigning.
    /// </summary>
    [DispId(4)]
    public Style_Windows Style
    {
      get
      {
        return _FixedDocumentSequence.Style;
      }
      set
      {
        _FixedDocumentSequence.Style = (System.Windows.Style)value;
      }
    }
    [DispId(5)]
    public bool OverridesDefaultStyle
    {
      get
      {
        return _FixedDocumentSequence.OverridesDefaultStyle;
      }
      set
      {
        _FixedDocumentSequence.OverridesDefaultStyle = value;
      }
    }

    /// <summary>
    /// Read-only, like the WPF property it forwards to; the result is converted to the
    /// DependencyObject type named here.
    /// </summary>
    [DispId(6)]
    public DependencyObject TemplatedParent
    {
        get
        {
            return _FixedDocumentSequence.TemplatedParent;
        }
    }

    /// <summary>
    /// Converts both ways: implicitly on read, and by an explicit cast to the WPF
    /// ResourceDictionary on write, so the setter replaces the whole dictionary.
    /// </summary>
    [DispId(7)]
    public ResourceDictionary Resources
    {
      get
      {
        return _FixedDocumentSequence.Resources;
      }
      set
      {
        _FixedDocumentSequence.Resources = (System.Windows.ResourceDictionary)value;
      }
    }
    [DispId(8)]
    public String Name
    {
      get
      {
        return _FixedDocumentSequence.Name;
      }
      set
      {
        _FixedDocumentSequence.Name = value;
      }
    }

    [DispId(9)]
    public Object Tag
    {
      get
      {
        return _FixedDocumentSequence.Tag;
      }
      set
      {
        _FixedDocumentSequence.Tag = value;
      }
    }
    /// <summary>
    /// Same pairing as PrintTicket_: Tag and Tag_ share one WPF value, so setting either changes
    /// what both return, raw from Tag and wrapped by AsClrObject from Tag_.
    /// </summary>
    [DispId(10)]
    public ClrObject Tag_
    {
      get
      {
        return VallaRel.Common.ClrUtils.AsClrObject(_FixedDocumentSequence.Tag);
      }
      set
      {
        _FixedDocumentSequence.Tag = (System.Object)VallaRel.Common.ClrUtils.UnwrapObject(value);
      }
    }

    /// <summary>
    /// Converted with explicit casts in both directions between the WPF XmlLanguage and the
    /// VallaRel.Windows.Markup wrapper named in the signature.
    /// </summary>
    [DispId(11)]
    public VallaRel.Windows.Markup.XmlLanguage Language
    {
      get
      {
        return (VallaRel.Windows.Markup.XmlLanguage)_FixedDocumentSequence.Language;
      }
      set
      {
        _FixedDocumentSequence.Language = (System.Windows.Markup.XmlLanguage)value;
      }
    }

    [DispId(12)]
    public Style_Windows FocusVisualStyle
    {
      get
      {
        return _FixedDocumentSequence.FocusVisualStyle;
      }
      set
      {
        _FixedDocumentSequence.FocusVisualStyle = (System.Windows.Style)value;
      }
    }

    /// <summary>
    /// Same explicit-cast pattern as Language, here between System.Windows.Input.Cursor and
    /// Cursor_Input; ForceCursor below is a plain bool forwarded unchanged.
    /// </summary>
    [DispId(13)]
    public VallaRel.Windows.Input.Cursor_Input Cursor
    {
      get
      {
        return (VallaRel.Windows.Input.Cursor_Input)_FixedDocumentSequence.Cursor;
      }
      set
      {
        _FixedDocumentSequence.Cursor = (System.Windows.Input.Cursor)value;
      }
    }
    [DispId(14)]
    public bool ForceCursor
    {
      get
      {
        return _FixedDocumentSequence.ForceCursor;
      }
      set
      {
        _FixedDocumentSequence.ForceCursor = value;
      }
    }

    [DispId(15)]
    public VallaRel.Windows.Input.InputScope InputScope
    {
      get
      {
        return (VallaRel.Windows.Input.InputScope)_FixedDocumentSequence.InputScope;
      }
      set
      {
        _FixedDocumentSequence.InputScope = (System.Windows.Input.InputScope)value;
      }
    }

    /// <summary>
    /// DataContext and DataContext_ are one WPF value, seen raw and as ClrObject. Setting a
    /// different value through either one raises the WPF DataContextChanged event, which the
    /// Add_DataContextChanged methods below subscribe to.
    /// </summary>
    [DispId(16)]
    public Object DataContext
    {
      get
      {
        return _FixedDocumentSequence.DataContext;
      }
      set
      {
        _FixedDocumentSequence.DataContext = value;
      }
    }
    [DispId(17)]
    public ClrObject DataContext_
    {
      get
      {
        return VallaRel.Common.ClrUtils.AsClrObject(_FixedDocumentSequence.DataContext);
      }
      set
      {
        // Unwraps before storing, like PrintTicket_, so the WPF property receives what
        // UnwrapObject returns.
        _FixedDocumentSequence.DataContext = (System.Object)VallaRel.Common.ClrUtils.UnwrapObject(value);
      }
    }

    /// <summary>
    /// Explicit casts in both directions between the WPF BindingGroup and the VallaRel.Windows.Data
    /// wrapper.
    /// </summary>
    [DispId(18)]
    public VallaRel.Windows.Data.BindingGroup BindingGroup
    {
      get
      {
        return (VallaRel.Windows.Data.BindingGroup)_FixedDocumentSequence.BindingGroup;
      }
      set
      {
        _FixedDocumentSequence.BindingGroup = (System.Windows.Data.BindingGroup)value;
      }
    }

    /// <summary>
    /// These state flags are read-only views of the WPF object. Each read queries it again, so
    /// values can differ between calls; IsLoaded tracks the same lifecycle that the Loaded and
    /// Unloaded events report.
    /// </summary>
    [DispId(19)]
    public bool IsInitialized
    {
        get
        {
            return _FixedDocumentSequence.IsInitialized;
        }
    }
    [DispId(20)]
    public bool IsLoaded
    {
        get
        {
            return _FixedDocumentSequence.IsLoaded;
        }
    }

    /// <summary>
    /// Raw and wrapped forms of one ToolTip value, as with Tag. Showing and hiding the tip raise
    /// ToolTipOpening and ToolTipClosing, which can be subscribed to below.
    /// </summary>
    [DispId(21)]
    public Object ToolTip
    {
      get
      {
        return _FixedDocumentSequence.ToolTip;
      }
      set
      {
        _FixedDocumentSequence.ToolTip = value;
      }
    }
    [DispId(22)]
    public ClrObject ToolTip_
    {
      get
      {
        return VallaRel.Common.ClrUtils.AsClrObject(_FixedDocumentSequence.ToolTip);
      }
      set
      {
        _FixedDocumentSequence.ToolTip = (System.Object)VallaRel.Common.ClrUtils.UnwrapObject(value);
      }
    }

    /// <summary>
    /// Converted with explicit casts between System.Windows.Controls.ContextMenu and
    /// ContextMenu_Controls; the ContextMenuOpening event at the end of the class is raised before
    /// a menu opens.
    /// </summary>
    [DispId(23)]
    public VallaRel.Windows.Controls.ContextMenu_Controls ContextMenu
    {
      get
      {
        return (VallaRel.Windows.Controls.ContextMenu_Controls)_FixedDocumentSequence.ContextMenu;
      }
      set
      {
        _FixedDocumentSequence.ContextMenu = (System.Windows.Controls.ContextMenu)value;
      }
    }

    /// <summary>
    /// Read-only; converted on return to the DependencyObject type named here, like
    /// TemplatedParent.
    /// </summary>
    [DispId(24)]
    public DependencyObject Parent
    {
        get
        {
            return _FixedDocumentSequence.Parent;
        }
    }
    /// <summary>
    /// The mouse, stylus and keyboard flags from here through IsFocused are all getters that
    /// forward the WPF bool unchanged.
    /// </summary>
    [DispId(25)]
    public bool IsMouseDirectlyOver
    {
        get
        {
            return _FixedDocumentSequence.IsMouseDirectlyOver;
        }
    }
    [DispId(26)]
    public bool IsMouseOver
    {
        get
        {
            return _FixedDocumentSequence.IsMouseOver;
        }
    }
    [DispId(27)]
    public bool IsStylusOver
    {
        get
        {
            return _FixedDocumentSequence.IsStylusOver;
        }
    }
    [DispId(28)]
    public bool IsKeyboardFocusWithin
    {
        get
        {
            return _FixedDocumentSequence.IsKeyboardFocusWithin;
        }
    }
    [DispId(29)]
    public bool IsMouseCaptured
    {
        get
        {
            return _FixedDocumentSequence.IsMouseCaptured;
        }
    }
    [DispId(30)]
    public bool IsMouseCaptureWithin
    {
        get
        {
            return _FixedDocumentSequence.IsMouseCaptureWithin;
        }
    }
    [DispId(31)]
    public bool IsStylusDirectlyOver
    {
        get
        {
            return _FixedDocumentSequence.IsStylusDirectlyOver;
        }
    }
    [DispId(32)]
    public bool IsStylusCaptured
    {
        get
        {
            return _FixedDocumentSequence.IsStylusCaptured;
        }
    }
    [DispId(33)]
    public bool IsStylusCaptureWithin
    {
        get
        {
            return _FixedDocumentSequence.IsStylusCaptureWithin;
        }
    }
    [DispId(34)]
    public bool IsKeyboardFocused
    {
        get
        {
            return _FixedDocumentSequence.IsKeyboardFocused;
        }
    }
    [DispId(35)]
    public bool IsFocused
    {
        get
        {
            return _FixedDocumentSequence.IsFocused;
        }
    }

    /// <summary>
    /// IsEnabled, Focusable and AllowDrop are settable and pass bools straight through, while
    /// IsInputMethodEnabled, which sits between them, has only a getter.
    /// </summary>
    [DispId(36)]
    public bool IsEnabled
    {
      get
      {
        return _FixedDocumentSequence.IsEnabled;
      }
      set
      {
        _FixedDocumentSequence.IsEnabled = value;
      }
    }
    [DispId(37)]
    public bool Focusable
    {
      get
      {
        return _FixedDocumentSequence.Focusable;
      }
      set
      {
        _FixedDocumentSequence.Focusable = value;
      }
    }
    [DispId(38)]
    public bool IsInputMethodEnabled
    {
        get
        {
            return _FixedDocumentSequence.IsInputMethodEnabled;
        }
    }
    [DispId(39)]
    public bool AllowDrop
    {
      get
      {
        return _FixedDocumentSequence.AllowDrop;
      }
      set
      {
        _FixedDocumentSequence.AllowDrop = value;
      }
    }
    /// <summary>
    /// The four touch flags report WPF state directly, whereas the touch collections that follow
    /// are wrapped.
    /// </summary>
    [DispId(40)]
    public bool AreAnyTouchesOver
    {
        get
        {
            return _FixedDocumentSequence.AreAnyTouchesOver;
        }
    }
    [DispId(41)]
    public bool AreAnyTouchesDirectlyOver
    {
        get
        {
            return _FixedDocumentSequence.AreAnyTouchesDirectlyOver;
        }
    }
    [DispId(42)]
    public bool AreAnyTouchesCapturedWithin
    {
        get
        {
            return _FixedDocumentSequence.AreAnyTouchesCapturedWithin;
        }
    }
    [DispId(43)]
    public bool AreAnyTouchesCaptured
    {
        get
        {
            return _FixedDocumentSequence.AreAnyTouchesCaptured;
        }
    }

    /// <summary>
    /// Unlike the properties above, this collection is not converted by a cast but wrapped with
    /// ClrUtils.Wrap into a GenericIEnumerable, as are the three other touch collections below.
    /// Each read wraps the collection WPF returns at that moment.
    /// </summary>
    [DispId(44)]
    public VallaRel.Collections.Generic.GenericIEnumerable TouchesCaptured
    {
        get
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_FixedDocumentSequence.TouchesCaptured);
        }
    }

    [DispId(45)]
    public VallaRel.Collections.Generic.GenericIEnumerable TouchesCapturedWithin
    {
        get
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_FixedDocumentSequence.TouchesCapturedWithin);
        }
    }

    [DispId(46)]
    public VallaRel.Collections.Generic.GenericIEnumerable TouchesOver
    {
        get
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_FixedDocumentSequence.TouchesOver);
        }
    }

    [DispId(47)]
    public VallaRel.Collections.Generic.GenericIEnumerable TouchesDirectlyOver
    {
        get
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_FixedDocumentSequence.TouchesDirectlyOver);
        }
    }
    [DispId(48)]
    public bool HasAnimatedProperties
    {
        get
        {
            return _FixedDocumentSequence.HasAnimatedProperties;
        }
    }

    /// <summary>
    /// Getter only, so the collection cannot be replaced through this wrapper; the value is
    /// converted on return to the VallaRel collection type named here, and CommandBindings below
    /// works the same way.
    /// </summary>
    [DispId(49)]
    public VallaRel.Windows.Input.InputBindingCollection InputBindings
    {
        get
        {
            return _FixedDocumentSequence.InputBindings;
        }
    }

    [DispId(50)]
    public VallaRel.Windows.Input.CommandBindingCollection CommandBindings
    {
        get
        {
            return _FixedDocumentSequence.CommandBindings;
        }
    }

    [DispId(51)]
    public DependencyObjectType DependencyObjectType
    {
        get
        {
            return _FixedDocumentSequence.DependencyObjectType;
        }
    }
    [DispId(52)]
    public bool IsSealed
    {
        get
        {
            return _FixedDocumentSequence.IsSealed;
        }
    }

    /// <summary>
    /// Converted on return to the VallaRel Dispatcher type. WPF objects of this kind are tied to
    /// the dispatcher thread that created them.
    /// </summary>
    [DispId(53)]
    public VallaRel.Windows.Threading.Dispatcher Dispatcher
    {
        get
        {
            return _FixedDocumentSequence.Dispatcher;
        }
    }
    /// <summary>
    /// Pointer form of subscription: the event name string, the wrapped WPF object, the
    /// DelphiObject handle and the function pointer are passed to ClrEventCallbacks.Instance to
    /// register the callback. No null check is made here.
    /// </summary>
    [DispId(54)]
    public void Add_TargetUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("TargetUpdated", (System.Object)_FixedDocumentSequence, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Pairs with the pointer Add overload above: it passes the same name string and wrapped
    /// object, and identifies the callback by FunctionPointer alone, without DelphiObject.
    /// </summary>
    [DispId(55)]
    public void Remove_TargetUpdated(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("TargetUpdated", (System.Object)_FixedDocumentSequence, FunctionPointer);
    }

    /// <summary>
    /// Delegate overload of the same registration. It has its own DispId, 56, so late-bound callers
    /// can choose it separately from the pointer overload with DispId 54.
    /// </summary>
    [DispId(56)]
    public void Add_TargetUpdated(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("TargetUpdated", (System.Object)_FixedDocumentSequence, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Drops a delegate registered by the overload above, again identified without DelphiObject.
    /// </summary>
    [DispId(57)]
    public void Remove_TargetUpdated(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("TargetUpdated", (System.Object)_FixedDocumentSequence, ADelegate);
    }

    /// <summary>
    /// SourceUpdated repeats the four-method TargetUpdated pattern. Neither of these two events has
    /// a typed-handler overload, unlike the events that follow.
    /// </summary>
    [DispId(58)]
    public void Add_SourceUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("SourceUpdated", (System.Object)_FixedDocumentSequence, DelphiObject, FunctionPointer);
    }

    [DispId(59)]
    public void Remove_SourceUpdated(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("SourceUpdated", (System.Object)_FixedDocumentSequence, FunctionPointer);
    }

    [DispId(60)]
    public void Add_SourceUpdated(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("SourceUpdated", (System.Object)_FixedDocumentSequence, DelphiObject, ADelegate);
    }

    [DispId(61)]
    public void Remove_SourceUpdated(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("SourceUpdated", (System.Object)_FixedDocumentSequence, ADelegate);
    }
    /// <summary>
    /// Typed subscription: a null handler is ignored, so nothing is attached.
    /// </summary>
    [DispId(62)]
    public void Add_DataContextChanged(DependencyPropertyChangedEventHandler Event)
    {
        if (Event != null)
        {
          // KeepHandler receives the event name, the WPF object, the caller's handler and an
          // adapting lambda, and returns the delegate that += attaches to the WPF event. The
          // lambda turns each WPF raise into a call of the caller's Event.
          _FixedDocumentSequence.DataContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("DataContextChanged", _FixedDocumentSequence, Event, (sender, e) =>
          {
              // The WPF event args are cast to the args type named in the handler's signature
              // before Event is called, while sender is passed through as it arrives from WPF.
              Event(sender, (DependencyPropertyChangedEventArgs)e);
          });
        }
    }

    [DispId(63)]
    public void Remove_DataContextChanged(DependencyPropertyChangedEventHandler Event)
    {
        if (Event != null)
        {
            // This lambda captures Event and so is a new delegate, distinct from the one built
            // when adding. The -= therefore detaches the attached handler only if TakeHandler
            // returns the delegate kept for the same name, object and Event, so pass the same
            // Event instance used when adding.
            _FixedDocumentSequence.DataContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("DataContextChanged", _FixedDocumentSequence, Event, (sender, e) =>
            {
                Event(sender, (DependencyPropertyChangedEventArgs)e);
            });
        }
    }

    /// <summary>
    /// Pointer overloads of DataContextChanged work like those for TargetUpdated. This event can
    /// thus be observed through the typed handler above and through ClrEventCallbacks
    /// registrations, each removed by its own Remove overload.
    /// </summary>
    [DispId(64)]
    public void Add_DataContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DataContextChanged", (System.Object)_FixedDocumentSequence, DelphiObject, FunctionPointer);
    }

    [DispId(65)]
    public void Remove_DataContextChanged(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataContextChanged", (System.Object)_FixedDocumentSequence, FunctionPointer);
    }

    [DispId(66)]
    public void Add_DataContextChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DataContextChanged", (System.Object)_FixedDocumentSequence, DelphiObject, ADelegate);
    }

    [DispId(67)]
    public void Remove_DataContextChanged(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataContextChanged", (System.Object)_FixedDocumentSequence, ADelegate);
    }
    /// <summary>
    /// Initialized follows the same six-method pattern as DataContextChanged, with
    /// System.EventHandler as the WPF delegate type given to KeepHandler.
    /// </summary>
    [DispId(68)]
    public void Add_Initialized(EventHandler Event)
    {
        if (Event != null)
        {
          _FixedDocumentSequence.Initialized += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Initialized", _FixedDocumentSequence, Event, (sender, e) =>
          {
              Event(sender, (EventArgs)e);
          });
        }
    }

    [DispId(69)]
    public void Remove_Initialized(EventHandler Event)
    {
        if (Event != null)
        {
            _FixedDocumentSequence.Initialized -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Initialized", _FixedDocumentSequence, Event, (sender, e) =>
            {
                Event(sender, (EventArgs)e);
            });
        }
    }

    [DispId(70)]
    public void Add_Initialized(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", (System.Object)_FixedDocumentSequence, DelphiObject, FunctionPointer);
    }

    [DispId(71)]
    public void Remove_Initialized(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", (System.Object)_FixedDocumentSequence, FunctionPointer);
    }

    [DispId(72)]
    public void Add_Initialized(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", (System.Object)_FixedDocumentSequence, DelphiObject, ADelegate);
    }

    [DispId(73)]
    public void Remove_Initialized(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", (System.Object)_FixedDocumentSequence, ADelegate);
    }
    /// <summary>
    /// Loaded uses the same pattern with RoutedEventHandler; the adapting lambda casts the WPF
    /// routed args to the RoutedEventArgs type named in the handler's signature.
    /// </summary>
    [DispId(74)]
    public void Add_Loaded(RoutedEventHandler Event)
    {
        if (Event != null)
        {
          _FixedDocumentSequence.Loaded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Loaded", _FixedDocumentSequence, Event, (sender, e) =>
          {
              Event(sender, (RoutedEventArgs)e);
          });
        }
    }

    [DispId(75)]
    public void Remove_Loaded(RoutedEventHandler Event)
    {
        if (Event != null)
        {
            // As with every typed Remove here, a null handler is a no-op, and removal relies on
            // TakeHandler returning the delegate kept when the handler was added.
            _FixedDocumentSequence.Loaded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Loaded", _FixedDocumentSequence, Event, (sender, e) =>
            {
                Event(sender, (RoutedEventArgs)e);
            });
        }
    }

    [DispId(76)]
    public void Add_Loaded(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Loaded", (System.Object)_FixedDocumentSequence, DelphiObject, FunctionPointer);
    }

    [DispId(77)]
    public void Remove_Loaded(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Loaded", (System.Object)_FixedDocumentSequence, FunctionPointer);
    }

    [DispId(78)]
    public void Add_Loaded(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Loaded", (System.Object)_FixedDocumentSequence, DelphiObject, ADelegate);
    }

    [DispId(79)]
    public void Remove_Loaded(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Loaded", (System.Object)_FixedDocumentSequence, ADelegate);
    }
    /// <summary>
    /// Unloaded mirrors Loaded except for the event name string and the WPF event it attaches to.
    /// </summary>
    [DispId(80)]
    public void Add_Unloaded(RoutedEventHandler Event)
    {
        if (Event != null)
        {
          _FixedDocumentSequence.Unloaded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Unloaded", _FixedDocumentSequence, Event, (sender, e) =>
          {
              Event(sender, (RoutedEventArgs)e);
          });
        }
    }

    [DispId(81)]
    public void Remove_Unloaded(RoutedEventHandler Event)
    {
        if (Event != null)
        {
            _FixedDocumentSequence.Unloaded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Unloaded", _FixedDocumentSequence, Event, (sender, e) =>
            {
                Event(sender, (RoutedEventArgs)e);
            });
        }
    }

    [DispId(82)]
    public void Add_Unloaded(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Unloaded", (System.Object)_FixedDocumentSequence, DelphiObject, FunctionPointer);
    }

    [DispId(83)]
    public void Remove_Unloaded(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unloaded", (System.Object)_FixedDocumentSequence, FunctionPointer);
    }

    [DispId(84)]
    public void Add_Unloaded(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Unloaded", (System.Object)_FixedDocumentSequence, DelphiObject, ADelegate);
    }

    [DispId(85)]
    public void Remove_Unloaded(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unloaded", (System.Object)_FixedDocumentSequence, ADelegate);
    }
    /// <summary>
    /// ToolTipOpening's typed handler uses the VallaRel.Windows.Controls handler and args types,
    /// and the lambda casts the WPF ToolTipEventArgs to the VallaRel type before calling it.
    /// </summary>
    [DispId(86)]
    public void Add_ToolTipOpening(VallaRel.Windows.Controls.ToolTipEventHandler Event)
    {
        if (Event != null)
        {
          _FixedDocumentSequence.ToolTipOpening += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipOpening", _FixedDocumentSequence, Event, (sender, e) =>
          {
              Event(sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e);
          });
        }
    }

    [DispId(87)]
    public void Remove_ToolTipOpening(VallaRel.Windows.Controls.ToolTipEventHandler Event)
    {
        if (Event != null)
        {
            _FixedDocumentSequence.ToolTipOpening -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipOpening", _FixedDocumentSequence, Event, (sender, e) =>
            {
                Event(sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e);
            });
        }
    }

    [DispId(88)]
    public void Add_ToolTipOpening(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipOpening", (System.Object)_FixedDocumentSequence, DelphiObject, FunctionPointer);
    }

    [DispId(89)]
    public void Remove_ToolTipOpening(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipOpening", (System.Object)_FixedDocumentSequence, FunctionPointer);
    }

    [DispId(90)]
    public void Add_ToolTipOpening(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipOpening", (System.Object)_FixedDocumentSequence, DelphiObject, ADelegate);
    }

    [DispId(91)]
    public void Remove_ToolTipOpening(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipOpening", (System.Object)_FixedDocumentSequence, ADelegate);
    }
    /// <summary>
    /// The closing counterpart, with the same types and the same Keep/Take pairing; each of these
    /// methods passes "ToolTipClosing" as the name where the Opening methods pass "ToolTipOpening".
    /// </summary>
    [DispId(92)]
    public void Add_ToolTipClosing(VallaRel.Windows.Controls.ToolTipEventHandler Event)
    {
        if (Event != null)
        {
          _FixedDocumentSequence.ToolTipClosing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipClosing", _FixedDocumentSequence, Event, (sender, e) =>
          {
              Event(sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e);
          });
        }
    }

    [DispId(93)]
    public void Remove_ToolTipClosing(VallaRel.Windows.Controls.ToolTipEventHandler Event)
    {
        if (Event != null)
        {
            _FixedDocumentSequence.ToolTipClosing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipClosing", _FixedDocumentSequence, Event, (sender, e) =>
            {
                Event(sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e);
            });
        }
    }

    [DispId(94)]
    public void Add_ToolTipClosing(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipClosing", (System.Object)_FixedDocumentSequence, DelphiObject, FunctionPointer);
    }

    [DispId(95)]
    public void Remove_ToolTipClosing(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipClosing", (System.Object)_FixedDocumentSequence, FunctionPointer);
    }

    [DispId(96)]
    public void Add_ToolTipClosing(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipClosing", (System.Object)_FixedDocumentSequence, DelphiObject, ADelegate);
    }

    [DispId(97)]
    public void Remove_ToolTipClosing(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipClosing", (System.Object)_FixedDocumentSequence, ADelegate);
    }
    /// <summary>
    /// ContextMenuOpening, the last event, completes the pattern with the Controls context-menu
    /// handler and args types.
    /// </summary>
    [DispId(98)]
    public void Add_ContextMenuOpening(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
    {
        if (Event != null)
        {
          _FixedDocumentSequence.ContextMenuOpening += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuOpening", _FixedDocumentSequence, Event, (sender, e) =>
          {
              Event(sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e);
          });
        }
    }

    [DispId(99)]
    public void Remove_ContextMenuOpening(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
    {
        if (Event != null)
        {
            _FixedDocumentSequence.ContextMenuOpening -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuOpening", _FixedDocumentSequence, Event, (sender, e) =>
            {
                Event(sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e);
            });
        }
    }

    /// <summary>
    /// Pointer registration for ContextMenuOpening, as for every other event here; the DelphiObject
    /// and FunctionPointer values are passed on without being inspected.
    /// </summary>
    [DispId(100)]
    public void Add_ContextMenuOpening(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuOpening", (System.Object)_FixedDocumentSequence, DelphiObject, FunctionPointer);
    }

    [DispId(101)]
    public void Remove_ContextMenuOpening(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuOpening", (System.Object)_FixedDocumentSequence, FunctionPointer);
    }

    [DispId(102)]
    public void Add_ContextMenuOpening(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuOpening", (System.Object)_FixedDocumentSequence, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Removes a delegate registration for ContextMenuOpening, identified by the delegate alone.
    /// </summary>
    [DispId(103)]
    public void Remove_ContextMenuOpening(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuOpening", (System.Object)_FixedDocumentSequence, ADelegate);
    }
  }
}
