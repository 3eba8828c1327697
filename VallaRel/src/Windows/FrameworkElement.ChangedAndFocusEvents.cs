/*
 * Exposes subscription methods for touch, focus, mouse and stylus state, layout, enabled and
 * hit-test change events of the wrapped element _FrameworkElement, each tagged with a COM dispatch
 * ID. Each event gets up to three Add/Remove pairs. The typed pair subscribes on the element
 * itself with += and -=, using a wrapper lambda passed through
 * ClrEventCallbacks.Instance.KeepHandler and TakeHandler. The pairs taking DelphiObject with a raw
 * function pointer or a Delegate only forward to RegisterEventCallBack and
 * UnRegisterEventCallBack. This class keeps no state of its own: everything shared lives in
 * _FrameworkElement and the ClrEventCallbacks singleton, addressed by the event name string.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
namespace VallaRel.Windows
{
		public partial class FrameworkElement :  IClrObject{

    		/// <summary>
    		/// Removes a pointer registration for GotTouchCapture. Only the event name, the element
    		/// and the pointer reach UnRegisterEventCallBack, and no DelphiObject is passed. This
    		/// call therefore has nothing to tell apart registrations that differ only in
    		/// DelphiObject.
    		/// </summary>
    		[DispId(566)]
    		public  void Remove_GotTouchCapture(IntPtr FunctionPointer){
				  
				  // No event reference is passed, so this string literal is the only thing naming
				  // the event to ClrEventCallbacks. It is the same literal the two
				  // Add_GotTouchCapture methods pass.
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture", _FrameworkElement, FunctionPointer);
    		}
    		/// <summary>
    		/// DispIds here go up by one per method, from 566 to 656. COM has no overloading, so a
    		/// late-bound caller reaches same-named methods such as the Add_GotTouchCapture
    		/// overloads only by these numbers. Changing an ID changes which method that caller
    		/// lands on.
    		/// </summary>
    		[DispId(567)]
    		public  void Add_GotTouchCapture(IntPtr DelphiObject, Delegate ADelegate){
				  
				  // Nothing is attached to _FrameworkElement in this method. Any wiring between
				  // DelphiObject, the delegate and the element's event happens inside
				  // RegisterEventCallBack.
				  ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture", _FrameworkElement, DelphiObject, ADelegate);
    		}
    		/// <summary>
    		/// Delegate counterpart of the pointer Remove above. Again no DelphiObject is passed,
    		/// so the name, the element and the delegate are all that identify the entry to drop.
    		/// </summary>
    		[DispId(568)]
    		public  void Remove_GotTouchCapture(Delegate ADelegate){
				  
				  // Uses the same name literal and element as the Delegate Add for
				  // GotTouchCapture, so both calls address the same event on the same element.
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture", _FrameworkElement, ADelegate);
    		}
    		/// <summary>
    		/// LostTouchCapture gets the same four forwarding methods as GotTouchCapture, differing
    		/// only in the name literal. Within C#, the IntPtr and Delegate overloads of Add are
    		/// chosen by the static type of the second argument.
    		/// </summary>
    		[DispId(569)]
    		public  void Add_LostTouchCapture(IntPtr DelphiObject, IntPtr FunctionPointer){
				  
				  // FunctionPointer is handed on as a bare IntPtr together with DelphiObject. This
				  // method checks neither value before the call.
				  ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", _FrameworkElement, DelphiObject, FunctionPointer);
    		}
    		/// <summary>
    		/// Pairs with the pointer Add for LostTouchCapture. The pointer alone, with no
    		/// DelphiObject, is what this call supplies to find the registration.
    		/// </summary>
    		[DispId(570)]
    		public  void Remove_LostTouchCapture(IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture", _FrameworkElement, FunctionPointer);
    		}
    		[DispId(571)]
    		public  void Add_LostTouchCapture(IntPtr DelphiObject, Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", _FrameworkElement, DelphiObject, ADelegate);
    		}
    		[DispId(572)]
    		public  void Remove_LostTouchCapture(Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture", _FrameworkElement, ADelegate);
    		}
    		/// <summary>
    		/// TouchEnter repeats the forwarding pattern with its own name literal. The pointer and
    		/// Delegate forms go through different ClrEventCallbacks overloads of Register and
    		/// UnRegister.
    		/// </summary>
    		[DispId(573)]
    		public  void Add_TouchEnter(IntPtr DelphiObject, IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", _FrameworkElement, DelphiObject, FunctionPointer);
    		}
    		[DispId(574)]
    		public  void Remove_TouchEnter(IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter", _FrameworkElement, FunctionPointer);
    		}
    		[DispId(575)]
    		public  void Add_TouchEnter(IntPtr DelphiObject, Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", _FrameworkElement, DelphiObject, ADelegate);
    		}
    		[DispId(576)]
    		public  void Remove_TouchEnter(Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter", _FrameworkElement, ADelegate);
    		}
    		/// <summary>
    		/// TouchLeave, same forwarding pattern. The name literal is the only line that differs
    		/// from the TouchEnter methods.
    		/// </summary>
    		[DispId(577)]
    		public  void Add_TouchLeave(IntPtr DelphiObject, IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _FrameworkElement, DelphiObject, FunctionPointer);
    		}
    		[DispId(578)]
    		public  void Remove_TouchLeave(IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave", _FrameworkElement, FunctionPointer);
    		}
    		[DispId(579)]
    		public  void Add_TouchLeave(IntPtr DelphiObject, Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _FrameworkElement, DelphiObject, ADelegate);
    		}
    		[DispId(580)]
    		public  void Remove_TouchLeave(Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave", _FrameworkElement, ADelegate);
    		}
    		/// <summary>
    		/// First typed pair. Event is a CLR DependencyPropertyChangedEventHandler, and this
    		/// method subscribes on _FrameworkElement itself rather than asking ClrEventCallbacks
    		/// to do it. KeepHandler receives the event name, the element, the original handler and
    		/// the wrapper, and whatever delegate it returns is what joins the element's
    		/// IsMouseDirectlyOverChanged event.
    		/// </summary>
    		[DispId(581)]
    		public  void Add_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event){
				// The null check makes a null handler a silent no-op. Without it, the lambda would
				// throw a NullReferenceException each time the event is raised.
				if (Event != null)
				{
					// The lambda hands the WPF arguments on as the wrapper the handler takes. It is
					// a new delegate, not the handler itself.
					_FrameworkElement.IsMouseDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		/// <summary>
    		/// Undoes the typed Add above. The lambda built in this method is a new closure over
    		/// Event and compares unequal to the one built in Add, because delegate equality for
    		/// closures also compares their target objects. Detaching therefore depends on the
    		/// value TakeHandler returns, not on this lambda.
    		/// </summary>
    		[DispId(582)]
    		public  void Remove_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event){
				// A null Event skips the lookup and the -= entirely. This matches Add, which
				// records nothing for null, so there is never an entry to look up for it.
				if (Event != null)
				{
					// ClrEventCallbacks hands back the delegate that Add_IsMouseDirectlyOverChanged
					// subscribed for this handler, so this detaches it.
					_FrameworkElement.IsMouseDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		/// <summary>
    		/// Pointer form for the same event. It goes through RegisterEventCallBack rather than
    		/// KeepHandler and +=, so this method itself attaches nothing to _FrameworkElement.
    		/// </summary>
    		[DispId(583)]
    		public  void Add_IsMouseDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _FrameworkElement, DelphiObject, FunctionPointer);
    		}
    		/// <summary>
    		/// Removes by name, element and pointer only, the same three values the pointer Add
    		/// passed apart from DelphiObject.
    		/// </summary>
    		[DispId(584)]
    		public  void Remove_IsMouseDirectlyOverChanged(IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged", _FrameworkElement, FunctionPointer);
    		}
    		/// <summary>
    		/// Delegate form keyed on DelphiObject. Unlike the typed Add, it performs no null check
    		/// of its own before calling ClrEventCallbacks.
    		/// </summary>
    		[DispId(585)]
    		public  void Add_IsMouseDirectlyOverChanged(IntPtr DelphiObject, Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _FrameworkElement, DelphiObject, ADelegate);
    		}
    		/// <summary>
    		/// Counterpart of the Delegate Add above, addressed by the IsMouseDirectlyOverChanged
    		/// literal and the same element.
    		/// </summary>
    		[DispId(586)]
    		public  void Remove_IsMouseDirectlyOverChanged(Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged", _FrameworkElement, ADelegate);
    		}
    		/// <summary>
    		/// Same typed pattern for IsKeyboardFocusWithinChanged: a null handler is ignored, and
    		/// the wrapper is recorded under this name and element. The delegate KeepHandler
    		/// returns is what is added to the element's event.
    		/// </summary>
    		[DispId(587)]
    		public  void Add_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event){
				if (Event != null)
				{
					// The element's event list holds whatever KeepHandler returns until the
					// matching Remove runs -=. The lambda captures Event, so the caller's handler
					// stays reachable through the element for that time.
					_FrameworkElement.IsKeyboardFocusWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		/// <summary>
    		/// Uses the same name literal, element and handler as the Add above. TakeHandler
    		/// receives the same three keys KeepHandler did.
    		/// </summary>
    		[DispId(588)]
    		public  void Remove_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event){
				if (Event != null)
				{
					_FrameworkElement.IsKeyboardFocusWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		/// <summary>
    		/// The forwarding forms for IsKeyboardFocusWithinChanged mirror the ones for
    		/// IsMouseDirectlyOverChanged and differ only in the name literal.
    		/// </summary>
    		[DispId(589)]
    		public  void Add_IsKeyboardFocusWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _FrameworkElement, DelphiObject, FunctionPointer);
    		}
    		[DispId(590)]
    		public  void Remove_IsKeyboardFocusWithinChanged(IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged", _FrameworkElement, FunctionPointer);
    		}
    		[DispId(591)]
    		public  void Add_IsKeyboardFocusWithinChanged(IntPtr DelphiObject, Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _FrameworkElement, DelphiObject, ADelegate);
    		}
    		[DispId(592)]
    		public  void Remove_IsKeyboardFocusWithinChanged(Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged", _FrameworkElement, ADelegate);
    		}
    		/// <summary>
    		/// IsMouseCapturedChanged follows the typed pattern: null check, KeepHandler or
    		/// TakeHandler with a fresh wrapper, then += or -= on the element's event with the
    		/// returned delegate.
    		/// </summary>
    		[DispId(593)]
    		public  void Add_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event){
				if (Event != null)
				{
					_FrameworkElement.IsMouseCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		[DispId(594)]
    		public  void Remove_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event){
				if (Event != null)
				{
					_FrameworkElement.IsMouseCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		/// <summary>
    		/// Pointer and Delegate forms for IsMouseCapturedChanged, each a single forwarding call
    		/// with the name literal and _FrameworkElement.
    		/// </summary>
    		[DispId(595)]
    		public  void Add_IsMouseCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _FrameworkElement, DelphiObject, FunctionPointer);
    		}
    		[DispId(596)]
    		public  void Remove_IsMouseCapturedChanged(IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged", _FrameworkElement, FunctionPointer);
    		}
    		[DispId(597)]
    		public  void Add_IsMouseCapturedChanged(IntPtr DelphiObject, Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _FrameworkElement, DelphiObject, ADelegate);
    		}
    		[DispId(598)]
    		public  void Remove_IsMouseCapturedChanged(Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged", _FrameworkElement, ADelegate);
    		}
    		/// <summary>
    		/// IsMouseCaptureWithinChanged, typed pair. The name string given to KeepHandler and to
    		/// TakeHandler is identical, as it must be for both to address the same event.
    		/// </summary>
    		[DispId(599)]
    		public  void Add_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event){
				if (Event != null)
				{
					_FrameworkElement.IsMouseCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		[DispId(600)]
    		public  void Remove_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event){
				if (Event != null)
				{
					_FrameworkElement.IsMouseCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		/// <summary>
    		/// Forwarding forms for IsMouseCaptureWithinChanged, with the same argument order as
    		/// every other Register and UnRegister call in this class: name, element, then
    		/// DelphiObject and the callback.
    		/// </summary>
    		[DispId(601)]
    		public  void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _FrameworkElement, DelphiObject, FunctionPointer);
    		}
    		[DispId(602)]
    		public  void Remove_IsMouseCaptureWithinChanged(IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _FrameworkElement, FunctionPointer);
    		}
    		[DispId(603)]
    		public  void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _FrameworkElement, DelphiObject, ADelegate);
    		}
    		[DispId(604)]
    		public  void Remove_IsMouseCaptureWithinChanged(Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _FrameworkElement, ADelegate);
    		}
    		/// <summary>
    		/// IsStylusDirectlyOverChanged, typed pair. The generic argument stays
    		/// DependencyPropertyChangedEventHandler, matching both the Event parameter and the
    		/// element's event.
    		/// </summary>
    		[DispId(605)]
    		public  void Add_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event){
				if (Event != null)
				{
					_FrameworkElement.IsStylusDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		[DispId(606)]
    		public  void Remove_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event){
				if (Event != null)
				{
					_FrameworkElement.IsStylusDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		/// <summary>
    		/// Forwarding forms for IsStylusDirectlyOverChanged.
    		/// </summary>
    		[DispId(607)]
    		public  void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _FrameworkElement, DelphiObject, FunctionPointer);
    		}
    		[DispId(608)]
    		public  void Remove_IsStylusDirectlyOverChanged(IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _FrameworkElement, FunctionPointer);
    		}
    		[DispId(609)]
    		public  void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _FrameworkElement, DelphiObject, ADelegate);
    		}
    		[DispId(610)]
    		public  void Remove_IsStylusDirectlyOverChanged(Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _FrameworkElement, ADelegate);
    		}
    		/// <summary>
    		/// IsStylusCapturedChanged, typed pair, built the same way as the mouse-capture pair
    		/// above.
    		/// </summary>
    		[DispId(611)]
    		public  void Add_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event){
				if (Event != null)
				{
					_FrameworkElement.IsStylusCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		[DispId(612)]
    		public  void Remove_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event){
				if (Event != null)
				{
					_FrameworkElement.IsStylusCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		/// <summary>
    		/// Forwarding forms for IsStylusCapturedChanged.
    		/// </summary>
    		[DispId(613)]
    		public  void Add_IsStylusCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _FrameworkElement, DelphiObject, FunctionPointer);
    		}
    		[DispId(614)]
    		public  void Remove_IsStylusCapturedChanged(IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _FrameworkElement, FunctionPointer);
    		}
    		[DispId(615)]
    		public  void Add_IsStylusCapturedChanged(IntPtr DelphiObject, Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _FrameworkElement, DelphiObject, ADelegate);
    		}
    		[DispId(616)]
    		public  void Remove_IsStylusCapturedChanged(Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _FrameworkElement, ADelegate);
    		}
    		/// <summary>
    		/// IsStylusCaptureWithinChanged, typed pair. A null Event makes both Add and Remove
    		/// return without touching the element or the registry.
    		/// </summary>
    		[DispId(617)]
    		public  void Add_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event){
				if (Event != null)
				{
					_FrameworkElement.IsStylusCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		[DispId(618)]
    		public  void Remove_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event){
				if (Event != null)
				{
					_FrameworkElement.IsStylusCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		/// <summary>
    		/// Forwarding forms for IsStylusCaptureWithinChanged.
    		/// </summary>
    		[DispId(619)]
    		public  void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _FrameworkElement, DelphiObject, FunctionPointer);
    		}
    		[DispId(620)]
    		public  void Remove_IsStylusCaptureWithinChanged(IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _FrameworkElement, FunctionPointer);
    		}
    		[DispId(621)]
    		public  void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _FrameworkElement, DelphiObject, ADelegate);
    		}
    		[DispId(622)]
    		public  void Remove_IsStylusCaptureWithinChanged(Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _FrameworkElement, ADelegate);
    		}
    		/// <summary>
    		/// IsKeyboardFocusedChanged, typed pair. It is separate from
    		/// IsKeyboardFocusWithinChanged above, with its own name literal and element event.
    		/// </summary>
    		[DispId(623)]
    		public  void Add_IsKeyboardFocusedChanged(DependencyPropertyChangedEventHandler Event){
				if (Event != null)
				{
					_FrameworkElement.IsKeyboardFocusedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		[DispId(624)]
    		public  void Remove_IsKeyboardFocusedChanged(DependencyPropertyChangedEventHandler Event){
				if (Event != null)
				{
					_FrameworkElement.IsKeyboardFocusedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		/// <summary>
    		/// Forwarding forms for IsKeyboardFocusedChanged.
    		/// </summary>
    		[DispId(625)]
    		public  void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _FrameworkElement, DelphiObject, FunctionPointer);
    		}
    		[DispId(626)]
    		public  void Remove_IsKeyboardFocusedChanged(IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _FrameworkElement, FunctionPointer);
    		}
    		[DispId(627)]
    		public  void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _FrameworkElement, DelphiObject, ADelegate);
    		}
    		[DispId(628)]
    		public  void Remove_IsKeyboardFocusedChanged(Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _FrameworkElement, ADelegate);
    		}
    		/// <summary>
    		/// The typed form here takes System.EventHandler, and KeepHandler and TakeHandler get
    		/// System.EventHandler as their type argument to match the element's LayoutUpdated
    		/// event. The Is*Changed methods use DependencyPropertyChangedEventHandler, and
    		/// GotFocus and LostFocus use RoutedEventHandler.
    		/// </summary>
    		[DispId(629)]
    		public  void Add_LayoutUpdated(EventHandler Event){
				if (Event != null)
				{
					// As in the other typed Adds, the wrapper only invokes Event with the same
					// sender and e it receives.
					_FrameworkElement.LayoutUpdated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LayoutUpdated", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		[DispId(630)]
    		public  void Remove_LayoutUpdated(EventHandler Event){
				if (Event != null)
				{
					// Removes whatever TakeHandler returns for this name, element and handler, as
					// in the other typed Removes.
					_FrameworkElement.LayoutUpdated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LayoutUpdated", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		/// <summary>
    		/// Forwarding forms for LayoutUpdated, identical in shape to the touch and
    		/// property-changed ones.
    		/// </summary>
    		[DispId(631)]
    		public  void Add_LayoutUpdated(IntPtr DelphiObject, IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutUpdated", _FrameworkElement, DelphiObject, FunctionPointer);
    		}
    		[DispId(632)]
    		public  void Remove_LayoutUpdated(IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutUpdated", _FrameworkElement, FunctionPointer);
    		}
    		[DispId(633)]
    		public  void Add_LayoutUpdated(IntPtr DelphiObject, Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutUpdated", _FrameworkElement, DelphiObject, ADelegate);
    		}
    		[DispId(634)]
    		public  void Remove_LayoutUpdated(Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutUpdated", _FrameworkElement, ADelegate);
    		}
    		/// <summary>
    		/// GotFocus, typed pair with RoutedEventHandler as the handler type and generic
    		/// argument. Otherwise it follows the same null check, record and += sequence.
    		/// </summary>
    		[DispId(635)]
    		public  void Add_GotFocus(RoutedEventHandler Event){
				if (Event != null)
				{
					// The element's GotFocus event receives the delegate returned by KeepHandler,
					// not Event itself.
					_FrameworkElement.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("GotFocus", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		[DispId(636)]
    		public  void Remove_GotFocus(RoutedEventHandler Event){
				if (Event != null)
				{
					// A fresh lambda is built here as well. The -= uses TakeHandler's result for
					// the GotFocus name, the element and Event.
					_FrameworkElement.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("GotFocus", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		/// <summary>
    		/// Forwarding forms for GotFocus.
    		/// </summary>
    		[DispId(637)]
    		public  void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _FrameworkElement, DelphiObject, FunctionPointer);
    		}
    		[DispId(638)]
    		public  void Remove_GotFocus(IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _FrameworkElement, FunctionPointer);
    		}
    		[DispId(639)]
    		public  void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _FrameworkElement, DelphiObject, ADelegate);
    		}
    		[DispId(640)]
    		public  void Remove_GotFocus(Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _FrameworkElement, ADelegate);
    		}
    		/// <summary>
    		/// LostFocus, typed pair with RoutedEventHandler, mirroring GotFocus apart from the
    		/// event and the name literal.
    		/// </summary>
    		[DispId(641)]
    		public  void Add_LostFocus(RoutedEventHandler Event){
				if (Event != null)
				{
					_FrameworkElement.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("LostFocus", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		[DispId(642)]
    		public  void Remove_LostFocus(RoutedEventHandler Event){
				if (Event != null)
				{
					_FrameworkElement.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("LostFocus", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		/// <summary>
    		/// Forwarding forms for LostFocus.
    		/// </summary>
    		[DispId(643)]
    		public  void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _FrameworkElement, DelphiObject, FunctionPointer);
    		}
    		[DispId(644)]
    		public  void Remove_LostFocus(IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _FrameworkElement, FunctionPointer);
    		}
    		[DispId(645)]
    		public  void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _FrameworkElement, DelphiObject, ADelegate);
    		}
    		[DispId(646)]
    		public  void Remove_LostFocus(Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _FrameworkElement, ADelegate);
    		}
    		/// <summary>
    		/// IsEnabledChanged, typed pair with DependencyPropertyChangedEventHandler.
    		/// </summary>
    		[DispId(647)]
    		public  void Add_IsEnabledChanged(DependencyPropertyChangedEventHandler Event){
				if (Event != null)
				{
					_FrameworkElement.IsEnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		[DispId(648)]
    		public  void Remove_IsEnabledChanged(DependencyPropertyChangedEventHandler Event){
				if (Event != null)
				{
					_FrameworkElement.IsEnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		/// <summary>
    		/// Forwarding forms for IsEnabledChanged.
    		/// </summary>
    		[DispId(649)]
    		public  void Add_IsEnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("IsEnabledChanged", _FrameworkElement, DelphiObject, FunctionPointer);
    		}
    		[DispId(650)]
    		public  void Remove_IsEnabledChanged(IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsEnabledChanged", _FrameworkElement, FunctionPointer);
    		}
    		[DispId(651)]
    		public  void Add_IsEnabledChanged(IntPtr DelphiObject, Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("IsEnabledChanged", _FrameworkElement, DelphiObject, ADelegate);
    		}
    		[DispId(652)]
    		public  void Remove_IsEnabledChanged(Delegate ADelegate){
				  
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsEnabledChanged", _FrameworkElement, ADelegate);
    		}
    		/// <summary>
    		/// IsHitTestVisibleChanged, typed pair. The null check and the KeepHandler and
    		/// TakeHandler keys follow the same rules as the other typed pairs.
    		/// </summary>
    		[DispId(653)]
    		public  void Add_IsHitTestVisibleChanged(DependencyPropertyChangedEventHandler Event){
				if (Event != null)
				{
					_FrameworkElement.IsHitTestVisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsHitTestVisibleChanged", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		[DispId(654)]
    		public  void Remove_IsHitTestVisibleChanged(DependencyPropertyChangedEventHandler Event){
				if (Event != null)
				{
					_FrameworkElement.IsHitTestVisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsHitTestVisibleChanged", _FrameworkElement, Event, (sender, e) => Event.Invoke(sender, e));
				}
    		}
    		/// <summary>
    		/// Pointer Add for IsHitTestVisibleChanged. It pairs with the pointer Remove below,
    		/// which carries the highest DispId in this class, 656.
    		/// </summary>
    		[DispId(655)]
    		public  void Add_IsHitTestVisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer){
				  
				  ClrEventCallbacks.Instance.RegisterEventCallBack("IsHitTestVisibleChanged", _FrameworkElement, DelphiObject, FunctionPointer);
    		}
    		/// <summary>
    		/// Removes the pointer registration by name, element and pointer, again without
    		/// DelphiObject.
    		/// </summary>
    		[DispId(656)]
    		public  void Remove_IsHitTestVisibleChanged(IntPtr FunctionPointer){
				  
				  // The name literal matches the one the pointer Add above passes, so both calls
				  // address IsHitTestVisibleChanged on the same element.
				  ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsHitTestVisibleChanged", _FrameworkElement, FunctionPointer);
    		}
    	}
}
