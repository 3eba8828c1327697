/*
 * Exposes the WPF text-input, drag-and-drop and touch events of the wrapped _Control to outside
 * callers, with add and remove methods for each event, each tagged with a fixed COM dispatch id.
 * The typed overloads take a VallaRel handler and wrap it in a lambda that casts the WPF event
 * arguments to the VallaRel argument type of the same short name. They attach or detach that
 * wrapper on _Control directly, using the delegate returned by
 * ClrEventCallbacks.Instance.KeepHandler or TakeHandler. The IntPtr and Delegate overloads attach
 * nothing themselves: they pass the event name, _Control and the caller's handles to
 * RegisterEventCallBack or UnRegisterEventCallBack. All methods share the ClrEventCallbacks
 * singleton and the _Control field, and the Add and Remove methods of one event use the same name
 * literal.
 */
using System;
using System.Runtime.InteropServices;
using SysControl = System.Windows.Controls.Control;
using CommandBinding = VallaRel.Windows.Input.CommandBinding;
using KeyboardFocusChangedEventHandler = VallaRel.Windows.Input.KeyboardFocusChangedEventHandler;
using KeyboardFocusChangedEventArgs = VallaRel.Windows.Input.KeyboardFocusChangedEventArgs;
using KeyEventHandler = VallaRel.Windows.Input.KeyEventHandler;
using KeyEventArgs = VallaRel.Windows.Forms.KeyEventArgs;
using System.Windows;
using System.Windows.Input;
namespace VallaRel.Windows.Controls
{
    public partial class Control_Controls : IClrObject
    {
         #region PreviewTextInput

             #region RemovePreviewTextInput 　　
             /// <summary>
             /// Detaches a function-pointer callback from PreviewTextInput, the WPF tunneling event
             /// raised before the bubbling TextInput. DispId 487 is the number late-bound COM
             /// callers use to reach this method, so renumbering it breaks any caller that binds by
             /// id. Only the pointer is passed, not the DelphiObject handle given when adding.
             /// </summary>
             [DispId(487)]
             public void Remove_PreviewTextInput(IntPtr FunctionPointer)
             {
                 // The name is passed verbatim and is the same literal the add overload below
                 // uses. Editing one without the other makes add and remove address different
                 // event names.
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", _Control, FunctionPointer);
             }
             /// <summary>
             /// Registers a managed Delegate for PreviewTextInput, together with the caller's
             /// DelphiObject handle. No null or zero check is made here, so a null delegate or
             /// IntPtr.Zero reaches RegisterEventCallBack unchanged.
             /// </summary>
             [DispId(488)]
             public void Add_PreviewTextInput(IntPtr DelphiObject, Delegate ADelegate)
             {
                 // Unlike the typed overloads, this never subscribes to _Control's event itself.
                 // RegisterEventCallBack receives the event name and the control rather than a
                 // handler that is already attached.
                 ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", _Control, DelphiObject, ADelegate);
             }
             /// <summary>
             /// Delegate counterpart of the add above, DispId 489. Only the delegate, with no
             /// DelphiObject, is handed over to identify the callback to remove.
             /// </summary>
             [DispId(489)]
             public void Remove_PreviewTextInput(Delegate ADelegate)
             {
                 // Same name literal and control as the add call, so the two calls refer to the
                 // same event.
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", _Control, ADelegate);
             }
             #endregion RemovePreviewTextInput

         #endregion PreviewTextInput

         #region TextInput

