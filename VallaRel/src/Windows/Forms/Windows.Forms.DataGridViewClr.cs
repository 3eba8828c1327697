/*
 * Exposes events of the wrapped grid control held in _DataGridView to outside callers as numbered
 * dispatch methods, six per event. One add and remove pair takes a managed handler, another pair
 * takes a DelphiObject pointer plus a raw function pointer, and a third takes a DelphiObject
 * pointer plus a Delegate. Managed handlers are wrapped in an anonymous delegate of the event's
 * own delegate type and attached or detached directly with += and -=. The shared
 * ClrEventCallbacks.Instance supplies that delegate, through KeepHandler on add and TakeHandler on
 * remove. The pointer and Delegate forms never touch the control's event in this class; they pass
 * the event name, the control and the callback to RegisterEventCallBack or UnRegisterEventCallBack
 * on that same shared instance, so each remove must repeat its matching add's event name string,
 * control and callback.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace VallaRel.Windows.Forms
{
//---------------------------------------------------------------------------
	public partial class DataGridView : VallaRel.IClrObject
	{
//---------------------------------------------------------------------------
		[DispId(966)]
		public void Remove_MarginChanged (EventHandler Event)
		{
			// A null handler is skipped, so removing null neither throws nor reaches TakeHandler.
			// The anonymous delegate built below is a fresh closure on every call, and -= only
			// detaches a delegate equal to one already attached, so whether anything is removed
			// rests on the delegate TakeHandler returns for this name, control and handler.
			if (Event != null)
				_DataGridView.MarginChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _DataGridView, Event, delegate (object sender, System.EventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(967)]
		public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
		  // Registers the raw function pointer under the "MarginChanged" name and this
		  // _DataGridView instance, tagged with DelphiObject. Neither pointer is checked for zero
		  // here, so any such handling is left to RegisterEventCallBack.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _DataGridView, DelphiObject, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(968)]
		public void Remove_MarginChanged(IntPtr FunctionPointer)
        {
		  // The call carries no DelphiObject, so it cannot single out one of several registrations
		  // that share this pointer but differ in DelphiObject; only event name, control and
		  // pointer are passed.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _DataGridView, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(969)]
		public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
		  // Same registration as the pointer form, but the callback is a managed Delegate. Because
		  // ADelegate is typed as Delegate, C# picks the RegisterEventCallBack overload by that
		  // static type, whatever concrete delegate type the caller passed.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _DataGridView, DelphiObject, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(970)]
		public void Remove_MarginChanged(Delegate ADelegate)
        {
		  // What counts as the same delegate is decided inside UnRegisterEventCallBack; callers
		  // should pass the object, or one equal to it, that went to the Delegate add for
		  // MarginChanged.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _DataGridView, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(971)]
		public void Add_RegionChanged (EventHandler Event)
		{
			// KeepHandler receives both the caller's handler and the wrapper, and its return value
			// is what gets attached. The wrapper forwards sender and args unchanged, so the caller
			// sees whatever sender the control raises RegionChanged with.
			if (Event != null)
				_DataGridView.RegionChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _DataGridView, Event, delegate (object sender, System.EventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(972)]
		public void Remove_RegionChanged (EventHandler Event)
		{
			// Mirrors the add exactly, with the same event name string, control and handler, so
			// TakeHandler sees the same arguments KeepHandler saw; a spelling change in either
			// string would break the pairing.
			if (Event != null)
				_DataGridView.RegionChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _DataGridView, Event, delegate (object sender, System.EventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(973)]
		public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
		  // Dispatch numbers run six per event: RegionChanged takes 971 through 976, so
		  // RightToLeftChanged starts at 977. A dispatch caller picks a member by its number, so
		  // each number must stay unique in the class.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _DataGridView, DelphiObject, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(974)]
		public void Remove_RegionChanged(IntPtr FunctionPointer)
        {
		  // Nothing checks whether this pointer was ever registered for RegionChanged; the call
		  // goes to UnRegisterEventCallBack either way.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _DataGridView, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(975)]
		public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
		  // ADelegate is handed on without a null check, unlike the managed-handler add above,
		  // which ignores null.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _DataGridView, DelphiObject, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(976)]
		public void Remove_RegionChanged(Delegate ADelegate)
        {
		  // The event name string is the only argument that separates this call from the matching
		  // removals for the other events.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _DataGridView, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(977)]
		public void Add_RightToLeftChanged (EventHandler Event)
		{
			// Adding the same handler twice calls KeepHandler twice and attaches each result; with
			// +=, a delegate attached twice is invoked twice per RightToLeftChanged.
			if (Event != null)
				_DataGridView.RightToLeftChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _DataGridView, Event, delegate (object sender, System.EventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(978)]
		public void Remove_RightToLeftChanged (EventHandler Event)
		{
			// When several equal delegates are attached, -= removes only the last one added, so
			// one remove undoes one add.
			if (Event != null)
				_DataGridView.RightToLeftChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _DataGridView, Event, delegate (object sender, System.EventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(979)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
		  // The control's RightToLeftChanged event is not subscribed in this method; whatever ties
		  // the pointer to the event happens inside RegisterEventCallBack.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _DataGridView, DelphiObject, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(980)]
		public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
		  // Removal is looked up by the name "RightToLeftChanged", this control and
		  // FunctionPointer.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _DataGridView, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(981)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
		  // Delegate-based registration for RightToLeftChanged, tagged with DelphiObject like the
		  // pointer form.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _DataGridView, DelphiObject, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(982)]
		public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
		  // Undoes the Delegate registration at dispatch number 981.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _DataGridView, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(983)]
		public void Add_SizeChanged (EventHandler Event)
		{
			// Each change of the control's size runs the wrapper once, and it forwards straight to
			// the caller's handler with no filtering or batching.
			if (Event != null)
				_DataGridView.SizeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _DataGridView, Event, delegate (object sender, System.EventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(984)]
		public void Remove_SizeChanged (EventHandler Event)
		{
			// Detaches from SizeChanged only if TakeHandler yields a delegate equal to one
			// attached; otherwise -= leaves the event unchanged and does not throw.
			if (Event != null)
				_DataGridView.SizeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _DataGridView, Event, delegate (object sender, System.EventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(985)]
		public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
		  // SizeChanged pointer registration; the pointer is stored or used by
		  // RegisterEventCallBack, not called here.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _DataGridView, DelphiObject, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(986)]
		public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
		  // Passing a pointer that was registered under a different event name does not remove it,
		  // since "SizeChanged" is part of the lookup.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _DataGridView, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(987)]
		public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
		  // Registers ADelegate for SizeChanged together with the DelphiObject tag.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _DataGridView, DelphiObject, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(988)]
		public void Remove_SizeChanged(Delegate ADelegate)
        {
		  // Undoes the Delegate registration for SizeChanged; DelphiObject is again not passed.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _DataGridView, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(989)]
		public void Add_TabIndexChanged (EventHandler Event)
		{
			// The wrapper captures the caller's handler in its closure, so that handler stays
			// reachable for as long as the attached delegate remains on TabIndexChanged.
			if (Event != null)
				_DataGridView.TabIndexChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _DataGridView, Event, delegate (object sender, System.EventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(990)]
		public void Remove_TabIndexChanged (EventHandler Event)
		{
			// Null is ignored here just as in the add, so a null add followed by a null remove is
			// a no-op pair.
			if (Event != null)
				_DataGridView.TabIndexChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _DataGridView, Event, delegate (object sender, System.EventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(991)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
		  // TabIndexChanged pointer registration, keyed with the event name and this control
		  // instance.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _DataGridView, DelphiObject, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(992)]
		public void Remove_TabIndexChanged(IntPtr FunctionPointer)
        {
		  // Removing by pointer alone; the DelphiObject given at registration is not needed here.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _DataGridView, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(993)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
		  // Delegate form for TabIndexChanged.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _DataGridView, DelphiObject, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(994)]
		public void Remove_TabIndexChanged(Delegate ADelegate)
        {
		  // Undoes the Delegate form at dispatch number 993.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _DataGridView, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(995)]
		public void Add_TabStopChanged (EventHandler Event)
		{
			// Attaches the wrapper returned by KeepHandler to TabStopChanged; a null handler
			// attaches nothing.
			if (Event != null)
				_DataGridView.TabStopChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _DataGridView, Event, delegate (object sender, System.EventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(996)]
		public void Remove_TabStopChanged (EventHandler Event)
		{
			// Uses the same "TabStopChanged" name and control as the add so TakeHandler can match
			// it.
			if (Event != null)
				_DataGridView.TabStopChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _DataGridView, Event, delegate (object sender, System.EventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(997)]
		public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
		  // TabStopChanged pointer registration; DelphiObject travels with the function pointer so
		  // both reach the registry together.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _DataGridView, DelphiObject, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(998)]
		public void Remove_TabStopChanged(IntPtr FunctionPointer)
        {
		  // TabStopChanged pointer removal by function pointer.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _DataGridView, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(999)]
		public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
		  // Delegate form for TabStopChanged.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _DataGridView, DelphiObject, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(1000)]
		public void Remove_TabStopChanged(Delegate ADelegate)
        {
		  // Dispatch number 1000 closes the TabStopChanged group of six, 995 through 1000.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _DataGridView, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(1001)]
		public void Add_VisibleChanged (EventHandler Event)
		{
			// The wrapper calls the caller's handler synchronously inside the control's
			// VisibleChanged raise, so an exception it throws propagates out of the raise.
			if (Event != null)
				_DataGridView.VisibleChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _DataGridView, Event, delegate (object sender, System.EventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(1002)]
		public void Remove_VisibleChanged (EventHandler Event)
		{
			// Detaches the VisibleChanged wrapper that TakeHandler hands back.
			if (Event != null)
				_DataGridView.VisibleChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _DataGridView, Event, delegate (object sender, System.EventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(1003)]
		public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
		  // VisibleChanged pointer registration.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _DataGridView, DelphiObject, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(1004)]
		public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
		  // VisibleChanged pointer removal.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _DataGridView, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(1005)]
		public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
		  // Delegate form for VisibleChanged.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _DataGridView, DelphiObject, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(1006)]
		public void Remove_VisibleChanged(Delegate ADelegate)
        {
		  // Undoes the Delegate form for VisibleChanged.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _DataGridView, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(1007)]
		public void Add_Click (EventHandler Event)
		{
			// Click uses the plain System.EventHandler type, so the wrapper's signature matches
			// EventHandler exactly.
			if (Event != null)
				_DataGridView.Click += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _DataGridView, Event, delegate (object sender, System.EventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(1008)]
		public void Remove_Click (EventHandler Event)
		{
			// Click removal; a handler added twice needs two removes to stop it firing.
			if (Event != null)
				_DataGridView.Click -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _DataGridView, Event, delegate (object sender, System.EventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(1009)]
		public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
		  // Click pointer registration against this control.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _DataGridView, DelphiObject, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(1010)]
		public void Remove_Click(IntPtr FunctionPointer)
        {
		  // Click pointer removal.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _DataGridView, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(1011)]
		public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        {
		  // Delegate form for Click.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _DataGridView, DelphiObject, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(1012)]
		public void Remove_Click(Delegate ADelegate)
        {
		  // Undoes the Delegate form for Click.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _DataGridView, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(1013)]
		public void Add_ControlAdded (ControlEventHandler Event)
		{
			// The type argument switches to ControlEventHandler, and the wrapper takes
			// ControlEventArgs, which carries the control being added, passing it on unchanged.
			if (Event != null)
				_DataGridView.ControlAdded += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _DataGridView, Event, delegate (object sender, System.Windows.Forms.ControlEventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(1014)]
		public void Remove_ControlAdded (ControlEventHandler Event)
		{
			// The generic type argument must match the add's; TakeHandler is called with
			// ControlEventHandler here as KeepHandler was.
			if (Event != null)
				_DataGridView.ControlAdded -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _DataGridView, Event, delegate (object sender, System.Windows.Forms.ControlEventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(1015)]
		public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
		  // ControlAdded pointer registration.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _DataGridView, DelphiObject, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(1016)]
		public void Remove_ControlAdded(IntPtr FunctionPointer)
        {
		  // ControlAdded pointer removal.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _DataGridView, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(1017)]
		public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
        {
		  // Delegate form for ControlAdded.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _DataGridView, DelphiObject, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(1018)]
		public void Remove_ControlAdded(Delegate ADelegate)
        {
		  // Undoes the Delegate form for ControlAdded.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _DataGridView, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(1019)]
		public void Add_ControlRemoved (ControlEventHandler Event)
		{
			// Same shape as ControlAdded, with the wrapper forwarding the ControlEventArgs of the
			// control being removed.
			if (Event != null)
				_DataGridView.ControlRemoved += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _DataGridView, Event, delegate (object sender, System.Windows.Forms.ControlEventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(1020)]
		public void Remove_ControlRemoved (ControlEventHandler Event)
		{
			// Detaches from ControlRemoved using the ControlEventHandler type argument.
			if (Event != null)
				_DataGridView.ControlRemoved -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _DataGridView, Event, delegate (object sender, System.Windows.Forms.ControlEventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(1021)]
		public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
		  // ControlRemoved pointer registration.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _DataGridView, DelphiObject, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(1022)]
		public void Remove_ControlRemoved(IntPtr FunctionPointer)
        {
		  // ControlRemoved pointer removal.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _DataGridView, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(1023)]
		public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
        {
		  // Delegate form for ControlRemoved.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _DataGridView, DelphiObject, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(1024)]
		public void Remove_ControlRemoved(Delegate ADelegate)
        {
		  // Undoes the Delegate form for ControlRemoved.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _DataGridView, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(1025)]
		public void Add_DragDrop (DragEventHandler_Forms Event)
		{
			// The parameter type DragEventHandler_Forms differs from the event's DragEventHandler,
			// so the wrapper is what adapts one to the other. The same DragEventArgs object is
			// passed on, so an Effect set by the handler is seen by the control afterwards.
			if (Event != null)
				_DataGridView.DragDrop += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _DataGridView, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(1026)]
		public void Remove_DragDrop (DragEventHandler_Forms Event)
		{
			// The removal must also adapt DragEventHandler_Forms, so it builds a new wrapper and
			// relies on TakeHandler for the delegate to detach.
			if (Event != null)
				_DataGridView.DragDrop -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _DataGridView, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(1027)]
		public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
		  // DragDrop pointer registration.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _DataGridView, DelphiObject, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(1028)]
		public void Remove_DragDrop(IntPtr FunctionPointer)
        {
		  // DragDrop pointer removal.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _DataGridView, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(1029)]
		public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
		  // Delegate form for DragDrop.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _DataGridView, DelphiObject, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(1030)]
		public void Remove_DragDrop(Delegate ADelegate)
        {
		  // Undoes the Delegate form for DragDrop.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _DataGridView, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(1031)]
		public void Add_DragEnter (DragEventHandler_Forms Event)
		{
			// DragEnter adapts DragEventHandler_Forms the same way; setting Effect on the shared
			// args here affects the drag that follows.
			if (Event != null)
				_DataGridView.DragEnter += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _DataGridView, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(1032)]
		public void Remove_DragEnter (DragEventHandler_Forms Event)
		{
			// Detaches the DragEnter wrapper returned by TakeHandler.
			if (Event != null)
				_DataGridView.DragEnter -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _DataGridView, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(1033)]
		public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
		  // DragEnter pointer registration.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _DataGridView, DelphiObject, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(1034)]
		public void Remove_DragEnter(IntPtr FunctionPointer)
        {
		  // DragEnter pointer removal.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _DataGridView, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(1035)]
		public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
		  // Delegate form for DragEnter.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _DataGridView, DelphiObject, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(1036)]
		public void Remove_DragEnter(Delegate ADelegate)
        {
		  // Undoes the Delegate form for DragEnter.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _DataGridView, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(1037)]
		public void Add_DragOver (DragEventHandler_Forms Event)
		{
			// DragOver can fire many times during one drag, and each time the wrapper forwards the
			// same args object to the caller.
			if (Event != null)
				_DataGridView.DragOver += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _DataGridView, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(1038)]
		public void Remove_DragOver (DragEventHandler_Forms Event)
		{
			// Detaches the DragOver wrapper returned by TakeHandler.
			if (Event != null)
				_DataGridView.DragOver -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _DataGridView, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(1039)]
		public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
		  // DragOver pointer registration.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _DataGridView, DelphiObject, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(1040)]
		public void Remove_DragOver(IntPtr FunctionPointer)
        {
		  // DragOver pointer removal.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _DataGridView, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(1041)]
		public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
		  // Delegate form for DragOver.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _DataGridView, DelphiObject, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(1042)]
		public void Remove_DragOver(Delegate ADelegate)
        {
		  // Undoes the Delegate form for DragOver.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _DataGridView, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(1043)]
		public void Add_DragLeave (EventHandler Event)
		{
			// DragLeave takes a plain EventHandler, unlike the other drag events, so no
			// DragEventArgs reach the caller.
			if (Event != null)
				_DataGridView.DragLeave += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _DataGridView, Event, delegate (object sender, System.EventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(1044)]
		public void Remove_DragLeave (EventHandler Event)
		{
			// Detaches the DragLeave wrapper.
			if (Event != null)
				_DataGridView.DragLeave -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _DataGridView, Event, delegate (object sender, System.EventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(1045)]
		public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
		  // DragLeave pointer registration.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _DataGridView, DelphiObject, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(1046)]
		public void Remove_DragLeave(IntPtr FunctionPointer)
        {
		  // DragLeave pointer removal.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _DataGridView, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(1047)]
		public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
		  // Delegate form for DragLeave.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _DataGridView, DelphiObject, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(1048)]
		public void Remove_DragLeave(Delegate ADelegate)
        {
		  // Undoes the Delegate form for DragLeave.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _DataGridView, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(1049)]
		public void Add_GiveFeedback (GiveFeedbackEventHandler_Forms Event)
		{
			// GiveFeedbackEventHandler_Forms is adapted to GiveFeedbackEventHandler by the
			// wrapper; the args object is shared, so cursor choices the handler sets on it reach
			// the control.
			if (Event != null)
				_DataGridView.GiveFeedback += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _DataGridView, Event, delegate (object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(1050)]
		public void Remove_GiveFeedback (GiveFeedbackEventHandler_Forms Event)
		{
			// Detaches the GiveFeedback wrapper, with the same type argument as the add.
			if (Event != null)
				_DataGridView.GiveFeedback -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _DataGridView, Event, delegate (object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(1051)]
		public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
		  // GiveFeedback pointer registration.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _DataGridView, DelphiObject, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(1052)]
		public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
		  // GiveFeedback pointer removal.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _DataGridView, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(1053)]
		public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
		  // Delegate form for GiveFeedback.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _DataGridView, DelphiObject, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(1054)]
		public void Remove_GiveFeedback(Delegate ADelegate)
        {
		  // Undoes the Delegate form for GiveFeedback.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _DataGridView, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(1055)]
		public void Add_HandleCreated (EventHandler Event)
		{
			// Attaching a HandleCreated handler after the handle already exists does not replay
			// the event; only later creations reach it.
			if (Event != null)
				_DataGridView.HandleCreated += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _DataGridView, Event, delegate (object sender, System.EventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(1056)]
		public void Remove_HandleCreated (EventHandler Event)
		{
			// Detaches the HandleCreated wrapper.
			if (Event != null)
				_DataGridView.HandleCreated -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _DataGridView, Event, delegate (object sender, System.EventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(1057)]
		public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
		  // HandleCreated pointer registration.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _DataGridView, DelphiObject, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(1058)]
		public void Remove_HandleCreated(IntPtr FunctionPointer)
        {
		  // HandleCreated pointer removal.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _DataGridView, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(1059)]
		public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
        {
		  // Delegate form for HandleCreated.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _DataGridView, DelphiObject, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(1060)]
		public void Remove_HandleCreated(Delegate ADelegate)
        {
		  // Undoes the Delegate form for HandleCreated.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _DataGridView, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(1061)]
		public void Add_HandleDestroyed (EventHandler Event)
		{
			// HandleDestroyed wrapper; like the others it only forwards, so any cleanup belongs in
			// the caller's handler.
			if (Event != null)
				_DataGridView.HandleDestroyed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _DataGridView, Event, delegate (object sender, System.EventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(1062)]
		public void Remove_HandleDestroyed (EventHandler Event)
		{
			// Detaches the HandleDestroyed wrapper.
			if (Event != null)
				_DataGridView.HandleDestroyed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _DataGridView, Event, delegate (object sender, System.EventArgs e)
					{ Event(sender, e); });
		}
//---------------------------------------------------------------------------
		[DispId(1063)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
		  // HandleDestroyed pointer registration.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _DataGridView, DelphiObject, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(1064)]
		public void Remove_HandleDestroyed(IntPtr FunctionPointer)
        {
		  // HandleDestroyed pointer removal.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _DataGridView, FunctionPointer);
		}
//---------------------------------------------------------------------------
		[DispId(1065)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
        {
		  // Delegate form for HandleDestroyed.
		  VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _DataGridView, DelphiObject, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(1066)]
		public void Remove_HandleDestroyed(Delegate ADelegate)
        {
		  // Undoes the Delegate form for HandleDestroyed.
		  VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _DataGridView, ADelegate);
		}
//---------------------------------------------------------------------------
		[DispId(1067)]
		public void Add_HelpRequested (HelpEventHandler Event)
		{
			// The wrapper names its args hlpevent but forwards them unchanged, so a Handled flag
			// set by the caller's handler is visible to the control.
			if (Event != null)
				_DataGridView.HelpRequested += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _DataGridView, Event, delegate (object sender, System.Windows.Forms.HelpEventArgs hlpevent)
					{ Event(sender, hlpevent); });
		}
//---------------------------------------------------------------------------
		[DispId(1068)]
		public void Remove_HelpRequested (HelpEventHandler Event)
		{
			// Uses HelpEventHandler as the type argument, matching the add, so TakeHandler is
			// asked about the same event name, control and handler.
			if (Event != null)
				_DataGridView.HelpRequested -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _DataGridView, Event, delegate (object sender, System.Windows.Forms.HelpEventArgs hlpevent)
					{ Event(sender, hlpevent); });
		}
//---------------------------------------------------------------------------
	}
}
