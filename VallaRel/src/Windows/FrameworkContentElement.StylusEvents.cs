/*
 * Exposes the stylus events of the wrapped _FrameworkContentElement to outside callers through
 * paired Add_ and Remove_ methods, one group per event, each method carrying its own DispId. A
 * typed VallaRel.Windows.Input handler is wrapped in a lambda, passed through
 * ClrEventCallbacks.Instance.KeepHandler, and attached straight to the element's event. Its
 * removal detaches whatever TakeHandler returns. Callers that pass a DelphiObject with either an
 * IntPtr function pointer or a Delegate only hand the event name and element to
 * RegisterEventCallBack or UnRegisterEventCallBack, so the hookup for those forms happens inside
 * that shared registry. Each Remove_ call is meant to mirror an earlier Add_ call for the same
 * event with the same handler, pointer or delegate.
 */
using System;
using System.Windows;
using System.Windows.Input;
using VallaRel;
using VallaRel.Windows.Input;

namespace VallaRel.Windows
{
 public partial class FrameworkContentElement : IClrObject
 {
  /// <summary>
  /// StylusUp is offered here only in the pointer and delegate forms, with no typed-handler pair,
  /// so its group holds four ids, 276 to 279, instead of the six that every later event uses.
  /// </summary>
  [System.Runtime.InteropServices.DispId(276)]
  public void Add_StylusUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
  {
   // The event is named only by this string, with _FrameworkContentElement as its source; neither
   // IntPtr is checked for zero here, so both reach RegisterEventCallBack exactly as received.
   ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", _FrameworkContentElement, DelphiObject, FunctionPointer); 
  }

  /// <summary>
  /// Removal takes the function pointer but not DelphiObject, so the registry gets only the name,
  /// the element and this pointer to work from.
  /// </summary>
  [System.Runtime.InteropServices.DispId(277)]
  public void Remove_StylusUp(System.IntPtr FunctionPointer)
  {
   // The "StylusUp" literal must match the one in Add_StylusUp character for character, since the
   // name string is the only thing tying the two calls to the same event.
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _FrameworkContentElement, FunctionPointer); 
  }

