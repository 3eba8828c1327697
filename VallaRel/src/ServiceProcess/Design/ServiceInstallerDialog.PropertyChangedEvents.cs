/*
 * Exposes the change and click events of the dialog held in _ServiceInstallerDialog to outside
 * callers through add and remove methods with dispatch ids, one block of methods per event. Each
 * event can take up to three subscription forms: a managed handler that is wrapped in a lambda and
 * attached with += or -=, an object pointer plus a raw function pointer, and an object pointer
 * plus a Delegate. Every form goes through the shared ClrEventCallbacks.Instance, keyed by an
 * event-name string and the dialog instance. The pointer and Delegate forms leave all the work to
 * that registry, while the managed form uses it to keep and later take back the exact delegate
 * attached to the dialog. Each remove method takes the same handler, pointer or delegate as its
 * add counterpart, but no object pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.ServiceProcess.Design;
using VallaRel.Windows.Forms;

namespace VallaRel.ServiceProcess.Design
{		
	public partial class ServiceInstallerDialog : IClrObject
	{

		#region Events
		/// <summary>
		/// Dispatch ids run consecutively through the file, and a full event block uses six ids in
		/// a fixed order: managed add, managed remove, pointer add, pointer remove, Delegate add,
		/// Delegate remove. For example, CausesValidationChanged holds 309 to 314, so
		/// ClientSizeChanged starts at 315. Overloads that share a name carry distinct ids, and
		/// changing an id changes which method a caller binding by id reaches.
		/// BindingContextChanged has only its Delegate pair here, at 307 and 308.
		/// </summary>
		[DispId(307)]
		public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            // The object pointer and the delegate are passed on unchecked, so a null ADelegate or
            // a zero DelphiObject is not filtered here the way the managed overloads filter a null
            // handler; what happens then is up to RegisterEventCallBack.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
			
		}

		[DispId(308)]
		public void Remove_BindingContextChanged(Delegate ADelegate)
		{
            // Removal names the registration by event string, dialog and delegate only, so the
            // delegate passed here has to be the same one given to Add_BindingContextChanged.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _ServiceInstallerDialog, ADelegate);
			
		}

		/// <summary>
		/// Subscribes a managed handler. A null handler returns at once, with neither the dialog
		/// nor the registry touched. The handler is not attached directly: a System.EventHandler
		/// lambda that forwards to it is built, KeepHandler receives both the original handler and
		/// that wrapper, and whatever delegate KeepHandler returns is what gets added to the
		/// dialog's event.
		/// </summary>
		[DispId(309)]
		public void Add_CausesValidationChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				// The lambda captures Event, so while the subscription stands, the dialog's
				// invocation list keeps the caller's handler reachable.
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					// The handler runs synchronously inside the dialog's raising of
					// CausesValidationChanged, so an exception it throws propagates into that
					// raise rather than back to the caller of this add method.
					Event.Invoke(sender, (EventArgs)e);
				});
            // The name string is the only thing telling KeepHandler which event this is; when a
            // block is copied for another event, the string and the event after += must be changed
            // together.
            _ServiceInstallerDialog.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _ServiceInstallerDialog, Event, EventHandler);
			} 
		}
		/// <summary>
		/// Builds a wrapper just as the add method does, but each lambda expression evaluated here
		/// creates a new delegate instance that is not equal to the one attached earlier, so
		/// subtracting this wrapper directly would detach nothing. That is why the -= uses whatever
		/// TakeHandler returns for this name, dialog and handler.
		/// </summary>
		[DispId(310)]
		public void Remove_CausesValidationChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				// This wrapper is built only to be passed to TakeHandler; it is never invoked by
				// this method.
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            _ServiceInstallerDialog.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _ServiceInstallerDialog, Event, EventHandler);
			}
			
		}
		/// <summary>
		/// Raw-pointer form: the object pointer and function pointer go to RegisterEventCallBack
		/// together, and this method has no wrapper and no +=, so any attachment to the dialog's
		/// CausesValidationChanged happens inside ClrEventCallbacks.
		/// </summary>
		[DispId(311)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
			
		}

		/// <summary>
		/// Only the function pointer identifies what to undo, so the same pointer value that went
		/// to the pointer form of Add_CausesValidationChanged must come back here.
		/// </summary>
		[DispId(312)]
		public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _ServiceInstallerDialog, FunctionPointer);
			
		}

		/// <summary>
		/// Same registration as the pointer form, except that the callback arrives as a Delegate;
		/// the compiler picks the matching RegisterEventCallBack overload from the static type of
		/// ADelegate.
		/// </summary>
		[DispId(313)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
			
		}

		/// <summary>
		/// Pairs with the Delegate add above; passing a delegate that was registered through the
		/// raw-pointer form reaches a different UnRegisterEventCallBack overload.
		/// </summary>
		[DispId(314)]
		public void Remove_CausesValidationChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _ServiceInstallerDialog, ADelegate);
			
		}

		/// <summary>
		/// Same managed wrapping as CausesValidationChanged, applied to ClientSizeChanged; this
		/// block holds ids 315 to 320.
		/// </summary>
		[DispId(315)]
		public void Add_ClientSizeChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            // KeepHandler is called with System.EventHandler as its type argument, which fixes the
            // return type so it can be added to ClientSizeChanged.
            _ServiceInstallerDialog.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _ServiceInstallerDialog, Event, EventHandler);
			} 
		}
		/// <summary>
		/// A null handler is ignored, so calling this with null never reaches TakeHandler or the
		/// event.
		/// </summary>
		[DispId(316)]
		public void Remove_ClientSizeChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            _ServiceInstallerDialog.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _ServiceInstallerDialog, Event, EventHandler);
			}
			
		}
		/// <summary>
		/// The function pointer is stored under the name ClientSizeChanged; removing it under
		/// another event name would not match this registration's key.
		/// </summary>
		[DispId(317)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
			
		}

		[DispId(318)]
		public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _ServiceInstallerDialog, FunctionPointer);
			
		}

		[DispId(319)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
			
		}

		[DispId(320)]
		public void Remove_ClientSizeChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _ServiceInstallerDialog, ADelegate);
			
		}

		/// <summary>
		/// ContextMenuChanged block, ids 321 to 326, following the same six-method order.
		/// </summary>
		[DispId(321)]
		public void Add_ContextMenuChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            // Adding the same managed handler twice calls KeepHandler twice with two different
            // wrappers; how many end up attached depends on what KeepHandler returns each time.
            _ServiceInstallerDialog.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _ServiceInstallerDialog, Event, EventHandler);
			} 
		}
		[DispId(322)]
		public void Remove_ContextMenuChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            // The handler passed must be the one given to Add_ContextMenuChanged, since it is one
            // of the values TakeHandler is given to find the attached delegate.
            _ServiceInstallerDialog.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _ServiceInstallerDialog, Event, EventHandler);
			}
			
		}
		[DispId(323)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
			
		}

		[DispId(324)]
		public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _ServiceInstallerDialog, FunctionPointer);
			
		}

		[DispId(325)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
			
		}

		[DispId(326)]
		public void Remove_ContextMenuChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _ServiceInstallerDialog, ADelegate);
			
		}

		/// <summary>
		/// ContextMenuStripChanged block, ids 327 to 332; its name string differs from
		/// ContextMenuChanged only by the Strip suffix, so the two blocks must not be confused when
		/// editing.
		/// </summary>
		[DispId(327)]
		public void Add_ContextMenuStripChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            _ServiceInstallerDialog.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _ServiceInstallerDialog, Event, EventHandler);
			} 
		}
		[DispId(328)]
		public void Remove_ContextMenuStripChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            _ServiceInstallerDialog.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _ServiceInstallerDialog, Event, EventHandler);
			}
			
		}
		[DispId(329)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
			
		}

		[DispId(330)]
		public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _ServiceInstallerDialog, FunctionPointer);
			
		}

		[DispId(331)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
			
		}

		[DispId(332)]
		public void Remove_ContextMenuStripChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _ServiceInstallerDialog, ADelegate);
			
		}

		/// <summary>
		/// CursorChanged block, ids 333 to 338.
		/// </summary>
		[DispId(333)]
		public void Add_CursorChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            _ServiceInstallerDialog.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _ServiceInstallerDialog, Event, EventHandler);
			} 
		}
		[DispId(334)]
		public void Remove_CursorChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            // Detaching from CursorChanged uses the delegate returned by TakeHandler, not the
            // wrapper built two lines above.
            _ServiceInstallerDialog.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _ServiceInstallerDialog, Event, EventHandler);
			}
			
		}
		[DispId(335)]
		public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
			
		}

		[DispId(336)]
		public void Remove_CursorChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _ServiceInstallerDialog, FunctionPointer);
			
		}

		[DispId(337)]
		public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
			
		}

		[DispId(338)]
		public void Remove_CursorChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _ServiceInstallerDialog, ADelegate);
			
		}

		/// <summary>
		/// DockChanged block, ids 339 to 344.
		/// </summary>
		[DispId(339)]
		public void Add_DockChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            // The sender the wrapper passes on is whatever object raises DockChanged on the
            // dialog, unchanged.
            _ServiceInstallerDialog.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _ServiceInstallerDialog, Event, EventHandler);
			} 
		}
		[DispId(340)]
		public void Remove_DockChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            _ServiceInstallerDialog.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _ServiceInstallerDialog, Event, EventHandler);
			}
			
		}
		[DispId(341)]
		public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
			
		}

		[DispId(342)]
		public void Remove_DockChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _ServiceInstallerDialog, FunctionPointer);
			
		}

		[DispId(343)]
		public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
			
		}

		[DispId(344)]
		public void Remove_DockChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _ServiceInstallerDialog, ADelegate);
			
		}

		/// <summary>
		/// EnabledChanged block, ids 345 to 350.
		/// </summary>
		[DispId(345)]
		public void Add_EnabledChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            _ServiceInstallerDialog.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _ServiceInstallerDialog, Event, EventHandler);
			} 
		}
		[DispId(346)]
		public void Remove_EnabledChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            _ServiceInstallerDialog.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ServiceInstallerDialog, Event, EventHandler);
			}
			
		}
		[DispId(347)]
		public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
			
		}

		[DispId(348)]
		public void Remove_EnabledChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ServiceInstallerDialog, FunctionPointer);
			
		}

		[DispId(349)]
		public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
			
		}

		[DispId(350)]
		public void Remove_EnabledChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ServiceInstallerDialog, ADelegate);
			
		}

		/// <summary>
		/// FontChanged block, ids 351 to 356.
		/// </summary>
		[DispId(351)]
		public void Add_FontChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            _ServiceInstallerDialog.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _ServiceInstallerDialog, Event, EventHandler);
			} 
		}
		[DispId(352)]
		public void Remove_FontChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            _ServiceInstallerDialog.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _ServiceInstallerDialog, Event, EventHandler);
			}
			
		}
		[DispId(353)]
		public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
			
		}

		[DispId(354)]
		public void Remove_FontChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _ServiceInstallerDialog, FunctionPointer);
			
		}

		/// <summary>
		/// The Delegate form keeps ADelegate as a Delegate rather than a typed System.EventHandler,
		/// so its signature is not checked against FontChanged when it is added here.
		/// </summary>
		[DispId(355)]
		public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
			
		}

		[DispId(356)]
		public void Remove_FontChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _ServiceInstallerDialog, ADelegate);
			
		}

		/// <summary>
		/// ForeColorChanged block, ids 357 to 362.
		/// </summary>
		[DispId(357)]
		public void Add_ForeColorChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            _ServiceInstallerDialog.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _ServiceInstallerDialog, Event, EventHandler);
			} 
		}
		[DispId(358)]
		public void Remove_ForeColorChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            // The -= is inside the null check, so a null handler never reaches ForeColorChanged or
            // TakeHandler.
            _ServiceInstallerDialog.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _ServiceInstallerDialog, Event, EventHandler);
			}
			
		}
		[DispId(359)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
			
		}

		[DispId(360)]
		public void Remove_ForeColorChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ServiceInstallerDialog, FunctionPointer);
			
		}

		[DispId(361)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
			
		}

		[DispId(362)]
		public void Remove_ForeColorChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ServiceInstallerDialog, ADelegate);
			
		}

		/// <summary>
		/// LocationChanged block, ids 363 to 368.
		/// </summary>
		[DispId(363)]
		public void Add_LocationChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            _ServiceInstallerDialog.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _ServiceInstallerDialog, Event, EventHandler);
			} 
		}
		[DispId(364)]
		public void Remove_LocationChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            _ServiceInstallerDialog.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ServiceInstallerDialog, Event, EventHandler);
			}
			
		}
		[DispId(365)]
		public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
			
		}

		[DispId(366)]
		public void Remove_LocationChanged(IntPtr FunctionPointer)
		{
            // Only the function pointer and the event name separate this registration from others
            // on the same dialog; a pointer registered for a different event is not touched by
            // this call's LocationChanged key.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ServiceInstallerDialog, FunctionPointer);
			
		}

		[DispId(367)]
		public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
			
		}

		[DispId(368)]
		public void Remove_LocationChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ServiceInstallerDialog, ADelegate);
			
		}

		/// <summary>
		/// RegionChanged block, ids 369 to 374.
		/// </summary>
		[DispId(369)]
		public void Add_RegionChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            // Same KeepHandler pattern, under the string RegionChanged.
            _ServiceInstallerDialog.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _ServiceInstallerDialog, Event, EventHandler);
			} 
		}
		[DispId(370)]
		public void Remove_RegionChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            _ServiceInstallerDialog.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _ServiceInstallerDialog, Event, EventHandler);
			}
			
		}
		[DispId(371)]
		public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
			
		}

		[DispId(372)]
		public void Remove_RegionChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _ServiceInstallerDialog, FunctionPointer);
			
		}

		[DispId(373)]
		public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
			
		}

		[DispId(374)]
		public void Remove_RegionChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _ServiceInstallerDialog, ADelegate);
			
		}

		/// <summary>
		/// RightToLeftChanged block, ids 375 to 380.
		/// </summary>
		[DispId(375)]
		public void Add_RightToLeftChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            // The wrapper is typed System.EventHandler because RightToLeftChanged takes that
            // delegate type, like every event in this file except ControlAdded.
            _ServiceInstallerDialog.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ServiceInstallerDialog, Event, EventHandler);
			} 
		}
		[DispId(376)]
		public void Remove_RightToLeftChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            _ServiceInstallerDialog.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ServiceInstallerDialog, Event, EventHandler);
			}
			
		}
		[DispId(377)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
			
		}

		[DispId(378)]
		public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ServiceInstallerDialog, FunctionPointer);
			
		}

		[DispId(379)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
			
		}

		[DispId(380)]
		public void Remove_RightToLeftChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ServiceInstallerDialog, ADelegate);
			
		}

		/// <summary>
		/// SizeChanged block, ids 381 to 386; it is separate from ClientSizeChanged and uses its
		/// own name string.
		/// </summary>
		[DispId(381)]
		public void Add_SizeChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            _ServiceInstallerDialog.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _ServiceInstallerDialog, Event, EventHandler);
			} 
		}
		[DispId(382)]
		public void Remove_SizeChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            // TakeHandler is asked under SizeChanged, so a handler added through
            // Add_ClientSizeChanged is not found here.
            _ServiceInstallerDialog.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _ServiceInstallerDialog, Event, EventHandler);
			}
			
		}
		[DispId(383)]
		public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
			
		}

		[DispId(384)]
		public void Remove_SizeChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ServiceInstallerDialog, FunctionPointer);
			
		}

		[DispId(385)]
		public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
			
		}

		[DispId(386)]
		public void Remove_SizeChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ServiceInstallerDialog, ADelegate);
			
		}

		/// <summary>
		/// TextChanged block, ids 387 to 392.
		/// </summary>
		[DispId(387)]
		public void Add_TextChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            _ServiceInstallerDialog.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ServiceInstallerDialog, Event, EventHandler);
			} 
		}
		[DispId(388)]
		public void Remove_TextChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            _ServiceInstallerDialog.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ServiceInstallerDialog, Event, EventHandler);
			}
			
		}
		/// <summary>
		/// Raw-pointer registration for TextChanged; the pointer is stored, not called, at this
		/// point.
		/// </summary>
		[DispId(389)]
		public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
			
		}

		[DispId(390)]
		public void Remove_TextChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ServiceInstallerDialog, FunctionPointer);
			
		}

		[DispId(391)]
		public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
			
		}

		[DispId(392)]
		public void Remove_TextChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ServiceInstallerDialog, ADelegate);
			
		}

		/// <summary>
		/// VisibleChanged block, ids 393 to 398.
		/// </summary>
		[DispId(393)]
		public void Add_VisibleChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            // The returned delegate is what stays on VisibleChanged, so it is also what
            // Remove_VisibleChanged has to get back from TakeHandler.
            _ServiceInstallerDialog.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ServiceInstallerDialog, Event, EventHandler);
			} 
		}
		[DispId(394)]
		public void Remove_VisibleChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            _ServiceInstallerDialog.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ServiceInstallerDialog, Event, EventHandler);
			}
			
		}
		[DispId(395)]
		public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
			
		}

		[DispId(396)]
		public void Remove_VisibleChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ServiceInstallerDialog, FunctionPointer);
			
		}

		[DispId(397)]
		public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
			
		}

		[DispId(398)]
		public void Remove_VisibleChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ServiceInstallerDialog, ADelegate);
			
		}

		/// <summary>
		/// Click block, ids 399 to 404; Click reports an action rather than a property change, but
		/// the wrapping and registry calls are the same as for the change events.
		/// </summary>
		[DispId(399)]
		public void Add_Click(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            // Each click raised by the dialog runs the wrapper, which calls the caller's handler
            // with the same sender and arguments.
            _ServiceInstallerDialog.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ServiceInstallerDialog, Event, EventHandler);
			} 
		}
		[DispId(400)]
		public void Remove_Click(EventHandler Event)
		{
			if (Event != null) 
			{
				var EventHandler = new System.EventHandler((object sender, System.EventArgs e) => 
				{
					Event.Invoke(sender, (EventArgs)e);
				});
            _ServiceInstallerDialog.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ServiceInstallerDialog, Event, EventHandler);
			}
			
		}
		[DispId(401)]
		public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
			
		}

		[DispId(402)]
		public void Remove_Click(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ServiceInstallerDialog, FunctionPointer);
			
		}

		/// <summary>
		/// Delegate form for Click; its matching removal is at id 404.
		/// </summary>
		[DispId(403)]
		public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ServiceInstallerDialog, DelphiObject, ADelegate);
			
		}

		[DispId(404)]
		public void Remove_Click(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ServiceInstallerDialog, ADelegate);
			
		}

		/// <summary>
		/// ControlAdded pairs two handler types. The subscription on the dialog uses the Windows
		/// Forms ControlEventHandler, while the host's callback uses the VallaRel
		/// ControlEventHandler. The wrapper bridges the two.
		/// </summary>
		[DispId(405)]
		public void Add_ControlAdded(VallaRel.Windows.Forms.ControlEventHandler Event)
		{
			// A null VallaRel handler skips both the wrapper and KeepHandler, and the dialog's
			// ControlAdded is left unchanged.
			if (Event != null) 
			{
				var EventHandler = new System.Windows.Forms.ControlEventHandler((object sender, System.Windows.Forms.ControlEventArgs e) => 
				{
					// Each System.Windows.Forms.ControlEventArgs is cast to the VallaRel argument
					// type before the host's handler sees it. Any exception from that conversion
					// surfaces while the dialog is raising ControlAdded, not when the handler is
					// added.
					Event.Invoke(sender, (VallaRel.Windows.Forms.ControlEventArgs)e);
				});
            // The type argument is the Windows Forms ControlEventHandler, so the value KeepHandler
            // returns has the type ControlAdded accepts, while Event, passed beside it, stays the
            // VallaRel handler type.
            _ServiceInstallerDialog.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ServiceInstallerDialog, Event, EventHandler);
			} 
		}
		/// <summary>
		/// A null handler is ignored here as well. ClrEventCallbacks hands back the delegate that
		/// Add_ControlAdded subscribed for this handler, so this detaches it.
		/// </summary>
		[DispId(406)]
		public void Remove_ControlAdded(VallaRel.Windows.Forms.ControlEventHandler Event)
		{
			if (Event != null) 
			{
				// This lambda has the same body as the one built at subscription, but it is a
				// separate delegate instance; it serves only as a value passed to TakeHandler.
				var EventHandler = new System.Windows.Forms.ControlEventHandler((object sender, System.Windows.Forms.ControlEventArgs e) => 
				{
					Event.Invoke(sender, (VallaRel.Windows.Forms.ControlEventArgs)e);
				});
            // The name string ControlAdded has to match the one used at subscription for
            // TakeHandler to find the kept delegate.
            _ServiceInstallerDialog.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ServiceInstallerDialog, Event, EventHandler);
			}
			
		}
		/// <summary>
		/// Raw-pointer registration for ControlAdded at id 407, the last id in this region; as in
		/// the other pointer forms, no null or zero check comes first.
		/// </summary>
		[DispId(407)]
		public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
			
		}

		#endregion

		
	}
}
