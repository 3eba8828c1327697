/*
 * Wraps a framework System.ComponentModel.Design.UndoEngine, forwarding UndoInProgress, Enabled
 * and Dispose. It also bridges the Undoing and Undone events to three kinds of subscriber: an
 * EventHandler, a native object plus function pointer, or an object plus a System.Delegate. Every
 * subscription call goes to the shared ClrEventCallbacks.Instance with the event name and the
 * wrapped engine. A subscriber must therefore be removed through the Remove_ overload that matches
 * the form it was added with. With the Constructors region empty, the wrapping constructor and the
 * implicit operators are the only ways to get an instance.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design {
	public class UndoEngine : IClrObject {
		private System.ComponentModel.Design.UndoEngine _UndoEngine; // Wrapped object

		public UndoEngine(System.ComponentModel.Design.UndoEngine undoEngine) {
			_UndoEngine = undoEngine;
		}

		#region Constructors

		#endregion

		#region Wrapping Operators

		/// <summary>
		/// Null maps to null in all four operators, so no wrapper is ever built around a missing
		/// engine.
		/// </summary>
		public static implicit operator UndoEngine(System.ComponentModel.Design.UndoEngine undoEngine) {
			if (undoEngine != null) {
				return new UndoEngine(undoEngine);
			}
			return null;
		}

		public static implicit operator System.ComponentModel.Design.UndoEngine(UndoEngine undoEngine) {
			if (undoEngine != null) {
				return undoEngine._UndoEngine;
			}
			return null;
		}

		public static implicit operator UndoEngine(ClrObject rObject) {
			if (rObject != null) {
				return new UndoEngine((System.ComponentModel.Design.UndoEngine)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(UndoEngine undoEngine) {
			if (undoEngine != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(undoEngine._UndoEngine);
			}
			return null;
		}

		#endregion

		#region Properties
		
		/// <summary>
		/// DispIds run as one sequence through properties, events and methods, from 0 to 24, so
		/// each member's ID depends on its place in that sequence.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool UndoInProgress{
			get { return _UndoEngine.UndoInProgress; }
			
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public bool Enabled{
			get { return _UndoEngine.Enabled; }
			// The setter writes straight through to the wrapped engine, so the change is seen by
			// anything else holding that same engine.
			set { _UndoEngine.Enabled = value;}
		}
		#endregion

		#region Event Wiring
		
		[System.Runtime.InteropServices.DispId(2)]
		public void Add_Undoing(EventHandler Event){
			// A null handler is ignored: nothing is handed to ClrEventCallbacks and no
			// subscription is made.
			if (Event != null){
				// The lambda adapts the framework's (sender, e) call to Event by casting e to the
				// EventArgs type that Event takes. KeepHandler receives both Event and this
				// lambda, and its return value is what gets subscribed.
				_UndoEngine.Undoing += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Undoing", _UndoEngine, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
			}
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public void Remove_Undoing(EventHandler Event){
			if (Event != null){
				// ClrEventCallbacks hands back the delegate that Add_Undoing subscribed for this
				// handler, so this detaches it.
				_UndoEngine.Undoing -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Undoing", _UndoEngine, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e))); // Doesn't really work.
			}
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public void Add_Undoing(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			// The native object and function pointer go to ClrEventCallbacks, and on this path the
			// wrapper never touches the Undoing event itself.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Undoing", (object)_UndoEngine, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public void Remove_Undoing(System.IntPtr FunctionPointer) {
			// Removal passes only the function pointer, so the native object given when adding
			// plays no part in finding the registration.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Undoing", (object)_UndoEngine, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public void Add_Undoing(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			// Works like the pointer form, but the callback is a System.Delegate, and the same
			// delegate must later be passed to Remove_Undoing.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Undoing", (object)_UndoEngine, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(7)]
		public void Remove_Undoing(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Undoing", (object)_UndoEngine, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public void Add_Undone(EventHandler Event){
			if (Event != null){
				// As with Undoing, every call adds a new lambda, which ClrEventCallbacks keeps for
				// the matching removal.
				_UndoEngine.Undone += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Undone", _UndoEngine, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
			}
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public void Remove_Undone(EventHandler Event){
			if (Event != null){
				_UndoEngine.Undone -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Undone", _UndoEngine, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e))); // Doesn't really work.
			}
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public void Add_Undone(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			// Each Undone overload mirrors its Undoing counterpart and differs only in the event
			// name string passed to ClrEventCallbacks.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Undone", (object)_UndoEngine, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public void Remove_Undone(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Undone", (object)_UndoEngine, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public void Add_Undone(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Undone", (object)_UndoEngine, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public void Remove_Undone(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Undone", (object)_UndoEngine, ADelegate);
		}

		#endregion

		#region Methods

		[System.Runtime.InteropServices.DispId(14)]
		public void Dispose() {
			// Disposes the wrapped engine itself, but the wrapper keeps its reference, so later
			// calls still reach the disposed engine.
			_UndoEngine.Dispose();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public override string ToString() {
			return _UndoEngine.ToString();
    	}
  
    	[System.Runtime.InteropServices.DispId(16)]
		public override bool Equals(object obj) {
			return _UndoEngine.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
   		[System.Runtime.InteropServices.DispId(17)]
		public bool Equals(ClrObject obj) {
			return _UndoEngine.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

        [System.Runtime.InteropServices.DispId(18)]
		public override int GetHashCode() {
			return _UndoEngine.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(19)]
		public IDisposable AsIDisposable() {
			// Re-wraps the same engine through ClrUtils.Wrap as an IDisposable view.
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_UndoEngine);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.Type GetType(){
			return _UndoEngine.GetType();
		}

    	[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.Type GetWrappedType(){
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(22)]
		public object Unwrap(){
			return _UndoEngine;
		}

		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_UndoEngine);
		}

		[System.Runtime.InteropServices.DispId(24)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_UndoEngine);
		}
#endregion
	}
}
