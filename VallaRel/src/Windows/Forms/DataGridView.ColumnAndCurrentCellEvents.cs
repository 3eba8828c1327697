/*
 * Exposes a group of DataGridView column, current-cell, data-binding and data-error events to
 * dispatch callers through paired Add_ and Remove_ methods that forward to the wrapped
 * _DataGridView and the shared ClrEventCallbacks.Instance registry. Most events get three pairs: a
 * typed .NET handler, which is wrapped by KeepHandler and attached with += (and later detached
 * with -= on what TakeHandler returns); a DelphiObject plus a raw function pointer; and a
 * DelphiObject plus a Delegate. The last two pairs go only through RegisterEventCallBack and
 * UnRegisterEventCallBack. Every registry call receives the event's name string and the grid, and
 * each Remove_ repeats the exact string its Add_ uses. Typed overloads ignore null handlers, while
 * the pointer and Delegate overloads pass their arguments through unchecked.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    public partial class DataGridView : IClrObject
    {
        /// <summary>
        /// Only the Delegate pair of ColumnDividerDoubleClick appears here, so these two methods
        /// never touch the grid's event directly. The event name, grid, DelphiObject and delegate
        /// all go to the registry in a single call.
        /// </summary>
        [DispId(597)]  //597
        public void Add_ColumnDividerDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            // DelphiObject travels with the delegate into the registry.
            // Remove_ColumnDividerDoubleClick takes no such argument, so any association with that
            // object is left to RegisterEventCallBack.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnDividerDoubleClick", _DataGridView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// No DelphiObject is passed here, so the delegate is the only caller-supplied value that
        /// can identify which registration UnRegisterEventCallBack drops.
        /// </summary>
        [DispId(598)]  //598
        public void Remove_ColumnDividerDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnDividerDoubleClick", _DataGridView, ADelegate);
        }

        /// <summary>
        /// The DispId values are the identifiers late-bound callers use to reach each method; they
        /// run one per method in strict sequence, so renumbering one sends existing calls to a
        /// different method. A null handler returns without subscribing anything.
        /// </summary>
        [DispId(599)]  //599
        public void Add_ColumnDividerWidthChanged(DataGridViewColumnEventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler receives the event name, the grid, the caller's handler and an
                // adapter lambda. The += attaches whatever delegate KeepHandler returns, so the
                // grid's invocation list holds that returned delegate rather than Event itself.
                _DataGridView.ColumnDividerWidthChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnDividerWidthChanged", _DataGridView, Event, (sender, e) =>
                {
                    // The adapter forwards sender unchanged and casts e to the args type Event
                    // expects. For example, when a divider width changes, the grid raises this
                    // event with a DataGridViewColumnEventArgs whose Column is the affected
                    // column, and that object reaches Event as is. A differently typed args object
                    // would throw InvalidCastException here.
                    Event(sender, (DataGridViewColumnEventArgs)e);
                });
            }
        }

        /// <summary>
        /// C# overload resolution matters for callers: a literal null matches both this overload
        /// and Remove_ColumnDividerWidthChanged(Delegate), and the more specific handler type wins,
        /// so null lands here and does nothing. A variable whose static type is
        /// DataGridViewColumnEventHandler also binds here, never to the registry overload.
        /// </summary>
        [DispId(600)]  //600
        public void Remove_ColumnDividerWidthChanged(DataGridViewColumnEventHandler Event)
        {
            if (Event != null)
            {
                // The lambda built here captures Event in a new closure, so it is a distinct
                // delegate instance from the one built in Add. C# -= removes only a delegate equal
                // to one in the invocation list, so the detach takes effect only if TakeHandler
                // returns the delegate that was attached.
                _DataGridView.ColumnDividerWidthChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnDividerWidthChanged", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (DataGridViewColumnEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Both pointers go to the registry unchanged. Nothing here checks for IntPtr.Zero or
        /// subscribes to the grid's own ColumnDividerWidthChanged event.
        /// </summary>
        [DispId(601)]  //601
        public void Add_ColumnDividerWidthChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnDividerWidthChanged", _DataGridView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Only the function pointer is passed, so two registrations that share a function pointer
        /// but differ in DelphiObject cannot be told apart by this call's arguments.
        /// </summary>
        [DispId(602)]  //602
        public void Remove_ColumnDividerWidthChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnDividerWidthChanged", _DataGridView, FunctionPointer);
        }

        /// <summary>
        /// A handler added through this overload goes to RegisterEventCallBack, not KeepHandler. To
        /// reach the matching UnRegisterEventCallBack path on removal, the argument's static type
        /// has to be Delegate; a DataGridViewColumnEventHandler-typed variable would bind to the
        /// typed Remove overload instead.
        /// </summary>
        [DispId(603)]  //603
        public void Add_ColumnDividerWidthChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnDividerWidthChanged", _DataGridView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Overloads with IntPtr and Delegate parameters never collide at compile time, because
        /// IntPtr is a value type and cannot receive null or a delegate.
        /// </summary>
        [DispId(604)]  //604
        public void Remove_ColumnDividerWidthChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnDividerWidthChanged", _DataGridView, ADelegate);
        }

        /// <summary>
        /// DataGridViewCellMouseEventArgs carries the clicked column and row indexes plus the mouse
        /// button and location, and the adapter passes that object through untouched. A null
        /// handler is skipped.
        /// </summary>
        [DispId(605)]  //605
        public void Add_ColumnHeaderMouseClick(DataGridViewCellMouseEventHandler Event)
        {
            if (Event != null)
            {
                // The key string "ColumnHeaderMouseClick" is repeated verbatim in each of the six
                // methods for this event. A change in one place alone would leave Add and Remove
                // handing the registry different names.
                _DataGridView.ColumnHeaderMouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellMouseEventHandler>("ColumnHeaderMouseClick", _DataGridView, Event, (sender, e) =>
                {
                    // The cast targets DataGridViewCellMouseEventArgs rather than
                    // DataGridViewColumnEventArgs, matching the handler type given to
                    // KeepHandler's type argument on this event.
                    Event(sender, (DataGridViewCellMouseEventArgs)e);
                });
            }
        }

        /// <summary>
        /// As with the other typed removals, the fresh adapter lambda only supplies TakeHandler
        /// with the same inputs Add used. The delegate actually removed is the one TakeHandler
        /// returns.
        /// </summary>
        [DispId(606)]  //606
        public void Remove_ColumnHeaderMouseClick(DataGridViewCellMouseEventHandler Event)
        {
            if (Event != null)
            {
                _DataGridView.ColumnHeaderMouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellMouseEventHandler>("ColumnHeaderMouseClick", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (DataGridViewCellMouseEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Raw native callback registration for header clicks. The grid event itself is not
        /// subscribed in this method, only the registry entry.
        /// </summary>
        [DispId(607)]  //607
        public void Add_ColumnHeaderMouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnHeaderMouseClick", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(608)]  //608
        public void Remove_ColumnHeaderMouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnHeaderMouseClick", _DataGridView, FunctionPointer);
        }

        /// <summary>
        /// A managed Delegate registered with a DelphiObject shares the registry with pointer
        /// registrations under the same event name and grid; it differs only in the last argument's
        /// type.
        /// </summary>
        [DispId(609)]  //609
        public void Add_ColumnHeaderMouseClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnHeaderMouseClick", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(610)]  //610
        public void Remove_ColumnHeaderMouseClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnHeaderMouseClick", _DataGridView, ADelegate);
        }

        /// <summary>
        /// The double-click pair mirrors the single-click pair in every argument except the event
        /// and key name. Attaching to one does not attach to the other.
        /// </summary>
        [DispId(611)]  //611
        public void Add_ColumnHeaderMouseDoubleClick(DataGridViewCellMouseEventHandler Event)
        {
            if (Event != null)
            {
                // The type argument and the cast inside the adapter both name
                // DataGridViewCellMouseEventHandler/Args; these have to agree with the grid
                // event's delegate type for += to compile.
                _DataGridView.ColumnHeaderMouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellMouseEventHandler>("ColumnHeaderMouseDoubleClick", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (DataGridViewCellMouseEventArgs)e);
                });
            }
        }

        [DispId(612)]  //612
        public void Remove_ColumnHeaderMouseDoubleClick(DataGridViewCellMouseEventHandler Event)
        {
            if (Event != null)
            {
                _DataGridView.ColumnHeaderMouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellMouseEventHandler>("ColumnHeaderMouseDoubleClick", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (DataGridViewCellMouseEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Pointer-based header double-click registration, which goes to the registry with the
        /// DelphiObject and function pointer unchanged.
        /// </summary>
        [DispId(613)]  //613
        public void Add_ColumnHeaderMouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnHeaderMouseDoubleClick", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(614)]  //614
        public void Remove_ColumnHeaderMouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnHeaderMouseDoubleClick", _DataGridView, FunctionPointer);
        }

        [DispId(615)]  //615
        public void Add_ColumnHeaderMouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnHeaderMouseDoubleClick", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(616)]  //616
        public void Remove_ColumnHeaderMouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnHeaderMouseDoubleClick", _DataGridView, ADelegate);
        }

        /// <summary>
        /// Covers the grid event raised when a column's header cell changes. The
        /// DataGridViewColumnEventArgs passed on names the column, not the old or new header cell.
        /// </summary>
        [DispId(617)]  //617
        public void Add_ColumnHeaderCellChanged(DataGridViewColumnEventHandler Event)
        {
            if (Event != null)
            {
                // The same wrap-and-attach step as the other typed Add methods: KeepHandler first,
                // then += with its result, so a throw from KeepHandler leaves the grid
                // unsubscribed.
                _DataGridView.ColumnHeaderCellChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnHeaderCellChanged", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (DataGridViewColumnEventArgs)e);
                });
            }
        }

        [DispId(618)]  //618
        public void Remove_ColumnHeaderCellChanged(DataGridViewColumnEventHandler Event)
        {
            if (Event != null)
            {
                _DataGridView.ColumnHeaderCellChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnHeaderCellChanged", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (DataGridViewColumnEventArgs)e);
                });
            }
        }

        /// <summary>
        /// The IntPtr overloads for header-cell changes accept any pointer values; validation, if
        /// any, happens beyond this method.
        /// </summary>
        [DispId(619)]  //619
        public void Add_ColumnHeaderCellChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnHeaderCellChanged", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(620)]  //620
        public void Remove_ColumnHeaderCellChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnHeaderCellChanged", _DataGridView, FunctionPointer);
        }

        [DispId(621)]  //621
        public void Add_ColumnHeaderCellChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnHeaderCellChanged", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(622)]  //622
        public void Remove_ColumnHeaderCellChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnHeaderCellChanged", _DataGridView, ADelegate);
        }

        /// <summary>
        /// Subscribes to changes of a column's minimum width. A null handler is ignored, so calling
        /// this with null has no effect and raises no error.
        /// </summary>
        [DispId(623)]  //623
        public void Add_ColumnMinimumWidthChanged(DataGridViewColumnEventHandler Event)
        {
            if (Event != null)
            {
                // If the grid is asked to attach the same returned delegate twice, C# += adds it
                // twice and the handler then runs twice per event; what KeepHandler returns on a
                // repeated handler decides this.
                _DataGridView.ColumnMinimumWidthChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnMinimumWidthChanged", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (DataGridViewColumnEventArgs)e);
                });
            }
        }

        [DispId(624)]  //624
        public void Remove_ColumnMinimumWidthChanged(DataGridViewColumnEventHandler Event)
        {
            if (Event != null)
            {
                _DataGridView.ColumnMinimumWidthChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnMinimumWidthChanged", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (DataGridViewColumnEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native registration for minimum-width changes, keyed by the same name string that
        /// Remove_ColumnMinimumWidthChanged passes.
        /// </summary>
        [DispId(625)]  //625
        public void Add_ColumnMinimumWidthChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnMinimumWidthChanged", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(626)]  //626
        public void Remove_ColumnMinimumWidthChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnMinimumWidthChanged", _DataGridView, FunctionPointer);
        }

        [DispId(627)]  //627
        public void Add_ColumnMinimumWidthChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnMinimumWidthChanged", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(628)]  //628
        public void Remove_ColumnMinimumWidthChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnMinimumWidthChanged", _DataGridView, ADelegate);
        }

        /// <summary>
        /// Typed subscription to column name changes. The forwarded args give the column whose name
        /// changed, so its Name property holds the new value.
        /// </summary>
        [DispId(629)]  //629
        public void Add_ColumnNameChanged(DataGridViewColumnEventHandler Event)
        {
            if (Event != null)
            {
                _DataGridView.ColumnNameChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnNameChanged", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (DataGridViewColumnEventArgs)e);
                });
            }
        }

        [DispId(630)]  //630
        public void Remove_ColumnNameChanged(DataGridViewColumnEventHandler Event)
        {
            if (Event != null)
            {
                // Uses -= with TakeHandler's result; removing a delegate that is not in the
                // invocation list leaves the event unchanged and throws nothing in C#.
                _DataGridView.ColumnNameChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnNameChanged", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (DataGridViewColumnEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native callback registration for column name changes, using the same
        /// DelphiObject-plus-pointer shape as the other events.
        /// </summary>
        [DispId(631)]  //631
        public void Add_ColumnNameChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnNameChanged", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(632)]  //632
        public void Remove_ColumnNameChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnNameChanged", _DataGridView, FunctionPointer);
        }

        [DispId(633)]  //633
        public void Add_ColumnNameChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnNameChanged", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(634)]  //634
        public void Remove_ColumnNameChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnNameChanged", _DataGridView, ADelegate);
        }

        /// <summary>
        /// ColumnRemoved forwards DataGridViewColumnEventArgs for a column that has just been taken
        /// out of the grid's Columns collection.
        /// </summary>
        [DispId(635)]  //635
        public void Add_ColumnRemoved(DataGridViewColumnEventHandler Event)
        {
            if (Event != null)
            {
                _DataGridView.ColumnRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnRemoved", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (DataGridViewColumnEventArgs)e);
                });
            }
        }

        [DispId(636)]  //636
        public void Remove_ColumnRemoved(DataGridViewColumnEventHandler Event)
        {
            if (Event != null)
            {
                _DataGridView.ColumnRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnRemoved", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (DataGridViewColumnEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Pointer registration for ColumnRemoved. As with the other IntPtr pairs, removal passes
        /// only the function pointer back.
        /// </summary>
        [DispId(637)]  //637
        public void Add_ColumnRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnRemoved", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(638)]  //638
        public void Remove_ColumnRemoved(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnRemoved", _DataGridView, FunctionPointer);
        }

        [DispId(639)]  //639
        public void Add_ColumnRemoved(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnRemoved", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(640)]  //640
        public void Remove_ColumnRemoved(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnRemoved", _DataGridView, ADelegate);
        }

        /// <summary>
        /// Typed subscription to sort-mode changes on a column, forwarding the column through
        /// DataGridViewColumnEventArgs.
        /// </summary>
        [DispId(641)]  //641
        public void Add_ColumnSortModeChanged(DataGridViewColumnEventHandler Event)
        {
            if (Event != null)
            {
                _DataGridView.ColumnSortModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnSortModeChanged", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (DataGridViewColumnEventArgs)e);
                });
            }
        }

        [DispId(642)]  //642
        public void Remove_ColumnSortModeChanged(DataGridViewColumnEventHandler Event)
        {
            if (Event != null)
            {
                _DataGridView.ColumnSortModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnSortModeChanged", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (DataGridViewColumnEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native registration for sort-mode changes, passed straight to RegisterEventCallBack.
        /// </summary>
        [DispId(643)]  //643
        public void Add_ColumnSortModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnSortModeChanged", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(644)]  //644
        public void Remove_ColumnSortModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnSortModeChanged", _DataGridView, FunctionPointer);
        }

        [DispId(645)]  //645
        public void Add_ColumnSortModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnSortModeChanged", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(646)]  //646
        public void Remove_ColumnSortModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnSortModeChanged", _DataGridView, ADelegate);
        }

        /// <summary>
        /// ColumnStateChanged uses its own handler and args types.
        /// DataGridViewColumnStateChangedEventArgs reports the column and, in StateChanged, which
        /// single state changed; for example, freezing a column reports Frozen.
        /// </summary>
        [DispId(647)]  //647
        public void Add_ColumnStateChanged(DataGridViewColumnStateChangedEventHandler Event)
        {
            if (Event != null)
            {
                // The KeepHandler type argument switches to
                // DataGridViewColumnStateChangedEventHandler here. Copying a neighbouring method
                // without changing both it and the cast would fail to compile or throw at the
                // cast.
                _DataGridView.ColumnStateChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewColumnStateChangedEventHandler>("ColumnStateChanged", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (DataGridViewColumnStateChangedEventArgs)e);
                });
            }
        }

        [DispId(648)]  //648
        public void Remove_ColumnStateChanged(DataGridViewColumnStateChangedEventHandler Event)
        {
            if (Event != null)
            {
                _DataGridView.ColumnStateChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewColumnStateChangedEventHandler>("ColumnStateChanged", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (DataGridViewColumnStateChangedEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native registration for column state changes, with the same name, grid and pointer
        /// inputs as the other events.
        /// </summary>
        [DispId(649)]  //649
        public void Add_ColumnStateChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnStateChanged", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(650)]  //650
        public void Remove_ColumnStateChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnStateChanged", _DataGridView, FunctionPointer);
        }

        [DispId(651)]  //651
        public void Add_ColumnStateChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnStateChanged", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(652)]  //652
        public void Remove_ColumnStateChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnStateChanged", _DataGridView, ADelegate);
        }

        /// <summary>
        /// Typed subscription to tooltip-text changes on a column; the forwarded args identify the
        /// column, whose ToolTipText holds the new text.
        /// </summary>
        [DispId(653)]  //653
        public void Add_ColumnToolTipTextChanged(DataGridViewColumnEventHandler Event)
        {
            if (Event != null)
            {
                _DataGridView.ColumnToolTipTextChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnToolTipTextChanged", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (DataGridViewColumnEventArgs)e);
                });
            }
        }

        [DispId(654)]  //654
        public void Remove_ColumnToolTipTextChanged(DataGridViewColumnEventHandler Event)
        {
            if (Event != null)
            {
                _DataGridView.ColumnToolTipTextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnToolTipTextChanged", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (DataGridViewColumnEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Pointer registration for tooltip-text changes.
        /// </summary>
        [DispId(655)]  //655
        public void Add_ColumnToolTipTextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnToolTipTextChanged", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(656)]  //656
        public void Remove_ColumnToolTipTextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnToolTipTextChanged", _DataGridView, FunctionPointer);
        }

        [DispId(657)]  //657
        public void Add_ColumnToolTipTextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnToolTipTextChanged", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(658)]  //658
        public void Remove_ColumnToolTipTextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnToolTipTextChanged", _DataGridView, ADelegate);
        }

        /// <summary>
        /// ColumnWidthChanged is raised after a column's width changes, for example after a user
        /// drags a header divider. The forwarded Column reports the new Width.
        /// </summary>
        [DispId(659)]  //659
        public void Add_ColumnWidthChanged(DataGridViewColumnEventHandler Event)
        {
            if (Event != null)
            {
                _DataGridView.ColumnWidthChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnWidthChanged", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (DataGridViewColumnEventArgs)e);
                });
            }
        }

        [DispId(660)]  //660
        public void Remove_ColumnWidthChanged(DataGridViewColumnEventHandler Event)
        {
            if (Event != null)
            {
                _DataGridView.ColumnWidthChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnWidthChanged", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (DataGridViewColumnEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Pointer registration for width changes. The grid event is not touched here.
        /// </summary>
        [DispId(661)]  //661
        public void Add_ColumnWidthChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnWidthChanged", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(662)]  //662
        public void Remove_ColumnWidthChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnWidthChanged", _DataGridView, FunctionPointer);
        }

        [DispId(663)]  //663
        public void Add_ColumnWidthChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnWidthChanged", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(664)]  //664
        public void Remove_ColumnWidthChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnWidthChanged", _DataGridView, ADelegate);
        }

        /// <summary>
        /// CurrentCellChanged uses plain System.EventHandler, so the adapter casts to the base
        /// EventArgs and accepts any args object the grid supplies.
        /// </summary>
        [DispId(665)]  //665
        public void Add_CurrentCellChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Here the type argument to KeepHandler is System.EventHandler, so the delegate
                // attached by += must be convertible to that type for the subscription to compile.
                _DataGridView.CurrentCellChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentCellChanged", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [DispId(666)]  //666
        public void Remove_CurrentCellChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGridView.CurrentCellChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentCellChanged", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native registration for current-cell changes. A handler can read the grid's CurrentCell,
        /// which may be null when no cell is current.
        /// </summary>
        [DispId(667)]  //667
        public void Add_CurrentCellChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentCellChanged", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(668)]  //668
        public void Remove_CurrentCellChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentCellChanged", _DataGridView, FunctionPointer);
        }

        [DispId(669)]  //669
        public void Add_CurrentCellChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentCellChanged", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(670)]  //670
        public void Remove_CurrentCellChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentCellChanged", _DataGridView, ADelegate);
        }

        /// <summary>
        /// CurrentCellDirtyStateChanged also uses EventHandler with base EventArgs. The grid raises
        /// it when the current cell moves between edited-but-uncommitted and clean.
        /// </summary>
        [DispId(671)]  //671
        public void Add_CurrentCellDirtyStateChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGridView.CurrentCellDirtyStateChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentCellDirtyStateChanged", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [DispId(672)]  //672
        public void Remove_CurrentCellDirtyStateChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The typed removal follows the same TakeHandler then -= order as the other
                // events, with the same null guard before it.
                _DataGridView.CurrentCellDirtyStateChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentCellDirtyStateChanged", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native registration for dirty-state changes, passing DelphiObject and the function
        /// pointer unchanged.
        /// </summary>
        [DispId(673)]  //673
        public void Add_CurrentCellDirtyStateChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentCellDirtyStateChanged", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(674)]  //674
        public void Remove_CurrentCellDirtyStateChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentCellDirtyStateChanged", _DataGridView, FunctionPointer);
        }

        [DispId(675)]  //675
        public void Add_CurrentCellDirtyStateChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentCellDirtyStateChanged", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(676)]  //676
        public void Remove_CurrentCellDirtyStateChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentCellDirtyStateChanged", _DataGridView, ADelegate);
        }

        /// <summary>
        /// DataBindingComplete forwards DataGridViewBindingCompleteEventArgs, whose ListChangedType
        /// says what kind of data-source change finished binding.
        /// </summary>
        [DispId(677)]  //677
        public void Add_DataBindingComplete(DataGridViewBindingCompleteEventHandler Event)
        {
            if (Event != null)
            {
                _DataGridView.DataBindingComplete += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewBindingCompleteEventHandler>("DataBindingComplete", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (DataGridViewBindingCompleteEventArgs)e);
                });
            }
        }

        [DispId(678)]  //678
        public void Remove_DataBindingComplete(DataGridViewBindingCompleteEventHandler Event)
        {
            if (Event != null)
            {
                _DataGridView.DataBindingComplete -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewBindingCompleteEventHandler>("DataBindingComplete", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (DataGridViewBindingCompleteEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native registration for binding-complete notifications, using the same registry path as
        /// the other events.
        /// </summary>
        [DispId(679)]  //679
        public void Add_DataBindingComplete(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataBindingComplete", _DataGridView, DelphiObject, FunctionPointer);
        }

        [DispId(680)]  //680
        public void Remove_DataBindingComplete(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBindingComplete", _DataGridView, FunctionPointer);
        }

        [DispId(681)]  //681
        public void Add_DataBindingComplete(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataBindingComplete", _DataGridView, DelphiObject, ADelegate);
        }

        [DispId(682)]  //682
        public void Remove_DataBindingComplete(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBindingComplete", _DataGridView, ADelegate);
        }

        /// <summary>
        /// Only the typed pair for DataError appears here. Once a handler is attached through +=,
        /// the grid no longer shows its default data-error dialog, and
        /// DataGridViewDataErrorEventArgs lets the handler inspect the Exception and Context and
        /// set ThrowException or Cancel.
        /// </summary>
        [DispId(683)]  //683
        public void Add_DataError(DataGridViewDataErrorEventHandler Event)
        {
            if (Event != null)
            {
                _DataGridView.DataError += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewDataErrorEventHandler>("DataError", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (DataGridViewDataErrorEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Removing the last DataError handler this way, through TakeHandler and -=, returns the
        /// grid to its default behaviour of showing an error dialog when a data error occurs.
        /// </summary>
        [DispId(684)]  //684
        public void Remove_DataError(DataGridViewDataErrorEventHandler Event)
        {
            if (Event != null)
            {
                _DataGridView.DataError -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewDataErrorEventHandler>("DataError", _DataGridView, Event, (sender, e) =>
                {
                    Event(sender, (DataGridViewDataErrorEventArgs)e);
                });
            }
        }
    }
}
