/*
 * Exposes a wrapped WPF FrameworkContentElement, held in _FrameworkContentElement, to
 * dispatch-based clients. Each public member carries a fixed DispId and forwards to that element.
 * Each event has a family of members: a managed DependencyPropertyChangedEventHandler form that
 * subscribes to the WPF event through ClrEventCallbacks.KeepHandler and TakeHandler, plus pointer
 * and Delegate forms that hand registration to ClrEventCallbacks.Instance, keyed by an event-name
 * string and the wrapped element. The command members pass object-typed arguments through
 * UnwrapObject before they reach WPF, and their ClrObject overloads convert results with
 * AsClrObject. For a Remove call to find the entry an earlier Add made, both calls must use the
 * same name string and the same pointer or delegate.
 */
using System;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Input;
using VallaRel.Common;

namespace VallaRel.Windows
{
    public partial class FrameworkContentElement : IClrObject
    {
        #region Event Callback Registration
		/// <summary>
		/// DispIds in this file run from 547 to 645 with no gaps or repeats. A client that calls by
		/// DispId reaches whichever member holds that number, so inserting a member or renumbering
		/// moves every later call onto a different method. This member removes by Delegate, looking
		/// up the entry by the name "GotTouchCapture", this element and ADelegate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(547)]
        public void Remove_GotTouchCapture(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture", _FrameworkContentElement, ADelegate);
        }
        
		/// <summary>
		/// Registers a native callback given as a raw function pointer, together with DelphiObject.
		/// The ClrEventCallbacks registry holds the pair, so nothing here attaches a handler to the
		/// element's LostTouchCapture event with +=. Any wiring to the real WPF event happens
		/// inside the registry.
		/// </summary>
		[System.Runtime.InteropServices.DispId(548)]
		public void Add_LostTouchCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        	VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
		/// <summary>
		/// Removal by pointer takes only FunctionPointer, not DelphiObject. The lookup therefore
		/// rests on the event name, this element and the pointer. Two registrations that share a
		/// pointer but differ in DelphiObject cannot be told apart through this argument list.
		/// </summary>
		[System.Runtime.InteropServices.DispId(549)]
		public void Remove_LostTouchCapture(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture", _FrameworkContentElement, FunctionPointer);
        }
        
		/// <summary>
		/// This is the Delegate form of the same registration. The literal "LostTouchCapture" is
		/// the only key linking it to Remove_LostTouchCapture(Delegate), so the two strings must
		/// match exactly, including case.
		/// </summary>
		[System.Runtime.InteropServices.DispId(550)]
		public void Add_LostTouchCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
        	VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        
		/// <summary>
		/// Removes by the delegate instance passed to Add_LostTouchCapture(IntPtr, Delegate).
		/// Passing a different delegate than the one registered leaves the earlier entry in place,
		/// unless the registry matches on delegate equality.
		/// </summary>
		[System.Runtime.InteropServices.DispId(551)]
		public void Remove_LostTouchCapture(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture", _FrameworkContentElement, ADelegate);
        }
        
		/// <summary>
		/// TouchEnter, like LostTouchCapture and TouchLeave, has only pointer and Delegate forms in
		/// this file. There is no managed DependencyPropertyChangedEventHandler form, because these
		/// are routed touch events rather than property-changed events.
		/// </summary>
		[System.Runtime.InteropServices.DispId(552)]
		public void Add_TouchEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        	VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
		/// <summary>
		/// Must receive the same FunctionPointer that Add_TouchEnter(IntPtr, IntPtr) was given for
		/// this element, or the registry lookup under "TouchEnter" finds nothing to remove.
		/// </summary>
		[System.Runtime.InteropServices.DispId(553)]
		public void Remove_TouchEnter(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter", _FrameworkContentElement, FunctionPointer);
        }
        
