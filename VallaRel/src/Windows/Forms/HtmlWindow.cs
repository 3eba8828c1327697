/*
 * Wraps a Windows Forms HtmlWindow for IClrObject callers. Properties and methods forward to the
 * one framework window in _HtmlWindow, and framework results come back as the library's wrapper
 * types through implicit conversions. Most members are event plumbing: each of the seven window
 * events has three add/remove pairs, taking a managed handler, a pointer pair, or a pointer and a
 * Delegate. Each of these goes through the shared ClrEventCallbacks.Instance with the event's name
 * and this window, and each removal passes the same name and window as its add. DispId numbers run
 * from 0 to 84 in declaration order.
 */
using System;
using ClrObject = VallaRel.ClrObject;
using CNDrawingPoint = VallaRel.Drawing.Point;
using CNDrawingSize = VallaRel.Drawing.Size;
using CNCommon = VallaRel.Common;
using CNInterfaces = VallaRel;

namespace VallaRel.Windows.Forms
{
  public class HtmlWindow : CNInterfaces.IClrObject
  {
    /// <summary>
    /// Set only by the constructor. Every ClrEventCallbacks call passes this framework window as
    /// the event source, not this wrapper.
    /// </summary>
    private System.Windows.Forms.HtmlWindow _HtmlWindow;

    public HtmlWindow(System.Windows.Forms.HtmlWindow htmlWindow)
    {
      _HtmlWindow = htmlWindow;
    }

      /// <summary>
      /// Opener, Parent, Open and OpenNew return through this operator, so a null framework window
      /// reaches the caller as null instead of as a wrapper holding null.
      /// </summary>
      public static implicit operator HtmlWindow(System.Windows.Forms.HtmlWindow htmlWindow)
      {
        if (htmlWindow != null)
        {
          return new HtmlWindow(htmlWindow);
        }
        return null;
      }

      public static implicit operator System.Windows.Forms.HtmlWindow(HtmlWindow htmlWindow)
      {
        if (htmlWindow != null)
        {
          return htmlWindow._HtmlWindow;
        }
        return null;
      }

      /// <summary>
      /// A non-null ClrObject whose unwrapped payload is not a framework HtmlWindow makes the cast
      /// throw InvalidCastException.
      /// </summary>
      public static implicit operator HtmlWindow(ClrObject rObject)
      {
        if (rObject != null)
        {
          return new HtmlWindow((System.Windows.Forms.HtmlWindow)CNCommon.ClrUtils.UnwrapObject(rObject));
        }
        return null;
      }

      public static implicit operator ClrObject(HtmlWindow htmlWindow)
      {
        if (htmlWindow != null)
        {
          return CNCommon.ClrUtils.AsClrObject(htmlWindow._HtmlWindow);
        }
        return null;
      }

    /// <summary>
    /// Document, Frames, History and WindowFrameElement return framework objects converted
    /// implicitly to the library's wrapper types of the same names.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public HtmlDocument Document
    {
      get
      {
        return _HtmlWindow.Document;
      }
    }

