/*
 * Exposes the events and methods of the wrapped _ParameterEditorUserControl to a late-bound host,
 * and every member carries its own DispId so callers reach it by number. Most events here offer
 * three ways to subscribe. A VallaRel-typed handler is adapted into the System.Windows.Forms
 * delegate and attached to the control directly. A DelphiObject with a raw function pointer, or a
 * DelphiObject with a Delegate, is handed to ClrEventCallbacks.Instance under the event's name.
 * Each Remove_ call must use the same event name and the same handler, pointer or delegate as its
 * Add_ partner. The other methods forward to the wrapped control, converting VallaRel arguments
 * and results to and from their System counterparts by explicit casts or ClrUtils wrapping.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Web.UI.Design.WebControls;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Drawing;
using VallaRel.Windows.Forms;
using Bitmap = VallaRel.Drawing.Bitmap;
using Control = VallaRel.Windows.Forms.Control;
using VallaRel.ComponentModel;
using VallaRel.Web.UI.WebControls;

namespace VallaRel.Web.UI.Design.WebControls
{
	public partial class ParameterEditorUserControl : IClrObject
	{
	    ///<summary>
		/// event MouseWheel
		///</summary>
		[DispId(462)]
		public void Add_MouseWheel (IntPtr DelphiObject,Delegate ADelegate)
		{
		    // The registration is keyed by the literal "MouseWheel" and the wrapped control, and
		    // Remove_MouseWheel below passes the same literal and control.
		    ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseWheel", this._ParameterEditorUserControl, DelphiObject, ADelegate);
		}

		[DispId( 463 )]
		public void Remove_MouseWheel ( Delegate ADelegate )
		{
		    // Unregistering passes only the event name, the control and ADelegate, with no
		    // DelphiObject, so the delegate given here is what identifies the registration.
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", this._ParameterEditorUserControl, ADelegate);
		}

	    ///<summary>
		/// event Move
		///</summary>
		[DispId(464)]
		public void Add_Move (EventHandler Event)
		{
			// A null host handler is ignored rather than wrapped. Without this check the adapter
			// would still be attached and would throw a NullReferenceException the first time Move
			// fires.
			if (Event != null)
			this._ParameterEditorUserControl.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", this._ParameterEditorUserControl, Event, new  System.EventHandler ((sender,  e) =>
			{
				// The adapter forwards sender unchanged, and the cast of e to EventArgs is an
				// identity conversion, unlike events such as ChangeUICues whose arguments change
				// type.
				Event(sender, (EventArgs) e);
			}));
		}

	    [DispId(465)]
		public void Remove_Move (EventHandler Event)
		{
			// The lambda built here is a new closure and never compares equal to the one attached
			// in Add_Move. The -= therefore detaches the handler only if TakeHandler returns the
			// delegate that KeepHandler handed out for the same name, control and Event.
			if (Event != null)
			this._ParameterEditorUserControl.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", this._ParameterEditorUserControl, Event, new  System.EventHandler ((sender,  e) =>
			{
				Event(sender, (EventArgs) e);
			}));
		}


		/// <summary>
		/// Add_Move has three overloads with distinct DispIds (464, 466, 468), so a late-bound
		/// caller selects the overload by number rather than by argument types.
		/// </summary>
		[DispId(466)]
		public void Add_Move( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			// This overload does not touch the control's Move event itself. Attaching the callback
			// is left to RegisterEventCallBack, which receives DelphiObject and FunctionPointer
			// together.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move", this._ParameterEditorUserControl, DelphiObject, FunctionPointer );
		}

		[DispId( 467 )]
		public void Remove_Move( IntPtr FunctionPointer )
		{

			// Only the pointer is passed, so removal relies on the same FunctionPointer value that
			// was given to the matching Add_Move, and DelphiObject plays no part in it.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", this._ParameterEditorUserControl, FunctionPointer );
		}

		[DispId(468)]
		public void Add_Move (IntPtr DelphiObject,Delegate ADelegate)
		{
			// This works like the function-pointer registration, except the callback arrives as a
			// Delegate. Its counterpart is Remove_Move(Delegate) at DispId 469.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Move", this._ParameterEditorUserControl, DelphiObject, ADelegate);
		}

		[DispId( 469 )]
		public void Remove_Move ( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", this._ParameterEditorUserControl, ADelegate);
		}

	    ///<summary>
		/// event PreviewKeyDown
		///</summary>
		[DispId(470)]
		public void Add_PreviewKeyDown (VallaRel.Windows.Forms.PreviewKeyDownEventHandler Event)
		{
			// KeepHandler is instantiated with the System.Windows.Forms delegate type because that
			// is what the control's PreviewKeyDown event accepts, while Event has the VallaRel
			// type. The lambda bridges the two.
			if (Event != null)
			this._ParameterEditorUserControl.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", this._ParameterEditorUserControl, Event, new  System.Windows.Forms.PreviewKeyDownEventHandler ((sender,  e) =>
			{
				// The host handler receives the VallaRel PreviewKeyDownEventArgs rather than the
				// Windows Forms one.
				Event(sender, (VallaRel.Windows.Forms.PreviewKeyDownEventArgs) e);
			}));
		}

	    [DispId(471)]
		public void Remove_PreviewKeyDown (VallaRel.Windows.Forms.PreviewKeyDownEventHandler Event)
		{
			// As in Add_PreviewKeyDown, a fresh adapter is built, so detaching depends on
			// TakeHandler returning the delegate that KeepHandler stored for this Event.
			if (Event != null)
			this._ParameterEditorUserControl.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", this._ParameterEditorUserControl, Event, new  System.Windows.Forms.PreviewKeyDownEventHandler ((sender,  e) =>
			{
				Event(sender, (VallaRel.Windows.Forms.PreviewKeyDownEventArgs) e);
			}));
		}


		[DispId(472)]
		public void Add_PreviewKeyDown( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			// Both the Add and Remove overloads for this event use the literal "PreviewKeyDown",
			// which, together with the control, is what ClrEventCallbacks receives.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", this._ParameterEditorUserControl, DelphiObject, FunctionPointer );
		}

		[DispId( 473 )]
		public void Remove_PreviewKeyDown( IntPtr FunctionPointer )
		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", this._ParameterEditorUserControl, FunctionPointer );
		}

		[DispId(474)]
		public void Add_PreviewKeyDown (IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "PreviewKeyDown", this._ParameterEditorUserControl, DelphiObject, ADelegate);
		}

		[DispId( 475 )]
		public void Remove_PreviewKeyDown ( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", this._ParameterEditorUserControl, ADelegate);
		}

	    ///<summary>
		/// event Resize
		///</summary>
		[DispId(476)]
		public void Add_Resize (EventHandler Event)
		{
			// Resize follows the same pattern as Move: it takes a plain EventHandler with no
			// argument conversion and is skipped when Event is null.
			if (Event != null)
			this._ParameterEditorUserControl.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", this._ParameterEditorUserControl, Event, new  System.EventHandler ((sender,  e) =>
			{
				Event(sender, (EventArgs) e);
			}));
		}

	    [DispId(477)]
		public void Remove_Resize (EventHandler Event)
		{
			if (Event != null)
			this._ParameterEditorUserControl.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", this._ParameterEditorUserControl, Event, new  System.EventHandler ((sender,  e) =>
			{
				Event(sender, (EventArgs) e);
			}));
		}


		[DispId(478)]
		public void Add_Resize( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			// The function-pointer and delegate registrations for Resize go only through
			// ClrEventCallbacks, and nothing in these overloads adds to the control's Resize event
			// directly.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", this._ParameterEditorUserControl, DelphiObject, FunctionPointer );
		}

		[DispId( 479 )]
		public void Remove_Resize( IntPtr FunctionPointer )
		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", this._ParameterEditorUserControl, FunctionPointer );
		}

		[DispId(480)]
		public void Add_Resize (IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Resize", this._ParameterEditorUserControl, DelphiObject, ADelegate);
		}

		[DispId( 481 )]
		public void Remove_Resize ( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", this._ParameterEditorUserControl, ADelegate);
		}

	    ///<summary>
		/// event ChangeUICues
		///</summary>
		[DispId(482)]
		public void Add_ChangeUICues (VallaRel.Windows.Forms.UICuesEventHandler Event)
		{
			// The control raises System.Windows.Forms.UICuesEventArgs, and the adapter converts
			// them to VallaRel.Windows.Forms.UICuesEventArgs before calling Event.
			if (Event != null)
			this._ParameterEditorUserControl.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", this._ParameterEditorUserControl, Event, new  System.Windows.Forms.UICuesEventHandler ((sender,  e) =>
			{
				Event(sender, (VallaRel.Windows.Forms.UICuesEventArgs) e);
			}));
		}

	    [DispId(483)]
		public void Remove_ChangeUICues (VallaRel.Windows.Forms.UICuesEventHandler Event)
		{
			// A null Event makes this a no-op, just as in Add_ChangeUICues, so a null add followed
			// by a null remove leaves the control's subscribers unchanged.
			if (Event != null)
			this._ParameterEditorUserControl.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", this._ParameterEditorUserControl, Event, new  System.Windows.Forms.UICuesEventHandler ((sender,  e) =>
			{
				Event(sender, (VallaRel.Windows.Forms.UICuesEventArgs) e);
			}));
		}


		[DispId(484)]
		public void Add_ChangeUICues( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", this._ParameterEditorUserControl, DelphiObject, FunctionPointer );
		}

		[DispId( 485 )]
		public void Remove_ChangeUICues( IntPtr FunctionPointer )
		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", this._ParameterEditorUserControl, FunctionPointer );
		}

		[DispId(486)]
		public void Add_ChangeUICues (IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "ChangeUICues", this._ParameterEditorUserControl, DelphiObject, ADelegate);
		}

		[DispId( 487 )]
		public void Remove_ChangeUICues ( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", this._ParameterEditorUserControl, ADelegate);
		}

	    ///<summary>
		/// event StyleChanged
		///</summary>
		[DispId(488)]
		public void Add_StyleChanged (EventHandler Event)
		{
			// StyleChanged carries plain EventArgs, so sender and e reach the host handler exactly
			// as the control raised them.
			if (Event != null)
			this._ParameterEditorUserControl.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", this._ParameterEditorUserControl, Event, new  System.EventHandler ((sender,  e) =>
			{
				Event(sender, (EventArgs) e);
			}));
		}

	    [DispId(489)]
		public void Remove_StyleChanged (EventHandler Event)
		{
			if (Event != null)
			this._ParameterEditorUserControl.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", this._ParameterEditorUserControl, Event, new  System.EventHandler ((sender,  e) =>
			{
				Event(sender, (EventArgs) e);
			}));
		}


		[DispId(490)]
		public void Add_StyleChanged( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			// The DelphiObject and FunctionPointer pair is stored under "StyleChanged", and
			// Remove_StyleChanged(IntPtr) at DispId 491 uses the same name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", this._ParameterEditorUserControl, DelphiObject, FunctionPointer );
		}

		[DispId( 491 )]
		public void Remove_StyleChanged( IntPtr FunctionPointer )
		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", this._ParameterEditorUserControl, FunctionPointer );
		}

		[DispId(492)]
		public void Add_StyleChanged (IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "StyleChanged", this._ParameterEditorUserControl, DelphiObject, ADelegate);
		}

		[DispId( 493 )]
		public void Remove_StyleChanged ( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", this._ParameterEditorUserControl, ADelegate);
		}

	    ///<summary>
		/// event SystemColorsChanged
		///</summary>
		[DispId(494)]
		public void Add_SystemColorsChanged (EventHandler Event)
		{
			// SystemColorsChanged handlers stay attached to the control until
			// Remove_SystemColorsChanged is called with the same Event.
			if (Event != null)
			this._ParameterEditorUserControl.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", this._ParameterEditorUserControl, Event, new  System.EventHandler ((sender,  e) =>
			{
				Event(sender, (EventArgs) e);
			}));
		}

	    [DispId(495)]
		public void Remove_SystemColorsChanged (EventHandler Event)
		{
			if (Event != null)
			this._ParameterEditorUserControl.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", this._ParameterEditorUserControl, Event, new  System.EventHandler ((sender,  e) =>
			{
				Event(sender, (EventArgs) e);
			}));
		}


		[DispId(496)]
		public void Add_SystemColorsChanged( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", this._ParameterEditorUserControl, DelphiObject, FunctionPointer );
		}

		[DispId( 497 )]
		public void Remove_SystemColorsChanged( IntPtr FunctionPointer )
		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", this._ParameterEditorUserControl, FunctionPointer );
		}

		[DispId(498)]
		public void Add_SystemColorsChanged (IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "SystemColorsChanged", this._ParameterEditorUserControl, DelphiObject, ADelegate);
		}

		[DispId( 499 )]
		public void Remove_SystemColorsChanged ( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", this._ParameterEditorUserControl, ADelegate);
		}

	    ///<summary>
		/// event Validating
		///</summary>
		[DispId(500)]
		public void Add_Validating (VallaRel.ComponentModel.CancelEventHandler Event)
		{
			// The control raises System.ComponentModel.CancelEventArgs, and the host sees them
			// converted to VallaRel.ComponentModel.CancelEventArgs. Whether setting Cancel in the
			// host reaches the control therefore depends on that conversion.
			if (Event != null)
			this._ParameterEditorUserControl.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", this._ParameterEditorUserControl, Event, new  System.ComponentModel.CancelEventHandler ((sender,  e) =>
			{
				Event(sender, (VallaRel.ComponentModel.CancelEventArgs) e);
			}));
		}

	    [DispId(501)]
		public void Remove_Validating (VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
			this._ParameterEditorUserControl.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", this._ParameterEditorUserControl, Event, new  System.ComponentModel.CancelEventHandler ((sender,  e) =>
			{
				Event(sender, (VallaRel.ComponentModel.CancelEventArgs) e);
			}));
		}


		[DispId(502)]
		public void Add_Validating( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			// Validating can also be registered with a raw function pointer, for hosts that
			// subscribe by DelphiObject and pointer rather than by a managed handler.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", this._ParameterEditorUserControl, DelphiObject, FunctionPointer );
		}

		[DispId( 503 )]
		public void Remove_Validating( IntPtr FunctionPointer )
		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", this._ParameterEditorUserControl, FunctionPointer );
		}

		[DispId(504)]
		public void Add_Validating (IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Validating", this._ParameterEditorUserControl, DelphiObject, ADelegate);
		}

		[DispId( 505 )]
		public void Remove_Validating ( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", this._ParameterEditorUserControl, ADelegate);
		}

	    ///<summary>
		/// event Validated
		///</summary>
		[DispId(506)]
		public void Add_Validated (EventHandler Event)
		{
			// Validated carries plain EventArgs with no Cancel flag, so no argument conversion is
			// needed here.
			if (Event != null)
			this._ParameterEditorUserControl.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", this._ParameterEditorUserControl, Event, new  System.EventHandler ((sender,  e) =>
			{
				Event(sender, (EventArgs) e);
			}));
		}

	    [DispId(507)]
		public void Remove_Validated (EventHandler Event)
		{
			if (Event != null)
			this._ParameterEditorUserControl.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", this._ParameterEditorUserControl, Event, new  System.EventHandler ((sender,  e) =>
			{
				Event(sender, (EventArgs) e);
			}));
		}


		[DispId(508)]
		public void Add_Validated( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", this._ParameterEditorUserControl, DelphiObject, FunctionPointer );
		}

		[DispId( 509 )]
		public void Remove_Validated( IntPtr FunctionPointer )
		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", this._ParameterEditorUserControl, FunctionPointer );
		}

		[DispId(510)]
		public void Add_Validated (IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Validated", this._ParameterEditorUserControl, DelphiObject, ADelegate);
		}

		[DispId( 511 )]
		public void Remove_Validated ( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", this._ParameterEditorUserControl, ADelegate);
		}

	    ///<summary>
		/// event ParentChanged
		///</summary>
		[DispId(512)]
		public void Add_ParentChanged (EventHandler Event)
		{
			// ParentChanged uses the same null-guarded EventHandler adapter as Move and Resize.
			if (Event != null)
			this._ParameterEditorUserControl.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", this._ParameterEditorUserControl, Event, new  System.EventHandler ((sender,  e) =>
			{
				Event(sender, (EventArgs) e);
			}));
		}

	    [DispId(513)]
		public void Remove_ParentChanged (EventHandler Event)
		{
			if (Event != null)
			this._ParameterEditorUserControl.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", this._ParameterEditorUserControl, Event, new  System.EventHandler ((sender,  e) =>
			{
				Event(sender, (EventArgs) e);
			}));
		}


		[DispId(514)]
		public void Add_ParentChanged( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", this._ParameterEditorUserControl, DelphiObject, FunctionPointer );
		}

		[DispId( 515 )]
		public void Remove_ParentChanged( IntPtr FunctionPointer )
		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", this._ParameterEditorUserControl, FunctionPointer );
		}

		[DispId(516)]
		public void Add_ParentChanged (IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "ParentChanged", this._ParameterEditorUserControl, DelphiObject, ADelegate);
		}

		[DispId( 517 )]
		public void Remove_ParentChanged ( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", this._ParameterEditorUserControl, ADelegate);
		}

	    ///<summary>
		/// event ImeModeChanged
		///</summary>
		[DispId(518)]
		public void Add_ImeModeChanged (EventHandler Event)
		{
			// ImeModeChanged is wired the same way, keyed by its own literal "ImeModeChanged" in
			// KeepHandler and TakeHandler.
			if (Event != null)
			this._ParameterEditorUserControl.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", this._ParameterEditorUserControl, Event, new  System.EventHandler ((sender,  e) =>
			{
				Event(sender, (EventArgs) e);
			}));
		}

	    [DispId(519)]
		public void Remove_ImeModeChanged (EventHandler Event)
		{
			if (Event != null)
			this._ParameterEditorUserControl.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", this._ParameterEditorUserControl, Event, new  System.EventHandler ((sender,  e) =>
			{
				Event(sender, (EventArgs) e);
			}));
		}


		[DispId(520)]
		public void Add_ImeModeChanged( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", this._ParameterEditorUserControl, DelphiObject, FunctionPointer );
		}

		[DispId( 521 )]
		public void Remove_ImeModeChanged( IntPtr FunctionPointer )
		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", this._ParameterEditorUserControl, FunctionPointer );
		}

		[DispId(522)]
		public void Add_ImeModeChanged (IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "ImeModeChanged", this._ParameterEditorUserControl, DelphiObject, ADelegate);
		}

		[DispId( 523 )]
		public void Remove_ImeModeChanged ( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", this._ParameterEditorUserControl, ADelegate);
		}

		/// <summary>
		/// event Component.Disposed
		/// </summary>
		[DispId(524)]
		public void Add_Disposed (EventHandler Event)
		{
			// Disposed is declared on Component, but it is subscribed to on the wrapped control
			// directly, just like the Control events above.
			if (Event != null)
			this._ParameterEditorUserControl.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._ParameterEditorUserControl, Event, new System.EventHandler ((sender,  e) =>
			{
				Event(sender, (EventArgs) e);
			}));
		}

		/// <summary>
		/// Remove_Disposed for Event Component.Disposed
		/// </summary>
		[DispId(525)]
		public void Remove_Disposed (EventHandler Event)
		{
			if (Event != null)
			this._ParameterEditorUserControl.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._ParameterEditorUserControl, Event, new  System.EventHandler ((sender,  e) =>
			{
				Event(sender, (EventArgs) e);
			}));
		}


		/// <summary>
		/// FunctionPointer Event Add_Disposed for Event Component.Disposed
		/// </summary>
		[DispId(526)]
		public void Add_Disposed( IntPtr DelphiObject, IntPtr FunctionPointer )
		{
			// The registration key is "Disposed", matching the literal in both Remove_Disposed
			// overloads.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._ParameterEditorUserControl, DelphiObject, FunctionPointer );
		}

		/// <summary>
		/// FunctionPointer Event Remove_Disposed for Event Component.Disposed
		/// </summary>
		[DispId( 527 )]
		public void Remove_Disposed( IntPtr FunctionPointer )
		{

			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._ParameterEditorUserControl, FunctionPointer );
		}

		/// <summary>
		/// Delphi Delegate Event Add_Disposed for Event Component.Disposed
		/// </summary>
		[DispId(528)]
		public void Add_Disposed (IntPtr DelphiObject,Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Disposed", this._ParameterEditorUserControl, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Remove_Disposed for Event Component.Disposed
		/// </summary>
		[DispId( 529 )]
		public void Remove_Disposed ( Delegate ADelegate )
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._ParameterEditorUserControl, ADelegate);
		}

	    [DispId(530)]
	    public void AddParameters(ParameterArray parameters)
		{
			// ParameterArray is converted by an explicit cast into the
			// System.Web.UI.WebControls.Parameter[] that the control accepts.
			this._ParameterEditorUserControl.AddParameters((System.Web.UI.WebControls.Parameter[]) parameters );
		}

	    [DispId(531)]
	    public void ClearParameters()
		{
			// No arguments or results cross the boundary here, so nothing is converted.
			this._ParameterEditorUserControl.ClearParameters();
		}

	    [DispId(532)]
	    public ParameterArray GetParameters()
		{
			// The Parameter[] returned by the control is cast to ParameterArray, which is the
			// reverse of the conversion that AddParameters performs.
			return (ParameterArray) this._ParameterEditorUserControl.GetParameters();
		}

	    [DispId(533)]
	    public void SetAllowCollectionChanges(bool allowChanges)
		{
			// allowChanges is a plain bool and goes through without conversion.
			this._ParameterEditorUserControl.SetAllowCollectionChanges(allowChanges);
		}

	    [DispId(534)]
	    public bool ValidateChildren()
		{
			// The control's result is returned unchanged. In Windows Forms it is true only when
			// every validated child accepted its value.
			return this._ParameterEditorUserControl.ValidateChildren();
		}

	    [DispId(535)]
	    public bool ValidateChildren(System.Windows.Forms.ValidationConstraints validationConstraints)
		{
			// The System.Windows.Forms.ValidationConstraints enum is used directly, so host
			// callers pass Windows Forms flag values with no VallaRel type in between.
			return this._ParameterEditorUserControl.ValidateChildren(validationConstraints);
		}

	    [DispId(536)]
	    public void PerformAutoScale()
		{
			this._ParameterEditorUserControl.PerformAutoScale();
		}

	    [DispId(537)]
	    public bool Validate()
		{
			// The bool result comes straight from the wrapped control.
			return this._ParameterEditorUserControl.Validate();
		}

	    [DispId(538)]
	    public bool Validate(bool checkAutoValidate)
		{
			// checkAutoValidate is passed through unchanged. This overload is separated from
			// Validate() only by its DispId and its parameter.
			return this._ParameterEditorUserControl.Validate(checkAutoValidate);
		}

	    [DispId(539)]
	    public void ScrollControlIntoView(VallaRel.Windows.Forms.Control activeControl)
		{
			// activeControl arrives as a VallaRel Control and is cast to
			// System.Windows.Forms.Control before the wrapped control scrolls to it.
			this._ParameterEditorUserControl.ScrollControlIntoView((System.Windows.Forms.Control) activeControl);
		}

	    [DispId(540)]
	    public void SetAutoScrollMargin(int x, int y)
		{
			// x and y are passed to the control unchanged, in the same order.
			this._ParameterEditorUserControl.SetAutoScrollMargin(x,  y);
		}

	    [DispId(541)]
	    public void ResetBindings()
		{
			this._ParameterEditorUserControl.ResetBindings();
		}

	    [DispId(542)]
	    public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
		{
			// proposedSize is converted to System.Drawing.Size on the way in, and the control's
			// answer is converted back to VallaRel.Drawing.Size on the way out.
			return (VallaRel.Drawing.Size) this._ParameterEditorUserControl.GetPreferredSize((System.Drawing.Size) proposedSize);
		}

	    [DispId(543)]
	    public IAsyncResult BeginInvoke(Delegate method)
		{
			// The control's result is wrapped with ClrUtils.Wrap. EndInvoke and EndInvoke_ expect
			// that wrapped object back and unwrap it to System.IAsyncResult before the control
			// sees it.
			return ClrUtils.Wrap<IAsyncResult>( this._ParameterEditorUserControl.BeginInvoke((System.Delegate) method));
		}

	    [DispId(544)]
	    public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
		{
			// args is cast to object[], so its elements reach method as the argument list of the
			// control's BeginInvoke.
			return ClrUtils.Wrap<IAsyncResult>( this._ParameterEditorUserControl.BeginInvoke((System.Delegate) method,  (System.Object[]) args));
		}

	    [DispId(545)]
	    public void BringToFront()
		{
			this._ParameterEditorUserControl.BringToFront();
		}

	    [DispId(546)]
	    public bool Contains(VallaRel.Windows.Forms.Control ctl)
		{
			// ctl is converted to the System Control type before the containment test, and the
			// bool result is the control's own.
			return this._ParameterEditorUserControl.Contains((System.Windows.Forms.Control) ctl);
		}

	    [DispId(547)]
	    public VallaRel.Drawing.Graphics CreateGraphics()
		{
			// In Windows Forms the control creates a new Graphics on each call, and that object is
			// converted to VallaRel.Drawing.Graphics before it is returned.
			return (VallaRel.Drawing.Graphics) this._ParameterEditorUserControl.CreateGraphics();
		}

	    [DispId(548)]
	    public void CreateControl()
		{
			this._ParameterEditorUserControl.CreateControl();
		}

	    [DispId(549)]
	    public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			// ClrUtils.UnwrapObject turns the host-side data into the object passed to DoDragDrop.
			// The effects enum is the Windows Forms one and passes through in both directions.
			return this._ParameterEditorUserControl.DoDragDrop(ClrUtils.UnwrapObject(data),  allowedEffects);
		}

	    [DispId(550)]
	    public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			// This makes the same call as the object overload, for data already held as a
			// ClrObject, and both overloads unwrap through ClrUtils.UnwrapObject.
			return this._ParameterEditorUserControl.DoDragDrop(ClrUtils.UnwrapObject(data),  allowedEffects);
		}

	    [DispId(551)]
	    public void DrawToBitmap(Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
		{
			// Bitmap here means VallaRel.Drawing.Bitmap through the using alias, so both bitmap
			// and targetBounds are converted to their System.Drawing types.
			this._ParameterEditorUserControl.DrawToBitmap((System.Drawing.Bitmap) bitmap,  (System.Drawing.Rectangle) targetBounds);
		}

	    [DispId(552)]
	    public object EndInvoke(IAsyncResult asyncResult)
		{
			// The control's result is returned as a plain object. EndInvoke_ below differs only in
			// passing that result through ClrUtils.AsClrObject.
			return this._ParameterEditorUserControl.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}

	    [DispId(553)]
	    public ClrObject EndInvoke_(IAsyncResult asyncResult)
		{
			// The trailing underscore gives this method a distinct name, because it takes the same
			// parameter as EndInvoke and C# cannot overload on return type alone.
			return ClrUtils.AsClrObject(this._ParameterEditorUserControl.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
		}

	    [DispId(554)]
	    public VallaRel.Windows.Forms.Form FindForm()
		{
			// The form that contains the control is converted to VallaRel.Windows.Forms.Form by a
			// cast.
			return (VallaRel.Windows.Forms.Form) this._ParameterEditorUserControl.FindForm();
		}

	    [DispId(555)]
	    public bool Focus()
		{
			// The bool result comes straight from the control's Focus call.
			return this._ParameterEditorUserControl.Focus();
		}

	    [DispId(556)]
	    public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
		{
			// pt is converted to System.Drawing.Point, skipValue (a Windows Forms enum) passes
			// through, and the child found is converted back to a VallaRel Control.
			return (VallaRel.Windows.Forms.Control) this._ParameterEditorUserControl.GetChildAtPoint((System.Drawing.Point) pt,  skipValue);
		}

	    [DispId(557)]
	    public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt)
		{
			// This overload has no skipValue, so the choice of which children to skip is left to
			// the control's single-argument GetChildAtPoint.
			return (VallaRel.Windows.Forms.Control) this._ParameterEditorUserControl.GetChildAtPoint((System.Drawing.Point) pt);
		}

	    [DispId(558)]
	    public VallaRel.Windows.Forms.IContainerControl GetContainerControl()
		{
			// Unlike the Control results elsewhere, the container is wrapped with ClrUtils.Wrap
			// rather than cast to the VallaRel type.
			return ClrUtils.Wrap<VallaRel.Windows.Forms.IContainerControl>( this._ParameterEditorUserControl.GetContainerControl());
		}

	    [DispId(559)]
	    public VallaRel.Windows.Forms.Control GetNextControl(VallaRel.Windows.Forms.Control ctl, bool forward)
		{
			// forward sets the direction of the tab-order search and passes through unchanged,
			// while ctl and the result are converted between the VallaRel and System Control
			// types.
			return (VallaRel.Windows.Forms.Control) this._ParameterEditorUserControl.GetNextControl((System.Windows.Forms.Control) ctl,  forward);
		}

	    [DispId(560)]
	    public void Hide()
		{
			this._ParameterEditorUserControl.Hide();
		}

	    [DispId(561)]
	    public void Invalidate(VallaRel.Drawing.Region region)
		{
			// region is converted to System.Drawing.Region, and the overload below adds the
			// invalidateChildren flag.
			this._ParameterEditorUserControl.Invalidate((System.Drawing.Region) region);
		}

	    [DispId(562)]
	    public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
		{
			// invalidateChildren is passed through, so the caller decides whether child controls
			// are repainted along with this one.
			this._ParameterEditorUserControl.Invalidate((System.Drawing.Region) region,  invalidateChildren);
		}

	}
}
