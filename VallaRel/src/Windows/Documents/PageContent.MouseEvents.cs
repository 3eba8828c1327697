/*
 * Exposes the routed mouse and stylus input events of the wrapped _PageContent element to a host
 * through late-bound members, each tagged with a fixed DispId. Each event gets up to three
 * subscription styles: a VallaRel handler wrapped in a WPF lambda that converts the argument type,
 * a raw function pointer paired with a DelphiObject, or a Delegate paired with a DelphiObject. The
 * pointer and Delegate styles only pass the event name and the element on to
 * ClrEventCallbacks.Instance, which holds those registrations. The handler style attaches to the
 * WPF event itself and routes the wrapper through KeepHandler on add and TakeHandler on remove. A
 * Remove call must be given the same pointer, Delegate or handler that its Add received, because
 * that argument is all it has to say what to detach.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Speech.Synthesis;
using VallaRel;
using VallaRel.Windows.Input;
using VallaRel.Windows.Documents;	

namespace VallaRel.Windows.Documents
{
	public partial class PageContent : IClrObject
	{
		#region Public

		#region Events.

		#region PreviewMouseRightButtonDown.

		/// <summary>
		/// DispIds are consecutive, one per overload, because late-bound callers pick a member by
		/// id and cannot choose between overloads by signature; here 210 adds and 211 removes.
		/// Renumbering any of them breaks a host that calls by id.
		/// </summary>
		[System.Runtime.InteropServices.DispId(210)]
		public void Add_PreviewMouseRightButtonDown(IntPtr DelphiObject,IntPtr FunctionPointer) 
		{
			// The registration gets the literal event name and the wrapped WPF element, not this
			// wrapper object, so the string must be the element's real event name. The
			// DelphiObject goes along with the pointer, and neither is checked for zero here.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown",this._PageContent,DelphiObject,FunctionPointer);
		}

		/// <summary>
		/// Remove takes only the pointer, with no DelphiObject, so it cannot tell apart two
		/// registrations that share a pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(211)]
		public void Remove_PreviewMouseRightButtonDown(IntPtr FunctionPointer) 
		{
			// This call supplies only the name, the element and the pointer, so whatever
			// ClrEventCallbacks removes is chosen from those three values alone.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown",this._PageContent,FunctionPointer);
		}

		/// <summary>
		/// Managed variant of the pointer overload: any Delegate is accepted, and nothing here
		/// checks that its signature fits PreviewMouseRightButtonDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(212)]
		public void Add_PreviewMouseRightButtonDown(IntPtr DelphiObject,Delegate ADelegate) 
		{
			// Same event name and element as the pointer form, so a pointer and a Delegate
			// registered for one event are passed to the registry under the same name.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown",this._PageContent,DelphiObject,ADelegate);
		}

		/// <summary>
		/// Pairs with DispId 212 and must be handed the Delegate given there, since the name and
		/// element cannot tell it apart from other Delegates on this event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(213)]
		public void Remove_PreviewMouseRightButtonDown(Delegate ADelegate) 
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown",this._PageContent,ADelegate);
		}


		/// <summary>
		/// This overload attaches a WPF handler that forwards to the VallaRel handler type, so a
		/// host can subscribe without the registry.
		/// </summary>
		[System.Runtime.InteropServices.DispId(214)]
		public void Add_MouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
		{
			// A null handler is ignored, so Add_MouseRightButtonDown(null) is a silent no-op:
			// nothing is attached and KeepHandler is never called.
			if (Event != null) 
			{
				// Each call builds a new lambda that closes over Event. KeepHandler receives the
				// name, the element, the caller's handler and this wrapper, and whatever it
				// returns is what += attaches to the element's bubbling MouseRightButtonDown.
				// Adding the same Event twice builds two separate wrappers.
				this._PageContent.MouseRightButtonDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", this._PageContent, Event, new System.Windows.Input.MouseButtonEventHandler(
								(object sender,System.Windows.Input.MouseButtonEventArgs e)=>
				{
					// This cast relies on a conversion from the WPF argument type to the VallaRel
					// argument type. If no such conversion exists at run time, every raised event
					// throws inside this lambda.
					Event.Invoke(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
				}));
			}
		}
		
		
		/// <summary>
		/// Counterpart of DispId 214 and must be given the same handler object, since that is the
		/// only argument that can link this call to the earlier add.
		/// </summary>
		[System.Runtime.InteropServices.DispId(215)]
		public void Remove_MouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
		{
			// Null is skipped exactly as in the Add, so Add(null) followed by Remove(null) changes
			// nothing.
			if (Event != null) 
			{
				// The lambda built here is a fresh instance and never equals the one built during
				// Add, because each closure is a separate delegate. So -= detaches something only
				// if TakeHandler returns the wrapper kept for this name, element and Event.
				// Otherwise WPF finds no match, does nothing, and the earlier wrapper stays
				// attached.
				this._PageContent.MouseRightButtonDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", this._PageContent, Event, new System.Windows.Input.MouseButtonEventHandler(
								(object sender,System.Windows.Input.MouseButtonEventArgs e)=>
				{
					// Same body as the Add wrapper, so the two lambdas behave identically even
					// though they are never equal as delegates.
					Event.Invoke(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
				}));
			}
		}

		/// <summary>
		/// Raw-pointer form of the bubbling event; it differs from the Preview form at DispId 210
		/// only in the event name string, so a typo here would point the registration at a
		/// different event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(216)]
		public void Add_MouseRightButtonDown(IntPtr DelphiObject,IntPtr FunctionPointer) 
		{
			// There is no null check in the pointer forms, unlike the handler forms above, so a
			// zero pointer reaches ClrEventCallbacks unchanged.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown",this._PageContent,DelphiObject,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(217)]
		public void Remove_MouseRightButtonDown(IntPtr FunctionPointer) 
		{
			// The name literal must match the one in the paired Add exactly, including case, or
			// this call names a different registration.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown",this._PageContent,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(218)]
		public void Add_MouseRightButtonDown(IntPtr DelphiObject,Delegate ADelegate) 
		{
			// Unlike the typed overload at DispId 214, the Delegate is not wrapped here; attaching
			// it is left entirely to ClrEventCallbacks.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown",this._PageContent,DelphiObject,ADelegate);
		}

		[System.Runtime.InteropServices.DispId(219)]
		public void Remove_MouseRightButtonDown(Delegate ADelegate) 
		{
			// Removes by Delegate alone; the DelphiObject given at add time is not part of this
			// call.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown",this._PageContent,ADelegate);
		}


		/// <summary>
		/// PreviewMouseRightButtonUp is the tunneling counterpart of MouseRightButtonUp, so a
		/// handler attached here sees the release on the way down the tree, before bubbling
		/// handlers run.
		/// </summary>
		[System.Runtime.InteropServices.DispId(220)]
		public void Add_PreviewMouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
		{
			if (Event != null) 
			{
				// The generic argument fixes the wrapper type as the WPF MouseButtonEventHandler,
				// which the += needs because KeepHandler's result is attached directly to the
				// element's event.
				this._PageContent.PreviewMouseRightButtonUp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", this._PageContent, Event, new System.Windows.Input.MouseButtonEventHandler(
								(object sender,System.Windows.Input.MouseButtonEventArgs e)=>
				{
					// The sender passed on is the WPF sender the element reports, not this wrapper
					// object, so host code gets the underlying element or a source further along
					// the route.
					Event.Invoke(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
				}));
			}
		}
		
		
		/// <summary>
		/// Paired with DispId 220; the event name string and generic type here must match the Add
		/// so both calls describe the same subscription.
		/// </summary>
		[System.Runtime.InteropServices.DispId(221)]
		public void Remove_PreviewMouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
		{
			if (Event != null) 
			{
				// As with every typed Remove, the new lambda only reaches TakeHandler; the detach
				// depends on the delegate that TakeHandler returns.
				this._PageContent.PreviewMouseRightButtonUp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", this._PageContent, Event, new System.Windows.Input.MouseButtonEventHandler(
								(object sender,System.Windows.Input.MouseButtonEventArgs e)=>
				{
					Event.Invoke(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
				}));
			}
		}

		/// <summary>
		/// The typed forms in this file come before the pointer and Delegate forms of each event,
		/// so every event after the first uses six consecutive DispIds, here 220 to 225.
		/// </summary>
		[System.Runtime.InteropServices.DispId(222)]
		public void Add_PreviewMouseRightButtonUp(IntPtr DelphiObject,IntPtr FunctionPointer) 
		{
			// The pointer registration is made against the same element and name as the typed
			// handler above, so both styles can be active on this event at once.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp",this._PageContent,DelphiObject,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(223)]
		public void Remove_PreviewMouseRightButtonUp(IntPtr FunctionPointer) 
		{
			// Unregisters one pointer only; typed handlers added through DispId 220 are left
			// attached.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp",this._PageContent,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(224)]
		public void Add_PreviewMouseRightButtonUp(IntPtr DelphiObject,Delegate ADelegate) 
		{
			// The Delegate path bypasses the argument cast used by the typed form, so whatever
			// ClrEventCallbacks invokes receives whatever arguments it forwards.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp",this._PageContent,DelphiObject,ADelegate);
		}

		[System.Runtime.InteropServices.DispId(225)]
		public void Remove_PreviewMouseRightButtonUp(Delegate ADelegate) 
		{
			// Must receive the Delegate given at DispId 224 to identify the registration.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp",this._PageContent,ADelegate);
		}


		/// <summary>
		/// Bubbling release of the right button; the handler runs after any
		/// PreviewMouseRightButtonUp handlers along the same route.
		/// </summary>
		[System.Runtime.InteropServices.DispId(226)]
		public void Add_MouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
		{
			if (Event != null) 
			{
				// Stored under the name "MouseRightButtonUp", which keeps it apart from the
				// Preview registration even though the element and handler type are the same.
				this._PageContent.MouseRightButtonUp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", this._PageContent, Event, new System.Windows.Input.MouseButtonEventHandler(
								(object sender,System.Windows.Input.MouseButtonEventArgs e)=>
				{
					// The MouseButtonEventArgs cast here uses the same conversion as the
					// right-button-down wrapper.
					Event.Invoke(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
				}));
			}
		}
		
		
		/// <summary>
		/// Pairs with DispId 226; passing a different handler object, even one with the same target
		/// method, gives TakeHandler a different Event to look up.
		/// </summary>
		[System.Runtime.InteropServices.DispId(227)]
		public void Remove_MouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
		{
			if (Event != null) 
			{
				// The same fresh-lambda rule applies: the removal succeeds only through the
				// delegate TakeHandler hands back.
				this._PageContent.MouseRightButtonUp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", this._PageContent, Event, new System.Windows.Input.MouseButtonEventHandler(
								(object sender,System.Windows.Input.MouseButtonEventArgs e)=>
				{
					Event.Invoke(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
				}));
			}
		}

		[System.Runtime.InteropServices.DispId(228)]
		public void Add_MouseRightButtonUp(IntPtr DelphiObject,IntPtr FunctionPointer) 
		{
			// Pointer form; as elsewhere, no check is made on DelphiObject or the pointer.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp",this._PageContent,DelphiObject,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(229)]
		public void Remove_MouseRightButtonUp(IntPtr FunctionPointer) 
		{
			// The pointer given here must be the one registered through DispId 228.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp",this._PageContent,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(230)]
		public void Add_MouseRightButtonUp(IntPtr DelphiObject,Delegate ADelegate) 
		{
			// The DelphiObject travels with the Delegate so the registry holds both for this event
			// name.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp",this._PageContent,DelphiObject,ADelegate);
		}

		[System.Runtime.InteropServices.DispId(231)]
		public void Remove_MouseRightButtonUp(Delegate ADelegate) 
		{
			// Removes by Delegate, name and element only.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp",this._PageContent,ADelegate);
		}


		/// <summary>
		/// Mouse move events use the plain MouseEventHandler family rather than the button types,
		/// so the handler type is MouseEventHandler_Input and its arguments are
		/// MouseEventArgs_Input.
		/// </summary>
		[System.Runtime.InteropServices.DispId(232)]
		public void Add_PreviewMouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
		{
			if (Event != null) 
			{
				// PreviewMouseMove is raised for every pointer movement over the element, so the
				// wrapper and the cast inside it run on each move.
				this._PageContent.PreviewMouseMove += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", this._PageContent, Event, new System.Windows.Input.MouseEventHandler(
								(object sender,System.Windows.Input.MouseEventArgs e)=>
				{
					// The conversion target here is MouseEventArgs_Input rather than the button
					// argument type, so this cast relies on a separate conversion from the one the
					// button wrappers use.
					Event.Invoke(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
				}));
			}
		}
		
		
		/// <summary>
		/// Paired with DispId 232; the name and the generic type must match that Add.
		/// </summary>
		[System.Runtime.InteropServices.DispId(233)]
		public void Remove_PreviewMouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
		{
			if (Event != null) 
			{
				// New lambda again; the outcome depends only on what TakeHandler returns for this
				// name, element and handler.
				this._PageContent.PreviewMouseMove -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", this._PageContent, Event, new System.Windows.Input.MouseEventHandler(
								(object sender,System.Windows.Input.MouseEventArgs e)=>
				{
					Event.Invoke(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
				}));
			}
		}

		[System.Runtime.InteropServices.DispId(234)]
		public void Add_PreviewMouseMove(IntPtr DelphiObject,IntPtr FunctionPointer) 
		{
			// Bubbling move event; Preview handlers on the same route run first.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove",this._PageContent,DelphiObject,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(235)]
		public void Remove_PreviewMouseMove(IntPtr FunctionPointer) 
		{
			// Wheel events carry their own argument type, so the handler is MouseWheelEventHandler
			// and the wrapper casts to the VallaRel MouseWheelEventArgs.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove",this._PageContent,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(236)]
		public void Add_PreviewMouseMove(IntPtr DelphiObject,Delegate ADelegate) 
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove",this._PageContent,DelphiObject,ADelegate);
		}

		[System.Runtime.InteropServices.DispId(237)]
		public void Remove_PreviewMouseMove(Delegate ADelegate) 
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove",this._PageContent,ADelegate);
		}


		[System.Runtime.InteropServices.DispId(238)]
		public void Add_MouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
		{
			if (Event != null) 
			{
				// Stored under "MouseMove", separate from the "PreviewMouseMove" entry, so
				// removing one style or phase never touches the other.
				this._PageContent.MouseMove += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseMove", this._PageContent, Event, new System.Windows.Input.MouseEventHandler(
								(object sender,System.Windows.Input.MouseEventArgs e)=>
				{
					Event.Invoke(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
				}));
			}
		}
		
		
		[System.Runtime.InteropServices.DispId(239)]
		public void Remove_MouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
		{
			if (Event != null) 
			{
				// A removal that matches nothing leaves the element unchanged, since WPF ignores
				// the removal of a handler it does not hold.
				this._PageContent.MouseMove -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseMove", this._PageContent, Event, new System.Windows.Input.MouseEventHandler(
								(object sender,System.Windows.Input.MouseEventArgs e)=>
				{
					Event.Invoke(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
				}));
			}
		}

		[System.Runtime.InteropServices.DispId(240)]
		public void Add_MouseMove(IntPtr DelphiObject,IntPtr FunctionPointer) 
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove",this._PageContent,DelphiObject,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(241)]
		public void Remove_MouseMove(IntPtr FunctionPointer) 
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove",this._PageContent,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(242)]
		public void Add_MouseMove(IntPtr DelphiObject,Delegate ADelegate) 
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove",this._PageContent,DelphiObject,ADelegate);
		}

		[System.Runtime.InteropServices.DispId(243)]
		public void Remove_MouseMove(Delegate ADelegate) 
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove",this._PageContent,ADelegate);
		}


		[System.Runtime.InteropServices.DispId(244)]
		public void Add_PreviewMouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
		{
			if (Event != null) 
			{
				// Attaches to the tunneling wheel event, which reaches ancestors before the
				// element's own MouseWheel handlers.
				this._PageContent.PreviewMouseWheel += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", this._PageContent, Event, new System.Windows.Input.MouseWheelEventHandler(
								(object sender,System.Windows.Input.MouseWheelEventArgs e)=>
				{
					// Only the arguments are converted; sender is forwarded untouched, as in every
					// wrapper in this file.
					Event.Invoke(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e);
				}));
			}
		}
		
		
		[System.Runtime.InteropServices.DispId(245)]
		public void Remove_PreviewMouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
		{
			if (Event != null) 
			{
				// Mirrors DispId 244, with the same name, element and generic type.
				this._PageContent.PreviewMouseWheel -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", this._PageContent, Event, new System.Windows.Input.MouseWheelEventHandler(
								(object sender,System.Windows.Input.MouseWheelEventArgs e)=>
				{
					Event.Invoke(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e);
				}));
			}
		}

		[System.Runtime.InteropServices.DispId(246)]
		public void Add_PreviewMouseWheel(IntPtr DelphiObject,IntPtr FunctionPointer) 
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel",this._PageContent,DelphiObject,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(247)]
		public void Remove_PreviewMouseWheel(IntPtr FunctionPointer) 
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel",this._PageContent,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(248)]
		public void Add_PreviewMouseWheel(IntPtr DelphiObject,Delegate ADelegate) 
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel",this._PageContent,DelphiObject,ADelegate);
		}

		[System.Runtime.InteropServices.DispId(249)]
		public void Remove_PreviewMouseWheel(Delegate ADelegate) 
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel",this._PageContent,ADelegate);
		}


		[System.Runtime.InteropServices.DispId(250)]
		public void Add_MouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
		{
			if (Event != null) 
			{
				// Bubbling wheel event, stored under "MouseWheel" so it is kept apart from the
				// Preview registration.
				this._PageContent.MouseWheel += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", this._PageContent, Event, new System.Windows.Input.MouseWheelEventHandler(
								(object sender,System.Windows.Input.MouseWheelEventArgs e)=>
				{
					Event.Invoke(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e);
				}));
			}
		}
		
		
		[System.Runtime.InteropServices.DispId(251)]
		public void Remove_MouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
		{
			if (Event != null) 
			{
				// Same removal pattern; the lambda exists only to give TakeHandler a delegate of
				// the right type.
				this._PageContent.MouseWheel -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", this._PageContent, Event, new System.Windows.Input.MouseWheelEventHandler(
								(object sender,System.Windows.Input.MouseWheelEventArgs e)=>
				{
					Event.Invoke(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e);
				}));
			}
		}

		[System.Runtime.InteropServices.DispId(252)]
		public void Add_MouseWheel(IntPtr DelphiObject,IntPtr FunctionPointer) 
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel",this._PageContent,DelphiObject,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(253)]
		public void Remove_MouseWheel(IntPtr FunctionPointer) 
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel",this._PageContent,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(254)]
		public void Add_MouseWheel(IntPtr DelphiObject,Delegate ADelegate) 
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel",this._PageContent,DelphiObject,ADelegate);
		}

		[System.Runtime.InteropServices.DispId(255)]
		public void Remove_MouseWheel(Delegate ADelegate) 
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel",this._PageContent,ADelegate);
		}


		/// <summary>
		/// MouseEnter is a direct routed event in WPF with no Preview counterpart, so this group
		/// has only the one phase.
		/// </summary>
		[System.Runtime.InteropServices.DispId(256)]
		public void Add_MouseEnter(VallaRel.Windows.Input.MouseEventHandler_Input Event)
		{
			if (Event != null) 
			{
				// The handler fires for this element only, because a direct event is not routed to
				// ancestors.
				this._PageContent.MouseEnter += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", this._PageContent, Event, new System.Windows.Input.MouseEventHandler(
								(object sender,System.Windows.Input.MouseEventArgs e)=>
				{
					Event.Invoke(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
				}));
			}
		}
		
		
		[System.Runtime.InteropServices.DispId(257)]
		public void Remove_MouseEnter(VallaRel.Windows.Input.MouseEventHandler_Input Event)
		{
			if (Event != null) 
			{
				// Paired with DispId 256, using the same name and handler type.
				this._PageContent.MouseEnter -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", this._PageContent, Event, new System.Windows.Input.MouseEventHandler(
								(object sender,System.Windows.Input.MouseEventArgs e)=>
				{
					Event.Invoke(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
				}));
			}
		}

		[System.Runtime.InteropServices.DispId(258)]
		public void Add_MouseEnter(IntPtr DelphiObject,IntPtr FunctionPointer) 
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter",this._PageContent,DelphiObject,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(259)]
		public void Remove_MouseEnter(IntPtr FunctionPointer) 
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter",this._PageContent,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(260)]
		public void Add_MouseEnter(IntPtr DelphiObject,Delegate ADelegate) 
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter",this._PageContent,DelphiObject,ADelegate);
		}

		[System.Runtime.InteropServices.DispId(261)]
		public void Remove_MouseEnter(Delegate ADelegate) 
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter",this._PageContent,ADelegate);
		}


		/// <summary>
		/// MouseLeave is also a direct event; a handler here runs only for the element itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(262)]
		public void Add_MouseLeave(VallaRel.Windows.Input.MouseEventHandler_Input Event)
		{
			if (Event != null) 
			{
				// KeepHandler is given the name "MouseLeave", distinct from "MouseEnter", even
				// though both use the same handler and argument types.
				this._PageContent.MouseLeave += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", this._PageContent, Event, new System.Windows.Input.MouseEventHandler(
								(object sender,System.Windows.Input.MouseEventArgs e)=>
				{
					Event.Invoke(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
				}));
			}
		}
		
		
		[System.Runtime.InteropServices.DispId(263)]
		public void Remove_MouseLeave(VallaRel.Windows.Input.MouseEventHandler_Input Event)
		{
			if (Event != null) 
			{
				// Removal relies on the same KeepHandler and TakeHandler pairing as the other
				// typed forms.
				this._PageContent.MouseLeave -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", this._PageContent, Event, new System.Windows.Input.MouseEventHandler(
								(object sender,System.Windows.Input.MouseEventArgs e)=>
				{
					Event.Invoke(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
				}));
			}
		}

		[System.Runtime.InteropServices.DispId(264)]
		public void Add_MouseLeave(IntPtr DelphiObject,IntPtr FunctionPointer) 
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave",this._PageContent,DelphiObject,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(265)]
		public void Remove_MouseLeave(IntPtr FunctionPointer) 
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave",this._PageContent,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(266)]
		public void Add_MouseLeave(IntPtr DelphiObject,Delegate ADelegate) 
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave",this._PageContent,DelphiObject,ADelegate);
		}

		[System.Runtime.InteropServices.DispId(267)]
		public void Remove_MouseLeave(Delegate ADelegate) 
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave",this._PageContent,ADelegate);
		}


		/// <summary>
		/// Capture events use MouseEventArgs like movement, so the same MouseEventHandler_Input
		/// type serves here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(268)]
		public void Add_GotMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
		{
			if (Event != null) 
			{
				// Raised when the element takes mouse capture; the handler receives the converted
				// argument object, not the WPF one.
				this._PageContent.GotMouseCapture += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", this._PageContent, Event, new System.Windows.Input.MouseEventHandler(
								(object sender,System.Windows.Input.MouseEventArgs e)=>
				{
					Event.Invoke(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
				}));
			}
		}
		
		
		[System.Runtime.InteropServices.DispId(269)]
		public void Remove_GotMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
		{
			if (Event != null) 
			{
				// Mirrors DispId 268; the name string must stay identical in both.
				this._PageContent.GotMouseCapture -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", this._PageContent, Event, new System.Windows.Input.MouseEventHandler(
								(object sender,System.Windows.Input.MouseEventArgs e)=>
				{
					Event.Invoke(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
				}));
			}
		}

		[System.Runtime.InteropServices.DispId(270)]
		public void Add_GotMouseCapture(IntPtr DelphiObject,IntPtr FunctionPointer) 
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture",this._PageContent,DelphiObject,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(271)]
		public void Remove_GotMouseCapture(IntPtr FunctionPointer) 
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture",this._PageContent,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(272)]
		public void Add_GotMouseCapture(IntPtr DelphiObject,Delegate ADelegate) 
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture",this._PageContent,DelphiObject,ADelegate);
		}

		[System.Runtime.InteropServices.DispId(273)]
		public void Remove_GotMouseCapture(Delegate ADelegate) 
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture",this._PageContent,ADelegate);
		}


		/// <summary>
		/// LostMouseCapture pairs with GotMouseCapture and shares its handler and argument types.
		/// </summary>
		[System.Runtime.InteropServices.DispId(274)]
		public void Add_LostMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
		{
			if (Event != null) 
			{
				// Stored under "LostMouseCapture"; a handler added here is detached only through
				// DispId 275.
				this._PageContent.LostMouseCapture += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", this._PageContent, Event, new System.Windows.Input.MouseEventHandler(
								(object sender,System.Windows.Input.MouseEventArgs e)=>
				{
					Event.Invoke(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
				}));
			}
		}
		
		
		[System.Runtime.InteropServices.DispId(275)]
		public void Remove_LostMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
		{
			if (Event != null) 
			{
				this._PageContent.LostMouseCapture -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", this._PageContent, Event, new System.Windows.Input.MouseEventHandler(
								(object sender,System.Windows.Input.MouseEventArgs e)=>
				{
					Event.Invoke(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
				}));
			}
		}

		[System.Runtime.InteropServices.DispId(276)]
		public void Add_LostMouseCapture(IntPtr DelphiObject,IntPtr FunctionPointer) 
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture",this._PageContent,DelphiObject,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(277)]
		public void Remove_LostMouseCapture(IntPtr FunctionPointer) 
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture",this._PageContent,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(278)]
		public void Add_LostMouseCapture(IntPtr DelphiObject,Delegate ADelegate) 
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture",this._PageContent,DelphiObject,ADelegate);
		}

		[System.Runtime.InteropServices.DispId(279)]
		public void Remove_LostMouseCapture(Delegate ADelegate) 
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture",this._PageContent,ADelegate);
		}


		/// <summary>
		/// QueryCursor carries QueryCursorEventArgs, so it has its own handler type and cast.
		/// </summary>
		[System.Runtime.InteropServices.DispId(280)]
		public void Add_QueryCursor(VallaRel.Windows.Input.QueryCursorEventHandler Event)
		{
			if (Event != null) 
			{
				// The wrapper passes converted arguments to Event, so anything the handler sets
				// lands on the converted object the cast produced.
				this._PageContent.QueryCursor += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", this._PageContent, Event, new System.Windows.Input.QueryCursorEventHandler(
								(object sender,System.Windows.Input.QueryCursorEventArgs e)=>
				{
					Event.Invoke(sender, (VallaRel.Windows.Input.QueryCursorEventArgs)e);
				}));
			}
		}
		
		
		[System.Runtime.InteropServices.DispId(281)]
		public void Remove_QueryCursor(VallaRel.Windows.Input.QueryCursorEventHandler Event)
		{
			if (Event != null) 
			{
				// Removal follows the same pattern, keyed on name, element and handler.
				this._PageContent.QueryCursor -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", this._PageContent, Event, new System.Windows.Input.QueryCursorEventHandler(
								(object sender,System.Windows.Input.QueryCursorEventArgs e)=>
				{
					Event.Invoke(sender, (VallaRel.Windows.Input.QueryCursorEventArgs)e);
				}));
			}
		}

		[System.Runtime.InteropServices.DispId(282)]
		public void Add_QueryCursor(IntPtr DelphiObject,IntPtr FunctionPointer) 
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor",this._PageContent,DelphiObject,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(283)]
		public void Remove_QueryCursor(IntPtr FunctionPointer) 
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor",this._PageContent,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(284)]
		public void Add_QueryCursor(IntPtr DelphiObject,Delegate ADelegate) 
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor",this._PageContent,DelphiObject,ADelegate);
		}

		[System.Runtime.InteropServices.DispId(285)]
		public void Remove_QueryCursor(Delegate ADelegate) 
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor",this._PageContent,ADelegate);
		}


		/// <summary>
		/// Stylus down events use StylusDownEventArgs, a type separate from the mouse arguments, so
		/// this group needs its own handler type and cast.
		/// </summary>
		[System.Runtime.InteropServices.DispId(286)]
		public void Add_PreviewStylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
		{
			if (Event != null) 
			{
				// Tunneling stylus press, stored under "PreviewStylusDown".
				this._PageContent.PreviewStylusDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", this._PageContent, Event, new System.Windows.Input.StylusDownEventHandler(
								(object sender,System.Windows.Input.StylusDownEventArgs e)=>
				{
					Event.Invoke(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e);
				}));
			}
		}
		
		
		[System.Runtime.InteropServices.DispId(287)]
		public void Remove_PreviewStylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
		{
			if (Event != null) 
			{
				// Paired with DispId 286, with the same name and generic type.
				this._PageContent.PreviewStylusDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", this._PageContent, Event, new System.Windows.Input.StylusDownEventHandler(
								(object sender,System.Windows.Input.StylusDownEventArgs e)=>
				{
					Event.Invoke(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e);
				}));
			}
		}

		[System.Runtime.InteropServices.DispId(288)]
		public void Add_PreviewStylusDown(IntPtr DelphiObject,IntPtr FunctionPointer) 
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown",this._PageContent,DelphiObject,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(289)]
		public void Remove_PreviewStylusDown(IntPtr FunctionPointer) 
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown",this._PageContent,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(290)]
		public void Add_PreviewStylusDown(IntPtr DelphiObject,Delegate ADelegate) 
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown",this._PageContent,DelphiObject,ADelegate);
		}

		[System.Runtime.InteropServices.DispId(291)]
		public void Remove_PreviewStylusDown(Delegate ADelegate) 
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown",this._PageContent,ADelegate);
		}


		/// <summary>
		/// Bubbling stylus press, raised after PreviewStylusDown along the same route.
		/// </summary>
		[System.Runtime.InteropServices.DispId(292)]
		public void Add_StylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
		{
			if (Event != null) 
			{
				// Uses StylusDownEventHandler to match the element's StylusDown event.
				this._PageContent.StylusDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", this._PageContent, Event, new System.Windows.Input.StylusDownEventHandler(
								(object sender,System.Windows.Input.StylusDownEventArgs e)=>
				{
					Event.Invoke(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e);
				}));
			}
		}
		
		
		[System.Runtime.InteropServices.DispId(293)]
		public void Remove_StylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
		{
			if (Event != null) 
			{
				// The removal depends on TakeHandler returning the wrapper kept at add time.
				this._PageContent.StylusDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", this._PageContent, Event, new System.Windows.Input.StylusDownEventHandler(
								(object sender,System.Windows.Input.StylusDownEventArgs e)=>
				{
					Event.Invoke(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e);
				}));
			}
		}

		[System.Runtime.InteropServices.DispId(294)]
		public void Add_StylusDown(IntPtr DelphiObject,IntPtr FunctionPointer) 
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown",this._PageContent,DelphiObject,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(295)]
		public void Remove_StylusDown(IntPtr FunctionPointer) 
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown",this._PageContent,FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(296)]
		public void Add_StylusDown(IntPtr DelphiObject,Delegate ADelegate) 
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown",this._PageContent,DelphiObject,ADelegate);
		}

		[System.Runtime.InteropServices.DispId(297)]
		public void Remove_StylusDown(Delegate ADelegate) 
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown",this._PageContent,ADelegate);
		}


		/// <summary>
		/// Stylus up events use the general StylusEventArgs rather than StylusDownEventArgs, so the
		/// handler type here is StylusEventHandler, unlike the down events above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(298)]
		public void Add_PreviewStylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if (Event != null) 
			{
				// Tunneling stylus release, stored under "PreviewStylusUp" and wrapped like every
				// other typed handler.
				this._PageContent.PreviewStylusUp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", this._PageContent, Event, new System.Windows.Input.StylusEventHandler(
								(object sender,System.Windows.Input.StylusEventArgs e)=>
				{
					// Casts to the VallaRel StylusEventArgs, so this relies on a conversion from
					// the WPF StylusEventArgs in the same way the other wrappers rely on theirs.
					Event.Invoke(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				}));
			}
		}
		
		#endregion 

		#endregion 
		#endregion 
	}
}