		/// <summary>
		/// DelphiObject travels with the delegate into the registry, so the callback can be tied to
		/// that object when the event fires. Only the delegate is supplied again at removal.
		/// </summary>
		[System.Runtime.InteropServices.DispId(554)]
		public void Add_TouchEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
        	VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        
		[System.Runtime.InteropServices.DispId(555)]
		public void Remove_TouchEnter(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter", _FrameworkContentElement, ADelegate);
        }
        
		/// <summary>
		/// This family mirrors the TouchEnter one with the key "TouchLeave". Its
		/// pointer-Add/pointer-Remove and Delegate-Add/Delegate-Remove pairs are meant to be used
		/// together, not crossed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(556)]
		public void Add_TouchLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        	VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
		[System.Runtime.InteropServices.DispId(557)]
		public void Remove_TouchLeave(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave", _FrameworkContentElement, FunctionPointer);
        }
        
		[System.Runtime.InteropServices.DispId(558)]
		public void Add_TouchLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
        	VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        
		[System.Runtime.InteropServices.DispId(559)]
		public void Remove_TouchLeave(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave", _FrameworkContentElement, ADelegate);
        }
        
		/// <summary>
		/// Subscribes a managed handler. KeepHandler receives the event name, the element, the
		/// caller's Event and a forwarding lambda, and the delegate it returns is what gets added
		/// to IsMouseDirectlyOverChanged. The lambda calls Event with the unchanged sender and
		/// DependencyPropertyChangedEventArgs, so the handler sees the element that raised the
		/// change. A null Event is dropped before KeepHandler runs, so nothing is recorded or
		/// attached for it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(560)]
		public void Add_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
        	if (Event != null)
			{
            	_FrameworkContentElement.IsMouseDirectlyOverChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _FrameworkContentElement, Event, (sender, e) =>
                	{
                    	Event(sender, e);
                	});
                }
        }
        
		/// <summary>
		/// The lambda built here is a new closure over Event, so it has a different target from the
		/// one built in Add. Because -= compares delegates by target and method, this lambda would
		/// never match the earlier one. Detaching therefore works only if TakeHandler returns the
		/// delegate KeepHandler stored for the same name, element and Event. A null Event returns
		/// early and detaches nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(561)]
		public void Remove_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
        	if (Event != null)
			{
            	_FrameworkContentElement.IsMouseDirectlyOverChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _FrameworkContentElement, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }
        
		/// <summary>
		/// This is the native-pointer registration for IsMouseDirectlyOverChanged. It goes to the
		/// registry rather than through KeepHandler, so a managed handler and a pointer callback on
		/// this event are held by different paths. Each must be removed through its own Remove
		/// overload.
		/// </summary>
		[System.Runtime.InteropServices.DispId(562)]
		public void Add_IsMouseDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        	VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
		/// <summary>
		/// Removes a pointer registration under "IsMouseDirectlyOverChanged". Calling the managed
		/// Remove overload instead would go through TakeHandler and not reach this entry.
		/// </summary>
		[System.Runtime.InteropServices.DispId(563)]
		public void Remove_IsMouseDirectlyOverChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged", _FrameworkContentElement, FunctionPointer);
        }
        
		/// <summary>
		/// The Delegate-with-DelphiObject form. Despite also taking a delegate, it uses the
		/// registry path and not KeepHandler, so it pairs only with
		/// Remove_IsMouseDirectlyOverChanged(Delegate).
		/// </summary>
		[System.Runtime.InteropServices.DispId(564)]
		public void Add_IsMouseDirectlyOverChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
        	VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        
		[System.Runtime.InteropServices.DispId(565)]
		public void Remove_IsMouseDirectlyOverChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged", _FrameworkContentElement, ADelegate);
        }
        
		/// <summary>
		/// Same managed pattern as IsMouseDirectlyOverChanged, applied to
		/// IsKeyboardFocusWithinChanged. The name given to KeepHandler here and to TakeHandler in
		/// the matching Remove must be identical for the stored delegate to be found.
		/// </summary>
		[System.Runtime.InteropServices.DispId(566)]
		public void Add_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
        	if (Event != null)
			{
            	_FrameworkContentElement.IsKeyboardFocusWithinChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _FrameworkContentElement, Event, (sender, e) =>
                	{
                    	Event(sender, e);
                	});
                }
        }
        
		/// <summary>
		/// Relies on TakeHandler returning the delegate kept by Add_IsKeyboardFocusWithinChanged
		/// for this same Event. The fresh lambda here cannot satisfy -= by itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(567)]
		public void Remove_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
        	if (Event != null)
			{
            	_FrameworkContentElement.IsKeyboardFocusWithinChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _FrameworkContentElement, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }
        
		/// <summary>
		/// Pointer registration keyed "IsKeyboardFocusWithinChanged". It is kept apart from the
		/// managed subscription made by the DispId 566 overload.
		/// </summary>
		[System.Runtime.InteropServices.DispId(568)]
		public void Add_IsKeyboardFocusWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        	VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
		[System.Runtime.InteropServices.DispId(569)]
		public void Remove_IsKeyboardFocusWithinChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged", _FrameworkContentElement, FunctionPointer);
        }
        
		[System.Runtime.InteropServices.DispId(570)]
		public void Add_IsKeyboardFocusWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
        	VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        
		[System.Runtime.InteropServices.DispId(571)]
		public void Remove_IsKeyboardFocusWithinChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged", _FrameworkContentElement, ADelegate);
        }
        
		/// <summary>
		/// Managed subscription to IsMouseCapturedChanged. The event fires when this element gains
		/// or loses mouse capture, for example after CaptureMouse returns true or
		/// ReleaseMouseCapture runs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(572)]
		public void Add_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
        	if (Event != null)
			{
            	_FrameworkContentElement.IsMouseCapturedChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _FrameworkContentElement, Event, (sender, e) =>
                	{
                    	Event(sender, e);
                	});
                }
        }
        
		/// <summary>
		/// Counterpart of the DispId 572 member. Passing the same Event instance lets TakeHandler
		/// locate the kept delegate under "IsMouseCapturedChanged".
		/// </summary>
		[System.Runtime.InteropServices.DispId(573)]
		public void Remove_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
        	if (Event != null)
			{
            	_FrameworkContentElement.IsMouseCapturedChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _FrameworkContentElement, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }
        
		/// <summary>
		/// Pointer registration for IsMouseCapturedChanged. Remove it with the same FunctionPointer
		/// through the DispId 575 member.
		/// </summary>
		[System.Runtime.InteropServices.DispId(574)]
		public void Add_IsMouseCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        	VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
		[System.Runtime.InteropServices.DispId(575)]
		public void Remove_IsMouseCapturedChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged", _FrameworkContentElement, FunctionPointer);
        }
        
		[System.Runtime.InteropServices.DispId(576)]
		public void Add_IsMouseCapturedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
        	VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        
		[System.Runtime.InteropServices.DispId(577)]
		public void Remove_IsMouseCapturedChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged", _FrameworkContentElement, ADelegate);
        }
        
		/// <summary>
		/// Managed subscription to IsMouseCaptureWithinChanged, which differs from
		/// IsMouseCapturedChanged in also reacting when a descendant holds the capture. Both events
		/// use the same KeepHandler and TakeHandler path.
		/// </summary>
		[System.Runtime.InteropServices.DispId(578)]
		public void Add_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
        	if (Event != null)
			{
            	_FrameworkContentElement.IsMouseCaptureWithinChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _FrameworkContentElement, Event, (sender, e) =>
                	{
                    	Event(sender, e);
                	});
                }
        }
        
		/// <summary>
		/// Detaches only the delegate TakeHandler hands back. A null Event is ignored, matching the
		/// Add side.
		/// </summary>
		[System.Runtime.InteropServices.DispId(579)]
		public void Remove_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
        	if (Event != null)
			{
            	_FrameworkContentElement.IsMouseCaptureWithinChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _FrameworkContentElement, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }
        
		/// <summary>
		/// Pointer registration keyed "IsMouseCaptureWithinChanged". The key is the only thing
		/// separating it from the similarly named IsMouseCapturedChanged family.
		/// </summary>
		[System.Runtime.InteropServices.DispId(580)]
		public void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        	VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
		[System.Runtime.InteropServices.DispId(581)]
		public void Remove_IsMouseCaptureWithinChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _FrameworkContentElement, FunctionPointer);
        }
        
		[System.Runtime.InteropServices.DispId(582)]
		public void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
        	VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        
		[System.Runtime.InteropServices.DispId(583)]
		public void Remove_IsMouseCaptureWithinChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _FrameworkContentElement, ADelegate);
        }
        
		/// <summary>
		/// Managed subscription to IsStylusDirectlyOverChanged, with the same null check and
		/// KeepHandler flow as the mouse events above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(584)]
		public void Add_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
        	if (Event != null)
			{
            	_FrameworkContentElement.IsStylusDirectlyOverChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _FrameworkContentElement, Event, (sender, e) =>
                	{
                    	Event(sender, e);
                	});
                }
        }
        
		/// <summary>
		/// Detaching depends on TakeHandler returning the delegate stored by
		/// Add_IsStylusDirectlyOverChanged for this Event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(585)]
		public void Remove_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
        	if (Event != null)
			{
            	_FrameworkContentElement.IsStylusDirectlyOverChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _FrameworkContentElement, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }
        
		[System.Runtime.InteropServices.DispId(586)]
		public void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        	VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
		[System.Runtime.InteropServices.DispId(587)]
		public void Remove_IsStylusDirectlyOverChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _FrameworkContentElement, FunctionPointer);
        }
        
		[System.Runtime.InteropServices.DispId(588)]
		public void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
        	VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        
		[System.Runtime.InteropServices.DispId(589)]
		public void Remove_IsStylusDirectlyOverChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _FrameworkContentElement, ADelegate);
        }
        
		/// <summary>
		/// Managed subscription to IsStylusCapturedChanged. It relates to CaptureStylus and
		/// ReleaseStylusCapture further down the same way IsMouseCapturedChanged relates to the
		/// mouse capture calls.
		/// </summary>
		[System.Runtime.InteropServices.DispId(590)]
		public void Add_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
        	if (Event != null)
			{
            	_FrameworkContentElement.IsStylusCapturedChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _FrameworkContentElement, Event, (sender, e) =>
                	{
                    	Event(sender, e);
                	});
                }
        }
        
		/// <summary>
		/// The name string must stay "IsStylusCapturedChanged" in both Add and Remove. A typo in
		/// either breaks the pairing without any error at compile time.
		/// </summary>
		[System.Runtime.InteropServices.DispId(591)]
		public void Remove_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
        	if (Event != null)
			{
            	_FrameworkContentElement.IsStylusCapturedChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _FrameworkContentElement, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }
        
		[System.Runtime.InteropServices.DispId(592)]
		public void Add_IsStylusCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        	VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
		[System.Runtime.InteropServices.DispId(593)]
		public void Remove_IsStylusCapturedChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _FrameworkContentElement, FunctionPointer);
        }
        
		[System.Runtime.InteropServices.DispId(594)]
		public void Add_IsStylusCapturedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
        	VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        
		[System.Runtime.InteropServices.DispId(595)]
		public void Remove_IsStylusCapturedChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _FrameworkContentElement, ADelegate);
        }
        
		/// <summary>
		/// Managed subscription to IsStylusCaptureWithinChanged, following the same
		/// forwarding-lambda scheme as the other property-changed events.
		/// </summary>
		[System.Runtime.InteropServices.DispId(596)]
		public void Add_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
        	if (Event != null)
			{
            	_FrameworkContentElement.IsStylusCaptureWithinChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _FrameworkContentElement, Event, (sender, e) =>
                	{
                    	Event(sender, e);
                	});
                }
        }
        
		[System.Runtime.InteropServices.DispId(597)]
		public void Remove_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
        	if (Event != null)
			{
            	_FrameworkContentElement.IsStylusCaptureWithinChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _FrameworkContentElement, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }
        
		/// <summary>
		/// Pointer registration keyed "IsStylusCaptureWithinChanged". Unregister it through the
		/// DispId 599 member with the identical pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(598)]
		public void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        	VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
		[System.Runtime.InteropServices.DispId(599)]
		public void Remove_IsStylusCaptureWithinChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _FrameworkContentElement, FunctionPointer);
        }
        
		[System.Runtime.InteropServices.DispId(600)]
		public void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
        	VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        
		[System.Runtime.InteropServices.DispId(601)]
		public void Remove_IsStylusCaptureWithinChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _FrameworkContentElement, ADelegate);
        }
        
		/// <summary>
		/// Managed subscription to IsKeyboardFocusedChanged, which tracks focus on this element
		/// itself. IsKeyboardFocusWithinChanged, by contrast, also counts focus on descendants.
		/// </summary>
		[System.Runtime.InteropServices.DispId(602)]
		public void Add_IsKeyboardFocusedChanged(DependencyPropertyChangedEventHandler Event)
        {
        	if (Event != null)
			{
            	_FrameworkContentElement.IsKeyboardFocusedChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _FrameworkContentElement, Event, (sender, e) =>
                	{
                    	Event(sender, e);
                	});
                }
        }
        
		/// <summary>
		/// Last managed Remove in this file. Like the others, it detaches only what TakeHandler
		/// returns for "IsKeyboardFocusedChanged", this element and Event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(603)]
		public void Remove_IsKeyboardFocusedChanged(DependencyPropertyChangedEventHandler Event)
        {
        	if (Event != null)
			{
            	_FrameworkContentElement.IsKeyboardFocusedChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _FrameworkContentElement, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }
        
		/// <summary>
		/// Pointer registration for IsKeyboardFocusedChanged. It pairs with the DispId 605 removal.
		/// </summary>
		[System.Runtime.InteropServices.DispId(604)]
		public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
        	VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
		[System.Runtime.InteropServices.DispId(605)]
		public void Remove_IsKeyboardFocusedChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _FrameworkContentElement, FunctionPointer);
        }
        
		[System.Runtime.InteropServices.DispId(606)]
		public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
        	VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        
		[System.Runtime.InteropServices.DispId(607)]
		public void Remove_IsKeyboardFocusedChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _FrameworkContentElement, ADelegate);
        }
        #endregion 
        #region locally defined commands
		/// <summary>
		/// WPF returns true when Style holds a locally set value. XAML writers use this to decide
		/// whether to emit the property.
		/// </summary>
		[System.Runtime.InteropServices.DispId(608)]
        public bool ShouldSerializeStyle()
        {
        	return _FrameworkContentElement.ShouldSerializeStyle();
        }
        
		/// <summary>
		/// True when the Resources dictionary has been set or filled locally on this element, so a
		/// serializer knows whether to write it out.
		/// </summary>
		[System.Runtime.InteropServices.DispId(609)]
        public bool ShouldSerializeResources()
        {
        	return _FrameworkContentElement.ShouldSerializeResources();
        }
        
		/// <summary>
		/// WPF searches this element, then its logical ancestors, then application and theme
		/// resources. If the key is found nowhere, it throws ResourceReferenceKeyNotFoundException
		/// rather than returning null. The key goes through UnwrapObject before lookup.
		/// </summary>
		[System.Runtime.InteropServices.DispId(610)]
        public object FindResource(object resourceKey)
        {
        	return _FrameworkContentElement.FindResource(resourceKey.UnwrapObject());
        }
        
		/// <summary>
		/// Uses the same lookup as the object overload, with the found value wrapped by
		/// AsClrObject. C# picks between the two by the static type of the argument, so a ClrObject
		/// held in an object variable reaches the DispId 610 member instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(611)]
        public ClrObject FindResource(ClrObject resourceKey)
        {
        	return _FrameworkContentElement.FindResource(resourceKey.UnwrapObject()).AsClrObject();
        }
        
		/// <summary>
		/// Uses the same search order as FindResource but returns null for a missing key instead of
		/// throwing. Check the result before use.
		/// </summary>
		[System.Runtime.InteropServices.DispId(612)]
        public object TryFindResource(object resourceKey)
        {
        	return _FrameworkContentElement.TryFindResource(resourceKey.UnwrapObject());
        }
        
		/// <summary>
		/// The ClrObject variant of TryFindResource. A missing key yields null from WPF before
		/// AsClrObject is applied.
		/// </summary>
		[System.Runtime.InteropServices.DispId(613)]
        public ClrObject TryFindResource(ClrObject resourceKey)
        {
        	return _FrameworkContentElement.TryFindResource(resourceKey.UnwrapObject()).AsClrObject();
        }
        
		/// <summary>
		/// Installs a dynamic resource reference on dp. Unlike FindResource, which reads the value
		/// once, this re-resolves whenever the resource under that key is replaced.
		/// </summary>
		[System.Runtime.InteropServices.DispId(614)]
        public void SetResourceReference(DependencyProperty dp, object name)
        {
        	_FrameworkContentElement.SetResourceReference(dp, name.UnwrapObject());
        }
        
		[System.Runtime.InteropServices.DispId(615)]
        public void SetResourceReference(DependencyProperty dp, ClrObject name)
        {
        	_FrameworkContentElement.SetResourceReference(dp, name.UnwrapObject());
        }
        
		/// <summary>
		/// Starts the storyboard against this element with WPF's default SnapshotAndReplace
		/// handoff. The storyboard is not controllable, so it cannot be paused or stopped through
		/// the element afterwards.
		/// </summary>
		[System.Runtime.InteropServices.DispId(616)]
        public void BeginStoryboard(Windows.Media.Animation.Storyboard storyboard)
        {
        	_FrameworkContentElement.BeginStoryboard(storyboard);
        }
        
		/// <summary>
		/// handoffBehavior chooses how animations already on the targeted properties are treated.
		/// SnapshotAndReplace discards them from the current value, and Compose layers the new ones
		/// on top.
		/// </summary>
		[System.Runtime.InteropServices.DispId(617)]
        public void BeginStoryboard(Windows.Media.Animation.Storyboard storyboard, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
        	_FrameworkContentElement.BeginStoryboard(storyboard, handoffBehavior);
        }
        
		/// <summary>
		/// Passing isControllable true is what allows later interactive calls such as Pause, Resume
		/// or Stop on the storyboard with this element as the containing object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(618)]
        public void BeginStoryboard(Windows.Media.Animation.Storyboard storyboard, System.Windows.Media.Animation.HandoffBehavior handoffBehavior, bool isControllable)
        {
        	_FrameworkContentElement.BeginStoryboard(storyboard, handoffBehavior, isControllable);
        }
        
		/// <summary>
		/// Returns true only if focus actually moved according to the request's direction.
		/// </summary>
		[System.Runtime.InteropServices.DispId(619)]
        public bool MoveFocus(Windows.Input.TraversalRequest request)
        {
        	return _FrameworkContentElement.MoveFocus(request);
        }
        
		/// <summary>
		/// Reports which element would receive focus in the given direction without moving focus.
		/// WPF returns null when no candidate exists.
		/// </summary>
		[System.Runtime.InteropServices.DispId(620)]
        public DependencyObject PredictFocus(System.Windows.Input.FocusNavigationDirection direction)
        {
        	return _FrameworkContentElement.PredictFocus(direction);
        }
        
		/// <summary>
		/// Raises WPF's RequestBringIntoView, which a scrolling ancestor may handle to scroll this
		/// element into view. With no handler, nothing visible changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(621)]
        public void BringIntoView()
        {
        	_FrameworkContentElement.BringIntoView();
        }
        
		/// <summary>
		/// WPF returns null when dp has no plain Binding on this element, including when it carries
		/// a MultiBinding or PriorityBinding instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(622)]
        public Windows.Data.BindingExpression GetBindingExpression(DependencyProperty dp)
        {
        	return (Windows.Data.BindingExpression)_FrameworkContentElement.GetBindingExpression(dp);
        }
        
		/// <summary>
		/// Attaches binding to dp and returns the expression WPF creates. The return value can be
		/// used to push or refresh values later.
		/// </summary>
		[System.Runtime.InteropServices.DispId(623)]
        public Windows.Data.BindingExpressionBase SetBinding(DependencyProperty dp, Windows.Data.BindingBase binding)
        {
        	return (Windows.Data.BindingExpressionBase)_FrameworkContentElement.SetBinding(dp, binding);
        }
        
		/// <summary>
		/// Builds a Binding whose Path is path, evaluated against this element's DataContext. For
		/// example, "Title" binds dp to the DataContext's Title member.
		/// </summary>
		[System.Runtime.InteropServices.DispId(624)]
        public Windows.Data.BindingExpression SetBinding(DependencyProperty dp, string path)
        {
        	return (Windows.Data.BindingExpression)_FrameworkContentElement.SetBinding(dp, path);
        }
        
		/// <summary>
		/// BeginInit and EndInit must be paired, with BeginInit first. WPF throws on an EndInit
		/// with no open BeginInit, and it defers raising Initialized until the pair closes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(625)]
        public void BeginInit()
        {
        	_FrameworkContentElement.BeginInit();
        }
        
		[System.Runtime.InteropServices.DispId(626)]
        public void EndInit()
        {
        	_FrameworkContentElement.EndInit();
        }
        
		/// <summary>
		/// Adds name to the nearest NameScope found from this element. WPF throws when no scope
		/// exists or the name is already registered there.
		/// </summary>
		[System.Runtime.InteropServices.DispId(627)]
        public void RegisterName(string name, object scopedElement)
        {
        	_FrameworkContentElement.RegisterName(name, scopedElement.UnwrapObject());
        }
        
		[System.Runtime.InteropServices.DispId(628)]
        public void RegisterName(string name, ClrObject scopedElement)
        {
        	_FrameworkContentElement.RegisterName(name, scopedElement.UnwrapObject());
        }
        
		/// <summary>
		/// Removes name from that same NameScope. WPF throws if the name was never registered.
		/// </summary>
		[System.Runtime.InteropServices.DispId(629)]
        public void UnregisterName(string name)
        {
        	_FrameworkContentElement.UnregisterName(name);
        }
        
		/// <summary>
		/// Looks up name in the nearest NameScope and returns null when it is absent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(630)]
        public object FindName(string name)
        {
        	return _FrameworkContentElement.FindName(name);
        }
        
		/// <summary>
		/// This member carries a trailing underscore because its parameter list matches FindName's
		/// and C# cannot overload on return type alone. The result is the same object, wrapped by
		/// AsClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(631)]
        public ClrObject FindName_(string name)
        {
        	return _FrameworkContentElement.FindName(name).AsClrObject();
        }
        
		/// <summary>
		/// Reapplies the default style from the current theme. This matters after theme-dependent
		/// resources change.
		/// </summary>
		[System.Runtime.InteropServices.DispId(632)]
        public void UpdateDefaultStyle()
        {
        	_FrameworkContentElement.UpdateDefaultStyle();
        }
        
		/// <summary>
		/// Returns false when WPF does not grant capture. While capture is held, mouse input routes
		/// to this element until ReleaseMouseCapture runs or capture is taken elsewhere.
		/// </summary>
		[System.Runtime.InteropServices.DispId(633)]
        public bool CaptureMouse()
        {
        	return _FrameworkContentElement.CaptureMouse();
        }
        
		/// <summary>
		/// Releases mouse capture only if this element currently holds it. Otherwise it does
		/// nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(634)]
        public void ReleaseMouseCapture()
        {
        	_FrameworkContentElement.ReleaseMouseCapture();
        }
        
		/// <summary>
		/// Stylus counterpart of CaptureMouse. Its true or false result shows whether capture was
		/// taken.
		/// </summary>
		[System.Runtime.InteropServices.DispId(635)]
        public bool CaptureStylus()
        {
        	return _FrameworkContentElement.CaptureStylus();
        }
        
		[System.Runtime.InteropServices.DispId(636)]
        public void ReleaseStylusCapture()
        {
        	_FrameworkContentElement.ReleaseStylusCapture();
        }
        
		/// <summary>
		/// Returns true only if keyboard focus landed here. That requires the element to be
		/// focusable and enabled.
		/// </summary>
		[System.Runtime.InteropServices.DispId(637)]
        public bool Focus()
        {
        	return _FrameworkContentElement.Focus();
        }
        
		/// <summary>
		/// Captures the given touch device to this element. WPF throws ArgumentNullException for a
		/// null touchDevice and returns false when capture is not granted.
		/// </summary>
		[System.Runtime.InteropServices.DispId(638)]
        public bool CaptureTouch(Windows.Input.TouchDevice touchDevice)
        {
        	return _FrameworkContentElement.CaptureTouch(touchDevice);
        }
        
		/// <summary>
		/// Returns false when this element does not hold capture of touchDevice, so releasing an
		/// uncaptured device is harmless.
		/// </summary>
		[System.Runtime.InteropServices.DispId(639)]
        public bool ReleaseTouchCapture(Windows.Input.TouchDevice touchDevice)
        {
        	return _FrameworkContentElement.ReleaseTouchCapture(touchDevice);
        }
        
		/// <summary>
		/// Releases every touch device captured by this element. LostTouchCapture fires for each
		/// device that was captured.
		/// </summary>
		[System.Runtime.InteropServices.DispId(640)]
        public void ReleaseAllTouchCaptures()
        {
        	_FrameworkContentElement.ReleaseAllTouchCaptures();
        }
        
		/// <summary>
		/// Applies clock to dp using SnapshotAndReplace. Passing a null clock removes the
		/// animations currently on dp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(641)]
        public void ApplyAnimationClock(DependencyProperty dp, Windows.Media.Animation.AnimationClock clock)
        {
        	_FrameworkContentElement.ApplyAnimationClock(dp, clock);
        }
        
		/// <summary>
		/// Same as the two-argument form, with handoffBehavior deciding whether clock replaces the
		/// existing animations on dp or composes with them.
		/// </summary>
		[System.Runtime.InteropServices.DispId(642)]
        public void ApplyAnimationClock(DependencyProperty dp, Windows.Media.Animation.AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
        	_FrameworkContentElement.ApplyAnimationClock(dp, clock, handoffBehavior);
        }
        
		/// <summary>
		/// Starts animation on dp with SnapshotAndReplace. A null animation removes the current
		/// animations from dp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(643)]
        public void BeginAnimation(DependencyProperty dp, Windows.Media.Animation.AnimationTimeline animation)
        {
        	_FrameworkContentElement.BeginAnimation(dp, animation);
        }
        
		/// <summary>
		/// Like the two-argument form, but the caller picks the handoff. Compose keeps the existing
		/// animations running underneath.
		/// </summary>
		[System.Runtime.InteropServices.DispId(644)]
        public void BeginAnimation(DependencyProperty dp, Windows.Media.Animation.AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
        	_FrameworkContentElement.BeginAnimation(dp, animation, handoffBehavior);
        }
        
		/// <summary>
		/// Returns the value dp would have if no animation were applied. For example, a property
		/// animating toward 100 from a set value of 10 reports 10.
		/// </summary>
		[System.Runtime.InteropServices.DispId(645)]
        public object GetAnimationBaseValue(DependencyProperty dp)
        {
        	return _FrameworkContentElement.GetAnimationBaseValue(dp);
        }
        #endregion
    }
}
