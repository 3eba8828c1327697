/*
 * Exposes the events of the control held in _PropertyGrid to late-bound COM callers. Every event
 * gets six methods that subscribe or unsubscribe in three ways. The typed overloads attach a .NET
 * handler straight to the control's event. The IntPtr overloads and the Delegate overloads instead
 * pass the event name, the control and the caller's callback to the shared
 * ClrEventCallbacks.Instance registry. Each method carries an explicit DispId, consecutive from
 * 219 to 320 here, with adds on odd numbers and removes on even ones; a callback must be removed
 * through the same kind of overload that added it.
 */
using System;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    public partial class PropertyGrid
    {
        #region Events
        #region SelectedGridItemChanged

        /// <summary>
        /// Typed add for SelectedGridItemChanged, DispId 219. COM dispatch selects members by
        /// DispId rather than by overload signature, so each same-named overload below needs its
        /// own number. Renumbering one breaks callers that cached the old number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(219)]
        public void Add_SelectedGridItemChanged(SelectedGridItemChangedEventHandler Event)
        {
            // A null handler is ignored, so a caller passing nothing gets a silent no-op and the
            // control's event accessor is never reached.
            if (Event != null)
            {
                // The handler joins the control's invocation list directly; adding the same
                // delegate twice makes it run twice per change.
                _PropertyGrid.SelectedGridItemChanged += Event;
            }
        }

        /// <summary>
        /// Typed remove, DispId 220. It only undoes a subscription made through the typed add,
        /// because callbacks given to the pointer or Delegate overloads go to the registry and are
        /// never added to the event here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(220)]
        public void Remove_SelectedGridItemChanged(SelectedGridItemChangedEventHandler Event)
        {
            // Null is skipped for the same reason as in the add. Under standard delegate removal,
            // removing a handler that was never subscribed leaves the event unchanged.
            if (Event != null)
            {
                // Each removal drops one occurrence, so a delegate added twice needs two removals
                // before it stops being called.
                _PropertyGrid.SelectedGridItemChanged -= Event;
            }
        }

        /// <summary>
        /// Pointer-based add, DispId 221, for callers that supply a native function pointer
        /// together with the DelphiObject value instead of a .NET delegate; both IntPtr values are
        /// passed on exactly as given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(221)]
        public void Add_SelectedGridItemChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name literal travels with the control and both pointers. It has to match
            // the literal in the matching remove call, or the two calls would not name the same
            // event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedGridItemChanged", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer-based remove, DispId 222. Only the event name, the control and the function
        /// pointer are passed, so the DelphiObject given at registration takes no part in selecting
        /// what is removed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(222)]
        public void Remove_SelectedGridItemChanged(IntPtr FunctionPointer)
        {
            // This is the IntPtr form of UnRegisterEventCallBack; the Delegate form at DispId 224
            // is a separate overload, so a pointer registration is undone here and not there.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedGridItemChanged", _PropertyGrid, FunctionPointer);
        }

        /// <summary>
        /// Delegate-based add, DispId 223. It follows the same registry path as the pointer form,
        /// but the callback arrives as a Delegate paired with the DelphiObject value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(223)]
        public void Add_SelectedGridItemChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The parameter's static type is the base Delegate, so the compiler does not tie its
            // signature to SelectedGridItemChangedEventHandler the way the typed add does.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedGridItemChanged", _PropertyGrid, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate-based remove, DispId 224. As in the pointer remove, no DelphiObject is passed;
        /// the Delegate instance, the name and the control are all that reach the registry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(224)]
        public void Remove_SelectedGridItemChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedGridItemChanged", _PropertyGrid, ADelegate);
        }
        #endregion SelectedGridItemChanged

        #region SelectedObjectsChanged

        /// <summary>
        /// SelectedObjectsChanged repeats the six-method layout with DispIds 225 to 230. Counting
        /// SelectedGridItemChanged as group 0, group n starts at 219 + 6 × n, so here 219 + 6 × 1 =
        /// 225.
        /// </summary>
        [System.Runtime.InteropServices.DispId(225)]
        public void Add_SelectedObjectsChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                // The handler is a plain System.EventHandler, so it receives the sender and an
                // EventArgs that carries no data about which objects are now selected.
                _PropertyGrid.SelectedObjectsChanged += Event;
            }
        }

        [System.Runtime.InteropServices.DispId(226)]
        public void Remove_SelectedObjectsChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.SelectedObjectsChanged -= Event;
            }
        }

        [System.Runtime.InteropServices.DispId(227)]
        public void Add_SelectedObjectsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Each group passes its own name literal. A copied group must have this string changed
            // in both the register and unregister calls of every pair, or the new methods would
            // act on the old event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedObjectsChanged", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(228)]
        public void Remove_SelectedObjectsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedObjectsChanged", _PropertyGrid, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(229)]
        public void Add_SelectedObjectsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedObjectsChanged", _PropertyGrid, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(230)]
        public void Remove_SelectedObjectsChanged(Delegate ADelegate)
        {
            // Removal mirrors the Delegate add at DispId 229; a callback added through the pointer
            // overload at 227 must be removed through 228 instead.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedObjectsChanged", _PropertyGrid, ADelegate);
        }
        #endregion SelectedObjectsChanged

        /// <summary>
        /// AutoValidateChanged sits outside any #region but still continues the numbering: 219 + 6
        /// × 2 = 231 for the typed add, through 236 for the Delegate remove.
        /// </summary>
        [System.Runtime.InteropServices.DispId(231)]
        public void Add_AutoValidateChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.AutoValidateChanged += Event;
            }
        }

        [System.Runtime.InteropServices.DispId(232)]
        public void Remove_AutoValidateChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.AutoValidateChanged -= Event;
            }
        }

        [System.Runtime.InteropServices.DispId(233)]
        public void Add_AutoValidateChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The wrapped control, not this wrapper, is handed to the registry as the object whose
            // event is meant.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoValidateChanged", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(234)]
        public void Remove_AutoValidateChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoValidateChanged", _PropertyGrid, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(235)]
        public void Add_AutoValidateChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoValidateChanged", _PropertyGrid, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(236)]
        public void Remove_AutoValidateChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoValidateChanged", _PropertyGrid, ADelegate);
        }

        #region Scroll

        /// <summary>
        /// Scroll uses ScrollEventHandler instead of EventHandler, so typed handlers receive
        /// ScrollEventArgs; its DispIds run from 237 = 219 + 6 × 3 to 242.
        /// </summary>
        [System.Runtime.InteropServices.DispId(237)]
        public void Add_Scroll(System.Windows.Forms.ScrollEventHandler Event)
        {
            if (Event != null)
            {
                // Only this typed path fixes the handler signature at compile time; the callback
                // given to the Delegate overload at DispId 241 is typed only as Delegate.
                _PropertyGrid.Scroll += Event;
            }
        }

        [System.Runtime.InteropServices.DispId(238)]
        public void Remove_Scroll(System.Windows.Forms.ScrollEventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.Scroll -= Event;
            }
        }

        [System.Runtime.InteropServices.DispId(239)]
        public void Add_Scroll(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer remove for Scroll, DispId 240, even like every remove in this file; the odd-add,
        /// even-remove rule holds because each group has exactly six members starting on an odd
        /// number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(240)]
        public void Remove_Scroll(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _PropertyGrid, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(241)]
        public void Add_Scroll(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _PropertyGrid, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(242)]
        public void Remove_Scroll(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _PropertyGrid, ADelegate);
        }
        #endregion Scroll

        /// <summary>
        /// AutoSizeChanged takes DispIds 243 to 248, since 219 + 6 × 4 = 243.
        /// </summary>
        [System.Runtime.InteropServices.DispId(243)]
        public void Add_AutoSizeChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.AutoSizeChanged += Event;
            }
        }

        [System.Runtime.InteropServices.DispId(244)]
        public void Remove_AutoSizeChanged(System.EventHandler Event)
        {
            // As in every typed remove here, the guard means a null from the caller never reaches
            // the control's remove accessor.
            if (Event != null)
            {
                _PropertyGrid.AutoSizeChanged -= Event;
            }
        }

        [System.Runtime.InteropServices.DispId(245)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(246)]
        public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _PropertyGrid, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(247)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _PropertyGrid, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(248)]
        public void Remove_AutoSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// BackColorChanged occupies 249 to 254, from 219 + 6 × 5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(249)]
        public void Add_BackColorChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.BackColorChanged += Event;
            }
        }

        [System.Runtime.InteropServices.DispId(250)]
        public void Remove_BackColorChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.BackColorChanged -= Event;
            }
        }

        /// <summary>
        /// The registry call carries the literal "BackColorChanged"; registering and unregistering
        /// with different literals would address different events.
        /// </summary>
        [System.Runtime.InteropServices.DispId(251)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(252)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _PropertyGrid, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(253)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _PropertyGrid, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(254)]
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// BindingContextChanged runs from 255 to 260, group 6. DispIds are 32-bit values, so
        /// crossing from 255 to 256 needs nothing special.
        /// </summary>
        [System.Runtime.InteropServices.DispId(255)]
        public void Add_BindingContextChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.BindingContextChanged += Event;
            }
        }

        [System.Runtime.InteropServices.DispId(256)]
        public void Remove_BindingContextChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.BindingContextChanged -= Event;
            }
        }

        [System.Runtime.InteropServices.DispId(257)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(258)]
        public void Remove_BindingContextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _PropertyGrid, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(259)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The Delegate add passes the DelphiObject value with the delegate, while its remove
            // at DispId 260 passes only the delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _PropertyGrid, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(260)]
        public void Remove_BindingContextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// CausesValidationChanged is group 7: 219 + 6 × 7 = 261, through 266.
        /// </summary>
        [System.Runtime.InteropServices.DispId(261)]
        public void Add_CausesValidationChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.CausesValidationChanged += Event;
            }
        }

        [System.Runtime.InteropServices.DispId(262)]
        public void Remove_CausesValidationChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.CausesValidationChanged -= Event;
            }
        }

        [System.Runtime.InteropServices.DispId(263)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Same four-argument RegisterEventCallBack as every pointer add; only the event name
            // literal differs between groups.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(264)]
        public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _PropertyGrid, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(265)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _PropertyGrid, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(266)]
        public void Remove_CausesValidationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// ClientSizeChanged is group 8, taking 267 to 272.
        /// </summary>
        [System.Runtime.InteropServices.DispId(267)]
        public void Add_ClientSizeChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.ClientSizeChanged += Event;
            }
        }

        [System.Runtime.InteropServices.DispId(268)]
        public void Remove_ClientSizeChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                // Unsubscribing here affects only handlers attached through the typed add at
                // DispId 267.
                _PropertyGrid.ClientSizeChanged -= Event;
            }
        }

        [System.Runtime.InteropServices.DispId(269)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(270)]
        public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _PropertyGrid, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(271)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _PropertyGrid, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(272)]
        public void Remove_ClientSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// ContextMenuChanged is group 9, DispIds 273 to 278.
        /// </summary>
        [System.Runtime.InteropServices.DispId(273)]
        public void Add_ContextMenuChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.ContextMenuChanged += Event;
            }
        }

        [System.Runtime.InteropServices.DispId(274)]
        public void Remove_ContextMenuChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.ContextMenuChanged -= Event;
            }
        }

        [System.Runtime.InteropServices.DispId(275)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// The pointer remove identifies its callback by the function pointer alone within this
        /// event and control, as in every group.
        /// </summary>
        [System.Runtime.InteropServices.DispId(276)]
        public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _PropertyGrid, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(277)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _PropertyGrid, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(278)]
        public void Remove_ContextMenuChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// ContextMenuStripChanged is group 10, 279 to 284, kept as a separate event from
        /// ContextMenuChanged with its own name literal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(279)]
        public void Add_ContextMenuStripChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.ContextMenuStripChanged += Event;
            }
        }

        [System.Runtime.InteropServices.DispId(280)]
        public void Remove_ContextMenuStripChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.ContextMenuStripChanged -= Event;
            }
        }

        [System.Runtime.InteropServices.DispId(281)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(282)]
        public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _PropertyGrid, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(283)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registration is under "ContextMenuStripChanged"; the similar "ContextMenuChanged"
            // literal belongs to the previous group, so the two must not be swapped when editing.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _PropertyGrid, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(284)]
        public void Remove_ContextMenuStripChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// CursorChanged is group 11, 285 to 290.
        /// </summary>
        [System.Runtime.InteropServices.DispId(285)]
        public void Add_CursorChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.CursorChanged += Event;
            }
        }

        [System.Runtime.InteropServices.DispId(286)]
        public void Remove_CursorChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.CursorChanged -= Event;
            }
        }

        [System.Runtime.InteropServices.DispId(287)]
        public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(288)]
        public void Remove_CursorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _PropertyGrid, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(289)]
        public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _PropertyGrid, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(290)]
        public void Remove_CursorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// DockChanged is group 12: 219 + 6 × 12 = 291, through 296.
        /// </summary>
        [System.Runtime.InteropServices.DispId(291)]
        public void Add_DockChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.DockChanged += Event;
            }
        }

        [System.Runtime.InteropServices.DispId(292)]
        public void Remove_DockChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.DockChanged -= Event;
            }
        }

        [System.Runtime.InteropServices.DispId(293)]
        public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(294)]
        public void Remove_DockChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _PropertyGrid, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(295)]
        public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The Delegate overload carries no event-specific type, so any Delegate is accepted
            // here as for every other event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _PropertyGrid, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(296)]
        public void Remove_DockChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// EnabledChanged is group 13, taking 297 to 302.
        /// </summary>
        [System.Runtime.InteropServices.DispId(297)]
        public void Add_EnabledChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.EnabledChanged += Event;
            }
        }

        [System.Runtime.InteropServices.DispId(298)]
        public void Remove_EnabledChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.EnabledChanged -= Event;
            }
        }

        [System.Runtime.InteropServices.DispId(299)]
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// DispId 300 is the even-numbered remove paired with the pointer add at 299.
        /// </summary>
        [System.Runtime.InteropServices.DispId(300)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _PropertyGrid, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(301)]
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _PropertyGrid, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(302)]
        public void Remove_EnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// FontChanged is group 14, from 303 to 308.
        /// </summary>
        [System.Runtime.InteropServices.DispId(303)]
        public void Add_FontChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.FontChanged += Event;
            }
        }

        [System.Runtime.InteropServices.DispId(304)]
        public void Remove_FontChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.FontChanged -= Event;
            }
        }

        [System.Runtime.InteropServices.DispId(305)]
        public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(306)]
        public void Remove_FontChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _PropertyGrid, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(307)]
        public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _PropertyGrid, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(308)]
        public void Remove_FontChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// LocationChanged is group 15, from 309 to 314.
        /// </summary>
        [System.Runtime.InteropServices.DispId(309)]
        public void Add_LocationChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.LocationChanged += Event;
            }
        }

        [System.Runtime.InteropServices.DispId(310)]
        public void Remove_LocationChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.LocationChanged -= Event;
            }
        }

        [System.Runtime.InteropServices.DispId(311)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(312)]
        public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _PropertyGrid, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(313)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _PropertyGrid, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(314)]
        public void Remove_LocationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// MarginChanged is group 16: 219 + 6 × 16 = 315, through 320, the highest DispId here.
        /// Continuing the sequence would give 321, provided no other part of the class already uses
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(315)]
        public void Add_MarginChanged(System.EventHandler Event)
        {
            // Same null guard as the other typed adds; a non-null handler is added on every call,
            // even if it is already subscribed.
            if (Event != null)
            {
                _PropertyGrid.MarginChanged += Event;
            }
        }

        [System.Runtime.InteropServices.DispId(316)]
        public void Remove_MarginChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.MarginChanged -= Event;
            }
        }

        [System.Runtime.InteropServices.DispId(317)]
        public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(318)]
        public void Remove_MarginChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _PropertyGrid, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(319)]
        public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _PropertyGrid, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(320)]
        public void Remove_MarginChanged(Delegate ADelegate)
        {
            // Last method in the sequence; it removes only a Delegate registered through the add
            // at DispId 319.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _PropertyGrid, ADelegate);
        }
        #endregion Events
    }
}
