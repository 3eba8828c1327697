/*
 * Exposes a set of grid cell, editing, formatting and mouse events through Add_/Remove_ methods,
 * each with its own DispId so a late-bound client can reach every overload separately. For most
 * events there are three styles of subscription. A typed handler is wrapped in an adapting lambda
 * and hooked onto the wrapped grid with += or -=. A raw object plus function pointer, or an object
 * plus a Delegate, is passed straight to the shared ClrEventCallbacks.Instance together with the
 * event name and the grid. Besides the grid field, that singleton is the state all these methods
 * share, so a subscription should be removed through the same style it was added with.
 */
using System;

namespace VallaRel.Windows.Forms
{
    public partial class DataGridView : IClrObject
    {
        #region Event

        #region CellEndEdit

        /// <summary>
        /// CellEndEdit offers only the object-plus-Delegate pair, on ids 417 and 418. Every later
        /// region takes six consecutive ids in a fixed order: typed add, typed remove, pointer add,
        /// pointer remove, delegate add, delegate remove. With sixteen regions the last id is 417 +
        /// 2 + 15 × 6 − 1 = 508. Changing any id changes which method a late-bound caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(417)]
        public void Add_CellEndEdit(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The underlying grid, not this wrapper, is handed over with the event name. The
            // string is the only argument here that says which event is meant, so it has to stay
            // spelled exactly as the grid's event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellEndEdit", this._DataGridView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// No DelphiObject is asked for on removal. The Delegate, the event name and the grid are
        /// all the registry receives to find what to drop, so pass a delegate equal to the one
        /// given to Add_CellEndEdit.
        /// </summary>
        [System.Runtime.InteropServices.DispId(418)]
        public void Remove_CellEndEdit(Delegate ADelegate)
        {
            // The name string must match the one used in Add_CellEndEdit, or the lookup is made
            // under a different event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellEndEdit", this._DataGridView, ADelegate);
        }

        #endregion

        #region CellEnter

        /// <summary>
        /// The typed overload cannot attach the caller's handler to the grid directly. The grid
        /// raises System.Windows.Forms argument types, so a lambda adapts each call and casts the
        /// arguments to this library's DataGridViewCellEventArgs before invoking Event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(419)]
        public void Add_CellEnter(DataGridViewCellEventHandler Event)
        {
            // A null handler is ignored and nothing is added. Here the lambda is converted to
            // KeepHandler's parameter type rather than wrapped in an explicit handler constructor
            // as in the later regions. Whatever KeepHandler returns is the delegate the grid
            // actually holds.
            if (Event != null)
                this._DataGridView.CellEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellEnter", this._DataGridView, Event, (object sender, System.Windows.Forms.DataGridViewCellEventArgs e) => Event(sender, (DataGridViewCellEventArgs)e));
        }

        /// <summary>
        /// Each removal builds a fresh closure, and that closure does not compare equal to the one
        /// attached earlier. The -= therefore detaches something only if TakeHandler returns the
        /// delegate that was attached. The event name, the grid and the original Event are what it
        /// is given to find that delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(420)]
        public void Remove_CellEnter(DataGridViewCellEventHandler Event)
        {
            // A null Event skips both the lookup and the -=, mirroring the add.
            if (Event != null)
                this._DataGridView.CellEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellEnter", this._DataGridView, Event, (object sender, System.Windows.Forms.DataGridViewCellEventArgs e) => Event(sender, (DataGridViewCellEventArgs)e));
        }

        /// <summary>
        /// In the pointer overload, both pointers go to the registry unchanged with no null or zero
        /// check here. This method never touches the grid's CellEnter event itself; any call into
        /// the function pointer happens through the registry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(421)]
        public void Add_CellEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // DelphiObject travels with the function pointer, so the registry has both the object
            // and the function when the event is later dispatched.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellEnter", this._DataGridView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Only the function pointer identifies what to remove. If two adds used the same pointer
        /// with different DelphiObject values, nothing in this call tells them apart.
        /// </summary>
        [System.Runtime.InteropServices.DispId(422)]
        public void Remove_CellEnter(IntPtr FunctionPointer)
        {
            // The event name here matches Add_CellEnter(IntPtr, IntPtr), which is what ties this
            // removal to that registration.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellEnter", this._DataGridView, FunctionPointer);
        }

        /// <summary>
        /// The Delegate overload makes the same registry call as the pointer form, with a managed
        /// Delegate in place of the function pointer. No adapting lambda is built here, unlike the
        /// typed overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(423)]
        public void Add_CellEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            // No null check is made on ADelegate before it reaches the registry.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellEnter", this._DataGridView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// This undoes Add_CellEnter(IntPtr, Delegate). It cannot undo the typed overload, whose
        /// handler went through KeepHandler rather than RegisterEventCallBack.
        /// </summary>
        [System.Runtime.InteropServices.DispId(424)]
        public void Remove_CellEnter(Delegate ADelegate)
        {
            // Name, grid and delegate are the whole key passed for removal here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellEnter", this._DataGridView, ADelegate);
        }

        #endregion

        #region CellErrorTextChanged

        /// <summary>
        /// CellErrorTextChanged uses the same argument type as CellEnter, so the adapter casts to
        /// DataGridViewCellEventArgs, on ids 425 to 430. From here on, the adapter is built with an
        /// explicit new handler around the lambda.
        /// </summary>
        [System.Runtime.InteropServices.DispId(425)]
        public void Add_CellErrorTextChanged(DataGridViewCellEventHandler Event)
        {
            // Event is captured by the closure, so the caller's handler stays reachable for as
            // long as the grid holds the returned delegate.
            if (Event != null)
                this._DataGridView.CellErrorTextChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellErrorTextChanged", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellEventArgs e) => Event(sender, (DataGridViewCellEventArgs)e)));
        }

        /// <summary>
        /// Removal depends on TakeHandler. The new handler built below is a different delegate from
        /// the one added, so on its own it would match nothing on the grid.
        /// </summary>
        [System.Runtime.InteropServices.DispId(426)]
        public void Remove_CellErrorTextChanged(DataGridViewCellEventHandler Event)
        {
            // The type argument must match the one given to KeepHandler in
            // Add_CellErrorTextChanged, because the result is removed from an event of that exact
            // delegate type.
            if (Event != null)
                this._DataGridView.CellErrorTextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellErrorTextChanged", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellEventArgs e) => Event(sender, (DataGridViewCellEventArgs)e)));
        }

        /// <summary>
        /// The pointer pair for CellErrorTextChanged is passed on as-is. Validity of both pointers
        /// is left to whoever supplies them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(427)]
        public void Add_CellErrorTextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellErrorTextChanged", this._DataGridView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// This is the pointer removal, id 428. The DelphiObject from the add is not needed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(428)]
        public void Remove_CellErrorTextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellErrorTextChanged", this._DataGridView, FunctionPointer);
        }

