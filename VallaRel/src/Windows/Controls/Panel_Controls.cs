/*
 * Exposes WPF mouse, cursor and stylus input events of `_Panel` to a caller that binds by COM
 * dispatch ID, with a separate DispId on each overload. Most events get add and remove methods in
 * three forms. In the typed form, the caller's VallaRel handler is wrapped in a WPF handler that
 * casts the event arguments. KeepWrapper records that wrapper before it is subscribed, and the
 * matching Remove gets the same instance back from TakeWrapper so that `-=` can find it. The
 * pointer and Delegate forms pass the event name, `_Panel` and the callback straight to
 * `ClrEventCallbacks.Instance`, which keeps its own registrations. `_InputEventWrappers` is the
 * only state held here, and it is shared by every typed Add/Remove pair.
 */
using System;
using System.Collections.Generic;
using VallaRel.Windows.Input;
using System.Windows.Controls;

namespace VallaRel.Windows.Controls
{
    public partial class Panel_Controls : IClrObject
    {
        /// <summary>
        /// Holds the wrapper delegates that are subscribed on `_Panel`, keyed by event name plus
        /// the caller's handler. The stack lets the same handler be added several times; each
        /// wrapper stays recoverable, and removal undoes the most recent add first. A key only
        /// stays in the map while its stack is non-empty.
        /// </summary>
        private readonly Dictionary<System.Tuple<string, System.Delegate>, Stack<System.Delegate>> _InputEventWrappers = new Dictionary<System.Tuple<string, System.Delegate>, Stack<System.Delegate>>();

        /// <summary>
        /// Records the WPF wrapper created for Handler on EventName so that a later Remove can
        /// unsubscribe exactly that delegate instance. Each Add_* with a typed handler calls this
        /// just before it subscribes the wrapper.
        /// </summary>
        private void KeepWrapper(string EventName, System.Delegate Handler, System.Delegate Wrapper)
        {
            // Tuple equality compares both parts with their own Equals, and delegates compare
            // equal by target and method. So a Remove given a freshly built but equal delegate
            // still finds this entry.
            System.Tuple<string, System.Delegate> key = System.Tuple.Create(EventName, Handler);
            Stack<System.Delegate> wrappers;
            // The first add of this handler for this event creates the stack. Later adds reuse it,
            // so two adds of handler h to MouseMove leave one key holding two wrappers.
            if (!_InputEventWrappers.TryGetValue(key, out wrappers))
            {
                wrappers = new Stack<System.Delegate>();
                _InputEventWrappers.Add(key, wrappers);
            }
            // The newest wrapper sits on top, which makes removal last-in, first-out for repeated
            // adds of the same handler.
            wrappers.Push(Wrapper);
        }

        /// <summary>
        /// Returns the most recently kept wrapper for EventName and Handler and forgets it, or null
        /// if none is recorded. With no entry, the caller's Remove does nothing instead of
        /// detaching an unrelated handler. T is the WPF handler type that the caller will
        /// unsubscribe.
        /// </summary>
        private T TakeWrapper<T>(string EventName, System.Delegate Handler) where T : class
        {
            System.Tuple<string, System.Delegate> key = System.Tuple.Create(EventName, Handler);
            Stack<System.Delegate> wrappers;
            // A handler that was never added, or whose adds have all been matched by removes
            // already, ends here with null.
            if (!_InputEventWrappers.TryGetValue(key, out wrappers))
                return null;
            // Pop cannot throw here because empty stacks are removed below, so any stack still in
            // the map holds at least one wrapper.
            System.Delegate wrapper = wrappers.Pop();
            // Dropping the key when its last wrapper leaves keeps the map from growing with dead
            // entries. Example: add h twice gives a stack of 2; the first remove leaves 1; the
            // second removes the key; a third remove then returns null at the lookup above.
            if (wrappers.Count == 0)
                _InputEventWrappers.Remove(key);
            // The `as` cast gives null instead of throwing if the stored wrapper is not a T.
            // Within this file, each event name is stored and taken with the same WPF handler
            // type.
            return wrapper as T;
        }

        //MouseRightButtonDown
		[System.Runtime.InteropServices.DispId(215)]
		public void Remove_MouseRightButtonDown(Delegate ADelegate)
		{
            // Drops the registration that `ClrEventCallbacks` holds for this event name, `_Panel`
            // and ADelegate; the wrapper map here is not touched.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", _Panel, ADelegate);
		}