             #region AddTextInput
             /// <summary>
             /// Typed add for TextInput, DispId 490. From here through Drop, each event uses six
             /// consecutive ids in a fixed order: typed add, typed remove, pointer add, pointer
             /// remove, delegate add, delegate remove. For example, TextInput takes 490–495, and
             /// DragEnter takes 526–531, with 526 reaching Add_DragEnter(DragEventHandler).
             /// </summary>
             [DispId(490)]
             public void Add_TextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
             {
                 // A null handler is ignored, so Add_TextInput(null) is a no-op. Without this
                 // check, the wrapper would throw a NullReferenceException when the event fires,
                 // because the lambda invokes Event directly.
                 if (Event != null)
                 {
                     // WPF raises TextInput with System.Windows.Input.TextCompositionEventArgs.
                     // The lambda casts e to the VallaRel type and passes sender through
                     // unchanged. KeepHandler receives the event name, the control, the original
                     // Event and this wrapper, and whatever delegate it returns is what gets
                     // subscribed. Full names are spelled out because both namespaces define types
                     // with these short names. _Control must be non-null here, since +=
                     // dereferences it.
                     _Control.TextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.TextCompositionEventArgs)e));
                 }
             }
             #endregion AddTextInput

             #region RemoveTextInput
             /// <summary>
             /// Typed remove for TextInput, DispId 491. It mirrors Add_TextInput at 490 with the
             /// same name string, control and handler.
             /// </summary>
             [DispId(491)]
             public void Remove_TextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
             {
                 // A null handler is ignored, matching the add side, so removing null never
                 // reaches TakeHandler.
                 if (Event != null)
                 {
                     // A WPF -= removes a handler only when the delegate equals one already
                     // subscribed, and does nothing otherwise. The lambda built on this line is a
                     // new closure over Event, not the instance created in Add_TextInput.
                     // Detaching therefore works only through the delegate TakeHandler returns for
                     // "TextInput", _Control and Event.
                     _Control.TextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.TextCompositionEventArgs)e));
                 }
             }
             /// <summary>
             /// Pointer-based add for TextInput, DispId 492. It pairs the caller's DelphiObject
             /// handle with a raw function pointer and forwards both as plain IntPtr values.
             /// </summary>
             [DispId(492)]
             public void Add_TextInput(IntPtr DelphiObject, IntPtr FunctionPointer)
             {
                 // No validation happens here. An IntPtr.Zero pointer or handle is passed on
                 // exactly as received.
                 ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", _Control, DelphiObject, FunctionPointer);
             }
             /// <summary>
             /// Pointer-based remove for TextInput, DispId 493. The callback is identified by
             /// FunctionPointer alone.
             /// </summary>
             [DispId(493)]
             public void Remove_TextInput(IntPtr FunctionPointer)
             {
                 // Uses the "TextInput" literal that the pointer add at 492 registered under.
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", _Control, FunctionPointer);
             }
             /// <summary>
             /// Delegate-based add for TextInput, DispId 494. It is the third handler flavour: a
             /// managed delegate plus the DelphiObject handle.
             /// </summary>
             [DispId(494)]
             public void Add_TextInput(IntPtr DelphiObject, Delegate ADelegate)
             {
                 // The delegate goes to RegisterEventCallBack, not onto _Control.TextInput, so it
                 // is not wrapped by a casting lambda as in the typed add.
                 ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", _Control, DelphiObject, ADelegate);
             }
             /// <summary>
             /// Delegate-based remove for TextInput, DispId 495. It closes this event's six-id
             /// block.
             /// </summary>
             [DispId(495)]
             public void Remove_TextInput(Delegate ADelegate)
             {
                 // Passes only the delegate and control, with no DelphiObject.
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", _Control, ADelegate);
             }
             #endregion RemoveTextInput

         #endregion TextInput

         #region PreviewQueryContinueDrag

             #region AddPreviewQueryContinueDrag
             /// <summary>
             /// Typed add for PreviewQueryContinueDrag, DispId 496. WPF raises this tunneling event
             /// on the drag source while a drag operation is running, before the bubbling
             /// QueryContinueDrag.
             /// </summary>
             [DispId(496)]
             public void Add_PreviewQueryContinueDrag(VallaRel.Windows.QueryContinueDragEventHandler Event)
             {
                 // A null handler is skipped, so no wrapper that would invoke null is subscribed.
                 if (Event != null)
                 {
                     // The wrapper casts System.Windows.QueryContinueDragEventArgs to the VallaRel
                     // type and forwards sender unchanged. Whatever the VallaRel handler sets on
                     // the cast object is the only route back to WPF, since the wrapper adds no
                     // copying of its own.
                     _Control.PreviewQueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.QueryContinueDragEventArgs)e));
                 }
             }
             #endregion AddPreviewQueryContinueDrag

             #region RemovePreviewQueryContinueDrag
             /// <summary>
             /// Typed remove for PreviewQueryContinueDrag, DispId 497, with the same name, control
             /// and handler as 496.
             /// </summary>
             [DispId(497)]
             public void Remove_PreviewQueryContinueDrag(VallaRel.Windows.QueryContinueDragEventHandler Event)
             {
                 if (Event != null)
                 {
                     // The fresh lambda differs from the subscribed one, so the -= relies on the
                     // delegate TakeHandler returns. If that delegate is not subscribed, the
                     // detach is a silent no-op.
                     _Control.PreviewQueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.QueryContinueDragEventArgs)e));
                 }
             }
             /// <summary>
             /// Pointer-based add for PreviewQueryContinueDrag, DispId 498. The handle and pointer
             /// are forwarded without checks.
             /// </summary>
             [DispId(498)]
             public void Add_PreviewQueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", _Control, DelphiObject, FunctionPointer);
             }
             /// <summary>
             /// Pointer-based remove, DispId 499. The callback is identified by the pointer only.
             /// </summary>
             [DispId(499)]
             public void Remove_PreviewQueryContinueDrag(IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", _Control, FunctionPointer);
             }
             /// <summary>
             /// Delegate-based add, DispId 500. The delegate and the DelphiObject handle go to
             /// RegisterEventCallBack as given.
             /// </summary>
             [DispId(500)]
             public void Add_PreviewQueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", _Control, DelphiObject, ADelegate);
             }
             /// <summary>
             /// Delegate-based remove, DispId 501, ending this event's block.
             /// </summary>
             [DispId(501)]
             public void Remove_PreviewQueryContinueDrag(Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", _Control, ADelegate);
             }
             #endregion RemovePreviewQueryContinueDrag

         #endregion PreviewQueryContinueDrag

         #region QueryContinueDrag

             #region AddQueryContinueDrag
             /// <summary>
             /// Typed add for QueryContinueDrag, DispId 502. This is the bubbling event that WPF
             /// raises on the drag source after PreviewQueryContinueDrag, unless a tunneling
             /// handler marked it handled.
             /// </summary>
             [DispId(502)]
             public void Add_QueryContinueDrag(VallaRel.Windows.QueryContinueDragEventHandler Event)
             {
                 // A null handler is ignored, as with every typed add in this class.
                 if (Event != null)
                 {
                     // Same adapter shape as 92, but hooked to the bubbling event. The
                     // "QueryContinueDrag" literal must stay distinct from
                     // "PreviewQueryContinueDrag", or the two registrations would share one name.
                     _Control.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.QueryContinueDragEventArgs)e));
                 }
             }
             #endregion AddQueryContinueDrag

             #region RemoveQueryContinueDrag
             /// <summary>
             /// Typed remove for QueryContinueDrag, DispId 503, paired with 502.
             /// </summary>
             [DispId(503)]
             public void Remove_QueryContinueDrag(VallaRel.Windows.QueryContinueDragEventHandler Event)
             {
                 if (Event != null)
                 {
                     // The detach depends on TakeHandler returning the delegate attached at 502,
                     // because the lambda here is a new instance.
                     _Control.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.QueryContinueDragEventArgs)e));
                 }
             }
             /// <summary>
             /// Pointer-based add for QueryContinueDrag, DispId 504.
             /// </summary>
             [DispId(504)]
             public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _Control, DelphiObject, FunctionPointer);
             }
             /// <summary>
             /// Pointer-based remove, DispId 505. No DelphiObject is required to remove.
             /// </summary>
             [DispId(505)]
             public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _Control, FunctionPointer);
             }
             /// <summary>
             /// Delegate-based add, DispId 506.
             /// </summary>
             [DispId(506)]
             public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _Control, DelphiObject, ADelegate);
             }
             /// <summary>
             /// Delegate-based remove, DispId 507.
             /// </summary>
             [DispId(507)]
             public void Remove_QueryContinueDrag(Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _Control, ADelegate);
             }
             #endregion RemoveQueryContinueDrag

         #endregion QueryContinueDrag

         #region PreviewGiveFeedback

             #region AddPreviewGiveFeedback
             /// <summary>
             /// Typed add for PreviewGiveFeedback, DispId 508. WPF raises this tunneling event on
             /// the drag source so handlers can adjust drag feedback such as the cursor.
             /// </summary>
             [DispId(508)]
             public void Add_PreviewGiveFeedback(VallaRel.Windows.GiveFeedbackEventHandler Event)
             {
                 // Null is skipped, so the class never subscribes a wrapper around a null handler.
                 if (Event != null)
                 {
                     // Casts System.Windows.GiveFeedbackEventArgs to the VallaRel
                     // GiveFeedbackEventArgs and invokes the caller's handler synchronously inside
                     // the WPF event.
                     _Control.PreviewGiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.GiveFeedbackEventArgs)e));
                 }
             }
             #endregion AddPreviewGiveFeedback

             #region RemovePreviewGiveFeedback
             /// <summary>
             /// Typed remove for PreviewGiveFeedback, DispId 509.
             /// </summary>
             [DispId(509)]
             public void Remove_PreviewGiveFeedback(VallaRel.Windows.GiveFeedbackEventHandler Event)
             {
                 if (Event != null)
                 {
                     // As at 57, removal only takes effect through the handler TakeHandler yields
                     // for this name, control and Event.
                     _Control.PreviewGiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.GiveFeedbackEventArgs)e));
                 }
             }
             /// <summary>
             /// Pointer-based add for PreviewGiveFeedback, DispId 510.
             /// </summary>
             [DispId(510)]
             public void Add_PreviewGiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", _Control, DelphiObject, FunctionPointer);
             }
             /// <summary>
             /// Pointer-based remove, DispId 511.
             /// </summary>
             [DispId(511)]
             public void Remove_PreviewGiveFeedback(IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", _Control, FunctionPointer);
             }
             /// <summary>
             /// Delegate-based add, DispId 512.
             /// </summary>
             [DispId(512)]
             public void Add_PreviewGiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", _Control, DelphiObject, ADelegate);
             }
             /// <summary>
             /// Delegate-based remove, DispId 513.
             /// </summary>
             [DispId(513)]
             public void Remove_PreviewGiveFeedback(Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", _Control, ADelegate);
             }
             #endregion RemovePreviewGiveFeedback

         #endregion PreviewGiveFeedback

         #region GiveFeedback

             #region AddGiveFeedback
             /// <summary>
             /// Typed add for GiveFeedback, DispId 514. This is the bubbling counterpart of
             /// PreviewGiveFeedback on the drag source.
             /// </summary>
             [DispId(514)]
             public void Add_GiveFeedback(VallaRel.Windows.GiveFeedbackEventHandler Event)
             {
                 // A null handler makes this call a no-op.
                 if (Event != null)
                 {
                     // Same adapter as 184, attached to the bubbling event under the
                     // "GiveFeedback" name.
                     _Control.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.GiveFeedbackEventArgs)e));
                 }
             }
             #endregion AddGiveFeedback

             #region RemoveGiveFeedback
             /// <summary>
             /// Typed remove for GiveFeedback, DispId 515.
             /// </summary>
             [DispId(515)]
             public void Remove_GiveFeedback(VallaRel.Windows.GiveFeedbackEventHandler Event)
             {
                 if (Event != null)
                 {
                     // Passes the name, control and handler used at 230, so TakeHandler is asked
                     // about the same registration.
                     _Control.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.GiveFeedbackEventArgs)e));
                 }
             }
             /// <summary>
             /// Pointer-based add for GiveFeedback, DispId 516.
             /// </summary>
             [DispId(516)]
             public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _Control, DelphiObject, FunctionPointer);
             }
             /// <summary>
             /// Pointer-based remove, DispId 517.
             /// </summary>
             [DispId(517)]
             public void Remove_GiveFeedback(IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _Control, FunctionPointer);
             }
             /// <summary>
             /// Delegate-based add, DispId 518.
             /// </summary>
             [DispId(518)]
             public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _Control, DelphiObject, ADelegate);
             }
             /// <summary>
             /// Delegate-based remove, DispId 519.
             /// </summary>
             [DispId(519)]
             public void Remove_GiveFeedback(Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _Control, ADelegate);
             }
             #endregion RemoveGiveFeedback

         #endregion GiveFeedback

         #region PreviewDragEnter

             #region AddPreviewDragEnter
             /// <summary>
             /// Typed add for PreviewDragEnter, DispId 520. WPF raises this tunneling event on the
             /// drop target when a drag first enters it. The DragEnter, DragOver, DragLeave and
             /// Drop groups that follow all use DragEventHandler and DragEventArgs.
             /// </summary>
             [DispId(520)]
             public void Add_PreviewDragEnter(VallaRel.Windows.DragEventHandler Event)
             {
                 // A null handler is ignored.
                 if (Event != null)
                 {
                     // Casts System.Windows.DragEventArgs to the VallaRel DragEventArgs, the same
                     // adapter reused unchanged by every drag-target event below. Only the event
                     // name and the WPF event differ between them.
                     _Control.PreviewDragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragEnter", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
                 }
             }
             #endregion AddPreviewDragEnter

             #region RemovePreviewDragEnter
             /// <summary>
             /// Typed remove for PreviewDragEnter, DispId 521.
             /// </summary>
             [DispId(521)]
             public void Remove_PreviewDragEnter(VallaRel.Windows.DragEventHandler Event)
             {
                 if (Event != null)
                 {
                     // The new lambda is not the subscribed one, so the detach uses the delegate
                     // TakeHandler returns.
                     _Control.PreviewDragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragEnter", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
                 }
             }
             /// <summary>
             /// Pointer-based add for PreviewDragEnter, DispId 522.
             /// </summary>
             [DispId(522)]
             public void Add_PreviewDragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", _Control, DelphiObject, FunctionPointer);
             }
             /// <summary>
             /// Pointer-based remove, DispId 523.
             /// </summary>
             [DispId(523)]
             public void Remove_PreviewDragEnter(IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", _Control, FunctionPointer);
             }
             /// <summary>
             /// Delegate-based add, DispId 524.
             /// </summary>
             [DispId(524)]
             public void Add_PreviewDragEnter(IntPtr DelphiObject, Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", _Control, DelphiObject, ADelegate);
             }
             /// <summary>
             /// Delegate-based remove, DispId 525.
             /// </summary>
             [DispId(525)]
             public void Remove_PreviewDragEnter(Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", _Control, ADelegate);
             }
             #endregion RemovePreviewDragEnter

         #endregion PreviewDragEnter

         #region DragEnter

             #region AddDragEnter
             /// <summary>
             /// Typed add for DragEnter, DispId 526. This is the bubbling counterpart raised on the
             /// drop target after PreviewDragEnter.
             /// </summary>
             [DispId(526)]
             public void Add_DragEnter(VallaRel.Windows.DragEventHandler Event)
             {
                 // A null handler is skipped, so a null Event never reaches KeepHandler.
                 if (Event != null)
                 {
                     // Same DragEventArgs adapter as 276, under the "DragEnter" name.
                     _Control.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragEnter", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
                 }
             }
             #endregion AddDragEnter

             #region RemoveDragEnter
             /// <summary>
             /// Typed remove for DragEnter, DispId 527.
             /// </summary>
             [DispId(527)]
             public void Remove_DragEnter(VallaRel.Windows.DragEventHandler Event)
             {
                 if (Event != null)
                 {
                     // Uses the same key triple as 322: the event name, _Control and Event.
                     _Control.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragEnter", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
                 }
             }
             /// <summary>
             /// Pointer-based add for DragEnter, DispId 528.
             /// </summary>
             [DispId(528)]
             public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _Control, DelphiObject, FunctionPointer);
             }
             /// <summary>
             /// Pointer-based remove, DispId 529.
             /// </summary>
             [DispId(529)]
             public void Remove_DragEnter(IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _Control, FunctionPointer);
             }
             /// <summary>
             /// Delegate-based add, DispId 530.
             /// </summary>
             [DispId(530)]
             public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _Control, DelphiObject, ADelegate);
             }
             /// <summary>
             /// Delegate-based remove, DispId 531.
             /// </summary>
             [DispId(531)]
             public void Remove_DragEnter(Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _Control, ADelegate);
             }
             #endregion RemoveDragEnter

         #endregion DragEnter

         #region PreviewDragOver

             #region AddPreviewDragOver
             /// <summary>
             /// Typed add for PreviewDragOver, DispId 532. WPF raises this tunneling event
             /// repeatedly while a drag moves over the drop target, so the wrapper runs many times
             /// per drag.
             /// </summary>
             [DispId(532)]
             public void Add_PreviewDragOver(VallaRel.Windows.DragEventHandler Event)
             {
                 // A null handler is ignored.
                 if (Event != null)
                 {
                     // Same adapter as 276. Each raise performs one cast and one call to the
                     // caller's handler.
                     _Control.PreviewDragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragOver", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
                 }
             }
             #endregion AddPreviewDragOver

             #region RemovePreviewDragOver
             /// <summary>
             /// Typed remove for PreviewDragOver, DispId 533.
             /// </summary>
             [DispId(533)]
             public void Remove_PreviewDragOver(VallaRel.Windows.DragEventHandler Event)
             {
                 if (Event != null)
                 {
                     // The detach relies on TakeHandler, as with the other typed removes.
                     _Control.PreviewDragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragOver", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
                 }
             }
             /// <summary>
             /// Pointer-based add for PreviewDragOver, DispId 534.
             /// </summary>
             [DispId(534)]
             public void Add_PreviewDragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", _Control, DelphiObject, FunctionPointer);
             }
             /// <summary>
             /// Pointer-based remove, DispId 535.
             /// </summary>
             [DispId(535)]
             public void Remove_PreviewDragOver(IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", _Control, FunctionPointer);
             }
             /// <summary>
             /// Delegate-based add, DispId 536.
             /// </summary>
             [DispId(536)]
             public void Add_PreviewDragOver(IntPtr DelphiObject, Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", _Control, DelphiObject, ADelegate);
             }
             /// <summary>
             /// Delegate-based remove, DispId 537.
             /// </summary>
             [DispId(537)]
             public void Remove_PreviewDragOver(Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", _Control, ADelegate);
             }
             #endregion RemovePreviewDragOver

         #endregion PreviewDragOver

         #region DragOver

             #region AddDragOver
             /// <summary>
             /// Typed add for DragOver, DispId 538. This is the bubbling counterpart of
             /// PreviewDragOver on the drop target.
             /// </summary>
             [DispId(538)]
             public void Add_DragOver(VallaRel.Windows.DragEventHandler Event)
             {
                 // A null handler makes this a no-op.
                 if (Event != null)
                 {
                     // Same adapter as 276, under the "DragOver" name.
                     _Control.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragOver", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
                 }
             }
             #endregion AddDragOver

             #region RemoveDragOver
             /// <summary>
             /// Typed remove for DragOver, DispId 539.
             /// </summary>
             [DispId(539)]
             public void Remove_DragOver(VallaRel.Windows.DragEventHandler Event)
             {
                 if (Event != null)
                 {
                     // Matches the name, control and handler used at 414.
                     _Control.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragOver", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
                 }
             }
             /// <summary>
             /// Pointer-based add for DragOver, DispId 540.
             /// </summary>
             [DispId(540)]
             public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _Control, DelphiObject, FunctionPointer);
             }
             /// <summary>
             /// Pointer-based remove, DispId 541.
             /// </summary>
             [DispId(541)]
             public void Remove_DragOver(IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _Control, FunctionPointer);
             }
             /// <summary>
             /// Delegate-based add, DispId 542.
             /// </summary>
             [DispId(542)]
             public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _Control, DelphiObject, ADelegate);
             }
             /// <summary>
             /// Delegate-based remove, DispId 543.
             /// </summary>
             [DispId(543)]
             public void Remove_DragOver(Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _Control, ADelegate);
             }
             #endregion RemoveDragOver

         #endregion DragOver

         #region PreviewDragLeave

             #region AddPreviewDragLeave
             /// <summary>
             /// Typed add for PreviewDragLeave, DispId 544. WPF raises this tunneling event when a
             /// drag leaves the drop target without dropping.
             /// </summary>
             [DispId(544)]
             public void Add_PreviewDragLeave(VallaRel.Windows.DragEventHandler Event)
             {
                 // A null handler is ignored.
                 if (Event != null)
                 {
                     // Same adapter as 276, under the "PreviewDragLeave" name.
                     _Control.PreviewDragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragLeave", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
                 }
             }
             #endregion AddPreviewDragLeave

             #region RemovePreviewDragLeave
             /// <summary>
             /// Typed remove for PreviewDragLeave, DispId 545.
             /// </summary>
             [DispId(545)]
             public void Remove_PreviewDragLeave(VallaRel.Windows.DragEventHandler Event)
             {
                 if (Event != null)
                 {
                     // The detach goes through the delegate returned by TakeHandler.
                     _Control.PreviewDragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragLeave", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
                 }
             }
             /// <summary>
             /// Pointer-based add for PreviewDragLeave, DispId 546.
             /// </summary>
             [DispId(546)]
             public void Add_PreviewDragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", _Control, DelphiObject, FunctionPointer);
             }
             /// <summary>
             /// Pointer-based remove, DispId 547.
             /// </summary>
             [DispId(547)]
             public void Remove_PreviewDragLeave(IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", _Control, FunctionPointer);
             }
             /// <summary>
             /// Delegate-based add, DispId 548.
             /// </summary>
             [DispId(548)]
             public void Add_PreviewDragLeave(IntPtr DelphiObject, Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", _Control, DelphiObject, ADelegate);
             }
             /// <summary>
             /// Delegate-based remove, DispId 549.
             /// </summary>
             [DispId(549)]
             public void Remove_PreviewDragLeave(Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", _Control, ADelegate);
             }
             #endregion RemovePreviewDragLeave

         #endregion PreviewDragLeave

         #region DragLeave

             #region AddDragLeave
             /// <summary>
             /// Typed add for DragLeave, DispId 550. This is the bubbling counterpart of
             /// PreviewDragLeave.
             /// </summary>
             [DispId(550)]
             public void Add_DragLeave(VallaRel.Windows.DragEventHandler Event)
             {
                 // A null handler is skipped.
                 if (Event != null)
                 {
                     // Same adapter as 276, under the "DragLeave" name.
                     _Control.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragLeave", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
                 }
             }
             #endregion AddDragLeave

             #region RemoveDragLeave
             /// <summary>
             /// Typed remove for DragLeave, DispId 551.
             /// </summary>
             [DispId(551)]
             public void Remove_DragLeave(VallaRel.Windows.DragEventHandler Event)
             {
                 if (Event != null)
                 {
                     // Uses the same key triple as 506.
                     _Control.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragLeave", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
                 }
             }
             /// <summary>
             /// Pointer-based add for DragLeave, DispId 552.
             /// </summary>
             [DispId(552)]
             public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _Control, DelphiObject, FunctionPointer);
             }
             /// <summary>
             /// Pointer-based remove, DispId 553.
             /// </summary>
             [DispId(553)]
             public void Remove_DragLeave(IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _Control, FunctionPointer);
             }
             /// <summary>
             /// Delegate-based add, DispId 554.
             /// </summary>
             [DispId(554)]
             public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _Control, DelphiObject, ADelegate);
             }
             /// <summary>
             /// Delegate-based remove, DispId 555.
             /// </summary>
             [DispId(555)]
             public void Remove_DragLeave(Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _Control, ADelegate);
             }
             #endregion RemoveDragLeave

         #endregion DragLeave

         #region PreviewDrop

             #region AddPreviewDrop
             /// <summary>
             /// Typed add for PreviewDrop, DispId 556. WPF raises this tunneling event on the drop
             /// target when the data is dropped there.
             /// </summary>
             [DispId(556)]
             public void Add_PreviewDrop(VallaRel.Windows.DragEventHandler Event)
             {
                 // A null handler is ignored.
                 if (Event != null)
                 {
                     // Same adapter as 276. The cast DragEventArgs carries the dropped data to the
                     // caller's handler.
                     _Control.PreviewDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDrop", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
                 }
             }
             #endregion AddPreviewDrop

             #region RemovePreviewDrop
             /// <summary>
             /// Typed remove for PreviewDrop, DispId 557.
             /// </summary>
             [DispId(557)]
             public void Remove_PreviewDrop(VallaRel.Windows.DragEventHandler Event)
             {
                 if (Event != null)
                 {
                     // The detach depends on TakeHandler returning the subscribed wrapper.
                     _Control.PreviewDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDrop", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
                 }
             }
             /// <summary>
             /// Pointer-based add for PreviewDrop, DispId 558.
             /// </summary>
             [DispId(558)]
             public void Add_PreviewDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop", _Control, DelphiObject, FunctionPointer);
             }
             /// <summary>
             /// Pointer-based remove, DispId 559.
             /// </summary>
             [DispId(559)]
             public void Remove_PreviewDrop(IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop", _Control, FunctionPointer);
             }
             /// <summary>
             /// Delegate-based add, DispId 560.
             /// </summary>
             [DispId(560)]
             public void Add_PreviewDrop(IntPtr DelphiObject, Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop", _Control, DelphiObject, ADelegate);
             }
             /// <summary>
             /// Delegate-based remove, DispId 561.
             /// </summary>
             [DispId(561)]
             public void Remove_PreviewDrop(Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop", _Control, ADelegate);
             }
             #endregion RemovePreviewDrop

         #endregion PreviewDrop

         #region Drop

             #region AddDrop
             /// <summary>
             /// Typed add for Drop, DispId 562. This is the bubbling counterpart of PreviewDrop and
             /// the last event in this class with a typed overload.
             /// </summary>
             [DispId(562)]
             public void Add_Drop(VallaRel.Windows.DragEventHandler Event)
             {
                 // A null handler is ignored.
                 if (Event != null)
                 {
                     // Same adapter as 276, under the "Drop" name.
                     _Control.Drop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("Drop", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
                 }
             }
             #endregion AddDrop

             #region RemoveDrop
             /// <summary>
             /// Typed remove for Drop, DispId 563.
             /// </summary>
             [DispId(563)]
             public void Remove_Drop(VallaRel.Windows.DragEventHandler Event)
             {
                 if (Event != null)
                 {
                     // Uses the name, control and handler from 598 so TakeHandler can match them.
                     _Control.Drop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("Drop", _Control, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
                 }
             }
             /// <summary>
             /// Pointer-based add for Drop, DispId 564.
             /// </summary>
             [DispId(564)]
             public void Add_Drop(IntPtr DelphiObject, IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("Drop", _Control, DelphiObject, FunctionPointer);
             }
             /// <summary>
             /// Pointer-based remove, DispId 565.
             /// </summary>
             [DispId(565)]
             public void Remove_Drop(IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop", _Control, FunctionPointer);
             }
             /// <summary>
             /// Delegate-based add, DispId 566.
             /// </summary>
             [DispId(566)]
             public void Add_Drop(IntPtr DelphiObject, Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("Drop", _Control, DelphiObject, ADelegate);
             }
             /// <summary>
             /// Delegate-based remove, DispId 567, which ends the six-id drag blocks.
             /// </summary>
             [DispId(567)]
             public void Remove_Drop(Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop", _Control, ADelegate);
             }
             #endregion RemoveDrop

         #endregion Drop

         #region PreviewTouchDown
             /// <summary>
             /// Pointer-based add for PreviewTouchDown, DispId 568. Touch events here have no typed
             /// overload, so each event block spans four ids: pointer add, pointer remove, delegate
             /// add, delegate remove. For example, PreviewTouchDown takes 568–571 and TouchDown
             /// takes 572–575.
             /// </summary>
             [DispId(568)]
             public void Add_PreviewTouchDown(IntPtr DelphiObject, IntPtr FunctionPointer)
             {
                 // The touch events are reached only through RegisterEventCallBack by name.
                 // Nothing in this class subscribes to _Control's touch events directly.
                 ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown", _Control, DelphiObject, FunctionPointer);
             }
             /// <summary>
             /// Pointer-based remove for PreviewTouchDown, DispId 569.
             /// </summary>
             [DispId(569)]
             public void Remove_PreviewTouchDown(IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown", _Control, FunctionPointer);
             }
             /// <summary>
             /// Delegate-based add for PreviewTouchDown, DispId 570.
             /// </summary>
             [DispId(570)]
             public void Add_PreviewTouchDown(IntPtr DelphiObject, Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown", _Control, DelphiObject, ADelegate);
             }
             /// <summary>
             /// Delegate-based remove for PreviewTouchDown, DispId 571.
             /// </summary>
             [DispId(571)]
             public void Remove_PreviewTouchDown(Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown", _Control, ADelegate);
             }
         #endregion PreviewTouchDown

         #region TouchDown
             /// <summary>
             /// Pointer-based add for TouchDown, DispId 572. This is the bubbling counterpart
             /// raised after PreviewTouchDown.
             /// </summary>
             [DispId(572)]
             public void Add_TouchDown(IntPtr DelphiObject, IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown", _Control, DelphiObject, FunctionPointer);
             }
             /// <summary>
             /// Pointer-based remove for TouchDown, DispId 573.
             /// </summary>
             [DispId(573)]
             public void Remove_TouchDown(IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown", _Control, FunctionPointer);
             }
             /// <summary>
             /// Delegate-based add for TouchDown, DispId 574.
             /// </summary>
             [DispId(574)]
             public void Add_TouchDown(IntPtr DelphiObject, Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown", _Control, DelphiObject, ADelegate);
             }
             /// <summary>
             /// Delegate-based remove for TouchDown, DispId 575.
             /// </summary>
             [DispId(575)]
             public void Remove_TouchDown(Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown", _Control, ADelegate);
             }
         #endregion TouchDown

         #region PreviewTouchMove
             /// <summary>
             /// Pointer-based add for PreviewTouchMove, DispId 576. WPF raises this tunneling event
             /// as a touch point moves, so the callback can fire many times per contact.
             /// </summary>
             [DispId(576)]
             public void Add_PreviewTouchMove(IntPtr DelphiObject, IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove", _Control, DelphiObject, FunctionPointer);
             }
             /// <summary>
             /// Pointer-based remove for PreviewTouchMove, DispId 577.
             /// </summary>
             [DispId(577)]
             public void Remove_PreviewTouchMove(IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove", _Control, FunctionPointer);
             }
             /// <summary>
             /// Delegate-based add for PreviewTouchMove, DispId 578.
             /// </summary>
             [DispId(578)]
             public void Add_PreviewTouchMove(IntPtr DelphiObject, Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove", _Control, DelphiObject, ADelegate);
             }
             /// <summary>
             /// Delegate-based remove for PreviewTouchMove, DispId 579.
             /// </summary>
             [DispId(579)]
             public void Remove_PreviewTouchMove(Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove", _Control, ADelegate);
             }
         #endregion PreviewTouchMove

         #region TouchMove
             /// <summary>
             /// Pointer-based add for TouchMove, DispId 580. This is the bubbling counterpart of
             /// PreviewTouchMove.
             /// </summary>
             [DispId(580)]
             public void Add_TouchMove(IntPtr DelphiObject, IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove", _Control, DelphiObject, FunctionPointer);
             }
             /// <summary>
             /// Pointer-based remove for TouchMove, DispId 581.
             /// </summary>
             [DispId(581)]
             public void Remove_TouchMove(IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove", _Control, FunctionPointer);
             }
             /// <summary>
             /// Delegate-based add for TouchMove, DispId 582.
             /// </summary>
             [DispId(582)]
             public void Add_TouchMove(IntPtr DelphiObject, Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove", _Control, DelphiObject, ADelegate);
             }
             /// <summary>
             /// Delegate-based remove for TouchMove, DispId 583.
             /// </summary>
             [DispId(583)]
             public void Remove_TouchMove(Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove", _Control, ADelegate);
             }
         #endregion TouchMove

         #region PreviewTouchUp
             /// <summary>
             /// Pointer-based add for PreviewTouchUp, DispId 584. This tunneling event is raised
             /// when a touch point is lifted.
             /// </summary>
             [DispId(584)]
             public void Add_PreviewTouchUp(IntPtr DelphiObject, IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp", _Control, DelphiObject, FunctionPointer);
             }
             /// <summary>
             /// Pointer-based remove for PreviewTouchUp, DispId 585.
             /// </summary>
             [DispId(585)]
             public void Remove_PreviewTouchUp(IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp", _Control, FunctionPointer);
             }
             /// <summary>
             /// Delegate-based add for PreviewTouchUp, DispId 586.
             /// </summary>
             [DispId(586)]
             public void Add_PreviewTouchUp(IntPtr DelphiObject, Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp", _Control, DelphiObject, ADelegate);
             }
             /// <summary>
             /// Delegate-based remove for PreviewTouchUp, DispId 587.
             /// </summary>
             [DispId(587)]
             public void Remove_PreviewTouchUp(Delegate ADelegate)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp", _Control, ADelegate);
             }
         #endregion PreviewTouchUp

         #region TouchUp
             /// <summary>
             /// Pointer-based add for TouchUp, DispId 588. This is the bubbling counterpart of
             /// PreviewTouchUp.
             /// </summary>
             [DispId(588)]
             public void Add_TouchUp(IntPtr DelphiObject, IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp", _Control, DelphiObject, FunctionPointer);
             }
             /// <summary>
             /// Pointer-based remove for TouchUp, DispId 589, using only the function pointer to
             /// identify the callback.
             /// </summary>
             [DispId(589)]
             public void Remove_TouchUp(IntPtr FunctionPointer)
             {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp", _Control, FunctionPointer);
             }
             /// <summary>
             /// Delegate-based add for TouchUp, DispId 590, the highest dispatch id in this class.
             /// A new member needs an id that no other member of the class already uses.
             /// </summary>
             [DispId(590)]
             public void Add_TouchUp(IntPtr DelphiObject, Delegate ADelegate)
             {
                 // Forwards the TouchUp name, _Control, DelphiObject and delegate unchanged to
                 // RegisterEventCallBack.
                 ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp", _Control, DelphiObject, ADelegate);
             }
         #endregion TouchUp
    }
}
