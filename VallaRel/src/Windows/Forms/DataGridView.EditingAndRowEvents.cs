/*
 * Exposes the row, editing and data-error events of the grid held in _DataGridView to outside
 * callers through numbered dispatch methods in add/remove pairs. Most events get three pairs. The
 * first takes a typed WinForms handler, wraps it in a lambda and subscribes whatever
 * ClrEventCallbacks.Instance.KeepHandler returns. The second registers a raw function pointer with
 * a DelphiObject handle, and the third registers a Delegate with that handle. The pointer and
 * Delegate variants never touch the grid event directly and hand everything to the shared registry
 * under the event's name string. DataError has only the pointer and Delegate pairs.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace VallaRel.Windows.Forms;
#pragma warning disable
public partial class DataGridView : IClrObject {

#region GENERATED CODE

	/// <summary>
	/// DispId values run consecutively from 685 to 772. Each event takes them in a fixed order:
	/// typed add, typed remove, pointer add, pointer remove, Delegate add, Delegate remove.
	/// DataError starts at the pointer pair and uses only four. Late-bound callers that bind by
	/// dispatch id depend on these numbers, so renumbering, reordering or reusing one changes which
	/// method they reach.
	/// </summary>
	[DispId(685)]
	public void Add_DataError(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer) { 
	    // Both the DelphiObject handle and the function pointer go to the registry with the name
	    // "DataError" and this grid. No null or zero check is made on either IntPtr here.
	    ClrEventCallbacks.Instance.RegisterEventCallBack("DataError", _DataGridView, DelphiObject, FunctionPointer);
	}
	
	/// <summary>
	/// Removal passes only the name, the grid and the pointer; the DelphiObject given at
	/// registration is not supplied again.
	/// </summary>
	[DispId(686)]
	public void Remove_DataError(global::System.IntPtr FunctionPointer) {
	    // The name string must be spelled exactly as in Add_DataError, since it is the only value
	    // naming the event in both calls.
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataError", _DataGridView, FunctionPointer);
	}
	
	/// <summary>
	/// This overload differs from the IntPtr one only by its second parameter type, so a caller
	/// passing a Delegate binds here rather than to the pointer version.
	/// </summary>
	[DispId(687)]
	public void Add_DataError(global::System.IntPtr DelphiObject, Delegate ADelegate) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("DataError", _DataGridView, DelphiObject, ADelegate);
	}
	
	/// <summary>
	/// Unregistering passes the Delegate as given. A different instance wrapping the same target is
	/// a different value from the one passed to Add_DataError.
	/// </summary>
	[DispId(688)]
	public void Remove_DataError(Delegate ADelegate) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataError", _DataGridView, ADelegate);
	}
	
	/// <summary>
	/// Typed path: the caller's managed handler is attached to the real grid event through a
	/// wrapper rather than directly.
	/// </summary>
	[DispId(689)]
	public void Add_DefaultValuesNeeded(DataGridViewRowEventHandler Event) {
	    // A null Event skips both KeepHandler and the subscription. Without the check, the wrapper
	    // lambda would throw a NullReferenceException each time the grid raised the event. The
	    // grid subscribes to KeepHandler's return value, not to Event itself.
	    if (Event != null)
	    	_DataGridView.DefaultValuesNeeded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewRowEventHandler>("DefaultValuesNeeded", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	/// <summary>
	/// Must be called with the same Event instance that was given to Add_DefaultValuesNeeded.
	/// </summary>
	[DispId(690)]
	public void Remove_DefaultValuesNeeded(DataGridViewRowEventHandler Event) {
	    // The lambda built here is a new closure, distinct from the one made in Add. Under -= it
	    // would never equal the subscribed delegate, so unsubscribing depends on the delegate
	    // TakeHandler returns for this name, grid and Event. A null Event is ignored, as in Add.
	    if (Event != null)
	    	_DataGridView.DefaultValuesNeeded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewRowEventHandler>("DefaultValuesNeeded", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	/// <summary>
	/// The pointer path registers under the same name as the typed path, but the two are added and
	/// removed through separate calls. A pointer registration is not undone by
	/// Remove_DefaultValuesNeeded with a typed handler.
	/// </summary>
	[DispId(691)]
	public void Add_DefaultValuesNeeded(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("DefaultValuesNeeded", _DataGridView, DelphiObject, FunctionPointer);
	}
	
	/// <summary>
	/// Only the pointer identifies the registration to drop; the DelphiObject is not passed.
	/// </summary>
	[DispId(692)]
	public void Remove_DefaultValuesNeeded(global::System.IntPtr FunctionPointer) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("DefaultValuesNeeded", _DataGridView, FunctionPointer);
	}
	
	/// <summary>
	/// Delegate registration for DefaultValuesNeeded; like the pointer overload, it has no null
	/// check on either argument.
	/// </summary>
	[DispId(693)]
	public void Add_DefaultValuesNeeded(global::System.IntPtr DelphiObject, Delegate ADelegate) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("DefaultValuesNeeded", _DataGridView, DelphiObject, ADelegate);
	}
	
	/// <summary>
	/// Pairs with the Delegate overload of Add_DefaultValuesNeeded and must receive the same
	/// Delegate.
	/// </summary>
	[DispId(694)]
	public void Remove_DefaultValuesNeeded(Delegate ADelegate) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("DefaultValuesNeeded", _DataGridView, ADelegate);
	}
	
	/// <summary>
	/// EditingControlShowing has its own handler type. The type argument given to KeepHandler names
	/// that same WinForms delegate type, matching both the parameter and the grid event.
	/// </summary>
	[DispId(695)]
	public void Add_EditingControlShowing(DataGridViewEditingControlShowingEventHandler Event) {
	    // Null handlers are dropped here, so a null add followed by a null remove performs no work
	    // in either call.
	    if (Event != null)
	    	_DataGridView.EditingControlShowing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewEditingControlShowingEventHandler>("EditingControlShowing", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	[DispId(696)]
	public void Remove_EditingControlShowing(DataGridViewEditingControlShowingEventHandler Event) {
	    // Mirrors Add_EditingControlShowing: the new lambda cannot match the added one, so the
	    // value TakeHandler returns is what gets unsubscribed.
	    if (Event != null)
	    	_DataGridView.EditingControlShowing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewEditingControlShowingEventHandler>("EditingControlShowing", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	/// <summary>
	/// Raw pointer registration for EditingControlShowing. The name string is the only link to the
	/// grid event.
	/// </summary>
	[DispId(697)]
	public void Add_EditingControlShowing(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("EditingControlShowing", _DataGridView, DelphiObject, FunctionPointer);
	}
	
	/// <summary>
	/// Undoes the pointer registration of the same name for this grid, using the pointer alone.
	/// </summary>
	[DispId(698)]
	public void Remove_EditingControlShowing(global::System.IntPtr FunctionPointer) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("EditingControlShowing", _DataGridView, FunctionPointer);
	}
	
	/// <summary>
	/// Delegate registration for EditingControlShowing, keyed by name, grid, DelphiObject and the
	/// Delegate.
	/// </summary>
	[DispId(699)]
	public void Add_EditingControlShowing(global::System.IntPtr DelphiObject, Delegate ADelegate) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("EditingControlShowing", _DataGridView, DelphiObject, ADelegate);
	}
	
	/// <summary>
	/// Removal must pass the Delegate given to the matching Add.
	/// </summary>
	[DispId(700)]
	public void Remove_EditingControlShowing(Delegate ADelegate) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("EditingControlShowing", _DataGridView, ADelegate);
	}
	
	/// <summary>
	/// NewRowNeeded shares DataGridViewRowEventHandler with DefaultValuesNeeded. Only the name
	/// string and the grid event differ, so copying a block for another event means changing the
	/// string, the event and the type argument together.
	/// </summary>
	[DispId(701)]
	public void Add_NewRowNeeded(DataGridViewRowEventHandler Event) {
	    if (Event != null)
	    	_DataGridView.NewRowNeeded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewRowEventHandler>("NewRowNeeded", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	/// <summary>
	/// Unsubscribes through TakeHandler; passing a handler never added leaves the grid
	/// subscriptions as TakeHandler's result makes them.
	/// </summary>
	[DispId(702)]
	public void Remove_NewRowNeeded(DataGridViewRowEventHandler Event) {
	    if (Event != null)
	    	_DataGridView.NewRowNeeded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewRowEventHandler>("NewRowNeeded", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	/// <summary>
	/// Pointer registration for NewRowNeeded.
	/// </summary>
	[DispId(703)]
	public void Add_NewRowNeeded(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("NewRowNeeded", _DataGridView, DelphiObject, FunctionPointer);
	}
	
	/// <summary>
	/// Pointer removal for NewRowNeeded, matched by name, grid and pointer.
	/// </summary>
	[DispId(704)]
	public void Remove_NewRowNeeded(global::System.IntPtr FunctionPointer) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("NewRowNeeded", _DataGridView, FunctionPointer);
	}
	
	/// <summary>
	/// Delegate registration for NewRowNeeded.
	/// </summary>
	[DispId(705)]
	public void Add_NewRowNeeded(global::System.IntPtr DelphiObject, Delegate ADelegate) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("NewRowNeeded", _DataGridView, DelphiObject, ADelegate);
	}
	
	/// <summary>
	/// Delegate removal for NewRowNeeded.
	/// </summary>
	[DispId(706)]
	public void Remove_NewRowNeeded(Delegate ADelegate) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("NewRowNeeded", _DataGridView, ADelegate);
	}
	
	/// <summary>
	/// RowContextMenuStripChanged follows the same typed, pointer and Delegate pattern with
	/// DataGridViewRowEventHandler.
	/// </summary>
	[DispId(707)]
	public void Add_RowContextMenuStripChanged(DataGridViewRowEventHandler Event) {
	    // The name string passed to KeepHandler is written separately from the grid event it
	    // subscribes to; both must name RowContextMenuStripChanged for Add and Remove to agree.
	    if (Event != null)
	    	_DataGridView.RowContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewRowEventHandler>("RowContextMenuStripChanged", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	[DispId(708)]
	public void Remove_RowContextMenuStripChanged(DataGridViewRowEventHandler Event) {
	    // Same null rule and TakeHandler lookup as the other typed removals.
	    if (Event != null)
	    	_DataGridView.RowContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewRowEventHandler>("RowContextMenuStripChanged", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	/// <summary>
	/// Pointer registration for RowContextMenuStripChanged.
	/// </summary>
	[DispId(709)]
	public void Add_RowContextMenuStripChanged(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("RowContextMenuStripChanged", _DataGridView, DelphiObject, FunctionPointer);
	}
	
	[DispId(710)]
	public void Remove_RowContextMenuStripChanged(global::System.IntPtr FunctionPointer) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowContextMenuStripChanged", _DataGridView, FunctionPointer);
	}
	
	/// <summary>
	/// Delegate registration for RowContextMenuStripChanged.
	/// </summary>
	[DispId(711)]
	public void Add_RowContextMenuStripChanged(global::System.IntPtr DelphiObject, Delegate ADelegate) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("RowContextMenuStripChanged", _DataGridView, DelphiObject, ADelegate);
	}
	
	[DispId(712)]
	public void Remove_RowContextMenuStripChanged(Delegate ADelegate) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowContextMenuStripChanged", _DataGridView, ADelegate);
	}
	
	/// <summary>
	/// RowContextMenuStripNeeded uses its own handler type, so the wrapper lambda forwards that
	/// event's argument type unchanged to Event.
	/// </summary>
	[DispId(713)]
	public void Add_RowContextMenuStripNeeded(DataGridViewRowContextMenuStripNeededEventHandler Event) {
	    // Whatever Event does with the arguments happens on the same object the grid passes,
	    // because the lambda forwards sender and e as received.
	    if (Event != null)
	    	_DataGridView.RowContextMenuStripNeeded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewRowContextMenuStripNeededEventHandler>("RowContextMenuStripNeeded", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	[DispId(714)]
	public void Remove_RowContextMenuStripNeeded(DataGridViewRowContextMenuStripNeededEventHandler Event) {
	    // Typed removal for RowContextMenuStripNeeded; null is ignored.
	    if (Event != null)
	    	_DataGridView.RowContextMenuStripNeeded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewRowContextMenuStripNeededEventHandler>("RowContextMenuStripNeeded", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	/// <summary>
	/// Pointer registration for RowContextMenuStripNeeded.
	/// </summary>
	[DispId(715)]
	public void Add_RowContextMenuStripNeeded(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("RowContextMenuStripNeeded", _DataGridView, DelphiObject, FunctionPointer);
	}
	
	[DispId(716)]
	public void Remove_RowContextMenuStripNeeded(global::System.IntPtr FunctionPointer) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowContextMenuStripNeeded", _DataGridView, FunctionPointer);
	}
	
	/// <summary>
	/// Delegate registration for RowContextMenuStripNeeded.
	/// </summary>
	[DispId(717)]
	public void Add_RowContextMenuStripNeeded(global::System.IntPtr DelphiObject, Delegate ADelegate) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("RowContextMenuStripNeeded", _DataGridView, DelphiObject, ADelegate);
	}
	
	[DispId(718)]
	public void Remove_RowContextMenuStripNeeded(Delegate ADelegate) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowContextMenuStripNeeded", _DataGridView, ADelegate);
	}
	
	/// <summary>
	/// RowDefaultCellStyleChanged uses DataGridViewRowEventHandler, like NewRowNeeded and
	/// DefaultValuesNeeded.
	/// </summary>
	[DispId(719)]
	public void Add_RowDefaultCellStyleChanged(DataGridViewRowEventHandler Event) {
	    if (Event != null)
	    	_DataGridView.RowDefaultCellStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewRowEventHandler>("RowDefaultCellStyleChanged", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	[DispId(720)]
	public void Remove_RowDefaultCellStyleChanged(DataGridViewRowEventHandler Event) {
	    // Typed removal; relies on TakeHandler as the other removals do.
	    if (Event != null)
	    	_DataGridView.RowDefaultCellStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewRowEventHandler>("RowDefaultCellStyleChanged", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	/// <summary>
	/// Pointer registration for RowDefaultCellStyleChanged.
	/// </summary>
	[DispId(721)]
	public void Add_RowDefaultCellStyleChanged(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("RowDefaultCellStyleChanged", _DataGridView, DelphiObject, FunctionPointer);
	}
	
	[DispId(722)]
	public void Remove_RowDefaultCellStyleChanged(global::System.IntPtr FunctionPointer) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowDefaultCellStyleChanged", _DataGridView, FunctionPointer);
	}
	
	/// <summary>
	/// Delegate registration for RowDefaultCellStyleChanged.
	/// </summary>
	[DispId(723)]
	public void Add_RowDefaultCellStyleChanged(global::System.IntPtr DelphiObject, Delegate ADelegate) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("RowDefaultCellStyleChanged", _DataGridView, DelphiObject, ADelegate);
	}
	
	[DispId(724)]
	public void Remove_RowDefaultCellStyleChanged(Delegate ADelegate) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowDefaultCellStyleChanged", _DataGridView, ADelegate);
	}
	
	/// <summary>
	/// The parameter type is written unqualified. C# looks it up first in VallaRel.Windows.Forms
	/// and its enclosing namespaces, then through the using directives. The type argument is
	/// written fully qualified as System.Windows.Forms.QuestionEventHandler.
	/// </summary>
	[DispId(725)]
	public void Add_RowDirtyStateNeeded(QuestionEventHandler Event) {
	    // Null Event is skipped; otherwise the wrapper from KeepHandler is attached to
	    // RowDirtyStateNeeded.
	    if (Event != null)
	    	_DataGridView.RowDirtyStateNeeded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QuestionEventHandler>("RowDirtyStateNeeded", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	[DispId(726)]
	public void Remove_RowDirtyStateNeeded(QuestionEventHandler Event) {
	    // Typed removal for RowDirtyStateNeeded.
	    if (Event != null)
	    	_DataGridView.RowDirtyStateNeeded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QuestionEventHandler>("RowDirtyStateNeeded", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	/// <summary>
	/// Pointer registration for RowDirtyStateNeeded.
	/// </summary>
	[DispId(727)]
	public void Add_RowDirtyStateNeeded(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("RowDirtyStateNeeded", _DataGridView, DelphiObject, FunctionPointer);
	}
	
	[DispId(728)]
	public void Remove_RowDirtyStateNeeded(global::System.IntPtr FunctionPointer) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowDirtyStateNeeded", _DataGridView, FunctionPointer);
	}
	
	/// <summary>
	/// Delegate registration for RowDirtyStateNeeded.
	/// </summary>
	[DispId(729)]
	public void Add_RowDirtyStateNeeded(global::System.IntPtr DelphiObject, Delegate ADelegate) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("RowDirtyStateNeeded", _DataGridView, DelphiObject, ADelegate);
	}
	
	[DispId(730)]
	public void Remove_RowDirtyStateNeeded(Delegate ADelegate) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowDirtyStateNeeded", _DataGridView, ADelegate);
	}
	
	/// <summary>
	/// RowDividerDoubleClick has its own handler type; the same six-method layout applies.
	/// </summary>
	[DispId(731)]
	public void Add_RowDividerDoubleClick(DataGridViewRowDividerDoubleClickEventHandler Event) {
	    if (Event != null)
	    	_DataGridView.RowDividerDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewRowDividerDoubleClickEventHandler>("RowDividerDoubleClick", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	[DispId(732)]
	public void Remove_RowDividerDoubleClick(DataGridViewRowDividerDoubleClickEventHandler Event) {
	    // Typed removal for RowDividerDoubleClick; a fresh lambda, so TakeHandler's result decides
	    // what is removed.
	    if (Event != null)
	    	_DataGridView.RowDividerDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewRowDividerDoubleClickEventHandler>("RowDividerDoubleClick", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	/// <summary>
	/// Pointer registration for RowDividerDoubleClick.
	/// </summary>
	[DispId(733)]
	public void Add_RowDividerDoubleClick(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("RowDividerDoubleClick", _DataGridView, DelphiObject, FunctionPointer);
	}
	
	[DispId(734)]
	public void Remove_RowDividerDoubleClick(global::System.IntPtr FunctionPointer) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowDividerDoubleClick", _DataGridView, FunctionPointer);
	}
	
	/// <summary>
	/// Delegate registration for RowDividerDoubleClick.
	/// </summary>
	[DispId(735)]
	public void Add_RowDividerDoubleClick(global::System.IntPtr DelphiObject, Delegate ADelegate) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("RowDividerDoubleClick", _DataGridView, DelphiObject, ADelegate);
	}
	
	[DispId(736)]
	public void Remove_RowDividerDoubleClick(Delegate ADelegate) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowDividerDoubleClick", _DataGridView, ADelegate);
	}
	
	/// <summary>
	/// RowDividerHeightChanged uses DataGridViewRowEventHandler.
	/// </summary>
	[DispId(737)]
	public void Add_RowDividerHeightChanged(DataGridViewRowEventHandler Event) {
	    if (Event != null)
	    	_DataGridView.RowDividerHeightChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewRowEventHandler>("RowDividerHeightChanged", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	[DispId(738)]
	public void Remove_RowDividerHeightChanged(DataGridViewRowEventHandler Event) {
	    // Typed removal for RowDividerHeightChanged.
	    if (Event != null)
	    	_DataGridView.RowDividerHeightChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewRowEventHandler>("RowDividerHeightChanged", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	/// <summary>
	/// Pointer registration for RowDividerHeightChanged.
	/// </summary>
	[DispId(739)]
	public void Add_RowDividerHeightChanged(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("RowDividerHeightChanged", _DataGridView, DelphiObject, FunctionPointer);
	}
	
	[DispId(740)]
	public void Remove_RowDividerHeightChanged(global::System.IntPtr FunctionPointer) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowDividerHeightChanged", _DataGridView, FunctionPointer);
	}
	
	/// <summary>
	/// Delegate registration for RowDividerHeightChanged.
	/// </summary>
	[DispId(741)]
	public void Add_RowDividerHeightChanged(global::System.IntPtr DelphiObject, Delegate ADelegate) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("RowDividerHeightChanged", _DataGridView, DelphiObject, ADelegate);
	}
	
	[DispId(742)]
	public void Remove_RowDividerHeightChanged(Delegate ADelegate) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowDividerHeightChanged", _DataGridView, ADelegate);
	}
	
	/// <summary>
	/// RowEnter uses DataGridViewCellEventHandler rather than a row handler, so its handlers
	/// receive cell event arguments.
	/// </summary>
	[DispId(743)]
	public void Add_RowEnter(DataGridViewCellEventHandler Event) {
	    if (Event != null)
	    	_DataGridView.RowEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellEventHandler>("RowEnter", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	[DispId(744)]
	public void Remove_RowEnter(DataGridViewCellEventHandler Event) {
	    // Typed removal for RowEnter; null is ignored.
	    if (Event != null)
	    	_DataGridView.RowEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellEventHandler>("RowEnter", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	/// <summary>
	/// Pointer registration for RowEnter.
	/// </summary>
	[DispId(745)]
	public void Add_RowEnter(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("RowEnter", _DataGridView, DelphiObject, FunctionPointer);
	}
	
	[DispId(746)]
	public void Remove_RowEnter(global::System.IntPtr FunctionPointer) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowEnter", _DataGridView, FunctionPointer);
	}
	
	/// <summary>
	/// Delegate registration for RowEnter.
	/// </summary>
	[DispId(747)]
	public void Add_RowEnter(global::System.IntPtr DelphiObject, Delegate ADelegate) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("RowEnter", _DataGridView, DelphiObject, ADelegate);
	}
	
	[DispId(748)]
	public void Remove_RowEnter(Delegate ADelegate) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowEnter", _DataGridView, ADelegate);
	}
	
	/// <summary>
	/// RowErrorTextChanged uses DataGridViewRowEventHandler.
	/// </summary>
	[DispId(749)]
	public void Add_RowErrorTextChanged(DataGridViewRowEventHandler Event) {
	    if (Event != null)
	    	_DataGridView.RowErrorTextChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewRowEventHandler>("RowErrorTextChanged", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	[DispId(750)]
	public void Remove_RowErrorTextChanged(DataGridViewRowEventHandler Event) {
	    // Typed removal for RowErrorTextChanged.
	    if (Event != null)
	    	_DataGridView.RowErrorTextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewRowEventHandler>("RowErrorTextChanged", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	/// <summary>
	/// Pointer registration for RowErrorTextChanged.
	/// </summary>
	[DispId(751)]
	public void Add_RowErrorTextChanged(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("RowErrorTextChanged", _DataGridView, DelphiObject, FunctionPointer);
	}
	
	[DispId(752)]
	public void Remove_RowErrorTextChanged(global::System.IntPtr FunctionPointer) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowErrorTextChanged", _DataGridView, FunctionPointer);
	}
	
	/// <summary>
	/// Delegate registration for RowErrorTextChanged.
	/// </summary>
	[DispId(753)]
	public void Add_RowErrorTextChanged(global::System.IntPtr DelphiObject, Delegate ADelegate) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("RowErrorTextChanged", _DataGridView, DelphiObject, ADelegate);
	}
	
	[DispId(754)]
	public void Remove_RowErrorTextChanged(Delegate ADelegate) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowErrorTextChanged", _DataGridView, ADelegate);
	}
	
	/// <summary>
	/// RowErrorTextNeeded has its own handler type, and the lambda forwards its arguments to Event
	/// unchanged.
	/// </summary>
	[DispId(755)]
	public void Add_RowErrorTextNeeded(DataGridViewRowErrorTextNeededEventHandler Event) {
	    if (Event != null)
	    	_DataGridView.RowErrorTextNeeded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewRowErrorTextNeededEventHandler>("RowErrorTextNeeded", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	[DispId(756)]
	public void Remove_RowErrorTextNeeded(DataGridViewRowErrorTextNeededEventHandler Event) {
	    // Typed removal for RowErrorTextNeeded.
	    if (Event != null)
	    	_DataGridView.RowErrorTextNeeded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewRowErrorTextNeededEventHandler>("RowErrorTextNeeded", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	/// <summary>
	/// Pointer registration for RowErrorTextNeeded.
	/// </summary>
	[DispId(757)]
	public void Add_RowErrorTextNeeded(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("RowErrorTextNeeded", _DataGridView, DelphiObject, FunctionPointer);
	}
	
	[DispId(758)]
	public void Remove_RowErrorTextNeeded(global::System.IntPtr FunctionPointer) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowErrorTextNeeded", _DataGridView, FunctionPointer);
	}
	
	/// <summary>
	/// Delegate registration for RowErrorTextNeeded.
	/// </summary>
	[DispId(759)]
	public void Add_RowErrorTextNeeded(global::System.IntPtr DelphiObject, Delegate ADelegate) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("RowErrorTextNeeded", _DataGridView, DelphiObject, ADelegate);
	}
	
	[DispId(760)]
	public void Remove_RowErrorTextNeeded(Delegate ADelegate) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowErrorTextNeeded", _DataGridView, ADelegate);
	}
	
	/// <summary>
	/// RowHeaderMouseClick and RowHeaderMouseDoubleClick both use
	/// DataGridViewCellMouseEventHandler. They differ only in name string and grid event, so a
	/// mix-up between the two still compiles.
	/// </summary>
	[DispId(761)]
	public void Add_RowHeaderMouseClick(DataGridViewCellMouseEventHandler Event) {
	    if (Event != null)
	    	_DataGridView.RowHeaderMouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellMouseEventHandler>("RowHeaderMouseClick", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	[DispId(762)]
	public void Remove_RowHeaderMouseClick(DataGridViewCellMouseEventHandler Event) {
	    // Typed removal for RowHeaderMouseClick.
	    if (Event != null)
	    	_DataGridView.RowHeaderMouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellMouseEventHandler>("RowHeaderMouseClick", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	/// <summary>
	/// Pointer registration for RowHeaderMouseClick.
	/// </summary>
	[DispId(763)]
	public void Add_RowHeaderMouseClick(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("RowHeaderMouseClick", _DataGridView, DelphiObject, FunctionPointer);
	}
	
	[DispId(764)]
	public void Remove_RowHeaderMouseClick(global::System.IntPtr FunctionPointer) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowHeaderMouseClick", _DataGridView, FunctionPointer);
	}
	
	/// <summary>
	/// Delegate registration for RowHeaderMouseClick.
	/// </summary>
	[DispId(765)]
	public void Add_RowHeaderMouseClick(global::System.IntPtr DelphiObject, Delegate ADelegate) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("RowHeaderMouseClick", _DataGridView, DelphiObject, ADelegate);
	}
	
	[DispId(766)]
	public void Remove_RowHeaderMouseClick(Delegate ADelegate) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowHeaderMouseClick", _DataGridView, ADelegate);
	}
	
	/// <summary>
	/// Typed subscription for RowHeaderMouseDoubleClick, with the same null skip as the other typed
	/// adds.
	/// </summary>
	[DispId(767)]
	public void Add_RowHeaderMouseDoubleClick(DataGridViewCellMouseEventHandler Event) {
	    if (Event != null)
	    	_DataGridView.RowHeaderMouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellMouseEventHandler>("RowHeaderMouseDoubleClick", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	[DispId(768)]
	public void Remove_RowHeaderMouseDoubleClick(DataGridViewCellMouseEventHandler Event) {
	    // Typed removal for RowHeaderMouseDoubleClick.
	    if (Event != null)
	    	_DataGridView.RowHeaderMouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellMouseEventHandler>("RowHeaderMouseDoubleClick", _DataGridView, Event, (sender, e) => Event(sender, e));
	}
	
	/// <summary>
	/// Pointer registration for RowHeaderMouseDoubleClick.
	/// </summary>
	[DispId(769)]
	public void Add_RowHeaderMouseDoubleClick(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("RowHeaderMouseDoubleClick", _DataGridView, DelphiObject, FunctionPointer);
	}
	
	/// <summary>
	/// Pointer removal for RowHeaderMouseDoubleClick.
	/// </summary>
	[DispId(770)]
	public void Remove_RowHeaderMouseDoubleClick(global::System.IntPtr FunctionPointer) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowHeaderMouseDoubleClick", _DataGridView, FunctionPointer);
	}
	
	/// <summary>
	/// Delegate registration for RowHeaderMouseDoubleClick.
	/// </summary>
	[DispId(771)]
	public void Add_RowHeaderMouseDoubleClick(global::System.IntPtr DelphiObject, Delegate ADelegate) { 
	    ClrEventCallbacks.Instance.RegisterEventCallBack("RowHeaderMouseDoubleClick", _DataGridView, DelphiObject, ADelegate);
	}
	
	/// <summary>
	/// Delegate removal for RowHeaderMouseDoubleClick, carrying the last dispatch id, 772.
	/// </summary>
	[DispId(772)]
	public void Remove_RowHeaderMouseDoubleClick(Delegate ADelegate) {
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowHeaderMouseDoubleClick", _DataGridView, ADelegate);
	}
#endregion
}
