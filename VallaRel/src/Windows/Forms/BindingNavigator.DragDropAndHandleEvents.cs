/*
 * Exposes events of the wrapped _BindingNavigator control to outside callers through methods with
 * fixed dispatch IDs, one group of methods per event name. The typed overloads work in three
 * steps: they wrap the caller's handler in a lambda of the WinForms delegate type, pass the
 * handler and the lambda to ClrEventCallbacks.Instance.KeepHandler or TakeHandler, and then add or
 * remove whatever delegate comes back on the control's event. The pointer and Delegate overloads
 * instead pass the event name, the control and the caller's values to RegisterEventCallBack or
 * UnRegisterEventCallBack, and they never touch the control's event themselves. The only state
 * these methods share is that singleton. Add and Remove for one event always pass it the same name
 * literal and the same control.
 */
using System;

namespace VallaRel.Windows.Forms
{
    public partial class BindingNavigator : IClrObject
    {
        /// <summary>
        /// Detaches a handler from VisibleChanged. It asks ClrEventCallbacks for the delegate tied
        /// to Event, then removes that delegate from the control's event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(325)]
        public void Remove_VisibleChanged(EventHandler Event)
        {
            // A null Event is skipped without error. There is nothing to look up, and a wrapper
            // around a null Event could only throw when invoked.
            if (Event != null)
            {
                // The wrapper built here is a new closure, and delegate removal matches by
                // equality, so this wrapper cannot equal one subscribed earlier. The -= removes
                // something only when TakeHandler returns a delegate equal to one already on
                // VisibleChanged; otherwise the subscriber list stays as it was.
                _BindingNavigator.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _BindingNavigator, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => 
        	{
        		// Passes the control's sender and args to Event unchanged, in the
        		// System.EventHandler shape that VisibleChanged accepts.
        		Event(sender,e);
        		return;
        	}));
            }
                
        }
    	
        /// <summary>
        /// Passes DelphiObject and FunctionPointer, as raw values, to RegisterEventCallBack under
        /// the VisibleChanged name. No handler is attached to the control by this method itself.
        /// IDs 326 to 329 follow the typed Remove at 325.
        /// </summary>
        [System.Runtime.InteropServices.DispId(326)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal by pointer takes only FunctionPointer, so DelphiObject plays no part in
        /// identifying the callback in this call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(327)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _BindingNavigator, FunctionPointer);
        }

        /// <summary>
        /// Does the same registration as the pointer overload, but with a managed Delegate in place
        /// of a function pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(328)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _BindingNavigator, DelphiObject,ADelegate);
        }

        /// <summary>
        /// Counterpart of the Delegate overload of Add_VisibleChanged. It passes the Delegate
        /// alone, with the same event name and control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(329)]
        public void Remove_VisibleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _BindingNavigator, ADelegate);
        }
    	
        /// <summary>
        /// Attaches Event to the control's Click. KeepHandler receives the name, the control, Event
        /// and a wrapper, and the delegate it returns is the one subscribed. Remove_Click can
        /// detach it only if TakeHandler later returns an equal delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(330)]
        public void Add_Click(EventHandler Event)
        {
            // Without this check, a null Event would still be wrapped, and that wrapper would
            // throw NullReferenceException at the Event call each time it ran.
            if (Event != null)
            {
                // The wrapper is typed System.EventHandler because Click accepts that delegate
                // type. It captures Event, so the caller's handler stays reachable for as long as
                // the wrapper does.
                _BindingNavigator.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _BindingNavigator, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => 
        	    {
        		    // An exception thrown by Event passes out through the wrapper into the code
        		    // raising Click. Nothing in this method catches it.
        		    Event(sender,e);
        		    return;
        	    }));
            }
                
        }
    	
        /// <summary>
        /// Mirrors Add_Click. A null Event is a no-op, and whether anything is removed depends on
        /// the delegate TakeHandler returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(331)]
        public void Remove_Click(EventHandler Event)
        {
            if (Event != null)
            {
                // Uses the same "Click" literal and control as Add_Click. Changing one without the
                // other hands TakeHandler different values from those KeepHandler received.
                _BindingNavigator.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _BindingNavigator, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => 
        	{
        		// This body is never the delegate that KeepHandler saw. Only its type and shape
        		// line up with the wrapper from Add_Click.
        		Event(sender,e);
        		return;
        	}));
            }
                
        }

        /// <summary>
        /// Click occupies IDs 330 to 335, in this order: typed add, typed remove, pointer add,
        /// pointer remove, delegate add, delegate remove. Each later event repeats that order six
        /// IDs on, so renumbering one method shifts which method an ID reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(332)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Only FunctionPointer reaches UnRegisterEventCallBack. A caller removes a callback by
        /// passing the same FunctionPointer it gave to Add_Click(IntPtr, IntPtr).
        /// </summary>
        [System.Runtime.InteropServices.DispId(333)]
        public void Remove_Click(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _BindingNavigator, FunctionPointer);
        }

        /// <summary>
        /// Registers a managed Delegate against Click, with DelphiObject passed alongside it, at ID
        /// 334.
        /// </summary>
        [System.Runtime.InteropServices.DispId(334)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _BindingNavigator, DelphiObject,ADelegate);
        }

        /// <summary>
        /// Unregisters by the Delegate alone, at ID 335, the last ID of the Click group.
        /// </summary>
        [System.Runtime.InteropServices.DispId(335)]
        public void Remove_Click(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _BindingNavigator, ADelegate);
        }
    	
        /// <summary>
        /// Attaches Event to DragDrop at ID 336, the first ID after Click's six. The wrapper is
        /// built as System.Windows.Forms.DragEventHandler so that it matches the event's
        /// DragEventArgs signature.
        /// </summary>
        [System.Runtime.InteropServices.DispId(336)]
        public void Add_DragDrop(DragEventHandler_Forms Event)
        {
            // Guards against a null Event in the same way as the EventHandler-based Add methods.
            if (Event != null)
            {
                // The type argument of KeepHandler decides the delegate type it returns, and that
                // type must be DragEventHandler for += on DragDrop to compile.
                _BindingNavigator.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _BindingNavigator, Event, new System.Windows.Forms.DragEventHandler((System.Object sender, System.Windows.Forms.DragEventArgs e) => 
        	    {
        		    // The DragEventArgs object is passed on as received, with no copy made here.
        		    // Anything Event writes to it lands on the object the control raised.
        		    Event(sender,e);
        		    return;
        	    }));
            }
                
        }
    	
        /// <summary>
        /// Detaches a typed DragDrop handler. TakeHandler is called with the DragEventHandler type
        /// argument so that its result can be removed from DragDrop.
        /// </summary>
        [System.Runtime.InteropServices.DispId(337)]
        public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // The "DragDrop" literal and the control match Add_DragDrop, which ties this
                // lookup to handlers attached there.
                _BindingNavigator.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _BindingNavigator, Event, new System.Windows.Forms.DragEventHandler((System.Object sender, System.Windows.Forms.DragEventArgs e) => 
        	{
        		Event(sender,e);
        		return;
        	}));
            }
                
        }

        /// <summary>
        /// Pointer registration for DragDrop. IDs 338 to 341 cover this event's four untyped
        /// overloads.
        /// </summary>
        [System.Runtime.InteropServices.DispId(338)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Takes only the pointer, as with the other pointer-based Remove methods, at ID 339.
        /// </summary>
        [System.Runtime.InteropServices.DispId(339)]
        public void Remove_DragDrop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _BindingNavigator, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for DragDrop at ID 340. It does not touch
        /// _BindingNavigator.DragDrop directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(340)]
        public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _BindingNavigator, DelphiObject,ADelegate);
        }

        /// <summary>
        /// Removes the Delegate registered under "DragDrop" at ID 341.
        /// </summary>
        [System.Runtime.InteropServices.DispId(341)]
        public void Remove_DragDrop(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _BindingNavigator, ADelegate);
        }
    	
        /// <summary>
        /// Attaches Event to DragEnter at ID 342, using the same DragEventHandler wrapper shape as
        /// Add_DragDrop.
        /// </summary>
        [System.Runtime.InteropServices.DispId(342)]
        public void Add_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _BindingNavigator.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _BindingNavigator, Event, new System.Windows.Forms.DragEventHandler((System.Object sender, System.Windows.Forms.DragEventArgs e) => 
        	    {
        		    // A WinForms DragEnter handler usually sets e.Effect to accept a drop. Since e
        		    // is forwarded directly, a value Event sets there is on the args the control
        		    // raised.
        		    Event(sender,e);
        		    return;
        	    }));
            }
                
        }
    	
        /// <summary>
        /// Detaches a typed DragEnter handler. Passing a null Event returns without any call into
        /// ClrEventCallbacks.
        /// </summary>
        [System.Runtime.InteropServices.DispId(343)]
        public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // A new DragEventHandler is built here only as the wrapper argument to
                // TakeHandler. What is removed is TakeHandler's return value.
                _BindingNavigator.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _BindingNavigator, Event, new System.Windows.Forms.DragEventHandler((System.Object sender, System.Windows.Forms.DragEventArgs e) => 
        	{
        		Event(sender,e);
        		return;
        	}));
            }
                
        }

        /// <summary>
        /// Registers the pointer pair under "DragEnter", starting this event's untyped IDs at 344.
        /// </summary>
        [System.Runtime.InteropServices.DispId(344)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters by pointer under "DragEnter" at ID 345.
        /// </summary>
        [System.Runtime.InteropServices.DispId(345)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _BindingNavigator, FunctionPointer);
        }

        /// <summary>
        /// Registers a managed Delegate for DragEnter at ID 346.
        /// </summary>
        [System.Runtime.InteropServices.DispId(346)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _BindingNavigator, DelphiObject,ADelegate);
        }

        /// <summary>
        /// Unregisters the Delegate for DragEnter at ID 347.
        /// </summary>
        [System.Runtime.InteropServices.DispId(347)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _BindingNavigator, ADelegate);
        }
    	
        /// <summary>
        /// Attaches Event to DragOver at ID 348. WinForms raises DragOver repeatedly while the
        /// pointer moves over the control, so Event runs once for each of those raises.
        /// </summary>
        [System.Runtime.InteropServices.DispId(348)]
        public void Add_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _BindingNavigator.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _BindingNavigator, Event, new System.Windows.Forms.DragEventHandler((System.Object sender, System.Windows.Forms.DragEventArgs e) => 
        	    {
        		    // Because DragOver fires often during a drag, a slow Event delays the drag
        		    // feedback, since the wrapper calls it synchronously.
        		    Event(sender,e);
        		    return;
        	    }));
            }
                
        }
    	
        /// <summary>
        /// Detaches a typed DragOver handler, at ID 349, with the same removal rule as
        /// Remove_DragDrop.
        /// </summary>
        [System.Runtime.InteropServices.DispId(349)]
        public void Remove_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _BindingNavigator.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _BindingNavigator, Event, new System.Windows.Forms.DragEventHandler((System.Object sender, System.Windows.Forms.DragEventArgs e) => 
        	{
        		Event(sender,e);
        		return;
        	}));
            }
                
        }

        /// <summary>
        /// DragOver's untyped overloads take IDs 350 to 353. This one passes DelphiObject and
        /// FunctionPointer through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(350)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer removal for DragOver.
        /// </summary>
        [System.Runtime.InteropServices.DispId(351)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _BindingNavigator, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for DragOver.
        /// </summary>
        [System.Runtime.InteropServices.DispId(352)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _BindingNavigator, DelphiObject,ADelegate);
        }

        /// <summary>
        /// Delegate removal for DragOver.
        /// </summary>
        [System.Runtime.InteropServices.DispId(353)]
        public void Remove_DragOver(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _BindingNavigator, ADelegate);
        }
    	
        /// <summary>
        /// DragLeave carries plain EventArgs, so its wrapper is System.EventHandler rather than
        /// DragEventHandler, even though it belongs to the drag group. ID 354.
        /// </summary>
        [System.Runtime.InteropServices.DispId(354)]
        public void Add_DragLeave(EventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler gets the System.EventHandler type argument here, unlike the three
                // drag events above it.
                _BindingNavigator.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _BindingNavigator, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => 
        	    {
        		    Event(sender,e);
        		    return;
        	    }));
            }
                
        }
    	
        /// <summary>
        /// Detaches a typed DragLeave handler, at ID 355.
        /// </summary>
        [System.Runtime.InteropServices.DispId(355)]
        public void Remove_DragLeave(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _BindingNavigator, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => 
        	{
        		Event(sender,e);
        		return;
        	}));
            }
                
        }

        /// <summary>
        /// Untyped DragLeave overloads occupy IDs 356 to 359.
        /// </summary>
        [System.Runtime.InteropServices.DispId(356)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(357)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _BindingNavigator, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(358)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _BindingNavigator, DelphiObject,ADelegate);
        }

        [System.Runtime.InteropServices.DispId(359)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _BindingNavigator, ADelegate);
        }
    	
        /// <summary>
        /// Attaches Event to GiveFeedback at ID 360. Its wrapper takes GiveFeedbackEventArgs, which
        /// WinForms raises on the drag source rather than the drop target.
        /// </summary>
        [System.Runtime.InteropServices.DispId(360)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _BindingNavigator.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _BindingNavigator, Event, new System.Windows.Forms.GiveFeedbackEventHandler((System.Object sender, System.Windows.Forms.GiveFeedbackEventArgs e) => 
        	    {
        		    // Event receives the same GiveFeedbackEventArgs object. A change it makes to
        		    // UseDefaultCursors is seen on that object after the call returns.
        		    Event(sender,e);
        		    return;
        	    }));
            }
                
        }
    	
        /// <summary>
        /// Detaches a typed GiveFeedback handler, at ID 361.
        /// </summary>
        [System.Runtime.InteropServices.DispId(361)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _BindingNavigator.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _BindingNavigator, Event, new System.Windows.Forms.GiveFeedbackEventHandler((System.Object sender, System.Windows.Forms.GiveFeedbackEventArgs e) => 
        	{
        		Event(sender,e);
        		return;
        	}));
            }
                
        }

        /// <summary>
        /// Untyped GiveFeedback overloads occupy IDs 362 to 365.
        /// </summary>
        [System.Runtime.InteropServices.DispId(362)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(363)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _BindingNavigator, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(364)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _BindingNavigator, DelphiObject,ADelegate);
        }

        [System.Runtime.InteropServices.DispId(365)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _BindingNavigator, ADelegate);
        }
    	
        /// <summary>
        /// Attaches Event to HandleCreated at ID 366. Event runs only for window handles created
        /// after this call; a handle that already exists does not raise the event again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(366)]
        public void Add_HandleCreated(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _BindingNavigator, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => 
        	    {
        		    // sender here is the control whose handle was just created, passed through as
        		    // received.
        		    Event(sender,e);
        		    return;
        	    }));
            }
                
        }
    	
        /// <summary>
        /// Detaches a typed HandleCreated handler, at ID 367.
        /// </summary>
        [System.Runtime.InteropServices.DispId(367)]
        public void Remove_HandleCreated(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _BindingNavigator, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => 
        	{
        		Event(sender,e);
        		return;
        	}));
            }
                
        }

        /// <summary>
        /// Untyped HandleCreated overloads occupy IDs 368 to 371.
        /// </summary>
        [System.Runtime.InteropServices.DispId(368)]
        public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(369)]
        public void Remove_HandleCreated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _BindingNavigator, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(370)]
        public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _BindingNavigator, DelphiObject,ADelegate);
        }

        [System.Runtime.InteropServices.DispId(371)]
        public void Remove_HandleCreated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _BindingNavigator, ADelegate);
        }
    	
        /// <summary>
        /// Attaches Event to HandleDestroyed at ID 372. The handle is being torn down when this is
        /// raised, so Event runs during that teardown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(372)]
        public void Add_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _BindingNavigator, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => 
        	    {
        		    Event(sender,e);
        		    return;
        	    }));
            }
                
        }
    	
        /// <summary>
        /// Detaches a typed HandleDestroyed handler, at ID 373.
        /// </summary>
        [System.Runtime.InteropServices.DispId(373)]
        public void Remove_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _BindingNavigator, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => 
        	{
        		Event(sender,e);
        		return;
        	}));
            }
                
        }

        /// <summary>
        /// Untyped HandleDestroyed overloads occupy IDs 374 to 377.
        /// </summary>
        [System.Runtime.InteropServices.DispId(374)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(375)]
        public void Remove_HandleDestroyed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _BindingNavigator, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(376)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _BindingNavigator, DelphiObject,ADelegate);
        }

        [System.Runtime.InteropServices.DispId(377)]
        public void Remove_HandleDestroyed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _BindingNavigator, ADelegate);
        }
    	
        /// <summary>
        /// Attaches Event to HelpRequested at ID 378. The lambda names its args hlpevent, and that
        /// HelpEventArgs object is passed through, so Event can set Handled on it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(378)]
        public void Add_HelpRequested(HelpEventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _BindingNavigator, Event, new System.Windows.Forms.HelpEventHandler((System.Object sender, System.Windows.Forms.HelpEventArgs hlpevent) => 
        	    {
        		    // Forwarding hlpevent itself, rather than a copy, is what lets a Handled value
        		    // set by Event reach the control.
        		    Event(sender,hlpevent);
        		    return;
        	    }));
            }
                
        }
    	
        /// <summary>
        /// Detaches a typed HelpRequested handler, at ID 379.
        /// </summary>
        [System.Runtime.InteropServices.DispId(379)]
        public void Remove_HelpRequested(HelpEventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _BindingNavigator, Event, new System.Windows.Forms.HelpEventHandler((System.Object sender, System.Windows.Forms.HelpEventArgs hlpevent) => 
        	{
        		Event(sender,hlpevent);
        		return;
        	}));
            }
                
        }

        /// <summary>
        /// Untyped HelpRequested overloads occupy IDs 380 to 383.
        /// </summary>
        [System.Runtime.InteropServices.DispId(380)]
        public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(381)]
        public void Remove_HelpRequested(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _BindingNavigator, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(382)]
        public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _BindingNavigator, DelphiObject,ADelegate);
        }

        [System.Runtime.InteropServices.DispId(383)]
        public void Remove_HelpRequested(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _BindingNavigator, ADelegate);
        }
    	
        /// <summary>
        /// Attaches Event to Invalidated at ID 384. InvalidateEventArgs carries the invalidated
        /// rectangle, which reaches Event unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(384)]
        public void Add_Invalidated(InvalidateEventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _BindingNavigator, Event, new System.Windows.Forms.InvalidateEventHandler((System.Object sender, System.Windows.Forms.InvalidateEventArgs e) => 
        	    {
        		    Event(sender,e);
        		    return;
        	    }));
            }
                
        }
    	
        /// <summary>
        /// Detaches a typed Invalidated handler, at ID 385.
        /// </summary>
        [System.Runtime.InteropServices.DispId(385)]
        public void Remove_Invalidated(InvalidateEventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _BindingNavigator, Event, new System.Windows.Forms.InvalidateEventHandler((System.Object sender, System.Windows.Forms.InvalidateEventArgs e) => 
        	{
        		Event(sender,e);
        		return;
        	}));
            }
                
        }

        /// <summary>
        /// Untyped Invalidated overloads occupy IDs 386 to 389.
        /// </summary>
        [System.Runtime.InteropServices.DispId(386)]
        public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(387)]
        public void Remove_Invalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _BindingNavigator, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(388)]
        public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _BindingNavigator, DelphiObject,ADelegate);
        }

        [System.Runtime.InteropServices.DispId(389)]
        public void Remove_Invalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _BindingNavigator, ADelegate);
        }
    	
        /// <summary>
        /// Attaches Event to PaddingChanged at ID 390, using a plain System.EventHandler wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(390)]
        public void Add_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _BindingNavigator, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => 
        	    {
        		    Event(sender,e);
        		    return;
        	    }));
            }
                
        }
    	
        /// <summary>
        /// Detaches a typed PaddingChanged handler, at ID 391.
        /// </summary>
        [System.Runtime.InteropServices.DispId(391)]
        public void Remove_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _BindingNavigator, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => 
        	{
        		Event(sender,e);
        		return;
        	}));
            }
                
        }

        /// <summary>
        /// Untyped PaddingChanged overloads occupy IDs 392 to 395.
        /// </summary>
        [System.Runtime.InteropServices.DispId(392)]
        public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(393)]
        public void Remove_PaddingChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _BindingNavigator, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(394)]
        public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _BindingNavigator, DelphiObject,ADelegate);
        }

        [System.Runtime.InteropServices.DispId(395)]
        public void Remove_PaddingChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _BindingNavigator, ADelegate);
        }
    	
        /// <summary>
        /// Attaches Event to Paint at ID 396. The Graphics in PaintEventArgs belongs to that paint
        /// pass, so Event should use e.Graphics only during the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(396)]
        public void Add_Paint(PaintEventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _BindingNavigator, Event, new System.Windows.Forms.PaintEventHandler((System.Object sender, System.Windows.Forms.PaintEventArgs e) => 
        	    {
        		    // Event runs inside the control's paint cycle. Work done here runs each time
        		    // the control repaints.
        		    Event(sender,e);
        		    return;
        	    }));
            }
                
        }
    	
        /// <summary>
        /// Detaches a typed Paint handler, at ID 397.
        /// </summary>
        [System.Runtime.InteropServices.DispId(397)]
        public void Remove_Paint(PaintEventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _BindingNavigator, Event, new System.Windows.Forms.PaintEventHandler((System.Object sender, System.Windows.Forms.PaintEventArgs e) => 
        	{
        		Event(sender,e);
        		return;
        	}));
            }
                
        }

        /// <summary>
        /// Untyped Paint overloads occupy IDs 398 to 401.
        /// </summary>
        [System.Runtime.InteropServices.DispId(398)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(399)]
        public void Remove_Paint(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _BindingNavigator, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(400)]
        public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _BindingNavigator, DelphiObject,ADelegate);
        }

        [System.Runtime.InteropServices.DispId(401)]
        public void Remove_Paint(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _BindingNavigator, ADelegate);
        }
    	
        /// <summary>
        /// Attaches Event to QueryContinueDrag at ID 402. Event can set Action on the args to
        /// continue, drop or cancel the drag, and the args are passed through so that the choice
        /// reaches the drag operation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(402)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _BindingNavigator.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _BindingNavigator, Event, new System.Windows.Forms.QueryContinueDragEventHandler((System.Object sender, System.Windows.Forms.QueryContinueDragEventArgs e) => 
        	    {
        		    Event(sender,e);
        		    return;
        	    }));
            }
                
        }
    	
        /// <summary>
        /// Detaches a typed QueryContinueDrag handler, at ID 403.
        /// </summary>
        [System.Runtime.InteropServices.DispId(403)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                _BindingNavigator.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _BindingNavigator, Event, new System.Windows.Forms.QueryContinueDragEventHandler((System.Object sender, System.Windows.Forms.QueryContinueDragEventArgs e) => 
        	{
        		Event(sender,e);
        		return;
        	}));
            }
                
        }

        /// <summary>
        /// Untyped QueryContinueDrag overloads occupy IDs 404 to 407.
        /// </summary>
        [System.Runtime.InteropServices.DispId(404)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(405)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _BindingNavigator, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(406)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _BindingNavigator, DelphiObject,ADelegate);
        }

        [System.Runtime.InteropServices.DispId(407)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _BindingNavigator, ADelegate);
        }
    	
        /// <summary>
        /// Attaches Event to QueryAccessibilityHelp at ID 408, wrapped as
        /// QueryAccessibilityHelpEventHandler. Values Event sets on the forwarded args are on the
        /// object the control raised.
        /// </summary>
        [System.Runtime.InteropServices.DispId(408)]
        public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _BindingNavigator, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler((System.Object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) => 
        	    {
        		    Event(sender,e);
        		    return;
        	    }));
            }
                
        }
    	
        /// <summary>
        /// Detaches a typed QueryAccessibilityHelp handler, at ID 409.
        /// </summary>
        [System.Runtime.InteropServices.DispId(409)]
        public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _BindingNavigator, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler((System.Object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) => 
        	{
        		Event(sender,e);
        		return;
        	}));
            }
                
        }

        /// <summary>
        /// Untyped QueryAccessibilityHelp overloads occupy IDs 410 to 413.
        /// </summary>
        [System.Runtime.InteropServices.DispId(410)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(411)]
        public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _BindingNavigator, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(412)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _BindingNavigator, DelphiObject,ADelegate);
        }

        [System.Runtime.InteropServices.DispId(413)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _BindingNavigator, ADelegate);
        }
    	
        /// <summary>
        /// Attaches Event to DoubleClick at ID 414, with the same System.EventHandler wrapper as
        /// Click.
        /// </summary>
        [System.Runtime.InteropServices.DispId(414)]
        public void Add_DoubleClick(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _BindingNavigator, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => 
        	    {
        		    Event(sender,e);
        		    return;
        	    }));
            }
                
        }
    	
        /// <summary>
        /// Detaches a typed DoubleClick handler, at ID 415.
        /// </summary>
        [System.Runtime.InteropServices.DispId(415)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _BindingNavigator, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => 
        	{
        		Event(sender,e);
        		return;
        	}));
            }
                
        }

        /// <summary>
        /// Untyped DoubleClick overloads occupy IDs 416 to 419.
        /// </summary>
        [System.Runtime.InteropServices.DispId(416)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(417)]
        public void Remove_DoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _BindingNavigator, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(418)]
        public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _BindingNavigator, DelphiObject,ADelegate);
        }

        [System.Runtime.InteropServices.DispId(419)]
        public void Remove_DoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _BindingNavigator, ADelegate);
        }
    	
        /// <summary>
        /// Enter uses IDs 420 to 425, the last group here. Its typed Add and Remove follow the same
        /// pairing of KeepHandler and TakeHandler as Click.
        /// </summary>
        [System.Runtime.InteropServices.DispId(420)]
        public void Add_Enter(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _BindingNavigator, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => 
        	    {
        		    Event(sender,e);
        		    return;
        	    }));
            }
                
        }
    	
        /// <summary>
        /// Detaches a typed Enter handler, at ID 421. A null Event returns at once.
        /// </summary>
        [System.Runtime.InteropServices.DispId(421)]
        public void Remove_Enter(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingNavigator.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _BindingNavigator, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => 
        	{
        		Event(sender,e);
        		return;
        	}));
            }
                
        }

        /// <summary>
        /// Registers the pointer pair under "Enter" at ID 422.
        /// </summary>
        [System.Runtime.InteropServices.DispId(422)]
        public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters by pointer under "Enter" at ID 423.
        /// </summary>
        [System.Runtime.InteropServices.DispId(423)]
        public void Remove_Enter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _BindingNavigator, FunctionPointer);
        }

        /// <summary>
        /// Registers a managed Delegate under "Enter" at ID 424.
        /// </summary>
        [System.Runtime.InteropServices.DispId(424)]
        public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _BindingNavigator, DelphiObject,ADelegate);
        }

        /// <summary>
        /// Unregisters the Delegate under "Enter" at ID 425, the highest ID here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(425)]
        public void Remove_Enter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _BindingNavigator, ADelegate);
        }
    }
}