        /***********************************
         * PreviewMouseRightButtonUp Events*
         ***********************************/
		[System.Runtime.InteropServices.DispId(216)]
		public void Add_PreviewMouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
		{
            // A null handler is ignored, so nothing is wrapped or recorded for it.
            if (Event != null)
            {
                // A new anonymous wrapper is created on every add, capturing Event. Because it is
                // a fresh instance each time, `-=` with a newly built lambda would never match it,
                // which is why the instance is kept.
                System.Windows.Input.MouseButtonEventHandler handler = delegate(object sender, System.Windows.Input.MouseButtonEventArgs e) {
                    //Convert to the delphi version of the arguments
                    Event( sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e );
                };
                // The wrapper is recorded before it is subscribed, keyed by this event's name, so
                // the matching Remove_PreviewMouseRightButtonUp can find it.
                KeepWrapper("PreviewMouseRightButtonUp", Event, handler);
                // Adding the same handler twice subscribes two distinct wrappers, so it runs twice
                // per event until it has been removed twice.
                _Panel.PreviewMouseRightButtonUp += handler;
            }
		}

		/// <summary>
		/// Undoes one earlier typed add of Event. The key name must match the string used in
		/// Add_PreviewMouseRightButtonUp, or the wrapper will never be found.
		/// </summary>
		[System.Runtime.InteropServices.DispId(217)]
		public void Remove_PreviewMouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
		{
            // Null is ignored here just as in the add, so the two stay symmetric.
            if (Event != null)
            {
                // This gets the most recent wrapper kept for this handler and removes it from the
                // map, even though unsubscribing happens on the next line.
                System.Windows.Input.MouseButtonEventHandler handler = TakeWrapper<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", Event);
                // A null result means the handler was never added, or has been fully removed
                // already, so the panel's subscriptions are left alone.
                if (handler != null)
                    _Panel.PreviewMouseRightButtonUp -= handler;
            }
		}