    /// <summary>
    /// Returns the DOM window object exactly as the framework gives it. DomWindow_ hands that same
    /// object to ClrUtils.AsClrObject for callers that need a ClrObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public object DomWindow
    {
      get
      {
        return _HtmlWindow.DomWindow;
      }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public ClrObject DomWindow_
    {
      get
      {
        return CNCommon.ClrUtils.AsClrObject(_HtmlWindow.DomWindow);
      }
    }

    [System.Runtime.InteropServices.DispId(3)]
    public HtmlWindowCollection Frames
    {
      get
      {
        return _HtmlWindow.Frames;
      }
    }

    [System.Runtime.InteropServices.DispId(4)]
    public HtmlHistory History
    {
      get
      {
        return _HtmlWindow.History;
      }
    }

    [System.Runtime.InteropServices.DispId(5)]
    public bool IsClosed
    {
      get
      {
        return _HtmlWindow.IsClosed;
      }
    }

    [System.Runtime.InteropServices.DispId(6)]
    public string Name
    {
      get
      {
        return _HtmlWindow.Name;
      }
      set
      {
        _HtmlWindow.Name = value;
      }
    }

    [System.Runtime.InteropServices.DispId(7)]
    public HtmlWindow Opener
    {
      get
      {
        return _HtmlWindow.Opener;
      }
    }

    [System.Runtime.InteropServices.DispId(8)]
    public HtmlWindow Parent
    {
      get
      {
        return _HtmlWindow.Parent;
      }
    }

    /// <summary>
    /// The framework Point is converted to the library's Point. Size below converts in both
    /// directions: framework to library on read, and library back to framework on write.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public CNDrawingPoint Position
    {
      get
      {
        return _HtmlWindow.Position;
      }
    }

    [System.Runtime.InteropServices.DispId(10)]
    public CNDrawingSize Size
    {
      get
      {
        return _HtmlWindow.Size;
      }
      // The assigned library Size is converted to the framework Size before the framework property
      // is set.
      set
      {
        _HtmlWindow.Size = value;
      }
    }

    [System.Runtime.InteropServices.DispId(11)]
    public string StatusBarText
    {
      get
      {
        return _HtmlWindow.StatusBarText;
      }
      set
      {
        _HtmlWindow.StatusBarText = value;
      }
    }

    [System.Runtime.InteropServices.DispId(12)]
    public Uri Url
    {
      get
      {
        return _HtmlWindow.Url;
      }
    }

    [System.Runtime.InteropServices.DispId(13)]
    public HtmlElement WindowFrameElement
    {
      get
      {
        return _HtmlWindow.WindowFrameElement;
      }
    }

    [System.Runtime.InteropServices.DispId(14)]
    public void Add_Error(HtmlElementErrorEventHandler Event)
    {
      // A null handler is ignored, so nothing is attached and ClrEventCallbacks is not called.
      if (Event != null)
      {
        // A fresh forwarding delegate is built on every call, and it would not compare equal to
        // one built later. So it goes to KeepHandler together with the name Error, this window and
        // the caller's handler, and the delegate KeepHandler returns is what gets attached for
        // Remove_Error to detach.
        _HtmlWindow.Error += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementErrorEventHandler>("Error", _HtmlWindow, Event, delegate(object sender, System.Windows.Forms.HtmlElementErrorEventArgs e)
        {
          Event(sender, e);
        });
      }
    }

    /// <summary>
    /// ClrEventCallbacks hands back the delegate that Add_Error subscribed for this handler, so
    /// this detaches it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    public void Remove_Error(HtmlElementErrorEventHandler Event)
    {
      if (Event != null)
      {
        // TakeHandler gets the same kind of arguments as KeepHandler, including a new forwarding
        // delegate. The -= removes whatever delegate TakeHandler returns.
        _HtmlWindow.Error -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementErrorEventHandler>("Error", _HtmlWindow, Event, delegate(object sender, System.Windows.Forms.HtmlElementErrorEventArgs e)
        {
          Event(sender, e);
        });
      }
    }

    /// <summary>
    /// Pointer form: DelphiObject and FunctionPointer are registered with ClrEventCallbacks under
    /// Error and this window, and the framework event is not touched in this method.
    /// Remove_Error(IntPtr) later passes only FunctionPointer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
    public void Add_Error(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Error", _HtmlWindow, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(17)]
    public void Remove_Error(IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Error", _HtmlWindow, FunctionPointer);
    }

    /// <summary>
    /// Same as the pointer form, but a Delegate takes the place of FunctionPointer.
    /// Remove_Error(Delegate) passes only that delegate.
    /// </summary>
    [System.Runtime.InteropServices.DispId(18)]
    public void Add_Error(IntPtr DelphiObject, Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Error", _HtmlWindow, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(19)]
    public void Remove_Error(Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Error", _HtmlWindow, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(20)]
    public void Add_GotFocus(HtmlElementEventHandler Event)
    {
      // GotFocus uses HtmlElementEventHandler instead of the error handler type but otherwise
      // follows Add_Error: null is ignored and the KeepHandler result is attached.
      if (Event != null)
      {
        _HtmlWindow.GotFocus += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("GotFocus", _HtmlWindow, Event, delegate(object sender, System.Windows.Forms.HtmlElementEventArgs e)
        {
          Event(sender, e);
        });
      }
    }

    /// <summary>
    /// ClrEventCallbacks hands back the delegate that Add_GotFocus subscribed for this handler, so
    /// this detaches it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(21)]
    public void Remove_GotFocus(HtmlElementEventHandler Event)
    {
      // Passes the same name string as Add_GotFocus. A different spelling would not match the name
      // that KeepHandler was given.
      if (Event != null)
      {
        _HtmlWindow.GotFocus -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("GotFocus", _HtmlWindow, Event, delegate(object sender, System.Windows.Forms.HtmlElementEventArgs e)
        {
          Event(sender, e);
        });
      }
    }

    /// <summary>
    /// Registers the pointer pair under GotFocus. Remove_GotFocus(IntPtr) later passes only
    /// FunctionPointer, with the same name and window.
    /// </summary>
    [System.Runtime.InteropServices.DispId(22)]
    public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _HtmlWindow, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(23)]
    public void Remove_GotFocus(IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _HtmlWindow, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(24)]
    public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _HtmlWindow, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(25)]
    public void Remove_GotFocus(Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _HtmlWindow, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(26)]
    public void Add_Load(HtmlElementEventHandler Event)
    {
      // Load follows Add_GotFocus exactly and differs only in the framework event and the name
      // string Load.
      if (Event != null)
      {
        _HtmlWindow.Load += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("Load", _HtmlWindow, Event, delegate(object sender, System.Windows.Forms.HtmlElementEventArgs e)
        {
          Event(sender, e);
        });
      }
    }

    /// <summary>
    /// ClrEventCallbacks hands back the delegate that Add_Load subscribed for this handler, so this
    /// detaches it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(27)]
    public void Remove_Load(HtmlElementEventHandler Event)
    {
      // A null handler is skipped, as in Add_Load, so TakeHandler is never called with null.
      if (Event != null)
      {
        _HtmlWindow.Load -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("Load", _HtmlWindow, Event, delegate(object sender, System.Windows.Forms.HtmlElementEventArgs e)
        {
          Event(sender, e);
        });
      }
    }

    /// <summary>
    /// The Load pointer and delegate registrations do not attach anything to _HtmlWindow.Load in
    /// these methods; only ClrEventCallbacks receives them.
    /// </summary>
    [System.Runtime.InteropServices.DispId(28)]
    public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _HtmlWindow, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(29)]
    public void Remove_Load(IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _HtmlWindow, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(30)]
    public void Add_Load(IntPtr DelphiObject, Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _HtmlWindow, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(31)]
    public void Remove_Load(Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _HtmlWindow, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(32)]
    public void Add_LostFocus(HtmlElementEventHandler Event)
    {
      // Each call attaches the delegate KeepHandler returns, so adding the same LostFocus handler
      // twice performs two attachments.
      if (Event != null)
      {
        _HtmlWindow.LostFocus += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("LostFocus", _HtmlWindow, Event, delegate(object sender, System.Windows.Forms.HtmlElementEventArgs e)
        {
          Event(sender, e);
        });
      }
    }

    /// <summary>
    /// ClrEventCallbacks hands back the delegate that Add_LostFocus subscribed for this handler, so
    /// this detaches it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(33)]
    public void Remove_LostFocus(HtmlElementEventHandler Event)
    {
      if (Event != null)
      {
        _HtmlWindow.LostFocus -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("LostFocus", _HtmlWindow, Event, delegate(object sender, System.Windows.Forms.HtmlElementEventArgs e)
        {
          Event(sender, e);
        });
      }
    }

    /// <summary>
    /// Pointer form for LostFocus. DelphiObject is supplied only when registering, not when
    /// removing.
    /// </summary>
    [System.Runtime.InteropServices.DispId(34)]
    public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _HtmlWindow, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(35)]
    public void Remove_LostFocus(IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _HtmlWindow, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(36)]
    public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _HtmlWindow, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(37)]
    public void Remove_LostFocus(Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _HtmlWindow, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(38)]
    public void Add_Resize(HtmlElementEventHandler Event)
    {
      if (Event != null)
      {
        // The forwarding delegate passes sender and args unchanged to the caller's handler, as for
        // the other HtmlElementEventHandler events.
        _HtmlWindow.Resize += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("Resize", _HtmlWindow, Event, delegate(object sender, System.Windows.Forms.HtmlElementEventArgs e)
        {
          Event(sender, e);
        });
      }
    }

