/*
 * Exposes change notifications of the wrapped _DataGridView grid to callers outside managed code,
 * through add/remove methods given fixed COM dispatch IDs. The events cover border styles, header
 * style and height, data binding, default cell style, edit mode, colors, font, selection, padding
 * and read-only state. Most events come as three add/remove pairs. The first pair takes a managed
 * EventHandler and attaches or detaches a wrapper delegate produced by ClrEventCallbacks.Instance.
 * The other two pairs take a DelphiObject with either a raw function pointer or a Delegate, and
 * hand the event name and grid to RegisterEventCallBack or UnRegisterEventCallBack. All
 * subscription state lives in that shared singleton, keyed by the event-name string and the grid.
 */
#region Using directives

using System;
using System.Web;
using System.Windows.Forms;
using System.Runtime.InteropServices;

#endregion Using directives

namespace VallaRel.Windows.Forms
{
    public partial class DataGridView : IClrObject
    {
        /// <summary>
        /// Dispatch IDs run in one sequence from 227, six per event, in the fixed order Add/Remove
        /// managed, Add/Remove pointer, Add/Remove delegate. Event number k (counting from 0)
        /// therefore owns 227+6k through 232+6k; for example, DataMemberChanged is k=6 and starts
        /// at 263. Clients that call through IDispatch by number depend on these values, so
        /// inserting an event mid-list shifts every later ID.
        /// </summary>
        [DispId(227)]
        public void Add_BorderStyleChanged(EventHandler Event)
        {
            // A null handler is skipped silently instead of throwing. Otherwise the lambda
            // forwards each raise to the caller's handler with the same sender, after casting e to
            // EventArgs. What gets attached to the grid is the delegate returned by KeepHandler,
            // not the caller's Event itself.
            if (Event != null) { _DataGridView.BorderStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BorderStyleChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }


        /// <summary>
        /// Reverses Add_BorderStyleChanged(EventHandler); it must receive the same handler instance
        /// the caller added, or nothing is detached.
        /// </summary>
        [DispId(228)]
        public void Remove_BorderStyleChanged(EventHandler Event)
        {
            // A C# -= only removes a delegate equal to one already in the event's invocation list.
            // The lambda built here is a new instance, unequal to the one made in the add method,
            // so detaching works only through the delegate TakeHandler returns for this name, grid
            // and Event. A null Event is ignored, as on the add side.
            if (Event != null) { _DataGridView.BorderStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BorderStyleChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }

        /// <summary>
        /// Used by callers that supply a native function pointer together with their own
        /// DelphiObject pointer instead of a managed delegate.
        /// </summary>
        [DispId(229)]
        public void Add_BorderStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // No event accessor appears on this path: the string "BorderStyleChanged" plus the
            // grid is all that tells ClrEventCallbacks which event to hook. A misspelled name is
            // therefore not caught at compile time. There is no null or zero check on either
            // pointer here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BorderStyleChanged", _DataGridView, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removal takes only the function pointer. The DelphiObject given at registration is not
        /// needed to find the entry; the event name, the grid and this pointer identify it.
        /// </summary>
        [DispId(230)]
        public void Remove_BorderStyleChanged(IntPtr FunctionPointer)
        {
            // Must be given the same FunctionPointer value that was passed to the matching Add, or
            // the entry registered for it stays in place.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BorderStyleChanged", _DataGridView, FunctionPointer);   
        }
        /// <summary>
        /// Same registration path as the pointer overload, but the callback arrives as a Delegate;
        /// the overload is chosen by the second argument's static type.
        /// </summary>
        [DispId(231)]
        public void Add_BorderStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Passes the delegate through unchecked, so a null ADelegate reaches
            // RegisterEventCallBack as is.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BorderStyleChanged", _DataGridView, DelphiObject, ADelegate);   
        }
        /// <summary>
        /// Counterpart of the Delegate-based add, keyed on the delegate instead of on the
        /// DelphiObject.
        /// </summary>
        [DispId(232)]
        public void Remove_BorderStyleChanged(Delegate ADelegate)
        {
            // The delegate passed here has to compare equal to the one registered for
            // "BorderStyleChanged" on this grid for the unregistration to match it.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BorderStyleChanged", _DataGridView, ADelegate);   
        }



        /// <summary>
        /// Event k=1, IDs 233 to 238. Same managed wrapping as the border-style handler: the
        /// caller's EventHandler is wrapped, and the wrapper is what is attached.
        /// </summary>
        [DispId(233)]
        public void Add_CellBorderStyleChanged(EventHandler Event)
        {
            // The name string passed to KeepHandler must match the event being subscribed,
            // "CellBorderStyleChanged". The later TakeHandler call looks the wrapper up with the
            // same string.
            if (Event != null) { _DataGridView.CellBorderStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CellBorderStyleChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }


        [DispId(234)]
        public void Remove_CellBorderStyleChanged(EventHandler Event)
        {
            // Each call to the removing method detaches at most one wrapper. If the same handler
            // was added twice, two removals are needed before the grid stops calling it.
            if (Event != null) { _DataGridView.CellBorderStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CellBorderStyleChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }

        [DispId(235)]
        public void Add_CellBorderStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The callback goes through ClrEventCallbacks instead of a direct += on the grid, so
            // the singleton is the only place that knows this subscription exists.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellBorderStyleChanged", _DataGridView, DelphiObject, FunctionPointer);
        }
        [DispId(236)]
        public void Remove_CellBorderStyleChanged(IntPtr FunctionPointer)
        {
            // Removing a pointer that was never registered for this event reaches
            // UnRegisterEventCallBack all the same; any check is up to that method.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellBorderStyleChanged", _DataGridView, FunctionPointer);   
        }
        [DispId(237)]
        public void Add_CellBorderStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellBorderStyleChanged", _DataGridView, DelphiObject, ADelegate);   
        }
        [DispId(238)]
        public void Remove_CellBorderStyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellBorderStyleChanged", _DataGridView, ADelegate);   
        }



