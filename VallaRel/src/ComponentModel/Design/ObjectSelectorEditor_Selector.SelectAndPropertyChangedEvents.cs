/*
 * Exposes events of the `_Selector` control to callers outside the managed code through numbered
 * dispatch members. Each event comes in up to three forms: a managed handler attached to the
 * control, a pair of native pointers, or an object with a `Delegate`. The managed form wraps the
 * caller's handler in a lambda, passes both to `ClrEventCallbacks.Instance.KeepHandler`, and
 * subscribes whatever that returns. Its removal asks `TakeHandler` with the same event name,
 * sender and handler and unsubscribes the result. The pointer and `Delegate` forms never touch the
 * control here; they only register or unregister with the shared `ClrEventCallbacks.Instance`,
 * naming the event by a string and passing `_Selector`. Each Add has a matching Remove whose
 * DispId is the next number.
 */
using System;
using System.ComponentModel.Design;

namespace VallaRel.ComponentModel.Design
{
    public partial class ObjectSelectorEditor_Selector : IClrObject
    {

        /// <summary>
        /// Every method here has its own DispId, including each overload of the same name, because
        /// late-bound COM dispatch selects a member by id, not by signature. The ids run from 191
        /// to 286 without gaps. NodeMouseHover takes 191 to 194 for its two native-facing pairs.
        /// Each later event takes a block of six: managed Add and Remove, pointer Add and Remove,
        /// then `Delegate` Add and Remove. For example, BeforeSelect takes 195 to 200. Changing a
        /// number changes which method a caller using that id reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(191)]
        public void Add_NodeMouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event is named by a string literal, not by a member access, so nothing checks at
            // compile time that "NodeMouseHover" is an event of `_Selector`.
            // `Remove_NodeMouseHover` repeats the identical literal so that both calls name the
            // same event.
            ClrEventCallbacks.Instance.RegisterEventCallBack
                ("NodeMouseHover", _Selector, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal receives only `FunctionPointer` and not `DelphiObject`. The unregister call
        /// therefore identifies the registration by event name, `_Selector` and the pointer alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(192)]
        public void Remove_NodeMouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
           ("NodeMouseHover", _Selector, FunctionPointer);
        }



        /// <summary>
        /// Same registration as the pointer overload, with a managed `Delegate` in place of the
        /// function pointer. Its separate DispId (193) is what keeps the two `Add_NodeMouseHover`
        /// overloads apart for late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(193)]
        public void Add_NodeMouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
           ("NodeMouseHover", _Selector, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Pass the same `Delegate` that was given to the 193 overload. This method does no lookup
        /// of its own and forwards the delegate, the name and `_Selector` as they are.
        /// </summary>
        [System.Runtime.InteropServices.DispId(194)]
        public void Remove_NodeMouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
          ("NodeMouseHover", _Selector, ADelegate);
        }


