/*
 * Exposes events of the wrapped grid _DataGridView to a late-bound host as Add_ and Remove_
 * methods, each with its own fixed DispId. The managed methods wrap the host's handler in a lambda
 * and hand it to ClrEventCallbacks.Instance.KeepHandler, then attach whatever that returns to the
 * grid event; their Remove_ partners detach whatever TakeHandler returns. The native methods take
 * a host DelphiObject with either a raw function pointer or a Delegate. They attach nothing to the
 * grid here and only pass the event name, the grid and the callback to RegisterEventCallBack or
 * UnRegisterEventCallBack. Every Remove_ call must repeat the event name string, the grid and the
 * handler, pointer or delegate used by its Add_ call, with ClrEventCallbacks.Instance as the one
 * state all methods share.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Windows.Forms;
using System.ServiceModel;
using System.Runtime.InteropServices;


namespace VallaRel.Windows.Forms
{
    public partial class DataGridView : IClrObject
    {
		#region RowHeadersBorderStyleChanged
        /// <summary>
        /// DispId values are the numbers a late-bound COM host calls by. Keep each one fixed and
        /// unique across every part of this partial class, because renumbering silently rebinds
        /// callers to a different method.
        /// </summary>
        [DispId(326)]
        public void Remove_RowHeadersBorderStyleChanged(IntPtr FunctionPointer)
        {
            // The event name string is the key for the registration. It must match, character for
            // character, the string passed when the callback was registered, or the unregister
            // will not find it.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowHeadersBorderStyleChanged", _DataGridView,FunctionPointer);
        }

        /// <summary>
        /// IDispatch has no overloading, so each overload below gets its own DispId. The host picks
        /// the overload by number, not by its argument types.
        /// </summary>
        [DispId(327)]
        public void Add_RowHeadersBorderStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // DelphiObject is passed along with the delegate so the callback layer has the host
            // object the registration belongs to.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowHeadersBorderStyleChanged", _DataGridView, DelphiObject,ADelegate);
        }

        /// <summary>
        /// Unregistering by delegate, with no DelphiObject, relies on the delegate alone to
        /// identify the registration made by the matching Add overload.
        /// </summary>
        [DispId(328)]
        public void Remove_RowHeadersBorderStyleChanged(Delegate ADelegate)
        {
            // Passes the same name and grid as the DispId 327 overload, so the delegate given here
            // must be the instance passed there. This region holds only three methods, DispIds 326
            // to 328, and none attaches a managed EventHandler.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowHeadersBorderStyleChanged", _DataGridView,ADelegate);
        }


        #endregion
		#region RowHeadersDefaultCellStyleChanged
        #region Delphi
        /// <summary>
        /// This is the path for a managed EventHandler. A null handler is ignored rather than
        /// throwing, so the host may pass nil without checking.
        /// </summary>
        [DispId(329)]
        public void Add_RowHeadersDefaultCellStyleChanged(EventHandler Event)
        {
            // The lambda forwards the sender and the event arguments unchanged to the supplied
            // handler.
            if (Event != null) _DataGridView.RowHeadersDefaultCellStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RowHeadersDefaultCellStyleChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }
        /// <summary>
        /// Removal must receive the same EventHandler instance that was passed to DispId 329,
        /// because that handler, with the name and grid, is all TakeHandler gets to find the
        /// wrapper. A null handler does nothing, as in Add.
        /// </summary>
        [DispId(330)]
        public void Remove_RowHeadersDefaultCellStyleChanged(EventHandler Event)
        {
            // The lambda built here is a new closure, so it is a different delegate instance from
            // the one made in Add. The -= therefore detaches the grid handler only if TakeHandler
            // returns the wrapper stored by KeepHandler rather than this new lambda.
            if (Event != null) _DataGridView.RowHeadersDefaultCellStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RowHeadersDefaultCellStyleChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }
        #endregion
        #region Vcl
        /// <summary>
        /// This is the native-callback path. The host hands over its own object and a raw function
        /// pointer, and ClrEventCallbacks keeps the pairing.
        /// </summary>
        [DispId(331)]
        public void Add_RowHeadersDefaultCellStyleChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            // Unlike the EventHandler path, this overload does not touch the grid event itself.
            // Any call to FunctionPointer must come from ClrEventCallbacks. No null check is made,
            // so a zero pointer or DelphiObject is passed on unchanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowHeadersDefaultCellStyleChanged", _DataGridView, DelphiObject,FunctionPointer);
        }

        /// <summary>
        /// Only the function pointer identifies the callback to drop. The same pointer must
        /// therefore not be registered for two host objects on one event if they are to be removed
        /// separately.
        /// </summary>
        [DispId(332)]
        public void Remove_RowHeadersDefaultCellStyleChanged(IntPtr FunctionPointer)
        {
            // A pointer registered through DispId 331 must be removed here. The Delegate form at
            // DispId 334 takes a Delegate instead and so cannot name this registration.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowHeadersDefaultCellStyleChanged", _DataGridView,FunctionPointer);
        }

        /// <summary>
        /// This overload takes a managed Delegate instead of a function pointer, for hosts that
        /// marshal their method as a delegate.
        /// </summary>
        [DispId(333)]
        public void Add_RowHeadersDefaultCellStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The name literal must match the other five methods of this region exactly. A typo
            // would register under a different name from the one
            // Remove_RowHeadersDefaultCellStyleChanged passes, and that entry could then never be
            // removed.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowHeadersDefaultCellStyleChanged", _DataGridView, DelphiObject,ADelegate);
        }

        /// <summary>
        /// Pass the same delegate instance that was given to the Add overload for this event name.
        /// </summary>
        [DispId(334)]
        public void Remove_RowHeadersDefaultCellStyleChanged(Delegate ADelegate)
        {
            // No null check is made here, so a null ADelegate is passed on to
            // UnRegisterEventCallBack as it is.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowHeadersDefaultCellStyleChanged", _DataGridView,ADelegate);
        }
        #endregion
        #endregion
		#region RowHeadersWidthChanged
        #region Delphi
        /// <summary>
        /// This region uses the same six-method layout, with DispIds 335 to 340. 335 and 336 add
        /// and remove an EventHandler, 337 and 338 use a function pointer, and 339 and 340 use a
        /// Delegate.
        /// </summary>
        [DispId(335)]
        public void Add_RowHeadersWidthChanged(EventHandler Event)
        {
            // Event += appends even a delegate that is already subscribed. Calling this twice with
            // the same handler therefore subscribes a returned wrapper twice, and each -= in
            // Remove_RowHeadersWidthChanged takes off only one of them.
            if (Event != null) _DataGridView.RowHeadersWidthChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RowHeadersWidthChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }
        [DispId(336)]
        public void Remove_RowHeadersWidthChanged(EventHandler Event)
        {
            // Removing a delegate that is not in the invocation list leaves the list unchanged. A
            // Remove with a handler that was never added therefore detaches nothing from the grid.
            if (Event != null) _DataGridView.RowHeadersWidthChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RowHeadersWidthChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }
        #endregion
        #region Vcl
        /// <summary>
        /// The host must keep both DelphiObject and FunctionPointer alive and valid for as long as
        /// the registration stands. This method only passes them on and holds neither itself.
        /// </summary>
        [DispId(337)]
        public void Add_RowHeadersWidthChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowHeadersWidthChanged", _DataGridView, DelphiObject,FunctionPointer);
        }

        [DispId(338)]
        public void Remove_RowHeadersWidthChanged(IntPtr FunctionPointer)
        {
            // Only FunctionPointer is passed here, so the DelphiObject given at DispId 337 plays
            // no part in picking which registration is dropped.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowHeadersWidthChanged", _DataGridView,FunctionPointer);
        }

        [DispId(339)]
        public void Add_RowHeadersWidthChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The Delegate is handed to ClrEventCallbacks as given. It is not wrapped in a lambda
            // as the EventHandler overload at DispId 335 does, so no cast of the event arguments
            // happens in this method.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowHeadersWidthChanged", _DataGridView, DelphiObject,ADelegate);
        }

        [DispId(340)]
        public void Remove_RowHeadersWidthChanged(Delegate ADelegate)
        {
            // This DispId pairs with 339. Passing a different but equal-looking delegate instance
            // depends on how UnRegisterEventCallBack compares delegates.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowHeadersWidthChanged", _DataGridView,ADelegate);
        }
        #endregion
        #endregion
		#region RowHeadersWidthSizeModeChanged
        #region Delphi
        /// <summary>
        /// This managed pair uses DataGridViewAutoSizeModeEventHandler rather than EventHandler.
        /// The generic argument of KeepHandler and TakeHandler and the cast inside the lambda all
        /// name that type, and they must be changed together.
        /// </summary>
        [DispId(341)]
        public void Add_RowHeadersWidthSizeModeChanged(DataGridViewAutoSizeModeEventHandler Event)
        {
            // The grid raises this event with DataGridViewAutoSizeModeEventArgs, so the handler
            // receives the typed arguments, including the previous mode.
            if (Event != null) _DataGridView.RowHeadersWidthSizeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewAutoSizeModeEventHandler>("RowHeadersWidthSizeModeChanged", _DataGridView, Event, (sender, e) => { Event(sender, (DataGridViewAutoSizeModeEventArgs)e); });
        }
        [DispId(342)]
        public void Remove_RowHeadersWidthSizeModeChanged(DataGridViewAutoSizeModeEventHandler Event)
        {
            // If the arguments reaching the lambda were of another type, the cast to
            // DataGridViewAutoSizeModeEventArgs would throw InvalidCastException from inside the
            // grid's event raise.
            if (Event != null) _DataGridView.RowHeadersWidthSizeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewAutoSizeModeEventHandler>("RowHeadersWidthSizeModeChanged", _DataGridView, Event, (sender, e) => { Event(sender, (DataGridViewAutoSizeModeEventArgs)e); });
        }
        #endregion
        #region Vcl
        /// <summary>
        /// DispIds 343 to 346 cover the native forms of RowHeadersWidthSizeModeChanged, following
        /// 341 and 342 for the managed pair.
        /// </summary>
        [DispId(343)]
        public void Add_RowHeadersWidthSizeModeChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowHeadersWidthSizeModeChanged", _DataGridView, DelphiObject,FunctionPointer);
        }

        [DispId(344)]
        public void Remove_RowHeadersWidthSizeModeChanged(IntPtr FunctionPointer)
        {
            // The event name must be RowHeadersWidthSizeModeChanged and not
            // RowHeadersWidthChanged. The two differ only by SizeMode and are separate entries.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowHeadersWidthSizeModeChanged", _DataGridView,FunctionPointer);
        }

        [DispId(345)]
        public void Add_RowHeadersWidthSizeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowHeadersWidthSizeModeChanged", _DataGridView, DelphiObject,ADelegate);
        }

        [DispId(346)]
        public void Remove_RowHeadersWidthSizeModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowHeadersWidthSizeModeChanged", _DataGridView,ADelegate);
        }
        #endregion
        #endregion
		#region RowsDefaultCellStyleChanged
        #region Delphi
        /// <summary>
        /// DispIds 347 to 352 cover RowsDefaultCellStyleChanged, which is a separate grid event
        /// from RowHeadersDefaultCellStyleChanged at DispIds 329 to 334.
        /// </summary>
        [DispId(347)]
        public void Add_RowsDefaultCellStyleChanged(EventHandler Event)
        {
            // Both the grid event and the name string must say RowsDefaultCellStyleChanged here.
            // Mixing in RowHeadersDefaultCellStyleChanged would store the wrapper under one name
            // while attaching it to the other event.
            if (Event != null) _DataGridView.RowsDefaultCellStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RowsDefaultCellStyleChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }
        [DispId(348)]
        public void Remove_RowsDefaultCellStyleChanged(EventHandler Event)
        {
            if (Event != null) _DataGridView.RowsDefaultCellStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RowsDefaultCellStyleChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }
        #endregion
        #region Vcl
        [DispId(349)]
        public void Add_RowsDefaultCellStyleChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            // As with every native Add_ here, a second call with the same pointer is passed on
            // again. Whether that creates a second entry is left to RegisterEventCallBack.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowsDefaultCellStyleChanged", _DataGridView, DelphiObject,FunctionPointer);
        }

        [DispId(350)]
        public void Remove_RowsDefaultCellStyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowsDefaultCellStyleChanged", _DataGridView,FunctionPointer);
        }

        [DispId(351)]
        public void Add_RowsDefaultCellStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowsDefaultCellStyleChanged", _DataGridView, DelphiObject,ADelegate);
        }

        [DispId(352)]
        public void Remove_RowsDefaultCellStyleChanged(Delegate ADelegate)
        {
            // This unregisters by delegate alone, so the DelphiObject given at DispId 351 is not
            // needed to undo the registration.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowsDefaultCellStyleChanged", _DataGridView,ADelegate);
        }
        #endregion
        #endregion
		#region TextChanged
        #region Delphi
        /// <summary>
        /// DispIds 353 to 358 cover TextChanged, keeping the six-per-event order of managed add,
        /// managed remove, pointer add, pointer remove, delegate add and delegate remove.
        /// </summary>
        [DispId(353)]
        public void Add_TextChanged(EventHandler Event)
        {
            // The handler receives the grid as sender, or whatever sender the grid passes when it
            // raises TextChanged, because the lambda forwards sender without change.
            if (Event != null) _DataGridView.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }
        [DispId(354)]
        public void Remove_TextChanged(EventHandler Event)
        {
            // The cast here must match the one in Add_TextChanged only for the lambda to compile.
            // Which wrapper is detached depends on what TakeHandler returns.
            if (Event != null) _DataGridView.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _DataGridView, Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }
        #endregion
        #region Vcl
        [DispId(355)]
        public void Add_TextChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _DataGridView, DelphiObject,FunctionPointer);
        }

        [DispId(356)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
            // UnRegisterEventCallBack receives the name "TextChanged" and this grid. A pointer
            // registered for TextChanged on another wrapper's grid is not named by this call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _DataGridView,FunctionPointer);
        }

        [DispId(357)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _DataGridView, DelphiObject,ADelegate);
        }

        [DispId(358)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _DataGridView,ADelegate);
        }
        #endregion
        #endregion
		#region AutoSizeColumnModeChanged
        #region Delphi
        /// <summary>
        /// DataGridViewAutoSizeColumnModeEventArgs carries the column whose mode changed and its
        /// previous mode. Its DispIds run from 359 to 364.
        /// </summary>
        [DispId(359)]
        public void Add_AutoSizeColumnModeChanged(DataGridViewAutoSizeColumnModeEventHandler Event)
        {
            // The handler type, the KeepHandler type argument and the lambda cast all name the
            // AutoSizeColumnMode types, not the AutoSizeMode ones used by
            // RowHeadersWidthSizeModeChanged at DispId 341.
            if (Event != null) _DataGridView.AutoSizeColumnModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewAutoSizeColumnModeEventHandler>("AutoSizeColumnModeChanged", _DataGridView, Event, (sender, e) => { Event(sender, (DataGridViewAutoSizeColumnModeEventArgs)e); });
        }
        [DispId(360)]
        public void Remove_AutoSizeColumnModeChanged(DataGridViewAutoSizeColumnModeEventHandler Event)
        {
            // A null handler returns without calling TakeHandler, so nothing is looked up or
            // detached.
            if (Event != null) _DataGridView.AutoSizeColumnModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewAutoSizeColumnModeEventHandler>("AutoSizeColumnModeChanged", _DataGridView, Event, (sender, e) => { Event(sender, (DataGridViewAutoSizeColumnModeEventArgs)e); });
        }
        #endregion
        #region Vcl
        [DispId(361)]
        public void Add_AutoSizeColumnModeChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            // Only the grid and name identify the source here, so the callback runs for column
            // mode changes on any column of this grid, not on one chosen column.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeColumnModeChanged", _DataGridView, DelphiObject,FunctionPointer);
        }

        [DispId(362)]
        public void Remove_AutoSizeColumnModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeColumnModeChanged", _DataGridView,FunctionPointer);
        }

        [DispId(363)]
        public void Add_AutoSizeColumnModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeColumnModeChanged", _DataGridView, DelphiObject,ADelegate);
        }

        [DispId(364)]
        public void Remove_AutoSizeColumnModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeColumnModeChanged", _DataGridView,ADelegate);
        }
        #endregion
        #endregion
		#region CancelRowEdit
        #region Delphi
        /// <summary>
        /// DispIds 365 to 370 cover CancelRowEdit. QuestionEventHandler is the System.Windows.Forms
        /// delegate type this grid event uses.
        /// </summary>
        [DispId(365)]
        public void Add_CancelRowEdit(QuestionEventHandler Event)
        {
            // CancelRowEdit uses QuestionEventArgs. A handler answers by setting its Response
            // flag, and the grid reads that flag after every handler has run.
            if (Event != null) _DataGridView.CancelRowEdit += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QuestionEventHandler>("CancelRowEdit", _DataGridView, Event, (sender, e) => { Event(sender, (QuestionEventArgs)e); });
        }
        /// <summary>
        /// The same QuestionEventHandler instance given to DispId 365 must be passed here for
        /// TakeHandler to be given the key that Add used.
        /// </summary>
        [DispId(366)]
        public void Remove_CancelRowEdit(QuestionEventHandler Event)
        {
            if (Event != null) _DataGridView.CancelRowEdit -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QuestionEventHandler>("CancelRowEdit", _DataGridView, Event, (sender, e) => { Event(sender, (QuestionEventArgs)e); });
        }
        #endregion
        #region Vcl
        [DispId(367)]
        public void Add_CancelRowEdit(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            // A native callback registered here is given nothing through this method that lets it
            // answer the question. How a reply reaches QuestionEventArgs depends on
            // ClrEventCallbacks.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CancelRowEdit", _DataGridView, DelphiObject,FunctionPointer);
        }

        [DispId(368)]
        public void Remove_CancelRowEdit(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CancelRowEdit", _DataGridView,FunctionPointer);
        }

        [DispId(369)]
        public void Add_CancelRowEdit(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CancelRowEdit", _DataGridView, DelphiObject,ADelegate);
        }

        [DispId(370)]
        public void Remove_CancelRowEdit(Delegate ADelegate)
        {
            // Pairs with DispId 369 and closes the CancelRowEdit region, whose six DispIds run
            // from 365 to 370.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CancelRowEdit", _DataGridView,ADelegate);
        }
        #endregion
        #endregion
		#region CellBeginEdit
        #region Delphi
        /// <summary>
        /// DispIds 371 to 376 cover CellBeginEdit, whose DataGridViewCellCancelEventArgs carries
        /// the row and column indexes of the cell about to be edited.
        /// </summary>
        [DispId(371)]
        public void Add_CellBeginEdit(DataGridViewCellCancelEventHandler Event)
        {
            // CellBeginEdit arguments are cancelable. Setting Cancel in the handler stops the cell
            // from entering edit mode, so the handler must finish before the grid continues.
            if (Event != null) _DataGridView.CellBeginEdit += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellCancelEventHandler>("CellBeginEdit", _DataGridView, Event, (sender, e) => { Event(sender, (DataGridViewCellCancelEventArgs)e); });
        }
        [DispId(372)]
        public void Remove_CellBeginEdit(DataGridViewCellCancelEventHandler Event)
        {
            // The managed remove mirrors Add exactly, with the same name, grid, handler and cast
            // type. Changing any of them here alone would stop it from matching the Add at DispId
            // 371.
            if (Event != null) _DataGridView.CellBeginEdit -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellCancelEventHandler>("CellBeginEdit", _DataGridView, Event, (sender, e) => { Event(sender, (DataGridViewCellCancelEventArgs)e); });
        }
        #endregion
        #region Vcl
        [DispId(373)]
        public void Add_CellBeginEdit(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            // A native callback that must cancel the edit needs ClrEventCallbacks to call it
            // before the grid continues. This method only records the registration and does not
            // raise anything.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellBeginEdit", _DataGridView, DelphiObject,FunctionPointer);
        }

        [DispId(374)]
        public void Remove_CellBeginEdit(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellBeginEdit", _DataGridView,FunctionPointer);
        }

        [DispId(375)]
        public void Add_CellBeginEdit(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellBeginEdit", _DataGridView, DelphiObject,ADelegate);
        }

        [DispId(376)]
        public void Remove_CellBeginEdit(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellBeginEdit", _DataGridView,ADelegate);
        }
        #endregion
        #endregion
		#region CellClick
        #region Delphi
        /// <summary>
        /// DispIds 377 to 382 cover CellClick, with DataGridViewCellEventArgs giving RowIndex and
        /// ColumnIndex.
        /// </summary>
        [DispId(377)]
        public void Add_CellClick(DataGridViewCellEventHandler Event)
        {
            // Row and column indexes in these arguments can be -1 when the header cells are
            // clicked. Handlers must allow for that before indexing rows or columns.
            if (Event != null) _DataGridView.CellClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellClick", _DataGridView, Event, (sender, e) => { Event(sender, (DataGridViewCellEventArgs)e); });
        }
        [DispId(378)]
        public void Remove_CellClick(DataGridViewCellEventHandler Event)
        {
            // As in every managed remove in this class, the null check comes first, so a null
            // handler never reaches TakeHandler.
            if (Event != null) _DataGridView.CellClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellClick", _DataGridView, Event, (sender, e) => { Event(sender, (DataGridViewCellEventArgs)e); });
        }
        #endregion
        #region Vcl
        [DispId(379)]
        public void Add_CellClick(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            // CellClick registrations are kept under the name "CellClick" and do not reach
            // handlers registered for CellContentClick or CellDoubleClick, which use their own
            // names.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellClick", _DataGridView, DelphiObject,FunctionPointer);
        }

        [DispId(380)]
        public void Remove_CellClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellClick", _DataGridView,FunctionPointer);
        }

        [DispId(381)]
        public void Add_CellClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellClick", _DataGridView, DelphiObject,ADelegate);
        }

        [DispId(382)]
        public void Remove_CellClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellClick", _DataGridView,ADelegate);
        }
        #endregion
        #endregion
		#region CellContentClick
        #region Delphi
        /// <summary>
        /// DispIds 383 to 388 cover CellContentClick, a separate grid event from CellClick that
        /// shares the DataGridViewCellEventHandler type.
        /// </summary>
        [DispId(383)]
        public void Add_CellContentClick(DataGridViewCellEventHandler Event)
        {
            // Because CellClick and CellContentClick share one handler type, the same EventHandler
            // can be added to both. Each Add must then be undone by the Remove of the same event.
            if (Event != null) _DataGridView.CellContentClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellContentClick", _DataGridView, Event, (sender, e) => { Event(sender, (DataGridViewCellEventArgs)e); });
        }
        [DispId(384)]
        public void Remove_CellContentClick(DataGridViewCellEventHandler Event)
        {
            if (Event != null) _DataGridView.CellContentClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellContentClick", _DataGridView, Event, (sender, e) => { Event(sender, (DataGridViewCellEventArgs)e); });
        }
        #endregion
        #region Vcl
        [DispId(385)]
        public void Add_CellContentClick(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            // The name string, not the handler type, tells the registrations of the cell events
            // apart here, since CellClick, CellContentClick and CellDoubleClick all take the same
            // argument type.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellContentClick", _DataGridView, DelphiObject,FunctionPointer);
        }

        [DispId(386)]
        public void Remove_CellContentClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellContentClick", _DataGridView,FunctionPointer);
        }

        [DispId(387)]
        public void Add_CellContentClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellContentClick", _DataGridView, DelphiObject,ADelegate);
        }

        [DispId(388)]
        public void Remove_CellContentClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellContentClick", _DataGridView,ADelegate);
        }
        #endregion
        #endregion
		#region CellContentDoubleClick
        #region Delphi
        /// <summary>
        /// DispIds 389 to 394 cover CellContentDoubleClick, again with DataGridViewCellEventArgs.
        /// </summary>
        [DispId(389)]
        public void Add_CellContentDoubleClick(DataGridViewCellEventHandler Event)
        {
            if (Event != null) _DataGridView.CellContentDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellContentDoubleClick", _DataGridView, Event, (sender, e) => { Event(sender, (DataGridViewCellEventArgs)e); });
        }
        [DispId(390)]
        public void Remove_CellContentDoubleClick(DataGridViewCellEventHandler Event)
        {
            // The name must be CellContentDoubleClick and not CellDoubleClick, which has its own
            // region at DispIds 407 to 412.
            if (Event != null) _DataGridView.CellContentDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellContentDoubleClick", _DataGridView, Event, (sender, e) => { Event(sender, (DataGridViewCellEventArgs)e); });
        }
        #endregion
        #region Vcl
        [DispId(391)]
        public void Add_CellContentDoubleClick(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellContentDoubleClick", _DataGridView, DelphiObject,FunctionPointer);
        }

        [DispId(392)]
        public void Remove_CellContentDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellContentDoubleClick", _DataGridView,FunctionPointer);
        }

        [DispId(393)]
        public void Add_CellContentDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The DelphiObject and Delegate are both passed on. Only the Delegate is passed again
            // at DispId 394 to undo this.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellContentDoubleClick", _DataGridView, DelphiObject,ADelegate);
        }

        [DispId(394)]
        public void Remove_CellContentDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellContentDoubleClick", _DataGridView,ADelegate);
        }
        #endregion
        #endregion
		#region CellContextMenuStripChanged
        #region Delphi
        /// <summary>
        /// DispIds 395 to 400 cover CellContextMenuStripChanged. It uses
        /// DataGridViewCellEventHandler, so its handler sees only the cell indexes, not the new
        /// menu.
        /// </summary>
        [DispId(395)]
        public void Add_CellContextMenuStripChanged(DataGridViewCellEventHandler Event)
        {
            if (Event != null) _DataGridView.CellContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellContextMenuStripChanged", _DataGridView, Event, (sender, e) => { Event(sender, (DataGridViewCellEventArgs)e); });
        }
        [DispId(396)]
        public void Remove_CellContextMenuStripChanged(DataGridViewCellEventHandler Event)
        {
            // The cast type in the lambda must stay DataGridViewCellEventArgs to match the handler
            // type given to TakeHandler.
            if (Event != null) _DataGridView.CellContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellContextMenuStripChanged", _DataGridView, Event, (sender, e) => { Event(sender, (DataGridViewCellEventArgs)e); });
        }
        #endregion
        #region Vcl
        [DispId(397)]
        public void Add_CellContextMenuStripChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellContextMenuStripChanged", _DataGridView, DelphiObject,FunctionPointer);
        }

        [DispId(398)]
        public void Remove_CellContextMenuStripChanged(IntPtr FunctionPointer)
        {
            // Uses DispId 398, so a pointer added at DispId 397 for this event is undone here, not
            // by the CellContextMenuStripNeeded methods that follow.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellContextMenuStripChanged", _DataGridView,FunctionPointer);
        }

        [DispId(399)]
        public void Add_CellContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellContextMenuStripChanged", _DataGridView, DelphiObject,ADelegate);
        }

        [DispId(400)]
        public void Remove_CellContextMenuStripChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellContextMenuStripChanged", _DataGridView,ADelegate);
        }
        #endregion
        #endregion
		#region CellContextMenuStripNeeded
        #region Delphi
        /// <summary>
        /// DispIds 401 to 406 cover CellContextMenuStripNeeded. Its arguments type,
        /// DataGridViewCellContextMenuStripNeededEventArgs, lets the handler supply a menu.
        /// </summary>
        [DispId(401)]
        public void Add_CellContextMenuStripNeeded(DataGridViewCellContextMenuStripNeededEventHandler Event)
        {
            // The handler supplies a menu by setting ContextMenuStrip on the arguments. If it
            // leaves the property unset, the grid falls back to its normal menu lookup.
            if (Event != null) _DataGridView.CellContextMenuStripNeeded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler>("CellContextMenuStripNeeded", _DataGridView, Event, (sender, e) => { Event(sender, (DataGridViewCellContextMenuStripNeededEventArgs)e); });
        }
        [DispId(402)]
        public void Remove_CellContextMenuStripNeeded(DataGridViewCellContextMenuStripNeededEventHandler Event)
        {
            // The cast names the same arguments type as in Add, so the wrapper built here has the
            // same shape as the one given to KeepHandler.
            if (Event != null) _DataGridView.CellContextMenuStripNeeded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler>("CellContextMenuStripNeeded", _DataGridView, Event, (sender, e) => { Event(sender, (DataGridViewCellContextMenuStripNeededEventArgs)e); });
        }
        #endregion
        #region Vcl
        [DispId(403)]
        public void Add_CellContextMenuStripNeeded(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            // A native callback that sets a menu needs ClrEventCallbacks to pass it the arguments.
            // This method only registers the pointer with its host object.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellContextMenuStripNeeded", _DataGridView, DelphiObject,FunctionPointer);
        }

        [DispId(404)]
        public void Remove_CellContextMenuStripNeeded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellContextMenuStripNeeded", _DataGridView,FunctionPointer);
        }

        [DispId(405)]
        public void Add_CellContextMenuStripNeeded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellContextMenuStripNeeded", _DataGridView, DelphiObject,ADelegate);
        }

        [DispId(406)]
        public void Remove_CellContextMenuStripNeeded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellContextMenuStripNeeded", _DataGridView,ADelegate);
        }
        #endregion
        #endregion
		#region CellDoubleClick
        #region Delphi
        /// <summary>
        /// DispIds 407 to 412 cover CellDoubleClick, with DataGridViewCellEventArgs carrying the
        /// cell indexes.
        /// </summary>
        [DispId(407)]
        public void Add_CellDoubleClick(DataGridViewCellEventHandler Event)
        {
            // Double-clicking a cell also raises CellClick first, so a host that handles both
            // events sees two calls for one double-click.
            if (Event != null) _DataGridView.CellDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellDoubleClick", _DataGridView, Event, (sender, e) => { Event(sender, (DataGridViewCellEventArgs)e); });
        }
        [DispId(408)]
        public void Remove_CellDoubleClick(DataGridViewCellEventHandler Event)
        {
            // Removing from CellDoubleClick leaves any CellClick registration of the same handler
            // attached, since each event keeps its own name and subscription.
            if (Event != null) _DataGridView.CellDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellDoubleClick", _DataGridView, Event, (sender, e) => { Event(sender, (DataGridViewCellEventArgs)e); });
        }
        #endregion
        #region Vcl
        [DispId(409)]
        public void Add_CellDoubleClick(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellDoubleClick", _DataGridView, DelphiObject,FunctionPointer);
        }

        [DispId(410)]
        public void Remove_CellDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellDoubleClick", _DataGridView,FunctionPointer);
        }

        [DispId(411)]
        public void Add_CellDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The DelphiObject passed here pairs the host object with ADelegate in
            // ClrEventCallbacks. Remove_CellDoubleClick at DispId 412 needs only ADelegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellDoubleClick", _DataGridView, DelphiObject,ADelegate);
        }

        [DispId(412)]
        public void Remove_CellDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellDoubleClick", _DataGridView,ADelegate);
        }
        #endregion
        #endregion
		#region CellEndEdit
        #region Delphi
        /// <summary>
        /// DispIds 413 to 416 cover CellEndEdit: 413 and 414 for the managed pair, 415 and 416 for
        /// the function-pointer pair.
        /// </summary>
        [DispId(413)]
        public void Add_CellEndEdit(DataGridViewCellEventHandler Event)
        {
            // CellEndEdit is raised after editing leaves the cell, whether the edit was committed
            // or cancelled.
            if (Event != null) _DataGridView.CellEndEdit += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellEndEdit", _DataGridView, Event, (sender, e) => { Event(sender, (DataGridViewCellEventArgs)e); });
        }
        [DispId(414)]
        public void Remove_CellEndEdit(DataGridViewCellEventHandler Event)
        {
            // A null handler is ignored here as in Add_CellEndEdit, so passing null to both leaves
            // the grid and ClrEventCallbacks untouched.
            if (Event != null) _DataGridView.CellEndEdit -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellEndEdit", _DataGridView, Event, (sender, e) => { Event(sender, (DataGridViewCellEventArgs)e); });
        }
        #endregion
        #region Vcl
        /// <summary>
        /// Only the function-pointer and by-pointer removal forms are exposed for CellEndEdit here.
        /// A host that registers this event must use these two DispIds together.
        /// </summary>
        [DispId(415)]
        public void Add_CellEndEdit(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            // Remove_CellEndEdit at DispId 416 takes only the pointer, so the host must keep
            // FunctionPointer unchanged to undo this registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellEndEdit", _DataGridView, DelphiObject,FunctionPointer);
        }

        /// <summary>
        /// The string must stay "CellEndEdit" to match the key used by Add_CellEndEdit above.
        /// </summary>
        [DispId(416)]
        public void Remove_CellEndEdit(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellEndEdit", _DataGridView,FunctionPointer);
        }
        #endregion
        #endregion

    }
}
