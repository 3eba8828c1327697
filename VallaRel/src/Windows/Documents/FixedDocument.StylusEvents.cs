/*
 * Exposes stylus routed events of the object held in _FixedDocument to COM callers, each through
 * numbered dispatch entry points that come in add and remove pairs. There are three ways to
 * subscribe. A VallaRel handler is wrapped in an adapter lambda and attached directly to the
 * platform event with += (and detached with -=). A raw function pointer, or a Delegate, is passed
 * together with a DelphiObject to the shared ClrEventCallbacks.Instance instead. Every add and
 * remove passes the same event-name string and the same _FixedDocument target. Fourteen events get
 * six entry points each; StylusButtonDown gets four.
 */
using System;
using System.Windows;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Windows.Input;
using System.Windows.Input;

namespace VallaRel.Windows.Documents
{
    public partial class FixedDocument : IClrObject
    {
      /// <summary>
      /// DispId values run without gaps from 284. Each event's block uses base + 0 to 5 in this
      /// order: managed add, managed remove, pointer add, pointer remove, Delegate add, Delegate
      /// remove. For example, StylusEnter is the fifth event, so its base is 284 + 4 × 6 = 308.
      /// Late-bound COM callers invoke members by these numbers, so renumbering or reordering
      /// members changes what existing callers reach.
      /// </summary>
      [DispId(284)]
      public void Add_PreviewStylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
      {
        // A null handler is ignored: nothing is attached and nothing throws. Otherwise KeepHandler
        // receives the name, the target, the caller's handler and an adapter lambda. Whatever
        // delegate it returns is what gets attached, typed as the platform's StylusEventHandler.
        // The adapter passes sender on as object and casts the platform StylusEventArgs to the
        // VallaRel StylusEventArgs, so the caller's handler only ever sees the VallaRel argument
        // type.
        if (Event != null)
          _FixedDocument.PreviewStylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusEventArgs)e));
      }

      /// <summary>
      /// Undoes an add made through the managed-handler overload above, for the same handler
      /// instance.
      /// </summary>
      [DispId(285)]
      public void Remove_PreviewStylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
      {
        // Removing with -= matches by delegate equality. The lambda written here captures the
        // Event parameter, so it is a new instance on every call. Detaching therefore works only
        // when TakeHandler returns a delegate equal to the one KeepHandler returned at add time.
        // The name string, target and caller handler must match that earlier add exactly; a
        // different handler instance finds nothing to remove.
        if (Event != null)
          _FixedDocument.PreviewStylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusEventArgs)e));
      }

      /// <summary>
      /// This overload does no wiring of its own: no += appears here. Whether and how the function
      /// pointer is called when PreviewStylusMove fires is decided entirely inside
      /// ClrEventCallbacks.
      /// </summary>
      [DispId(286)]
      public void Add_PreviewStylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
        // Neither IntPtr is checked for zero here. Both go to RegisterEventCallBack as given,
        // together with the event name and the target, and DelphiObject is not inspected by this
        // method.
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", _FixedDocument, DelphiObject, FunctionPointer);
      }

      [DispId(287)]
      public void Remove_PreviewStylusMove(IntPtr FunctionPointer)
      {
        // Only the function pointer is passed, not DelphiObject. From this side, the pointer plus
        // the event name and target is all that identifies the registration to drop.
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _FixedDocument, FunctionPointer);
      }

      /// <summary>
      /// Follows the same route as the pointer overload but carries a managed Delegate. The
      /// parameter is the untyped Delegate base type, so no signature is checked against
      /// StylusEventHandler at compile time.
      /// </summary>
      [DispId(288)]
      public void Add_PreviewStylusMove(IntPtr DelphiObject, Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", _FixedDocument, DelphiObject, ADelegate);
      }

      [DispId(289)]
      public void Remove_PreviewStylusMove(Delegate ADelegate)
      {
        // As with the pointer removal, no DelphiObject is supplied; the Delegate, event name and
        // target are what UnRegisterEventCallBack receives.
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _FixedDocument, ADelegate);
      }

      /// <summary>
      /// The StylusMove block starts at 284 + 6 = 290. In WPF routed input, the tunnelling Preview
      /// event is raised before this bubbling one for the same input. A client subscribed to both
      /// sees the Preview call first, and setting Handled there keeps ordinary handlers of this
      /// event from running.
      /// </summary>
      [DispId(290)]
      public void Add_StylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
      {
        // Same adapter pattern as PreviewStylusMove. Only the event being modified and the name
        // string differ, and both of them must name StylusMove for the add and the remove to line
        // up.
        if (Event != null)
          _FixedDocument.StylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusEventArgs)e));
      }

      [DispId(291)]
      public void Remove_StylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
      {
        // Must pass the same "StylusMove" literal as the add above. If only one side is edited,
        // the two calls no longer refer to the same name.
        if (Event != null)
          _FixedDocument.StylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusEventArgs)e));
      }

      [DispId(292)]
      public void Add_StylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
        // The pointer route for StylusMove: it registers by name and target only, so the compiler
        // checks no handler signature for this event.
        ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", _FixedDocument, DelphiObject, FunctionPointer);
      }

      [DispId(293)]
      public void Remove_StylusMove(IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _FixedDocument, FunctionPointer);
      }

      /// <summary>
      /// The Delegate route for StylusMove, DispId 294 = base 290 + 4.
      /// </summary>
      [DispId(294)]
      public void Add_StylusMove(IntPtr DelphiObject, Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", _FixedDocument, DelphiObject, ADelegate);
      }

      [DispId(295)]
      public void Remove_StylusMove(Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _FixedDocument, ADelegate);
      }

      /// <summary>
      /// The PreviewStylusInAirMove block starts at 284 + 2 × 6 = 296. In WPF, in-air moves are
      /// reported while the stylus is in range but not touching the surface, so these fire
      /// separately from the StylusMove pair above.
      /// </summary>
      [DispId(296)]
      public void Add_PreviewStylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
      {
        // The generic argument to KeepHandler has to be the platform delegate type of the event
        // being added to. Otherwise the += on PreviewStylusInAirMove does not compile.
        if (Event != null)
          _FixedDocument.PreviewStylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusEventArgs)e));
      }

      [DispId(297)]
      public void Remove_PreviewStylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
      {
        // Uses TakeHandler with the same type argument, name and target as the add, so the
        // returned delegate can match the one attached earlier.
        if (Event != null)
          _FixedDocument.PreviewStylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusEventArgs)e));
      }

      [DispId(298)]
      public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
        // The pointer route for in-air preview moves. It is paired with the removal below, which
        // takes the pointer alone.
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", _FixedDocument, DelphiObject, FunctionPointer);
      }

      [DispId(299)]
      public void Remove_PreviewStylusInAirMove(IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _FixedDocument, FunctionPointer);
      }

      [DispId(300)]
      public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", _FixedDocument, DelphiObject, ADelegate);
      }

      [DispId(301)]
      public void Remove_PreviewStylusInAirMove(Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _FixedDocument, ADelegate);
      }

      /// <summary>
      /// The StylusInAirMove block starts at 302 (base 284 + 3 × 6). It is the bubbling counterpart
      /// of PreviewStylusInAirMove.
      /// </summary>
      [DispId(302)]
      public void Add_StylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
      {
        // As in the blocks above, a null handler returns without touching the event, which keeps a
        // null VallaRel handler out of the adapter lambda.
        if (Event != null)
          _FixedDocument.StylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusEventArgs)e));
      }

      [DispId(303)]
      public void Remove_StylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
      {
        if (Event != null)
          _FixedDocument.StylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusEventArgs)e));
      }

      [DispId(304)]
      public void Add_StylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
        // Hands in-air move registrations to ClrEventCallbacks; nothing is attached to
        // _FixedDocument in this method.
        ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", _FixedDocument, DelphiObject, FunctionPointer);
      }

      [DispId(305)]
      public void Remove_StylusInAirMove(IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _FixedDocument, FunctionPointer);
      }

      [DispId(306)]
      public void Add_StylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", _FixedDocument, DelphiObject, ADelegate);
      }

      [DispId(307)]
      public void Remove_StylusInAirMove(Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _FixedDocument, ADelegate);
      }

      /// <summary>
      /// The StylusEnter block starts at 308 (base 284 + 4 × 6). It has no Preview counterpart
      /// among these members, so this is the only entry point set for enter notifications.
      /// </summary>
      [DispId(308)]
      public void Add_StylusEnter(VallaRel.Windows.Input.StylusEventHandler Event)
      {
        // Wires StylusEnter with the same adapter: sender passed on as object, and the arguments
        // cast to the VallaRel StylusEventArgs.
        if (Event != null)
          _FixedDocument.StylusEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusEventArgs)e));
      }

      [DispId(309)]
      public void Remove_StylusEnter(VallaRel.Windows.Input.StylusEventHandler Event)
      {
        if (Event != null)
          _FixedDocument.StylusEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusEventArgs)e));
      }

      [DispId(310)]
      public void Add_StylusEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
        // The pointer route for StylusEnter, DispId 310 = 308 + 2.
        ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _FixedDocument, DelphiObject, FunctionPointer);
      }

      [DispId(311)]
      public void Remove_StylusEnter(IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _FixedDocument, FunctionPointer);
      }

      [DispId(312)]
      public void Add_StylusEnter(IntPtr DelphiObject, Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _FixedDocument, DelphiObject, ADelegate);
      }

      [DispId(313)]
      public void Remove_StylusEnter(Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _FixedDocument, ADelegate);
      }

      /// <summary>
      /// The StylusLeave block starts at 314. Like StylusEnter, it stands alone without a Preview
      /// pair in this set.
      /// </summary>
      [DispId(314)]
      public void Add_StylusLeave(VallaRel.Windows.Input.StylusEventHandler Event)
      {
        if (Event != null)
          _FixedDocument.StylusLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusEventArgs)e));
      }

      [DispId(315)]
      public void Remove_StylusLeave(VallaRel.Windows.Input.StylusEventHandler Event)
      {
        // Removal follows the equality rule described for PreviewStylusMove: only a delegate equal
        // to the one attached is taken off StylusLeave.
        if (Event != null)
          _FixedDocument.StylusLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusEventArgs)e));
      }

      [DispId(316)]
      public void Add_StylusLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _FixedDocument, DelphiObject, FunctionPointer);
      }

      [DispId(317)]
      public void Remove_StylusLeave(IntPtr FunctionPointer)
      {
        // The pointer removal for StylusLeave passes no DelphiObject, matching every other pointer
        // removal here.
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _FixedDocument, FunctionPointer);
      }

      [DispId(318)]
      public void Add_StylusLeave(IntPtr DelphiObject, Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _FixedDocument, DelphiObject, ADelegate);
      }

      [DispId(319)]
      public void Remove_StylusLeave(Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _FixedDocument, ADelegate);
      }

      /// <summary>
      /// The PreviewStylusInRange block starts at 320 (base 284 + 6 × 6). It is raised before
      /// StylusInRange for the same input.
      /// </summary>
      [DispId(320)]
      public void Add_PreviewStylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
      {
        // Attaches the adapted handler to PreviewStylusInRange only when a non-null handler is
        // supplied.
        if (Event != null)
          _FixedDocument.PreviewStylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusEventArgs)e));
      }

      [DispId(321)]
      public void Remove_PreviewStylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
      {
        if (Event != null)
          _FixedDocument.PreviewStylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusEventArgs)e));
      }

      [DispId(322)]
      public void Add_PreviewStylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
        // The pointer route for PreviewStylusInRange, DispId 322.
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _FixedDocument, DelphiObject, FunctionPointer);
      }

      [DispId(323)]
      public void Remove_PreviewStylusInRange(IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _FixedDocument, FunctionPointer);
      }

      [DispId(324)]
      public void Add_PreviewStylusInRange(IntPtr DelphiObject, Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _FixedDocument, DelphiObject, ADelegate);
      }

      [DispId(325)]
      public void Remove_PreviewStylusInRange(Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _FixedDocument, ADelegate);
      }

      /// <summary>
      /// The StylusInRange block starts at 326 and mirrors the Preview block above.
      /// </summary>
      [DispId(326)]
      public void Add_StylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
      {
        if (Event != null)
          _FixedDocument.StylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusEventArgs)e));
      }

      [DispId(327)]
      public void Remove_StylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
      {
        // TakeHandler receives a freshly built lambda here too. Any successful match depends on
        // the returned delegate, not on this new instance.
        if (Event != null)
          _FixedDocument.StylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusEventArgs)e));
      }

      [DispId(328)]
      public void Add_StylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _FixedDocument, DelphiObject, FunctionPointer);
      }

      [DispId(329)]
      public void Remove_StylusInRange(IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _FixedDocument, FunctionPointer);
      }

      [DispId(330)]
      public void Add_StylusInRange(IntPtr DelphiObject, Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _FixedDocument, DelphiObject, ADelegate);
      }

      [DispId(331)]
      public void Remove_StylusInRange(Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _FixedDocument, ADelegate);
      }

      /// <summary>
      /// The PreviewStylusOutOfRange block starts at 332 (base 284 + 8 × 6). It pairs with
      /// StylusOutOfRange, which follows.
      /// </summary>
      [DispId(332)]
      public void Add_PreviewStylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
      {
        // Same guard and adapter as the in-range events; the name literal and the event used must
        // both be PreviewStylusOutOfRange.
        if (Event != null)
          _FixedDocument.PreviewStylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusEventArgs)e));
      }

      [DispId(333)]
      public void Remove_PreviewStylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
      {
        if (Event != null)
          _FixedDocument.PreviewStylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusEventArgs)e));
      }

      [DispId(334)]
      public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _FixedDocument, DelphiObject, FunctionPointer);
      }

      [DispId(335)]
      public void Remove_PreviewStylusOutOfRange(IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _FixedDocument, FunctionPointer);
      }

      [DispId(336)]
      public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _FixedDocument, DelphiObject, ADelegate);
      }

      [DispId(337)]
      public void Remove_PreviewStylusOutOfRange(Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _FixedDocument, ADelegate);
      }

      /// <summary>
      /// The StylusOutOfRange block starts at 338, one block after its Preview counterpart.
      /// </summary>
      [DispId(338)]
      public void Add_StylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
      {
        if (Event != null)
          _FixedDocument.StylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusEventArgs)e));
      }

      [DispId(339)]
      public void Remove_StylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
      {
        if (Event != null)
          _FixedDocument.StylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusEventArgs)e));
      }

      [DispId(340)]
      public void Add_StylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
        // The pointer route for StylusOutOfRange, DispId 340 = 338 + 2.
        ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _FixedDocument, DelphiObject, FunctionPointer);
      }

      [DispId(341)]
      public void Remove_StylusOutOfRange(IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _FixedDocument, FunctionPointer);
      }

      [DispId(342)]
      public void Add_StylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _FixedDocument, DelphiObject, ADelegate);
      }

      [DispId(343)]
      public void Remove_StylusOutOfRange(Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _FixedDocument, ADelegate);
      }

      /// <summary>
      /// The PreviewStylusSystemGesture block starts at 344 (base 284 + 10 × 6). Unlike the blocks
      /// above, it uses StylusSystemGestureEventHandler. Both the generic argument and the cast
      /// target change to the system-gesture types, so handlers receive VallaRel
      /// StylusSystemGestureEventArgs.
      /// </summary>
      [DispId(344)]
      public void Add_PreviewStylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
      {
        // KeepHandler is instantiated with StylusSystemGestureEventHandler, which makes the
        // returned delegate assignable to this event.
        if (Event != null)
          _FixedDocument.PreviewStylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e));
      }

      [DispId(345)]
      public void Remove_PreviewStylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
      {
        // The removal uses the same system-gesture type argument as the add. With the plain
        // StylusEventHandler type, the -= on this event would not compile.
        if (Event != null)
          _FixedDocument.PreviewStylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e));
      }

      [DispId(346)]
      public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
        // The pointer route is type-agnostic: it looks the same as for the plain stylus events,
        // because only the name string distinguishes the event.
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _FixedDocument, DelphiObject, FunctionPointer);
      }

      [DispId(347)]
      public void Remove_PreviewStylusSystemGesture(IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _FixedDocument, FunctionPointer);
      }

      [DispId(348)]
      public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _FixedDocument, DelphiObject, ADelegate);
      }

      [DispId(349)]
      public void Remove_PreviewStylusSystemGesture(Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _FixedDocument, ADelegate);
      }

      /// <summary>
      /// The StylusSystemGesture block starts at 350 and is the bubbling counterpart of the Preview
      /// system-gesture block.
      /// </summary>
      [DispId(350)]
      public void Add_StylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
      {
        // The adapter casts to VallaRel StylusSystemGestureEventArgs, the same as in the Preview
        // block.
        if (Event != null)
          _FixedDocument.StylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e));
      }

      [DispId(351)]
      public void Remove_StylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
      {
        if (Event != null)
          _FixedDocument.StylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e));
      }

      [DispId(352)]
      public void Add_StylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _FixedDocument, DelphiObject, FunctionPointer);
      }

      [DispId(353)]
      public void Remove_StylusSystemGesture(IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _FixedDocument, FunctionPointer);
      }

      [DispId(354)]
      public void Add_StylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _FixedDocument, DelphiObject, ADelegate);
      }

      [DispId(355)]
      public void Remove_StylusSystemGesture(Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _FixedDocument, ADelegate);
      }

      /// <summary>
      /// The GotStylusCapture block starts at 356 (base 284 + 12 × 6). It uses the plain
      /// StylusEventHandler again, unlike the two gesture blocks before it.
      /// </summary>
      [DispId(356)]
      public void Add_GotStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
      {
        // Attaches the adapted handler to GotStylusCapture for non-null handlers only.
        if (Event != null)
          _FixedDocument.GotStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusEventArgs)e));
      }

      [DispId(357)]
      public void Remove_GotStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
      {
        if (Event != null)
          _FixedDocument.GotStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusEventArgs)e));
      }

      [DispId(358)]
      public void Add_GotStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _FixedDocument, DelphiObject, FunctionPointer);
      }

      [DispId(359)]
      public void Remove_GotStylusCapture(IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _FixedDocument, FunctionPointer);
      }

      [DispId(360)]
      public void Add_GotStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _FixedDocument, DelphiObject, ADelegate);
      }

      [DispId(361)]
      public void Remove_GotStylusCapture(Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _FixedDocument, ADelegate);
      }

      /// <summary>
      /// The LostStylusCapture block starts at 362 and pairs with GotStylusCapture above.
      /// </summary>
      [DispId(362)]
      public void Add_LostStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
      {
        if (Event != null)
          _FixedDocument.LostStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusEventArgs)e));
      }

      [DispId(363)]
      public void Remove_LostStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
      {
        // Detaches from LostStylusCapture only when TakeHandler yields a delegate equal to the one
        // attached.
        if (Event != null)
          _FixedDocument.LostStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusEventArgs)e));
      }

      [DispId(364)]
      public void Add_LostStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _FixedDocument, DelphiObject, FunctionPointer);
      }

      [DispId(365)]
      public void Remove_LostStylusCapture(IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _FixedDocument, FunctionPointer);
      }

      [DispId(366)]
      public void Add_LostStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _FixedDocument, DelphiObject, ADelegate);
      }

      [DispId(367)]
      public void Remove_LostStylusCapture(Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _FixedDocument, ADelegate);
      }

      /// <summary>
      /// The StylusButtonDown block starts at 368 (base 284 + 14 × 6). It holds four entry points,
      /// 368 to 371: the managed pair and the pointer pair.
      /// </summary>
      [DispId(368)]
      public void Add_StylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
      {
        // Uses StylusButtonEventHandler. The generic argument and the cast target both switch to
        // the button types, so handlers receive VallaRel StylusButtonEventArgs.
        if (Event != null)
          _FixedDocument.StylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusButtonEventArgs)e));
      }

      [DispId(369)]
      public void Remove_StylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
      {
        // The type argument, name and target must match the add above for the returned delegate to
        // be found on StylusButtonDown.
        if (Event != null)
          _FixedDocument.StylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _FixedDocument, Event, (sender, e) => Event((sender as object), (VallaRel.Windows.Input.StylusButtonEventArgs)e));
      }

      [DispId(370)]
      public void Add_StylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
        // The pointer route for StylusButtonDown, DispId 370; the button-specific arguments play
        // no part on this path.
        ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _FixedDocument, DelphiObject, FunctionPointer);
      }

      [DispId(371)]
      public void Remove_StylusButtonDown(IntPtr FunctionPointer)
      {
        // Drops the StylusButtonDown pointer registration by pointer, name and target alone; the
        // highest DispId used here is 371.
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _FixedDocument, FunctionPointer);
      }

    }
}