        /// <summary>
        /// Attaches a managed handler to the TreeView's BeforeSelect. The TreeView cast is
        /// evaluated before `KeepHandler` is called. If `_Selector` is not a TreeView, an
        /// `InvalidCastException` leaves this method before anything reaches `ClrEventCallbacks`.
        /// </summary>
        [System.Runtime.InteropServices.DispId(195)]
        public void Add_BeforeSelect(VallaRel.Windows.Forms.TreeViewCancelEventHandler Event)
        {
            // A null `Event` is ignored without error, and because the cast sits inside this
            // check, `Add_BeforeSelect(null)` returns quietly even when `_Selector` is not a
            // TreeView. The caller's `Event` is never itself attached. A fresh lambda capturing it
            // is built on every call, so adding the same `Event` twice builds two separate
            // wrappers, and `Event` cannot be removed from BeforeSelect with a plain `-=`.
            if (Event != null)
            {
                ((System.Windows.Forms.TreeView)_Selector).BeforeSelect += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.TreeViewCancelEventHandler>("BeforeSelect", _Selector, Event, (sender, e) =>
                {
                    // The System.Windows.Forms event arguments are cast to the VallaRel type
                    // before the caller's handler sees them. The handler receives the same sender
                    // the TreeView raised.
                    Event.Invoke(sender, (VallaRel.Windows.Forms.TreeViewCancelEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Removes a handler added by `Add_BeforeSelect` (195). `TakeHandler` gets the same name,
        /// `_Selector` and `Event` that `KeepHandler` got, with null where the wrapper was, and the
        /// `-=` removes the delegate it returns. By the language's delegate rules, if that delegate
        /// is null or is not in BeforeSelect's invocation list, the `-=` leaves the event unchanged
        /// and throws nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(196)]
        public void Remove_BeforeSelect(VallaRel.Windows.Forms.TreeViewCancelEventHandler Event)
        {
            // A null `Event` returns before the cast and before `TakeHandler`, mirroring the guard
            // in `Add_BeforeSelect`.
            if (Event != null)
            {
                ((System.Windows.Forms.TreeView)_Selector).BeforeSelect -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.TreeViewCancelEventHandler>("BeforeSelect", _Selector, Event, null);
            }
        }



        /// <summary>
        /// Native-facing registration for BeforeSelect. Unlike the 195 overload, this method
        /// attaches nothing to the TreeView itself. The name, `_Selector`, `DelphiObject` and
        /// `FunctionPointer` are handed to `RegisterEventCallBack` as given, with no null or zero
        /// test here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(197)]
        public void Add_BeforeSelect(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
                ("BeforeSelect", _Selector, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pairs with 197 and uses the same "BeforeSelect" literal. Since `DelphiObject` is not
        /// passed, the pointer together with the name and `_Selector` is all the unregister call
        /// has to go on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(198)]
        public void Remove_BeforeSelect(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
           ("BeforeSelect", _Selector, FunctionPointer);
        }



        /// <summary>
        /// `Delegate` variant of the BeforeSelect registration; like the pointer variant, it leaves
        /// the TreeView's own BeforeSelect list untouched in this method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(199)]
        public void Add_BeforeSelect(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
           ("BeforeSelect", _Selector, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undoes 199 by passing the same literal, `_Selector` and `Delegate` instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(200)]
        public void Remove_BeforeSelect(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
          ("BeforeSelect", _Selector, ADelegate);
        }


        /// <summary>
        /// Attaches a managed handler to TreeView.AfterSelect. The event arguments are cast to the
        /// VallaRel type first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(201)]
        public void Add_AfterSelect(VallaRel.Windows.Forms.TreeViewEventHandler Event)
        {
            // As with BeforeSelect, the cast is inside the null check. `Add_AfterSelect(null)`
            // therefore returns without touching `_Selector`, while a non-null handler on a
            // non-TreeView `_Selector` throws before `KeepHandler` runs. Each call wraps `Event`
            // in a new lambda, so the wrapper, not `Event`, is what sits in AfterSelect's list.
            if (Event != null)
            {
                ((System.Windows.Forms.TreeView)_Selector).AfterSelect += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.TreeViewEventHandler>("AfterSelect", _Selector, Event, (sender, e) =>
                {
                    // The cast to the VallaRel TreeViewEventArgs happens on every AfterSelect
                    // raise, not when the handler is added.
                    Event.Invoke(sender, (VallaRel.Windows.Forms.TreeViewEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Counterpart of 201. It keeps the event name, the generic argument and the `Event`
        /// instance identical to those `Add_AfterSelect` passed to `KeepHandler`. Only the null in
        /// the wrapper position differs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(202)]
        public void Remove_AfterSelect(VallaRel.Windows.Forms.TreeViewEventHandler Event)
        {
            // The `-=` is applied to whatever `TakeHandler` returns. Removing a handler that was
            // never added, or removing it a second time, leaves AfterSelect as it was, because
            // delegate removal ignores a null or absent delegate.
            if (Event != null)
            {
                ((System.Windows.Forms.TreeView)_Selector).AfterSelect -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.TreeViewEventHandler>("AfterSelect", _Selector, Event, null);
            }
        }



        /// <summary>
        /// Pointer registration for AfterSelect, forwarded unchanged to the shared callbacks
        /// object. The control's AfterSelect list is not modified in this method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(203)]
        public void Add_AfterSelect(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
                ("AfterSelect", _Selector, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Undoes 203 using only the pointer, the "AfterSelect" literal and `_Selector`.
        /// </summary>
        [System.Runtime.InteropServices.DispId(204)]
        public void Remove_AfterSelect(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
           ("AfterSelect", _Selector, FunctionPointer);
        }



        /// <summary>
        /// `Delegate` form of the AfterSelect registration, distinguished from the pointer form by
        /// its DispId (205).
        /// </summary>
        [System.Runtime.InteropServices.DispId(205)]
        public void Add_AfterSelect(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
           ("AfterSelect", _Selector, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undoes 205 with the same `Delegate` instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(206)]
        public void Remove_AfterSelect(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
          ("AfterSelect", _Selector, ADelegate);
        }


        /// <summary>
        /// Paint is taken from the TreeView cast. The arguments reach the handler as the VallaRel
        /// PaintEventArgs type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(207)]
        public void Add_Paint(VallaRel.Windows.Forms.PaintEventHandler Event)
        {
            // The handler is wrapped and the TreeView cast applied only when `Event` is non-null.
            // The returned delegate is added to the Paint event reached through the TreeView type.
            if (Event != null)
            {
                ((System.Windows.Forms.TreeView)_Selector).Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _Selector, Event, (sender, e) =>
                {
                    // This lambda runs on every Paint raise, so the argument conversion happens
                    // once per repaint for each attached wrapper, not once at subscription.
                    Event.Invoke(sender, (VallaRel.Windows.Forms.PaintEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Counterpart of 207; it removes what `TakeHandler` returns for the "Paint" name,
        /// `_Selector` and `Event`.
        /// </summary>
        [System.Runtime.InteropServices.DispId(208)]
        public void Remove_Paint(VallaRel.Windows.Forms.PaintEventHandler Event)
        {
            // Null `Event` skips both the cast and `TakeHandler`.
            if (Event != null)
            {
                ((System.Windows.Forms.TreeView)_Selector).Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _Selector, Event, null);
            }
        }



        /// <summary>
        /// Pointer registration for Paint. No wrapper or cast is involved, so a non-TreeView
        /// `_Selector` does not throw at this point.
        /// </summary>
        [System.Runtime.InteropServices.DispId(209)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
                ("Paint", _Selector, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Undoes 209 by name, `_Selector` and pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(210)]
        public void Remove_Paint(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
           ("Paint", _Selector, FunctionPointer);
        }



        /// <summary>
        /// `Delegate` registration for Paint, forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(211)]
        public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
           ("Paint", _Selector, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undoes 211 with the same `Delegate` instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(212)]
        public void Remove_Paint(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
          ("Paint", _Selector, ADelegate);
        }


        /// <summary>
        /// NodeMouseClick handlers receive the VallaRel TreeNodeMouseClickEventArgs type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(213)]
        public void Add_NodeMouseClick(VallaRel.Windows.Forms.TreeNodeMouseClickEventHandler Event)
        {
            // Same null-guarded wrap-and-attach sequence as the other managed Add methods, for the
            // TreeView's NodeMouseClick.
            if (Event != null)
            {
                ((System.Windows.Forms.TreeView)_Selector).NodeMouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.TreeNodeMouseClickEventHandler>("NodeMouseClick", _Selector, Event, (sender, e) =>
                {
                    // Only `e` is converted; `sender` is forwarded exactly as the TreeView raised
                    // it.
                    Event.Invoke(sender, (VallaRel.Windows.Forms.TreeNodeMouseClickEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Counterpart of 213, passing "NodeMouseClick", `_Selector` and `Event` to `TakeHandler`
        /// and detaching the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(214)]
        public void Remove_NodeMouseClick(VallaRel.Windows.Forms.TreeNodeMouseClickEventHandler Event)
        {
            // Null `Event` returns without touching the control.
            if (Event != null)
            {
                ((System.Windows.Forms.TreeView)_Selector).NodeMouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.TreeNodeMouseClickEventHandler>("NodeMouseClick", _Selector, Event, null);
            }
        }



        /// <summary>
        /// Pointer registration for NodeMouseClick, passed through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(215)]
        public void Add_NodeMouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
                ("NodeMouseClick", _Selector, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Undoes 215 by name, `_Selector` and pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(216)]
        public void Remove_NodeMouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
           ("NodeMouseClick", _Selector, FunctionPointer);
        }



        /// <summary>
        /// `Delegate` registration for NodeMouseClick.
        /// </summary>
        [System.Runtime.InteropServices.DispId(217)]
        public void Add_NodeMouseClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
           ("NodeMouseClick", _Selector, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undoes 217 with the same `Delegate` instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(218)]
        public void Remove_NodeMouseClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
          ("NodeMouseClick", _Selector, ADelegate);
        }


        /// <summary>
        /// NodeMouseDoubleClick uses the same delegate and argument types as NodeMouseClick. If one
        /// handler `h` is added through both 213 and 219, `KeepHandler` receives the same generic
        /// argument, `_Selector` and `h` both times. Only the literal "NodeMouseClick" versus
        /// "NodeMouseDoubleClick" tells the two apart, so that literal must match between each Add
        /// and its Remove.
        /// </summary>
        [System.Runtime.InteropServices.DispId(219)]
        public void Add_NodeMouseDoubleClick(VallaRel.Windows.Forms.TreeNodeMouseClickEventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.TreeView)_Selector).NodeMouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.TreeNodeMouseClickEventHandler>("NodeMouseDoubleClick", _Selector, Event, (sender, e) =>
                {
                    // Converts only `e`, as in the NodeMouseClick wrapper; `sender` passes
                    // through.
                    Event.Invoke(sender, (VallaRel.Windows.Forms.TreeNodeMouseClickEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Counterpart of 219; it must pass "NodeMouseDoubleClick", not "NodeMouseClick", so that
        /// `TakeHandler` is asked for the double-click wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(220)]
        public void Remove_NodeMouseDoubleClick(VallaRel.Windows.Forms.TreeNodeMouseClickEventHandler Event)
        {
            // Null `Event` skips the cast and the lookup.
            if (Event != null)
            {
                ((System.Windows.Forms.TreeView)_Selector).NodeMouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.TreeNodeMouseClickEventHandler>("NodeMouseDoubleClick", _Selector, Event, null);
            }
        }



        /// <summary>
        /// Pointer registration for NodeMouseDoubleClick, forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(221)]
        public void Add_NodeMouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
                ("NodeMouseDoubleClick", _Selector, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Undoes 221 by name, `_Selector` and pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(222)]
        public void Remove_NodeMouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
           ("NodeMouseDoubleClick", _Selector, FunctionPointer);
        }



        /// <summary>
        /// `Delegate` registration for NodeMouseDoubleClick.
        /// </summary>
        [System.Runtime.InteropServices.DispId(223)]
        public void Add_NodeMouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
           ("NodeMouseDoubleClick", _Selector, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undoes 223 with the same `Delegate` instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(224)]
        public void Remove_NodeMouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
          ("NodeMouseDoubleClick", _Selector, ADelegate);
        }


        /// <summary>
        /// RightToLeftLayoutChanged is a plain `System.EventHandler`, so its wrapper converts
        /// nothing. It still goes through `KeepHandler` so that removal can use the same
        /// `TakeHandler` route as the converting events. The cast is still to TreeView.
        /// </summary>
        [System.Runtime.InteropServices.DispId(225)]
        public void Add_RightToLeftLayoutChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.TreeView)_Selector).RightToLeftLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftLayoutChanged", _Selector, Event, (sender, e) =>
                {
                    // Forwards `sender` and `e` untouched; the wrapper exists only as a distinct
                    // delegate to keep and later take back.
                    Event.Invoke(sender, e);
                });
            }
        }

        /// <summary>
        /// Counterpart of 225; it detaches whatever `TakeHandler` returns for
        /// "RightToLeftLayoutChanged".
        /// </summary>
        [System.Runtime.InteropServices.DispId(226)]
        public void Remove_RightToLeftLayoutChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.TreeView)_Selector).RightToLeftLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftLayoutChanged", _Selector, Event, null);
            }
        }



        /// <summary>
        /// Pointer registration for RightToLeftLayoutChanged, forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(227)]
        public void Add_RightToLeftLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
                ("RightToLeftLayoutChanged", _Selector, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Undoes 227 by name, `_Selector` and pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(228)]
        public void Remove_RightToLeftLayoutChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
           ("RightToLeftLayoutChanged", _Selector, FunctionPointer);
        }



        /// <summary>
        /// `Delegate` registration for RightToLeftLayoutChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(229)]
        public void Add_RightToLeftLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
           ("RightToLeftLayoutChanged", _Selector, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undoes 229 with the same `Delegate` instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(230)]
        public void Remove_RightToLeftLayoutChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
          ("RightToLeftLayoutChanged", _Selector, ADelegate);
        }


        /// <summary>
        /// From here on the managed Add and Remove methods cast `_Selector` to `Control` rather
        /// than TreeView, because these events are members of `Control`. A `_Selector` that is a
        /// `Control` but not a TreeView passes these casts while the TreeView casts above would
        /// throw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(231)]
        public void Add_AutoSizeChanged(System.EventHandler Event)
        {
            // Null guard as before; when `Event` is null, neither the `Control` cast nor
            // `KeepHandler` is reached.
            if (Event != null)
            {
                ((System.Windows.Forms.Control)_Selector).AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _Selector, Event, (sender, e) =>
                {
                    // Passes `sender` and `e` through unchanged; `EventHandler` needs no
                    // conversion.
                    Event.Invoke(sender, e);
                });
            }
        }

        /// <summary>
        /// Counterpart of 231, detaching the delegate `TakeHandler` returns for "AutoSizeChanged".
        /// </summary>
        [System.Runtime.InteropServices.DispId(232)]
        public void Remove_AutoSizeChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control)_Selector).AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _Selector, Event, null);
            }
        }



        /// <summary>
        /// Pointer registration for AutoSizeChanged, forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(233)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
                ("AutoSizeChanged", _Selector, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Undoes 233 by name, `_Selector` and pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(234)]
        public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
           ("AutoSizeChanged", _Selector, FunctionPointer);
        }



        /// <summary>
        /// `Delegate` registration for AutoSizeChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(235)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
           ("AutoSizeChanged", _Selector, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undoes 235 with the same `Delegate` instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(236)]
        public void Remove_AutoSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
          ("AutoSizeChanged", _Selector, ADelegate);
        }


        /// <summary>
        /// Same `Control`-cast pattern for BackColorChanged. The literal "BackColorChanged" given
        /// to `KeepHandler` must match the one in `Remove_BackColorChanged`.
        /// </summary>
        [System.Runtime.InteropServices.DispId(237)]
        public void Add_BackColorChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control)_Selector).BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _Selector, Event, (sender, e) =>
                {
                    Event.Invoke(sender, e);
                });
            }
        }

        /// <summary>
        /// Counterpart of 237; a handler never added leaves BackColorChanged unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(238)]
        public void Remove_BackColorChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control)_Selector).BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _Selector, Event, null);
            }
        }