    /// <summary>
    /// ClrEventCallbacks hands back the delegate that Add_Resize subscribed for this handler, so
    /// this detaches it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(39)]
    public void Remove_Resize(HtmlElementEventHandler Event)
    {
      if (Event != null)
      {
        _HtmlWindow.Resize -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("Resize", _HtmlWindow, Event, delegate(object sender, System.Windows.Forms.HtmlElementEventArgs e)
        {
          Event(sender, e);
        });
      }
    }

    /// <summary>
    /// Resize pointer registration. Remove_Resize(IntPtr) pairs with it by FunctionPointer under
    /// the same name and window.
    /// </summary>
    [System.Runtime.InteropServices.DispId(40)]
    public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _HtmlWindow, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(41)]
    public void Remove_Resize(IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _HtmlWindow, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(42)]
    public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _HtmlWindow, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(43)]
    public void Remove_Resize(Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _HtmlWindow, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(44)]
    public void Add_Scroll(HtmlElementEventHandler Event)
    {
      if (Event != null)
      {
        // Scroll uses the same managed-handler path; its name string is repeated in Remove_Scroll
        // so that both calls use the same name.
        _HtmlWindow.Scroll += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("Scroll", _HtmlWindow, Event, delegate(object sender, System.Windows.Forms.HtmlElementEventArgs e)
        {
          Event(sender, e);
        });
      }
    }

    /// <summary>
    /// ClrEventCallbacks hands back the delegate that Add_Scroll subscribed for this handler, so
    /// this detaches it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(45)]
    public void Remove_Scroll(HtmlElementEventHandler Event)
    {
      if (Event != null)
      {
        _HtmlWindow.Scroll -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("Scroll", _HtmlWindow, Event, delegate(object sender, System.Windows.Forms.HtmlElementEventArgs e)
        {
          Event(sender, e);
        });
      }
    }

    /// <summary>
    /// Scroll pointer registration, handled entirely by ClrEventCallbacks.
    /// </summary>
    [System.Runtime.InteropServices.DispId(46)]
    public void Add_Scroll(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _HtmlWindow, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(47)]
    public void Remove_Scroll(IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _HtmlWindow, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(48)]
    public void Add_Scroll(IntPtr DelphiObject, Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _HtmlWindow, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(49)]
    public void Remove_Scroll(Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _HtmlWindow, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(50)]
    public void Add_Unload(HtmlElementEventHandler Event)
    {
      if (Event != null)
      {
        // Unload follows the same pattern as the other HtmlElementEventHandler events, keyed by
        // the name Unload and this window.
        _HtmlWindow.Unload += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HtmlElementEventHandler>("Unload", _HtmlWindow, Event, delegate(object sender, System.Windows.Forms.HtmlElementEventArgs e)
        {
          Event(sender, e);
        });
      }
    }

    /// <summary>
    /// ClrEventCallbacks hands back the delegate that Add_Unload subscribed for this handler, so
    /// this detaches it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(51)]
    public void Remove_Unload(HtmlElementEventHandler Event)
    {
      if (Event != null)
      {
        _HtmlWindow.Unload -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HtmlElementEventHandler>("Unload", _HtmlWindow, Event, delegate(object sender, System.Windows.Forms.HtmlElementEventArgs e)
        {
          Event(sender, e);
        });
      }
    }

    [System.Runtime.InteropServices.DispId(52)]
    public void Add_Unload(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _HtmlWindow, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Unload removal by pointer sends only the name, this window and FunctionPointer to
    /// ClrEventCallbacks.
    /// </summary>
    [System.Runtime.InteropServices.DispId(53)]
    public void Remove_Unload(IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _HtmlWindow, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(54)]
    public void Add_Unload(IntPtr DelphiObject, Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _HtmlWindow, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Removes the delegate registration made by Add_Unload(IntPtr, Delegate) for the same name and
    /// window.
    /// </summary>
    [System.Runtime.InteropServices.DispId(55)]
    public void Remove_Unload(Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _HtmlWindow, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(56)]
    public void Alert(string message)
    {
      _HtmlWindow.Alert(message);
    }

    [System.Runtime.InteropServices.DispId(57)]
    public void AttachEventHandler(string eventName, EventHandler eventHandler)
    {
      // Unlike the Add_ methods, the caller's eventName is the name given to KeepHandler and to
      // the framework, so DetachEventHandler must later be given the same name. The delegate
      // KeepHandler returns is the one passed to the framework.
      _HtmlWindow.AttachEventHandler(eventName, VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>(eventName, _HtmlWindow, eventHandler, delegate(object sender, System.EventArgs e)
      {
        eventHandler(sender, e);
      }));
    }

    [System.Runtime.InteropServices.DispId(58)]
    public void Close()
    {
      _HtmlWindow.Close();
    }

    [System.Runtime.InteropServices.DispId(59)]
    public bool Confirm(string message)
    {
      return _HtmlWindow.Confirm(message);
    }

    /// <summary>
    /// ClrEventCallbacks hands back the delegate that AttachEventHandler passed to the window for
    /// this handler and event name, so that delegate is the one detached.
    /// </summary>
    [System.Runtime.InteropServices.DispId(60)]
    public void DetachEventHandler(string eventName, EventHandler eventHandler)
    {
      // Detaches whatever TakeHandler returns for the same name, this window and the same handler.
      _HtmlWindow.DetachEventHandler(eventName, VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>(eventName, _HtmlWindow, eventHandler, delegate(object sender, System.EventArgs e)
      {
        eventHandler(sender, e);
      }));
    }

    [System.Runtime.InteropServices.DispId(61)]
    public void Focus()
    {
      _HtmlWindow.Focus();
    }

    [System.Runtime.InteropServices.DispId(62)]
    public void MoveTo(int x, int y)
    {
      _HtmlWindow.MoveTo(x, y);
    }

    [System.Runtime.InteropServices.DispId(63)]
    public void MoveTo(CNDrawingPoint point)
    {
      // Relies on an implicit conversion from the library's Point to the framework Point;
      // otherwise it matches the integer overload.
      _HtmlWindow.MoveTo(point);
    }

    [System.Runtime.InteropServices.DispId(64)]
    public void Navigate(Uri url)
    {
      _HtmlWindow.Navigate(url);
    }

    [System.Runtime.InteropServices.DispId(65)]
    public void Navigate(string urlString)
    {
      _HtmlWindow.Navigate(urlString);
    }

    /// <summary>
    /// All four arguments pass through unchanged, and the returned framework window is wrapped by
    /// the operator that maps null to null.
    /// </summary>
    [System.Runtime.InteropServices.DispId(66)]
    public HtmlWindow Open(string urlString, string target, string windowOptions, bool replaceEntry)
    {
      return _HtmlWindow.Open(urlString, target, windowOptions, replaceEntry);
    }

    [System.Runtime.InteropServices.DispId(67)]
    public HtmlWindow Open(Uri url, string target, string windowOptions, bool replaceEntry)
    {
      return _HtmlWindow.Open(url, target, windowOptions, replaceEntry);
    }

    /// <summary>
    /// OpenNew takes no target or replaceEntry. Like Open, its result is wrapped on the way out.
    /// </summary>
    [System.Runtime.InteropServices.DispId(68)]
    public HtmlWindow OpenNew(string urlString, string windowOptions)
    {
      return _HtmlWindow.OpenNew(urlString, windowOptions);
    }

    [System.Runtime.InteropServices.DispId(69)]
    public HtmlWindow OpenNew(Uri url, string windowOptions)
    {
      return _HtmlWindow.OpenNew(url, windowOptions);
    }

    [System.Runtime.InteropServices.DispId(70)]
    public string Prompt(string message, string defaultInputValue)
    {
      // defaultInputValue is passed through as the initial text, and the return value is whatever
      // the framework Prompt returns.
      return _HtmlWindow.Prompt(message, defaultInputValue);
    }

    [System.Runtime.InteropServices.DispId(71)]
    public void RemoveFocus()
    {
      _HtmlWindow.RemoveFocus();
    }

    [System.Runtime.InteropServices.DispId(72)]
    public void ResizeTo(int width, int height)
    {
      _HtmlWindow.ResizeTo(width, height);
    }

    [System.Runtime.InteropServices.DispId(73)]
    public void ResizeTo(CNDrawingSize size)
    {
      // Converts the library's Size to the framework Size before calling ResizeTo.
      _HtmlWindow.ResizeTo(size);
    }

    [System.Runtime.InteropServices.DispId(74)]
    public void ScrollTo(int x, int y)
    {
      _HtmlWindow.ScrollTo(x, y);
    }

    [System.Runtime.InteropServices.DispId(75)]
    public void ScrollTo(CNDrawingPoint point)
    {
      // Converts the library's Point to the framework Point, as MoveTo(point) does.
      _HtmlWindow.ScrollTo(point);
    }

    [System.Runtime.InteropServices.DispId(76)]
    public override int GetHashCode()
    {
      // Forwards to the framework window, in line with Equals, which also compares through it.
      return _HtmlWindow.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId(77)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped before comparison, so equality is decided by the framework
      // window's own Equals.
      return _HtmlWindow.Equals(CNCommon.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(78)]
    public bool Equals(ClrObject obj)
    {
      return _HtmlWindow.Equals(CNCommon.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(79)]
    public override string ToString()
    {
      return _HtmlWindow.ToString();
    }

    [System.Runtime.InteropServices.DispId(80)]
    public new Type GetType()
    {
      // Hides object.GetType and reports the framework window's type. GetWrappedType returns this
      // wrapper's runtime type through base.GetType.
      return _HtmlWindow.GetType();
    }

    [System.Runtime.InteropServices.DispId(81)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(82)]
    public object Unwrap()
    {
      // Returns the framework window itself, the same object that every member forwards to.
      return _HtmlWindow;
    }

    [System.Runtime.InteropServices.DispId(83)]
    public IntPtr AsPointer()
    {
      // Passes the framework window, not this wrapper, to ClrUtils.
      return CNCommon.ClrUtils.AsPointer(_HtmlWindow);
    }

    [System.Runtime.InteropServices.DispId(84)]
    public ClrObject AsClrObject()
    {
      // Calls ClrUtils on each use, because the class stores no ClrObject.
      return  CNCommon.ClrUtils.AsClrObject(_HtmlWindow);
    }
  }
}
