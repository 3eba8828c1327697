/*
 * Forwards the focus-loss, mouse, move, key-preview, resize, UI-cue and style-change events of the
 * wrapped _ByteViewer control to subscribers outside it. Managed callers pass a typed handler. It
 * is wrapped in a lambda, handed to ClrEventCallbacks.Instance.KeepHandler together with the event
 * name and the control, and the result is attached to the control's event. Managed removal asks
 * TakeHandler, with the same name, control and original handler, for the delegate to detach. COM
 * callers instead register a native object with a function pointer or a Delegate through
 * RegisterEventCallBack, and drop it through UnRegisterEventCallBack with the event name, the
 * control and the pointer or delegate. Every method carries a DispId so dispatch clients can call
 * it by number; the numbers run in sequence from 385 to 479.
 */
using System;
using System.ComponentModel.Design;

namespace VallaRel.ComponentModel.Design
{
	public partial class ByteViewer : IClrObject
	{
		

		#region property events
		
		#region managed code (not for COM)
		#region public
		/// <summary>
		/// Add_LostFocus and Remove_LostFocus pass the same literal event name, the same control
		/// and the same caller handler to ClrEventCallbacks. Keeping those three identical between
		/// the pair is what lets the removal refer back to the subscription the add made.
		/// </summary>
		[System.Runtime.InteropServices.DispId(385)]
		public void Add_LostFocus(System.EventHandler Event)
		{
			// A null handler is ignored rather than wrapped. Without this check the lambda would
			// close over null and throw only later, when LostFocus fires. The casts to Object and
			// EventArgs are upcasts with no effect, so the wrapper passes sender and e through as
			// they are.
			if(Event != null)
				_ByteViewer.LostFocus += ClrEventCallbacks.Instance.KeepHandler("LostFocus", _ByteViewer, Event, new System.EventHandler((System.Object sender,System.EventArgs e) => Event((System.Object)sender,(System.EventArgs)e) ));
		}
		/// <summary>
		/// The wrapper cannot be rebuilt here, because a new lambda instance would not compare
		/// equal to the delegate already attached. Instead the method asks TakeHandler for the
		/// delegate tied to this name, control and handler, and unsubscribes whatever it returns.
		/// The fourth argument is null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(386)]
       	public void Remove_LostFocus (System.EventHandler Event)
		{
			// Null is skipped here just as in Add_LostFocus, so removing a null handler does
			// nothing.
			if(Event != null)
           		_ByteViewer.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _ByteViewer, Event, null);
		}
		#endregion
		
		#region COM
		/// <summary>
		/// The native object pointer and function pointer go to RegisterEventCallBack unchanged. No
		/// null or zero check is made in this method, so how a zero pointer is treated is left to
		/// ClrEventCallbacks.
		/// </summary>
		[System.Runtime.InteropServices.DispId(387)]
        public void Add_LostFocus(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus",_ByteViewer,DelphiObject,FunctionPointer); 
        }
        /// <summary>
        /// Unregistration receives only the function pointer, not the object pointer given at
        /// registration. The event name, the control and the function pointer are all that identify
        /// the callback to drop.
        /// </summary>
        [System.Runtime.InteropServices.DispId(388)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus",_ByteViewer,FunctionPointer); 
        }
        /// <summary>
        /// Registers a Delegate in place of a raw function pointer, under the same event name and
        /// control as the pointer form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(389)]
    	public void Add_LostFocus (IntPtr DelphiObject , Delegate ADelegate ) 
        {
        	ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus",_ByteViewer,DelphiObject,ADelegate); 
        }
        /// <summary>
        /// A caller holding a System.EventHandler binds to the Remove_LostFocus(EventHandler)
        /// overload instead, because C# overload resolution prefers the more specific parameter
        /// type. This overload is reached with other delegate types, or by its DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(390)]
    	public void Remove_LostFocus (Delegate ADelegate )
        {
            // The delegate is passed as the key together with the event name and control. It
            // should be the same instance that was given to Add_LostFocus(IntPtr, Delegate).
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus",_ByteViewer,ADelegate); 
        }
        
		#endregion
		
		#endregion
		
		#endregion
		
		#region property events
		
