/*
 * Lets COM callers attach and detach handlers for keyboard focus, text input and drag-and-drop
 * events of the wrapped _MenuBase control, with each event offered through overloads that differ
 * in how the callback is supplied. Handler-typed overloads build a lambda that forwards sender and
 * casts e, then add or remove whatever ClrEventCallbacks.Instance.KeepHandler or TakeHandler
 * returns, so the subscription itself sits on the _MenuBase event. IntPtr and Delegate overloads
 * do not touch _MenuBase events in this code; they pass the event name string, _MenuBase and the
 * callback to RegisterEventCallBack or UnRegisterEventCallBack. Each add is undone by the remove
 * overload of the same kind, which must pass the same event name string and callback. Every method
 * has its own DispId, so late-bound callers pick an overload by number rather than by name.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace VallaRel.Windows.Controls.Primitives
{
    public partial class MenuBase
    {
        /// <summary>
        /// Detaches a VallaRel-typed handler from PreviewGotKeyboardFocus on _MenuBase; it is the
        /// handler-typed counterpart of the pointer and Delegate overloads that follow.
        /// </summary>
        [DispId(481)]
        public void Remove_PreviewGotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
          // A lambda created here is a new object and never equals one created on an earlier call,
          // so what gets removed is the delegate TakeHandler returns for this name, _MenuBase and
          // Event; that must be the instance KeepHandler gave back on add, or the -= detaches
          // nothing and raises no error.
          if (Event != null)
            _MenuBase.PreviewGotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _MenuBase, Event, (sender, e) => Event((object)sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e));
        }

        /// <summary>
        /// Ids 482 and 483 form a pair: a late-bound caller that registers through 482 should
        /// unregister through 483 with the same FunctionPointer value.
        /// </summary>
        [DispId(482)]
        public void Add_PreviewGotKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          // Neither DelphiObject nor FunctionPointer is checked here; both go to
          // RegisterEventCallBack as given, alongside the literal event name, so a misspelled
          // string here would not match the one its remove passes.
          ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", (object)_MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(483)]
        public void Remove_PreviewGotKeyboardFocus(IntPtr FunctionPointer)
        {
          // Removal passes only the pointer, not DelphiObject, so the event name, the _MenuBase
          // instance and FunctionPointer are all that UnRegisterEventCallBack receives to find the
          // registration.
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", (object)_MenuBase, FunctionPointer);
        }

        /// <summary>
        /// Managed-callback form of the pointer add above; undo it with the Delegate overload of
        /// Remove_PreviewGotKeyboardFocus, since the IntPtr remove passes a different kind of
        /// callback.
        /// </summary>
        [DispId(484)]
        public void Add_PreviewGotKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", (object)_MenuBase, DelphiObject, ADelegate);
        }

        [DispId(485)]
        public void Remove_PreviewGotKeyboardFocus(Delegate ADelegate)
        {
          // The object cast only widens the static type; the same _MenuBase reference reaches
          // UnRegisterEventCallBack as in the add.
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", (object)_MenuBase, ADelegate);
        }

        /// <summary>
        /// Wraps the handler in a lambda that passes the sender as object and casts the event args
        /// to the VallaRel type before calling it.
        /// </summary>
        [DispId(486)]
        public void Add_GotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
          // Event is captured by the lambda, so each raise calls exactly the handler given here;
          // sender is forwarded as is and only e goes through the cast. A null Event skips both
          // the KeepHandler call and the +=.
          if (Event != null)
            _MenuBase.GotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _MenuBase, Event, (sender, e) => Event((object)sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e));
        }

        /// <summary>
        /// Pass the same handler that was given to Add_GotKeyboardFocus, since TakeHandler receives
        /// it as Event when producing the delegate to detach.
        /// </summary>
        [DispId(487)]
        public void Remove_GotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
          // As with the add, a null Event makes this a no-op rather than an error.
          if (Event != null)
            _MenuBase.GotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _MenuBase, Event, (sender, e) => Event((object)sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e));
        }

        /// <summary>
        /// Unlike the handler form, this does not subscribe to _MenuBase.GotKeyboardFocus in this
        /// method; it only hands the callback to ClrEventCallbacks under the event name.
        /// </summary>
        [DispId(488)]
        public void Add_GotKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", (object)_MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(489)]
        public void Remove_GotKeyboardFocus(IntPtr FunctionPointer)
        {
          // Uses the same "GotKeyboardFocus" string as the pointer add above; the two must stay
          // identical for the unregister to line up with the register.
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", (object)_MenuBase, FunctionPointer);
        }

        [DispId(490)]
        public void Add_GotKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", (object)_MenuBase, DelphiObject, ADelegate);
        }

        [DispId(491)]
        public void Remove_GotKeyboardFocus(Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", (object)_MenuBase, ADelegate);
        }

        /// <summary>
        /// Preview focus events tunnel ahead of the bubbling GotKeyboardFocus and
        /// LostKeyboardFocus, so a handler added here runs before those on the same route.
        /// </summary>
        [DispId(492)]
        public void Add_PreviewLostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
          // Same wrap-and-keep steps as the GotKeyboardFocus add; only the name string and the
          // event subscribed to differ, and that string is what the remove later gives
          // TakeHandler, so both must name PreviewLostKeyboardFocus.
          if (Event != null)
            _MenuBase.PreviewLostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _MenuBase, Event, (sender, e) => Event((object)sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e));
        }

        [DispId(493)]
        public void Remove_PreviewLostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
          // Null handlers are skipped; otherwise the delegate TakeHandler returns for this name
          // and handler is detached.
          if (Event != null)
            _MenuBase.PreviewLostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _MenuBase, Event, (sender, e) => Event((object)sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e));
        }

        [DispId(494)]
        public void Add_PreviewLostKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          // Forwarded unchanged to RegisterEventCallBack under "PreviewLostKeyboardFocus".
          ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", (object)_MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(495)]
        public void Remove_PreviewLostKeyboardFocus(IntPtr FunctionPointer)
        {
          // Only the pointer identifies what to remove, together with the event name and
          // _MenuBase.
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", (object)_MenuBase, FunctionPointer);
        }

        [DispId(496)]
        public void Add_PreviewLostKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", (object)_MenuBase, DelphiObject, ADelegate);
        }

        [DispId(497)]
        public void Remove_PreviewLostKeyboardFocus(Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", (object)_MenuBase, ADelegate);
        }

        /// <summary>
        /// The event args are cast to the VallaRel KeyboardFocusChangedEventArgs type, as in the
        /// other keyboard focus wrappers.
        /// </summary>
        [DispId(498)]
        public void Add_LostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
          // The wrapper sends e through the VallaRel cast on each raise; the delegate actually
          // subscribed is KeepHandler's result, so Remove_LostKeyboardFocus must pass the same
          // Event for TakeHandler to produce a matching instance.
          if (Event != null)
            _MenuBase.LostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _MenuBase, Event, (sender, e) => Event((object)sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e));
        }

        [DispId(499)]
        public void Remove_LostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
          // Mirror of the add: same name string, same _MenuBase, same Event, with -= in place of
          // +=.
          if (Event != null)
            _MenuBase.LostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _MenuBase, Event, (sender, e) => Event((object)sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e));
        }

        [DispId(500)]
        public void Add_LostKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          // Registers a function pointer for LostKeyboardFocus; DelphiObject travels with it here,
          // while the matching remove passes only the pointer.
          ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", (object)_MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(501)]
        public void Remove_LostKeyboardFocus(IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", (object)_MenuBase, FunctionPointer);
        }

        [DispId(502)]
        public void Add_LostKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
          // Delegate-callback registration for LostKeyboardFocus; pair it with the Delegate remove
          // below, passing the same ADelegate.
          ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", (object)_MenuBase, DelphiObject, ADelegate);
        }

        [DispId(503)]
        public void Remove_LostKeyboardFocus(Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", (object)_MenuBase, ADelegate);
        }

        /// <summary>
        /// Text input handlers receive the args cast to the VallaRel TextCompositionEventArgs type.
        /// </summary>
        [DispId(504)]
        public void Add_PreviewTextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
        {
          // PreviewTextInput tunnels ahead of the bubbling TextInput for the same input; the
          // wrapper casts e to the VallaRel TextCompositionEventArgs type on every raise.
          if (Event != null)
            _MenuBase.PreviewTextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _MenuBase, Event, (sender, e) => Event((object)sender, (VallaRel.Windows.Input.TextCompositionEventArgs)e));
        }

        [DispId(505)]
        public void Remove_PreviewTextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
        {
          // The lambda built here goes only to TakeHandler; the delegate detached from
          // PreviewTextInput is TakeHandler's result, not this lambda.
          if (Event != null)
            _MenuBase.PreviewTextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _MenuBase, Event, (sender, e) => Event((object)sender, (VallaRel.Windows.Input.TextCompositionEventArgs)e));
        }

        [DispId(506)]
        public void Add_PreviewTextInput(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          // Pointer registration for PreviewTextInput, passed on without checks.
          ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", (object)_MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(507)]
        public void Remove_PreviewTextInput(IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", (object)_MenuBase, FunctionPointer);
        }

        [DispId(508)]
        public void Add_PreviewTextInput(IntPtr DelphiObject, Delegate ADelegate)
        {
          // Delegate-callback registration for PreviewTextInput, keyed the same way as the pointer
          // form but with ADelegate as the callback.
          ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", (object)_MenuBase, DelphiObject, ADelegate);
        }

        [DispId(509)]
        public void Remove_PreviewTextInput(Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", (object)_MenuBase, ADelegate);
        }

        /// <summary>
        /// Bubbling text input; same shape as Add_PreviewTextInput with only the name string and
        /// target event changed.
        /// </summary>
        [DispId(510)]
        public void Add_TextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
        {
          // Keep the string "TextInput" and the _MenuBase.TextInput event in step; naming one
          // event while subscribing another would file the wrapper under a key the remove for the
          // subscribed event would not use.
          if (Event != null)
            _MenuBase.TextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _MenuBase, Event, (sender, e) => Event((object)sender, (VallaRel.Windows.Input.TextCompositionEventArgs)e));
        }

        [DispId(511)]
        public void Remove_TextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
        {
          // A null Event returns without calling TakeHandler.
          if (Event != null)
            _MenuBase.TextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _MenuBase, Event, (sender, e) => Event((object)sender, (VallaRel.Windows.Input.TextCompositionEventArgs)e));
        }

        [DispId(512)]
        public void Add_TextInput(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", (object)_MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(513)]
        public void Remove_TextInput(IntPtr FunctionPointer)
        {
          // Unregisters by event name, _MenuBase and pointer, matching the pointer add above.
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", (object)_MenuBase, FunctionPointer);
        }

        [DispId(514)]
        public void Add_TextInput(IntPtr DelphiObject, Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", (object)_MenuBase, DelphiObject, ADelegate);
        }

        [DispId(515)]
        public void Remove_TextInput(Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", (object)_MenuBase, ADelegate);
        }

        /// <summary>
        /// The drag and drop wrappers use the System.Windows handler and args types directly rather
        /// than VallaRel ones.
        /// </summary>
        [DispId(516)]
        public void Add_PreviewQueryContinueDrag(QueryContinueDragEventHandler Event)
        {
          // The explicit type argument sets the wrapper's delegate type to
          // System.Windows.QueryContinueDragEventHandler, the type the PreviewQueryContinueDrag
          // event declares, which the += requires.
          if (Event != null)
            _MenuBase.PreviewQueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _MenuBase, Event, (sender, e) => Event((object)sender, (QueryContinueDragEventArgs)e));
        }

        [DispId(517)]
        public void Remove_PreviewQueryContinueDrag(QueryContinueDragEventHandler Event)
        {
          // Same null guard and TakeHandler lookup as the add, with -= detaching the returned
          // delegate.
          if (Event != null)
            _MenuBase.PreviewQueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _MenuBase, Event, (sender, e) => Event((object)sender, (QueryContinueDragEventArgs)e));
        }

        [DispId(518)]
        public void Add_PreviewQueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          // Pointer registration for PreviewQueryContinueDrag, keyed by its literal name.
          ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", (object)_MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(519)]
        public void Remove_PreviewQueryContinueDrag(IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", (object)_MenuBase, FunctionPointer);
        }

        [DispId(520)]
        public void Add_PreviewQueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", (object)_MenuBase, DelphiObject, ADelegate);
        }

        [DispId(521)]
        public void Remove_PreviewQueryContinueDrag(Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", (object)_MenuBase, ADelegate);
        }

        /// <summary>
        /// QueryContinueDrag is the bubbling pair of PreviewQueryContinueDrag, raised on the drag
        /// source while a drag from it is under way.
        /// </summary>
        [DispId(522)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler Event)
        {
          // Wrap-and-keep as for the preview form; the name string here must be
          // "QueryContinueDrag" so that Remove_QueryContinueDrag finds the same wrapper.
          if (Event != null)
            _MenuBase.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", _MenuBase, Event, (sender, e) => Event((object)sender, (QueryContinueDragEventArgs)e));
        }

        [DispId(523)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler Event)
        {
          if (Event != null)
            _MenuBase.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", _MenuBase, Event, (sender, e) => Event((object)sender, (QueryContinueDragEventArgs)e));
        }

        [DispId(524)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          // Pointer registration for QueryContinueDrag; undo with the IntPtr remove and the same
          // pointer.
          ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", (object)_MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(525)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", (object)_MenuBase, FunctionPointer);
        }

        [DispId(526)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", (object)_MenuBase, DelphiObject, ADelegate);
        }

        [DispId(527)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", (object)_MenuBase, ADelegate);
        }

        /// <summary>
        /// GiveFeedback events, like QueryContinueDrag, are raised on the drag source during a
        /// drag; the steps match the other handler-typed adds.
        /// </summary>
        [DispId(528)]
        public void Add_PreviewGiveFeedback(GiveFeedbackEventHandler Event)
        {
          // The explicit System.Windows.GiveFeedbackEventHandler type argument matches the
          // delegate type of PreviewGiveFeedback.
          if (Event != null)
            _MenuBase.PreviewGiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", _MenuBase, Event, (sender, e) => Event((object)sender, (GiveFeedbackEventArgs)e));
        }

        [DispId(529)]
        public void Remove_PreviewGiveFeedback(GiveFeedbackEventHandler Event)
        {
          if (Event != null)
            _MenuBase.PreviewGiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", _MenuBase, Event, (sender, e) => Event((object)sender, (GiveFeedbackEventArgs)e));
        }

        [DispId(530)]
        public void Add_PreviewGiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", (object)_MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(531)]
        public void Remove_PreviewGiveFeedback(IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", (object)_MenuBase, FunctionPointer);
        }

        [DispId(532)]
        public void Add_PreviewGiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", (object)_MenuBase, DelphiObject, ADelegate);
        }

        [DispId(533)]
        public void Remove_PreviewGiveFeedback(Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", (object)_MenuBase, ADelegate);
        }

        [DispId(534)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler Event)
        {
          // Null handlers are ignored; otherwise the delegate from KeepHandler for "GiveFeedback"
          // is attached to the bubbling event.
          if (Event != null)
            _MenuBase.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", _MenuBase, Event, (sender, e) => Event((object)sender, (GiveFeedbackEventArgs)e));
        }

        [DispId(535)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler Event)
        {
          // Needs the same Event reference as the add so that TakeHandler can produce the delegate
          // attached there.
          if (Event != null)
            _MenuBase.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", _MenuBase, Event, (sender, e) => Event((object)sender, (GiveFeedbackEventArgs)e));
        }

        [DispId(536)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", (object)_MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(537)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", (object)_MenuBase, FunctionPointer);
        }

        [DispId(538)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", (object)_MenuBase, DelphiObject, ADelegate);
        }

        [DispId(539)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", (object)_MenuBase, ADelegate);
        }

        /// <summary>
        /// The enter, over and leave events from here down are raised on the drop target rather
        /// than the source, and follow the same add and remove pattern.
        /// </summary>
        [DispId(540)]
        public void Add_PreviewDragEnter(DragEventHandler Event)
        {
          // The wrapper casts e to DragEventArgs before calling Event; the delegate handed to +=
          // is what KeepHandler returns under "PreviewDragEnter".
          if (Event != null)
            _MenuBase.PreviewDragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragEnter", _MenuBase, Event, (sender, e) => Event((object)sender, (DragEventArgs)e));
        }

        [DispId(541)]
        public void Remove_PreviewDragEnter(DragEventHandler Event)
        {
          if (Event != null)
            _MenuBase.PreviewDragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragEnter", _MenuBase, Event, (sender, e) => Event((object)sender, (DragEventArgs)e));
        }

        [DispId(542)]
        public void Add_PreviewDragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", (object)_MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(543)]
        public void Remove_PreviewDragEnter(IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", (object)_MenuBase, FunctionPointer);
        }

        [DispId(544)]
        public void Add_PreviewDragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", (object)_MenuBase, DelphiObject, ADelegate);
        }

        [DispId(545)]
        public void Remove_PreviewDragEnter(Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", (object)_MenuBase, ADelegate);
        }

        /// <summary>
        /// DragEnter bubbles after PreviewDragEnter tunnels for the same drag entering _MenuBase.
        /// </summary>
        [DispId(546)]
        public void Add_DragEnter(DragEventHandler Event)
        {
          // Same wrap-and-keep steps; the name string must stay "DragEnter" to match
          // Remove_DragEnter.
          if (Event != null)
            _MenuBase.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragEnter", _MenuBase, Event, (sender, e) => Event((object)sender, (DragEventArgs)e));
        }

        [DispId(547)]
        public void Remove_DragEnter(DragEventHandler Event)
        {
          if (Event != null)
            _MenuBase.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragEnter", _MenuBase, Event, (sender, e) => Event((object)sender, (DragEventArgs)e));
        }

        [DispId(548)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", (object)_MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(549)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", (object)_MenuBase, FunctionPointer);
        }

        [DispId(550)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", (object)_MenuBase, DelphiObject, ADelegate);
        }

        [DispId(551)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", (object)_MenuBase, ADelegate);
        }

        /// <summary>
        /// Drag-over events repeat while the pointer moves across the target, so a handler added
        /// here can run many times in a single drag.
        /// </summary>
        [DispId(552)]
        public void Add_PreviewDragOver(DragEventHandler Event)
        {
          if (Event != null)
            _MenuBase.PreviewDragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragOver", _MenuBase, Event, (sender, e) => Event((object)sender, (DragEventArgs)e));
        }

        [DispId(553)]
        public void Remove_PreviewDragOver(DragEventHandler Event)
        {
          if (Event != null)
            _MenuBase.PreviewDragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragOver", _MenuBase, Event, (sender, e) => Event((object)sender, (DragEventArgs)e));
        }

        [DispId(554)]
        public void Add_PreviewDragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", (object)_MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(555)]
        public void Remove_PreviewDragOver(IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", (object)_MenuBase, FunctionPointer);
        }

        [DispId(556)]
        public void Add_PreviewDragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", (object)_MenuBase, DelphiObject, ADelegate);
        }

        [DispId(557)]
        public void Remove_PreviewDragOver(Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", (object)_MenuBase, ADelegate);
        }

        [DispId(558)]
        public void Add_DragOver(DragEventHandler Event)
        {
          // Wraps Event for DragOver; a null handler leaves the event untouched.
          if (Event != null)
            _MenuBase.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragOver", _MenuBase, Event, (sender, e) => Event((object)sender, (DragEventArgs)e));
        }

        [DispId(559)]
        public void Remove_DragOver(DragEventHandler Event)
        {
          if (Event != null)
            _MenuBase.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragOver", _MenuBase, Event, (sender, e) => Event((object)sender, (DragEventArgs)e));
        }

        [DispId(560)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", (object)_MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(561)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", (object)_MenuBase, FunctionPointer);
        }

        [DispId(562)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", (object)_MenuBase, DelphiObject, ADelegate);
        }

        [DispId(563)]
        public void Remove_DragOver(Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", (object)_MenuBase, ADelegate);
        }

        [DispId(564)]
        public void Add_PreviewDragLeave(DragEventHandler Event)
        {
          // Null handlers are ignored; the preview leave wrapper is kept under "PreviewDragLeave".
          if (Event != null)
            _MenuBase.PreviewDragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragLeave", _MenuBase, Event, (sender, e) => Event((object)sender, (DragEventArgs)e));
        }

        [DispId(565)]
        public void Remove_PreviewDragLeave(DragEventHandler Event)
        {
          if (Event != null)
            _MenuBase.PreviewDragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragLeave", _MenuBase, Event, (sender, e) => Event((object)sender, (DragEventArgs)e));
        }

        [DispId(566)]
        public void Add_PreviewDragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", (object)_MenuBase, DelphiObject, FunctionPointer);
        }

        [DispId(567)]
        public void Remove_PreviewDragLeave(IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", (object)_MenuBase, FunctionPointer);
        }

        [DispId(568)]
        public void Add_PreviewDragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", (object)_MenuBase, DelphiObject, ADelegate);
        }

        [DispId(569)]
        public void Remove_PreviewDragLeave(Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", (object)_MenuBase, ADelegate);
        }

        /// <summary>
        /// Add for DragLeave; as with the others, a null handler is ignored.
        /// </summary>
        [DispId(570)]
        public void Add_DragLeave(DragEventHandler Event)
        {
          if (Event != null)
            _MenuBase.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragLeave", _MenuBase, Event, (sender, e) => Event((object)sender, (DragEventArgs)e));
        }

        [DispId(571)]
        public void Remove_DragLeave(DragEventHandler Event)
        {
          // Detaching needs the same "DragLeave" string and the same Event reference as the add.
          if (Event != null)
            _MenuBase.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragLeave", _MenuBase, Event, (sender, e) => Event((object)sender, (DragEventArgs)e));
        }

        /// <summary>
        /// Pointer registration for DragLeave, passing DelphiObject and FunctionPointer on
        /// unchanged under the literal event name.
        /// </summary>
        [DispId(572)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", (object)_MenuBase, DelphiObject, FunctionPointer);
        }
    }
}
