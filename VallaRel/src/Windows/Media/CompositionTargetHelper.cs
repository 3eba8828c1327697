//------------------------------------------------------------------------------
//
// This module was automatically generated
//
// Warning: Manual modification of this code may cause unexpected behaviour!
//
//------------------------------------------------------------------------------
namespace VallaRel.Windows.Media {
	/// <summary>
	/// Its instances hold no state, so every instance adds and removes handlers on the same static
	/// Rendering event, keyed by the event name and the CompositionTarget type.
	/// </summary>
	public class CompositionTargetHelper {
		[System.Runtime.InteropServices.DispId(0)]
		public void Add_Rendering(EventHandler Event) {
			// A null handler is ignored rather than subscribed.
			if (Event != null) {
				// The lambda adapts the caller's handler to System.EventHandler; KeepHandler
				// records it against Event so a later removal can find it.
				System.Windows.Media.CompositionTarget.Rendering += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Rendering", typeof(System.Windows.Media.CompositionTarget), Event, (object sender, System.EventArgs e) => Event(sender, e));
			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public void Remove_Rendering(EventHandler Event) {
			if (Event != null) {
				// A newly built lambda never equals the one attached earlier, so this only
				// detaches a handler if TakeHandler returns the delegate kept when it was added.
				System.Windows.Media.CompositionTarget.Rendering -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Rendering", typeof(System.Windows.Media.CompositionTarget), Event, (object sender, System.EventArgs e) => Event(sender, e));
			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public void Add_Rendering(IntPtr DelphiObject, IntPtr FunctionPointer) {
			// The callback pairs an object handle with a raw function pointer.
			VallaRel.ClrEventCallbacks.Instance.RegisterStaticEventCallBack("Rendering", typeof(System.Windows.Media.CompositionTarget), DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(3)]
		public void Remove_Rendering(IntPtr FunctionPointer) {
			// Removal is keyed by the function pointer alone.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("Rendering", typeof(System.Windows.Media.CompositionTarget), FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(4)]
		public void Add_Rendering(IntPtr DelphiObject, Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.RegisterStaticEventCallBack("Rendering", typeof(System.Windows.Media.CompositionTarget), DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(5)]
		public void Remove_Rendering(Delegate ADelegate) {
			// Removal is keyed by the delegate alone.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("Rendering", typeof(System.Windows.Media.CompositionTarget), ADelegate);
		}
	}
}
