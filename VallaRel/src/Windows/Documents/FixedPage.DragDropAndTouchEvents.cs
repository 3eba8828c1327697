/*
 * Exposes the drag-and-drop and touch events of the wrapped WPF page to COM callers, with a fixed
 * dispatch ID on each method. Every drag and feedback event gets three Add/Remove pairs. The typed
 * pair wraps the handler in a lambda, passes both to ClrEventCallbacks.Instance.KeepHandler or
 * TakeHandler, and attaches or detaches the returned delegate on _FixedPage. The other two pairs
 * take DelphiObject with either a FunctionPointer or a Delegate, and hand the event name string
 * and _FixedPage to the shared ClrEventCallbacks.Instance registry without touching the WPF event
 * here. Each pair keys its removal differently, so undo a subscription with the Remove of the same
 * shape and the same event name literal.
 */
using System;
using System.IO.Compression;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Ink;

namespace VallaRel.Windows.Documents
{
    /// <summary>
    /// Class that wraps <see cref="System.Windows.Documents.FixedPage"/> class.
    /// </summary>
    public partial class FixedPage : IClrObject
    {
        /// <summary>
        /// Dispatch IDs run consecutively from 474 to 576 across this file. A client that bound to
        /// a number keeps calling whatever method carries it, so new members must not shift the
        /// existing IDs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(474)]
        public void Remove_TextInput(Delegate ADelegate)
        {
            // Unlike the Add overloads, removal passes no DelphiObject. The registry finds the
            // entry from the event name, _FixedPage and the delegate that was registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", _FixedPage, ADelegate);
        }

        /// <summary>
        /// Typed subscription for the tunneling form of QueryContinueDrag. WPF raises it on the
        /// drag source while a drag runs, and a handler can set e.Action to continue, drop or
        /// cancel.
        /// </summary>
        [System.Runtime.InteropServices.DispId(475)]
        public void Add_PreviewQueryContinueDrag(QueryContinueDragEventHandler Event)
        {
            // A null handler is ignored. Nothing is wrapped, stored in the registry or attached,
            // and no exception is raised.
            if (Event != null)
            {
                // The lambda forwards sender and e to Event unchanged. KeepHandler receives the
                // event name, _FixedPage, Event and this wrapper. Its return value is what +=
                // attaches, so that exact delegate is the one a later -= has to match.
                _FixedPage.PreviewQueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _FixedPage, Event, (sender, e) => { Event(sender, e); });
            }
        }