		/// <summary>
		/// Pointer form: DelphiObject and FunctionPointer are handed to the shared registry
		/// together with the event name and `_Panel`. No wrapper is kept in `_InputEventWrappers`
		/// for this form.
		/// </summary>
		[System.Runtime.InteropServices.DispId(218)]
		public void Add_PreviewMouseRightButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _Panel, DelphiObject,FunctionPointer);
		}

		/// <summary>
		/// Only the function pointer identifies the registration to drop; DelphiObject is not
		/// passed on removal.
		/// </summary>
		[System.Runtime.InteropServices.DispId(219)]
		public void Remove_PreviewMouseRightButtonUp(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _Panel, FunctionPointer);
		}

		/// <summary>
		/// Delegate form: like the pointer form, the shared registry receives the event name,
		/// `_Panel`, the object and the delegate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(220)]
		public void Add_PreviewMouseRightButtonUp(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _Panel, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Removal passes ADelegate, the event name and `_Panel` without DelphiObject, matching the
		/// other Remove overloads that take a Delegate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(221)]
		public void Remove_PreviewMouseRightButtonUp(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _Panel, ADelegate);
		}

        /***************************
         * MouseRightButtonUp Events*
         ***************************/
		[System.Runtime.InteropServices.DispId(222)]
		public void Add_MouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
		{
            // As with the other typed adds, a null handler leaves both the map and `_Panel`
            // unchanged.
            if (Event != null)
            {
                // The wrapper has the WPF MouseButtonEventHandler signature so it can be attached
                // to `_Panel`. It forwards the sender unchanged and casts the arguments to the
                // VallaRel MouseButtonEventArgs type.
                System.Windows.Input.MouseButtonEventHandler handler = delegate(object sender, System.Windows.Input.MouseButtonEventArgs e) {
                    //Convert to the delphi version of the arguments
                    Event( sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e );
                };
                // Keyed under "MouseRightButtonUp", separate from "PreviewMouseRightButtonUp". One
                // VallaRel handler added to both events therefore keeps two independent stacks.
                KeepWrapper("MouseRightButtonUp", Event, handler);
                _Panel.MouseRightButtonUp += handler;
            }
		}

		/// <summary>
		/// Detaches one wrapper previously attached by Add_MouseRightButtonUp for an equal handler,
		/// newest first.
		/// </summary>
		[System.Runtime.InteropServices.DispId(223)]
		public void Remove_MouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
		{
            if (Event != null)
            {
                // The type argument must be the same WPF delegate type that the add stored;
                // otherwise `as` returns null and the removal is skipped.
                System.Windows.Input.MouseButtonEventHandler handler = TakeWrapper<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", Event);
                if (handler != null)
                    _Panel.MouseRightButtonUp -= handler;
            }
		}

		/// <summary>
		/// Registers a native object and function pointer for MouseRightButtonUp through the shared
		/// callback registry.
		/// </summary>
		[System.Runtime.InteropServices.DispId(224)]
		public void Add_MouseRightButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _Panel, DelphiObject,FunctionPointer);
		}

		/// <summary>
		/// Unregisters by function pointer for this event and panel only.
		/// </summary>
		[System.Runtime.InteropServices.DispId(225)]
		public void Remove_MouseRightButtonUp(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _Panel, FunctionPointer);
		}

		/// <summary>
		/// Registers ADelegate with its DelphiObject in the shared registry under
		/// "MouseRightButtonUp".
		/// </summary>
		[System.Runtime.InteropServices.DispId(226)]
		public void Add_MouseRightButtonUp(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _Panel, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Removes the delegate registration made for this event and panel.
		/// </summary>
		[System.Runtime.InteropServices.DispId(227)]
		public void Remove_MouseRightButtonUp(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _Panel, ADelegate);
		}

        /*************************
         * PreviewMouseMove Events*
         *************************/
		[System.Runtime.InteropServices.DispId(228)]
		public void Add_PreviewMouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
		{
            // Several events here (PreviewMouseMove, MouseMove, MouseEnter, MouseLeave,
            // GotMouseCapture, LostMouseCapture) take the same MouseEventHandler_Input type. Only
            // the event name in the key keeps their wrappers apart.
            if (Event != null)
            {
                // The wrapper's arguments are cast to MouseEventArgs_Input before the caller's
                // handler runs.
                System.Windows.Input.MouseEventHandler handler = delegate(object sender, System.Windows.Input.MouseEventArgs e) {
                    //Convert to the delphi version of the arguments
                    Event( sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e );
                };
                // The string passed here has to match the one in Remove_PreviewMouseMove exactly,
                // because it is half of the dictionary key.
                KeepWrapper("PreviewMouseMove", Event, handler);
                _Panel.PreviewMouseMove += handler;
            }
		}

		/// <summary>
		/// Removes the newest wrapper recorded for this handler on PreviewMouseMove.
		/// </summary>
		[System.Runtime.InteropServices.DispId(229)]
		public void Remove_PreviewMouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
		{
            if (Event != null)
            {
                // If Event was added to MouseMove but not PreviewMouseMove, this lookup misses and
                // returns null, because the keys differ by name.
                System.Windows.Input.MouseEventHandler handler = TakeWrapper<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", Event);
                if (handler != null)
                    _Panel.PreviewMouseMove -= handler;
            }
		}

		/// <summary>
		/// Pointer-based registration for PreviewMouseMove; bookkeeping is left to
		/// `ClrEventCallbacks`.
		/// </summary>
		[System.Runtime.InteropServices.DispId(230)]
		public void Add_PreviewMouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _Panel, DelphiObject,FunctionPointer);
		}

		/// <summary>
		/// Removal by function pointer alone for PreviewMouseMove on this panel.
		/// </summary>
		[System.Runtime.InteropServices.DispId(231)]
		public void Remove_PreviewMouseMove(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _Panel, FunctionPointer);
		}

		/// <summary>
		/// Delegate-based registration for PreviewMouseMove.
		/// </summary>
		[System.Runtime.InteropServices.DispId(232)]
		public void Add_PreviewMouseMove(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _Panel, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Delegate-based removal for PreviewMouseMove.
		/// </summary>
		[System.Runtime.InteropServices.DispId(233)]
		public void Remove_PreviewMouseMove(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _Panel, ADelegate);
		}

        /*****************
         * MouseMove Events*
         *****************/
		[System.Runtime.InteropServices.DispId(234)]
		public void Add_MouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
		{
            // A null Event is skipped, so a later Remove with null is also a no-op.
            if (Event != null)
            {
                // Same wrapping as PreviewMouseMove, but it is attached to the MouseMove event
                // below.
                System.Windows.Input.MouseEventHandler handler = delegate(object sender, System.Windows.Input.MouseEventArgs e) {
                    //Convert to the delphi version of the arguments
                    Event( sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e );
                };
                // Recorded under "MouseMove" before `+=`, following the same order as every other
                // typed add in this class.
                KeepWrapper("MouseMove", Event, handler);
                _Panel.MouseMove += handler;
            }
		}

		/// <summary>
		/// Pairs with Add_MouseMove: each call detaches at most one wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(235)]
		public void Remove_MouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
		{
            if (Event != null)
            {
                // The wrapper is removed from the map here, so the same wrapper cannot be detached
                // twice by repeated calls.
                System.Windows.Input.MouseEventHandler handler = TakeWrapper<System.Windows.Input.MouseEventHandler>("MouseMove", Event);
                if (handler != null)
                    _Panel.MouseMove -= handler;
            }
		}

		/// <summary>
		/// Pointer-based registration for MouseMove.
		/// </summary>
		[System.Runtime.InteropServices.DispId(236)]
		public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _Panel, DelphiObject,FunctionPointer);
		}

		/// <summary>
		/// Pointer-based removal for MouseMove.
		/// </summary>
		[System.Runtime.InteropServices.DispId(237)]
		public void Remove_MouseMove(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _Panel, FunctionPointer);
		}

		/// <summary>
		/// Delegate-based registration for MouseMove.
		/// </summary>
		[System.Runtime.InteropServices.DispId(238)]
		public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _Panel, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Delegate-based removal for MouseMove.
		/// </summary>
		[System.Runtime.InteropServices.DispId(239)]
		public void Remove_MouseMove(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _Panel, ADelegate);
		}

        /************************
         * PreviewMouseWheel Events*
         ************************/
		[System.Runtime.InteropServices.DispId(240)]
		public void Add_PreviewMouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
		{
            // Typed add for PreviewMouseWheel; the handler type is the VallaRel
            // MouseWheelEventHandler.
            if (Event != null)
            {
                // The wrapper has the WPF MouseWheelEventHandler signature, and the arguments are
                // cast to the VallaRel MouseWheelEventArgs type before forwarding.
                System.Windows.Input.MouseWheelEventHandler handler = delegate(object sender, System.Windows.Input.MouseWheelEventArgs e) {
                    //Convert to the delphi version of the arguments
                    Event( sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e );
                };
                // Kept under "PreviewMouseWheel" so Remove_PreviewMouseWheel can recover this
                // exact instance.
                KeepWrapper("PreviewMouseWheel", Event, handler);
                _Panel.PreviewMouseWheel += handler;
            }
		}

		/// <summary>
		/// Detaches the newest wrapper for this handler from PreviewMouseWheel, if one is recorded.
		/// </summary>
		[System.Runtime.InteropServices.DispId(241)]
		public void Remove_PreviewMouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
		{
            if (Event != null)
            {
                // The type argument matches the MouseWheelEventHandler stored by the add, so the
                // `as` cast succeeds.
                System.Windows.Input.MouseWheelEventHandler handler = TakeWrapper<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", Event);
                if (handler != null)
                    _Panel.PreviewMouseWheel -= handler;
            }
		}

		/// <summary>
		/// Pointer-based registration for PreviewMouseWheel.
		/// </summary>
		[System.Runtime.InteropServices.DispId(242)]
		public void Add_PreviewMouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", _Panel, DelphiObject,FunctionPointer);
		}

		/// <summary>
		/// Pointer-based removal for PreviewMouseWheel.
		/// </summary>
		[System.Runtime.InteropServices.DispId(243)]
		public void Remove_PreviewMouseWheel(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", _Panel, FunctionPointer);
		}

		/// <summary>
		/// Delegate-based registration for PreviewMouseWheel.
		/// </summary>
		[System.Runtime.InteropServices.DispId(244)]
		public void Add_PreviewMouseWheel(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", _Panel, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Delegate-based removal for PreviewMouseWheel.
		/// </summary>
		[System.Runtime.InteropServices.DispId(245)]
		public void Remove_PreviewMouseWheel(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", _Panel, ADelegate);
		}

        /***************
         * MouseWheel Events*
         ***************/
		[System.Runtime.InteropServices.DispId(246)]
		public void Add_MouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
		{
            // Typed add for MouseWheel, built the same way as PreviewMouseWheel.
            if (Event != null)
            {
                // A new wrapper is created per call, so each add is a separate subscription on
                // `_Panel`.
                System.Windows.Input.MouseWheelEventHandler handler = delegate(object sender, System.Windows.Input.MouseWheelEventArgs e) {
                    //Convert to the delphi version of the arguments
                    Event( sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e );
                };
                // The key is "MouseWheel" plus the handler, separate from any PreviewMouseWheel
                // entry for the same handler.
                KeepWrapper("MouseWheel", Event, handler);
                _Panel.MouseWheel += handler;
            }
		}

		/// <summary>
		/// Removes one MouseWheel subscription made by Add_MouseWheel for an equal handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(247)]
		public void Remove_MouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
		{
            if (Event != null)
            {
                // A null result here means there is no matching add, and the `if` below skips
                // `-=`.
                System.Windows.Input.MouseWheelEventHandler handler = TakeWrapper<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", Event);
                if (handler != null)
                    _Panel.MouseWheel -= handler;
            }
		}

		/// <summary>
		/// Pointer-based registration for MouseWheel.
		/// </summary>
		[System.Runtime.InteropServices.DispId(248)]
		public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _Panel, DelphiObject,FunctionPointer);
		}

		/// <summary>
		/// Pointer-based removal for MouseWheel.
		/// </summary>
		[System.Runtime.InteropServices.DispId(249)]
		public void Remove_MouseWheel(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _Panel, FunctionPointer);
		}

		/// <summary>
		/// Delegate-based registration for MouseWheel.
		/// </summary>
		[System.Runtime.InteropServices.DispId(250)]
		public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _Panel, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Delegate-based removal for MouseWheel.
		/// </summary>
		[System.Runtime.InteropServices.DispId(251)]
		public void Remove_MouseWheel(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _Panel, ADelegate);
		}

        /*****************
         * MouseEnter Events*
         *****************/
		[System.Runtime.InteropServices.DispId(252)]
		public void Add_MouseEnter(VallaRel.Windows.Input.MouseEventHandler_Input Event)
		{
            // Typed add for MouseEnter using the shared MouseEventHandler_Input type.
            if (Event != null)
            {
                // Same argument cast as the mouse-move wrappers; only the event it is attached to
                // differs.
                System.Windows.Input.MouseEventHandler handler = delegate(object sender, System.Windows.Input.MouseEventArgs e) {
                    //Convert to the delphi version of the arguments
                    Event( sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e );
                };
                // Stored under "MouseEnter"; a handler also added to MouseLeave keeps its own
                // separate stack.
                KeepWrapper("MouseEnter", Event, handler);
                _Panel.MouseEnter += handler;
            }
		}

		/// <summary>
		/// Removes the newest MouseEnter wrapper for this handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(253)]
		public void Remove_MouseEnter(VallaRel.Windows.Input.MouseEventHandler_Input Event)
		{
            if (Event != null)
            {
                // This looks up "MouseEnter" only, so MouseLeave subscriptions of the same handler
                // are untouched.
                System.Windows.Input.MouseEventHandler handler = TakeWrapper<System.Windows.Input.MouseEventHandler>("MouseEnter", Event);
                if (handler != null)
                    _Panel.MouseEnter -= handler;
            }
		}

		/// <summary>
		/// Pointer-based registration for MouseEnter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(254)]
		public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _Panel, DelphiObject,FunctionPointer);
		}

		/// <summary>
		/// Pointer-based removal for MouseEnter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(255)]
		public void Remove_MouseEnter(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _Panel, FunctionPointer);
		}

		/// <summary>
		/// Delegate-based registration for MouseEnter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(256)]
		public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _Panel, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Delegate-based removal for MouseEnter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(257)]
		public void Remove_MouseEnter(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _Panel, ADelegate);
		}

        /**************** 
         * MouseLeave Events*
         ****************/
		[System.Runtime.InteropServices.DispId(258)]
		public void Add_MouseLeave(VallaRel.Windows.Input.MouseEventHandler_Input Event)
		{
            // Typed add for MouseLeave; a null handler is ignored.
            if (Event != null)
            {
                // The wrapper captures Event, so the caller's handler stays referenced for as long
                // as the wrapper is subscribed and stored in the map.
                System.Windows.Input.MouseEventHandler handler = delegate(object sender, System.Windows.Input.MouseEventArgs e) {
                    //Convert to the delphi version of the arguments
                    Event( sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e );
                };
                // Recorded under "MouseLeave" before subscribing.
                KeepWrapper("MouseLeave", Event, handler);
                _Panel.MouseLeave += handler;
            }
		}

		/// <summary>
		/// Removes one MouseLeave subscription, newest first.
		/// </summary>
		[System.Runtime.InteropServices.DispId(259)]
		public void Remove_MouseLeave(VallaRel.Windows.Input.MouseEventHandler_Input Event)
		{
            if (Event != null)
            {
                // Returns null when the handler has no remaining MouseLeave wrappers.
                System.Windows.Input.MouseEventHandler handler = TakeWrapper<System.Windows.Input.MouseEventHandler>("MouseLeave", Event);
                if (handler != null)
                    _Panel.MouseLeave -= handler;
            }
		}

		/// <summary>
		/// Pointer-based registration for MouseLeave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(260)]
		public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _Panel, DelphiObject,FunctionPointer);
		}

		/// <summary>
		/// Pointer-based removal for MouseLeave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(261)]
		public void Remove_MouseLeave(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _Panel, FunctionPointer);
		}

		/// <summary>
		/// Delegate-based registration for MouseLeave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(262)]
		public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _Panel, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Delegate-based removal for MouseLeave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(263)]
		public void Remove_MouseLeave(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _Panel, ADelegate);
		}

		/*************
         * GotMouseCapture Events*
         *************/
		[System.Runtime.InteropServices.DispId(264)]
		public void Add_GotMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
		{
            // Typed add for GotMouseCapture, which also uses MouseEventHandler_Input.
            if (Event != null)
            {
                // The wrapper signature is the WPF MouseEventHandler, matching the GotMouseCapture
                // event on `_Panel`.
                System.Windows.Input.MouseEventHandler handler = delegate(object sender, System.Windows.Input.MouseEventArgs e) {
                    //Convert to the delphi version of the arguments
                    Event( sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e );
                };
                // Keyed as "GotMouseCapture"; the LostMouseCapture methods below use a different
                // key.
                KeepWrapper("GotMouseCapture", Event, handler);
                _Panel.GotMouseCapture += handler;
            }
		}

		/// <summary>
		/// Detaches the most recent GotMouseCapture wrapper kept for this handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(265)]
		public void Remove_GotMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
		{
            if (Event != null)
            {
                // If nothing is recorded under "GotMouseCapture" for this handler, this returns
                // null.
                System.Windows.Input.MouseEventHandler handler = TakeWrapper<System.Windows.Input.MouseEventHandler>("GotMouseCapture", Event);
                if (handler != null)
                    _Panel.GotMouseCapture -= handler;
            }
		}

		/// <summary>
		/// Pointer-based registration for GotMouseCapture.
		/// </summary>
		[System.Runtime.InteropServices.DispId(266)]
		public void Add_GotMouseCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _Panel, DelphiObject,FunctionPointer);
		}

		/// <summary>
		/// Pointer-based removal for GotMouseCapture.
		/// </summary>
		[System.Runtime.InteropServices.DispId(267)]
		public void Remove_GotMouseCapture(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _Panel, FunctionPointer);
		}

		/// <summary>
		/// Delegate-based registration for GotMouseCapture.
		/// </summary>
		[System.Runtime.InteropServices.DispId(268)]
		public void Add_GotMouseCapture(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _Panel, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Delegate-based removal for GotMouseCapture.
		/// </summary>
		[System.Runtime.InteropServices.DispId(269)]
		public void Remove_GotMouseCapture(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _Panel, ADelegate);
		}

		/***************
         * LostMouseCapture Events*
         ***************/
		[System.Runtime.InteropServices.DispId(270)]
		public void Add_LostMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
		{
            // Typed add for LostMouseCapture; a null handler is ignored.
            if (Event != null)
            {
                // Forwards the sender and the cast arguments to the caller's handler.
                System.Windows.Input.MouseEventHandler handler = delegate(object sender, System.Windows.Input.MouseEventArgs e) {
                    //Convert to the delphi version of the arguments
                    Event( sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e );
                };
                // Kept under "LostMouseCapture" so the matching Remove can find it.
                KeepWrapper("LostMouseCapture", Event, handler);
                _Panel.LostMouseCapture += handler;
            }
		}

		/// <summary>
		/// Undoes one typed add for LostMouseCapture.
		/// </summary>
		[System.Runtime.InteropServices.DispId(271)]
		public void Remove_LostMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
		{
            if (Event != null)
            {
                // Pops the wrapper, and drops the key once the last wrapper for this handler is
                // gone.
                System.Windows.Input.MouseEventHandler handler = TakeWrapper<System.Windows.Input.MouseEventHandler>("LostMouseCapture", Event);
                if (handler != null)
                    _Panel.LostMouseCapture -= handler;
            }
		}

		/// <summary>
		/// Pointer-based registration for LostMouseCapture.
		/// </summary>
		[System.Runtime.InteropServices.DispId(272)]
		public void Add_LostMouseCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _Panel, DelphiObject,FunctionPointer);
		}

		/// <summary>
		/// Pointer-based removal for LostMouseCapture.
		/// </summary>
		[System.Runtime.InteropServices.DispId(273)]
		public void Remove_LostMouseCapture(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _Panel, FunctionPointer);
		}

		/// <summary>
		/// Delegate-based registration for LostMouseCapture.
		/// </summary>
		[System.Runtime.InteropServices.DispId(274)]
		public void Add_LostMouseCapture(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _Panel, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Delegate-based removal for LostMouseCapture.
		/// </summary>
		[System.Runtime.InteropServices.DispId(275)]
		public void Remove_LostMouseCapture(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _Panel, ADelegate);
		}

		/**************
         * QueryCursor Events*
         **************/
		[System.Runtime.InteropServices.DispId(276)]
		public void Add_QueryCursor(VallaRel.Windows.Input.QueryCursorEventHandler Event)
		{
            // Typed add for QueryCursor with the VallaRel QueryCursorEventHandler.
            if (Event != null)
            {
                // The wrapper casts WPF QueryCursorEventArgs to the VallaRel QueryCursorEventArgs
                // type before calling Event.
                System.Windows.Input.QueryCursorEventHandler handler = delegate(object sender, System.Windows.Input.QueryCursorEventArgs e) {
                    //Convert to the delphi version of the arguments
                    Event( sender, (VallaRel.Windows.Input.QueryCursorEventArgs)e );
                };
                // Stored under "QueryCursor" so the wrapper can be detached later.
                KeepWrapper("QueryCursor", Event, handler);
                _Panel.QueryCursor += handler;
            }
		}

		/// <summary>
		/// Removes the newest QueryCursor wrapper for this handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(277)]
		public void Remove_QueryCursor(VallaRel.Windows.Input.QueryCursorEventHandler Event)
		{
            if (Event != null)
            {
                // The QueryCursorEventHandler type argument matches the type stored by
                // Add_QueryCursor.
                System.Windows.Input.QueryCursorEventHandler handler = TakeWrapper<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", Event);
                if (handler != null)
                    _Panel.QueryCursor -= handler;
            }
		}

		/// <summary>
		/// Pointer-based registration for QueryCursor.
		/// </summary>
		[System.Runtime.InteropServices.DispId(278)]
		public void Add_QueryCursor(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", _Panel, DelphiObject,FunctionPointer);
		}

		/// <summary>
		/// Pointer-based removal for QueryCursor.
		/// </summary>
		[System.Runtime.InteropServices.DispId(279)]
		public void Remove_QueryCursor(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", _Panel, FunctionPointer);
		}

		/// <summary>
		/// Delegate-based registration for QueryCursor.
		/// </summary>
		[System.Runtime.InteropServices.DispId(280)]
		public void Add_QueryCursor(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", _Panel, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Delegate-based removal for QueryCursor.
		/// </summary>
		[System.Runtime.InteropServices.DispId(281)]
		public void Remove_QueryCursor(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", _Panel, ADelegate);
		}

		/*********************
         * PreviewStylusDown Events*
         *********************/
		[System.Runtime.InteropServices.DispId(282)]
		public void Add_PreviewStylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
		{
            // Typed add for PreviewStylusDown with the VallaRel StylusDownEventHandler.
            if (Event != null)
            {
                // The wrapper casts WPF StylusDownEventArgs to the VallaRel StylusDownEventArgs
                // type.
                System.Windows.Input.StylusDownEventHandler handler = delegate(object sender, System.Windows.Input.StylusDownEventArgs e) {
                    //Convert to the delphi version of the arguments
                    Event( sender, (VallaRel.Windows.Input.StylusDownEventArgs)e );
                };
                // Kept under "PreviewStylusDown", separate from "StylusDown".
                KeepWrapper("PreviewStylusDown", Event, handler);
                _Panel.PreviewStylusDown += handler;
            }
		}

		/// <summary>
		/// Removes one PreviewStylusDown subscription, newest first.
		/// </summary>
		[System.Runtime.InteropServices.DispId(283)]
		public void Remove_PreviewStylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
		{
            if (Event != null)
            {
                // Uses StylusDownEventHandler, the same type that Add_PreviewStylusDown stored.
                System.Windows.Input.StylusDownEventHandler handler = TakeWrapper<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", Event);
                if (handler != null)
                    _Panel.PreviewStylusDown -= handler;
            }
		}

		/// <summary>
		/// Pointer-based registration for PreviewStylusDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(284)]
		public void Add_PreviewStylusDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _Panel, DelphiObject,FunctionPointer);
		}

		/// <summary>
		/// Pointer-based removal for PreviewStylusDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(285)]
		public void Remove_PreviewStylusDown(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _Panel, FunctionPointer);
		}

		/// <summary>
		/// Delegate-based registration for PreviewStylusDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(286)]
		public void Add_PreviewStylusDown(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _Panel, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Delegate-based removal for PreviewStylusDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(287)]
		public void Remove_PreviewStylusDown(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _Panel, ADelegate);
		}

		/*************
         * StylusDown Events*
         *************/
		[System.Runtime.InteropServices.DispId(288)]
		public void Add_StylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
		{
            // Typed add for StylusDown; a null handler is ignored.
            if (Event != null)
            {
                // Same wrapping as PreviewStylusDown, attached instead to the StylusDown event.
                System.Windows.Input.StylusDownEventHandler handler = delegate(object sender, System.Windows.Input.StylusDownEventArgs e) {
                    //Convert to the delphi version of the arguments
                    Event( sender, (VallaRel.Windows.Input.StylusDownEventArgs)e );
                };
                // Recorded under "StylusDown" before subscribing.
                KeepWrapper("StylusDown", Event, handler);
                _Panel.StylusDown += handler;
            }
		}

		/// <summary>
		/// Removes the newest StylusDown wrapper for an equal handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(289)]
		public void Remove_StylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
		{
            if (Event != null)
            {
                // A miss returns null and leaves `_Panel` unchanged.
                System.Windows.Input.StylusDownEventHandler handler = TakeWrapper<System.Windows.Input.StylusDownEventHandler>("StylusDown", Event);
                if (handler != null)
                    _Panel.StylusDown -= handler;
            }
		}

		/// <summary>
		/// Pointer-based registration for StylusDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(290)]
		public void Add_StylusDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", _Panel, DelphiObject,FunctionPointer);
		}

		/// <summary>
		/// Pointer-based removal for StylusDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(291)]
		public void Remove_StylusDown(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _Panel, FunctionPointer);
		}

		/// <summary>
		/// Delegate-based registration for StylusDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(292)]
		public void Add_StylusDown(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", _Panel, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Delegate-based removal for StylusDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(293)]
		public void Remove_StylusDown(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _Panel, ADelegate);
		}

		/*******************
         * PreviewStylusUp Events*
         *******************/
		[System.Runtime.InteropServices.DispId(294)]
		public void Add_PreviewStylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
		{
            // Typed add for PreviewStylusUp. Unlike the down events, it takes the general
            // StylusEventHandler type.
            if (Event != null)
            {
                // The wrapper uses WPF StylusEventArgs and casts them to the VallaRel
                // StylusEventArgs type.
                System.Windows.Input.StylusEventHandler handler = delegate(object sender, System.Windows.Input.StylusEventArgs e) {
                    //Convert to the delphi version of the arguments
                    Event( sender, (VallaRel.Windows.Input.StylusEventArgs)e );
                };
                // Stored under "PreviewStylusUp" before subscribing.
                KeepWrapper("PreviewStylusUp", Event, handler);
                _Panel.PreviewStylusUp += handler;
            }
		}

		/// <summary>
		/// Removes one PreviewStylusUp subscription for this handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(295)]
		public void Remove_PreviewStylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
		{
            if (Event != null)
            {
                // The type argument here is StylusEventHandler, not StylusDownEventHandler,
                // matching what the add stored.
                System.Windows.Input.StylusEventHandler handler = TakeWrapper<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", Event);
                if (handler != null)
                    _Panel.PreviewStylusUp -= handler;
            }
		}

		/// <summary>
		/// Pointer-based registration for PreviewStylusUp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(296)]
		public void Add_PreviewStylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _Panel, DelphiObject,FunctionPointer);
		}

		/// <summary>
		/// Pointer-based removal for PreviewStylusUp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(297)]
		public void Remove_PreviewStylusUp(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _Panel, FunctionPointer);
		}

		/// <summary>
		/// Delegate-based registration for PreviewStylusUp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(298)]
		public void Add_PreviewStylusUp(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _Panel, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Delegate-based removal for PreviewStylusUp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(299)]
		public void Remove_PreviewStylusUp(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _Panel, ADelegate);
		}

		/***********
         * StylusUp Events*
         ***********/
		[System.Runtime.InteropServices.DispId(300)]
		public void Add_StylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
		{
            // Typed add for StylusUp; a null handler is ignored.
            if (Event != null)
            {
                // Same StylusEventArgs wrapping as PreviewStylusUp, attached to StylusUp.
                System.Windows.Input.StylusEventHandler handler = delegate(object sender, System.Windows.Input.StylusEventArgs e) {
                    //Convert to the delphi version of the arguments
                    Event( sender, (VallaRel.Windows.Input.StylusEventArgs)e );
                };
                // Kept under "StylusUp" so Remove_StylusUp can detach this exact instance.
                KeepWrapper("StylusUp", Event, handler);
                _Panel.StylusUp += handler;
            }
		}

		/// <summary>
		/// Undoes one typed add for StylusUp, newest first.
		/// </summary>
		[System.Runtime.InteropServices.DispId(301)]
		public void Remove_StylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
		{
            if (Event != null)
            {
                // Pops and returns the stored StylusEventHandler, or null if none remains.
                System.Windows.Input.StylusEventHandler handler = TakeWrapper<System.Windows.Input.StylusEventHandler>("StylusUp", Event);
                if (handler != null)
                    _Panel.StylusUp -= handler;
            }
		}

		/// <summary>
		/// Pointer-based registration for StylusUp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(302)]
		public void Add_StylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", _Panel, DelphiObject,FunctionPointer);
		}

		/// <summary>
		/// Pointer-based removal for StylusUp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(303)]
		public void Remove_StylusUp(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _Panel, FunctionPointer);
		}

		/// <summary>
		/// Delegate-based registration for StylusUp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(304)]
		public void Add_StylusUp(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", _Panel, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Delegate-based removal for StylusUp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(305)]
		public void Remove_StylusUp(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _Panel, ADelegate);
		}


    }
}
