/*
 * Exposes subscription to the wrapped grid's events as COM-visible methods, each pinned to its own
 * DispId so late-bound callers can dispatch by number. Up to three styles sit side by side per
 * event. A typed .NET handler is wrapped in a lambda, passed through
 * ClrEventCallbacks.Instance.KeepHandler, and attached with += to _DataGridView. An object pointer
 * plus a function pointer, or an object pointer plus a Delegate, is instead handed to the shared
 * ClrEventCallbacks registry. Add and Remove for one event are paired by the name string they both
 * pass, such as "Paint", together with _DataGridView.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace VallaRel.Windows.Forms
{
    public partial class DataGridView : IClrObject
    {
        #region Event Connections

        /// <summary>
        /// DispId values are the identities COM late-bound callers dispatch on. Each overload needs
        /// its own id, and an id must not be renumbered or reused once a native host has been built
        /// against it.
        /// </summary>
        [DispId(1069)]
        public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The native side supplies both an object pointer and a function pointer. The object
            // pointer travels with the registration so the callback can be tied back to the native
            // instance that asked for it.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _DataGridView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// DispId 1070 is the partner of 1069. The native host must pass the very function pointer
        /// it gave Add_HelpRequested. A zero or unknown pointer is handed to
        /// UnRegisterEventCallBack without any check here, and that method decides what happens.
        /// </summary>
        [DispId(1070)]
        public void Remove_HelpRequested(IntPtr FunctionPointer)
        {
            // Removal by function pointer takes no object pointer, so the function pointer
            // together with the event name and this grid identifies the registration.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _DataGridView, FunctionPointer);
        }

        /// <summary>
        /// This overload takes a managed Delegate instead of a raw function pointer. It shares the
        /// method name with the pointer overload, so COM callers tell the two apart by DispId
        /// alone.
        /// </summary>
        [DispId(1071)]
        public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The string is the event name passed to the shared callback registry. It is spelled
            // the same in the matching Remove call so both calls address the same event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _DataGridView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// The pointer and Delegate overloads leave _DataGridView's own events untouched in this
        /// class. The grid only travels to the registry as an argument next to the event name.
        /// </summary>
        [DispId(1072)]
        public void Remove_HelpRequested(Delegate ADelegate)
        {
            // Removal by Delegate passes the delegate instance itself. The Remove call therefore
            // needs the same instance that was given to Add.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _DataGridView, ADelegate);
        }

        /// <summary>
        /// Typed-handler overload: the handler is attached directly to the grid's Invalidated event
        /// through a wrapping lambda, without going through ClrEventCallbacks.
        /// </summary>
        [DispId(1073)]
        public void Add_Invalidated(InvalidateEventHandler Event)
        {
            // A null handler is silently ignored rather than attached, so the grid never raises
            // into a null target.
            if (Event != null) {
                // The lambda forwards sender unchanged and casts e to the handler's argument type.
                // The cast matches the type the event already delivers, so it only restates it.
                _DataGridView.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (InvalidateEventArgs) e));
            }
        }

        /// <summary>
        /// Reverses Add_Invalidated by handing the same event name, grid and handler to
        /// TakeHandler. The delegate it returns is then removed from Invalidated.
        /// </summary>
        [DispId(1074)]
        public void Remove_Invalidated(InvalidateEventHandler Event)
        {
            // A null handler makes this a no-op, in step with the null skip in Add_Invalidated, so
            // TakeHandler is never asked about null.
            if (Event != null) {
                // -= removes only a delegate equal to one already in Invalidated's invocation
                // list. This lambda is built over a fresh closure on every call, so it is not that
                // instance. For the handler to come off, TakeHandler's return value must equal the
                // delegate KeepHandler gave back in Add_Invalidated for the same name, grid and
                // handler.
                _DataGridView.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (InvalidateEventArgs) e));
            }
        }

        /// <summary>
        /// Pointer-based registration for Invalidated. It follows the same pattern as
        /// HelpRequested, with only the event name string changing.
        /// </summary>
        [DispId(1075)]
        public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Nothing is attached to Invalidated in this method; both pointers go to the registry.
            // The "Invalidated" spelling here must match the one in Remove_Invalidated.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _DataGridView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Undoes 1075 by function pointer alone, so the native side must hold on to the exact
        /// pointer it registered until it calls this.
        /// </summary>
        [DispId(1076)]
        public void Remove_Invalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _DataGridView, FunctionPointer);
        }

        /// <summary>
        /// The parameter is the untyped Delegate, so the compiler does not check it against
        /// InvalidateEventHandler's signature. Any mismatch can only surface later, in the registry
        /// or when the delegate is invoked.
        /// </summary>
        [DispId(1077)]
        public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _DataGridView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removal names the registration by the delegate, the "Invalidated" string and this grid,
        /// with no object pointer.
        /// </summary>
        [DispId(1078)]
        public void Remove_Invalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _DataGridView, ADelegate);
        }

        /// <summary>
        /// Paint handlers run during every repaint of the grid, so a handler attached here is
        /// called often and on the UI thread.
        /// </summary>
        [DispId(1079)]
        public void Add_Paint(PaintEventHandler Event)
        {
            // PaintEventArgs holds the Graphics for the current paint pass. A handler should draw
            // through it during the call and not keep it for later.
            if (Event != null) {
                // Each call to Add_Paint attaches a new lambda. Calling it twice with the same
                // handler makes the handler run twice per paint.
                _DataGridView.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (PaintEventArgs) e));
            }
        }

        /// <summary>
        /// Each -= takes off at most one matching delegate, the most recently added match. A
        /// handler that Add_Paint attached twice therefore needs two Remove_Paint calls.
        /// </summary>
        [DispId(1080)]
        public void Remove_Paint(PaintEventHandler Event)
        {
            if (Event != null) {
                // What -= removes is set by the delegate TakeHandler returns. The fresh lambda
                // written on this line only goes into that call as an argument.
                _DataGridView.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (PaintEventArgs) e));
            }
        }

        /// <summary>
        /// DispIds for Paint run 1079 to 1084 in this order: typed Add, typed Remove, pointer Add
        /// (1081 here), pointer Remove, Delegate Add, Delegate Remove. The later six-overload
        /// events keep the same order.
        /// </summary>
        [DispId(1081)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _DataGridView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pairs with 1081. "Paint" must match the string in Add_Paint(IntPtr, IntPtr) for the two
        /// calls to address one event.
        /// </summary>
        [DispId(1082)]
        public void Remove_Paint(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _DataGridView, FunctionPointer);
        }

        [DispId(1083)]
        public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same form as the other Delegate overloads, differing only in the "Paint" name. The
            // object pointer is passed beside the delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _DataGridView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// DispId 1084 = 1079 + 5, the last slot of Paint's block of six.
        /// </summary>
        [DispId(1084)]
        public void Remove_Paint(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _DataGridView, ADelegate);
        }

        /// <summary>
        /// The handler and argument types carry a _Forms suffix. They are this library's own types,
        /// and the cast in the lambda converts to them.
        /// </summary>
        [DispId(1085)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null) {
                // The cast to QueryContinueDragEventArgs_Forms happens on every drag query. If e
                // is not of that type, the cast throws inside the grid's event dispatch.
                _DataGridView.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (QueryContinueDragEventArgs_Forms) e));
            }
        }

        /// <summary>
        /// Takes the same _Forms handler type as Add_QueryContinueDrag. TakeHandler's type argument
        /// stays System.Windows.Forms.QueryContinueDragEventHandler, because that is the delegate
        /// type the grid's QueryContinueDrag event accepts on the right of -=.
        /// </summary>
        [DispId(1086)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null) {
                // This lambda repeats the Add lambda's cast to QueryContinueDragEventArgs_Forms.
                // Both have the same shape, although they are separate delegate instances.
                _DataGridView.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (QueryContinueDragEventArgs_Forms) e));
            }
        }

        /// <summary>
        /// The pointer and Delegate forms for QueryContinueDrag involve no _Forms types. Only the
        /// event name string ties them to this event.
        /// </summary>
        [DispId(1087)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _DataGridView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// DispId 1088 pairs with 1087, so it must receive the function pointer that was given
        /// there.
        /// </summary>
        [DispId(1088)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _DataGridView, FunctionPointer);
        }

        [DispId(1089)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            // DispId 1089 = 1085 + 4, the Delegate Add slot in this event's block of six.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(1090)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            // A delegate that was never given to Add_QueryContinueDrag(IntPtr, Delegate) reaches
            // UnRegisterEventCallBack as it is. This method neither checks nor reports that case.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _DataGridView, ADelegate);
        }

        /// <summary>
        /// Accessibility help requests arrive here with QueryAccessibilityHelpEventArgs and are
        /// forwarded unchanged.
        /// </summary>
        [DispId(1091)]
        public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null) {
                // The cast passes on the same QueryAccessibilityHelpEventArgs object the grid
                // raised. Values a handler writes into it, such as its help string, are therefore
                // seen by the code that raised the event.
                _DataGridView.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (QueryAccessibilityHelpEventArgs) e));
            }
        }

        [DispId(1092)]
        public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            // A null handler stops here, as in Add_QueryAccessibilityHelp.
            if (Event != null) {
                // Mirrors the Add line with TakeHandler and -=. The name "QueryAccessibilityHelp",
                // the grid and the handler are all TakeHandler receives.
                _DataGridView.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (QueryAccessibilityHelpEventArgs) e));
            }
        }

        [DispId(1093)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for QueryAccessibilityHelp, DispId 1093 = 1091 + 2.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(1094)]
        public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _DataGridView, FunctionPointer);
        }

        [DispId(1095)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(1096)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _DataGridView, ADelegate);
        }

        /// <summary>
        /// DoubleClick uses the plain EventHandler signature, so the cast to EventArgs in the
        /// lambda is an identity cast.
        /// </summary>
        [DispId(1097)]
        public void Add_DoubleClick(EventHandler Event)
        {
            if (Event != null) {
                // A plain EventHandler carries no extra data. A handler learns only that a
                // double-click happened and which sender raised it.
                _DataGridView.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (EventArgs) e));
            }
        }

        [DispId(1098)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            // Same null rule as Add_DoubleClick; a null handler never reaches TakeHandler.
            if (Event != null) {
                _DataGridView.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (EventArgs) e));
            }
        }

        /// <summary>
        /// Worked DispIds for DoubleClick: the block starts at 1097, so this pointer Add is 1097 +
        /// 2 = 1099 and the Delegate Remove is 1097 + 5 = 1102.
        /// </summary>
        [DispId(1099)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(1100)]
        public void Remove_DoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _DataGridView, FunctionPointer);
        }

        [DispId(1101)]
        public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(1102)]
        public void Remove_DoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _DataGridView, ADelegate);
        }

        /// <summary>
        /// Enter, GotFocus, Leave and LostFocus all follow the plain EventHandler pattern. They
        /// differ only in the grid event they attach to and in their DispIds.
        /// </summary>
        [DispId(1103)]
        public void Add_Enter(EventHandler Event)
        {
            if (Event != null) {
                // Registering one EventHandler for both Enter and GotFocus produces two lambdas on
                // two different grid events. Remove_Enter uses -= on Enter only, so the GotFocus
                // attachment stays.
                _DataGridView.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (EventArgs) e));
            }
        }

        [DispId(1104)]
        public void Remove_Enter(EventHandler Event)
        {
            if (Event != null) {
                _DataGridView.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (EventArgs) e));
            }
        }

        [DispId(1105)]
        public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Enter's block starts at 1103, so this pointer Add is 1105 and its Remove is 1106.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(1106)]
        public void Remove_Enter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _DataGridView, FunctionPointer);
        }

        [DispId(1107)]
        public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(1108)]
        public void Remove_Enter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _DataGridView, ADelegate);
        }

        [DispId(1109)]
        public void Add_GotFocus(EventHandler Event)
        {
            if (Event != null) {
                // GotFocus follows the Enter pattern on a different grid event. The KeepHandler
                // name "GotFocus" must match the TakeHandler name in Remove_GotFocus.
                _DataGridView.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (EventArgs) e));
            }
        }

        [DispId(1110)]
        public void Remove_GotFocus(EventHandler Event)
        {
            // A null handler stops here before TakeHandler, as in Add_GotFocus.
            if (Event != null) {
                _DataGridView.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (EventArgs) e));
            }
        }

        [DispId(1111)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // GotFocus uses the block 1109 to 1114, so this pointer Add is 1109 + 2 = 1111.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(1112)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _DataGridView, FunctionPointer);
        }

        [DispId(1113)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(1114)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _DataGridView, ADelegate);
        }

        /// <summary>
        /// KeyDown and KeyUp share KeyEventHandler, while KeyPress uses KeyPressEventHandler. The
        /// typed overloads differ only in the event and the cast.
        /// </summary>
        [DispId(1115)]
        public void Add_KeyDown(KeyEventHandler Event)
        {
            // As in the other typed Add methods, a null handler is skipped and nothing is
            // attached.
            if (Event != null) {
                // The forwarded KeyEventArgs is the grid's own object. Setting Handled or
                // SuppressKeyPress in a handler is therefore visible to the grid after the handler
                // returns.
                _DataGridView.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (KeyEventArgs) e));
            }
        }

        /// <summary>
        /// Remove_KeyDown works only on the grid's KeyDown event, so a handler also attached
        /// through Add_KeyUp stays on KeyUp after this call.
        /// </summary>
        [DispId(1116)]
        public void Remove_KeyDown(KeyEventHandler Event)
        {
            if (Event != null) {
                _DataGridView.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (KeyEventArgs) e));
            }
        }

        [DispId(1117)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration under "KeyDown", DispId 1117. KeyUp's matching overload uses
            // 1129, twelve ids later, because KeyPress's block of six sits in between.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(1118)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _DataGridView, FunctionPointer);
        }

        [DispId(1119)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(1120)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _DataGridView, ADelegate);
        }

        [DispId(1121)]
        public void Add_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null) {
                // KeyPressEventArgs carries the typed character. Setting Handled on it is seen by
                // the grid, since the cast passes the same instance on.
                _DataGridView.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (KeyPressEventArgs) e));
            }
        }

        [DispId(1122)]
        public void Remove_KeyPress(KeyPressEventHandler Event)
        {
            // A null handler stops here before TakeHandler, as in Add_KeyPress.
            if (Event != null) {
                _DataGridView.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (KeyPressEventArgs) e));
            }
        }

        [DispId(1123)]
        public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // DispId 1123 = 1121 + 2, the pointer Add slot of KeyPress's block.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(1124)]
        public void Remove_KeyPress(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _DataGridView, FunctionPointer);
        }

        [DispId(1125)]
        public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(1126)]
        public void Remove_KeyPress(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _DataGridView, ADelegate);
        }

        [DispId(1127)]
        public void Add_KeyUp(KeyEventHandler Event)
        {
            if (Event != null) {
                // KeyUp reuses KeyEventHandler and the KeyEventArgs cast. Only the grid event and
                // the "KeyUp" name differ from Add_KeyDown.
                _DataGridView.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (KeyEventArgs) e));
            }
        }

        [DispId(1128)]
        public void Remove_KeyUp(KeyEventHandler Event)
        {
            if (Event != null) {
                _DataGridView.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (KeyEventArgs) e));
            }
        }

        [DispId(1129)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(1130)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _DataGridView, FunctionPointer);
        }

        [DispId(1131)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(1132)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _DataGridView, ADelegate);
        }

        /// <summary>
        /// Layout handlers receive LayoutEventArgs forwarded from the grid. Like the other typed
        /// Add methods, this attaches one new lambda per call.
        /// </summary>
        [DispId(1133)]
        public void Add_Layout(LayoutEventHandler Event)
        {
            if (Event != null) {
                // LayoutEventArgs tells the handler which control and property set off the layout
                // pass. It is forwarded as the same object.
                _DataGridView.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (LayoutEventArgs) e));
            }
        }

        [DispId(1134)]
        public void Remove_Layout(LayoutEventHandler Event)
        {
            if (Event != null) {
                // If TakeHandler returns a delegate that is no longer in Layout's list, -= leaves
                // the list as it is without raising an error.
                _DataGridView.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (LayoutEventArgs) e));
            }
        }

        [DispId(1135)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Layout is the eleventh block of six counted from Invalidated's 1073: 1073 + 10 × 6 =
            // 1133. This pointer Add is therefore 1135.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(1136)]
        public void Remove_Layout(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _DataGridView, FunctionPointer);
        }

        [DispId(1137)]
        public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(1138)]
        public void Remove_Layout(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _DataGridView, ADelegate);
        }

        [DispId(1139)]
        public void Add_Leave(EventHandler Event)
        {
            if (Event != null) {
                // Leave is the counterpart of Enter and uses the same EventHandler wrapping. Its
                // DispIds 1139 to 1144 follow Layout's block.
                _DataGridView.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (EventArgs) e));
            }
        }

        [DispId(1140)]
        public void Remove_Leave(EventHandler Event)
        {
            if (Event != null) {
                _DataGridView.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (EventArgs) e));
            }
        }

        [DispId(1141)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(1142)]
        public void Remove_Leave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _DataGridView, FunctionPointer);
        }

        [DispId(1143)]
        public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(1144)]
        public void Remove_Leave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _DataGridView, ADelegate);
        }

        [DispId(1145)]
        public void Add_LostFocus(EventHandler Event)
        {
            if (Event != null) {
                // LostFocus mirrors GotFocus on a different grid event, with DispIds 1145 to 1150.
                // A handler attached to both needs a Remove call for each.
                _DataGridView.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (EventArgs) e));
            }
        }

        [DispId(1146)]
        public void Remove_LostFocus(EventHandler Event)
        {
            if (Event != null) {
                _DataGridView.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (EventArgs) e));
            }
        }

        [DispId(1147)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(1148)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _DataGridView, FunctionPointer);
        }

        [DispId(1149)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(1150)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _DataGridView, ADelegate);
        }

        /// <summary>
        /// MouseClick and MouseDoubleClick both use MouseEventHandler. Each has its own set of six
        /// DispIds, following the same add and remove layout as the other events.
        /// </summary>
        [DispId(1151)]
        public void Add_MouseClick(MouseEventHandler Event)
        {
            if (Event != null) {
                // MouseEventArgs carries the button, the click count and the position, with the
                // position in the grid's client coordinates. The lambda passes it on as the same
                // object.
                _DataGridView.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (MouseEventArgs) e));
            }
        }

        [DispId(1152)]
        public void Remove_MouseClick(MouseEventHandler Event)
        {
            if (Event != null) {
                _DataGridView.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (MouseEventArgs) e));
            }
        }

        [DispId(1153)]
        public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // DispId 1153 = 1151 + 2 for the MouseClick pointer Add.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(1154)]
        public void Remove_MouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _DataGridView, FunctionPointer);
        }

        [DispId(1155)]
        public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(1156)]
        public void Remove_MouseClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _DataGridView, ADelegate);
        }

        [DispId(1157)]
        public void Add_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null) {
                // MouseDoubleClick shares MouseEventHandler with MouseClick but is a separate grid
                // event. Adding one handler to both attaches two lambdas, and each needs its own
                // Remove method.
                _DataGridView.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (MouseEventArgs) e));
            }
        }

        [DispId(1158)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null) {
                _DataGridView.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (MouseEventArgs) e));
            }
        }

        [DispId(1159)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // MouseDoubleClick's block is 1157 to 1162, so this pointer Add is 1159.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(1160)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _DataGridView, FunctionPointer);
        }

        [DispId(1161)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(1162)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _DataGridView, ADelegate);
        }

        /// <summary>
        /// MouseCaptureChanged uses the plain EventHandler signature, with EventArgs forwarded
        /// unchanged.
        /// </summary>
        [DispId(1163)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null) {
                // EventArgs is forwarded as it is, so a handler learns only that mouse capture
                // changed on the grid.
                _DataGridView.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (EventArgs) e));
            }
        }

        [DispId(1164)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null) {
                _DataGridView.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (EventArgs) e));
            }
        }

        [DispId(1165)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // MouseCaptureChanged's block is 1163 to 1168, the last full block of six, so this
            // pointer Add is 1165.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(1166)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _DataGridView, FunctionPointer);
        }

        [DispId(1167)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _DataGridView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate Remove for MouseCaptureChanged at DispId 1168, the highest id among the
        /// six-overload blocks.
        /// </summary>
        [DispId(1168)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _DataGridView, ADelegate);
        }

        /// <summary>
        /// MouseDown is the last typed Add in this group and uses DispId 1169. Any new overload
        /// appended after it takes the next unused id so existing ids stay stable.
        /// </summary>
        [DispId(1169)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            // As in the other typed Add methods, a null handler leaves MouseDown untouched.
            if (Event != null) {
                // KeepHandler receives "MouseDown", the grid and the handler. The delegate it
                // returns is what the grid's MouseDown event invokes, and the lambda passes the
                // MouseEventArgs on as the same object.
                _DataGridView.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _DataGridView, Event, (sender, e) => Event.Invoke(sender, (MouseEventArgs) e));
            }
        }
        #endregion
    }
}
