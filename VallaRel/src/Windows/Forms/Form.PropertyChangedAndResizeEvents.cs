/*
 * Exposes a series of events on the wrapped WinForms form to callers outside managed code, through
 * methods whose COM dispatch IDs run from 242 to 347. These events cover the input language,
 * right-to-left layout, Shown, move and resize, scrolling, and a run of property-changed events.
 * An event can be subscribed in up to three ways. A typed managed handler is wrapped by
 * ClrEventCallbacks.Instance.KeepHandler and attached directly to the matching event on `_Form`. A
 * DelphiObject with a raw function pointer, or a DelphiObject with a Delegate, is passed to
 * RegisterEventCallBack, keyed by the event's name and `_Form`. Every method works on the shared
 * `_Form` field, and the typed overloads dereference it directly, so it must be non-null before
 * they are called.
 */
using System;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
	
	public partial class Form : IClrObject
	{
		/// <summary>Occurs when the input language of the form has changed.</summary>
		[System.Runtime.InteropServices.DispIdAttribute(242)]
        public  void Add_InputLanguageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            // Passes the event name, the wrapped form, the caller's object handle and its function
            // pointer to ClrEventCallbacks.Instance. The string literal is the only thing in this
            // method that says which event on `_Form` is meant, so it must spell the WinForms
            // event name exactly. Unlike the typed overloads further down, this method makes no
            // null or zero check on either pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("InputLanguageChanged", _Form, DelphiObject, FunctionPointer);
        }
		
		/// <summary>
		/// Dispatch IDs go up by one per method and stay distinct across overloads that share a
		/// name. A late-bound COM caller reaches one particular Add or Remove through that ID.
		/// Renumbering these would break callers that are bound to the old IDs.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(243)]
        public  void Remove_InputLanguageChanged(IntPtr FunctionPointer)
		{
            // Removal takes only the function pointer, not the object handle. The same pointer
            // value that was given to the matching Add call, under the same event name and form,
            // has to be passed back here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("InputLanguageChanged", _Form, FunctionPointer);
        }
		
		/// <summary>
		/// This is the second registration style. It takes a Delegate instead of a raw pointer,
		/// still paired with the caller's object handle. The compiler picks a different
		/// RegisterEventCallBack overload here from the argument types.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(244)]
        public  void Add_InputLanguageChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            // Uses the same name string as the pointer-style pair above, so both styles are filed
            // against the same event on `_Form`.
            ClrEventCallbacks.Instance.RegisterEventCallBack("InputLanguageChanged", _Form, DelphiObject, ADelegate);
        }
		
		/// <summary>
		/// Needs the same Delegate instance that was used in the matching Add. Only that delegate,
		/// the name and the form are passed on to identify the registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(245)]
        public  void Remove_InputLanguageChanged(Delegate ADelegate)
		{
            // Nothing here checks that ADelegate was ever added; the call is made with whatever
            // instance is given.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("InputLanguageChanged", _Form, ADelegate);
        }
		
		/// <summary>Occurs before the input language of the form changes.</summary>
		[System.Runtime.InteropServices.DispIdAttribute(246)]
        public  void Add_InputLanguageChanging(InputLanguageChangingEventHandler Event)
		{
			// A null handler is skipped, so an Add with null never reaches KeepHandler or the
			// event on `_Form`.
			if(Event != null)
			{
				// KeepHandler receives the event name, the form, the caller's handler and an
				// adapter lambda. It returns a
				// System.Windows.Forms.InputLanguageChangingEventHandler, and that returned
				// delegate is what gets attached to `_Form.InputLanguageChanging`. The lambda
				// forwards the sender and arguments to Event, casting the arguments back to
				// InputLanguageChangingEventArgs. If any other argument type reached the lambda,
				// that cast would throw InvalidCastException.
				_Form.InputLanguageChanging += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InputLanguageChangingEventHandler>("InputLanguageChanging", _Form, Event, (sender, e) => Event.Invoke(sender, (InputLanguageChangingEventArgs)e));				
			}
		}
		
		/// <summary>
		/// This is the typed Remove for InputLanguageChanging. It must receive the same handler
		/// instance that was given to the typed Add above.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(247)]
        public  void Remove_InputLanguageChanging(InputLanguageChangingEventHandler Event)
		{
			// Follows the same null rule as Add: a Remove with null does nothing.
			if(Event != null)
			{
				// The -= only detaches something if the delegate returned by TakeHandler equals
				// the one attached by the earlier Add. The lambda written here captures a new
				// closure, so it is a different instance from the one built in Add. Matching
				// therefore rests on what TakeHandler returns for this name, form and Event, not
				// on this lambda. If the returned delegate is not currently attached, -= leaves
				// the event's handlers unchanged.
				_Form.InputLanguageChanging -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InputLanguageChangingEventHandler>("InputLanguageChanging", _Form, Event, (sender, e) => Event.Invoke(sender, (InputLanguageChangingEventArgs)e));				
			}
		}
		
		/// <summary>
		/// This pointer-style pair runs alongside the typed pair above. Typed handlers go straight
		/// onto `_Form` while pointer handlers go to ClrEventCallbacks.Instance, so a subscription
		/// has to be removed through the same style that added it.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(248)]
        public  void Add_InputLanguageChanging(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            // The string key matches the one used by the typed pair for this event,
            // "InputLanguageChanging".
            ClrEventCallbacks.Instance.RegisterEventCallBack("InputLanguageChanging", _Form, DelphiObject, FunctionPointer);
        }
		
		/// <summary>
		/// Removal is by function pointer alone, as with InputLanguageChanged above. The object
		/// handle given at Add time is not repeated here.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(249)]
        public  void Remove_InputLanguageChanging(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("InputLanguageChanging", _Form, FunctionPointer);
        }
		
		/// <summary>
		/// This is the Delegate-plus-handle form of the same subscription. It is separate from both
		/// the typed pair and the pointer pair.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(250)]
        public  void Add_InputLanguageChanging(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("InputLanguageChanging", _Form, DelphiObject, ADelegate);
        }
		
		/// <summary>
		/// Undoes only a registration made through the Delegate-style Add, and needs the same
		/// Delegate instance.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(251)]
        public  void Remove_InputLanguageChanging(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("InputLanguageChanging", _Form, ADelegate);
        }
		
		/// <summary>Occurs when the value of the <see cref="RightToLeftLayout" /> property changes.</summary>
		[System.Runtime.InteropServices.DispIdAttribute(252)]
        public  void Add_RightToLeftLayoutChanged(EventHandler Event)
		{
			// The null guard makes a typed Add with no handler a no-op.
			if(Event != null)
			{
				// For plain System.EventHandler events, the adapter passes the arguments through
				// with no cast, so this path has no cast failure. The event name, the `_Form`
				// event and the generic type argument all have to name the same event, or the
				// handler lands on one event while being filed under another.
				_Form.RightToLeftLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftLayoutChanged", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		/// <summary>
		/// Remove for RightToLeftLayoutChanged. It must receive the handler instance that was added
		/// above.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(253)]
        public  void Remove_RightToLeftLayoutChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// Gets the delegate to detach from TakeHandler under the same name, form and
				// handler that were used by KeepHandler. If any of these three differs from the
				// Add call, nothing is detached.
				_Form.RightToLeftLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftLayoutChanged", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		/// <summary>
		/// Pointer registration for RightToLeftLayoutChanged; the name string is the key shared
		/// with its Remove below.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(254)]
        public  void Add_RightToLeftLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftLayoutChanged", _Form, DelphiObject, FunctionPointer);
        }
		
		/// <summary>
		/// The pointer must be identical to the one passed to the Add above.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(255)]
        public  void Remove_RightToLeftLayoutChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftLayoutChanged", _Form, FunctionPointer);
        }
		
		/// <summary>
		/// The Delegate-style registration is made under the same "RightToLeftLayoutChanged" key.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(256)]
        public  void Add_RightToLeftLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftLayoutChanged", _Form, DelphiObject, ADelegate);
        }
		
		/// <summary>
		/// Takes the Delegate alone; the handle given at Add time plays no part in removal.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(257)]
        public  void Remove_RightToLeftLayoutChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftLayoutChanged", _Form, ADelegate);
        }
		
		/// <summary>Occurs whenever the form is first shown.</summary>
		[System.Runtime.InteropServices.DispIdAttribute(258)]
        public  void Add_Shown(EventHandler Event)
		{
			// A null Event is ignored, as in every typed Add in this file.
			if(Event != null)
			{
				// WinForms raises Shown only the first time the form is displayed. A handler
				// attached after that point is therefore not called for this form again. The
				// arguments are passed through unchanged to Event.
				_Form.Shown += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Shown", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		/// <summary>
		/// Typed Remove for Shown, using the same handler instance.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(259)]
        public  void Remove_Shown(EventHandler Event)
		{
			if(Event != null)
			{
				// The delegate detached from `_Form.Shown` is whatever TakeHandler hands back for
				// "Shown", this form and Event.
				_Form.Shown -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Shown", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		/// <summary>
		/// Pointer-style Shown registration is keyed by "Shown" and `_Form`.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(260)]
        public  void Add_Shown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("Shown", _Form, DelphiObject, FunctionPointer);
        }
		
		/// <summary>
		/// Needs the pointer from the matching Add; no object handle is needed.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(261)]
        public  void Remove_Shown(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Shown", _Form, FunctionPointer);
        }
		
		/// <summary>
		/// Delegate-style Shown registration, separate from the pointer style.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(262)]
        public  void Add_Shown(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("Shown", _Form, DelphiObject, ADelegate);
        }
		
		/// <summary>
		/// Removes only a Delegate-style Shown registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(263)]
        public  void Remove_Shown(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Shown", _Form, ADelegate);
        }
		
		/// <summary>Occurs when the form is losing focus and is beginning to move or resize.</summary>
		[System.Runtime.InteropServices.DispIdAttribute(264)]
        public  void Add_ResizeBegin(EventHandler Event)
		{
			// Null handlers are dropped before anything is attached.
			if(Event != null)
			{
				// ResizeBegin and ResizeEnd below are separate events, each with its own Add and
				// Remove. A subscriber that needs both the start and the end of a move or resize
				// must add both.
				_Form.ResizeBegin += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ResizeBegin", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(265)]
        public  void Remove_ResizeBegin(EventHandler Event)
		{
			if(Event != null)
			{
				// The event name passed to TakeHandler must stay identical to the one passed to
				// KeepHandler in Add_ResizeBegin.
				_Form.ResizeBegin -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ResizeBegin", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		/// <summary>
		/// Pointer-style ResizeBegin registration keyed by name and form.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(266)]
        public  void Add_ResizeBegin(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("ResizeBegin", _Form, DelphiObject, FunctionPointer);
        }
		
		/// <summary>
		/// Pointer removal for ResizeBegin.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(267)]
        public  void Remove_ResizeBegin(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResizeBegin", _Form, FunctionPointer);
        }
		
		/// <summary>
		/// Delegate-style ResizeBegin registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(268)]
        public  void Add_ResizeBegin(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("ResizeBegin", _Form, DelphiObject, ADelegate);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(269)]
        public  void Remove_ResizeBegin(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResizeBegin", _Form, ADelegate);
        }
		
		/// <summary>Occurs when the form has completed moving or resizing.</summary>
		[System.Runtime.InteropServices.DispIdAttribute(270)]
        public  void Add_ResizeEnd(EventHandler Event)
		{
			// Same null rule as every typed Add here.
			if(Event != null)
			{
				// Attaches the handler returned by KeepHandler to `_Form.ResizeEnd`, which pairs
				// with ResizeBegin above. The arguments are forwarded without a cast.
				_Form.ResizeEnd += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ResizeEnd", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(271)]
        public  void Remove_ResizeEnd(EventHandler Event)
		{
			if(Event != null)
			{
				// Detaches through TakeHandler under "ResizeEnd". The -= has an effect only when
				// the returned delegate is currently attached.
				_Form.ResizeEnd -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ResizeEnd", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		/// <summary>
		/// Pointer-style ResizeEnd registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(272)]
        public  void Add_ResizeEnd(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("ResizeEnd", _Form, DelphiObject, FunctionPointer);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(273)]
        public  void Remove_ResizeEnd(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResizeEnd", _Form, FunctionPointer);
        }
		
		/// <summary>
		/// Delegate-style ResizeEnd registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(274)]
        public  void Add_ResizeEnd(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("ResizeEnd", _Form, DelphiObject, ADelegate);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(275)]
        public  void Remove_ResizeEnd(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResizeEnd", _Form, ADelegate);
        }
		
		/// <summary>Occurs when the user or code scrolls through the client area.</summary>
		[System.Runtime.InteropServices.DispIdAttribute(276)]
        public  void Add_Scroll(ScrollEventHandler Event)
		{
			// Null handlers are ignored.
			if(Event != null)
			{
				// This is the second typed event in this file that needs a cast. The adapter
				// converts the arguments to ScrollEventArgs before invoking Event, so a
				// non-ScrollEventArgs argument would throw InvalidCastException. The handler type
				// is a fully qualified System.Windows.Forms.ScrollEventHandler, which matches the
				// type of `_Form.Scroll`.
				_Form.Scroll += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _Form, Event, (sender, e) => Event.Invoke(sender, (ScrollEventArgs)e));				
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(277)]
        public  void Remove_Scroll(ScrollEventHandler Event)
		{
			if(Event != null)
			{
				// The adapter lambda has to keep the same shape as the one in Add_Scroll. Removal
				// itself, though, depends on TakeHandler returning the delegate that was attached.
				_Form.Scroll -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _Form, Event, (sender, e) => Event.Invoke(sender, (ScrollEventArgs)e));				
			}
		}
		
		/// <summary>
		/// Pointer-style Scroll registration keyed by "Scroll".
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(278)]
        public  void Add_Scroll(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _Form, DelphiObject, FunctionPointer);
        }
		
		/// <summary>
		/// Removal by the pointer alone.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(279)]
        public  void Remove_Scroll(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _Form, FunctionPointer);
        }
		
		/// <summary>
		/// Delegate-style Scroll registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(280)]
        public  void Add_Scroll(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _Form, DelphiObject, ADelegate);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(281)]
        public  void Remove_Scroll(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _Form, ADelegate);
        }
		
		/// <summary>Occurs when the <see cref="BackColor" /> property value changes.</summary>
		[System.Runtime.InteropServices.DispIdAttribute(282)]
        public  void Add_BackColorChanged(EventHandler Event)
		{
			// Typed Adds in this file skip a null handler.
			if(Event != null)
			{
				// When copying this block for another event, change the string literal, the
				// `_Form` event and the generic argument together. The same string must also
				// appear in the matching Remove and in the pointer and Delegate pairs, or Adds and
				// Removes will not line up.
				_Form.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(283)]
        public  void Remove_BackColorChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// Uses the "BackColorChanged" key and the handler from the Add.
				_Form.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		/// <summary>
		/// Pointer-style BackColorChanged registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(284)]
        public  void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _Form, DelphiObject, FunctionPointer);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(285)]
        public  void Remove_BackColorChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _Form, FunctionPointer);
        }
		
		/// <summary>
		/// Delegate-style BackColorChanged registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(286)]
        public  void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _Form, DelphiObject, ADelegate);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(287)]
        public  void Remove_BackColorChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _Form, ADelegate);
        }
		
		/// <summary>Occurs when the <see cref="BackgroundImage" /> property value changes.</summary>
		[System.Runtime.InteropServices.DispIdAttribute(288)]
        public  void Add_BackgroundImageChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// Attaches to `_Form.BackgroundImageChanged` under the key
				// "BackgroundImageChanged". The arguments are passed through unchanged.
				_Form.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(289)]
        public  void Remove_BackgroundImageChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// Detaches what TakeHandler returns for the same key, form and handler.
				_Form.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		/// <summary>
		/// Pointer-style BackgroundImageChanged registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(290)]
        public  void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _Form, DelphiObject, FunctionPointer);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(291)]
        public  void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _Form, FunctionPointer);
        }
		
		/// <summary>
		/// Delegate-style BackgroundImageChanged registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(292)]
        public  void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _Form, DelphiObject, ADelegate);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(293)]
        public  void Remove_BackgroundImageChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _Form, ADelegate);
        }
		
		/// <summary>Occurs when the<see cref="BackgroundImageLayout" /> property value changes.</summary>
		[System.Runtime.InteropServices.DispIdAttribute(294)]
        public  void Add_BackgroundImageLayoutChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// "BackgroundImageLayoutChanged" is a different key from "BackgroundImageChanged"
				// above. Subscribing to one does not subscribe to the other.
				_Form.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(295)]
        public  void Remove_BackgroundImageLayoutChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// Must use the same long key as the Add, letter for letter.
				_Form.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		/// <summary>
		/// Pointer-style BackgroundImageLayoutChanged registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(296)]
        public  void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _Form, DelphiObject, FunctionPointer);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(297)]
        public  void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _Form, FunctionPointer);
        }
		
		/// <summary>
		/// Delegate-style BackgroundImageLayoutChanged registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(298)]
        public  void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _Form, DelphiObject, ADelegate);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(299)]
        public  void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _Form, ADelegate);
        }
		
		/// <summary>Occurs when the value of the <see cref="BindingContext" /> property changes.</summary>
		[System.Runtime.InteropServices.DispIdAttribute(300)]
        public  void Add_BindingContextChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// Attaches to `_Form.BindingContextChanged` with a plain pass-through adapter.
				_Form.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(301)]
        public  void Remove_BindingContextChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// Detaches through TakeHandler under "BindingContextChanged".
				_Form.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		/// <summary>
		/// Pointer-style BindingContextChanged registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(302)]
        public  void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _Form, DelphiObject, FunctionPointer);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(303)]
        public  void Remove_BindingContextChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _Form, FunctionPointer);
        }
		
		/// <summary>
		/// Delegate-style BindingContextChanged registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(304)]
        public  void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _Form, DelphiObject, ADelegate);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(305)]
        public  void Remove_BindingContextChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _Form, ADelegate);
        }
		
		/// <summary>Occurs when the value of the <see cref="CausesValidation" /> property changes.</summary>
		[System.Runtime.InteropServices.DispIdAttribute(306)]
        public  void Add_CausesValidationChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// Attaches to `_Form.CausesValidationChanged` with a plain pass-through adapter.
				_Form.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(307)]
        public  void Remove_CausesValidationChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// Detaches through TakeHandler under the same key.
				_Form.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		/// <summary>
		/// Pointer-style CausesValidationChanged registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(308)]
        public  void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _Form, DelphiObject, FunctionPointer);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(309)]
        public  void Remove_CausesValidationChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _Form, FunctionPointer);
        }
		
		/// <summary>
		/// Delegate-style CausesValidationChanged registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(310)]
        public  void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _Form, DelphiObject, ADelegate);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(311)]
        public  void Remove_CausesValidationChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _Form, ADelegate);
        }
		
		/// <summary>Occurs when the <see cref="ClientSize" /> property value changes.</summary>
		[System.Runtime.InteropServices.DispIdAttribute(312)]
        public  void Add_ClientSizeChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// Attaches to `_Form.ClientSizeChanged`. This is a separate event from ResizeBegin
				// and ResizeEnd above, so each needs its own subscription.
				_Form.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(313)]
        public  void Remove_ClientSizeChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// Detaches through TakeHandler under "ClientSizeChanged".
				_Form.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		/// <summary>
		/// Pointer-style ClientSizeChanged registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(314)]
        public  void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _Form, DelphiObject, FunctionPointer);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(315)]
        public  void Remove_ClientSizeChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _Form, FunctionPointer);
        }
		
		/// <summary>
		/// Delegate-style ClientSizeChanged registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(316)]
        public  void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _Form, DelphiObject, ADelegate);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(317)]
        public  void Remove_ClientSizeChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _Form, ADelegate);
        }
		
		/// <summary>Occurs when the value of the <see cref="ContextMenu" /> property changes.</summary>
		[System.Runtime.InteropServices.DispIdAttribute(318)]
        public  void Add_ContextMenuChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// "ContextMenuChanged" and "ContextMenuStripChanged" below are separate keys and
				// separate events on `_Form`.
				_Form.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(319)]
        public  void Remove_ContextMenuChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// Detaches through TakeHandler under "ContextMenuChanged".
				_Form.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		/// <summary>
		/// Pointer-style ContextMenuChanged registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(320)]
        public  void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _Form, DelphiObject, FunctionPointer);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(321)]
        public  void Remove_ContextMenuChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _Form, FunctionPointer);
        }
		
		/// <summary>
		/// Delegate-style ContextMenuChanged registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(322)]
        public  void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _Form, DelphiObject, ADelegate);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(323)]
        public  void Remove_ContextMenuChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _Form, ADelegate);
        }
		
		/// <summary>Occurs when the value of the <see cref="ContextMenuStrip" /> property changes.</summary>
		[System.Runtime.InteropServices.DispIdAttribute(324)]
        public  void Add_ContextMenuStripChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// Attaches to `_Form.ContextMenuStripChanged` with a pass-through adapter.
				_Form.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(325)]
        public  void Remove_ContextMenuStripChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// Detaches through TakeHandler under "ContextMenuStripChanged".
				_Form.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		/// <summary>
		/// Pointer-style ContextMenuStripChanged registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(326)]
        public  void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _Form, DelphiObject, FunctionPointer);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(327)]
        public  void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _Form, FunctionPointer);
        }
		
		/// <summary>
		/// Delegate-style ContextMenuStripChanged registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(328)]
        public  void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _Form, DelphiObject, ADelegate);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(329)]
        public  void Remove_ContextMenuStripChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _Form, ADelegate);
        }
		
		/// <summary>Occurs when the <see cref="Cursor" /> property value has changed.</summary>
		[System.Runtime.InteropServices.DispIdAttribute(330)]
        public  void Add_CursorChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// Attaches to `_Form.CursorChanged` with a pass-through adapter.
				_Form.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(331)]
        public  void Remove_CursorChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// Detaches through TakeHandler under "CursorChanged".
				_Form.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		/// <summary>
		/// Pointer-style CursorChanged registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(332)]
        public  void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _Form, DelphiObject, FunctionPointer);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(333)]
        public  void Remove_CursorChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _Form, FunctionPointer);
        }
		
		/// <summary>
		/// Delegate-style CursorChanged registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(334)]
        public  void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _Form, DelphiObject, ADelegate);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(335)]
        public  void Remove_CursorChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _Form, ADelegate);
        }
		
		/// <summary>Occurs when the <see cref="Dock" /> property value changes.</summary>
		[System.Runtime.InteropServices.DispIdAttribute(336)]
        public  void Add_DockChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// Attaches to `_Form.DockChanged` with a pass-through adapter.
				_Form.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(337)]
        public  void Remove_DockChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// Detaches through TakeHandler under "DockChanged".
				_Form.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		/// <summary>
		/// Pointer-style DockChanged registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(338)]
        public  void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _Form, DelphiObject, FunctionPointer);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(339)]
        public  void Remove_DockChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _Form, FunctionPointer);
        }
		
		/// <summary>
		/// Delegate-style DockChanged registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(340)]
        public  void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _Form, DelphiObject, ADelegate);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(341)]
        public  void Remove_DockChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _Form, ADelegate);
        }
		
		/// <summary>Occurs when the <see cref="Enabled" /> property value has changed.</summary>
		[System.Runtime.InteropServices.DispIdAttribute(342)]
        public  void Add_EnabledChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// Attaches to `_Form.EnabledChanged` with a pass-through adapter under the key
				// "EnabledChanged".
				_Form.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(343)]
        public  void Remove_EnabledChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// Detaches through TakeHandler under the same key, form and handler that were used
				// in Add_EnabledChanged.
				_Form.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _Form, Event, (sender, e) => Event.Invoke(sender, e));				
			}
		}
		
		/// <summary>
		/// Pointer-style EnabledChanged registration. Its dispatch ID continues the run, so the
		/// final method in this file carries ID 347.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(344)]
        public  void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _Form, DelphiObject, FunctionPointer);
        }
		
		/// <summary>
		/// Pointer removal for EnabledChanged, by pointer alone.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(345)]
        public  void Remove_EnabledChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _Form, FunctionPointer);
        }
		
		/// <summary>
		/// Delegate-style EnabledChanged registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(346)]
        public  void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _Form, DelphiObject, ADelegate);
        }
		
		/// <summary>
		/// Removes only a Delegate-style EnabledChanged registration, using the same Delegate
		/// instance.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(347)]
        public  void Remove_EnabledChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _Form, ADelegate);
        }
				
	}
}
