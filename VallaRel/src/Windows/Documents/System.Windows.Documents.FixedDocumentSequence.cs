/*
 * Exposes a WPF FixedDocumentSequence held in _FixedDocumentSequence to a dispatch caller, each
 * public method carrying a DispId and forwarding to the wrapped instance. Touch and input-state
 * events are hooked in two ways. Raw function pointers or delegates are registered by event name
 * with ClrEventCallbacks. Managed handlers are adapted by a lambda and attached directly to the
 * WPF event. Parameters typed as VallaRel wrappers are cast to their System.Windows counterparts
 * before the call, and object or ClrObject arguments pass through ClrUtils.UnwrapObject. Results
 * come back either raw or wrapped by ClrUtils.AsClrObject, which gives paired overloads for
 * callers wanting either form.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Windows.Threading;
using VallaRel.Windows.Media;
using VallaRel.Windows.Media.Media3D;
using VallaRel.Windows.Media.Animation;
using VallaRel.Windows.Input;
using VallaRel.Windows.Data;
using VallaRel.Windows.Documents;

namespace VallaRel.Windows.Documents {

	public partial class FixedDocumentSequence : IClrObject {

		/// <summary>
		/// DispId values in this class run without gaps from 542 to 643, and a caller that binds by
		/// ID depends on each one staying attached to the same method. This overload registers
		/// ADelegate for PreviewTouchUp under the event name string, together with DelphiObject and
		/// the wrapped instance. The string must match the one passed at removal, since both calls
		/// identify the event by it.
		/// </summary>
		[DispId(542)]
		public void Add_PreviewTouchUp(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp", _FixedDocumentSequence, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Removal passes no DelphiObject, so the entry to drop is identified only by the event
		/// name, the wrapped instance and ADelegate.
		/// </summary>
		[DispId(543)]
		public void Remove_PreviewTouchUp(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp", _FixedDocumentSequence, ADelegate);
		}

		/// <summary>
		/// TouchUp has four entry points on IDs 544 to 547: add and remove for a raw function
		/// pointer, then add and remove for a delegate. A zero FunctionPointer is passed on as is.
		/// </summary>
		[DispId(544)]
		public void Add_TouchUp(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp", _FixedDocumentSequence, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// The same pointer value that was given to the pointer overload of Add_TouchUp is what
		/// identifies the registration to take off.
		/// </summary>
		[DispId(545)]
		public void Remove_TouchUp(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp", _FixedDocumentSequence, FunctionPointer);
		}

		/// <summary>
		/// Shares the TouchUp name with the pointer overload, so both forms are registered under
		/// the same event name and differ only in the callback argument.
		/// </summary>
		[DispId(546)]
		public void Add_TouchUp(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp", _FixedDocumentSequence, DelphiObject, ADelegate);
		}

		/// <summary>
		/// A delegate registered through the pointer overload cannot be removed here, because this
		/// overload matches on ADelegate rather than on a pointer value.
		/// </summary>
		[DispId(547)]
		public void Remove_TouchUp(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp", _FixedDocumentSequence, ADelegate);
		}

		/// <summary>
		/// GotTouchCapture follows the same four-overload shape on IDs 548 to 551.
		/// </summary>
		[DispId(548)]
		public void Add_GotTouchCapture(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture", _FixedDocumentSequence, DelphiObject, FunctionPointer);
		}

		[DispId(549)]
		public void Remove_GotTouchCapture(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture", _FixedDocumentSequence, FunctionPointer);
		}

		/// <summary>
		/// Delegate form for GotTouchCapture; DelphiObject is supplied at registration only, as
		/// with the other Add overloads.
		/// </summary>
		[DispId(550)]
		public void Add_GotTouchCapture(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture", _FixedDocumentSequence, DelphiObject, ADelegate);
		}

		[DispId(551)]
		public void Remove_GotTouchCapture(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture", _FixedDocumentSequence, ADelegate);
		}

		/// <summary>
		/// LostTouchCapture uses IDs 552 to 555, laid out in the same pointer-then-delegate order.
		/// </summary>
		[DispId(552)]
		public void Add_LostTouchCapture(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", _FixedDocumentSequence, DelphiObject, FunctionPointer);
		}

		[DispId(553)]
		public void Remove_LostTouchCapture(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture", _FixedDocumentSequence, FunctionPointer);
		}

		[DispId(554)]
		public void Add_LostTouchCapture(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", _FixedDocumentSequence, DelphiObject, ADelegate);
		}

		[DispId(555)]
		public void Remove_LostTouchCapture(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture", _FixedDocumentSequence, ADelegate);
		}

		/// <summary>
		/// TouchEnter uses IDs 556 to 559.
		/// </summary>
		[DispId(556)]
		public void Add_TouchEnter(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", _FixedDocumentSequence, DelphiObject, FunctionPointer);
		}

		[DispId(557)]
		public void Remove_TouchEnter(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter", _FixedDocumentSequence, FunctionPointer);
		}

		[DispId(558)]
		public void Add_TouchEnter(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", _FixedDocumentSequence, DelphiObject, ADelegate);
		}

		[DispId(559)]
		public void Remove_TouchEnter(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter", _FixedDocumentSequence, ADelegate);
		}

		/// <summary>
		/// TouchLeave uses IDs 560 to 563 and is the last of the touch events that only have the
		/// pointer and delegate forms.
		/// </summary>
		[DispId(560)]
		public void Add_TouchLeave(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _FixedDocumentSequence, DelphiObject, FunctionPointer);
		}

		[DispId(561)]
		public void Remove_TouchLeave(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave", _FixedDocumentSequence, FunctionPointer);
		}

		[DispId(562)]
		public void Add_TouchLeave(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _FixedDocumentSequence, DelphiObject, ADelegate);
		}

		[DispId(563)]
		public void Remove_TouchLeave(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave", _FixedDocumentSequence, ADelegate);
		}

		/// <summary>
		/// Attaches a managed handler straight to the WPF event instead of going through
		/// RegisterEventCallBack. The lambda casts the System.Windows event args to the VallaRel
		/// DependencyPropertyChangedEventArgs before calling Event. KeepHandler receives the event
		/// name, the instance, the caller's handler and the lambda, and whatever it returns is what
		/// gets added. A null Event is ignored, because the captured null would otherwise throw
		/// NullReferenceException the first time the event fired.
		/// </summary>
		[DispId(564)]
		public void Add_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event) {
			if (Event != null)
				_FixedDocumentSequence.IsMouseDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _FixedDocumentSequence, Event, (object sender,  System.Windows.DependencyPropertyChangedEventArgs e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
		}

		/// <summary>
		/// This builds a fresh lambda, which is a different delegate instance from the one made in
		/// the matching Add call. The -= therefore only detaches something if TakeHandler returns a
		/// delegate equal to one attached earlier. A null Event skips the call entirely.
		/// </summary>
		[DispId(565)]
		public void Remove_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event) {
			if (Event != null)
				_FixedDocumentSequence.IsMouseDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _FixedDocumentSequence, Event, (object sender,  System.Windows.DependencyPropertyChangedEventArgs e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
		}

		/// <summary>
		/// IsMouseDirectlyOverChanged has six entry points on IDs 564 to 569. The managed pair
		/// comes first, then the pointer and delegate pairs that go through ClrEventCallbacks under
		/// the same event name.
		/// </summary>
		[DispId(566)]
		public void Add_IsMouseDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _FixedDocumentSequence, DelphiObject, FunctionPointer);
		}

		[DispId(567)]
		public void Remove_IsMouseDirectlyOverChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged", _FixedDocumentSequence, FunctionPointer);
		}

		/// <summary>
		/// A handler added here and one added through the DependencyPropertyChangedEventHandler
		/// overload are kept by different mechanisms. Each must be removed with the Remove overload
		/// of its own kind.
		/// </summary>
		[DispId(568)]
		public void Add_IsMouseDirectlyOverChanged(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _FixedDocumentSequence, DelphiObject, ADelegate);
		}

		[DispId(569)]
		public void Remove_IsMouseDirectlyOverChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged", _FixedDocumentSequence, ADelegate);
		}

		/// <summary>
		/// IsKeyboardFocusWithinChanged repeats the six-overload shape on IDs 570 to 575. The name
		/// string given to KeepHandler must match the one given to TakeHandler in the remove
		/// method, or the pair no longer lines up.
		/// </summary>
		[DispId(570)]
		public void Add_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event) {
			if (Event != null)
				_FixedDocumentSequence.IsKeyboardFocusWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _FixedDocumentSequence, Event, (object sender,  System.Windows.DependencyPropertyChangedEventArgs e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
		}

		[DispId(571)]
		public void Remove_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event) {
			if (Event != null)
				_FixedDocumentSequence.IsKeyboardFocusWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _FixedDocumentSequence, Event, (object sender,  System.Windows.DependencyPropertyChangedEventArgs e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
		}

		[DispId(572)]
		public void Add_IsKeyboardFocusWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _FixedDocumentSequence, DelphiObject, FunctionPointer);
		}

		[DispId(573)]
		public void Remove_IsKeyboardFocusWithinChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged", _FixedDocumentSequence, FunctionPointer);
		}

		[DispId(574)]
		public void Add_IsKeyboardFocusWithinChanged(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _FixedDocumentSequence, DelphiObject, ADelegate);
		}

		[DispId(575)]
		public void Remove_IsKeyboardFocusWithinChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged", _FixedDocumentSequence, ADelegate);
		}

		/// <summary>
		/// IsMouseCapturedChanged occupies IDs 576 to 581.
		/// </summary>
		[DispId(576)]
		public void Add_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event) {
			if (Event != null)
				_FixedDocumentSequence.IsMouseCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _FixedDocumentSequence, Event, (object sender,  System.Windows.DependencyPropertyChangedEventArgs e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
		}

		[DispId(577)]
		public void Remove_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event) {
			if (Event != null)
				_FixedDocumentSequence.IsMouseCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _FixedDocumentSequence, Event, (object sender,  System.Windows.DependencyPropertyChangedEventArgs e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
		}

		[DispId(578)]
		public void Add_IsMouseCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _FixedDocumentSequence, DelphiObject, FunctionPointer);
		}

		[DispId(579)]
		public void Remove_IsMouseCapturedChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged", _FixedDocumentSequence, FunctionPointer);
		}

		[DispId(580)]
		public void Add_IsMouseCapturedChanged(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _FixedDocumentSequence, DelphiObject, ADelegate);
		}

		[DispId(581)]
		public void Remove_IsMouseCapturedChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged", _FixedDocumentSequence, ADelegate);
		}

		/// <summary>
		/// IsMouseCaptureWithinChanged occupies IDs 582 to 587; it differs from
		/// IsMouseCapturedChanged only in which WPF event and name string are used.
		/// </summary>
		[DispId(582)]
		public void Add_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event) {
			if (Event != null)
				_FixedDocumentSequence.IsMouseCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _FixedDocumentSequence, Event, (object sender,  System.Windows.DependencyPropertyChangedEventArgs e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
		}

		[DispId(583)]
		public void Remove_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event) {
			if (Event != null)
				_FixedDocumentSequence.IsMouseCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _FixedDocumentSequence, Event, (object sender,  System.Windows.DependencyPropertyChangedEventArgs e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
		}

		[DispId(584)]
		public void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _FixedDocumentSequence, DelphiObject, FunctionPointer);
		}

		[DispId(585)]
		public void Remove_IsMouseCaptureWithinChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _FixedDocumentSequence, FunctionPointer);
		}

		[DispId(586)]
		public void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _FixedDocumentSequence, DelphiObject, ADelegate);
		}

		[DispId(587)]
		public void Remove_IsMouseCaptureWithinChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _FixedDocumentSequence, ADelegate);
		}

		/// <summary>
		/// IsStylusDirectlyOverChanged occupies IDs 588 to 593.
		/// </summary>
		[DispId(588)]
		public void Add_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event) {
			if (Event != null)
				_FixedDocumentSequence.IsStylusDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _FixedDocumentSequence, Event, (object sender,  System.Windows.DependencyPropertyChangedEventArgs e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
		}

		[DispId(589)]
		public void Remove_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event) {
			if (Event != null)
				_FixedDocumentSequence.IsStylusDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _FixedDocumentSequence, Event, (object sender,  System.Windows.DependencyPropertyChangedEventArgs e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
		}

		[DispId(590)]
		public void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _FixedDocumentSequence, DelphiObject, FunctionPointer);
		}

		[DispId(591)]
		public void Remove_IsStylusDirectlyOverChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _FixedDocumentSequence, FunctionPointer);
		}

		[DispId(592)]
		public void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _FixedDocumentSequence, DelphiObject, ADelegate);
		}

		[DispId(593)]
		public void Remove_IsStylusDirectlyOverChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _FixedDocumentSequence, ADelegate);
		}

		/// <summary>
		/// IsStylusCapturedChanged occupies IDs 594 to 599.
		/// </summary>
		[DispId(594)]
		public void Add_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event) {
			if (Event != null)
				_FixedDocumentSequence.IsStylusCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _FixedDocumentSequence, Event, (object sender,  System.Windows.DependencyPropertyChangedEventArgs e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
		}

		[DispId(595)]
		public void Remove_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event) {
			if (Event != null)
				_FixedDocumentSequence.IsStylusCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _FixedDocumentSequence, Event, (object sender,  System.Windows.DependencyPropertyChangedEventArgs e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
		}

		[DispId(596)]
		public void Add_IsStylusCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _FixedDocumentSequence, DelphiObject, FunctionPointer);
		}

		[DispId(597)]
		public void Remove_IsStylusCapturedChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _FixedDocumentSequence, FunctionPointer);
		}

		[DispId(598)]
		public void Add_IsStylusCapturedChanged(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _FixedDocumentSequence, DelphiObject, ADelegate);
		}

		[DispId(599)]
		public void Remove_IsStylusCapturedChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _FixedDocumentSequence, ADelegate);
		}

		/// <summary>
		/// IsStylusCaptureWithinChanged occupies IDs 600 to 605.
		/// </summary>
		[DispId(600)]
		public void Add_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event) {
			if (Event != null)
				_FixedDocumentSequence.IsStylusCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _FixedDocumentSequence, Event, (object sender,  System.Windows.DependencyPropertyChangedEventArgs e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
		}

		[DispId(601)]
		public void Remove_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event) {
			if (Event != null)
				_FixedDocumentSequence.IsStylusCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _FixedDocumentSequence, Event, (object sender,  System.Windows.DependencyPropertyChangedEventArgs e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
		}

		[DispId(602)]
		public void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _FixedDocumentSequence, DelphiObject, FunctionPointer);
		}

		[DispId(603)]
		public void Remove_IsStylusCaptureWithinChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _FixedDocumentSequence, FunctionPointer);
		}

		[DispId(604)]
		public void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _FixedDocumentSequence, DelphiObject, ADelegate);
		}

		[DispId(605)]
		public void Remove_IsStylusCaptureWithinChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _FixedDocumentSequence, ADelegate);
		}

		/// <summary>
		/// IsKeyboardFocusedChanged occupies IDs 606 to 611 and is the last event family; the plain
		/// method IDs continue from 612.
		/// </summary>
		[DispId(606)]
		public void Add_IsKeyboardFocusedChanged(DependencyPropertyChangedEventHandler Event) {
			if (Event != null)
				_FixedDocumentSequence.IsKeyboardFocusedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _FixedDocumentSequence, Event, (object sender,  System.Windows.DependencyPropertyChangedEventArgs e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
		}

		[DispId(607)]
		public void Remove_IsKeyboardFocusedChanged(DependencyPropertyChangedEventHandler Event) {
			if (Event != null)
				_FixedDocumentSequence.IsKeyboardFocusedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _FixedDocumentSequence, Event, (object sender,  System.Windows.DependencyPropertyChangedEventArgs e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
		}

		[DispId(608)]
		public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _FixedDocumentSequence, DelphiObject, FunctionPointer);
		}

		[DispId(609)]
		public void Remove_IsKeyboardFocusedChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _FixedDocumentSequence, FunctionPointer);
		}

		[DispId(610)]
		public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _FixedDocumentSequence, DelphiObject, ADelegate);
		}

		[DispId(611)]
		public void Remove_IsKeyboardFocusedChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _FixedDocumentSequence, ADelegate);
		}

		/// <summary>
		/// Returns the WPF serialization hint for Style, which serializers use to decide whether
		/// the Style value must be written out.
		/// </summary>
		[DispId(612)]
		public bool ShouldSerializeStyle() {
			return _FixedDocumentSequence.ShouldSerializeStyle();
		}

		/// <summary>
		/// Same hint for the Resources dictionary.
		/// </summary>
		[DispId(613)]
		public bool ShouldSerializeResources() {
			return _FixedDocumentSequence.ShouldSerializeResources();
		}

		/// <summary>
		/// WPF FindResource throws ResourceReferenceKeyNotFoundException when the key is not found
		/// in the lookup chain. The key is unwrapped first, so the caller may pass either a wrapper
		/// or a raw key.
		/// </summary>
		[DispId(614)]
		public object FindResource(object resourceKey) {
			return _FixedDocumentSequence.FindResource(ClrUtils.UnwrapObject(resourceKey));
		}

		/// <summary>
		/// Same lookup as the object overload, but the found resource is wrapped by
		/// ClrUtils.AsClrObject for callers that work with ClrObject handles.
		/// </summary>
		[DispId(615)]
		public ClrObject FindResource(ClrObject resourceKey) {
			return Common.ClrUtils.AsClrObject(_FixedDocumentSequence.FindResource(ClrUtils.UnwrapObject(resourceKey)));
		}

		/// <summary>
		/// TryFindResource returns null instead of throwing when the key is missing, so callers
		/// test the result rather than catch an exception.
		/// </summary>
		[DispId(616)]
		public object TryFindResource(object resourceKey) {
			return _FixedDocumentSequence.TryFindResource(ClrUtils.UnwrapObject(resourceKey));
		}

		/// <summary>
		/// Wrapped form of TryFindResource; a missing key reaches ClrUtils.AsClrObject as null.
		/// </summary>
		[DispId(617)]
		public ClrObject TryFindResource(ClrObject resourceKey) {
			return Common.ClrUtils.AsClrObject(_FixedDocumentSequence.TryFindResource(ClrUtils.UnwrapObject(resourceKey)));
		}

		/// <summary>
		/// Sets a dynamic resource reference: dp is cast to the WPF DependencyProperty and name is
		/// unwrapped. The property then follows the resource with that key and updates when that
		/// resource changes.
		/// </summary>
		[DispId(618)]
		public void SetResourceReference(DependencyProperty dp, object name) {
			_FixedDocumentSequence.SetResourceReference((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(name));
		}

		/// <summary>
		/// Both SetResourceReference overloads go through the same UnwrapObject call. They differ
		/// only in the declared parameter type the dispatch caller sees.
		/// </summary>
		[DispId(619)]
		public void SetResourceReference(DependencyProperty dp, ClrObject name) {
			_FixedDocumentSequence.SetResourceReference((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(name));
		}

		/// <summary>
		/// Starts the storyboard with the WPF default handoff behavior, SnapshotAndReplace.
		/// </summary>
		[DispId(620)]
		public void BeginStoryboard(Storyboard storyboard) {
			_FixedDocumentSequence.BeginStoryboard((System.Windows.Media.Animation.Storyboard)storyboard);
		}

		/// <summary>
		/// handoffBehavior is already the WPF enum and passes through without a cast. Compose adds
		/// to running animations instead of replacing them.
		/// </summary>
		[DispId(621)]
		public void BeginStoryboard(Storyboard storyboard, System.Windows.Media.Animation.HandoffBehavior handoffBehavior) {
			_FixedDocumentSequence.BeginStoryboard((System.Windows.Media.Animation.Storyboard)storyboard, handoffBehavior);
		}

		/// <summary>
		/// When isControllable is true, the storyboard can later be paused, resumed or stopped
		/// through the Storyboard control methods given this element.
		/// </summary>
		[DispId(622)]
		public void BeginStoryboard(Storyboard storyboard, System.Windows.Media.Animation.HandoffBehavior handoffBehavior, bool isControllable) {
			_FixedDocumentSequence.BeginStoryboard((System.Windows.Media.Animation.Storyboard)storyboard, handoffBehavior, isControllable);
		}

		/// <summary>
		/// Returns true when focus actually moved; WPF evaluates the request's direction against
		/// the element tree of the wrapped instance.
		/// </summary>
		[DispId(623)]
		public bool MoveFocus(TraversalRequest request) {
			return _FixedDocumentSequence.MoveFocus((System.Windows.Input.TraversalRequest)request);
		}

		/// <summary>
		/// Reports which element would receive focus in the given direction without moving focus.
		/// The result is cast to the VallaRel DependencyObject wrapper.
		/// </summary>
		[DispId(624)]
		public DependencyObject PredictFocus(System.Windows.Input.FocusNavigationDirection direction) {
			return (DependencyObject)_FixedDocumentSequence.PredictFocus(direction);
		}

		/// <summary>
		/// Asks any enclosing scrollable parent to scroll this element into view.
		/// </summary>
		[DispId(625)]
		public void BringIntoView() {
			_FixedDocumentSequence.BringIntoView();
		}

		/// <summary>
		/// Returns the binding expression for dp, cast to the wrapper type; WPF gives null when dp
		/// has no Binding set.
		/// </summary>
		[DispId(626)]
		public BindingExpression GetBindingExpression(DependencyProperty dp) {
			return (BindingExpression)_FixedDocumentSequence.GetBindingExpression((System.Windows.DependencyProperty)dp);
		}

		/// <summary>
		/// Accepts any BindingBase, so the result is typed as the base expression; a plain Binding
		/// yields a BindingExpression.
		/// </summary>
		[DispId(627)]
		public BindingExpressionBase SetBinding(DependencyProperty dp, BindingBase binding) {
			return (BindingExpressionBase)_FixedDocumentSequence.SetBinding((System.Windows.DependencyProperty)dp, (System.Windows.Data.BindingBase)binding);
		}

		/// <summary>
		/// WPF builds a Binding from the path string against the DataContext, so the returned
		/// expression resolves path relative to that context.
		/// </summary>
		[DispId(628)]
		public BindingExpression SetBinding(DependencyProperty dp, String path) {
			return (BindingExpression)_FixedDocumentSequence.SetBinding((System.Windows.DependencyProperty)dp, path);
		}

		/// <summary>
		/// BeginInit and EndInit bracket a batch of property changes under ISupportInitialize.
		/// Calls are expected in pairs, with EndInit after BeginInit.
		/// </summary>
		[DispId(629)]
		public void BeginInit() {
			_FixedDocumentSequence.BeginInit();
		}

		[DispId(630)]
		public void EndInit() {
			_FixedDocumentSequence.EndInit();
		}

		/// <summary>
		/// Maps name to the unwrapped scopedElement in the element's namescope. WPF throws when no
		/// namescope is found or the name is already taken.
		/// </summary>
		[DispId(631)]
		public void RegisterName(String name, object scopedElement) {
			_FixedDocumentSequence.RegisterName(name, ClrUtils.UnwrapObject(scopedElement));
		}

		[DispId(632)]
		public void RegisterName(String name, ClrObject scopedElement) {
			_FixedDocumentSequence.RegisterName(name, ClrUtils.UnwrapObject(scopedElement));
		}

		/// <summary>
		/// Removes the name from the namescope that RegisterName used; the element itself is left
		/// untouched.
		/// </summary>
		[DispId(633)]
		public void UnregisterName(String name) {
			_FixedDocumentSequence.UnregisterName(name);
		}

		/// <summary>
		/// Returns null when nothing is registered under name.
		/// </summary>
		[DispId(634)]
		public object FindName(String name) {
			return _FixedDocumentSequence.FindName(name);
		}

		/// <summary>
		/// FindName and FindName_ both take one String, and C# overloads cannot differ by return
		/// type alone, so the two need distinct names. This one wraps the result with
		/// ClrUtils.AsClrObject.
		/// </summary>
		[DispId(635)]
		public ClrObject FindName_(String name) {
			return Common.ClrUtils.AsClrObject(_FixedDocumentSequence.FindName(name));
		}

		/// <summary>
		/// Reapplies the theme's default style to the wrapped instance.
		/// </summary>
		[DispId(636)]
		public void UpdateDefaultStyle() {
			_FixedDocumentSequence.UpdateDefaultStyle();
		}

		/// <summary>
		/// Returns true if mouse capture was obtained; capture lasts until ReleaseMouseCapture or
		/// until WPF removes it.
		/// </summary>
		[DispId(637)]
		public bool CaptureMouse() {
			return _FixedDocumentSequence.CaptureMouse();
		}

		[DispId(638)]
		public void ReleaseMouseCapture() {
			_FixedDocumentSequence.ReleaseMouseCapture();
		}

		/// <summary>
		/// Stylus counterpart of CaptureMouse, returning whether capture succeeded.
		/// </summary>
		[DispId(639)]
		public bool CaptureStylus() {
			return _FixedDocumentSequence.CaptureStylus();
		}

		/// <summary>
		/// Hides object.GetType with new rather than overriding it. A call through a reference of
		/// this class returns the wrapped FixedDocumentSequence's type converted to VallaRel.Type.
		/// A call through an object reference still returns this wrapper's own type.
		/// </summary>
		[DispId(640)]
		public new VallaRel.Type GetType() {
			return (Type)_FixedDocumentSequence.GetType();
		}

		/// <summary>
		/// Returns the raw wrapped instance with no conversion, for managed code that needs the WPF
		/// object itself.
		/// </summary>
		[DispId(641)]
		public object Unwrap() {
			return _FixedDocumentSequence;
		}

		/// <summary>
		/// Hands the wrapped instance to ClrUtils.AsPointer and returns the resulting
		/// VallaRel.IntPtr to the caller.
		/// </summary>
		[DispId(642)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_FixedDocumentSequence);
		}

		/// <summary>
		/// Wraps the instance as a ClrObject, the form that the ClrObject overloads in this class
		/// accept and pass to ClrUtils.UnwrapObject.
		/// </summary>
		[DispId(643)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_FixedDocumentSequence);
		}
	}
}
