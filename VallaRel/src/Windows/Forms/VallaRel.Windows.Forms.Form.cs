/*
 * Exposes events of the wrapped _Form to outside callers through numbered dispatch methods, with a
 * run of add and remove entry points for each event. A caller that holds a managed handler of this
 * namespace's handler type goes through KeepHandler and TakeHandler on the shared
 * ClrEventCallbacks.Instance. Those calls return a delegate of the framework type, and that
 * delegate is what gets attached to or detached from the matching event on _Form. A caller that
 * holds an object pointer plus either a function pointer or a Delegate goes through
 * RegisterEventCallBack and UnRegisterEventCallBack instead. Both paths are keyed by the event's
 * name string and _Form, so an add and its remove must use the same path and the same name string.
 */
using System;

namespace VallaRel.Windows.Forms
{
	public partial class Form :  IClrObject
	{
		/// <summary>
		/// HelpRequested. The DispId values run consecutively in blocks of six per event, in this
		/// order: managed add, managed remove, pointer add, pointer remove, delegate add, delegate
		/// remove. For the k-th event counting from zero, the block starts at 456 + 6k; KeyDown is
		/// the tenth event, so its block starts at 456 + 54 = 510. Callers that invoke by dispatch
		/// id depend on these numbers, so putting a new event in the middle would shift every later
		/// id.
		/// </summary>
		[System.Runtime.InteropServices.DispId(456)]
		public void Add_HelpRequested ( HelpEventHandler Event )
		{
			// A null handler is ignored. Nothing is stored and _Form's event is left unchanged, so
			// a null add never needs a matching remove.
			if ( Event != null ) {
				// The lambda passes the sender through unchanged and casts the framework's
				// HelpEventArgs to the HelpEventArgs type that name resolves to here before
				// calling the caller's handler. KeepHandler receives the event name, the form, the
				// caller's handler and this adapter, and its return value, not the lambda itself,
				// is what is attached. The same name, form and handler are passed to TakeHandler
				// on removal.
				_Form.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _Form, Event, (object sender, System.Windows.Forms.HelpEventArgs hlpevent) => { Event( sender, (HelpEventArgs) hlpevent ); });
			}
		}