        /// <summary>
        /// Event k=2, IDs 239 to 244, covering the border style of the column header row.
        /// </summary>
        [DispId(239)]
        public void Add_ColumnHeadersBorderStyleChanged(EventHandler Event)
        {
            // Only the outer EventHandler signature is seen by the caller; the inner lambda
            // receives sender and e from the grid and passes them on unchanged apart from the
            // EventArgs cast.
            if (Event != null) { _DataGridView.ColumnHeadersBorderStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ColumnHeadersBorderStyleChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }


        [DispId(240)]
        public void Remove_ColumnHeadersBorderStyleChanged(EventHandler Event)
        {
            if (Event != null) { _DataGridView.ColumnHeadersBorderStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ColumnHeadersBorderStyleChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }

        [DispId(241)]
        public void Add_ColumnHeadersBorderStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The pointer and delegate paths for one event and one grid are separate
            // registrations. Removing a pointer does not remove a managed handler added through
            // the EventHandler overload, and vice versa.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnHeadersBorderStyleChanged", _DataGridView, DelphiObject, FunctionPointer);
        }
        [DispId(242)]
        public void Remove_ColumnHeadersBorderStyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnHeadersBorderStyleChanged", _DataGridView, FunctionPointer);   
        }
        [DispId(243)]
        public void Add_ColumnHeadersBorderStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnHeadersBorderStyleChanged", _DataGridView, DelphiObject, ADelegate);   
        }
        [DispId(244)]
        public void Remove_ColumnHeadersBorderStyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnHeadersBorderStyleChanged", _DataGridView, ADelegate);   
        }



        /// <summary>
        /// Event k=3, IDs 245 to 250, raised when the column header default cell style is changed
        /// on the grid.
        /// </summary>
        [DispId(245)]
        public void Add_ColumnHeadersDefaultCellStyleChanged(EventHandler Event)
        {
            // The generic argument System.EventHandler fixes the delegate type KeepHandler must
            // return. That type has to match the event's own type for the += to compile.
            if (Event != null) { _DataGridView.ColumnHeadersDefaultCellStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ColumnHeadersDefaultCellStyleChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }


        [DispId(246)]
        public void Remove_ColumnHeadersDefaultCellStyleChanged(EventHandler Event)
        {
            // Must use the same name string and generic type as the add call above, since those
            // are the lookup inputs TakeHandler receives along with the grid and Event.
            if (Event != null) { _DataGridView.ColumnHeadersDefaultCellStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ColumnHeadersDefaultCellStyleChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }

        [DispId(247)]
        public void Add_ColumnHeadersDefaultCellStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnHeadersDefaultCellStyleChanged", _DataGridView, DelphiObject, FunctionPointer);
        }
        [DispId(248)]
        public void Remove_ColumnHeadersDefaultCellStyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnHeadersDefaultCellStyleChanged", _DataGridView, FunctionPointer);   
        }
        [DispId(249)]
        public void Add_ColumnHeadersDefaultCellStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnHeadersDefaultCellStyleChanged", _DataGridView, DelphiObject, ADelegate);   
        }
        [DispId(250)]
        public void Remove_ColumnHeadersDefaultCellStyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnHeadersDefaultCellStyleChanged", _DataGridView, ADelegate);   
        }



        /// <summary>
        /// Event k=4, IDs 251 to 256, for changes to the height of the column header row.
        /// </summary>
        [DispId(251)]
        public void Add_ColumnHeadersHeightChanged(EventHandler Event)
        {
            if (Event != null) { _DataGridView.ColumnHeadersHeightChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ColumnHeadersHeightChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }


        [DispId(252)]
        public void Remove_ColumnHeadersHeightChanged(EventHandler Event)
        {
            if (Event != null) { _DataGridView.ColumnHeadersHeightChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ColumnHeadersHeightChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }

        [DispId(253)]
        public void Add_ColumnHeadersHeightChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Runs on whatever thread makes the call; nothing here marshals to the grid's UI
            // thread before subscribing.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnHeadersHeightChanged", _DataGridView, DelphiObject, FunctionPointer);
        }
        [DispId(254)]
        public void Remove_ColumnHeadersHeightChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnHeadersHeightChanged", _DataGridView, FunctionPointer);   
        }
        [DispId(255)]
        public void Add_ColumnHeadersHeightChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnHeadersHeightChanged", _DataGridView, DelphiObject, ADelegate);   
        }
        [DispId(256)]
        public void Remove_ColumnHeadersHeightChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnHeadersHeightChanged", _DataGridView, ADelegate);   
        }



        /// <summary>
        /// Event k=5, IDs 257 to 262. This is the one event here whose handler type is
        /// DataGridViewAutoSizeModeEventHandler instead of EventHandler.
        /// </summary>
        [DispId(257)]
        public void Add_ColumnHeadersHeightSizeModeChanged(DataGridViewAutoSizeModeEventHandler Event)
        {
            // The lambda casts e to DataGridViewAutoSizeModeEventArgs, so the caller's handler
            // receives the auto-size-mode details. If any other argument type reached this lambda,
            // the cast would throw InvalidCastException when the event fired.
            if (Event != null) { _DataGridView.ColumnHeadersHeightSizeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewAutoSizeModeEventHandler>("ColumnHeadersHeightSizeModeChanged", _DataGridView, Event, (sender, e) => { Event(sender, (DataGridViewAutoSizeModeEventArgs)e); }); }
        }


        [DispId(258)]
        public void Remove_ColumnHeadersHeightSizeModeChanged(DataGridViewAutoSizeModeEventHandler Event)
        {
            // Type argument and cast must stay identical to the add method above. Otherwise
            // TakeHandler is asked for a different delegate type than KeepHandler stored.
            if (Event != null) { _DataGridView.ColumnHeadersHeightSizeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewAutoSizeModeEventHandler>("ColumnHeadersHeightSizeModeChanged", _DataGridView, Event, (sender, e) => { Event(sender, (DataGridViewAutoSizeModeEventArgs)e); }); }
        }

        [DispId(259)]
        public void Add_ColumnHeadersHeightSizeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The native callback path is the same for this event as for the plain EventHandler
            // events. Any handling of the richer argument type happens inside ClrEventCallbacks,
            // keyed by the event name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnHeadersHeightSizeModeChanged", _DataGridView, DelphiObject, FunctionPointer);
        }
        [DispId(260)]
        public void Remove_ColumnHeadersHeightSizeModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnHeadersHeightSizeModeChanged", _DataGridView, FunctionPointer);   
        }
        [DispId(261)]
        public void Add_ColumnHeadersHeightSizeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnHeadersHeightSizeModeChanged", _DataGridView, DelphiObject, ADelegate);   
        }
        [DispId(262)]
        public void Remove_ColumnHeadersHeightSizeModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnHeadersHeightSizeModeChanged", _DataGridView, ADelegate);   
        }



        /// <summary>
        /// Event k=6, IDs 263 to 268, raised when the grid's DataMember changes.
        /// </summary>
        [DispId(263)]
        public void Add_DataMemberChanged(EventHandler Event)
        {
            if (Event != null) { _DataGridView.DataMemberChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataMemberChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }


        [DispId(264)]
        public void Remove_DataMemberChanged(EventHandler Event)
        {
            if (Event != null) { _DataGridView.DataMemberChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataMemberChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }

        [DispId(265)]
        public void Add_DataMemberChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registration uses the name "DataMemberChanged"; the matching removal methods below
            // pass the same literal.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataMemberChanged", _DataGridView, DelphiObject, FunctionPointer);
        }
        [DispId(266)]
        public void Remove_DataMemberChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataMemberChanged", _DataGridView, FunctionPointer);   
        }
        [DispId(267)]
        public void Add_DataMemberChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataMemberChanged", _DataGridView, DelphiObject, ADelegate);   
        }
        [DispId(268)]
        public void Remove_DataMemberChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataMemberChanged", _DataGridView, ADelegate);   
        }



        /// <summary>
        /// Event k=7, IDs 269 to 274, raised when the grid's DataSource changes.
        /// </summary>
        [DispId(269)]
        public void Add_DataSourceChanged(EventHandler Event)
        {
            // Binding a new data source can also change DataMember on the grid, so callers
            // watching both may see two notifications for one assignment.
            if (Event != null) { _DataGridView.DataSourceChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataSourceChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }


        [DispId(270)]
        public void Remove_DataSourceChanged(EventHandler Event)
        {
            if (Event != null) { _DataGridView.DataSourceChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataSourceChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }

        [DispId(271)]
        public void Add_DataSourceChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", _DataGridView, DelphiObject, FunctionPointer);
        }
        [DispId(272)]
        public void Remove_DataSourceChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", _DataGridView, FunctionPointer);   
        }
        [DispId(273)]
        public void Add_DataSourceChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", _DataGridView, DelphiObject, ADelegate);   
        }
        [DispId(274)]
        public void Remove_DataSourceChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", _DataGridView, ADelegate);   
        }



        /// <summary>
        /// Event k=8, IDs 275 to 280, for replacement of the grid's DefaultCellStyle object.
        /// </summary>
        [DispId(275)]
        public void Add_DefaultCellStyleChanged(EventHandler Event)
        {
            if (Event != null) { _DataGridView.DefaultCellStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DefaultCellStyleChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }


        [DispId(276)]
        public void Remove_DefaultCellStyleChanged(EventHandler Event)
        {
            if (Event != null) { _DataGridView.DefaultCellStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DefaultCellStyleChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }

        [DispId(277)]
        public void Add_DefaultCellStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The DelphiObject pointer is stored with the callback by RegisterEventCallBack; this
            // method does not read or validate it.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DefaultCellStyleChanged", _DataGridView, DelphiObject, FunctionPointer);
        }
        [DispId(278)]
        public void Remove_DefaultCellStyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DefaultCellStyleChanged", _DataGridView, FunctionPointer);   
        }
        [DispId(279)]
        public void Add_DefaultCellStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DefaultCellStyleChanged", _DataGridView, DelphiObject, ADelegate);   
        }
        [DispId(280)]
        public void Remove_DefaultCellStyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DefaultCellStyleChanged", _DataGridView, ADelegate);   
        }



        /// <summary>
        /// Event k=9, IDs 281 to 286, raised when the grid's EditMode property changes.
        /// </summary>
        [DispId(281)]
        public void Add_EditModeChanged(EventHandler Event)
        {
            // Same null-tolerant add as the other EventHandler overloads: a null Event produces no
            // wrapper and no subscription.
            if (Event != null) { _DataGridView.EditModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EditModeChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }


        [DispId(282)]
        public void Remove_EditModeChanged(EventHandler Event)
        {
            if (Event != null) { _DataGridView.EditModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EditModeChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }

        [DispId(283)]
        public void Add_EditModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EditModeChanged", _DataGridView, DelphiObject, FunctionPointer);
        }
        [DispId(284)]
        public void Remove_EditModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EditModeChanged", _DataGridView, FunctionPointer);   
        }
        [DispId(285)]
        public void Add_EditModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EditModeChanged", _DataGridView, DelphiObject, ADelegate);   
        }
        [DispId(286)]
        public void Remove_EditModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EditModeChanged", _DataGridView, ADelegate);   
        }



        /// <summary>
        /// Event k=10, IDs 287 to 292, for changes to the grid's ForeColor.
        /// </summary>
        [DispId(287)]
        public void Add_ForeColorChanged(EventHandler Event)
        {
            if (Event != null) { _DataGridView.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }


        [DispId(288)]
        public void Remove_ForeColorChanged(EventHandler Event)
        {
            if (Event != null) { _DataGridView.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }

        [DispId(289)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _DataGridView, DelphiObject, FunctionPointer);
        }
        [DispId(290)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _DataGridView, FunctionPointer);   
        }
        [DispId(291)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _DataGridView, DelphiObject, ADelegate);   
        }
        [DispId(292)]
        public void Remove_ForeColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _DataGridView, ADelegate);   
        }



        /// <summary>
        /// Event k=11, IDs 293 to 298. Note that ForeColorChanged precedes FontChanged here, so the
        /// numbering follows declaration order rather than alphabetical order.
        /// </summary>
        [DispId(293)]
        public void Add_FontChanged(EventHandler Event)
        {
            if (Event != null) { _DataGridView.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }


        [DispId(294)]
        public void Remove_FontChanged(EventHandler Event)
        {
            if (Event != null) { _DataGridView.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }

        [DispId(295)]
        public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name passed is "FontChanged", the event name inherited from Control; the grid
            // instance is again the source ClrEventCallbacks attaches to.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _DataGridView, DelphiObject, FunctionPointer);
        }
        [DispId(296)]
        public void Remove_FontChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _DataGridView, FunctionPointer);   
        }
        [DispId(297)]
        public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _DataGridView, DelphiObject, ADelegate);   
        }
        [DispId(298)]
        public void Remove_FontChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _DataGridView, ADelegate);   
        }



        /// <summary>
        /// Event k=12, IDs 299 to 304, for changes to the color of the grid lines between cells.
        /// </summary>
        [DispId(299)]
        public void Add_GridColorChanged(EventHandler Event)
        {
            if (Event != null) { _DataGridView.GridColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GridColorChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }


        [DispId(300)]
        public void Remove_GridColorChanged(EventHandler Event)
        {
            if (Event != null) { _DataGridView.GridColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GridColorChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }

        [DispId(301)]
        public void Add_GridColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GridColorChanged", _DataGridView, DelphiObject, FunctionPointer);
        }
        [DispId(302)]
        public void Remove_GridColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GridColorChanged", _DataGridView, FunctionPointer);   
        }
        [DispId(303)]
        public void Add_GridColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GridColorChanged", _DataGridView, DelphiObject, ADelegate);   
        }
        [DispId(304)]
        public void Remove_GridColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GridColorChanged", _DataGridView, ADelegate);   
        }



        /// <summary>
        /// Event k=13, IDs 305 to 310, raised when the grid's MultiSelect setting changes.
        /// </summary>
        [DispId(305)]
        public void Add_MultiSelectChanged(EventHandler Event)
        {
            if (Event != null) { _DataGridView.MultiSelectChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MultiSelectChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }


        [DispId(306)]
        public void Remove_MultiSelectChanged(EventHandler Event)
        {
            if (Event != null) { _DataGridView.MultiSelectChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MultiSelectChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }

        [DispId(307)]
        public void Add_MultiSelectChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MultiSelectChanged", _DataGridView, DelphiObject, FunctionPointer);
        }
        [DispId(308)]
        public void Remove_MultiSelectChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MultiSelectChanged", _DataGridView, FunctionPointer);   
        }
        [DispId(309)]
        public void Add_MultiSelectChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MultiSelectChanged", _DataGridView, DelphiObject, ADelegate);   
        }
        [DispId(310)]
        public void Remove_MultiSelectChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MultiSelectChanged", _DataGridView, ADelegate);   
        }



        /// <summary>
        /// Event k=14, IDs 311 to 316, raised when the grid's Padding changes.
        /// </summary>
        [DispId(311)]
        public void Add_PaddingChanged(EventHandler Event)
        {
            if (Event != null) { _DataGridView.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }


        [DispId(312)]
        public void Remove_PaddingChanged(EventHandler Event)
        {
            if (Event != null) { _DataGridView.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }

        [DispId(313)]
        public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _DataGridView, DelphiObject, FunctionPointer);
        }
        [DispId(314)]
        public void Remove_PaddingChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _DataGridView, FunctionPointer);   
        }
        [DispId(315)]
        public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _DataGridView, DelphiObject, ADelegate);   
        }
        [DispId(316)]
        public void Remove_PaddingChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _DataGridView, ADelegate);   
        }



        /// <summary>
        /// Event k=15, IDs 317 to 322, raised when the grid's ReadOnly setting changes.
        /// </summary>
        [DispId(317)]
        public void Add_ReadOnlyChanged(EventHandler Event)
        {
            if (Event != null) { _DataGridView.ReadOnlyChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ReadOnlyChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }


        [DispId(318)]
        public void Remove_ReadOnlyChanged(EventHandler Event)
        {
            if (Event != null) { _DataGridView.ReadOnlyChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ReadOnlyChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }

        [DispId(319)]
        public void Add_ReadOnlyChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ReadOnlyChanged", _DataGridView, DelphiObject, FunctionPointer);
        }
        [DispId(320)]
        public void Remove_ReadOnlyChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadOnlyChanged", _DataGridView, FunctionPointer);   
        }
        [DispId(321)]
        public void Add_ReadOnlyChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ReadOnlyChanged", _DataGridView, DelphiObject, ADelegate);   
        }
        [DispId(322)]
        public void Remove_ReadOnlyChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadOnlyChanged", _DataGridView, ADelegate);   
        }



        /// <summary>
        /// Event k=16, so its IDs start at 323 and run in the same order as for the earlier events.
        /// </summary>
        [DispId(323)]
        public void Add_RowHeadersBorderStyleChanged(EventHandler Event)
        {
            // Same wrapping as the other EventHandler events, subscribing through KeepHandler
            // under the name "RowHeadersBorderStyleChanged".
            if (Event != null) { _DataGridView.RowHeadersBorderStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RowHeadersBorderStyleChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }


        [DispId(324)]
        public void Remove_RowHeadersBorderStyleChanged(EventHandler Event)
        {
            // Needs the same handler instance passed to the add method above; a different delegate
            // with the same target and method still goes through TakeHandler's lookup, not a
            // direct comparison here.
            if (Event != null) { _DataGridView.RowHeadersBorderStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RowHeadersBorderStyleChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); }); }
        }

        /// <summary>
        /// Dispatch ID 325 follows the six-per-event order: the third ID of event 16.
        /// </summary>
        [DispId(325)]
        public void Add_RowHeadersBorderStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the pointer callback under "RowHeadersBorderStyleChanged" for this grid,
            // in the same way as the other pointer-based add methods.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowHeadersBorderStyleChanged", _DataGridView, DelphiObject, FunctionPointer);
        }
    }
}
