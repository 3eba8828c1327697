/*
 * Exposes a wrapped Windows Forms text-box editing control to a host through dispatch-numbered
 * methods: paired attach and detach methods for twelve of its events, then pass-through calls for
 * its editing, text, selection, layout, drawing and invocation members. Each event gets six
 * members in the same order: attach and detach a managed handler, attach and detach a host object
 * with a function pointer, and attach and detach a host object with a delegate. All of them go
 * through the shared ClrEventCallbacks.Instance, keyed by the event's name and the wrapped
 * control. Values in VallaRel drawing, style, control or async types are cast, wrapped or
 * unwrapped to the System types before each call, and results are converted back. Every member
 * works on the single _DataGridViewTextBoxEditingControl field, which has to be non-null before
 * any member here is called.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    public partial class DataGridViewTextBoxEditingControl: IClrObject
    {
        /// <summary>
        /// Dispatch ids run consecutively from 491 to 598, six per event and then one per method,
        /// so a new member needs a fresh id. Changing an existing id changes which member a host
        /// calling by that id reaches.
        /// </summary>
        [ DispId(491) ] 
        public void Add_MouseWheel( MouseEventHandler Event) {
          // KeepHandler gets the event name, the control, Event and an adapter lambda, and its
          // return value is what gets attached. A null Event is ignored without error and attaches
          // nothing.
          if (Event != null) {
 	         _DataGridViewTextBoxEditingControl.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _DataGridViewTextBoxEditingControl, Event, (sender, e) => {
 	         	// The adapter forwards whatever sender it is called with unchanged and only casts
 	         	// the args to the handler's type.
 	         	Event( sender, (MouseEventArgs)e);
 	         	});
			}		
        }

        /// <summary>
        /// Detaches what Add_MouseWheel attached for the same Event.
        /// </summary>
        [ DispId(492) ] 
        public void Remove_MouseWheel( MouseEventHandler Event) {
          if (Event != null) {
 	         // The lambda built here is a new closure and is not equal to the one made when
 	         // attaching. The -= therefore removes something only if TakeHandler returns the
 	         // delegate that KeepHandler handed out for this name, control and Event.
 	         _DataGridViewTextBoxEditingControl.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _DataGridViewTextBoxEditingControl, Event, (sender, e) => {
 	         	Event( sender, (MouseEventArgs)e);
 	         	});
			}
        }

        /// <summary>
        /// The host callback is given as a host object plus a raw function pointer. Unlike the
        /// managed overload, nothing checks for null or zero values; both go to
        /// RegisterEventCallBack as they are.
        /// </summary>
        [ DispId(493) ] 
        public void Add_MouseWheel(  IntPtr DelphiObject,  IntPtr FunctionPointer ) {
          ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
        }

        [ DispId(494) ] 
        public void Remove_MouseWheel(  IntPtr FunctionPointer ) {
          // Only the name, the control and the pointer are passed, so the host object given at
          // registration is not needed to unregister.
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _DataGridViewTextBoxEditingControl, FunctionPointer);
        }

        [ DispId(495) ] 
        public void Add_MouseWheel( IntPtr DelphiObject, Delegate ADelegate ) {
          // Same as the pointer overload, except that the host callback arrives as a delegate
          // object.
          ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
        }
        
        [ DispId(496) ] 
        public void Remove_MouseWheel( Delegate ADelegate ) {
          // Detaches by the delegate alone, so pass the same delegate that the matching add call
          // received.
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _DataGridViewTextBoxEditingControl, ADelegate);
        }


        /// <summary>
        /// Move repeats the MouseWheel pattern with ids 497 to 502. Keep the "Move" literal
        /// identical in all six members, because each add and its remove meet in ClrEventCallbacks
        /// only through this name and the control.
        /// </summary>
        [ DispId(497) ] 
		public void Add_Move( EventHandler Event)
		{
		  if (Event != null) {
 		    _DataGridViewTextBoxEditingControl.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _DataGridViewTextBoxEditingControl, Event, (sender, e) => {
 		    	Event( sender, (EventArgs)e);
 		    	});
		  }	
		}

        [ DispId(498) ] 
		public void Remove_Move( EventHandler Event)
		{
		  if (Event != null) {
 		    // As with MouseWheel, the fresh lambda is not what was attached; whether anything
 		    // detaches depends on what TakeHandler returns.
 		    _DataGridViewTextBoxEditingControl.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _DataGridViewTextBoxEditingControl, Event, (sender, e) => {
 		    	Event( sender, (EventArgs)e);
 		    	});
		  }	
		}

        [ DispId(499) ] 
		public   void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer ) 
		{
  		   // Raw host registration for Move, passed through without checks.
  		   ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
		}

		[DispId(500)] 
		public   void Remove_Move(IntPtr FunctionPointer ) 
		{
  		   ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _DataGridViewTextBoxEditingControl, FunctionPointer);
		}

        [ DispId(501) ] 
		public   void Add_Move(IntPtr DelphiObject, Delegate ADelegate ) 
		{
  		   ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
		}

		[DispId(502)] 
		public   void Remove_Move( Delegate ADelegate ) 
		{
  		   // Delegate-based removal for Move, matched only by the delegate, the name and the
  		   // control.
  		   ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _DataGridViewTextBoxEditingControl, ADelegate);
		}


        /// <summary>
        /// PreviewKeyDown uses ids 503 to 508 and follows the same six-member order.
        /// </summary>
        [ DispId(503) ] 
        public void Add_PreviewKeyDown( PreviewKeyDownEventHandler Event) {
          if (Event != null) {
 	         _DataGridViewTextBoxEditingControl.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _DataGridViewTextBoxEditingControl, Event, (sender, e) => {
 	         	Event( sender, (PreviewKeyDownEventArgs)e);
 	         	});
			}		
        }

        [ DispId(504) ] 
        public void Remove_PreviewKeyDown( PreviewKeyDownEventHandler Event) {
          if (Event != null) {
 	         // The detach adapter mirrors the attach adapter, but only TakeHandler's result
 	         // decides what is removed.
 	         _DataGridViewTextBoxEditingControl.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _DataGridViewTextBoxEditingControl, Event, (sender, e) => {
 	         	Event( sender, (PreviewKeyDownEventArgs)e);
 	         	});
			}
        }

        [ DispId(505) ] 
        public void Add_PreviewKeyDown(  IntPtr DelphiObject,  IntPtr FunctionPointer ) {
          // No null or zero check on the host object or pointer before registering.
          ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
        }

        [ DispId(506) ] 
        public void Remove_PreviewKeyDown(  IntPtr FunctionPointer ) {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _DataGridViewTextBoxEditingControl, FunctionPointer);
        }

        [ DispId(507) ] 
        public void Add_PreviewKeyDown( IntPtr DelphiObject, Delegate ADelegate ) {
          ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
        }
        
        [ DispId(508) ] 
        public void Remove_PreviewKeyDown( Delegate ADelegate ) {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _DataGridViewTextBoxEditingControl, ADelegate);
        }


        /// <summary>
        /// Resize uses ids 509 to 514, with the same order and the same null handling as the other
        /// events.
        /// </summary>
        [ DispId(509) ] 
		public void Add_Resize( EventHandler Event)
		{
		  if (Event != null) {
 		    _DataGridViewTextBoxEditingControl.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _DataGridViewTextBoxEditingControl, Event, (sender, e) => {
 		    	Event( sender, (EventArgs)e);
 		    	});
		  }	
		}

        [ DispId(510) ] 
		public void Remove_Resize( EventHandler Event)
		{
		  if (Event != null) {
 		    // A null Event skips TakeHandler entirely, so nothing is looked up or removed.
 		    _DataGridViewTextBoxEditingControl.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _DataGridViewTextBoxEditingControl, Event, (sender, e) => {
 		    	Event( sender, (EventArgs)e);
 		    	});
		  }	
		}

        [ DispId(511) ] 
		public   void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer ) 
		{
  		   ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
		}

		[DispId(512)] 
		public   void Remove_Resize(IntPtr FunctionPointer ) 
		{
  		   // Unregisters by pointer under the "Resize" name; a pointer registered under another
  		   // event name is not touched by this call.
  		   ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _DataGridViewTextBoxEditingControl, FunctionPointer);
		}

        [ DispId(513) ] 
		public   void Add_Resize(IntPtr DelphiObject, Delegate ADelegate ) 
		{
  		   ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
		}

		[DispId(514)] 
		public   void Remove_Resize( Delegate ADelegate ) 
		{
  		   ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _DataGridViewTextBoxEditingControl, ADelegate);
		}


        /// <summary>
        /// ChangeUICues uses ids 515 to 520. Its handler type comes from System.Windows.Forms
        /// through KeepHandler's type argument.
        /// </summary>
        [ DispId(515) ] 
        public void Add_ChangeUICues( UICuesEventHandler Event) {
          if (Event != null) {
 	         _DataGridViewTextBoxEditingControl.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _DataGridViewTextBoxEditingControl, Event, (sender, e) => {
 	         	Event( sender, (UICuesEventArgs)e);
 	         	});
			}		
        }

        [ DispId(516) ] 
        public void Remove_ChangeUICues( UICuesEventHandler Event) {
          if (Event != null) {
 	         _DataGridViewTextBoxEditingControl.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _DataGridViewTextBoxEditingControl, Event, (sender, e) => {
 	         	Event( sender, (UICuesEventArgs)e);
 	         	});
			}
        }

        /// <summary>
        /// Raw pointer registration for ChangeUICues, forwarded unchanged.
        /// </summary>
        [ DispId(517) ] 
        public void Add_ChangeUICues(  IntPtr DelphiObject,  IntPtr FunctionPointer ) {
          ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
        }

        [ DispId(518) ] 
        public void Remove_ChangeUICues(  IntPtr FunctionPointer ) {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _DataGridViewTextBoxEditingControl, FunctionPointer);
        }

        [ DispId(519) ] 
        public void Add_ChangeUICues( IntPtr DelphiObject, Delegate ADelegate ) {
          ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
        }
        
        [ DispId(520) ] 
        public void Remove_ChangeUICues( Delegate ADelegate ) {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _DataGridViewTextBoxEditingControl, ADelegate);
        }


        /// <summary>
        /// StyleChanged uses ids 521 to 526 and the same pattern.
        /// </summary>
        [ DispId(521) ] 
		public void Add_StyleChanged( EventHandler Event)
		{
		  if (Event != null) {
 		    _DataGridViewTextBoxEditingControl.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => {
 		    	Event( sender, (EventArgs)e);
 		    	});
		  }	
		}

        [ DispId(522) ] 
		public void Remove_StyleChanged( EventHandler Event)
		{
		  if (Event != null) {
 		    _DataGridViewTextBoxEditingControl.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => {
 		    	Event( sender, (EventArgs)e);
 		    	});
		  }	
		}

        [ DispId(523) ] 
		public   void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer ) 
		{
  		   // Host object and pointer go straight to the registry under "StyleChanged".
  		   ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
		}

		[DispId(524)] 
		public   void Remove_StyleChanged(IntPtr FunctionPointer ) 
		{
  		   ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _DataGridViewTextBoxEditingControl, FunctionPointer);
		}

        [ DispId(525) ] 
		public   void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate ) 
		{
  		   ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
		}

		[DispId(526)] 
		public   void Remove_StyleChanged( Delegate ADelegate ) 
		{
  		   ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _DataGridViewTextBoxEditingControl, ADelegate);
		}


        /// <summary>
        /// SystemColorsChanged uses ids 527 to 532 and the same pattern.
        /// </summary>
        [ DispId(527) ] 
		public void Add_SystemColorsChanged( EventHandler Event)
		{
		  if (Event != null) {
 		    _DataGridViewTextBoxEditingControl.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => {
 		    	Event( sender, (EventArgs)e);
 		    	});
		  }	
		}

        [ DispId(528) ] 
		public void Remove_SystemColorsChanged( EventHandler Event)
		{
		  if (Event != null) {
 		    _DataGridViewTextBoxEditingControl.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => {
 		    	Event( sender, (EventArgs)e);
 		    	});
		  }	
		}

        [ DispId(529) ] 
		public   void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer ) 
		{
  		   ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
		}

		[DispId(530)] 
		public   void Remove_SystemColorsChanged(IntPtr FunctionPointer ) 
		{
  		   // Pointer-only removal, as for every other event here.
  		   ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _DataGridViewTextBoxEditingControl, FunctionPointer);
		}

        [ DispId(531) ] 
		public   void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate ) 
		{
  		   ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
		}

		[DispId(532)] 
		public   void Remove_SystemColorsChanged( Delegate ADelegate ) 
		{
  		   ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _DataGridViewTextBoxEditingControl, ADelegate);
		}


        /// <summary>
        /// The host handler takes the VallaRel CancelEventArgs, not the Windows Forms one.
        /// </summary>
        [ DispId(533) ] 
        public void Add_Validating( VallaRel.ComponentModel.CancelEventHandler Event) {
          // Only this event adapts between two different handler types. KeepHandler is typed with
          // the System CancelEventHandler that the control raises, while the host's Event takes
          // the VallaRel CancelEventArgs.
          if (Event != null) {
 	         _DataGridViewTextBoxEditingControl.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _DataGridViewTextBoxEditingControl, Event, (sender, e) => {
 	         	// This cast needs a conversion defined on VallaRel.ComponentModel.CancelEventArgs.
 	         	// Whether setting Cancel on the result reaches the original args depends on that
 	         	// conversion.
 	         	Event( sender, (VallaRel.ComponentModel.CancelEventArgs)e);
 	         	});
			}		
        }

        /// <summary>
        /// The detach lambda repeats the same args conversion. As with the other events, it is a
        /// new instance and not the one that was attached.
        /// </summary>
        [ DispId(534) ] 
        public void Remove_Validating( VallaRel.ComponentModel.CancelEventHandler Event) {
          if (Event != null) {
 	         _DataGridViewTextBoxEditingControl.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _DataGridViewTextBoxEditingControl, Event, (sender, e) => {
 	         	Event( sender, (VallaRel.ComponentModel.CancelEventArgs)e);
 	         	});
			}
        }

        [ DispId(535) ] 
        public void Add_Validating(  IntPtr DelphiObject,  IntPtr FunctionPointer ) {
          // Host callbacks registered this way go through the registry and do not use the
          // CancelEventArgs conversion of the managed overload.
          ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
        }

        [ DispId(536) ] 
        public void Remove_Validating(  IntPtr FunctionPointer ) {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _DataGridViewTextBoxEditingControl, FunctionPointer);
        }

        [ DispId(537) ] 
        public void Add_Validating( IntPtr DelphiObject, Delegate ADelegate ) {
          ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
        }
        
        [ DispId(538) ] 
        public void Remove_Validating( Delegate ADelegate ) {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _DataGridViewTextBoxEditingControl, ADelegate);
        }


        /// <summary>
        /// Validated uses ids 539 to 544 and takes plain EventArgs, so it needs no conversion like
        /// Validating.
        /// </summary>
        [ DispId(539) ] 
		public void Add_Validated( EventHandler Event)
		{
		  if (Event != null) {
 		    _DataGridViewTextBoxEditingControl.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _DataGridViewTextBoxEditingControl, Event, (sender, e) => {
 		    	Event( sender, (EventArgs)e);
 		    	});
		  }	
		}

        [ DispId(540) ] 
		public void Remove_Validated( EventHandler Event)
		{
		  if (Event != null) {
 		    _DataGridViewTextBoxEditingControl.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _DataGridViewTextBoxEditingControl, Event, (sender, e) => {
 		    	Event( sender, (EventArgs)e);
 		    	});
		  }	
		}

        [ DispId(541) ] 
		public   void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer ) 
		{
  		   ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
		}

		[DispId(542)] 
		public   void Remove_Validated(IntPtr FunctionPointer ) 
		{
  		   ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _DataGridViewTextBoxEditingControl, FunctionPointer);
		}

        [ DispId(543) ] 
		public   void Add_Validated(IntPtr DelphiObject, Delegate ADelegate ) 
		{
  		   ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
		}

		[DispId(544)] 
		public   void Remove_Validated( Delegate ADelegate ) 
		{
  		   ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _DataGridViewTextBoxEditingControl, ADelegate);
		}


        /// <summary>
        /// ParentChanged uses ids 545 to 550 and the same pattern.
        /// </summary>
        [ DispId(545) ] 
		public void Add_ParentChanged( EventHandler Event)
		{
		  if (Event != null) {
 		    _DataGridViewTextBoxEditingControl.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => {
 		    	Event( sender, (EventArgs)e);
 		    	});
		  }	
		}

        [ DispId(546) ] 
		public void Remove_ParentChanged( EventHandler Event)
		{
		  if (Event != null) {
 		    _DataGridViewTextBoxEditingControl.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => {
 		    	Event( sender, (EventArgs)e);
 		    	});
		  }	
		}

        [ DispId(547) ] 
		public   void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer ) 
		{
  		   ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
		}

		[DispId(548)] 
		public   void Remove_ParentChanged(IntPtr FunctionPointer ) 
		{
  		   ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _DataGridViewTextBoxEditingControl, FunctionPointer);
		}

        [ DispId(549) ] 
		public   void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate ) 
		{
  		   ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
		}

		[DispId(550)] 
		public   void Remove_ParentChanged( Delegate ADelegate ) 
		{
  		   ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _DataGridViewTextBoxEditingControl, ADelegate);
		}


        /// <summary>
        /// ImeModeChanged uses ids 551 to 556 and the same pattern.
        /// </summary>
        [ DispId(551) ] 
		public void Add_ImeModeChanged( EventHandler Event)
		{
		  if (Event != null) {
 		    _DataGridViewTextBoxEditingControl.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => {
 		    	Event( sender, (EventArgs)e);
 		    	});
		  }	
		}

        [ DispId(552) ] 
		public void Remove_ImeModeChanged( EventHandler Event)
		{
		  if (Event != null) {
 		    _DataGridViewTextBoxEditingControl.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => {
 		    	Event( sender, (EventArgs)e);
 		    	});
		  }	
		}

        [ DispId(553) ] 
		public   void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer ) 
		{
  		   ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
		}

		[DispId(554)] 
		public   void Remove_ImeModeChanged(IntPtr FunctionPointer ) 
		{
  		   ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _DataGridViewTextBoxEditingControl, FunctionPointer);
		}

        [ DispId(555) ] 
		public   void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate ) 
		{
  		   ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
		}

		[DispId(556)] 
		public   void Remove_ImeModeChanged( Delegate ADelegate ) 
		{
  		   ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _DataGridViewTextBoxEditingControl, ADelegate);
		}


        /// <summary>
        /// Disposed uses ids 557 to 562, the last event block before the pass-through methods.
        /// </summary>
        [ DispId(557) ] 
		public void Add_Disposed( EventHandler Event)
		{
		  if (Event != null) {
 		    _DataGridViewTextBoxEditingControl.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _DataGridViewTextBoxEditingControl, Event, (sender, e) => {
 		    	Event( sender, (EventArgs)e);
 		    	});
		  }	
		}

        [ DispId(558) ] 
		public void Remove_Disposed( EventHandler Event)
		{
		  if (Event != null) {
 		    _DataGridViewTextBoxEditingControl.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _DataGridViewTextBoxEditingControl, Event, (sender, e) => {
 		    	Event( sender, (EventArgs)e);
 		    	});
		  }	
		}

        [ DispId(559) ] 
		public   void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer ) 
		{
  		   ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
		}

		[DispId(560)] 
		public   void Remove_Disposed(IntPtr FunctionPointer ) 
		{
  		   // Host code can unregister from Disposed the same way as from any other event; this
  		   // wrapper adds no special handling after disposal.
  		   ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataGridViewTextBoxEditingControl, FunctionPointer);
		}

        [ DispId(561) ] 
		public   void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate ) 
		{
  		   ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
		}

		[DispId(562)] 
		public   void Remove_Disposed( Delegate ADelegate ) 
		{
  		   ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataGridViewTextBoxEditingControl, ADelegate);
		}


        /// <summary>
        /// The VallaRel cell style is converted to the Windows Forms style before it is applied.
        /// The conversion must exist for this call to compile.
        /// </summary>
        [ DispId(563) ] 
		  public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
		  {
	  	  _DataGridViewTextBoxEditingControl.ApplyCellStyleToEditingControl((System.Windows.Forms.DataGridViewCellStyle)dataGridViewCellStyle);
	  }

	      /// <summary>
	      /// Passes the key and the grid's own flag straight through. The result says whether the
	      /// editing control keeps the key instead of leaving it to the grid.
	      /// </summary>
	      [DispId(564)] 
		  public bool EditingControlWantsInputKey(System.Windows.Forms.Keys keyData, bool dataGridViewWantsInputKey)
		  {
	  	  return _DataGridViewTextBoxEditingControl.EditingControlWantsInputKey(keyData, dataGridViewWantsInputKey);
	  }

	  	  /// <summary>
	  	  /// Returns the control's formatted value as a raw object, without wrapping.
	  	  /// </summary>
	  	  [DispId(565)] 
		  public object GetEditingControlFormattedValue(System.Windows.Forms.DataGridViewDataErrorContexts context)
		  {
	  	    return _DataGridViewTextBoxEditingControl.GetEditingControlFormattedValue(context);
	  }

	      /// <summary>
	      /// Same value as id 565, passed through ClrUtils.AsClrObject so the host receives a
	      /// ClrObject; the trailing underscore keeps the name distinct from the raw overload.
	      /// </summary>
	      [DispId(566)] 
		  public ClrObject GetEditingControlFormattedValue_(System.Windows.Forms.DataGridViewDataErrorContexts context)
		  {
	  	  return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewTextBoxEditingControl.GetEditingControlFormattedValue(context));
	  }

	      /// <summary>
	      /// The selectAll flag is forwarded unchanged; this wrapper keeps no state of its own
	      /// about the edit.
	      /// </summary>
	      [DispId(567)] 
		  public void PrepareEditingControlForEdit(bool selectAll)
		  {
	  	  _DataGridViewTextBoxEditingControl.PrepareEditingControlForEdit(selectAll);
	  }

	      /// <summary>
	      /// Replaces the current selection with the given text, unlike Paste() at id 574, which
	      /// reads the clipboard.
	      /// </summary>
	      [DispId(568)] 
		  public void Paste(string text)
		  {
	  	  _DataGridViewTextBoxEditingControl.Paste(text);
	  }

	      /// <summary>
	      /// Adds text at the end of the current contents through the wrapped control.
	      /// </summary>
	      [DispId(569)] 
		  public void AppendText(string text)
		  {
	  	  _DataGridViewTextBoxEditingControl.AppendText(text);
	  }

	      /// <summary>
	      /// Clear, ClearUndo, Copy, Cut and Paste each forward directly with no argument
	      /// conversion.
	      /// </summary>
	      [DispId(570)] 
		  public void Clear()
		  {
	  	  _DataGridViewTextBoxEditingControl.Clear();
	  }

	      [DispId(571)] 
		  public void ClearUndo()
		  {
	  	  _DataGridViewTextBoxEditingControl.ClearUndo();
	  }

	      [DispId(572)] 
		  public void Copy()
		  {
	  	  _DataGridViewTextBoxEditingControl.Copy();
	  }

	      [DispId(573)] 
		  public void Cut()
		  {
	  	  _DataGridViewTextBoxEditingControl.Cut();
	  }

	      [DispId(574)] 
		  public void Paste()
		  {
	  	  _DataGridViewTextBoxEditingControl.Paste();
	  }

	      /// <summary>
	      /// The point is in client coordinates. It is converted from the VallaRel Point to
	      /// System.Drawing.Point before the lookup.
	      /// </summary>
	      [DispId(575)] 
		  public char GetCharFromPosition(VallaRel.Drawing.Point pt)
		  {
	  	  return _DataGridViewTextBoxEditingControl.GetCharFromPosition((System.Drawing.Point)pt);
	  }

	      /// <summary>
	      /// Uses the same point conversion as GetCharFromPosition and returns a zero-based index
	      /// into the text.
	      /// </summary>
	      [DispId(576)] 
		  public int GetCharIndexFromPosition(VallaRel.Drawing.Point pt)
		  {
	  	  return _DataGridViewTextBoxEditingControl.GetCharIndexFromPosition((System.Drawing.Point)pt);
	  }

	      /// <summary>
	      /// Takes a zero-based character index and returns a zero-based line number, unchanged by
	      /// the wrapper.
	      /// </summary>
	      [DispId(577)] 
		  public int GetLineFromCharIndex(int index)
		  {
	  	  return _DataGridViewTextBoxEditingControl.GetLineFromCharIndex(index);
	  }

	      /// <summary>
	      /// The returned position is converted back to the VallaRel Point, so the host never sees
	      /// a System.Drawing value.
	      /// </summary>
	      [DispId(578)] 
		  public VallaRel.Drawing.Point GetPositionFromCharIndex(int index)
		  {
	  	  return (VallaRel.Drawing.Point)_DataGridViewTextBoxEditingControl.GetPositionFromCharIndex(index);
	  }

	      /// <summary>
	      /// Takes a zero-based line number; this wrapper does no range check before forwarding.
	      /// </summary>
	      [DispId(579)] 
		  public int GetFirstCharIndexFromLine(int lineNumber)
		  {
	  	  return _DataGridViewTextBoxEditingControl.GetFirstCharIndexFromLine(lineNumber);
	  }

	      /// <summary>
	      /// Forwards with no arguments; the result depends on where the caret currently is in the
	      /// wrapped control.
	      /// </summary>
	      [DispId(580)] 
		  public int GetFirstCharIndexOfCurrentLine()
		  {
	  	  return _DataGridViewTextBoxEditingControl.GetFirstCharIndexOfCurrentLine();
	  }

	      [DispId(581)] 
		  public void ScrollToCaret()
		  {
	  	  _DataGridViewTextBoxEditingControl.ScrollToCaret();
	  }

	      [DispId(582)] 
		  public void DeselectAll()
		  {
	  	  _DataGridViewTextBoxEditingControl.DeselectAll();
	  }

	      /// <summary>
	      /// start and length are forwarded as given, and any out-of-range handling is left to the
	      /// wrapped control.
	      /// </summary>
	      [DispId(583)] 
		  public void Select(int start, int length)
		  {
	  	  _DataGridViewTextBoxEditingControl.Select(start, length);
	  }

	      [DispId(584)] 
		  public void SelectAll()
		  {
	  	  _DataGridViewTextBoxEditingControl.SelectAll();
	  }

	      /// <summary>
	      /// Overrides the wrapper's own ToString, so the host sees the wrapped control's text
	      /// instead of this class's name.
	      /// </summary>
	      [DispId(585)] 
		  public override string ToString()
		  {
	  	  return _DataGridViewTextBoxEditingControl.ToString();
	  }

	      /// <summary>
	      /// Undo, ResetBindings and the other void calls below forward straight to the control.
	      /// </summary>
	      [DispId(586)] 
		  public void Undo()
		  {
	  	  _DataGridViewTextBoxEditingControl.Undo();
	  }

	      [DispId(587)] 
		  public void ResetBindings()
		  {
	  	  _DataGridViewTextBoxEditingControl.ResetBindings();
	  }

	      /// <summary>
	      /// The proposed size is converted in both directions between VallaRel.Drawing.Size and
	      /// System.Drawing.Size.
	      /// </summary>
	      [DispId(588)] 
		  public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
		  {
	  	  return (VallaRel.Drawing.Size)_DataGridViewTextBoxEditingControl.GetPreferredSize((System.Drawing.Size)proposedSize);
	  }

	      /// <summary>
	      /// The returned handle is wrapped with ClrUtils.Wrap. Keep it for EndInvoke at id 598,
	      /// which unwraps it back to the System IAsyncResult.
	      /// </summary>
	      [DispId(589)] 
		  public IAsyncResult BeginInvoke(Delegate method)
		  {
	  	  return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_DataGridViewTextBoxEditingControl.BeginInvoke((System.Delegate)method));
	  }

	      /// <summary>
	      /// The method is cast to System.Delegate and the ObjectArray to object[] before the call,
	      /// so the arguments reach the delegate as a plain array.
	      /// </summary>
	      [DispId(590)] 
		  public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
		  {
	  	  return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_DataGridViewTextBoxEditingControl.BeginInvoke((System.Delegate)method, (object[])args));
	  }

	      [DispId(591)] 
		  public void BringToFront()
		  {
	  	  _DataGridViewTextBoxEditingControl.BringToFront();
	  }

	      /// <summary>
	      /// The candidate is cast to the System.Windows.Forms control type before the containment
	      /// test.
	      /// </summary>
	      [DispId(592)] 
		  public bool Contains(Control ctl)
		  {
	  	  return _DataGridViewTextBoxEditingControl.Contains((System.Windows.Forms.Control)ctl);
	  }

	      /// <summary>
	      /// The graphics object comes from the wrapped control and is converted to the VallaRel
	      /// Graphics type on return.
	      /// </summary>
	      [DispId(593)] 
		  public VallaRel.Drawing.Graphics CreateGraphics()
		  {
	  	  return (VallaRel.Drawing.Graphics)_DataGridViewTextBoxEditingControl.CreateGraphics();
	  }

	      [DispId(594)] 
		  public void CreateControl()
		  {
	  	  _DataGridViewTextBoxEditingControl.CreateControl();
	  }

	      /// <summary>
	      /// Both DoDragDrop overloads unwrap the data with ClrUtils.UnwrapObject, so the drag
	      /// carries the underlying object and not a host wrapper.
	      /// </summary>
	      [DispId(595)] 
		  public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
		  {
	  	  return _DataGridViewTextBoxEditingControl.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
	  }

	      /// <summary>
	      /// The ClrObject overload lets a host pass an object it received wrapped; it is unwrapped
	      /// the same way as the plain overload.
	      /// </summary>
	      [DispId(596)] 
		  public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
		  {
	  	  return _DataGridViewTextBoxEditingControl.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
	  }

	      /// <summary>
	      /// The bitmap and the target rectangle are both cast to their System.Drawing types before
	      /// drawing.
	      /// </summary>
	      [DispId(597)] 
		  public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
		  {
	  	  _DataGridViewTextBoxEditingControl.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
	  }

	      /// <summary>
	      /// Expects the value that BeginInvoke returned here. It is unwrapped to the System
	      /// IAsyncResult, and the delegate's return value comes back as a raw object.
	      /// </summary>
	      [DispId(598)] 
		  public object EndInvoke(IAsyncResult asyncResult)
		  {
	  	  return _DataGridViewTextBoxEditingControl.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
	  }

  }
}
