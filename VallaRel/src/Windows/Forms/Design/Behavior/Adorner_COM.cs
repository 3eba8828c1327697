/*
 * Exposes the WinForms designer Adorner and BehaviorService objects to COM-dispatch callers
 * through thin wrapper classes, each holding exactly one inner framework object and forwarding
 * every member to it. Implicit conversions let the same value cross between the wrapper, the raw
 * framework type and the library's ClrObject handle, with null mapping to null in every direction.
 * Members carry explicit DispId numbers so late-bound callers can reach each overload separately.
 * BehaviorService events are not exposed as .NET events; instead Add_/Remove_ method pairs route
 * subscriptions through the shared ClrEventCallbacks registry, which lets managed handlers, native
 * function pointers and delegates all subscribe.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Drawing;
using VallaRel.Common;
using VallaRel;
using VallaRel.Drawing;
using VallaRel.Windows.Forms;
namespace VallaRel.Windows.Forms.Design.Behavior {
  #pragma warning disable IDE1006 // Naming Styles
  /// <summary>
  /// Wraps one System.Windows.Forms.Design.Behavior.Adorner; every member below reads or calls that
  /// single inner instance, so the wrapper has no state of its own beyond the reference.
  /// </summary>
  public class Adorner  : IClrObject {
    #pragma warning restore IDE1006 // Naming Styles
    /// <summary>
    /// The wrapped framework adorner. It is set once by a constructor and never reassigned, so all
    /// wrappers built around the same adorner see the same Enabled, BehaviorService and glyph
    /// state.
    /// </summary>
    private System.Windows.Forms.Design.Behavior.Adorner _Adorner;

    /// <summary>
    /// No null check is made here; every later member dereferences the field, so a wrapper built
    /// around null fails on its first use. The implicit conversions avoid this by returning null
    /// instead of constructing a wrapper.
    /// </summary>
    public Adorner(System.Windows.Forms.Design.Behavior.Adorner adorner) {
      _Adorner = adorner;
    }

    /// <summary>
    /// Creates a fresh framework adorner so the wrapper owns a new instance rather than sharing an
    /// existing one.
    /// </summary>
    public Adorner() {
      _Adorner = new System.Windows.Forms.Design.Behavior.Adorner();
    }

    /// <summary>
    /// Implicit type cast for storing a System.Windows.Forms.Design.Behavior.Adorner
    /// in a VallaRel.Windows.Forms.Design.Behavior.Adorner instance.
    /// </summary>
    public static implicit operator Adorner (System.Windows.Forms.Design.Behavior.Adorner adorner) {
      // A new wrapper is allocated on every conversion, so two conversions of the same adorner
      // give different wrapper objects; use Equals rather than reference comparison to test them.
      return (adorner) == null ? null : new Adorner(adorner);
    }

    /// <summary>
    /// Implicit type cast for passing VallaRel.Windows.Forms.Design.Behavior.Adorner to code that uses System.Windows.Forms.Design.Behavior.Adorner.
    /// </summary>
    public static implicit operator System.Windows.Forms.Design.Behavior.Adorner (Adorner adorner) {
      // Returns the inner object itself rather than a copy, so changes made through either
      // reference are visible through the other.
      return (adorner==null) ? null : adorner._Adorner;
    }

    /// <summary>
    /// Implicit type cast for passing ClrObject object to Adorner.
    /// </summary>
    public static implicit operator Adorner (ClrObject rObject) {
      // The unwrapped value is cast explicitly, so a ClrObject holding anything other than a
      // framework Adorner raises InvalidCastException here instead of producing a wrapper.
      return (rObject==null)? null : new Adorner((System.Windows.Forms.Design.Behavior.Adorner)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    }

    /// <summary>
    /// Implicit type cast for passing Adorner object to ClrObject.
    /// </summary>
    public static implicit operator ClrObject (Adorner adorner) {
      // Builds the handle from the inner adorner, not from this wrapper, so converting back to
      // Adorner later yields a wrapper around the same framework object.
      return (adorner==null)? null : VallaRel.Common.ClrUtils.AsClrObject(adorner._Adorner);
    }

    #pragma warning disable IDE1006 // Naming Styles
    /// <summary>
    /// DispIds in this class run from 0 to 14 in declaration order; a caller binding by id depends
    /// on these numbers, so inserting a member in the middle shifts nothing only if the existing
    /// ids are kept.
    /// </summary>
    [DispId(0)]
    public VallaRel.Windows.Forms.Design.Behavior.BehaviorService BehaviorService {
      #pragma warning restore IDE1006 // Naming Styles
      get { 
        // The framework getter returns the raw BehaviorService, which the implicit operator of the
        // BehaviorService class in this file turns into a new wrapper, or null when the adorner
        // has no service.
        return _Adorner.BehaviorService;
      }
      set { 
        // The wrapper is converted back to the framework service by the same class's implicit
        // operator, so assigning null clears the adorner's service rather than failing.
        _Adorner.BehaviorService = value;
      }
    }
    //Getter-Setter
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(1)]
    public bool Enabled {
      #pragma warning restore IDE1006 // Naming Styles
      get { 
        return (bool)_Adorner.Enabled;
      }
      set { 
        _Adorner.Enabled = value;
      }
    }
    //Getter-Setter
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(2)]
    public GlyphCollection Glyphs {
      #pragma warning restore IDE1006 // Naming Styles
      get { 
        // The framework glyph collection is returned as the declared GlyphCollection type through
        // a conversion defined outside this class.
        return _Adorner.Glyphs;
      }
    }
    //Only Getter
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(3)]
    public void Invalidate() {
      #pragma warning restore IDE1006 // Naming Styles
      // Asks the adorner to repaint its whole area; the two overloads that follow narrow the
      // repaint to a rectangle or a region.
      _Adorner.Invalidate();
    }
    //function with no parameter
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(4)]
    public void Invalidate(VallaRel.Drawing.Rectangle rectangle) {
      #pragma warning restore IDE1006 // Naming Styles
      // The library Rectangle is passed where the framework call expects a drawing rectangle,
      // relying on a conversion supplied by that type.
      _Adorner.Invalidate(rectangle);
    }
    //function with 1 parameters
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(5)]
    public void Invalidate(VallaRel.Drawing.Region region) {
      #pragma warning restore IDE1006 // Naming Styles
      // As with the rectangle overload, the region crosses to the framework type through a
      // conversion defined on the library Region type.
      _Adorner.Invalidate(region);
    }
    //function with 1 parameters
    /// <summary>
    /// Creates a human-readable string that represents this instance.
    /// </summary>
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(6)]
    public override string ToString() {
      #pragma warning restore IDE1006 // Naming Styles
       return _Adorner.ToString();
    }

    /// <summary>
    /// Returns a value indicating whether this instance is equal to a specified object.
    /// </summary>
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(7)]
    public override bool Equals(object obj) {
      #pragma warning restore IDE1006 // Naming Styles
       // The argument is unwrapped first so that passing another wrapper or a ClrObject around the
       // same adorner compares the inner objects, matching what the framework adorner's own Equals
       // decides.
       return _Adorner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Returns a value indicating whether this instance is equal to a specified object.
    /// </summary>
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(8)]
    public bool Equals(ClrObject obj) {
      #pragma warning restore IDE1006 // Naming Styles
       return _Adorner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Returns a hash code value for this instance.
    /// </summary>
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(9)]
    public override int GetHashCode() {
      #pragma warning restore IDE1006 // Naming Styles
       // Delegating to the inner object keeps the hash consistent with Equals above, so wrappers
       // around the same adorner hash alike in dictionaries.
       return _Adorner.GetHashCode();
    }

    /// <summary>
    /// Gets the <see cref='System.Type'/> of the current instance.
    /// </summary>
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(10)]
    public new Type GetType() {
      #pragma warning restore IDE1006 // Naming Styles
       // Declared with new, so it hides object.GetType only when called through this wrapper's
       // static type and reports the framework Adorner type; a call through an object reference
       // still reports the wrapper class.
       return _Adorner.GetType();
    }

    /// <summary>
    /// Gets the <see cref='System.Type'/> of the wrapper class.
    /// </summary>
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(11)]
    public Type GetWrappedType() {
      #pragma warning restore IDE1006 // Naming Styles
       // base.GetType() is evaluated on the wrapper, so this returns the wrapper class's runtime
       // type, the counterpart of the hidden GetType above.
       return base.GetType();
    }

    /// <summary>
    /// Returns the .NET object that is wrapped on the class.
    /// </summary>
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(12)]
    public object Unwrap() {
      #pragma warning restore IDE1006 // Naming Styles
       // Hands out the live inner adorner, so callers can bypass the wrapper entirely.
       return _Adorner;
    }

    /// <summary>
    /// Gets the pointer to object.
    /// </summary>
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(13)]
    public IntPtr AsPointer() {
      #pragma warning restore IDE1006 // Naming Styles
       // The pointer is taken for the inner adorner, not for this wrapper object.
       return VallaRel.Common.ClrUtils.AsPointer(_Adorner);
    }

    /// <summary>
    /// Gets the ClrObject from object.
    /// </summary>
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(14)]
    public ClrObject AsClrObject() {
      #pragma warning restore IDE1006 // Naming Styles
       return VallaRel.Common.ClrUtils.AsClrObject(_Adorner);
    }
  }

  /// <summary>
  /// Wraps one framework BehaviorService with the same conversion pattern as the adorner wrapper
  /// above, adding coordinate helpers, behavior-stack calls and event subscription methods.
  /// </summary>
  public class BehaviorService : IClrObject {
    /// <summary>
    /// The wrapped framework service; there is no parameterless constructor, so an instance can
    /// only come from an existing service.
    /// </summary>
    private System.Windows.Forms.Design.Behavior.BehaviorService _BehaviorService;

    /// <summary>
    /// Like the adorner wrapper, no null check is made, and every member assumes this field is set.
    /// </summary>
    public BehaviorService(System.Windows.Forms.Design.Behavior.BehaviorService behaviorService) {
      _BehaviorService = behaviorService;
    }

    /// <summary>
    /// Implicit type cast for storing a System.Windows.Forms.Design.Behavior.BehaviorService
    /// in a VallaRel.Windows.Forms.Design.Behavior.BehaviorService instance.
    /// </summary>
    public static implicit operator BehaviorService (System.Windows.Forms.Design.Behavior.BehaviorService behaviorService) {
      // Allocates a new wrapper per conversion, so the Adorner.BehaviorService getter returns a
      // different wrapper on each read even when the service is unchanged.
      return (behaviorService) == null ? null : new BehaviorService(behaviorService);
    }

    /// <summary>
    /// Implicit type cast for passing VallaRel.Windows.Forms.Design.Behavior.BehaviorService to code that uses System.Windows.Forms.Design.Behavior.BehaviorService.
    /// </summary>
    public static implicit operator System.Windows.Forms.Design.Behavior.BehaviorService (BehaviorService behaviorService) {
      return (behaviorService==null) ? null : behaviorService._BehaviorService;
    }

    /// <summary>
    /// Implicit type cast for passing ClrObject object to BehaviorService.
    /// </summary>
    public static implicit operator BehaviorService (ClrObject rObject) {
      // The explicit cast throws InvalidCastException if the ClrObject does not hold a framework
      // BehaviorService.
      return (rObject==null)? null : new BehaviorService((System.Windows.Forms.Design.Behavior.BehaviorService)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    }

    /// <summary>
    /// Implicit type cast for passing BehaviorService object to ClrObject.
    /// </summary>
    public static implicit operator ClrObject (BehaviorService behaviorService) {
      return (behaviorService==null)? null : VallaRel.Common.ClrUtils.AsClrObject(behaviorService._BehaviorService);
    }

    #pragma warning disable IDE1006 // Naming Styles
    /// <summary>
    /// DispIds in this class run from 0 to 45 in declaration order, and each Add_/Remove_ overload
    /// has its own id so late-bound callers can pick the event form they need.
    /// </summary>
    [DispId(0)]
    public VallaRel.Windows.Forms.Design.Behavior.BehaviorServiceAdornerCollection Adorners {
      #pragma warning restore IDE1006 // Naming Styles
      get { 
        return _BehaviorService.Adorners;
      }
    }
    //Only Getter
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(1)]
    public VallaRel.Drawing.Graphics AdornerWindowGraphics {
      #pragma warning restore IDE1006 // Naming Styles
      get { 
        // Forwards to the framework property, which gives a Graphics for drawing on the adorner
        // window; the result is converted to the library Graphics type outside this class.
        return _BehaviorService.AdornerWindowGraphics;
      }
    }
    //Only Getter
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(2)]
    public VallaRel.Windows.Forms.Design.Behavior.Behavior CurrentBehavior {
      #pragma warning restore IDE1006 // Naming Styles
      get { 
        // In the framework, the current behavior is the one on top of the service's behavior
        // stack, or null when the stack is empty.
        return _BehaviorService.CurrentBehavior;
      }
    }
    //Only Getter
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(3)]
    public void Add_BeginDrag(VallaRel.Windows.Forms.Design.Behavior.BehaviorDragDropEventHandler Event) {
      #pragma warning restore IDE1006 // Naming Styles
      // A null handler is ignored silently rather than subscribed.
      if(Event != null) {
        // KeepHandler receives the event name, the source service, the caller's handler and a
        // lambda that forwards sender and arguments to it; whatever delegate it returns is the one
        // attached to the framework event.
        _BehaviorService.BeginDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.Design.Behavior.BehaviorDragDropEventHandler>("BeginDrag", _BehaviorService, Event, (sender, e) =>{
            Event(sender, e);
        });
      }
    }

    #pragma warning disable IDE1006 // Naming Styles
    [DispId(4)]
    public void Remove_BeginDrag(VallaRel.Windows.Forms.Design.Behavior.BehaviorDragDropEventHandler Event) {
      #pragma warning restore IDE1006 // Naming Styles
      // Removal is skipped for a null handler, mirroring the add method.
      if(Event != null) {
        // A fresh lambda is built here, and C# delegate removal matches by target and method, so
        // the unsubscription only takes effect when TakeHandler returns the delegate instance that
        // was attached by the matching Add_BeginDrag call.
        _BehaviorService.BeginDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.Design.Behavior.BehaviorDragDropEventHandler>("BeginDrag", _BehaviorService, Event, (sender, e) =>{
            Event(sender, e);
        });
      }
    }

    #pragma warning disable IDE1006 // Naming Styles
    [DispId(5)]
    public void Add_BeginDrag(IntPtr DelphiObject, IntPtr FunctionPointer) {
      #pragma warning restore IDE1006 // Naming Styles
      // Registers a native callback under the BeginDrag name for this service, pairing the
      // DelphiObject pointer with the function pointer to invoke; the framework event is not
      // touched directly in this method.
      ClrEventCallbacks.Instance.RegisterEventCallBack("BeginDrag", _BehaviorService, DelphiObject, FunctionPointer);
    }

    #pragma warning disable IDE1006 // Naming Styles
    [DispId(6)]
    public void Remove_BeginDrag(IntPtr FunctionPointer) {
      #pragma warning restore IDE1006 // Naming Styles
      // Unregistration is keyed by event name, source service and function pointer only, so the
      // DelphiObject value given on registration is not needed here.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeginDrag", _BehaviorService, FunctionPointer);
    }

    #pragma warning disable IDE1006 // Naming Styles
    [DispId(7)]
    public void Add_BeginDrag(IntPtr DelphiObject, Delegate ADelegate) {
      #pragma warning restore IDE1006 // Naming Styles
      // Same registration as the pointer form, but the callback is supplied as a Delegate.
      ClrEventCallbacks.Instance.RegisterEventCallBack("BeginDrag", _BehaviorService, DelphiObject, ADelegate);
    }

    #pragma warning disable IDE1006 // Naming Styles
    [DispId(8)]
    public void Remove_BeginDrag(Delegate ADelegate) {
      #pragma warning restore IDE1006 // Naming Styles
      // Removes the delegate registered for BeginDrag on this service; the delegate passed must
      // identify the one given to Add_BeginDrag.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeginDrag", _BehaviorService, ADelegate);
    }

    #pragma warning disable IDE1006 // Naming Styles
    /// <summary>
    /// EndDrag follows exactly the same three add/remove pairs as BeginDrag, differing only in the
    /// event name string passed to the callback registry.
    /// </summary>
    [DispId(9)]
    public void Add_EndDrag(VallaRel.Windows.Forms.Design.Behavior.BehaviorDragDropEventHandler Event) {
      #pragma warning restore IDE1006 // Naming Styles
      if(Event != null) {
        _BehaviorService.EndDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.Design.Behavior.BehaviorDragDropEventHandler>("EndDrag", _BehaviorService, Event, (sender, e) =>{
            Event(sender, e);
        });
      }
    }

    #pragma warning disable IDE1006 // Naming Styles
    [DispId(10)]
    public void Remove_EndDrag(VallaRel.Windows.Forms.Design.Behavior.BehaviorDragDropEventHandler Event) {
      #pragma warning restore IDE1006 // Naming Styles
      if(Event != null) {
        // As with BeginDrag, removal depends on TakeHandler handing back the delegate that was
        // originally attached for this handler.
        _BehaviorService.EndDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.Design.Behavior.BehaviorDragDropEventHandler>("EndDrag", _BehaviorService, Event, (sender, e) =>{
            Event(sender, e);
        });
      }
    }

    #pragma warning disable IDE1006 // Naming Styles
    [DispId(11)]
    public void Add_EndDrag(IntPtr DelphiObject, IntPtr FunctionPointer) {
      #pragma warning restore IDE1006 // Naming Styles
      // The event name string must match the one used by the remove method below, because the
      // registry is keyed on it.
      ClrEventCallbacks.Instance.RegisterEventCallBack("EndDrag", _BehaviorService, DelphiObject, FunctionPointer);
    }

    #pragma warning disable IDE1006 // Naming Styles
    [DispId(12)]
    public void Remove_EndDrag(IntPtr FunctionPointer) {
      #pragma warning restore IDE1006 // Naming Styles
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("EndDrag", _BehaviorService, FunctionPointer);
    }

    #pragma warning disable IDE1006 // Naming Styles
    [DispId(13)]
    public void Add_EndDrag(IntPtr DelphiObject, Delegate ADelegate) {
      #pragma warning restore IDE1006 // Naming Styles
      // Delegate form of the EndDrag registration, keyed on the same name string as the other
      // EndDrag methods.
      ClrEventCallbacks.Instance.RegisterEventCallBack("EndDrag", _BehaviorService, DelphiObject, ADelegate);
    }

    #pragma warning disable IDE1006 // Naming Styles
    [DispId(14)]
    public void Remove_EndDrag(Delegate ADelegate) {
      #pragma warning restore IDE1006 // Naming Styles
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("EndDrag", _BehaviorService, ADelegate);
    }

    #pragma warning disable IDE1006 // Naming Styles
    /// <summary>
    /// Synchronize uses the plain System.EventHandler signature, so the type argument to
    /// KeepHandler differs from the drag events while the routing is the same.
    /// </summary>
    [DispId(15)]
    public void Add_Synchronize(EventHandler Event) {
      #pragma warning restore IDE1006 // Naming Styles
      if(Event != null) {
        _BehaviorService.Synchronize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Synchronize", _BehaviorService, Event, (sender, e) =>{
            Event(sender, e);
        });
      }
    }

    #pragma warning disable IDE1006 // Naming Styles
    [DispId(16)]
    public void Remove_Synchronize(EventHandler Event) {
      #pragma warning restore IDE1006 // Naming Styles
      if(Event != null) {
        // Removal succeeds only if TakeHandler returns the same delegate instance that KeepHandler
        // produced for this handler.
        _BehaviorService.Synchronize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Synchronize", _BehaviorService, Event, (sender, e) =>{
            Event(sender, e);
        });
      }
    }

    #pragma warning disable IDE1006 // Naming Styles
    [DispId(17)]
    public void Add_Synchronize(IntPtr DelphiObject, IntPtr FunctionPointer) {
      #pragma warning restore IDE1006 // Naming Styles
      // Native pointer form for Synchronize; remove it with the pointer overload below using the
      // same function pointer.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Synchronize", _BehaviorService, DelphiObject, FunctionPointer);
    }

    #pragma warning disable IDE1006 // Naming Styles
    [DispId(18)]
    public void Remove_Synchronize(IntPtr FunctionPointer) {
      #pragma warning restore IDE1006 // Naming Styles
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Synchronize", _BehaviorService, FunctionPointer);
    }

    #pragma warning disable IDE1006 // Naming Styles
    [DispId(19)]
    public void Add_Synchronize(IntPtr DelphiObject, Delegate ADelegate) {
      #pragma warning restore IDE1006 // Naming Styles
      // Delegate form for Synchronize, paired with the Delegate overload of Remove_Synchronize.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Synchronize", _BehaviorService, DelphiObject, ADelegate);
    }

    #pragma warning disable IDE1006 // Naming Styles
    [DispId(20)]
    public void Remove_Synchronize(Delegate ADelegate) {
      #pragma warning restore IDE1006 // Naming Styles
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Synchronize", _BehaviorService, ADelegate);
    }

    #pragma warning disable IDE1006 // Naming Styles
    [DispId(21)]
    public VallaRel.Drawing.Point AdornerWindowPointToScreen(VallaRel.Drawing.Point p) {
      #pragma warning restore IDE1006 // Naming Styles
       // Coordinate helpers from here on forward directly; points and rectangles cross between
       // library and framework types through conversions defined outside this class.
       return _BehaviorService.AdornerWindowPointToScreen(p);
    }

    #pragma warning disable IDE1006 // Naming Styles
    [DispId(22)]
    public VallaRel.Drawing.Point AdornerWindowToScreen() {
      #pragma warning restore IDE1006 // Naming Styles
       return _BehaviorService.AdornerWindowToScreen();
    }

    #pragma warning disable IDE1006 // Naming Styles
    [DispId(23)]
    public VallaRel.Drawing.Point ControlToAdornerWindow(Control c) {
      #pragma warning restore IDE1006 // Naming Styles
       // The framework call returns the control's location expressed in adorner-window
       // coordinates.
       return _BehaviorService.ControlToAdornerWindow(c);
    }

    #pragma warning disable IDE1006 // Naming Styles
    [DispId(24)]
    public VallaRel.Drawing.Point MapAdornerWindowPoint(IntPtr handle, VallaRel.Drawing.Point pt) {
      #pragma warning restore IDE1006 // Naming Styles
       // The handle identifies the window whose coordinate space the point is given in; it is
       // passed through unchanged.
       return _BehaviorService.MapAdornerWindowPoint(handle, pt);
    }

    #pragma warning disable IDE1006 // Naming Styles
    [DispId(25)]
    public VallaRel.Drawing.Rectangle ControlRectInAdornerWindow(Control c) {
      #pragma warning restore IDE1006 // Naming Styles
       // Returns the control's bounds in adorner-window coordinates as computed by the framework
       // service.
       return _BehaviorService.ControlRectInAdornerWindow(c);
    }

    #pragma warning disable IDE1006 // Naming Styles
    [DispId(26)]
    public void Dispose() {
      #pragma warning restore IDE1006 // Naming Styles
      // Disposes the inner framework service; the wrapper itself does not implement IDisposable,
      // so callers wanting that interface use AsIDisposable instead.
      _BehaviorService.Dispose();
    }
    //function with no parameter
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(27)]
    public VallaRel.Windows.Forms.Design.Behavior.Behavior GetNextBehavior(VallaRel.Windows.Forms.Design.Behavior.Behavior behavior) {
      #pragma warning restore IDE1006 // Naming Styles
       // The framework returns the behavior below the given one on the service's behavior stack.
       return _BehaviorService.GetNextBehavior(behavior);
    }
    //function with 1 parameters
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(28)]
    public void Invalidate() {
      #pragma warning restore IDE1006 // Naming Styles
      // Repaints the whole adorner window; the overloads below limit the repaint to a rectangle or
      // region.
      _BehaviorService.Invalidate();
    }
    //function with no parameter
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(29)]
    public void Invalidate(VallaRel.Drawing.Rectangle rect) {
      #pragma warning restore IDE1006 // Naming Styles
      _BehaviorService.Invalidate(rect);
    }
    //function with 1 parameters
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(30)]
    public void Invalidate(VallaRel.Drawing.Region r) {
      #pragma warning restore IDE1006 // Naming Styles
      _BehaviorService.Invalidate(r);
    }
    //function with 1 parameters
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(31)]
    public void SyncSelection() {
      #pragma warning restore IDE1006 // Naming Styles
      // Forwards to the framework call that refreshes glyphs to match the current designer
      // selection.
      _BehaviorService.SyncSelection();
    }
    //function with no parameter
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(32)]
    public VallaRel.Windows.Forms.Design.Behavior.Behavior PopBehavior(VallaRel.Windows.Forms.Design.Behavior.Behavior behavior) {
      #pragma warning restore IDE1006 // Naming Styles
       // The given behavior is removed from the framework's behavior stack and returned, after
       // conversion to the library Behavior type.
       return _BehaviorService.PopBehavior(behavior);
    }
    //function with 1 parameters
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(33)]
    public void PushBehavior(VallaRel.Windows.Forms.Design.Behavior.Behavior behavior) {
      #pragma warning restore IDE1006 // Naming Styles
      // Pushing makes the behavior the new CurrentBehavior until it is popped.
      _BehaviorService.PushBehavior(behavior);
    }
    //function with 1 parameters
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(34)]
    public void PushCaptureBehavior(VallaRel.Windows.Forms.Design.Behavior.Behavior behavior) {
      #pragma warning restore IDE1006 // Naming Styles
      // Framework variant of PushBehavior that also captures mouse input for the pushed behavior.
      _BehaviorService.PushCaptureBehavior(behavior);
    }
    //function with 1 parameters
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(35)]
    public VallaRel.Drawing.Point ScreenToAdornerWindow(VallaRel.Drawing.Point p) {
      #pragma warning restore IDE1006 // Naming Styles
       // Inverse of AdornerWindowPointToScreen: converts a screen point into adorner-window
       // coordinates.
       return _BehaviorService.ScreenToAdornerWindow(p);
    }
    /// <summary>
    /// Creates a human-readable string that represents this instance.
    /// </summary>
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(36)]
    public override string ToString() {
      #pragma warning restore IDE1006 // Naming Styles
       return _BehaviorService.ToString();
    }

    /// <summary>
    /// Returns a value indicating whether this instance is equal to a specified object.
    /// </summary>
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(37)]
    public override bool Equals(object obj) {
      #pragma warning restore IDE1006 // Naming Styles
       // Unwraps the argument so another wrapper or ClrObject around the same service compares by
       // the inner service's Equals.
       return _BehaviorService.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Returns a value indicating whether this instance is equal to a specified object.
    /// </summary>
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(38)]
    public bool Equals(ClrObject obj) {
      #pragma warning restore IDE1006 // Naming Styles
       return _BehaviorService.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Returns a hash code value for this instance.
    /// </summary>
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(39)]
    public override int GetHashCode() {
      #pragma warning restore IDE1006 // Naming Styles
       // Delegates to the inner service so the hash agrees with Equals above.
       return _BehaviorService.GetHashCode();
    }
    /// <summary>
    /// Use the IDisposable interface as parameter
    /// </summary>
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(40)]
    public IDisposable AsIDisposable() {
      #pragma warning restore IDE1006 // Naming Styles
      // Exposes the inner service typed as IDisposable through ClrUtils.Wrap, giving callers that
      // interface without the wrapper implementing it.
      return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_BehaviorService);
    }

    /// <summary>
    /// Gets the <see cref='System.Type'/> of the current instance.
    /// </summary>
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(41)]
    public new Type GetType() {
      #pragma warning restore IDE1006 // Naming Styles
       // Hides object.GetType for calls through this wrapper type and reports the framework
       // BehaviorService type.
       return _BehaviorService.GetType();
    }

    /// <summary>
    /// Gets the <see cref='System.Type'/> of the wrapper class.
    /// </summary>
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(42)]
    public Type GetWrappedType() {
      #pragma warning restore IDE1006 // Naming Styles
       // Reports the wrapper class's own runtime type, since base.GetType() runs on this wrapper.
       return base.GetType();
    }

    /// <summary>
    /// Returns the .NET object that is wrapped on the class.
    /// </summary>
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(43)]
    public object Unwrap() {
      #pragma warning restore IDE1006 // Naming Styles
       // Returns the live inner service, not a copy.
       return _BehaviorService;
    }

    /// <summary>
    /// Gets the pointer to object.
    /// </summary>
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(44)]
    public IntPtr AsPointer() {
      #pragma warning restore IDE1006 // Naming Styles
       return VallaRel.Common.ClrUtils.AsPointer(_BehaviorService);
    }

    /// <summary>
    /// Gets the ClrObject from object.
    /// </summary>
    #pragma warning disable IDE1006 // Naming Styles
    [DispId(45)]
    public ClrObject AsClrObject() {
      #pragma warning restore IDE1006 // Naming Styles
       return VallaRel.Common.ClrUtils.AsClrObject(_BehaviorService);
    }
  }
}