        /// <summary>
        /// Pointer registration for BackColorChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(239)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
                ("BackColorChanged", _Selector, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Undoes 239 by name, `_Selector` and pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(240)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
           ("BackColorChanged", _Selector, FunctionPointer);
        }



        /// <summary>
        /// `Delegate` registration for BackColorChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(241)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
           ("BackColorChanged", _Selector, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(242)]
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
          ("BackColorChanged", _Selector, ADelegate);
        }


        /// <summary>
        /// Same `Control`-cast pattern for BindingContextChanged, with a pass-through wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(243)]
        public void Add_BindingContextChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control)_Selector).BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _Selector, Event, (sender, e) =>
                {
                    Event.Invoke(sender, e);
                });
            }
        }

        /// <summary>
        /// Counterpart of 243, keyed by "BindingContextChanged", `_Selector` and `Event`.
        /// </summary>
        [System.Runtime.InteropServices.DispId(244)]
        public void Remove_BindingContextChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control)_Selector).BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _Selector, Event, null);
            }
        }



        /// <summary>
        /// Pointer registration for BindingContextChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(245)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
                ("BindingContextChanged", _Selector, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(246)]
        public void Remove_BindingContextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
           ("BindingContextChanged", _Selector, FunctionPointer);
        }



        /// <summary>
        /// `Delegate` registration for BindingContextChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(247)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
           ("BindingContextChanged", _Selector, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(248)]
        public void Remove_BindingContextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
          ("BindingContextChanged", _Selector, ADelegate);
        }


        /// <summary>
        /// Same `Control`-cast pattern for CausesValidationChanged; a null handler is ignored.
        /// </summary>
        [System.Runtime.InteropServices.DispId(249)]
        public void Add_CausesValidationChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control)_Selector).CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _Selector, Event, (sender, e) =>
                {
                    Event.Invoke(sender, e);
                });
            }
        }

        /// <summary>
        /// Counterpart of 249, detaching what `TakeHandler` returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(250)]
        public void Remove_CausesValidationChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control)_Selector).CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _Selector, Event, null);
            }
        }



        /// <summary>
        /// Pointer registration for CausesValidationChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(251)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
                ("CausesValidationChanged", _Selector, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(252)]
        public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
           ("CausesValidationChanged", _Selector, FunctionPointer);
        }



        /// <summary>
        /// `Delegate` registration for CausesValidationChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(253)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
           ("CausesValidationChanged", _Selector, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(254)]
        public void Remove_CausesValidationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
          ("CausesValidationChanged", _Selector, ADelegate);
        }


        /// <summary>
        /// Same `Control`-cast pattern for ClientSizeChanged, with a pass-through wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(255)]
        public void Add_ClientSizeChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control)_Selector).ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _Selector, Event, (sender, e) =>
                {
                    Event.Invoke(sender, e);
                });
            }
        }

        /// <summary>
        /// Counterpart of 255, keyed by "ClientSizeChanged".
        /// </summary>
        [System.Runtime.InteropServices.DispId(256)]
        public void Remove_ClientSizeChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control)_Selector).ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _Selector, Event, null);
            }
        }



        /// <summary>
        /// Pointer registration for ClientSizeChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(257)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
                ("ClientSizeChanged", _Selector, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(258)]
        public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
           ("ClientSizeChanged", _Selector, FunctionPointer);
        }



        /// <summary>
        /// `Delegate` registration for ClientSizeChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(259)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
           ("ClientSizeChanged", _Selector, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(260)]
        public void Remove_ClientSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
          ("ClientSizeChanged", _Selector, ADelegate);
        }


        /// <summary>
        /// Same `Control`-cast pattern for ContextMenuChanged. It is a separate event from
        /// ContextMenuStripChanged below, and each uses its own literal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(261)]
        public void Add_ContextMenuChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control)_Selector).ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _Selector, Event, (sender, e) =>
                {
                    Event.Invoke(sender, e);
                });
            }
        }

        /// <summary>
        /// Counterpart of 261, keyed by "ContextMenuChanged".
        /// </summary>
        [System.Runtime.InteropServices.DispId(262)]
        public void Remove_ContextMenuChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control)_Selector).ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _Selector, Event, null);
            }
        }



        /// <summary>
        /// Pointer registration for ContextMenuChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(263)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
                ("ContextMenuChanged", _Selector, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(264)]
        public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
           ("ContextMenuChanged", _Selector, FunctionPointer);
        }



        /// <summary>
        /// `Delegate` registration for ContextMenuChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(265)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
           ("ContextMenuChanged", _Selector, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(266)]
        public void Remove_ContextMenuChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
          ("ContextMenuChanged", _Selector, ADelegate);
        }


        /// <summary>
        /// Same `Control`-cast pattern for ContextMenuStripChanged. Its name string differs from
        /// ContextMenuChanged only by "Strip", so a mismatch between Add and Remove would pair the
        /// wrong event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(267)]
        public void Add_ContextMenuStripChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control)_Selector).ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _Selector, Event, (sender, e) =>
                {
                    Event.Invoke(sender, e);
                });
            }
        }

        /// <summary>
        /// Counterpart of 267, keyed by "ContextMenuStripChanged".
        /// </summary>
        [System.Runtime.InteropServices.DispId(268)]
        public void Remove_ContextMenuStripChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control)_Selector).ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _Selector, Event, null);
            }
        }



        /// <summary>
        /// Pointer registration for ContextMenuStripChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(269)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
                ("ContextMenuStripChanged", _Selector, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(270)]
        public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
           ("ContextMenuStripChanged", _Selector, FunctionPointer);
        }



        /// <summary>
        /// `Delegate` registration for ContextMenuStripChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(271)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
           ("ContextMenuStripChanged", _Selector, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(272)]
        public void Remove_ContextMenuStripChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
          ("ContextMenuStripChanged", _Selector, ADelegate);
        }


        /// <summary>
        /// Same `Control`-cast pattern for CursorChanged, with a pass-through wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(273)]
        public void Add_CursorChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control)_Selector).CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _Selector, Event, (sender, e) =>
                {
                    Event.Invoke(sender, e);
                });
            }
        }

        /// <summary>
        /// Counterpart of 273, keyed by "CursorChanged".
        /// </summary>
        [System.Runtime.InteropServices.DispId(274)]
        public void Remove_CursorChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control)_Selector).CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _Selector, Event, null);
            }
        }



        /// <summary>
        /// Pointer registration for CursorChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(275)]
        public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
                ("CursorChanged", _Selector, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(276)]
        public void Remove_CursorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
           ("CursorChanged", _Selector, FunctionPointer);
        }



        /// <summary>
        /// `Delegate` registration for CursorChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(277)]
        public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
           ("CursorChanged", _Selector, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(278)]
        public void Remove_CursorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
          ("CursorChanged", _Selector, ADelegate);
        }


        /// <summary>
        /// Same `Control`-cast pattern for DockChanged; a null handler is ignored.
        /// </summary>
        [System.Runtime.InteropServices.DispId(279)]
        public void Add_DockChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control)_Selector).DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _Selector, Event, (sender, e) =>
                {
                    Event.Invoke(sender, e);
                });
            }
        }

        /// <summary>
        /// Counterpart of 279, keyed by "DockChanged".
        /// </summary>
        [System.Runtime.InteropServices.DispId(280)]
        public void Remove_DockChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control)_Selector).DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _Selector, Event, null);
            }
        }



        /// <summary>
        /// Pointer registration for DockChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(281)]
        public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
                ("DockChanged", _Selector, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(282)]
        public void Remove_DockChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
           ("DockChanged", _Selector, FunctionPointer);
        }



        /// <summary>
        /// `Delegate` registration for DockChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(283)]
        public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack
           ("DockChanged", _Selector, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(284)]
        public void Remove_DockChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack
          ("DockChanged", _Selector, ADelegate);
        }


        /// <summary>
        /// Same `Control`-cast pattern for EnabledChanged, the last event in this part, with
        /// DispIds 285 and 286.
        /// </summary>
        [System.Runtime.InteropServices.DispId(285)]
        public void Add_EnabledChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control)_Selector).EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _Selector, Event, (sender, e) =>
                {
                    Event.Invoke(sender, e);
                });
            }
        }

        /// <summary>
        /// Counterpart of 285. It detaches what `TakeHandler` returns for "EnabledChanged",
        /// `_Selector` and `Event`, and does nothing for a null `Event`.
        /// </summary>
        [System.Runtime.InteropServices.DispId(286)]
        public void Remove_EnabledChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control)_Selector).EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _Selector, Event, null);
            }
        }


    }
}
