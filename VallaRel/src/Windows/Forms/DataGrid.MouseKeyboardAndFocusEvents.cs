/*
 * Exposes the focus, keyboard, mouse and layout events of the wrapped _DataGrid control through
 * numbered dispatch methods, one add and one remove method for each way a caller can supply a
 * callback. The first way takes a managed handler of the event's own delegate type. KeepHandler
 * produces the delegate that is attached to _DataGrid, and TakeHandler produces the one that is
 * detached. The other two ways take an object pointer with either a raw function pointer or a
 * Delegate, and they pass everything to RegisterEventCallBack and UnRegisterEventCallBack without
 * touching _DataGrid. All routes share the ClrEventCallbacks.Instance singleton and pass it the
 * event name string and the _DataGrid instance, so an add and its matching remove must use the
 * same name and the same grid.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// DataGrid Call Back methods &amp; Events...
    /// </summary>
    public partial class DataGrid : IClrObject
    {
        #region Methods

        /// <summary>
        /// DispId sets the COM dispatch identifier that late-bound callers use to reach this
        /// method. Each event takes six consecutive ids in a fixed order: add handler, remove
        /// handler, add pointer, remove pointer, add delegate, remove delegate. DoubleClick
        /// therefore spans 434 to 439 and the next event starts at 440. Changing or reusing an id
        /// changes which method a dispatch call lands on.
        /// </summary>
        [DispId(434)]
        public void Add_DoubleClick(EventHandler Event)
        {
            // A null handler returns without touching _DataGrid or ClrEventCallbacks. Otherwise,
            // KeepHandler receives the event name, the grid, the caller's handler and a new lambda
            // that forwards sender and arguments, typed as System.EventHandler by the type
            // argument. Whatever delegate KeepHandler returns is what gets subscribed to
            // DoubleClick.
            if (Event != null) _DataGrid.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Undoes Add_DoubleClick(EventHandler), so it must be given the same handler that was
        /// added.
        /// </summary>
        [DispId(435)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            // The -= operator only detaches a delegate equal to one already attached. The lambda
            // built here captures a new closure, so it never equals the one built at add time.
            // Removal therefore depends on TakeHandler returning a delegate equal to the one
            // KeepHandler handed out for this name, grid and handler. If the returned delegate
            // matches nothing, the -= leaves the event unchanged.
            if (Event != null) _DataGrid.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        // For Delphi Prism
        [DispId(436)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The object pointer and function pointer are passed on as raw IntPtr values with the
            // event name and grid. Nothing here checks them for zero, and _DataGrid is not
            // subscribed in this method, so the hookup is left entirely to RegisterEventCallBack.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _DataGrid, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removal takes only the function pointer. The object pointer given at registration is not
        /// passed back, so the event name, the grid and this pointer are all that this call
        /// supplies.
        /// </summary>
        [DispId(437)]
        public void Remove_DoubleClick(IntPtr FunctionPointer)
        {
            // "DoubleClick" here must match the string in Add_DoubleClick(IntPtr, IntPtr) so that
            // both calls name the same event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _DataGrid, FunctionPointer);
        }

        // For C#
        [DispId(438)]
        public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Mirrors the pointer route, but the callback is a managed Delegate object. Overload
            // resolution chooses this method over the IntPtr form from the static type of the
            // second argument.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _DataGrid, DelphiObject, ADelegate);
        }
        /// <summary>
        /// As with the function-pointer route, removal passes the Delegate without the object
        /// pointer that was supplied when registering.
        /// </summary>
        [DispId(439)]
        public void Remove_DoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _DataGrid, ADelegate);
        }

        #endregion

        #region Events

        /// <summary>
        /// Enter occupies ids 440 to 445: 434 plus one block of six.
        /// </summary>
        [DispId(440)]
        public void Add_Enter(EventHandler Event)
        {
            // Enter is raised with plain EventArgs, so both the handler parameter and the
            // KeepHandler type argument are System.EventHandler. The handler is still wrapped in a
            // lambda rather than attached directly, so the delegate on the grid is whatever
            // KeepHandler returns.
            if (Event != null) _DataGrid.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        [DispId(441)]
        public void Remove_Enter(EventHandler Event)
        {
            // As with DoubleClick, removing a null handler is a silent no-op because of the guard.
            if (Event != null) _DataGrid.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        // For Delphi Prism
        [DispId(442)]
        public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Each event name string appears in both its Register and UnRegister call. A spelling
            // difference between the two would make them name different events.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _DataGrid, DelphiObject, FunctionPointer);
        }
        [DispId(443)]
        public void Remove_Enter(IntPtr FunctionPointer)
        {
            // Keyed by "Enter", the grid and the function pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _DataGrid, FunctionPointer);
        }

        // For C#
        [DispId(444)]
        public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The Delegate route for Enter. Like the pointer route, it does not test its arguments
            // for null.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _DataGrid, DelphiObject, ADelegate);
        }
        [DispId(445)]
        public void Remove_Enter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _DataGrid, ADelegate);
        }

        #endregion
        #region Events

        /// <summary>
        /// GotFocus takes ids 446 to 451, the third block of six.
        /// </summary>
        [DispId(446)]
        public void Add_GotFocus(EventHandler Event)
        {
            // GotFocus is an EventHandler event, so the wrapping lambda forwards sender and a
            // plain EventArgs unchanged.
            if (Event != null) _DataGrid.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        [DispId(447)]
        public void Remove_GotFocus(EventHandler Event)
        {
            // TakeHandler receives the same four arguments as the matching KeepHandler call, apart
            // from a freshly built lambda.
            if (Event != null) _DataGrid.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        // For Delphi Prism
        [DispId(448)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Like the other pointer registrations, GotFocus is not subscribed on _DataGrid here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _DataGrid, DelphiObject, FunctionPointer);
        }
        [DispId(449)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _DataGrid, FunctionPointer);
        }

        // For C#
        [DispId(450)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _DataGrid, DelphiObject, ADelegate);
        }
        [DispId(451)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            // Closes the GotFocus block, whose last id is 451.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _DataGrid, ADelegate);
        }

        #endregion
        #region Events

        /// <summary>
        /// KeyDown starts the fourth block: 434 + 3 × 6 = 452.
        /// </summary>
        [DispId(452)]
        public void Add_KeyDown(KeyEventHandler Event)
        {
            // KeyDown supplies KeyEventArgs, so the handler parameter and the type argument are
            // both KeyEventHandler. The lambda's e is inferred as KeyEventArgs from that type
            // argument, so the forwarded call keeps the key data.
            if (Event != null) _DataGrid.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        [DispId(453)]
        public void Remove_KeyDown(KeyEventHandler Event)
        {
            // The type argument must match the one used in Add_KeyDown. A different delegate type
            // could not be combined with the KeyDown event.
            if (Event != null) _DataGrid.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        // For Delphi Prism
        [DispId(454)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // A native callback registered here is named only by the string "KeyDown". Its
            // argument type is not stated in this call.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _DataGrid, DelphiObject, FunctionPointer);
        }
        [DispId(455)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            // Removes by "KeyDown", the grid and the function pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _DataGrid, FunctionPointer);
        }

        // For C#
        [DispId(456)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _DataGrid, DelphiObject, ADelegate);
        }
        [DispId(457)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            // Last id of the KeyDown block, 457.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _DataGrid, ADelegate);
        }

        #endregion
        #region Events

        [DispId(458)]
        public void Add_KeyPress(KeyPressEventHandler Event)
        {
            // KeyPress carries KeyPressEventArgs rather than KeyEventArgs, so it uses its own
            // handler type. A KeyDown handler cannot be passed here from C# because the delegate
            // types differ.
            if (Event != null) _DataGrid.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        [DispId(459)]
        public void Remove_KeyPress(KeyPressEventHandler Event)
        {
            // Detaches through TakeHandler with the KeyPressEventHandler type argument, matching
            // Add_KeyPress.
            if (Event != null) _DataGrid.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        // For Delphi Prism
        [DispId(460)]
        public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The same pointer pattern under the name "KeyPress".
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _DataGrid, DelphiObject, FunctionPointer);
        }
        [DispId(461)]
        public void Remove_KeyPress(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _DataGrid, FunctionPointer);
        }

        // For C#
        [DispId(462)]
        public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _DataGrid, DelphiObject, ADelegate);
        }
        [DispId(463)]
        public void Remove_KeyPress(Delegate ADelegate)
        {
            // KeyPress ends at id 463.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _DataGrid, ADelegate);
        }

        #endregion
        #region Events

        [DispId(464)]
        public void Add_KeyUp(KeyEventHandler Event)
        {
            // KeyUp shares KeyEventHandler with KeyDown. Only the event name string and the event
            // being attached differ, so the name string is what tells the two apart in
            // ClrEventCallbacks.
            if (Event != null) _DataGrid.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        [DispId(465)]
        public void Remove_KeyUp(KeyEventHandler Event)
        {
            // Uses the name "KeyUp", not "KeyDown", so a KeyDown handler passed here is looked up
            // under KeyUp.
            if (Event != null) _DataGrid.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        // For Delphi Prism
        [DispId(466)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers under "KeyUp" with the DataGrid and both pointers.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _DataGrid, DelphiObject, FunctionPointer);
        }
        [DispId(467)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _DataGrid, FunctionPointer);
        }

        // For C#
        [DispId(468)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _DataGrid, DelphiObject, ADelegate);
        }
        [DispId(469)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _DataGrid, ADelegate);
        }

        #endregion
        #region Events

        /// <summary>
        /// Layout starts at 434 + 6 × 6 = 470.
        /// </summary>
        [DispId(470)]
        public void Add_Layout(LayoutEventHandler Event)
        {
            // Layout passes LayoutEventArgs, so the handler type and the type argument are both
            // LayoutEventHandler.
            if (Event != null) _DataGrid.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        [DispId(471)]
        public void Remove_Layout(LayoutEventHandler Event)
        {
            // The LayoutEventHandler type argument here must match the one used in Add_Layout.
            if (Event != null) _DataGrid.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        // For Delphi Prism
        [DispId(472)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for "Layout", with the same argument order used for every
            // event: name, grid, object pointer, function pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _DataGrid, DelphiObject, FunctionPointer);
        }
        [DispId(473)]
        public void Remove_Layout(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _DataGrid, FunctionPointer);
        }

        // For C#
        [DispId(474)]
        public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _DataGrid, DelphiObject, ADelegate);
        }
        [DispId(475)]
        public void Remove_Layout(Delegate ADelegate)
        {
            // Layout ends at 475.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _DataGrid, ADelegate);
        }

        #endregion
        #region Events

        [DispId(476)]
        public void Add_Leave(EventHandler Event)
        {
            // Leave is an EventHandler event, wrapped the same way as Enter.
            if (Event != null) _DataGrid.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        [DispId(477)]
        public void Remove_Leave(EventHandler Event)
        {
            // Leave has the same null guard and TakeHandler lookup as the other handler removals.
            if (Event != null) _DataGrid.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        // For Delphi Prism
        [DispId(478)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // "Leave" is a separate name from "MouseLeave" further down, so the two are registered
            // independently.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _DataGrid, DelphiObject, FunctionPointer);
        }
        [DispId(479)]
        public void Remove_Leave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _DataGrid, FunctionPointer);
        }

        // For C#
        [DispId(480)]
        public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _DataGrid, DelphiObject, ADelegate);
        }
        [DispId(481)]
        public void Remove_Leave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _DataGrid, ADelegate);
        }

        #endregion
        #region Events

        [DispId(482)]
        public void Add_LostFocus(EventHandler Event)
        {
            // LostFocus uses a plain EventHandler, like GotFocus.
            if (Event != null) _DataGrid.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        [DispId(483)]
        public void Remove_LostFocus(EventHandler Event)
        {
            // Detaches from LostFocus only. A handler that was also added to GotFocus stays
            // attached there.
            if (Event != null) _DataGrid.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        // For Delphi Prism
        [DispId(484)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for "LostFocus".
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _DataGrid, DelphiObject, FunctionPointer);
        }
        [DispId(485)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _DataGrid, FunctionPointer);
        }

        // For C#
        [DispId(486)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _DataGrid, DelphiObject, ADelegate);
        }
        [DispId(487)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            // Closes the LostFocus block at id 487.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _DataGrid, ADelegate);
        }
        #endregion
        #region Events

        /// <summary>
        /// MouseClick begins the tenth block at 488.
        /// </summary>
        [DispId(488)]
        public void Add_MouseClick(MouseEventHandler Event)
        {
            // MouseClick supplies MouseEventArgs, so the type argument is MouseEventHandler and
            // the lambda forwards the button, position and click data unchanged.
            if (Event != null) _DataGrid.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        [DispId(489)]
        public void Remove_MouseClick(MouseEventHandler Event)
        {
            // TakeHandler for MouseClick, using the same type argument as the add.
            if (Event != null) _DataGrid.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        // For Delphi Prism
        [DispId(490)]
        public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for "MouseClick".
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _DataGrid, DelphiObject, FunctionPointer);
        }
        [DispId(491)]
        public void Remove_MouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _DataGrid, FunctionPointer);
        }

        // For C#
        [DispId(492)]
        public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _DataGrid, DelphiObject, ADelegate);
        }
        [DispId(493)]
        public void Remove_MouseClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _DataGrid, ADelegate);
        }

        #endregion        
        #region Events

        [DispId(494)]
        public void Add_MouseDoubleClick(MouseEventHandler Event)
        {
            // MouseDoubleClick is a separate event from DoubleClick, with a MouseEventHandler
            // instead of an EventHandler, so a DoubleClick handler does not receive these calls.
            if (Event != null) _DataGrid.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        [DispId(495)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event)
        {
            // Removal under "MouseDoubleClick". A handler added through Add_DoubleClick is not
            // found under this name.
            if (Event != null) _DataGrid.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        // For Delphi Prism
        [DispId(496)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registered under "MouseDoubleClick", not "DoubleClick".
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _DataGrid, DelphiObject, FunctionPointer);
        }
        [DispId(497)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _DataGrid, FunctionPointer);
        }

        // For C#
        [DispId(498)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _DataGrid, DelphiObject, ADelegate);
        }
        [DispId(499)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _DataGrid, ADelegate);
        }

        #endregion
        #region Events

        /// <summary>
        /// MouseCaptureChanged takes ids 500 to 505.
        /// </summary>
        [DispId(500)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            // Unlike most mouse events here, MouseCaptureChanged is an EventHandler event, so no
            // mouse position or button data is forwarded.
            if (Event != null) _DataGrid.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        [DispId(501)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            // Uses the EventHandler type argument, matching Add_MouseCaptureChanged.
            if (Event != null) _DataGrid.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        // For Delphi Prism
        [DispId(502)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for "MouseCaptureChanged".
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _DataGrid, DelphiObject, FunctionPointer);
        }
        [DispId(503)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _DataGrid, FunctionPointer);
        }

        // For C#
        [DispId(504)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _DataGrid, DelphiObject, ADelegate);
        }
        [DispId(505)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _DataGrid, ADelegate);
        }

        #endregion
        #region Events

        [DispId(506)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            // MouseDown delivers MouseEventArgs through a MouseEventHandler, the same as
            // MouseClick and MouseMove.
            if (Event != null) _DataGrid.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        [DispId(507)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            // Detaches the KeepHandler result for "MouseDown".
            if (Event != null) _DataGrid.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        // For Delphi Prism
        [DispId(508)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for "MouseDown".
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _DataGrid, DelphiObject, FunctionPointer);
        }
        [DispId(509)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _DataGrid, FunctionPointer);
        }

        // For C#
        [DispId(510)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _DataGrid, DelphiObject, ADelegate);
        }
        /// <summary>
        /// The MouseDown block ends at 511.
        /// </summary>
        [DispId(511)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _DataGrid, ADelegate);
        }

        #endregion
        #region Events

        [DispId(512)]
        public void Add_MouseEnter(EventHandler Event)
        {
            // MouseEnter is an EventHandler event, so no coordinates are passed to the handler.
            if (Event != null) _DataGrid.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        [DispId(513)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            // Removal under "MouseEnter".
            if (Event != null) _DataGrid.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        // For Delphi Prism
        [DispId(514)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for "MouseEnter".
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _DataGrid, DelphiObject, FunctionPointer);
        }
        [DispId(515)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _DataGrid, FunctionPointer);
        }

        // For C#
        [DispId(516)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _DataGrid, DelphiObject, ADelegate);
        }
        [DispId(517)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _DataGrid, ADelegate);
        }

        #endregion
        #region Events

        [DispId(518)]
        public void Add_MouseLeave(EventHandler Event)
        {
            // MouseLeave uses a plain EventHandler, like MouseEnter.
            if (Event != null) _DataGrid.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        [DispId(519)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            // The null guard and TakeHandler lookup work as in the other managed removals.
            if (Event != null) _DataGrid.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        // For Delphi Prism
        [DispId(520)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _DataGrid, DelphiObject, FunctionPointer);
        }
        [DispId(521)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _DataGrid, FunctionPointer);
        }

        // For C#
        [DispId(522)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _DataGrid, DelphiObject, ADelegate);
        }
        [DispId(523)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _DataGrid, ADelegate);
        }

        #endregion
        #region Events

        /// <summary>
        /// MouseHover takes ids 524 to 529.
        /// </summary>
        [DispId(524)]
        public void Add_MouseHover(EventHandler Event)
        {
            // MouseHover is an EventHandler event, so only sender and EventArgs reach the handler.
            if (Event != null) _DataGrid.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        [DispId(525)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event != null) _DataGrid.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        // For Delphi Prism
        [DispId(526)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for "MouseHover".
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _DataGrid, DelphiObject, FunctionPointer);
        }
        [DispId(527)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _DataGrid, FunctionPointer);
        }

        // For C#
        [DispId(528)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _DataGrid, DelphiObject, ADelegate);
        }
        [DispId(529)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _DataGrid, ADelegate);
        }

        #endregion
        #region Events

        [DispId(530)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            // MouseMove is a MouseEventHandler event, so each forwarded call carries the current
            // MouseEventArgs.
            if (Event != null) _DataGrid.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        [DispId(531)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            // Detaches only if TakeHandler returns a delegate equal to the one subscribed by
            // Add_MouseMove.
            if (Event != null) _DataGrid.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        // For Delphi Prism
        [DispId(532)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for "MouseMove".
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _DataGrid, DelphiObject, FunctionPointer);
        }
        [DispId(533)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _DataGrid, FunctionPointer);
        }

        // For C#
        [DispId(534)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _DataGrid, DelphiObject, ADelegate);
        }
        [DispId(535)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _DataGrid, ADelegate);
        }

        #endregion
        #region Events

        /// <summary>
        /// MouseUp starts the eighteenth block: 434 + 17 × 6 = 536.
        /// </summary>
        [DispId(536)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            // MouseUp gives MouseEventArgs through a MouseEventHandler, wrapped like MouseDown.
            if (Event != null) _DataGrid.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        [DispId(537)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            // Removal for MouseUp, with the same null guard as the other managed removals.
            if (Event != null) _DataGrid.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _DataGrid, Event, (sender, e) => Event(sender, e));
        }

        // For Delphi Prism
        [DispId(538)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for "MouseUp", at id 536 + 2 = 538, following the block order.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _DataGrid, DelphiObject, FunctionPointer);
        }

        #endregion
    }
}