		#region managed code (not for COM)
		#region public
		/// <summary>
		/// Each event here uses six consecutive DispIds, in the order managed add, managed remove,
		/// pointer add, pointer remove, delegate add, delegate remove. For example, LostFocus uses
		/// 385 to 390 and MouseClick uses 391 to 396. The lambda bridges two delegate types,
		/// because a VallaRel handler cannot be attached directly to an event typed with the
		/// Windows Forms MouseEventHandler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(391)]
		public void Add_MouseClick(VallaRel.Windows.Forms.MouseEventHandler Event)
		{
			// The Windows Forms MouseEventArgs is cast to the VallaRel type before the handler
			// is called. The call depends on that cast succeeding for every argument the control
			// raises.
			if(Event != null)
				_ByteViewer.MouseClick += ClrEventCallbacks.Instance.KeepHandler("MouseClick", _ByteViewer, Event, new System.Windows.Forms.MouseEventHandler((System.Object sender,System.Windows.Forms.MouseEventArgs e) => Event((System.Object)sender,(VallaRel.Windows.Forms.MouseEventArgs)e) ));
		}
		/// <summary>
		/// TakeHandler gets the Windows Forms MouseEventHandler as its type argument, which is the
		/// type of the wrapper built in Add_MouseClick, not the VallaRel type the caller passed.
		/// That type is what lets its result be removed from MouseClick.
		/// </summary>
		[System.Runtime.InteropServices.DispId(392)]
       	public void Remove_MouseClick (VallaRel.Windows.Forms.MouseEventHandler Event)
		{
			// Only a non-null handler is looked up, matching the guard in Add_MouseClick.
			if(Event != null)
           		_ByteViewer.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ByteViewer, Event, null);
		}
		#endregion
		
		#region COM
		/// <summary>
		/// Native callbacks for MouseClick are registered against the control directly. They do not
		/// pass through the VallaRel argument cast used by the managed path.
		/// </summary>
		[System.Runtime.InteropServices.DispId(393)]
        public void Add_MouseClick(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick",_ByteViewer,DelphiObject,FunctionPointer); 
        }
        /// <summary>
        /// As with the other pointer-based removals, the function pointer alone, under this event
        /// name and control, identifies the callback.
        /// </summary>
        [System.Runtime.InteropServices.DispId(394)]
        public void Remove_MouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick",_ByteViewer,FunctionPointer); 
        }
        /// <summary>
        /// Delegate form of the MouseClick registration. The one-argument
        /// Add_MouseClick(MouseEventHandler) cannot be confused with it, since the argument counts
        /// differ.
        /// </summary>
        [System.Runtime.InteropServices.DispId(395)]
    	public void Add_MouseClick (IntPtr DelphiObject , Delegate ADelegate ) 
        {
        	ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick",_ByteViewer,DelphiObject,ADelegate); 
        }
        /// <summary>
        /// A VallaRel MouseEventHandler argument binds to Remove_MouseClick(MouseEventHandler)
        /// rather than here, because it is the more specific overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(396)]
    	public void Remove_MouseClick (Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick",_ByteViewer,ADelegate); 
        }
        
		#endregion
		
		#endregion
		
		#endregion
		
		#region property events
		
		#region managed code (not for COM)
		#region public
		/// <summary>
		/// MouseDoubleClick continues the numbering, at DispIds 397 to 402, and follows the same
		/// wrap-and-keep pattern as MouseClick.
		/// </summary>
		[System.Runtime.InteropServices.DispId(397)]
		public void Add_MouseDoubleClick(VallaRel.Windows.Forms.MouseEventHandler Event)
		{
			// The arguments are cast to the VallaRel MouseEventArgs, as in MouseClick. A null
			// handler is skipped.
			if(Event != null)
				_ByteViewer.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler("MouseDoubleClick", _ByteViewer, Event, new System.Windows.Forms.MouseEventHandler((System.Object sender,System.Windows.Forms.MouseEventArgs e) => Event((System.Object)sender,(VallaRel.Windows.Forms.MouseEventArgs)e) ));
		}
		/// <summary>
		/// The wrapper type named in TakeHandler must match the one built in Add_MouseDoubleClick,
		/// so that the returned delegate can be unsubscribed from MouseDoubleClick.
		/// </summary>
		[System.Runtime.InteropServices.DispId(398)]
       	public void Remove_MouseDoubleClick (VallaRel.Windows.Forms.MouseEventHandler Event)
		{
			if(Event != null)
           		_ByteViewer.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ByteViewer, Event, null);
		}
		#endregion
		
		#region COM
		/// <summary>
		/// Pointer registration for MouseDoubleClick. The arguments are forwarded without checks.
		/// </summary>
		[System.Runtime.InteropServices.DispId(399)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick",_ByteViewer,DelphiObject,FunctionPointer); 
        }
        /// <summary>
        /// Only the function pointer is supplied, so two registrations sharing one function pointer
        /// are not told apart by this call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(400)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick",_ByteViewer,FunctionPointer); 
        }
        /// <summary>
        /// Registers a managed Delegate for MouseDoubleClick with the object pointer attached.
        /// </summary>
        [System.Runtime.InteropServices.DispId(401)]
    	public void Add_MouseDoubleClick (IntPtr DelphiObject , Delegate ADelegate ) 
        {
        	ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick",_ByteViewer,DelphiObject,ADelegate); 
        }
        /// <summary>
        /// The delegate passed here is the key for the lookup in ClrEventCallbacks, under the name
        /// "MouseDoubleClick".
        /// </summary>
        [System.Runtime.InteropServices.DispId(402)]
    	public void Remove_MouseDoubleClick (Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick",_ByteViewer,ADelegate); 
        }
        
		#endregion
		
		#endregion
		
		#endregion
		
		#region property events
		
		#region managed code (not for COM)
		#region public
		/// <summary>
		/// MouseCaptureChanged carries plain EventArgs, so no VallaRel type is involved, and the
		/// wrapper forwards sender and e unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(403)]
		public void Add_MouseCaptureChanged(System.EventHandler Event)
		{
			// The null guard keeps a null handler from being wrapped and attached.
			if(Event != null)
				_ByteViewer.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler("MouseCaptureChanged", _ByteViewer, Event, new System.EventHandler((System.Object sender,System.EventArgs e) => Event((System.Object)sender,(System.EventArgs)e) ));
		}
		/// <summary>
		/// Unsubscribes the delegate that TakeHandler returns for this name, control and handler,
		/// not the caller's handler itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(404)]
       	public void Remove_MouseCaptureChanged (System.EventHandler Event)
		{
			if(Event != null)
           		_ByteViewer.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _ByteViewer, Event, null);
		}
		#endregion
		
		#region COM
		/// <summary>
		/// Pointer registration for MouseCaptureChanged, at DispId 405.
		/// </summary>
		[System.Runtime.InteropServices.DispId(405)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged",_ByteViewer,DelphiObject,FunctionPointer); 
        }
        /// <summary>
        /// Removal by function pointer alone, under the name "MouseCaptureChanged".
        /// </summary>
        [System.Runtime.InteropServices.DispId(406)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged",_ByteViewer,FunctionPointer); 
        }
        /// <summary>
        /// Delegate registration for MouseCaptureChanged, paired with
        /// Remove_MouseCaptureChanged(Delegate).
        /// </summary>
        [System.Runtime.InteropServices.DispId(407)]
    	public void Add_MouseCaptureChanged (IntPtr DelphiObject , Delegate ADelegate ) 
        {
        	ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged",_ByteViewer,DelphiObject,ADelegate); 
        }
        /// <summary>
        /// The same delegate instance given at registration is expected here, since it is the
        /// lookup key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(408)]
    	public void Remove_MouseCaptureChanged (Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged",_ByteViewer,ADelegate); 
        }
        
		#endregion
		
		#endregion
		
		#endregion
		
		#region property events
		
		#region managed code (not for COM)
		#region public
		/// <summary>
		/// MouseDown uses the VallaRel mouse handler. Its arguments are cast the same way as
		/// the other mouse-button events.
		/// </summary>
		[System.Runtime.InteropServices.DispId(409)]
		public void Add_MouseDown(VallaRel.Windows.Forms.MouseEventHandler Event)
		{
			// The VallaRel handler is reached only through the wrapper. If the cast of e fails,
			// the exception surfaces when the control raises MouseDown, not at subscription time.
			if(Event != null)
				_ByteViewer.MouseDown += ClrEventCallbacks.Instance.KeepHandler("MouseDown", _ByteViewer, Event, new System.Windows.Forms.MouseEventHandler((System.Object sender,System.Windows.Forms.MouseEventArgs e) => Event((System.Object)sender,(VallaRel.Windows.Forms.MouseEventArgs)e) ));
		}
		/// <summary>
		/// Detaches the MouseDown wrapper found through TakeHandler. Passing the caller's VallaRel
		/// handler straight to -= would not compile, since the delegate types differ.
		/// </summary>
		[System.Runtime.InteropServices.DispId(410)]
       	public void Remove_MouseDown (VallaRel.Windows.Forms.MouseEventHandler Event)
		{
			// A null handler is not looked up.
			if(Event != null)
           		_ByteViewer.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ByteViewer, Event, null);
		}
		#endregion
		
		#region COM
		/// <summary>
		/// Native registration for MouseDown. DelphiObject and FunctionPointer are stored or used
		/// by ClrEventCallbacks, not by this class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(411)]
        public void Add_MouseDown(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown",_ByteViewer,DelphiObject,FunctionPointer); 
        }
        /// <summary>
        /// Removes the MouseDown callback identified by its function pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(412)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown",_ByteViewer,FunctionPointer); 
        }
        /// <summary>
        /// Delegate registration for MouseDown, at DispId 413.
        /// </summary>
        [System.Runtime.InteropServices.DispId(413)]
    	public void Add_MouseDown (IntPtr DelphiObject , Delegate ADelegate ) 
        {
        	ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown",_ByteViewer,DelphiObject,ADelegate); 
        }
        /// <summary>
        /// Delegate removal for MouseDown, keyed the same way as the registration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(414)]
    	public void Remove_MouseDown (Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown",_ByteViewer,ADelegate); 
        }
        
		#endregion
		
		#endregion
		
		#endregion
		
		#region property events
		
		#region managed code (not for COM)
		#region public
		/// <summary>
		/// MouseEnter uses plain EventArgs, and its methods take DispIds 415 to 420.
		/// </summary>
		[System.Runtime.InteropServices.DispId(415)]
		public void Add_MouseEnter(System.EventHandler Event)
		{
			// The handler is wrapped so that the attached delegate is a separate instance that
			// only ClrEventCallbacks can hand back for removal.
			if(Event != null)
				_ByteViewer.MouseEnter += ClrEventCallbacks.Instance.KeepHandler("MouseEnter", _ByteViewer, Event, new System.EventHandler((System.Object sender,System.EventArgs e) => Event((System.Object)sender,(System.EventArgs)e) ));
		}
		/// <summary>
		/// The removal looks up the stored wrapper with the System.EventHandler type, the same type
		/// used when adding.
		/// </summary>
		[System.Runtime.InteropServices.DispId(416)]
       	public void Remove_MouseEnter (System.EventHandler Event)
		{
			// Skipping null keeps removal symmetric with Add_MouseEnter.
			if(Event != null)
           		_ByteViewer.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ByteViewer, Event, null);
		}
		#endregion
		
		#region COM
		/// <summary>
		/// Pointer registration for MouseEnter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(417)]
        public void Add_MouseEnter(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter",_ByteViewer,DelphiObject,FunctionPointer); 
        }
        /// <summary>
        /// Pointer removal for MouseEnter. No object pointer is needed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(418)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter",_ByteViewer,FunctionPointer); 
        }
        /// <summary>
        /// Delegate registration for MouseEnter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(419)]
    	public void Add_MouseEnter (IntPtr DelphiObject , Delegate ADelegate ) 
        {
        	ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter",_ByteViewer,DelphiObject,ADelegate); 
        }
        /// <summary>
        /// Delegate removal for MouseEnter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(420)]
    	public void Remove_MouseEnter (Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter",_ByteViewer,ADelegate); 
        }
        
		#endregion
		
		#endregion
		
		#endregion
		
		#region property events
		
		#region managed code (not for COM)
		#region public
		/// <summary>
		/// MouseLeave follows the same plain EventArgs pattern as MouseEnter, at DispIds 421 to
		/// 426.
		/// </summary>
		[System.Runtime.InteropServices.DispId(421)]
		public void Add_MouseLeave(System.EventHandler Event)
		{
			// A non-null handler is wrapped and kept under the name "MouseLeave" before the result
			// is attached.
			if(Event != null)
				_ByteViewer.MouseLeave += ClrEventCallbacks.Instance.KeepHandler("MouseLeave", _ByteViewer, Event, new System.EventHandler((System.Object sender,System.EventArgs e) => Event((System.Object)sender,(System.EventArgs)e) ));
		}
		/// <summary>
		/// The handler passed here must be the same instance given to Add_MouseLeave for the lookup
		/// to refer to that subscription.
		/// </summary>
		[System.Runtime.InteropServices.DispId(422)]
       	public void Remove_MouseLeave (System.EventHandler Event)
		{
			// Null is ignored.
			if(Event != null)
           		_ByteViewer.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ByteViewer, Event, null);
		}
		#endregion
		
		#region COM
		/// <summary>
		/// Pointer registration for MouseLeave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(423)]
        public void Add_MouseLeave(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave",_ByteViewer,DelphiObject,FunctionPointer); 
        }
        /// <summary>
        /// Pointer removal for MouseLeave.
        /// </summary>
        [System.Runtime.InteropServices.DispId(424)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave",_ByteViewer,FunctionPointer); 
        }
        /// <summary>
        /// Delegate registration for MouseLeave.
        /// </summary>
        [System.Runtime.InteropServices.DispId(425)]
    	public void Add_MouseLeave (IntPtr DelphiObject , Delegate ADelegate ) 
        {
        	ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave",_ByteViewer,DelphiObject,ADelegate); 
        }
        /// <summary>
        /// Delegate removal for MouseLeave.
        /// </summary>
        [System.Runtime.InteropServices.DispId(426)]
    	public void Remove_MouseLeave (Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave",_ByteViewer,ADelegate); 
        }
        
		#endregion
		
		#endregion
		
		#endregion
		
		#region property events
		
		#region managed code (not for COM)
		#region public
		/// <summary>
		/// MouseHover uses plain EventArgs, at DispIds 427 to 432.
		/// </summary>
		[System.Runtime.InteropServices.DispId(427)]
		public void Add_MouseHover(System.EventHandler Event)
		{
			// The wrapper forwards sender and e unchanged. Its purpose is to give a distinct
			// delegate to KeepHandler and the control.
			if(Event != null)
				_ByteViewer.MouseHover += ClrEventCallbacks.Instance.KeepHandler("MouseHover", _ByteViewer, Event, new System.EventHandler((System.Object sender,System.EventArgs e) => Event((System.Object)sender,(System.EventArgs)e) ));
		}
		/// <summary>
		/// Looks up the MouseHover wrapper by name, control and original handler, and detaches it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(428)]
       	public void Remove_MouseHover (System.EventHandler Event)
		{
			if(Event != null)
           		_ByteViewer.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ByteViewer, Event, null);
		}
		#endregion
		
		#region COM
		/// <summary>
		/// Pointer registration for MouseHover.
		/// </summary>
		[System.Runtime.InteropServices.DispId(429)]
        public void Add_MouseHover(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover",_ByteViewer,DelphiObject,FunctionPointer); 
        }
        /// <summary>
        /// Pointer removal for MouseHover.
        /// </summary>
        [System.Runtime.InteropServices.DispId(430)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover",_ByteViewer,FunctionPointer); 
        }
        /// <summary>
        /// Delegate registration for MouseHover.
        /// </summary>
        [System.Runtime.InteropServices.DispId(431)]
    	public void Add_MouseHover (IntPtr DelphiObject , Delegate ADelegate ) 
        {
        	ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover",_ByteViewer,DelphiObject,ADelegate); 
        }
        /// <summary>
        /// Delegate removal for MouseHover.
        /// </summary>
        [System.Runtime.InteropServices.DispId(432)]
    	public void Remove_MouseHover (Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover",_ByteViewer,ADelegate); 
        }
        
		#endregion
		
		#endregion
		
		#endregion
		
		#region property events
		
		#region managed code (not for COM)
		#region public
		/// <summary>
		/// MouseMove, at DispIds 433 to 438, uses the VallaRel mouse handler. Each move the control
		/// raises runs the wrapper and its cast before the caller's handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(433)]
		public void Add_MouseMove(VallaRel.Windows.Forms.MouseEventHandler Event)
		{
			// A null handler is skipped. Otherwise the wrapper is kept under "MouseMove" and
			// attached.
			if(Event != null)
				_ByteViewer.MouseMove += ClrEventCallbacks.Instance.KeepHandler("MouseMove", _ByteViewer, Event, new System.Windows.Forms.MouseEventHandler((System.Object sender,System.Windows.Forms.MouseEventArgs e) => Event((System.Object)sender,(VallaRel.Windows.Forms.MouseEventArgs)e) ));
		}
		/// <summary>
		/// The type argument is the Windows Forms MouseEventHandler, matching the wrapper created
		/// in Add_MouseMove.
		/// </summary>
		[System.Runtime.InteropServices.DispId(434)]
       	public void Remove_MouseMove (VallaRel.Windows.Forms.MouseEventHandler Event)
		{
			if(Event != null)
           		_ByteViewer.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ByteViewer, Event, null);
		}
		#endregion
		
		#region COM
		/// <summary>
		/// Pointer registration for MouseMove.
		/// </summary>
		[System.Runtime.InteropServices.DispId(435)]
        public void Add_MouseMove(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove",_ByteViewer,DelphiObject,FunctionPointer); 
        }
        /// <summary>
        /// Pointer removal for MouseMove.
        /// </summary>
        [System.Runtime.InteropServices.DispId(436)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove",_ByteViewer,FunctionPointer); 
        }
        /// <summary>
        /// Delegate registration for MouseMove.
        /// </summary>
        [System.Runtime.InteropServices.DispId(437)]
    	public void Add_MouseMove (IntPtr DelphiObject , Delegate ADelegate ) 
        {
        	ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove",_ByteViewer,DelphiObject,ADelegate); 
        }
        /// <summary>
        /// Delegate removal for MouseMove.
        /// </summary>
        [System.Runtime.InteropServices.DispId(438)]
    	public void Remove_MouseMove (Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove",_ByteViewer,ADelegate); 
        }
        
		#endregion
		
		#endregion
		
		#endregion
		
		#region property events
		
		#region managed code (not for COM)
		#region public
		/// <summary>
		/// MouseUp uses the VallaRel mouse handler with a cast argument.
		/// </summary>
		[System.Runtime.InteropServices.DispId(439)]
		public void Add_MouseUp(VallaRel.Windows.Forms.MouseEventHandler Event)
		{
			// A null handler is skipped. Otherwise the wrapper is kept under "MouseUp" and
			// attached to the control's MouseUp.
			if(Event != null)
				_ByteViewer.MouseUp += ClrEventCallbacks.Instance.KeepHandler("MouseUp", _ByteViewer, Event, new System.Windows.Forms.MouseEventHandler((System.Object sender,System.Windows.Forms.MouseEventArgs e) => Event((System.Object)sender,(VallaRel.Windows.Forms.MouseEventArgs)e) ));
		}
		/// <summary>
		/// Detaches the MouseUp wrapper returned by TakeHandler for this handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(440)]
       	public void Remove_MouseUp (VallaRel.Windows.Forms.MouseEventHandler Event)
		{
			if(Event != null)
           		_ByteViewer.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ByteViewer, Event, null);
		}
		#endregion
		
		#region COM
		/// <summary>
		/// Pointer registration for MouseUp, at DispId 441.
		/// </summary>
		[System.Runtime.InteropServices.DispId(441)]
        public void Add_MouseUp(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp",_ByteViewer,DelphiObject,FunctionPointer); 
        }
        /// <summary>
        /// Pointer removal for MouseUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(442)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp",_ByteViewer,FunctionPointer); 
        }
        /// <summary>
        /// Delegate registration for MouseUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(443)]
    	public void Add_MouseUp (IntPtr DelphiObject , Delegate ADelegate ) 
        {
        	ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp",_ByteViewer,DelphiObject,ADelegate); 
        }
        /// <summary>
        /// Delegate removal for MouseUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(444)]
    	public void Remove_MouseUp (Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp",_ByteViewer,ADelegate); 
        }
        
		#endregion
		
		#endregion
		
		#endregion
		
		#region property events
		
		#region managed code (not for COM)
		#region public
		/// <summary>
		/// MouseWheel, at DispIds 445 to 450, is wrapped with the same VallaRel cast as the
		/// mouse-button events.
		/// </summary>
		[System.Runtime.InteropServices.DispId(445)]
		public void Add_MouseWheel(VallaRel.Windows.Forms.MouseEventHandler Event)
		{
			// The wrapper casts e and passes it on, so the handler receives the same argument
			// object the control raised.
			if(Event != null)
				_ByteViewer.MouseWheel += ClrEventCallbacks.Instance.KeepHandler("MouseWheel", _ByteViewer, Event, new System.Windows.Forms.MouseEventHandler((System.Object sender,System.Windows.Forms.MouseEventArgs e) => Event((System.Object)sender,(VallaRel.Windows.Forms.MouseEventArgs)e) ));
		}
		/// <summary>
		/// Removes the MouseWheel wrapper found by name, control and handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(446)]
       	public void Remove_MouseWheel (VallaRel.Windows.Forms.MouseEventHandler Event)
		{
			if(Event != null)
           		_ByteViewer.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ByteViewer, Event, null);
		}
		#endregion
		
		#region COM
		/// <summary>
		/// Pointer registration for MouseWheel.
		/// </summary>
		[System.Runtime.InteropServices.DispId(447)]
        public void Add_MouseWheel(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel",_ByteViewer,DelphiObject,FunctionPointer); 
        }
        /// <summary>
        /// Pointer removal for MouseWheel.
        /// </summary>
        [System.Runtime.InteropServices.DispId(448)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel",_ByteViewer,FunctionPointer); 
        }
        /// <summary>
        /// Delegate registration for MouseWheel.
        /// </summary>
        [System.Runtime.InteropServices.DispId(449)]
    	public void Add_MouseWheel (IntPtr DelphiObject , Delegate ADelegate ) 
        {
        	ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel",_ByteViewer,DelphiObject,ADelegate); 
        }
        /// <summary>
        /// Delegate removal for MouseWheel.
        /// </summary>
        [System.Runtime.InteropServices.DispId(450)]
    	public void Remove_MouseWheel (Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel",_ByteViewer,ADelegate); 
        }
        
		#endregion
		
		#endregion
		
		#endregion
		
		#region property events
		
		#region managed code (not for COM)
		#region public
		/// <summary>
		/// Move carries plain EventArgs, at DispIds 451 to 456.
		/// </summary>
		[System.Runtime.InteropServices.DispId(451)]
		public void Add_Move(System.EventHandler Event)
		{
			// The null guard prevents a wrapper around null from being attached to Move.
			if(Event != null)
				_ByteViewer.Move += ClrEventCallbacks.Instance.KeepHandler("Move", _ByteViewer, Event, new System.EventHandler((System.Object sender,System.EventArgs e) => Event((System.Object)sender,(System.EventArgs)e) ));
		}
		/// <summary>
		/// Detaches the Move wrapper returned by TakeHandler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(452)]
       	public void Remove_Move (System.EventHandler Event)
		{
			if(Event != null)
           		_ByteViewer.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _ByteViewer, Event, null);
		}
		#endregion
		
		#region COM
		/// <summary>
		/// Pointer registration for Move.
		/// </summary>
		[System.Runtime.InteropServices.DispId(453)]
        public void Add_Move(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move",_ByteViewer,DelphiObject,FunctionPointer); 
        }
        /// <summary>
        /// Pointer removal for Move.
        /// </summary>
        [System.Runtime.InteropServices.DispId(454)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move",_ByteViewer,FunctionPointer); 
        }
        /// <summary>
        /// Delegate registration for Move.
        /// </summary>
        [System.Runtime.InteropServices.DispId(455)]
    	public void Add_Move (IntPtr DelphiObject , Delegate ADelegate ) 
        {
        	ClrEventCallbacks.Instance.RegisterEventCallBack("Move",_ByteViewer,DelphiObject,ADelegate); 
        }
        /// <summary>
        /// Delegate removal for Move.
        /// </summary>
        [System.Runtime.InteropServices.DispId(456)]
    	public void Remove_Move (Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move",_ByteViewer,ADelegate); 
        }
        
		#endregion
		
		#endregion
		
		#endregion
		
		#region property events
		
		#region managed code (not for COM)
		#region public
		/// <summary>
		/// PreviewKeyDownEventArgs is cast to the VallaRel type. The handler receives the cast
		/// object and can set its members on it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(457)]
		public void Add_PreviewKeyDown(VallaRel.Windows.Forms.PreviewKeyDownEventHandler Event)
		{
			// The wrapper hands the handler the very object the control raised, cast to the
			// VallaRel type. Changes the handler makes are therefore made on the control's own
			// argument.
			if(Event != null)
				_ByteViewer.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler("PreviewKeyDown", _ByteViewer, Event, new System.Windows.Forms.PreviewKeyDownEventHandler((System.Object sender,System.Windows.Forms.PreviewKeyDownEventArgs e) => Event((System.Object)sender,(VallaRel.Windows.Forms.PreviewKeyDownEventArgs)e) ));
		}
		/// <summary>
		/// TakeHandler is typed with the Windows Forms PreviewKeyDownEventHandler so that its
		/// result can be removed from PreviewKeyDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(458)]
       	public void Remove_PreviewKeyDown (VallaRel.Windows.Forms.PreviewKeyDownEventHandler Event)
		{
			if(Event != null)
           		_ByteViewer.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ByteViewer, Event, null);
		}
		#endregion
		
		#region COM
		/// <summary>
		/// Pointer registration for PreviewKeyDown, at DispId 459.
		/// </summary>
		[System.Runtime.InteropServices.DispId(459)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown",_ByteViewer,DelphiObject,FunctionPointer); 
        }
        /// <summary>
        /// Pointer removal for PreviewKeyDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(460)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown",_ByteViewer,FunctionPointer); 
        }
        /// <summary>
        /// Delegate registration for PreviewKeyDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(461)]
    	public void Add_PreviewKeyDown (IntPtr DelphiObject , Delegate ADelegate ) 
        {
        	ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown",_ByteViewer,DelphiObject,ADelegate); 
        }
        /// <summary>
        /// Delegate removal for PreviewKeyDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(462)]
    	public void Remove_PreviewKeyDown (Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown",_ByteViewer,ADelegate); 
        }
        
		#endregion
		
		#endregion
		
		#endregion
		
		#region property events
		
		#region managed code (not for COM)
		#region public
		/// <summary>
		/// Resize carries plain EventArgs, at DispIds 463 to 468.
		/// </summary>
		[System.Runtime.InteropServices.DispId(463)]
		public void Add_Resize(System.EventHandler Event)
		{
			// A non-null handler is wrapped, kept under "Resize" and attached.
			if(Event != null)
				_ByteViewer.Resize += ClrEventCallbacks.Instance.KeepHandler("Resize", _ByteViewer, Event, new System.EventHandler((System.Object sender,System.EventArgs e) => Event((System.Object)sender,(System.EventArgs)e) ));
		}
		/// <summary>
		/// Removes the Resize wrapper tied to this handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(464)]
       	public void Remove_Resize (System.EventHandler Event)
		{
			if(Event != null)
           		_ByteViewer.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _ByteViewer, Event, null);
		}
		#endregion
		
		#region COM
		/// <summary>
		/// Pointer registration for Resize.
		/// </summary>
		[System.Runtime.InteropServices.DispId(465)]
        public void Add_Resize(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize",_ByteViewer,DelphiObject,FunctionPointer); 
        }
        /// <summary>
        /// Pointer removal for Resize.
        /// </summary>
        [System.Runtime.InteropServices.DispId(466)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize",_ByteViewer,FunctionPointer); 
        }
        /// <summary>
        /// Delegate registration for Resize.
        /// </summary>
        [System.Runtime.InteropServices.DispId(467)]
    	public void Add_Resize (IntPtr DelphiObject , Delegate ADelegate ) 
        {
        	ClrEventCallbacks.Instance.RegisterEventCallBack("Resize",_ByteViewer,DelphiObject,ADelegate); 
        }
        /// <summary>
        /// Delegate removal for Resize.
        /// </summary>
        [System.Runtime.InteropServices.DispId(468)]
    	public void Remove_Resize (Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize",_ByteViewer,ADelegate); 
        }
        
		#endregion
		
		#endregion
		
		#endregion
		
		#region property events
		
		#region managed code (not for COM)
		#region public
		/// <summary>
		/// UICuesEventArgs is cast to the VallaRel type before the handler is called.
		/// </summary>
		[System.Runtime.InteropServices.DispId(469)]
		public void Add_ChangeUICues(VallaRel.Windows.Forms.UICuesEventHandler Event)
		{
			// The lambda converts the Windows Forms UICuesEventHandler call into the VallaRel
			// handler type, which the control's event cannot hold directly.
			if(Event != null)
				_ByteViewer.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler("ChangeUICues", _ByteViewer, Event, new System.Windows.Forms.UICuesEventHandler((System.Object sender,System.Windows.Forms.UICuesEventArgs e) => Event((System.Object)sender,(VallaRel.Windows.Forms.UICuesEventArgs)e) ));
		}
		/// <summary>
		/// The type argument matches the UICuesEventHandler wrapper created in Add_ChangeUICues.
		/// </summary>
		[System.Runtime.InteropServices.DispId(470)]
       	public void Remove_ChangeUICues (VallaRel.Windows.Forms.UICuesEventHandler Event)
		{
			if(Event != null)
           		_ByteViewer.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ByteViewer, Event, null);
		}
		#endregion
		
		#region COM
		/// <summary>
		/// Pointer registration for ChangeUICues.
		/// </summary>
		[System.Runtime.InteropServices.DispId(471)]
        public void Add_ChangeUICues(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues",_ByteViewer,DelphiObject,FunctionPointer); 
        }
        /// <summary>
        /// Pointer removal for ChangeUICues.
        /// </summary>
        [System.Runtime.InteropServices.DispId(472)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues",_ByteViewer,FunctionPointer); 
        }
        /// <summary>
        /// Delegate registration for ChangeUICues.
        /// </summary>
        [System.Runtime.InteropServices.DispId(473)]
    	public void Add_ChangeUICues (IntPtr DelphiObject , Delegate ADelegate ) 
        {
        	ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues",_ByteViewer,DelphiObject,ADelegate); 
        }
        /// <summary>
        /// Delegate removal for ChangeUICues.
        /// </summary>
        [System.Runtime.InteropServices.DispId(474)]
    	public void Remove_ChangeUICues (Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues",_ByteViewer,ADelegate); 
        }
        
		#endregion
		
		#endregion
		
		#endregion
		
		#region property events
		
		#region managed code (not for COM)
		#region public
		/// <summary>
		/// StyleChanged uses plain EventArgs, and its methods take DispIds 475 to 479, the last
		/// numbers in this class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(475)]
		public void Add_StyleChanged(System.EventHandler Event)
		{
			// A null handler is skipped. Otherwise the pass-through wrapper is kept under
			// "StyleChanged" and attached.
			if(Event != null)
				_ByteViewer.StyleChanged += ClrEventCallbacks.Instance.KeepHandler("StyleChanged", _ByteViewer, Event, new System.EventHandler((System.Object sender,System.EventArgs e) => Event((System.Object)sender,(System.EventArgs)e) ));
		}
		/// <summary>
		/// Unsubscribes the delegate that TakeHandler returns for "StyleChanged", this control and
		/// the caller's handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(476)]
       	public void Remove_StyleChanged (System.EventHandler Event)
		{
			if(Event != null)
           		_ByteViewer.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _ByteViewer, Event, null);
		}
		#endregion
		
		#region COM
		/// <summary>
		/// Pointer registration for StyleChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(477)]
        public void Add_StyleChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged",_ByteViewer,DelphiObject,FunctionPointer); 
        }
        /// <summary>
        /// Pointer removal for StyleChanged, using the function pointer alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(478)]
        public void Remove_StyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged",_ByteViewer,FunctionPointer); 
        }
        /// <summary>
        /// Registers a Delegate for StyleChanged with the object pointer, under the same name used
        /// by the other StyleChanged methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(479)]
    	public void Add_StyleChanged (IntPtr DelphiObject , Delegate ADelegate ) 
        {
        	ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged",_ByteViewer,DelphiObject,ADelegate); 
        }
        
		#endregion
		
		#endregion
		
		#endregion
	}
}