        /// <summary>
        /// Undoes the typed Add above. Pass the same handler instance, because Event is part of
        /// what TakeHandler is given to find the stored entry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(476)]
        public void Remove_PreviewQueryContinueDrag(QueryContinueDragEventHandler Event)
        {
            // Same null guard as the Add, so removing null is a no-op that never reaches
            // TakeHandler.
            if (Event != null)
            {
                // A new closure is built on every call, and two closures over the same Event are
                // distinct objects, so they are not equal as delegates. The -= detaches the
                // attached wrapper only if TakeHandler returns the delegate kept under this name,
                // page and Event. If the returned delegate matches nothing, -= leaves the event's
                // handlers as they were.
                _FixedPage.PreviewQueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _FixedPage, Event, (sender, e) => { Event(sender, e); });
            }
        }

        /// <summary>
        /// Pointer subscription: the caller supplies DelphiObject and FunctionPointer, and the
        /// registry, not this method, connects them to the named event on _FixedPage.
        /// </summary>
        [System.Runtime.InteropServices.DispId(477)]
        public void Add_PreviewQueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event is named by a string literal. It has to equal the literal in
            // Remove_PreviewQueryContinueDrag(IntPtr) character for character, or the two calls
            // address different registrations.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", _FixedPage, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal takes only FunctionPointer. DelphiObject is not passed, so it plays no part in
        /// choosing which entry is dropped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(478)]
        public void Remove_PreviewQueryContinueDrag(IntPtr FunctionPointer)
        {
            // If one FunctionPointer was added with two different DelphiObject values, the
            // arguments of this call alone do not tell those entries apart.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", _FixedPage, FunctionPointer);
        }

        /// <summary>
        /// Delegate subscription: any managed Delegate is accepted together with DelphiObject, so
        /// its signature is not checked against QueryContinueDragEventHandler at compile time here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(479)]
        public void Add_PreviewQueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            // There is no null check on ADelegate in this shape, in contrast to the typed Add.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(480)]
        public void Remove_PreviewQueryContinueDrag(Delegate ADelegate)
        {
            // Pass the same Delegate instance that went to the matching Add. As with the pointer
            // form, DelphiObject is not part of the removal call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", _FixedPage, ADelegate);
        }

        /// <summary>
        /// Bubbling form of the event above. For the same drag, the PreviewQueryContinueDrag
        /// handlers on this page run before these, because WPF raises the tunneling event before
        /// its bubbling pair.
        /// </summary>
        [System.Runtime.InteropServices.DispId(481)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler Event)
        {
            if (Event != null)
            {
                // Trace: Add_QueryContinueDrag(h) with a non-null h hands h and the wrapper to
                // KeepHandler under "QueryContinueDrag" and _FixedPage, then attaches the result.
                // When that wrapper runs, it calls h with the same e, so a value h writes to
                // e.Action is what WPF reads back.
                _FixedPage.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", _FixedPage, Event, (sender, e) => { Event(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispId(482)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler Event)
        {
            if (Event != null)
            {
                // The name literal must stay "QueryContinueDrag", as in the Add. Any other string
                // makes TakeHandler look under a different key.
                _FixedPage.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", _FixedPage, Event, (sender, e) => { Event(sender, e); });
            }
        }

        /// <summary>
        /// Each drag event uses six consecutive IDs in a fixed order: typed add, typed remove,
        /// pointer add, pointer remove, delegate add, delegate remove. For QueryContinueDrag these
        /// are 481 to 486, which puts this pointer add at 483.
        /// </summary>
        [System.Runtime.InteropServices.DispId(483)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(484)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            // The pointer must be the value passed to Add_QueryContinueDrag(IntPtr, IntPtr),
            // otherwise the registry is asked for an entry it never received.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(485)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The same DelphiObject and Delegate registry call as the other events, keyed by
            // "QueryContinueDrag".
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(486)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _FixedPage, ADelegate);
        }

        /// <summary>
        /// GiveFeedback events are raised on the drag source so that it can choose the cursor.
        /// Handlers receive GiveFeedbackEventArgs, whose Effects and UseDefaultCursors describe
        /// that choice.
        /// </summary>
        [System.Runtime.InteropServices.DispId(487)]
        public void Add_PreviewGiveFeedback(GiveFeedbackEventHandler Event)
        {
            if (Event != null)
            {
                // This is registered under "PreviewGiveFeedback", not "GiveFeedback". Adding the
                // same handler to both events goes through two separate KeepHandler calls, and
                // each needs its own Remove.
                _FixedPage.PreviewGiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", _FixedPage, Event, (sender, e) => { Event(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispId(488)]
        public void Remove_PreviewGiveFeedback(GiveFeedbackEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches only what TakeHandler returns for this name, page and handler. A
                // handler added through the pointer or delegate shape is not reached by this call.
                _FixedPage.PreviewGiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", _FixedPage, Event, (sender, e) => { Event(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispId(489)]
        public void Add_PreviewGiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The pointer shape for the tunneling feedback event uses IDs 489 and 490.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(490)]
        public void Remove_PreviewGiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(491)]
        public void Add_PreviewGiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(492)]
        public void Remove_PreviewGiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", _FixedPage, ADelegate);
        }

        /// <summary>
        /// The type argument GiveFeedbackEventHandler names the WPF delegate type of the event
        /// being attached, and it is the same type as the public parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(493)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler Event)
        {
            if (Event != null)
            {
                // The wrapper captures Event by closure, so the handler stays reachable for as
                // long as the attached delegate or the registry entry holds it.
                _FixedPage.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", _FixedPage, Event, (sender, e) => { Event(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispId(494)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler Event)
        {
            if (Event != null)
            {
                // Only a call with the handler instance that was added detaches anything. A
                // different delegate with the same target and method is still a different key for
                // TakeHandler.
                _FixedPage.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", _FixedPage, Event, (sender, e) => { Event(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispId(495)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(496)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(497)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(498)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _FixedPage, ADelegate);
        }

        /// <summary>
        /// Drop-target events begin here. Enter, over, leave and drop, together with their preview
        /// forms, all use DragEventHandler, so their six-method blocks differ only in event name
        /// and IDs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(499)]
        public void Add_PreviewDragEnter(DragEventHandler Event)
        {
            if (Event != null)
            {
                // Tunneling handlers attached here see the DragEventArgs before any DragEnter
                // handler on this page, and they can set e.Effects or e.Handled first.
                _FixedPage.PreviewDragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragEnter", _FixedPage, Event, (sender, e) => { Event(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispId(500)]
        public void Remove_PreviewDragEnter(DragEventHandler Event)
        {
            if (Event != null)
            {
                // Same rule as the other typed removals: the detach succeeds only when TakeHandler
                // hands back the delegate that was attached for this name, page and handler.
                _FixedPage.PreviewDragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragEnter", _FixedPage, Event, (sender, e) => { Event(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispId(501)]
        public void Add_PreviewDragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name passed here, "PreviewDragEnter", is the only thing that separates this
            // registration from the bubbling "DragEnter" one below.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(502)]
        public void Remove_PreviewDragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(503)]
        public void Add_PreviewDragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(504)]
        public void Remove_PreviewDragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", _FixedPage, ADelegate);
        }

        /// <summary>
        /// DragEnter occupies IDs 505 to 510: typed add 505, typed remove 506, pointer pair 507 and
        /// 508, delegate pair 509 and 510.
        /// </summary>
        [System.Runtime.InteropServices.DispId(505)]
        public void Add_DragEnter(DragEventHandler Event)
        {
            if (Event != null)
            {
                // Trace: if the same handler h is added twice, KeepHandler is called twice and +=
                // attaches whatever each call returns. How many times h then runs per DragEnter
                // depends on those returned delegates.
                _FixedPage.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragEnter", _FixedPage, Event, (sender, e) => { Event(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispId(506)]
        public void Remove_DragEnter(DragEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragEnter", _FixedPage, Event, (sender, e) => { Event(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispId(507)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Works the same way as the other pointer adds, using the "DragEnter" key.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(508)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(509)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(510)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _FixedPage, ADelegate);
        }

        /// <summary>
        /// DragOver is raised repeatedly while the pointer moves over the page, so a handler here
        /// runs many times in one drag. It can set e.Effects to tell the source which drop effect
        /// is allowed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(511)]
        public void Add_PreviewDragOver(DragEventHandler Event)
        {
            if (Event != null)
            {
                // Keep handlers on this path short, because the wrapper runs on every
                // PreviewDragOver raise along with the handler it forwards to.
                _FixedPage.PreviewDragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragOver", _FixedPage, Event, (sender, e) => { Event(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispId(512)]
        public void Remove_PreviewDragOver(DragEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.PreviewDragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragOver", _FixedPage, Event, (sender, e) => { Event(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispId(513)]
        public void Add_PreviewDragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(514)]
        public void Remove_PreviewDragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(515)]
        public void Add_PreviewDragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(516)]
        public void Remove_PreviewDragOver(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", _FixedPage, ADelegate);
        }

        /// <summary>
        /// The bubbling form uses IDs 517 to 522. Its handlers run after the PreviewDragOver
        /// handlers for the same movement.
        /// </summary>
        [System.Runtime.InteropServices.DispId(517)]
        public void Add_DragOver(DragEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragOver", _FixedPage, Event, (sender, e) => { Event(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispId(518)]
        public void Remove_DragOver(DragEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragOver", _FixedPage, Event, (sender, e) => { Event(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispId(519)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(520)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(521)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(522)]
        public void Remove_DragOver(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _FixedPage, ADelegate);
        }

        /// <summary>
        /// DragLeave is raised when a drag exits the page, so a handler here can undo state that an
        /// Enter or Over handler set up.
        /// </summary>
        [System.Runtime.InteropServices.DispId(523)]
        public void Add_PreviewDragLeave(DragEventHandler Event)
        {
            if (Event != null)
            {
                // The registration stays under the "PreviewDragLeave" key until the matching typed
                // Remove runs.
                _FixedPage.PreviewDragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragLeave", _FixedPage, Event, (sender, e) => { Event(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispId(524)]
        public void Remove_PreviewDragLeave(DragEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.PreviewDragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragLeave", _FixedPage, Event, (sender, e) => { Event(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispId(525)]
        public void Add_PreviewDragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(526)]
        public void Remove_PreviewDragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(527)]
        public void Add_PreviewDragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(528)]
        public void Remove_PreviewDragLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", _FixedPage, ADelegate);
        }

        /// <summary>
        /// The DragLeave block runs from 529 to 534. Its removals follow the same name-keyed lookup
        /// as the other drag events.
        /// </summary>
        [System.Runtime.InteropServices.DispId(529)]
        public void Add_DragLeave(DragEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragLeave", _FixedPage, Event, (sender, e) => { Event(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispId(530)]
        public void Remove_DragLeave(DragEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragLeave", _FixedPage, Event, (sender, e) => { Event(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispId(531)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(532)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(533)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(534)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _FixedPage, ADelegate);
        }

        /// <summary>
        /// If a PreviewDrop handler sets e.Handled, Drop handlers that were attached with += are
        /// not invoked for that drop. This is because they are not registered to receive handled
        /// events.
        /// </summary>
        [System.Runtime.InteropServices.DispId(535)]
        public void Add_PreviewDrop(DragEventHandler Event)
        {
            if (Event != null)
            {
                // The tunneling drop uses the same KeepHandler path as the other typed adds, with
                // its own name key.
                _FixedPage.PreviewDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDrop", _FixedPage, Event, (sender, e) => { Event(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispId(536)]
        public void Remove_PreviewDrop(DragEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.PreviewDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDrop", _FixedPage, Event, (sender, e) => { Event(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispId(537)]
        public void Add_PreviewDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(538)]
        public void Remove_PreviewDrop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(539)]
        public void Add_PreviewDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(540)]
        public void Remove_PreviewDrop(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop", _FixedPage, ADelegate);
        }

        /// <summary>
        /// Drop finishes a drag on the target. A handler reads e.Data and can set e.Effects, which
        /// the drag source receives as the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(541)]
        public void Add_Drop(DragEventHandler Event)
        {
            if (Event != null)
            {
                // Stored under "Drop", with DragEventHandler as the attached delegate type.
                _FixedPage.Drop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("Drop", _FixedPage, Event, (sender, e) => { Event(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispId(542)]
        public void Remove_Drop(DragEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.Drop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("Drop", _FixedPage, Event, (sender, e) => { Event(sender, e); });
            }
        }

        [System.Runtime.InteropServices.DispId(543)]
        public void Add_Drop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Drop", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(544)]
        public void Remove_Drop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(545)]
        public void Add_Drop(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Drop", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(546)]
        public void Remove_Drop(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop", _FixedPage, ADelegate);
        }

        /// <summary>
        /// Touch and capture events from here on have only the pointer and delegate shapes in this
        /// file. None of them attach to _FixedPage directly, and each pair of pairs takes four
        /// consecutive IDs, for example 547 to 550 for PreviewTouchDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(547)]
        public void Add_PreviewTouchDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string is the only link to the WPF touch event. The registry resolves
            // "PreviewTouchDown" against _FixedPage itself.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(548)]
        public void Remove_PreviewTouchDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(549)]
        public void Add_PreviewTouchDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(550)]
        public void Remove_PreviewTouchDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown", _FixedPage, ADelegate);
        }

        /// <summary>
        /// TouchDown uses IDs 551 to 554. The first ID equalling 551 is a coincidence of the
        /// sequence, not a rule.
        /// </summary>
        [System.Runtime.InteropServices.DispId(551)]
        public void Add_TouchDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(552)]
        public void Remove_TouchDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(553)]
        public void Add_TouchDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(554)]
        public void Remove_TouchDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown", _FixedPage, ADelegate);
        }

        /// <summary>
        /// PreviewTouchMove repeats for each movement of a touch point, so a registered callback
        /// can run many times per contact.
        /// </summary>
        [System.Runtime.InteropServices.DispId(555)]
        public void Add_PreviewTouchMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(556)]
        public void Remove_PreviewTouchMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(557)]
        public void Add_PreviewTouchMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(558)]
        public void Remove_PreviewTouchMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove", _FixedPage, ADelegate);
        }

        /// <summary>
        /// TouchMove follows the same four-method layout, with IDs 559 to 562.
        /// </summary>
        [System.Runtime.InteropServices.DispId(559)]
        public void Add_TouchMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(560)]
        public void Remove_TouchMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(561)]
        public void Add_TouchMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(562)]
        public void Remove_TouchMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove", _FixedPage, ADelegate);
        }

        /// <summary>
        /// The up events close a touch sequence. PreviewTouchUp uses IDs 563 to 566.
        /// </summary>
        [System.Runtime.InteropServices.DispId(563)]
        public void Add_PreviewTouchUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(564)]
        public void Remove_PreviewTouchUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(565)]
        public void Add_PreviewTouchUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(566)]
        public void Remove_PreviewTouchUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp", _FixedPage, ADelegate);
        }

        /// <summary>
        /// TouchUp registrations are keyed by "TouchUp" and use IDs 567 to 570.
        /// </summary>
        [System.Runtime.InteropServices.DispId(567)]
        public void Add_TouchUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(568)]
        public void Remove_TouchUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(569)]
        public void Add_TouchUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(570)]
        public void Remove_TouchUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp", _FixedPage, ADelegate);
        }

        /// <summary>
        /// Capture events report a touch device being captured to or released from the page.
        /// GotTouchCapture uses IDs 571 to 574.
        /// </summary>
        [System.Runtime.InteropServices.DispId(571)]
        public void Add_GotTouchCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(572)]
        public void Remove_GotTouchCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(573)]
        public void Add_GotTouchCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(574)]
        public void Remove_GotTouchCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture", _FixedPage, ADelegate);
        }

        /// <summary>
        /// LostTouchCapture has only the pointer pair in this file, with IDs 575 and 576.
        /// </summary>
        [System.Runtime.InteropServices.DispId(575)]
        public void Add_LostTouchCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(576)]
        public void Remove_LostTouchCapture(IntPtr FunctionPointer)
        {
            // Removes by FunctionPointer under "LostTouchCapture". ID 576 is the highest dispatch
            // ID in this file.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture", _FixedPage, FunctionPointer);
        }
    }
}
