/*
 * Exposes sixteen events of the wrapped _ByteViewer control, AutoSizeChanged through DockChanged,
 * to callers outside .NET, with six methods for each event. A managed Add wraps the caller's
 * handler in a lambda of the control's own delegate type, files it with the shared
 * ClrEventCallbacks.Instance registry together with the event name, the control and the caller's
 * handler, and attaches the delegate it gets back. The matching Remove asks TakeHandler for that
 * delegate and detaches it. The IntPtr and Delegate overloads pass the event name, the control and
 * the caller's callback straight to RegisterEventCallBack and UnRegisterEventCallBack, and touch
 * none of the control's events here. A Remove only finds what its Add stored if it uses the same
 * name string and the same callback.
 */
using System;
using System.Web;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Windows.Forms;
using VallaRel;
namespace VallaRel.ComponentModel.Design {
	public partial class ByteViewer : IClrObject {
		/// <summary>
		/// Dispatch IDs 97 to 102 belong to AutoSizeChanged, and each later event takes the next
		/// six, so KeyUp starts at 103 and DockChanged at 97 + 6 × 15 = 187. Late-bound COM callers
		/// invoke these methods by ID, so the IDs must stay unique within the class and must not
		/// change once clients depend on them.
		/// </summary>
		[DispId(97)]
		public void Add_AutoSizeChanged(EventHandler Event) {
			// A null handler is ignored rather than wrapped, because the lambda below would call
			// Event and throw NullReferenceException every time AutoSizeChanged fired.
			if (Event != null) {
				// The lambda is a new closure on every call, so an equal delegate can't be rebuilt
				// later for removal. It is therefore handed to KeepHandler along with the name,
				// the control and the caller's handler, and whatever KeepHandler returns is what
				// gets attached.
				this._ByteViewer.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler("AutoSizeChanged", this._ByteViewer, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
					// Forwards the control's sender and arguments to the caller's handler, cast to
					// the types that handler declares.
					Event((System.Object)sender, (EventArgs)e);
				}));
			}
		}
		[DispId(98)]
		public void Remove_AutoSizeChanged(EventHandler Event) {
			// As in Add_AutoSizeChanged, a null handler is skipped, so it never reaches the
			// registry.
			if (Event != null) {
				// TakeHandler is asked for the wrapper that Add_AutoSizeChanged filed under the
				// same name, control and handler. Removing a freshly built lambda instead would
				// match nothing and leave the attached one in place. If the lookup yields null,
				// the -= changes nothing, since removing a null delegate from an event is a no-op.
				this._ByteViewer.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", this._ByteViewer, Event, null);
			}
		}
		/// <summary>
		/// Registration for a native caller: DelphiObject and FunctionPointer go to the registry
		/// unchecked, and this method attaches nothing to the control itself.
		/// </summary>
		[DispId(99)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject,IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged",this._ByteViewer,DelphiObject,FunctionPointer);
		}
		/// <summary>
		/// Removal passes only the event name, the control and the function pointer, with no
		/// DelphiObject, so the pointer must be the one that was given to the Add overload above.
		/// </summary>
		[DispId(100)]
		public void Remove_AutoSizeChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged",this._ByteViewer,FunctionPointer);
		}
		/// <summary>
		/// Same registration as the IntPtr overload, except that the callback arrives as a
		/// Delegate. ADelegate is passed on without any null or type check.
		/// </summary>
		[DispId(101)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject,Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged",this._ByteViewer,DelphiObject,ADelegate);
		}
		/// <summary>
		/// Matching is left to UnRegisterEventCallBack, so the caller should pass the delegate it
		/// gave to the Add overload.
		/// </summary>
		[DispId(102)]
		public void Remove_AutoSizeChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged",this._ByteViewer,ADelegate);
		}
		/// <summary>
		/// KeyUp uses IDs 103 to 108 and carries key data. Its handler type is the VallaRel
		/// KeyEventHandler, while the control raises System.Windows.Forms.KeyEventHandler.
		/// </summary>
		[DispId(103)]
		public void Add_KeyUp(VallaRel.Windows.Forms.KeyEventHandler Event) {
			if (Event != null) {
				// The wrapper must be a System.Windows.Forms.KeyEventHandler, because that is the
				// type the control's KeyUp event accepts. The caller's VallaRel handler can't be
				// attached directly.
				this._ByteViewer.KeyUp += ClrEventCallbacks.Instance.KeepHandler("KeyUp", this._ByteViewer, Event, new System.Windows.Forms.KeyEventHandler((System.Object sender, System.Windows.Forms.KeyEventArgs e) => {
					// The cast turns the Windows Forms KeyEventArgs into the VallaRel KeyEventArgs
					// the caller's handler takes. It runs on every KeyUp, and any exception from
					// it or from the handler propagates into the code raising KeyUp.
					Event((System.Object)sender, (VallaRel.Windows.Forms.KeyEventArgs)e);
				}));
			}
		}
		[DispId(104)]
		public void Remove_KeyUp(VallaRel.Windows.Forms.KeyEventHandler Event) {
			if (Event != null) {
				// The type argument has to be System.Windows.Forms.KeyEventHandler, the wrapper
				// type from Add_KeyUp. Any other delegate type could not be removed from KeyUp.
				this._ByteViewer.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", this._ByteViewer, Event, null);
			}
		}
		/// <summary>
		/// IDs 105 and 106 cover the native pointer pair for KeyUp. The literal "KeyUp" is all that
		/// ties this pair together, so both strings must agree.
		/// </summary>
		[DispId(105)]
		public void Add_KeyUp(IntPtr DelphiObject,IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp",this._ByteViewer,DelphiObject,FunctionPointer);
		}
		[DispId(106)]
		public void Remove_KeyUp(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp",this._ByteViewer,FunctionPointer);
		}
		/// <summary>
		/// IDs 107 and 108 cover the Delegate pair for KeyUp, registered under the same name as the
		/// pointer pair.
		/// </summary>
		[DispId(107)]
		public void Add_KeyUp(IntPtr DelphiObject,Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp",this._ByteViewer,DelphiObject,ADelegate);
		}
		[DispId(108)]
		public void Remove_KeyUp(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp",this._ByteViewer,ADelegate);
		}
		/// <summary>
		/// KeyDown, with IDs 109 to 114, follows the KeyUp methods step for step, including the
		/// KeyEventArgs cast. Only the name string and the control event differ.
		/// </summary>
		[DispId(109)]
		public void Add_KeyDown(VallaRel.Windows.Forms.KeyEventHandler Event) {
			if (Event != null) {
				// A handler given to both Add_KeyUp and Add_KeyDown gets two separate wrappers,
				// one attached to each event.
				this._ByteViewer.KeyDown += ClrEventCallbacks.Instance.KeepHandler("KeyDown", this._ByteViewer, Event, new System.Windows.Forms.KeyEventHandler((System.Object sender, System.Windows.Forms.KeyEventArgs e) => {
					Event((System.Object)sender, (VallaRel.Windows.Forms.KeyEventArgs)e);
				}));
			}
		}
		[DispId(110)]
		public void Remove_KeyDown(VallaRel.Windows.Forms.KeyEventHandler Event) {
			if (Event != null) {
				// This detaches only from KeyDown. A wrapper for the same handler on KeyUp stays
				// attached until Remove_KeyUp is called.
				this._ByteViewer.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", this._ByteViewer, Event, null);
			}
		}
		/// <summary>
		/// IDs 111 and 112 cover the native pointer pair for KeyDown.
		/// </summary>
		[DispId(111)]
		public void Add_KeyDown(IntPtr DelphiObject,IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown",this._ByteViewer,DelphiObject,FunctionPointer);
		}
		[DispId(112)]
		public void Remove_KeyDown(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown",this._ByteViewer,FunctionPointer);
		}
		/// <summary>
		/// IDs 113 and 114 cover the Delegate pair for KeyDown.
		/// </summary>
		[DispId(113)]
		public void Add_KeyDown(IntPtr DelphiObject,Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown",this._ByteViewer,DelphiObject,ADelegate);
		}
		[DispId(114)]
		public void Remove_KeyDown(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown",this._ByteViewer,ADelegate);
		}
		/// <summary>
		/// KeyPress, with IDs 115 to 120, carries a character rather than key codes, so it uses the
		/// KeyPress handler and args types on both sides.
		/// </summary>
		[DispId(115)]
		public void Add_KeyPress(VallaRel.Windows.Forms.KeyPressEventHandler Event) {
			if (Event != null) {
				// The wrapper is built as System.Windows.Forms.KeyPressEventHandler to match the
				// control's KeyPress event.
				this._ByteViewer.KeyPress += ClrEventCallbacks.Instance.KeepHandler("KeyPress", this._ByteViewer, Event, new System.Windows.Forms.KeyPressEventHandler((System.Object sender, System.Windows.Forms.KeyPressEventArgs e) => {
					// Casts the Windows Forms KeyPressEventArgs to the VallaRel type before
					// calling the handler, once for each KeyPress raised.
					Event((System.Object)sender, (VallaRel.Windows.Forms.KeyPressEventArgs)e);
				}));
			}
		}
		[DispId(116)]
		public void Remove_KeyPress(VallaRel.Windows.Forms.KeyPressEventHandler Event) {
			if (Event != null) {
				// The type argument matches the wrapper type from Add_KeyPress, so the delegate
				// that comes back can be removed from KeyPress.
				this._ByteViewer.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", this._ByteViewer, Event, null);
			}
		}
		/// <summary>
		/// IDs 117 to 120 cover the native and Delegate pairs for KeyPress.
		/// </summary>
		[DispId(117)]
		public void Add_KeyPress(IntPtr DelphiObject,IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress",this._ByteViewer,DelphiObject,FunctionPointer);
		}
		[DispId(118)]
		public void Remove_KeyPress(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress",this._ByteViewer,FunctionPointer);
		}
		[DispId(119)]
		public void Add_KeyPress(IntPtr DelphiObject,Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress",this._ByteViewer,DelphiObject,ADelegate);
		}
		[DispId(120)]
		public void Remove_KeyPress(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress",this._ByteViewer,ADelegate);
		}
		/// <summary>
		/// TextChanged, with IDs 121 to 126, returns to the plain EventHandler shape used by
		/// AutoSizeChanged, with no argument conversion beyond the EventArgs cast.
		/// </summary>
		[DispId(121)]
		public void Add_TextChanged(EventHandler Event) {
			// Skipping null here keeps a handler-less wrapper off TextChanged, which would throw
			// on the first text change.
			if (Event != null) {
				this._ByteViewer.TextChanged += ClrEventCallbacks.Instance.KeepHandler("TextChanged", this._ByteViewer, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
					Event((System.Object)sender, (EventArgs)e);
				}));
			}
		}
		[DispId(122)]
		public void Remove_TextChanged(EventHandler Event) {
			if (Event != null) {
				// Detaches the wrapper filed by Add_TextChanged. A handler that was never added
				// leaves the event as it was if TakeHandler yields null.
				this._ByteViewer.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", this._ByteViewer, Event, null);
			}
		}
		[DispId(123)]
		public void Add_TextChanged(IntPtr DelphiObject,IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged",this._ByteViewer,DelphiObject,FunctionPointer);
		}
		[DispId(124)]
		public void Remove_TextChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged",this._ByteViewer,FunctionPointer);
		}
		[DispId(125)]
		public void Add_TextChanged(IntPtr DelphiObject,Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged",this._ByteViewer,DelphiObject,ADelegate);
		}
		[DispId(126)]
		public void Remove_TextChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged",this._ByteViewer,ADelegate);
		}
		/// <summary>
		/// Scroll, with IDs 127 to 132, forwards ScrollEventArgs, which the wrapper casts to the
		/// VallaRel type on each scroll.
		/// </summary>
		[DispId(127)]
		public void Add_Scroll(VallaRel.Windows.Forms.ScrollEventHandler Event) {
			if (Event != null) {
				// The wrapper is a System.Windows.Forms.ScrollEventHandler because that is the
				// delegate type the control's Scroll event accepts.
				this._ByteViewer.Scroll += ClrEventCallbacks.Instance.KeepHandler("Scroll", this._ByteViewer, Event, new System.Windows.Forms.ScrollEventHandler((System.Object sender, System.Windows.Forms.ScrollEventArgs e) => {
					Event((System.Object)sender, (VallaRel.Windows.Forms.ScrollEventArgs)e);
				}));
			}
		}
		[DispId(128)]
		public void Remove_Scroll(VallaRel.Windows.Forms.ScrollEventHandler Event) {
			if (Event != null) {
				// The type argument must match the ScrollEventHandler wrapper from Add_Scroll.
				this._ByteViewer.Scroll -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", this._ByteViewer, Event, null);
			}
		}
		/// <summary>
		/// IDs 129 to 132 cover the native and Delegate pairs for Scroll.
		/// </summary>
		[DispId(129)]
		public void Add_Scroll(IntPtr DelphiObject,IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll",this._ByteViewer,DelphiObject,FunctionPointer);
		}
		[DispId(130)]
		public void Remove_Scroll(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll",this._ByteViewer,FunctionPointer);
		}
		[DispId(131)]
		public void Add_Scroll(IntPtr DelphiObject,Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll",this._ByteViewer,DelphiObject,ADelegate);
		}
		[DispId(132)]
		public void Remove_Scroll(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll",this._ByteViewer,ADelegate);
		}
		/// <summary>
		/// BackColorChanged uses IDs 133 to 138 and follows the EventHandler pattern of
		/// TextChanged.
		/// </summary>
		[DispId(133)]
		public void Add_BackColorChanged(EventHandler Event) {
			if (Event != null) {
				this._ByteViewer.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler("BackColorChanged", this._ByteViewer, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
					Event((System.Object)sender, (EventArgs)e);
				}));
			}
		}
		[DispId(134)]
		public void Remove_BackColorChanged(EventHandler Event) {
			if (Event != null) {
				// Detaching needs the handler object that was passed to Add_BackColorChanged,
				// since the lookup goes by that handler.
				this._ByteViewer.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", this._ByteViewer, Event, null);
			}
		}
		[DispId(135)]
		public void Add_BackColorChanged(IntPtr DelphiObject,IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged",this._ByteViewer,DelphiObject,FunctionPointer);
		}
		[DispId(136)]
		public void Remove_BackColorChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged",this._ByteViewer,FunctionPointer);
		}
		[DispId(137)]
		public void Add_BackColorChanged(IntPtr DelphiObject,Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged",this._ByteViewer,DelphiObject,ADelegate);
		}
		[DispId(138)]
		public void Remove_BackColorChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged",this._ByteViewer,ADelegate);
		}
		/// <summary>
		/// BackgroundImageChanged uses IDs 139 to 144. Its name string differs from the next
		/// event's only by the "Layout" part, so the two sets of literals must not be mixed up.
		/// </summary>
		[DispId(139)]
		public void Add_BackgroundImageChanged(EventHandler Event) {
			if (Event != null) {
				this._ByteViewer.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler("BackgroundImageChanged", this._ByteViewer, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
					Event((System.Object)sender, (EventArgs)e);
				}));
			}
		}
		[DispId(140)]
		public void Remove_BackgroundImageChanged(EventHandler Event) {
			if (Event != null) {
				this._ByteViewer.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", this._ByteViewer, Event, null);
			}
		}
		[DispId(141)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject,IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged",this._ByteViewer,DelphiObject,FunctionPointer);
		}
		[DispId(142)]
		public void Remove_BackgroundImageChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged",this._ByteViewer,FunctionPointer);
		}
		[DispId(143)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject,Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged",this._ByteViewer,DelphiObject,ADelegate);
		}
		[DispId(144)]
		public void Remove_BackgroundImageChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged",this._ByteViewer,ADelegate);
		}
		/// <summary>
		/// BackgroundImageLayoutChanged uses IDs 145 to 150, and every name literal in this group
		/// must stay "BackgroundImageLayoutChanged".
		/// </summary>
		[DispId(145)]
		public void Add_BackgroundImageLayoutChanged(EventHandler Event) {
			if (Event != null) {
				// A handler added here only sees layout changes. Image changes go to wrappers
				// filed under "BackgroundImageChanged".
				this._ByteViewer.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler("BackgroundImageLayoutChanged", this._ByteViewer, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
					Event((System.Object)sender, (EventArgs)e);
				}));
			}
		}
		[DispId(146)]
		public void Remove_BackgroundImageLayoutChanged(EventHandler Event) {
			if (Event != null) {
				this._ByteViewer.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", this._ByteViewer, Event, null);
			}
		}
		[DispId(147)]
		public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject,IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged",this._ByteViewer,DelphiObject,FunctionPointer);
		}
		[DispId(148)]
		public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged",this._ByteViewer,FunctionPointer);
		}
		[DispId(149)]
		public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject,Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged",this._ByteViewer,DelphiObject,ADelegate);
		}
		[DispId(150)]
		public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged",this._ByteViewer,ADelegate);
		}
		/// <summary>
		/// BindingContextChanged uses IDs 151 to 156 and follows the same EventHandler pattern.
		/// </summary>
		[DispId(151)]
		public void Add_BindingContextChanged(EventHandler Event) {
			if (Event != null) {
				this._ByteViewer.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler("BindingContextChanged", this._ByteViewer, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
					Event((System.Object)sender, (EventArgs)e);
				}));
			}
		}
		[DispId(152)]
		public void Remove_BindingContextChanged(EventHandler Event) {
			if (Event != null) {
				this._ByteViewer.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", this._ByteViewer, Event, null);
			}
		}
		[DispId(153)]
		public void Add_BindingContextChanged(IntPtr DelphiObject,IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged",this._ByteViewer,DelphiObject,FunctionPointer);
		}
		[DispId(154)]
		public void Remove_BindingContextChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged",this._ByteViewer,FunctionPointer);
		}
		[DispId(155)]
		public void Add_BindingContextChanged(IntPtr DelphiObject,Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged",this._ByteViewer,DelphiObject,ADelegate);
		}
		[DispId(156)]
		public void Remove_BindingContextChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged",this._ByteViewer,ADelegate);
		}
		/// <summary>
		/// CausesValidationChanged uses IDs 157 to 162 and follows the same EventHandler pattern.
		/// </summary>
		[DispId(157)]
		public void Add_CausesValidationChanged(EventHandler Event) {
			if (Event != null) {
				this._ByteViewer.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler("CausesValidationChanged", this._ByteViewer, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
					Event((System.Object)sender, (EventArgs)e);
				}));
			}
		}
		[DispId(158)]
		public void Remove_CausesValidationChanged(EventHandler Event) {
			if (Event != null) {
				this._ByteViewer.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", this._ByteViewer, Event, null);
			}
		}
		[DispId(159)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject,IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged",this._ByteViewer,DelphiObject,FunctionPointer);
		}
		[DispId(160)]
		public void Remove_CausesValidationChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged",this._ByteViewer,FunctionPointer);
		}
		[DispId(161)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject,Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged",this._ByteViewer,DelphiObject,ADelegate);
		}
		[DispId(162)]
		public void Remove_CausesValidationChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged",this._ByteViewer,ADelegate);
		}
		/// <summary>
		/// ClientSizeChanged uses IDs 163 to 168. It is a separate event from AutoSizeChanged, so a
		/// handler registered there does not receive these calls.
		/// </summary>
		[DispId(163)]
		public void Add_ClientSizeChanged(EventHandler Event) {
			if (Event != null) {
				this._ByteViewer.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler("ClientSizeChanged", this._ByteViewer, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
					Event((System.Object)sender, (EventArgs)e);
				}));
			}
		}
		[DispId(164)]
		public void Remove_ClientSizeChanged(EventHandler Event) {
			if (Event != null) {
				this._ByteViewer.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", this._ByteViewer, Event, null);
			}
		}
		[DispId(165)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject,IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged",this._ByteViewer,DelphiObject,FunctionPointer);
		}
		[DispId(166)]
		public void Remove_ClientSizeChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged",this._ByteViewer,FunctionPointer);
		}
		[DispId(167)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject,Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged",this._ByteViewer,DelphiObject,ADelegate);
		}
		[DispId(168)]
		public void Remove_ClientSizeChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged",this._ByteViewer,ADelegate);
		}
		/// <summary>
		/// ContextMenuChanged uses IDs 169 to 174. The next group, ContextMenuStripChanged, is a
		/// distinct event with its own wrappers.
		/// </summary>
		[DispId(169)]
		public void Add_ContextMenuChanged(EventHandler Event) {
			if (Event != null) {
				this._ByteViewer.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler("ContextMenuChanged", this._ByteViewer, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
					Event((System.Object)sender, (EventArgs)e);
				}));
			}
		}
		[DispId(170)]
		public void Remove_ContextMenuChanged(EventHandler Event) {
			if (Event != null) {
				this._ByteViewer.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", this._ByteViewer, Event, null);
			}
		}
		[DispId(171)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject,IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged",this._ByteViewer,DelphiObject,FunctionPointer);
		}
		[DispId(172)]
		public void Remove_ContextMenuChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged",this._ByteViewer,FunctionPointer);
		}
		[DispId(173)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject,Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged",this._ByteViewer,DelphiObject,ADelegate);
		}
		[DispId(174)]
		public void Remove_ContextMenuChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged",this._ByteViewer,ADelegate);
		}
		/// <summary>
		/// ContextMenuStripChanged uses IDs 175 to 180 and follows the same EventHandler pattern.
		/// </summary>
		[DispId(175)]
		public void Add_ContextMenuStripChanged(EventHandler Event) {
			if (Event != null) {
				this._ByteViewer.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler("ContextMenuStripChanged", this._ByteViewer, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
					Event((System.Object)sender, (EventArgs)e);
				}));
			}
		}
		[DispId(176)]
		public void Remove_ContextMenuStripChanged(EventHandler Event) {
			if (Event != null) {
				this._ByteViewer.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", this._ByteViewer, Event, null);
			}
		}
		[DispId(177)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject,IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged",this._ByteViewer,DelphiObject,FunctionPointer);
		}
		[DispId(178)]
		public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged",this._ByteViewer,FunctionPointer);
		}
		[DispId(179)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject,Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged",this._ByteViewer,DelphiObject,ADelegate);
		}
		[DispId(180)]
		public void Remove_ContextMenuStripChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged",this._ByteViewer,ADelegate);
		}
		/// <summary>
		/// CursorChanged uses IDs 181 to 186 and follows the same EventHandler pattern.
		/// </summary>
		[DispId(181)]
		public void Add_CursorChanged(EventHandler Event) {
			if (Event != null) {
				this._ByteViewer.CursorChanged += ClrEventCallbacks.Instance.KeepHandler("CursorChanged", this._ByteViewer, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
					Event((System.Object)sender, (EventArgs)e);
				}));
			}
		}
		[DispId(182)]
		public void Remove_CursorChanged(EventHandler Event) {
			if (Event != null) {
				this._ByteViewer.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", this._ByteViewer, Event, null);
			}
		}
		[DispId(183)]
		public void Add_CursorChanged(IntPtr DelphiObject,IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged",this._ByteViewer,DelphiObject,FunctionPointer);
		}
		[DispId(184)]
		public void Remove_CursorChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged",this._ByteViewer,FunctionPointer);
		}
		[DispId(185)]
		public void Add_CursorChanged(IntPtr DelphiObject,Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged",this._ByteViewer,DelphiObject,ADelegate);
		}
		[DispId(186)]
		public void Remove_CursorChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged",this._ByteViewer,ADelegate);
		}
		/// <summary>
		/// DockChanged uses IDs 187 to 192, the last group, so 193 is the first dispatch ID not
		/// taken by these methods.
		/// </summary>
		[DispId(187)]
		public void Add_DockChanged(EventHandler Event) {
			if (Event != null) {
				// The wrapper is filed under "DockChanged", and Remove_DockChanged asks for that
				// same name to get it back.
				this._ByteViewer.DockChanged += ClrEventCallbacks.Instance.KeepHandler("DockChanged", this._ByteViewer, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
					Event((System.Object)sender, (EventArgs)e);
				}));
			}
		}
		[DispId(188)]
		public void Remove_DockChanged(EventHandler Event) {
			if (Event != null) {
				this._ByteViewer.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", this._ByteViewer, Event, null);
			}
		}
		[DispId(189)]
		public void Add_DockChanged(IntPtr DelphiObject,IntPtr FunctionPointer) {
			// The native pointer pair for DockChanged uses IDs 189 and 190, and the Delegate pair
			// uses 191 and 192.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged",this._ByteViewer,DelphiObject,FunctionPointer);
		}
		[DispId(190)]
		public void Remove_DockChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged",this._ByteViewer,FunctionPointer);
		}
		[DispId(191)]
		public void Add_DockChanged(IntPtr DelphiObject,Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged",this._ByteViewer,DelphiObject,ADelegate);
		}
		[DispId(192)]
		public void Remove_DockChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged",this._ByteViewer,ADelegate);
		}
	}
}