		[System.Runtime.InteropServices.DispId(457)]
		public void Remove_HelpRequested ( HelpEventHandler Event )
		{
			// Like the add, a null handler is skipped, so removing null never reaches TakeHandler.
			if ( Event != null ) {
                // The lambda built here is a new closure and never equals the one built in
                // Add_HelpRequested, so detaching it directly would leave the original attached.
                // Removal therefore relies on TakeHandler, given the same name, form and handler,
                // returning the delegate that was attached. If a delegate is returned that is not
                // in _Form's invocation list, the -= leaves the event unchanged.
                _Form.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _Form, Event, (object sender, System.Windows.Forms.HelpEventArgs hlpevent) => { Event( sender,(HelpEventArgs) hlpevent ); });
			}
		}

		/// <summary>
		/// Pointer path. DelphiObject and FunctionPointer are passed on exactly as received, with
		/// no null or zero check here. The string "HelpRequested" must match the one used in the
		/// pointer overload of Remove_HelpRequested, because it is part of what identifies the
		/// registration.
		/// </summary>
		[System.Runtime.InteropServices.DispId(458)]
		public void Add_HelpRequested ( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "HelpRequested" , _Form , DelphiObject, FunctionPointer );
		}

		/// <summary>
		/// Removal takes only the function pointer, not the object pointer. The registration to
		/// drop is therefore identified by the name, _Form and FunctionPointer alone.
		/// </summary>
		[System.Runtime.InteropServices.DispId(459)]
		public void Remove_HelpRequested ( IntPtr FunctionPointer  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "HelpRequested" , _Form, FunctionPointer );
		}

		/// <summary>
		/// Delegate path. It mirrors the pointer path, but the fourth argument is a Delegate, so
		/// the compiler binds a different RegisterEventCallBack overload according to that
		/// argument's static type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(460)]
		public void Add_HelpRequested ( IntPtr DelphiObject, Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "HelpRequested" , _Form, DelphiObject, ADelegate );
		}

		/// <summary>
		/// Pairs with the Delegate add above. UnRegisterEventCallBack is chosen by the Delegate
		/// argument type, so a registration made through the IntPtr overload is not addressed by
		/// this call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(461)]
		public void Remove_HelpRequested ( Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "HelpRequested" , _Form, ADelegate );
		}

		/// <summary>
		/// Invalidated, dispatch ids 462 to 467. It uses the same six-method pattern, and the
		/// adapter casts the framework InvalidateEventArgs to this namespace's InvalidateEventArgs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(462)]
		public void Add_Invalidated ( InvalidateEventHandler Event )
		{
			if ( Event != null ) {
				// The type argument names the framework delegate type so that the returned value
				// can be added to _Form.Invalidated. If it differed from the event's declared
				// type, the += would not compile.
				_Form.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _Form, Event, (object sender, System.Windows.Forms.InvalidateEventArgs e) => { Event( sender, (InvalidateEventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(463)]
		public void Remove_Invalidated ( InvalidateEventHandler Event )
		{
			if ( Event != null ) {
                _Form.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _Form, Event, (object sender, System.Windows.Forms.InvalidateEventArgs e) => { Event(sender, (InvalidateEventArgs) e); });
			}
		}

		/// <summary>
		/// The name string here and in the pointer remove below must stay identical. A typo in
		/// either one would make the remove address a registration that the add never made.
		/// </summary>
		[System.Runtime.InteropServices.DispId(464)]
		public void Add_Invalidated ( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "Invalidated" , _Form , DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(465)]
		public void Remove_Invalidated ( IntPtr FunctionPointer  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "Invalidated" , _Form, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(466)]
		public void Add_Invalidated ( IntPtr DelphiObject, Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "Invalidated" , _Form, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId(467)]
		public void Remove_Invalidated ( Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "Invalidated" , _Form, ADelegate );
		}

		/// <summary>
		/// PaddingChanged, dispatch ids 468 to 473. The type argument is spelled
		/// System.EventHandler so that it names the framework delegate whatever the bare
		/// EventHandler in the parameter list resolves to inside this namespace.
		/// </summary>
		[System.Runtime.InteropServices.DispId(468)]
		public void Add_PaddingChanged ( EventHandler Event )
		{
			if ( Event != null ) {
				// The adapter casts System.EventArgs to EventArgs as that name resolves here. The
				// sender is forwarded unchanged, as in every adapter in this class.
				_Form.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _Form, Event, (object sender, System.EventArgs e) => { Event( sender, (EventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(469)]
		public void Remove_PaddingChanged ( EventHandler Event )
		{
			if ( Event != null ) {
                _Form.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _Form, Event, (object sender, System.EventArgs e) => { Event(sender,(EventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(470)]
		public void Add_PaddingChanged ( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "PaddingChanged" , _Form , DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(471)]
		public void Remove_PaddingChanged ( IntPtr FunctionPointer  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "PaddingChanged" , _Form, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(472)]
		public void Add_PaddingChanged ( IntPtr DelphiObject, Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "PaddingChanged" , _Form, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId(473)]
		public void Remove_PaddingChanged ( Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "PaddingChanged" , _Form, ADelegate );
		}

		/// <summary>
		/// Paint, dispatch ids 474 to 479. The adapter and its cast run each time the form raises
		/// Paint, once for each handler attached this way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(474)]
		public void Add_Paint ( PaintEventHandler Event )
		{
			if ( Event != null ) {
				// The caller's PaintEventHandler receives the cast PaintEventArgs. The argument
				// object is the same one passed to the lambda rather than a new instance built
				// here.
				_Form.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _Form, Event, (object sender, System.Windows.Forms.PaintEventArgs e) => { Event( sender,(PaintEventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(475)]
		public void Remove_Paint ( PaintEventHandler Event )
		{
			if ( Event != null ) {
                _Form.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _Form, Event, (object sender, System.Windows.Forms.PaintEventArgs e) => { Event(sender, (PaintEventArgs) e); });
			}
		}

		[System.Runtime.InteropServices.DispId(476)]
		public void Add_Paint ( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "Paint" , _Form , DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(477)]
		public void Remove_Paint ( IntPtr FunctionPointer  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "Paint" , _Form, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(478)]
		public void Add_Paint ( IntPtr DelphiObject, Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "Paint" , _Form, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId(479)]
		public void Remove_Paint ( Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "Paint" , _Form, ADelegate );
		}

		/// <summary>
		/// QueryContinueDrag, dispatch ids 480 to 485. The handler and argument types carry the
		/// _Forms suffix as they stand, while the type argument stays the framework
		/// QueryContinueDragEventHandler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(480)]
		public void Add_QueryContinueDrag ( QueryContinueDragEventHandler_Forms Event )
		{
			if ( Event != null ) {
				// The cast target is QueryContinueDragEventArgs_Forms, not the framework type. Any
				// change the caller's handler makes to that object is seen by the form only if it
				// is the same object the form passed in.
				_Form.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _Form, Event, (object sender, System.Windows.Forms.QueryContinueDragEventArgs e) => { Event( sender, (QueryContinueDragEventArgs_Forms) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(481)]
		public void Remove_QueryContinueDrag ( QueryContinueDragEventHandler_Forms Event )
		{
			if ( Event != null ) {
                _Form.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _Form, Event, (object sender, System.Windows.Forms.QueryContinueDragEventArgs e) => { Event(sender,(QueryContinueDragEventArgs_Forms) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(482)]
		public void Add_QueryContinueDrag ( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "QueryContinueDrag" , _Form , DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(483)]
		public void Remove_QueryContinueDrag ( IntPtr FunctionPointer  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "QueryContinueDrag" , _Form, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(484)]
		public void Add_QueryContinueDrag ( IntPtr DelphiObject, Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "QueryContinueDrag" , _Form, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId(485)]
		public void Remove_QueryContinueDrag ( Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "QueryContinueDrag" , _Form, ADelegate );
		}

		/// <summary>
		/// QueryAccessibilityHelp, dispatch ids 486 to 491. It has the same structure, with
		/// QueryAccessibilityHelpEventArgs cast in the adapter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(486)]
		public void Add_QueryAccessibilityHelp ( QueryAccessibilityHelpEventHandler Event )
		{
			if ( Event != null ) {
				_Form.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _Form, Event, (object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) => { Event( sender,(QueryAccessibilityHelpEventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(487)]
		public void Remove_QueryAccessibilityHelp ( QueryAccessibilityHelpEventHandler Event )
		{
			if ( Event != null ) {
                _Form.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _Form, Event, (object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) => { Event(sender,(QueryAccessibilityHelpEventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(488)]
		public void Add_QueryAccessibilityHelp ( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "QueryAccessibilityHelp" , _Form , DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(489)]
		public void Remove_QueryAccessibilityHelp ( IntPtr FunctionPointer  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "QueryAccessibilityHelp" , _Form, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(490)]
		public void Add_QueryAccessibilityHelp ( IntPtr DelphiObject, Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "QueryAccessibilityHelp" , _Form, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId(491)]
		public void Remove_QueryAccessibilityHelp ( Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "QueryAccessibilityHelp" , _Form, ADelegate );
		}

		/// <summary>
		/// DoubleClick, dispatch ids 492 to 497. It is a plain EventHandler event, so the only
		/// thing that tells it apart from the other EventHandler blocks is the "DoubleClick" string
		/// and the _Form.DoubleClick member.
		/// </summary>
		[System.Runtime.InteropServices.DispId(492)]
		public void Add_DoubleClick ( EventHandler Event )
		{
			if ( Event != null ) {
				// When a block like this is copied for another event, the name string, the _Form
				// event member and the DispId must all be changed together. A mismatch would store
				// the registration under one name while attaching to a different event.
				_Form.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _Form, Event, (object sender, System.EventArgs e) => { Event( sender, (EventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(493)]
		public void Remove_DoubleClick ( EventHandler Event )
		{
			if ( Event != null ) {
                _Form.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _Form, Event, (object sender, System.EventArgs e) => { Event(sender,(EventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(494)]
		public void Add_DoubleClick ( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "DoubleClick" , _Form , DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(495)]
		public void Remove_DoubleClick ( IntPtr FunctionPointer  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "DoubleClick" , _Form, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(496)]
		public void Add_DoubleClick ( IntPtr DelphiObject, Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "DoubleClick" , _Form, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId(497)]
		public void Remove_DoubleClick ( Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "DoubleClick" , _Form, ADelegate );
		}

		/// <summary>
		/// Enter, dispatch ids 498 to 503. It follows the same EventHandler pattern as DoubleClick.
		/// </summary>
		[System.Runtime.InteropServices.DispId(498)]
		public void Add_Enter ( EventHandler Event )
		{
			if ( Event != null ) {
				_Form.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _Form, Event, (object sender, System.EventArgs e) => { Event( sender, (EventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(499)]
		public void Remove_Enter ( EventHandler Event )
		{
			if ( Event != null ) {
                _Form.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _Form, Event, (object sender, System.EventArgs e) => { Event(sender,(EventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(500)]
		public void Add_Enter ( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "Enter" , _Form , DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(501)]
		public void Remove_Enter ( IntPtr FunctionPointer  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "Enter" , _Form, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(502)]
		public void Add_Enter ( IntPtr DelphiObject, Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "Enter" , _Form, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId(503)]
		public void Remove_Enter ( Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "Enter" , _Form, ADelegate );
		}

		/// <summary>
		/// GotFocus, dispatch ids 504 to 509, using the EventHandler pattern.
		/// </summary>
		[System.Runtime.InteropServices.DispId(504)]
		public void Add_GotFocus ( EventHandler Event )
		{
			if ( Event != null ) {
				_Form.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _Form, Event, (object sender, System.EventArgs e) => { Event( sender, (EventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(505)]
		public void Remove_GotFocus ( EventHandler Event )
		{
			if ( Event != null ) {
                _Form.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _Form, Event, (object sender, System.EventArgs e) => { Event(sender,(EventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(506)]
		public void Add_GotFocus ( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "GotFocus" , _Form , DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(507)]
		public void Remove_GotFocus ( IntPtr FunctionPointer  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "GotFocus" , _Form, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(508)]
		public void Add_GotFocus ( IntPtr DelphiObject, Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "GotFocus" , _Form, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId(509)]
		public void Remove_GotFocus ( Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "GotFocus" , _Form, ADelegate );
		}

		/// <summary>
		/// KeyDown, dispatch ids 510 to 515, which is the 456 + 6 × 9 case. KeyDown and KeyUp share
		/// KeyEventHandler and KeyEventArgs, so their blocks differ only in the name string, the
		/// event member and the ids.
		/// </summary>
		[System.Runtime.InteropServices.DispId(510)]
		public void Add_KeyDown ( KeyEventHandler Event )
		{
			if ( Event != null ) {
				// The cast passes the caller a KeyEventArgs built from the framework arguments.
				// Whether a Handled flag set by the caller reaches the form depends on that
				// conversion.
				_Form.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _Form, Event, (object sender, System.Windows.Forms.KeyEventArgs e) => { Event( sender, (KeyEventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(511)]
		public void Remove_KeyDown ( KeyEventHandler Event )
		{
			if ( Event != null ) {
                _Form.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _Form, Event, (object sender, System.Windows.Forms.KeyEventArgs e) => { Event(sender,(KeyEventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(512)]
		public void Add_KeyDown ( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "KeyDown" , _Form , DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(513)]
		public void Remove_KeyDown ( IntPtr FunctionPointer  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "KeyDown" , _Form, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(514)]
		public void Add_KeyDown ( IntPtr DelphiObject, Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "KeyDown" , _Form, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId(515)]
		public void Remove_KeyDown ( Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "KeyDown" , _Form, ADelegate );
		}

		/// <summary>
		/// KeyPress, dispatch ids 516 to 521. It uses KeyPressEventHandler and casts the framework
		/// KeyPressEventArgs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(516)]
		public void Add_KeyPress ( KeyPressEventHandler Event )
		{
			if ( Event != null ) {
				_Form.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _Form, Event, (object sender, System.Windows.Forms.KeyPressEventArgs e) => { Event( sender,(KeyPressEventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(517)]
		public void Remove_KeyPress ( KeyPressEventHandler Event )
		{
			if ( Event != null ) {
                _Form.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _Form, Event, (object sender, System.Windows.Forms.KeyPressEventArgs e) => { Event(sender, (KeyPressEventArgs) e); });
			}
		}

		[System.Runtime.InteropServices.DispId(518)]
		public void Add_KeyPress ( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "KeyPress" , _Form , DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(519)]
		public void Remove_KeyPress ( IntPtr FunctionPointer  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "KeyPress" , _Form, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(520)]
		public void Add_KeyPress ( IntPtr DelphiObject, Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "KeyPress" , _Form, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId(521)]
		public void Remove_KeyPress ( Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "KeyPress" , _Form, ADelegate );
		}

		/// <summary>
		/// KeyUp, dispatch ids 522 to 527. It is the same as KeyDown apart from the name and the
		/// event it attaches to.
		/// </summary>
		[System.Runtime.InteropServices.DispId(522)]
		public void Add_KeyUp ( KeyEventHandler Event )
		{
			if ( Event != null ) {
				_Form.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _Form, Event, (object sender, System.Windows.Forms.KeyEventArgs e) => { Event( sender, (KeyEventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(523)]
		public void Remove_KeyUp ( KeyEventHandler Event )
		{
			if ( Event != null ) {
                _Form.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _Form, Event, (object sender, System.Windows.Forms.KeyEventArgs e) => { Event(sender,(KeyEventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(524)]
		public void Add_KeyUp ( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "KeyUp" , _Form , DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(525)]
		public void Remove_KeyUp ( IntPtr FunctionPointer  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "KeyUp" , _Form, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(526)]
		public void Add_KeyUp ( IntPtr DelphiObject, Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "KeyUp" , _Form, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId(527)]
		public void Remove_KeyUp ( Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "KeyUp" , _Form, ADelegate );
		}

		/// <summary>
		/// Layout, dispatch ids 528 to 533. It uses LayoutEventHandler, and the adapter casts the
		/// framework LayoutEventArgs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(528)]
		public void Add_Layout ( LayoutEventHandler Event )
		{
			if ( Event != null ) {
				_Form.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _Form, Event, (object sender, System.Windows.Forms.LayoutEventArgs e) => { Event( sender,(LayoutEventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(529)]
		public void Remove_Layout ( LayoutEventHandler Event )
		{
			if ( Event != null ) {
                _Form.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _Form, Event, (object sender, System.Windows.Forms.LayoutEventArgs e) => { Event(sender, (LayoutEventArgs) e); });
			}
		}

		[System.Runtime.InteropServices.DispId(530)]
		public void Add_Layout ( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "Layout" , _Form , DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(531)]
		public void Remove_Layout ( IntPtr FunctionPointer  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "Layout" , _Form, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(532)]
		public void Add_Layout ( IntPtr DelphiObject, Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "Layout" , _Form, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId(533)]
		public void Remove_Layout ( Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "Layout" , _Form, ADelegate );
		}

		/// <summary>
		/// Leave, dispatch ids 534 to 539, using the EventHandler pattern.
		/// </summary>
		[System.Runtime.InteropServices.DispId(534)]
		public void Add_Leave ( EventHandler Event )
		{
			if ( Event != null ) {
				_Form.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _Form, Event, (object sender, System.EventArgs e) => { Event( sender, (EventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(535)]
		public void Remove_Leave ( EventHandler Event )
		{
			if ( Event != null ) {
                _Form.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _Form, Event, (object sender, System.EventArgs e) => { Event(sender,(EventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(536)]
		public void Add_Leave ( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "Leave" , _Form , DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(537)]
		public void Remove_Leave ( IntPtr FunctionPointer  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "Leave" , _Form, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(538)]
		public void Add_Leave ( IntPtr DelphiObject, Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "Leave" , _Form, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId(539)]
		public void Remove_Leave ( Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "Leave" , _Form, ADelegate );
		}

		/// <summary>
		/// LostFocus, dispatch ids 540 to 545, using the EventHandler pattern.
		/// </summary>
		[System.Runtime.InteropServices.DispId(540)]
		public void Add_LostFocus ( EventHandler Event )
		{
			if ( Event != null ) {
				_Form.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _Form, Event, (object sender, System.EventArgs e) => { Event( sender, (EventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(541)]
		public void Remove_LostFocus ( EventHandler Event )
		{
			if ( Event != null ) {
                _Form.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _Form, Event, (object sender, System.EventArgs e) => { Event(sender,(EventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(542)]
		public void Add_LostFocus ( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "LostFocus" , _Form , DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(543)]
		public void Remove_LostFocus ( IntPtr FunctionPointer  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "LostFocus" , _Form, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(544)]
		public void Add_LostFocus ( IntPtr DelphiObject, Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "LostFocus" , _Form, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId(545)]
		public void Remove_LostFocus ( Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "LostFocus" , _Form, ADelegate );
		}

		/// <summary>
		/// MouseClick, dispatch ids 546 to 551. It uses MouseEventHandler, and the adapter casts
		/// the framework MouseEventArgs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(546)]
		public void Add_MouseClick ( MouseEventHandler Event )
		{
			if ( Event != null ) {
				// MouseClick and MouseDoubleClick share handler and argument types. The
				// "MouseClick" string is what keeps this registration apart from the double-click
				// one in ClrEventCallbacks.
				_Form.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _Form, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event( sender, (MouseEventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(547)]
		public void Remove_MouseClick ( MouseEventHandler Event )
		{
			if ( Event != null ) {
                _Form.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _Form, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender,(MouseEventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(548)]
		public void Add_MouseClick ( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "MouseClick" , _Form , DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(549)]
		public void Remove_MouseClick ( IntPtr FunctionPointer  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "MouseClick" , _Form, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(550)]
		public void Add_MouseClick ( IntPtr DelphiObject, Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "MouseClick" , _Form, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId(551)]
		public void Remove_MouseClick ( Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "MouseClick" , _Form, ADelegate );
		}

		/// <summary>
		/// MouseDoubleClick, dispatch ids 552 to 557, with the same types as MouseClick.
		/// </summary>
		[System.Runtime.InteropServices.DispId(552)]
		public void Add_MouseDoubleClick ( MouseEventHandler Event )
		{
			if ( Event != null ) {
				_Form.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _Form, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event( sender, (MouseEventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(553)]
		public void Remove_MouseDoubleClick ( MouseEventHandler Event )
		{
			if ( Event != null ) {
                _Form.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _Form, Event, (object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender,(MouseEventArgs) e ); });
			}
		}

		[System.Runtime.InteropServices.DispId(554)]
		public void Add_MouseDoubleClick ( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "MouseDoubleClick" , _Form , DelphiObject, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(555)]
		public void Remove_MouseDoubleClick ( IntPtr FunctionPointer  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "MouseDoubleClick" , _Form, FunctionPointer );
		}

		[System.Runtime.InteropServices.DispId(556)]
		public void Add_MouseDoubleClick ( IntPtr DelphiObject, Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ( "MouseDoubleClick" , _Form, DelphiObject, ADelegate );
		}

		[System.Runtime.InteropServices.DispId(557)]
		public void Remove_MouseDoubleClick ( Delegate ADelegate  )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ( "MouseDoubleClick" , _Form, ADelegate );
		}

		/// <summary>
		/// MouseCaptureChanged. It is the eighteenth event (k = 17), so its block starts at 456 +
		/// 102 = 558, and the managed add takes that first id.
		/// </summary>
		[System.Runtime.InteropServices.DispId(558)]
		public void Add_MouseCaptureChanged ( EventHandler Event )
		{
			if ( Event != null ) {
				_Form.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _Form, Event, (object sender, System.EventArgs e) => { Event( sender, (EventArgs) e ); });
			}
		}

		/// <summary>
		/// Its managed remove takes 559, the next id in the block. As with the other removes, it
		/// goes through TakeHandler rather than detaching the new lambda directly.
		/// </summary>
		[System.Runtime.InteropServices.DispId(559)]
		public void Remove_MouseCaptureChanged ( EventHandler Event )
		{
			if ( Event != null ) {
                _Form.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _Form, Event, (object sender, System.EventArgs e) => { Event(sender,(EventArgs) e ); });
			}
		}

	}
}