        /// <summary>
        /// The managed Delegate is registered under the same name as the typed and pointer forms.
        /// Each style is removed through its own Remove_ overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(429)]
        public void Add_CellErrorTextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellErrorTextChanged", this._DataGridView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// This is id 430, the last in the CellErrorTextChanged block. The next region starts at
        /// 431.
        /// </summary>
        [System.Runtime.InteropServices.DispId(430)]
        public void Remove_CellErrorTextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellErrorTextChanged", this._DataGridView, ADelegate);
        }

        #endregion

        #region CellErrorTextNeeded

        /// <summary>
        /// The grid raises CellErrorTextNeeded to let a handler supply a cell's error text. The
        /// adapter casts the WinForms arguments to this library's
        /// DataGridViewCellErrorTextNeededEventArgs before calling Event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(431)]
        public void Add_CellErrorTextNeeded(DataGridViewCellErrorTextNeededEventHandler Event)
        {
            // A null handler adds nothing. Otherwise the adapter created here is given to
            // KeepHandler, and its return value is what the grid stores.
            if (Event != null)
                this._DataGridView.CellErrorTextNeeded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellErrorTextNeededEventHandler>("CellErrorTextNeeded", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellErrorTextNeededEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellErrorTextNeededEventArgs e) => Event(sender, (DataGridViewCellErrorTextNeededEventArgs)e)));
        }

        /// <summary>
        /// The handler type passed as type argument, the name string and the cast must all agree
        /// with Add_CellErrorTextNeeded for the -= to take effect.
        /// </summary>
        [System.Runtime.InteropServices.DispId(432)]
        public void Remove_CellErrorTextNeeded(DataGridViewCellErrorTextNeededEventHandler Event)
        {
            // If Event is null, neither TakeHandler nor the -= runs.
            if (Event != null)
                this._DataGridView.CellErrorTextNeeded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellErrorTextNeededEventHandler>("CellErrorTextNeeded", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellErrorTextNeededEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellErrorTextNeededEventArgs e) => Event(sender, (DataGridViewCellErrorTextNeededEventArgs)e)));
        }

        /// <summary>
        /// No check is done on either pointer before registration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(433)]
        public void Add_CellErrorTextNeeded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellErrorTextNeeded", this._DataGridView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// The pointer identifies the entry under CellErrorTextNeeded for this grid.
        /// </summary>
        [System.Runtime.InteropServices.DispId(434)]
        public void Remove_CellErrorTextNeeded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellErrorTextNeeded", this._DataGridView, FunctionPointer);
        }

        /// <summary>
        /// This is id 435. ADelegate is forwarded together with the DelphiObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(435)]
        public void Add_CellErrorTextNeeded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellErrorTextNeeded", this._DataGridView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// This is id 436. The Delegate removal for CellErrorTextNeeded closes this block.
        /// </summary>
        [System.Runtime.InteropServices.DispId(436)]
        public void Remove_CellErrorTextNeeded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellErrorTextNeeded", this._DataGridView, ADelegate);
        }

        #endregion

        #region CellFormatting

        /// <summary>
        /// During display the grid raises CellFormatting for each cell value it needs to format, so
        /// the adapter below runs on each of those calls. The arguments are cast to
        /// DataGridViewCellFormattingEventArgs for the caller's handler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(437)]
        public void Add_CellFormatting(DataGridViewCellFormattingEventHandler Event)
        {
            // The adapter's only work per call is the cast and the invocation of Event.
            if (Event != null)
                this._DataGridView.CellFormatting += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellFormattingEventHandler>("CellFormatting", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellFormattingEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e) => Event(sender, (DataGridViewCellFormattingEventArgs)e)));
        }

        /// <summary>
        /// Removal mirrors the add through TakeHandler. Removing a handler that was never kept
        /// leaves the grid's handlers as TakeHandler's result allows.
        /// </summary>
        [System.Runtime.InteropServices.DispId(438)]
        public void Remove_CellFormatting(DataGridViewCellFormattingEventHandler Event)
        {
            // The type argument here is DataGridViewCellFormattingEventHandler, which has to match
            // the add.
            if (Event != null)
                this._DataGridView.CellFormatting -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellFormattingEventHandler>("CellFormatting", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellFormattingEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e) => Event(sender, (DataGridViewCellFormattingEventArgs)e)));
        }

        /// <summary>
        /// The function pointer is stored by the registry against CellFormatting on this grid. The
        /// grid's own event is not touched here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(439)]
        public void Add_CellFormatting(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellFormatting", this._DataGridView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// This is id 440. It removes by function pointer only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(440)]
        public void Remove_CellFormatting(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellFormatting", this._DataGridView, FunctionPointer);
        }

        /// <summary>
        /// This is the Delegate form, id 441. Like the pointer form, it does no null check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(441)]
        public void Add_CellFormatting(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellFormatting", this._DataGridView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// This is id 442, the last CellFormatting id.
        /// </summary>
        [System.Runtime.InteropServices.DispId(442)]
        public void Remove_CellFormatting(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellFormatting", this._DataGridView, ADelegate);
        }

        #endregion

        #region CellLeave

        /// <summary>
        /// CellLeave carries only a cell position, so it uses the plain cell handler and a
        /// DataGridViewCellEventArgs cast, on ids 443 to 448.
        /// </summary>
        [System.Runtime.InteropServices.DispId(443)]
        public void Add_CellLeave(DataGridViewCellEventHandler Event)
        {
            // A null Event is skipped. The adapted handler from KeepHandler goes onto the grid's
            // CellLeave event.
            if (Event != null)
                this._DataGridView.CellLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellLeave", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellEventArgs e) => Event(sender, (DataGridViewCellEventArgs)e)));
        }

        /// <summary>
        /// Adding and removing must go through the same typed overloads. This removal calls
        /// TakeHandler, not UnRegisterEventCallBack.
        /// </summary>
        [System.Runtime.InteropServices.DispId(444)]
        public void Remove_CellLeave(DataGridViewCellEventHandler Event)
        {
            // The string "CellLeave" is passed both here and in the add, and it has to be
            // identical in both places.
            if (Event != null)
                this._DataGridView.CellLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellLeave", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellEventArgs e) => Event(sender, (DataGridViewCellEventArgs)e)));
        }

        /// <summary>
        /// The pointer add for CellLeave does not subscribe to the grid's event in this method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(445)]
        public void Add_CellLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellLeave", this._DataGridView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// This is id 446. The object pointer from the add is not part of removal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(446)]
        public void Remove_CellLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellLeave", this._DataGridView, FunctionPointer);
        }

        /// <summary>
        /// The Delegate overload is id 447. It is forwarded with the DelphiObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(447)]
        public void Add_CellLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellLeave", this._DataGridView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// This is id 448, which ends CellLeave.
        /// </summary>
        [System.Runtime.InteropServices.DispId(448)]
        public void Remove_CellLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellLeave", this._DataGridView, ADelegate);
        }

        #endregion

        #region CellMouseClick

        /// <summary>
        /// The click, double-click, down, move and up regions share
        /// DataGridViewCellMouseEventHandler, so their adapters cast to this library's
        /// DataGridViewCellMouseEventArgs. CellMouseClick takes ids 449 to 454.
        /// </summary>
        [System.Runtime.InteropServices.DispId(449)]
        public void Add_CellMouseClick(DataGridViewCellMouseEventHandler Event)
        {
            // If Event is null, no handler is attached. Otherwise the grid holds whatever
            // KeepHandler returns.
            if (Event != null)
                this._DataGridView.CellMouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellMouseEventHandler>("CellMouseClick", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellMouseEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e) => Event(sender, (DataGridViewCellMouseEventArgs)e)));
        }

        /// <summary>
        /// The freshly built adapter below is not the attached one, so TakeHandler's result decides
        /// what -= removes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(450)]
        public void Remove_CellMouseClick(DataGridViewCellMouseEventHandler Event)
        {
            if (Event != null)
                this._DataGridView.CellMouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellMouseEventHandler>("CellMouseClick", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellMouseEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e) => Event(sender, (DataGridViewCellMouseEventArgs)e)));
        }

        /// <summary>
        /// The pointer add for CellMouseClick forwards both pointers untouched.
        /// </summary>
        [System.Runtime.InteropServices.DispId(451)]
        public void Add_CellMouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellMouseClick", this._DataGridView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// This is id 452. Removal is by function pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(452)]
        public void Remove_CellMouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellMouseClick", this._DataGridView, FunctionPointer);
        }

        /// <summary>
        /// This is id 453. The object and Delegate go to the registry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(453)]
        public void Add_CellMouseClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellMouseClick", this._DataGridView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// This is id 454, the Delegate removal for CellMouseClick.
        /// </summary>
        [System.Runtime.InteropServices.DispId(454)]
        public void Remove_CellMouseClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellMouseClick", this._DataGridView, ADelegate);
        }

        #endregion

        #region CellMouseDoubleClick

        /// <summary>
        /// CellMouseDoubleClick uses the same mouse argument cast as CellMouseClick, on ids 455 to
        /// 460.
        /// </summary>
        [System.Runtime.InteropServices.DispId(455)]
        public void Add_CellMouseDoubleClick(DataGridViewCellMouseEventHandler Event)
        {
            // A null Event is skipped before KeepHandler is reached.
            if (Event != null)
                this._DataGridView.CellMouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellMouseEventHandler>("CellMouseDoubleClick", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellMouseEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e) => Event(sender, (DataGridViewCellMouseEventArgs)e)));
        }

        /// <summary>
        /// Name, type argument and cast mirror Add_CellMouseDoubleClick, so TakeHandler is asked
        /// about the same event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(456)]
        public void Remove_CellMouseDoubleClick(DataGridViewCellMouseEventHandler Event)
        {
            if (Event != null)
                this._DataGridView.CellMouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellMouseEventHandler>("CellMouseDoubleClick", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellMouseEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e) => Event(sender, (DataGridViewCellMouseEventArgs)e)));
        }

        /// <summary>
        /// The pointer add does not touch the grid's event directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(457)]
        public void Add_CellMouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellMouseDoubleClick", this._DataGridView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// This is id 458. The DelphiObject is not needed for removal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(458)]
        public void Remove_CellMouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellMouseDoubleClick", this._DataGridView, FunctionPointer);
        }

        /// <summary>
        /// This is id 459, the Delegate add.
        /// </summary>
        [System.Runtime.InteropServices.DispId(459)]
        public void Add_CellMouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellMouseDoubleClick", this._DataGridView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// This is id 460, which closes CellMouseDoubleClick.
        /// </summary>
        [System.Runtime.InteropServices.DispId(460)]
        public void Remove_CellMouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellMouseDoubleClick", this._DataGridView, ADelegate);
        }

        #endregion

        #region CellMouseDown

        /// <summary>
        /// CellMouseDown takes ids 461 to 466, with the mouse argument cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(461)]
        public void Add_CellMouseDown(DataGridViewCellMouseEventHandler Event)
        {
            // Nothing is attached for a null Event.
            if (Event != null)
                this._DataGridView.CellMouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellMouseEventHandler>("CellMouseDown", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellMouseEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e) => Event(sender, (DataGridViewCellMouseEventArgs)e)));
        }

        /// <summary>
        /// This removal goes through TakeHandler with the same key as the add.
        /// </summary>
        [System.Runtime.InteropServices.DispId(462)]
        public void Remove_CellMouseDown(DataGridViewCellMouseEventHandler Event)
        {
            if (Event != null)
                this._DataGridView.CellMouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellMouseEventHandler>("CellMouseDown", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellMouseEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e) => Event(sender, (DataGridViewCellMouseEventArgs)e)));
        }

        /// <summary>
        /// Both pointers are forwarded without checks.
        /// </summary>
        [System.Runtime.InteropServices.DispId(463)]
        public void Add_CellMouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellMouseDown", this._DataGridView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// This is id 464, removal by function pointer only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(464)]
        public void Remove_CellMouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellMouseDown", this._DataGridView, FunctionPointer);
        }

        /// <summary>
        /// This is id 465, the Delegate add for CellMouseDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(465)]
        public void Add_CellMouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellMouseDown", this._DataGridView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// This is id 466, the Delegate removal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(466)]
        public void Remove_CellMouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellMouseDown", this._DataGridView, ADelegate);
        }

        #endregion

        #region CellMouseEnter

        /// <summary>
        /// Unlike the click, down, up and move regions, CellMouseEnter uses the plain cell handler
        /// and DataGridViewCellEventArgs. It takes ids 467 to 472.
        /// </summary>
        [System.Runtime.InteropServices.DispId(467)]
        public void Add_CellMouseEnter(DataGridViewCellEventHandler Event)
        {
            // A null Event adds nothing. The adapter casts to the plain cell arguments, not the
            // mouse arguments.
            if (Event != null)
                this._DataGridView.CellMouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellMouseEnter", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellEventArgs e) => Event(sender, (DataGridViewCellEventArgs)e)));
        }

        /// <summary>
        /// The type argument is DataGridViewCellEventHandler, matching the add, not the mouse
        /// handler type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(468)]
        public void Remove_CellMouseEnter(DataGridViewCellEventHandler Event)
        {
            if (Event != null)
                this._DataGridView.CellMouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellMouseEnter", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellEventArgs e) => Event(sender, (DataGridViewCellEventArgs)e)));
        }

        /// <summary>
        /// This is the pointer add for CellMouseEnter, id 469.
        /// </summary>
        [System.Runtime.InteropServices.DispId(469)]
        public void Add_CellMouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellMouseEnter", this._DataGridView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// This is id 470. It removes by function pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(470)]
        public void Remove_CellMouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellMouseEnter", this._DataGridView, FunctionPointer);
        }

        /// <summary>
        /// This is id 471, the Delegate add.
        /// </summary>
        [System.Runtime.InteropServices.DispId(471)]
        public void Add_CellMouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellMouseEnter", this._DataGridView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// This is id 472, the Delegate removal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(472)]
        public void Remove_CellMouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellMouseEnter", this._DataGridView, ADelegate);
        }

        #endregion

        #region CellMouseLeave

        /// <summary>
        /// CellMouseLeave, like CellMouseEnter, uses the plain cell handler, on ids 473 to 478.
        /// </summary>
        [System.Runtime.InteropServices.DispId(473)]
        public void Add_CellMouseLeave(DataGridViewCellEventHandler Event)
        {
            // The null check guards KeepHandler and the += alike.
            if (Event != null)
                this._DataGridView.CellMouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellMouseLeave", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellEventArgs e) => Event(sender, (DataGridViewCellEventArgs)e)));
        }

        /// <summary>
        /// Removal depends on TakeHandler returning the delegate kept for this name, grid and
        /// Event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(474)]
        public void Remove_CellMouseLeave(DataGridViewCellEventHandler Event)
        {
            if (Event != null)
                this._DataGridView.CellMouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellMouseLeave", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellEventArgs e) => Event(sender, (DataGridViewCellEventArgs)e)));
        }

        /// <summary>
        /// This is id 475. Pointers are forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(475)]
        public void Add_CellMouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellMouseLeave", this._DataGridView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// This is id 476, the pointer removal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(476)]
        public void Remove_CellMouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellMouseLeave", this._DataGridView, FunctionPointer);
        }

        /// <summary>
        /// This is id 477, the Delegate add.
        /// </summary>
        [System.Runtime.InteropServices.DispId(477)]
        public void Add_CellMouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellMouseLeave", this._DataGridView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// This is id 478, which ends CellMouseLeave.
        /// </summary>
        [System.Runtime.InteropServices.DispId(478)]
        public void Remove_CellMouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellMouseLeave", this._DataGridView, ADelegate);
        }

        #endregion

        #region CellMouseMove

        /// <summary>
        /// CellMouseMove is raised repeatedly as the pointer moves over cells, so the adapter's
        /// cast and call run on each of those events. It takes ids 479 to 484.
        /// </summary>
        [System.Runtime.InteropServices.DispId(479)]
        public void Add_CellMouseMove(DataGridViewCellMouseEventHandler Event)
        {
            // A null Event is skipped. Otherwise the kept adapter is attached.
            if (Event != null)
                this._DataGridView.CellMouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellMouseEventHandler>("CellMouseMove", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellMouseEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e) => Event(sender, (DataGridViewCellMouseEventArgs)e)));
        }

        /// <summary>
        /// This typed removal mirrors Add_CellMouseMove.
        /// </summary>
        [System.Runtime.InteropServices.DispId(480)]
        public void Remove_CellMouseMove(DataGridViewCellMouseEventHandler Event)
        {
            if (Event != null)
                this._DataGridView.CellMouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellMouseEventHandler>("CellMouseMove", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellMouseEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e) => Event(sender, (DataGridViewCellMouseEventArgs)e)));
        }

        /// <summary>
        /// This is id 481, the pointer add for CellMouseMove.
        /// </summary>
        [System.Runtime.InteropServices.DispId(481)]
        public void Add_CellMouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellMouseMove", this._DataGridView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// This is id 482, removal by function pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(482)]
        public void Remove_CellMouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellMouseMove", this._DataGridView, FunctionPointer);
        }

        /// <summary>
        /// This is id 483, the Delegate add.
        /// </summary>
        [System.Runtime.InteropServices.DispId(483)]
        public void Add_CellMouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellMouseMove", this._DataGridView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// This is id 484, the Delegate removal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(484)]
        public void Remove_CellMouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellMouseMove", this._DataGridView, ADelegate);
        }

        #endregion

        #region CellMouseUp

        /// <summary>
        /// CellMouseUp uses the mouse argument cast, on ids 485 to 490.
        /// </summary>
        [System.Runtime.InteropServices.DispId(485)]
        public void Add_CellMouseUp(DataGridViewCellMouseEventHandler Event)
        {
            // Nothing is attached when Event is null.
            if (Event != null)
                this._DataGridView.CellMouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellMouseEventHandler>("CellMouseUp", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellMouseEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e) => Event(sender, (DataGridViewCellMouseEventArgs)e)));
        }

        /// <summary>
        /// This removal goes through TakeHandler with the CellMouseUp name and the mouse handler
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(486)]
        public void Remove_CellMouseUp(DataGridViewCellMouseEventHandler Event)
        {
            if (Event != null)
                this._DataGridView.CellMouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellMouseEventHandler>("CellMouseUp", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellMouseEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e) => Event(sender, (DataGridViewCellMouseEventArgs)e)));
        }

        /// <summary>
        /// This is id 487. Both pointers are forwarded.
        /// </summary>
        [System.Runtime.InteropServices.DispId(487)]
        public void Add_CellMouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellMouseUp", this._DataGridView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// This is id 488, the pointer removal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(488)]
        public void Remove_CellMouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellMouseUp", this._DataGridView, FunctionPointer);
        }

        /// <summary>
        /// This is id 489, the Delegate add.
        /// </summary>
        [System.Runtime.InteropServices.DispId(489)]
        public void Add_CellMouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellMouseUp", this._DataGridView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// This is id 490, which closes CellMouseUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(490)]
        public void Remove_CellMouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellMouseUp", this._DataGridView, ADelegate);
        }

        #endregion

        #region CellPainting

        /// <summary>
        /// CellPainting adapts to DataGridViewCellPaintingEventArgs, on ids 491 to 496. The grid
        /// raises it each time a cell is painted.
        /// </summary>
        [System.Runtime.InteropServices.DispId(491)]
        public void Add_CellPainting(DataGridViewCellPaintingEventHandler Event)
        {
            // A null Event is skipped. The grid holds the delegate that KeepHandler returns.
            if (Event != null)
                this._DataGridView.CellPainting += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellPaintingEventHandler>("CellPainting", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellPaintingEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e) => Event(sender, (DataGridViewCellPaintingEventArgs)e)));
        }

        /// <summary>
        /// The painting handler type and name must match the add for TakeHandler to be asked about
        /// the same registration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(492)]
        public void Remove_CellPainting(DataGridViewCellPaintingEventHandler Event)
        {
            if (Event != null)
                this._DataGridView.CellPainting -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellPaintingEventHandler>("CellPainting", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellPaintingEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e) => Event(sender, (DataGridViewCellPaintingEventArgs)e)));
        }

        /// <summary>
        /// This is id 493, the pointer add for CellPainting.
        /// </summary>
        [System.Runtime.InteropServices.DispId(493)]
        public void Add_CellPainting(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellPainting", this._DataGridView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// This is id 494, removal by function pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(494)]
        public void Remove_CellPainting(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellPainting", this._DataGridView, FunctionPointer);
        }

        /// <summary>
        /// This is id 495, the Delegate add.
        /// </summary>
        [System.Runtime.InteropServices.DispId(495)]
        public void Add_CellPainting(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellPainting", this._DataGridView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// This is id 496, the Delegate removal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(496)]
        public void Remove_CellPainting(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellPainting", this._DataGridView, ADelegate);
        }

        #endregion

        #region CellParsing

        /// <summary>
        /// CellParsing adapts to DataGridViewCellParsingEventArgs, on ids 497 to 502. The grid
        /// raises it when an edited value is being converted back to the cell's value type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(497)]
        public void Add_CellParsing(DataGridViewCellParsingEventHandler Event)
        {
            // A null Event adds nothing.
            if (Event != null)
                this._DataGridView.CellParsing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellParsingEventHandler>("CellParsing", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellParsingEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellParsingEventArgs e) => Event(sender, (DataGridViewCellParsingEventArgs)e)));
        }

        /// <summary>
        /// This removal mirrors Add_CellParsing through TakeHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(498)]
        public void Remove_CellParsing(DataGridViewCellParsingEventHandler Event)
        {
            if (Event != null)
                this._DataGridView.CellParsing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellParsingEventHandler>("CellParsing", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellParsingEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellParsingEventArgs e) => Event(sender, (DataGridViewCellParsingEventArgs)e)));
        }

        /// <summary>
        /// This is id 499. The pointers are forwarded unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispId(499)]
        public void Add_CellParsing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellParsing", this._DataGridView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// This is id 500, the pointer removal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(500)]
        public void Remove_CellParsing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellParsing", this._DataGridView, FunctionPointer);
        }

        /// <summary>
        /// This is id 501, the Delegate add.
        /// </summary>
        [System.Runtime.InteropServices.DispId(501)]
        public void Add_CellParsing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellParsing", this._DataGridView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// This is id 502, the Delegate removal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(502)]
        public void Remove_CellParsing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellParsing", this._DataGridView, ADelegate);
        }

        #endregion

        #region CellStateChanged

        /// <summary>
        /// CellStateChanged is the last region. It adapts to DataGridViewCellStateChangedEventArgs
        /// on ids 503 to 508.
        /// </summary>
        [System.Runtime.InteropServices.DispId(503)]
        public void Add_CellStateChanged(DataGridViewCellStateChangedEventHandler Event)
        {
            // The null check and KeepHandler follow the same pattern as the other typed adds.
            if (Event != null)
                this._DataGridView.CellStateChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellStateChangedEventHandler>("CellStateChanged", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellStateChangedEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellStateChangedEventArgs e) => Event(sender, (DataGridViewCellStateChangedEventArgs)e)));
        }

        /// <summary>
        /// This removal goes through TakeHandler with the CellStateChanged key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(504)]
        public void Remove_CellStateChanged(DataGridViewCellStateChangedEventHandler Event)
        {
            if (Event != null)
                this._DataGridView.CellStateChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellStateChangedEventHandler>("CellStateChanged", this._DataGridView, Event, new System.Windows.Forms.DataGridViewCellStateChangedEventHandler(
                    (object sender, System.Windows.Forms.DataGridViewCellStateChangedEventArgs e) => Event(sender, (DataGridViewCellStateChangedEventArgs)e)));
        }

        /// <summary>
        /// This is id 505, the pointer add.
        /// </summary>
        [System.Runtime.InteropServices.DispId(505)]
        public void Add_CellStateChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellStateChanged", this._DataGridView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// This is id 506, removal by function pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(506)]
        public void Remove_CellStateChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellStateChanged", this._DataGridView, FunctionPointer);
        }

        /// <summary>
        /// This is id 507, the Delegate add.
        /// </summary>
        [System.Runtime.InteropServices.DispId(507)]
        public void Add_CellStateChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CellStateChanged", this._DataGridView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Id 508 is the highest dispatch id used by these event methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(508)]
        public void Remove_CellStateChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellStateChanged", this._DataGridView, ADelegate);
        }

        #endregion

        #endregion


    }
}