  /// <summary>
  /// This overload shares its name with DispId 276 and differs only in the Delegate parameter.
  /// Managed callers pick it by parameter type, and callers that dispatch by id pick it by the
  /// number 278.
  /// </summary>
  [System.Runtime.InteropServices.DispId(278)]
  public void Add_StylusUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", _FrameworkContentElement, DelphiObject, ADelegate);
  }
  /// <summary>
  /// Mirror of DispId 278: as with the pointer removal, DelphiObject is not passed, and the
  /// delegate is the only handler value forwarded.
  /// </summary>
  [System.Runtime.InteropServices.DispId(279)]
  public void Remove_StylusUp(System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _FrameworkContentElement, ADelegate);
  }

  /// <summary>
  /// Typed form: unlike the pointer and delegate forms, this attaches to the element's
  /// PreviewStylusMove event directly, so the element itself holds the wrapper and invokes it when
  /// the event is raised.
  /// </summary>
  [System.Runtime.InteropServices.DispId(280)]
  public void Add_PreviewStylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
  {
   // A null Event is ignored. Without this guard the lambda would close over null and throw
   // NullReferenceException each time PreviewStylusMove fired.
   if (Event != null)
    _FrameworkContentElement.PreviewStylusMove +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }
  /// <summary>
  /// The lambda built here is a new delegate with its own closure. Because delegate removal
  /// compares target and method, a -= with it alone would match nothing on the event, so what gets
  /// detached is the delegate TakeHandler returns for this name, element and Event.
  /// </summary>
  [System.Runtime.InteropServices.DispId(281)]
  public void Remove_PreviewStylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
  {
   // Same null guard as the add side, so a null Event is a no-op in both directions and never
   // reaches TakeHandler.
   if (Event != null)
    _FrameworkContentElement.PreviewStylusMove -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }

  /// <summary>
  /// The pointer form of the PreviewStylusMove subscription does not touch the element's event
  /// here; it records the pair under "PreviewStylusMove" in the single ClrEventCallbacks.Instance.
  /// </summary>
  [System.Runtime.InteropServices.DispId(282)]
  public void Add_PreviewStylusMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
  {
   // Both this call and the typed form's KeepHandler pass the same name and element to
   // ClrEventCallbacks.Instance, so every form of subscription for one event goes through the same
   // shared object.
   ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", _FrameworkContentElement, DelphiObject, FunctionPointer); 
  }

  /// <summary>
  /// Only the pointer is passed, so two registrations that differ only in DelphiObject cannot be
  /// told apart from this call's arguments.
  /// </summary>
  [System.Runtime.InteropServices.DispId(283)]
  public void Remove_PreviewStylusMove(System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _FrameworkContentElement, FunctionPointer); 
  }

  /// <summary>
  /// Third Add_PreviewStylusMove overload, alongside DispIds 280 and 282; the System.Delegate
  /// parameter selects it for managed callers, and id 284 selects it for callers that dispatch by
  /// id.
  /// </summary>
  [System.Runtime.InteropServices.DispId(284)]
  public void Add_PreviewStylusMove(System.IntPtr DelphiObject, System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", _FrameworkContentElement, DelphiObject, ADelegate);
  }
  /// <summary>
  /// Counterpart of DispId 284, forwarding the delegate with the event name and element and nothing
  /// else.
  /// </summary>
  [System.Runtime.InteropServices.DispId(285)]
  public void Remove_PreviewStylusMove(System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _FrameworkContentElement, ADelegate);
  }

  /// <summary>
  /// The StylusMove group, ids 286 to 291, follows the PreviewStylusMove layout in order: typed add
  /// and remove, then pointer add and remove, then delegate add and remove.
  /// </summary>
  [System.Runtime.InteropServices.DispId(286)]
  public void Add_StylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
  {
   // The lambda adapts the VallaRel.Windows.Input.StylusEventHandler into the
   // System.Windows.Input.StylusEventHandler that the element's event requires, forwarding _ and
   // __ unchanged. KeepHandler receives both the original Event and this wrapper.
   if (Event != null)
    _FrameworkContentElement.StylusMove +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }
  /// <summary>
  /// A same-shaped wrapper is built again only to be passed to TakeHandler; the -= detaches
  /// TakeHandler's result, not this new lambda.
  /// </summary>
  [System.Runtime.InteropServices.DispId(287)]
  public void Remove_StylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
  {
   if (Event != null)
    _FrameworkContentElement.StylusMove -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }

  /// <summary>
  /// Unlike the typed form there is no null check here, so an IntPtr.Zero pointer or object is
  /// handed on as is.
  /// </summary>
  [System.Runtime.InteropServices.DispId(288)]
  public void Add_StylusMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", _FrameworkContentElement, DelphiObject, FunctionPointer); 
  }

  /// <summary>
  /// Counterpart of DispId 288; the two methods name the same event only while their "StylusMove"
  /// literals stay identical.
  /// </summary>
  [System.Runtime.InteropServices.DispId(289)]
  public void Remove_StylusMove(System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _FrameworkContentElement, FunctionPointer); 
  }

  /// <summary>
  /// Delegate subscription to StylusMove; DelphiObject travels alongside the delegate exactly as it
  /// does in the pointer form.
  /// </summary>
  [System.Runtime.InteropServices.DispId(290)]
  public void Add_StylusMove(System.IntPtr DelphiObject, System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", _FrameworkContentElement, DelphiObject, ADelegate);
  }
  /// <summary>
  /// Removes by delegate, event name and element only, mirroring DispId 290.
  /// </summary>
  [System.Runtime.InteropServices.DispId(291)]
  public void Remove_StylusMove(System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _FrameworkContentElement, ADelegate);
  }

  /// <summary>
  /// PreviewStylusInAirMove group, ids 292 to 297. Each six-method group starts at 280 plus six
  /// times its position after StylusUp, so this third group begins at 280 + 6 × 2 = 292.
  /// </summary>
  [System.Runtime.InteropServices.DispId(292)]
  public void Add_PreviewStylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
  {
   // Guarded like the other typed adds: the wrapper is created and attached with += only when
   // Event is non-null.
   if (Event != null)
    _FrameworkContentElement.PreviewStylusInAirMove +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }
  /// <summary>
  /// The call gives TakeHandler the same name, element and Event that the add side gave
  /// KeepHandler, which is how the two calls correspond.
  /// </summary>
  [System.Runtime.InteropServices.DispId(293)]
  public void Remove_PreviewStylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
  {
   if (Event != null)
    _FrameworkContentElement.PreviewStylusInAirMove -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }

  /// <summary>
  /// Pointer subscription to PreviewStylusInAirMove, forwarded unchanged to RegisterEventCallBack.
  /// </summary>
  [System.Runtime.InteropServices.DispId(294)]
  public void Add_PreviewStylusInAirMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", _FrameworkContentElement, DelphiObject, FunctionPointer); 
  }

  /// <summary>
  /// Pointer removal for PreviewStylusInAirMove; DelphiObject is not part of this call.
  /// </summary>
  [System.Runtime.InteropServices.DispId(295)]
  public void Remove_PreviewStylusInAirMove(System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _FrameworkContentElement, FunctionPointer); 
  }

  /// <summary>
  /// Delegate subscription with its DelphiObject; it has the same name as DispIds 292 and 294 and
  /// is told apart by parameter type or by id 296.
  /// </summary>
  [System.Runtime.InteropServices.DispId(296)]
  public void Add_PreviewStylusInAirMove(System.IntPtr DelphiObject, System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", _FrameworkContentElement, DelphiObject, ADelegate);
  }
  /// <summary>
  /// Delegate removal for PreviewStylusInAirMove, pairing with DispId 296.
  /// </summary>
  [System.Runtime.InteropServices.DispId(297)]
  public void Remove_PreviewStylusInAirMove(System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _FrameworkContentElement, ADelegate);
  }

  /// <summary>
  /// StylusInAirMove group: 280 + 6 × 3 = 298, so ids 298 to 303.
  /// </summary>
  [System.Runtime.InteropServices.DispId(298)]
  public void Add_StylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
  {
   // Null handlers are skipped, so a wrapper that would throw when StylusInAirMove fires never
   // gets attached.
   if (Event != null)
    _FrameworkContentElement.StylusInAirMove +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }
  /// <summary>
  /// Detaches the delegate TakeHandler returns, not the freshly built lambda, which would not match
  /// any attached handler.
  /// </summary>
  [System.Runtime.InteropServices.DispId(299)]
  public void Remove_StylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
  {
   if (Event != null)
    _FrameworkContentElement.StylusInAirMove -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }

  /// <summary>
  /// Pointer pair registered for StylusInAirMove through the shared registry, not on the element's
  /// event directly.
  /// </summary>
  [System.Runtime.InteropServices.DispId(300)]
  public void Add_StylusInAirMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", _FrameworkContentElement, DelphiObject, FunctionPointer); 
  }

  /// <summary>
  /// Removal keyed on the name, element and function pointer that are passed.
  /// </summary>
  [System.Runtime.InteropServices.DispId(301)]
  public void Remove_StylusInAirMove(System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _FrameworkContentElement, FunctionPointer); 
  }

  /// <summary>
  /// Delegate form of the StylusInAirMove subscription.
  /// </summary>
  [System.Runtime.InteropServices.DispId(302)]
  public void Add_StylusInAirMove(System.IntPtr DelphiObject, System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", _FrameworkContentElement, DelphiObject, ADelegate);
  }
  /// <summary>
  /// Delegate removal for StylusInAirMove, counterpart of DispId 302.
  /// </summary>
  [System.Runtime.InteropServices.DispId(303)]
  public void Remove_StylusInAirMove(System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _FrameworkContentElement, ADelegate);
  }

  /// <summary>
  /// StylusEnter group: 280 + 6 × 4 = 304, ids 304 to 309, in the same six-method order.
  /// </summary>
  [System.Runtime.InteropServices.DispId(304)]
  public void Add_StylusEnter(VallaRel.Windows.Input.StylusEventHandler Event)
  {
   // The lambda forwards _ and __ to Event, and the generic argument to KeepHandler is the
   // System.Windows.Input.StylusEventHandler type that StylusEnter's += needs.
   if (Event != null)
    _FrameworkContentElement.StylusEnter +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }
  /// <summary>
  /// Removal side of DispId 304; a null Event does nothing.
  /// </summary>
  [System.Runtime.InteropServices.DispId(305)]
  public void Remove_StylusEnter(VallaRel.Windows.Input.StylusEventHandler Event)
  {
   if (Event != null)
    _FrameworkContentElement.StylusEnter -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }

  /// <summary>
  /// Pointer subscription to StylusEnter, with both IntPtrs passed through unchecked.
  /// </summary>
  [System.Runtime.InteropServices.DispId(306)]
  public void Add_StylusEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _FrameworkContentElement, DelphiObject, FunctionPointer); 
  }

  /// <summary>
  /// Pointer removal; the literal "StylusEnter" must match the add side.
  /// </summary>
  [System.Runtime.InteropServices.DispId(307)]
  public void Remove_StylusEnter(System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _FrameworkContentElement, FunctionPointer); 
  }

  /// <summary>
  /// Delegate subscription to StylusEnter.
  /// </summary>
  [System.Runtime.InteropServices.DispId(308)]
  public void Add_StylusEnter(System.IntPtr DelphiObject, System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _FrameworkContentElement, DelphiObject, ADelegate);
  }
  /// <summary>
  /// Delegate removal for StylusEnter.
  /// </summary>
  [System.Runtime.InteropServices.DispId(309)]
  public void Remove_StylusEnter(System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _FrameworkContentElement, ADelegate);
  }

  /// <summary>
  /// StylusLeave group, ids 310 to 315 (280 + 6 × 5).
  /// </summary>
  [System.Runtime.InteropServices.DispId(310)]
  public void Add_StylusLeave(VallaRel.Windows.Input.StylusEventHandler Event)
  {
   // Same guard-and-wrap pattern as StylusEnter, attached to StylusLeave.
   if (Event != null)
    _FrameworkContentElement.StylusLeave +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }
  /// <summary>
  /// Detaches TakeHandler's result from StylusLeave.
  /// </summary>
  [System.Runtime.InteropServices.DispId(311)]
  public void Remove_StylusLeave(VallaRel.Windows.Input.StylusEventHandler Event)
  {
   if (Event != null)
    _FrameworkContentElement.StylusLeave -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }

  /// <summary>
  /// Pointer subscription to StylusLeave.
  /// </summary>
  [System.Runtime.InteropServices.DispId(312)]
  public void Add_StylusLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _FrameworkContentElement, DelphiObject, FunctionPointer); 
  }

  /// <summary>
  /// Pointer removal for StylusLeave.
  /// </summary>
  [System.Runtime.InteropServices.DispId(313)]
  public void Remove_StylusLeave(System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _FrameworkContentElement, FunctionPointer); 
  }

  /// <summary>
  /// Delegate subscription to StylusLeave.
  /// </summary>
  [System.Runtime.InteropServices.DispId(314)]
  public void Add_StylusLeave(System.IntPtr DelphiObject, System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _FrameworkContentElement, DelphiObject, ADelegate);
  }
  /// <summary>
  /// Delegate removal for StylusLeave.
  /// </summary>
  [System.Runtime.InteropServices.DispId(315)]
  public void Remove_StylusLeave(System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _FrameworkContentElement, ADelegate);
  }

  /// <summary>
  /// PreviewStylusInRange group, ids 316 to 321 (280 + 6 × 6).
  /// </summary>
  [System.Runtime.InteropServices.DispId(316)]
  public void Add_PreviewStylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
  {
   // Only a non-null Event gets a wrapper attached to PreviewStylusInRange.
   if (Event != null)
    _FrameworkContentElement.PreviewStylusInRange +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }
  /// <summary>
  /// Removal mirrors DispId 316 with the same name, element and Event.
  /// </summary>
  [System.Runtime.InteropServices.DispId(317)]
  public void Remove_PreviewStylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
  {
   if (Event != null)
    _FrameworkContentElement.PreviewStylusInRange -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }

  /// <summary>
  /// Pointer subscription to PreviewStylusInRange.
  /// </summary>
  [System.Runtime.InteropServices.DispId(318)]
  public void Add_PreviewStylusInRange(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _FrameworkContentElement, DelphiObject, FunctionPointer); 
  }

  /// <summary>
  /// Pointer removal for PreviewStylusInRange.
  /// </summary>
  [System.Runtime.InteropServices.DispId(319)]
  public void Remove_PreviewStylusInRange(System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _FrameworkContentElement, FunctionPointer); 
  }

  /// <summary>
  /// Delegate subscription to PreviewStylusInRange.
  /// </summary>
  [System.Runtime.InteropServices.DispId(320)]
  public void Add_PreviewStylusInRange(System.IntPtr DelphiObject, System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _FrameworkContentElement, DelphiObject, ADelegate);
  }
  /// <summary>
  /// Delegate removal for PreviewStylusInRange.
  /// </summary>
  [System.Runtime.InteropServices.DispId(321)]
  public void Remove_PreviewStylusInRange(System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _FrameworkContentElement, ADelegate);
  }

  /// <summary>
  /// StylusInRange group, ids 322 to 327 (280 + 6 × 7).
  /// </summary>
  [System.Runtime.InteropServices.DispId(322)]
  public void Add_StylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
  {
   // Wraps and attaches to StylusInRange only when Event is set.
   if (Event != null)
    _FrameworkContentElement.StylusInRange +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }
  /// <summary>
  /// Detaches from StylusInRange the delegate TakeHandler hands back.
  /// </summary>
  [System.Runtime.InteropServices.DispId(323)]
  public void Remove_StylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
  {
   if (Event != null)
    _FrameworkContentElement.StylusInRange -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }

  /// <summary>
  /// Pointer subscription to StylusInRange.
  /// </summary>
  [System.Runtime.InteropServices.DispId(324)]
  public void Add_StylusInRange(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _FrameworkContentElement, DelphiObject, FunctionPointer); 
  }

  /// <summary>
  /// Pointer removal for StylusInRange.
  /// </summary>
  [System.Runtime.InteropServices.DispId(325)]
  public void Remove_StylusInRange(System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _FrameworkContentElement, FunctionPointer); 
  }

  /// <summary>
  /// Delegate subscription to StylusInRange.
  /// </summary>
  [System.Runtime.InteropServices.DispId(326)]
  public void Add_StylusInRange(System.IntPtr DelphiObject, System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _FrameworkContentElement, DelphiObject, ADelegate);
  }
  /// <summary>
  /// Delegate removal for StylusInRange.
  /// </summary>
  [System.Runtime.InteropServices.DispId(327)]
  public void Remove_StylusInRange(System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _FrameworkContentElement, ADelegate);
  }

  /// <summary>
  /// PreviewStylusOutOfRange group, ids 328 to 333 (280 + 6 × 8).
  /// </summary>
  [System.Runtime.InteropServices.DispId(328)]
  public void Add_PreviewStylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
  {
   // Guarded wrap-and-attach for PreviewStylusOutOfRange.
   if (Event != null)
    _FrameworkContentElement.PreviewStylusOutOfRange +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }
  /// <summary>
  /// Removal counterpart of DispId 328.
  /// </summary>
  [System.Runtime.InteropServices.DispId(329)]
  public void Remove_PreviewStylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
  {
   if (Event != null)
    _FrameworkContentElement.PreviewStylusOutOfRange -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }

  /// <summary>
  /// Pointer subscription to PreviewStylusOutOfRange.
  /// </summary>
  [System.Runtime.InteropServices.DispId(330)]
  public void Add_PreviewStylusOutOfRange(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _FrameworkContentElement, DelphiObject, FunctionPointer); 
  }

  /// <summary>
  /// Pointer removal for PreviewStylusOutOfRange.
  /// </summary>
  [System.Runtime.InteropServices.DispId(331)]
  public void Remove_PreviewStylusOutOfRange(System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _FrameworkContentElement, FunctionPointer); 
  }

  /// <summary>
  /// Delegate subscription to PreviewStylusOutOfRange.
  /// </summary>
  [System.Runtime.InteropServices.DispId(332)]
  public void Add_PreviewStylusOutOfRange(System.IntPtr DelphiObject, System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _FrameworkContentElement, DelphiObject, ADelegate);
  }
  /// <summary>
  /// Delegate removal for PreviewStylusOutOfRange.
  /// </summary>
  [System.Runtime.InteropServices.DispId(333)]
  public void Remove_PreviewStylusOutOfRange(System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _FrameworkContentElement, ADelegate);
  }

  /// <summary>
  /// StylusOutOfRange group, ids 334 to 339 (280 + 6 × 9).
  /// </summary>
  [System.Runtime.InteropServices.DispId(334)]
  public void Add_StylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
  {
   // Guarded wrap-and-attach for StylusOutOfRange.
   if (Event != null)
    _FrameworkContentElement.StylusOutOfRange +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }
  /// <summary>
  /// Removal counterpart of DispId 334.
  /// </summary>
  [System.Runtime.InteropServices.DispId(335)]
  public void Remove_StylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
  {
   if (Event != null)
    _FrameworkContentElement.StylusOutOfRange -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }

  /// <summary>
  /// Pointer subscription to StylusOutOfRange.
  /// </summary>
  [System.Runtime.InteropServices.DispId(336)]
  public void Add_StylusOutOfRange(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _FrameworkContentElement, DelphiObject, FunctionPointer); 
  }

  /// <summary>
  /// Pointer removal for StylusOutOfRange.
  /// </summary>
  [System.Runtime.InteropServices.DispId(337)]
  public void Remove_StylusOutOfRange(System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _FrameworkContentElement, FunctionPointer); 
  }

  /// <summary>
  /// Delegate subscription to StylusOutOfRange.
  /// </summary>
  [System.Runtime.InteropServices.DispId(338)]
  public void Add_StylusOutOfRange(System.IntPtr DelphiObject, System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _FrameworkContentElement, DelphiObject, ADelegate);
  }
  /// <summary>
  /// Delegate removal for StylusOutOfRange.
  /// </summary>
  [System.Runtime.InteropServices.DispId(339)]
  public void Remove_StylusOutOfRange(System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _FrameworkContentElement, ADelegate);
  }

  /// <summary>
  /// PreviewStylusSystemGesture group, ids 340 to 345 (280 + 6 × 10). Its typed handlers use the
  /// system-gesture handler type instead of StylusEventHandler.
  /// </summary>
  [System.Runtime.InteropServices.DispId(340)]
  public void Add_PreviewStylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
  {
   // The type argument switches to System.Windows.Input.StylusSystemGestureEventHandler; it has to
   // match the event's delegate type, because KeepHandler's result is used directly with +=.
   if (Event != null)
    _FrameworkContentElement.PreviewStylusSystemGesture +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }
  /// <summary>
  /// TakeHandler uses the same system-gesture type argument as the add side, since its result is
  /// used directly with -=.
  /// </summary>
  [System.Runtime.InteropServices.DispId(341)]
  public void Remove_PreviewStylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
  {
   if (Event != null)
    _FrameworkContentElement.PreviewStylusSystemGesture -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }

  /// <summary>
  /// The pointer forms carry no handler type, so they look the same as those of the plain stylus
  /// events; only the name string differs.
  /// </summary>
  [System.Runtime.InteropServices.DispId(342)]
  public void Add_PreviewStylusSystemGesture(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _FrameworkContentElement, DelphiObject, FunctionPointer); 
  }

  /// <summary>
  /// Pointer removal for PreviewStylusSystemGesture.
  /// </summary>
  [System.Runtime.InteropServices.DispId(343)]
  public void Remove_PreviewStylusSystemGesture(System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _FrameworkContentElement, FunctionPointer); 
  }

  /// <summary>
  /// Delegate subscription to PreviewStylusSystemGesture.
  /// </summary>
  [System.Runtime.InteropServices.DispId(344)]
  public void Add_PreviewStylusSystemGesture(System.IntPtr DelphiObject, System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _FrameworkContentElement, DelphiObject, ADelegate);
  }
  /// <summary>
  /// Delegate removal for PreviewStylusSystemGesture.
  /// </summary>
  [System.Runtime.InteropServices.DispId(345)]
  public void Remove_PreviewStylusSystemGesture(System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _FrameworkContentElement, ADelegate);
  }

  /// <summary>
  /// StylusSystemGesture group, ids 346 to 351 (280 + 6 × 11), also typed with
  /// StylusSystemGestureEventHandler.
  /// </summary>
  [System.Runtime.InteropServices.DispId(346)]
  public void Add_StylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
  {
   // Guarded wrap-and-attach using the system-gesture handler type.
   if (Event != null)
    _FrameworkContentElement.StylusSystemGesture +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }
  /// <summary>
  /// Removal counterpart of DispId 346, with the same type argument.
  /// </summary>
  [System.Runtime.InteropServices.DispId(347)]
  public void Remove_StylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
  {
   if (Event != null)
    _FrameworkContentElement.StylusSystemGesture -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }

  /// <summary>
  /// Pointer subscription to StylusSystemGesture.
  /// </summary>
  [System.Runtime.InteropServices.DispId(348)]
  public void Add_StylusSystemGesture(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _FrameworkContentElement, DelphiObject, FunctionPointer); 
  }

  /// <summary>
  /// Pointer removal for StylusSystemGesture.
  /// </summary>
  [System.Runtime.InteropServices.DispId(349)]
  public void Remove_StylusSystemGesture(System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _FrameworkContentElement, FunctionPointer); 
  }

  /// <summary>
  /// Delegate subscription to StylusSystemGesture.
  /// </summary>
  [System.Runtime.InteropServices.DispId(350)]
  public void Add_StylusSystemGesture(System.IntPtr DelphiObject, System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _FrameworkContentElement, DelphiObject, ADelegate);
  }
  /// <summary>
  /// Delegate removal for StylusSystemGesture.
  /// </summary>
  [System.Runtime.InteropServices.DispId(351)]
  public void Remove_StylusSystemGesture(System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _FrameworkContentElement, ADelegate);
  }

  /// <summary>
  /// GotStylusCapture group, ids 352 to 357 (280 + 6 × 12), back on StylusEventHandler.
  /// </summary>
  [System.Runtime.InteropServices.DispId(352)]
  public void Add_GotStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
  {
   // Guarded wrap-and-attach for GotStylusCapture.
   if (Event != null)
    _FrameworkContentElement.GotStylusCapture +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }
  /// <summary>
  /// Removal counterpart of DispId 352.
  /// </summary>
  [System.Runtime.InteropServices.DispId(353)]
  public void Remove_GotStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
  {
   if (Event != null)
    _FrameworkContentElement.GotStylusCapture -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }

  /// <summary>
  /// Pointer subscription to GotStylusCapture.
  /// </summary>
  [System.Runtime.InteropServices.DispId(354)]
  public void Add_GotStylusCapture(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _FrameworkContentElement, DelphiObject, FunctionPointer); 
  }

  /// <summary>
  /// Pointer removal for GotStylusCapture.
  /// </summary>
  [System.Runtime.InteropServices.DispId(355)]
  public void Remove_GotStylusCapture(System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _FrameworkContentElement, FunctionPointer); 
  }

  /// <summary>
  /// Delegate subscription to GotStylusCapture.
  /// </summary>
  [System.Runtime.InteropServices.DispId(356)]
  public void Add_GotStylusCapture(System.IntPtr DelphiObject, System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _FrameworkContentElement, DelphiObject, ADelegate);
  }
  /// <summary>
  /// Delegate removal for GotStylusCapture.
  /// </summary>
  [System.Runtime.InteropServices.DispId(357)]
  public void Remove_GotStylusCapture(System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _FrameworkContentElement, ADelegate);
  }

  /// <summary>
  /// LostStylusCapture is the last group, ids 358 to 363 (280 + 6 × 13). The file spans 276 to 363,
  /// which is 88 ids: 4 for StylusUp plus 14 × 6.
  /// </summary>
  [System.Runtime.InteropServices.DispId(358)]
  public void Add_LostStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
  {
   // Guarded wrap-and-attach for LostStylusCapture.
   if (Event != null)
    _FrameworkContentElement.LostStylusCapture +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }
  /// <summary>
  /// Removal counterpart of DispId 358.
  /// </summary>
  [System.Runtime.InteropServices.DispId(359)]
  public void Remove_LostStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
  {
   if (Event != null)
    _FrameworkContentElement.LostStylusCapture -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _FrameworkContentElement, Event, (_, __) => { Event(_, __); }); 
  }

  /// <summary>
  /// Pointer subscription to LostStylusCapture.
  /// </summary>
  [System.Runtime.InteropServices.DispId(360)]
  public void Add_LostStylusCapture(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _FrameworkContentElement, DelphiObject, FunctionPointer); 
  }

  /// <summary>
  /// Pointer removal for LostStylusCapture.
  /// </summary>
  [System.Runtime.InteropServices.DispId(361)]
  public void Remove_LostStylusCapture(System.IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _FrameworkContentElement, FunctionPointer); 
  }

  /// <summary>
  /// Delegate subscription to LostStylusCapture.
  /// </summary>
  [System.Runtime.InteropServices.DispId(362)]
  public void Add_LostStylusCapture(System.IntPtr DelphiObject, System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _FrameworkContentElement, DelphiObject, ADelegate);
  }
  /// <summary>
  /// Delegate removal for LostStylusCapture; 363 is the highest id used here.
  /// </summary>
  [System.Runtime.InteropServices.DispId(363)]
  public void Remove_LostStylusCapture(System.Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _FrameworkContentElement, ADelegate);
  }
 }
}
