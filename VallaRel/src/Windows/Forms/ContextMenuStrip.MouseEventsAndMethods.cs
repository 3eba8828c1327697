/*
 * Exposes the wrapped WinForms strip held in _ContextMenuStrip to COM callers, covering its mouse,
 * move, resize, key-preview, color, parent and disposal events and a set of display and hit-test
 * methods. Each event gets six members: a managed add/remove pair that goes through KeepHandler
 * and TakeHandler and then subscribes on the strip, plus two native add/remove pairs that only
 * hand a function pointer or delegate to the ClrEventCallbacks registry. Every event member passes
 * the same event-name string and strip to the registry, so the add and remove of one registration
 * must agree on both. The methods at the end forward to the strip after explicit casts between
 * VallaRel and WinForms types.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using System.Drawing;
using MessageBox = System.Windows.Forms.MessageBox;

using Font = System.Drawing.Font;
using Graphics = System.Drawing.Graphics;
using Image = System.Drawing.Image;



namespace VallaRel.Windows.Forms
{
  public partial class ContextMenuStrip : IClrObject
  {
		#region Events

    #region Event Mouse_DoubleClick
		/// <summary>
		/// Dispatch IDs run consecutively from 522 through 628 in this file, six per event and then
		/// one per method; late-bound COM callers that resolved a member by number depend on these
		/// staying fixed, so a new member needs an unused ID rather than a renumbering.
		/// </summary>
		[DispId( 522 )]
		public void Add_MouseDoubleClick( MouseEventHandler Event ) {
			// A null handler returns before anything is stored, so it produces neither a registry
			// entry nor a subscription; without the guard the forwarding lambda would capture null
			// and throw only later, when the event fires.
			if( Event == null ) return; 
			// KeepHandler gets the event name, the strip, the caller's handler and a lambda that
			// forwards sender and args after casting the args to MouseEventArgs; the delegate it
			// returns is what += attaches to the strip's MouseDoubleClick event.
			_ContextMenuStrip.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (MouseEventArgs)e ));
		}
		/// <summary>
		/// Removal has to repeat the exact name string, strip and handler used when adding, because
		/// those are the only values that identify the entry to the registry.
		/// </summary>
		[DispId( 523 )]
		public void Remove_MouseDoubleClick( MouseEventHandler Event ) {
			if( Event == null ) return; 
			// The lambda written here is a new closure, so it never equals the one built in
			// Add_MouseDoubleClick; the -= only detaches something if the delegate TakeHandler
			// returns is the one attached earlier.
			_ContextMenuStrip.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (MouseEventArgs)e ));
		}
		/// <summary>
		/// Native callers use this pair instead: the object pointer and function pointer go to the
		/// registry along with the event name and strip, and nothing is attached to the strip
		/// directly in this method.
		/// </summary>
		[DispId( 524 )]
		public void Add_MouseDoubleClick( IntPtr DelphiObject, IntPtr FunctionPointer ) {
			// Neither pointer is checked here, so a zero pointer is passed on unchanged.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseDoubleClick", _ContextMenuStrip, DelphiObject, FunctionPointer );
		}
		/// <summary>
		/// Only the function pointer is passed on removal, not the object pointer, so this call
		/// gives the registry nothing to tell apart two registrations that share one function
		/// pointer but came from different objects.
		/// </summary>
		[DispId( 525 )]
		public void Remove_MouseDoubleClick( IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseDoubleClick", _ContextMenuStrip, FunctionPointer );
		}
		/// <summary>
		/// The third form pairs the object pointer with a managed Delegate instead of a raw
		/// function pointer and goes to a separate RegisterEventCallBack overload.
		/// </summary>
		[DispId( 526 )]
		public void Add_MouseDoubleClick( IntPtr DelphiObject, Delegate ADelegate ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseDoubleClick", _ContextMenuStrip, DelphiObject, ADelegate );
		}
		/// <summary>
		/// As with the pointer form, removal identifies the registration by the delegate alone.
		/// </summary>
		[DispId( 527 )]
		public void Remove_MouseDoubleClick( Delegate ADelegate ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseDoubleClick", _ContextMenuStrip, ADelegate );
		}
		#endregion
    #region Event Mouse_CaptureChanged
		/// <summary>
		/// MouseCaptureChanged has the plain EventHandler shape, so the forwarding lambda casts to
		/// EventArgs, which every event argument object satisfies.
		/// </summary>
		[DispId( 528 )]
		public void Add_MouseCaptureChanged( EventHandler Event ) {
			if( Event == null ) return; 
			// The string "MouseCaptureChanged" serves as the registry key; a copied region whose
			// string and += target disagree would file handlers under the wrong event, and its
			// Remove would then look them up under that wrong name.
			_ContextMenuStrip.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (EventArgs)e ));
		}
		[DispId( 529 )]
		public void Remove_MouseCaptureChanged( EventHandler Event ) {
			if( Event == null ) return; 
			_ContextMenuStrip.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (EventArgs)e ));
		}
		[DispId( 530 )]
		public void Add_MouseCaptureChanged( IntPtr DelphiObject, IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseCaptureChanged", _ContextMenuStrip, DelphiObject, FunctionPointer );
		}
		[DispId( 531 )]
		public void Remove_MouseCaptureChanged( IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseCaptureChanged", _ContextMenuStrip, FunctionPointer );
		}
		[DispId( 532 )]
		public void Add_MouseCaptureChanged( IntPtr DelphiObject, Delegate ADelegate ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseCaptureChanged", _ContextMenuStrip, DelphiObject, ADelegate );
		}
		[DispId( 533 )]
		public void Remove_MouseCaptureChanged( Delegate ADelegate ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseCaptureChanged", _ContextMenuStrip, ADelegate );
		}
		#endregion
    #region Event Mouse_Down
		/// <summary>
		/// MouseDown, like DoubleClick, Move, Up and Wheel, uses MouseEventHandler; args of another
		/// type would make the cast in the forwarding lambda throw InvalidCastException inside the
		/// strip's event dispatch.
		/// </summary>
		[DispId( 534 )]
		public void Add_MouseDown( MouseEventHandler Event ) {
			if( Event == null ) return; 
			// Each call attaches whatever KeepHandler returns with +=, so calling this twice with
			// the same handler performs two subscriptions.
			_ContextMenuStrip.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (MouseEventArgs)e ));
		}
		[DispId( 535 )]
		public void Remove_MouseDown( MouseEventHandler Event ) {
			if( Event == null ) return; 
			// Removing a handler that was never added still calls TakeHandler and -= with its
			// result; subtracting a delegate that is not in the invocation list leaves a C# event
			// unchanged.
			_ContextMenuStrip.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (MouseEventArgs)e ));
		}
		[DispId( 536 )]
		public void Add_MouseDown( IntPtr DelphiObject, IntPtr FunctionPointer ) {
			// The native pair for MouseDown is registered under "MouseDown", the same key the
			// managed pair uses, so both kinds of subscriber are filed under one event name.
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseDown", _ContextMenuStrip, DelphiObject, FunctionPointer );
		}
		[DispId( 537 )]
		public void Remove_MouseDown( IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseDown", _ContextMenuStrip, FunctionPointer );
		}
		[DispId( 538 )]
		public void Add_MouseDown( IntPtr DelphiObject, Delegate ADelegate ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseDown", _ContextMenuStrip, DelphiObject, ADelegate );
		}
		[DispId( 539 )]
		public void Remove_MouseDown( Delegate ADelegate ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseDown", _ContextMenuStrip, ADelegate );
		}
		#endregion
    #region Event Mouse_Enter
		/// <summary>
		/// MouseEnter follows the EventHandler shape, so the cast in its lambda is to EventArgs.
		/// </summary>
		[DispId( 540 )]
		public void Add_MouseEnter( EventHandler Event ) {
			if( Event == null ) return; 
			// The handler receives the strip object as sender, not this wrapper, since the lambda
			// passes sender straight through.
			_ContextMenuStrip.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (EventArgs)e ));
		}
		[DispId( 541 )]
		public void Remove_MouseEnter( EventHandler Event ) {
			if( Event == null ) return; 
			_ContextMenuStrip.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (EventArgs)e ));
		}
		[DispId( 542 )]
		public void Add_MouseEnter( IntPtr DelphiObject, IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseEnter", _ContextMenuStrip, DelphiObject, FunctionPointer );
		}
		[DispId( 543 )]
		public void Remove_MouseEnter( IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseEnter", _ContextMenuStrip, FunctionPointer );
		}
		[DispId( 544 )]
		public void Add_MouseEnter( IntPtr DelphiObject, Delegate ADelegate ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseEnter", _ContextMenuStrip, DelphiObject, ADelegate );
		}
		[DispId( 545 )]
		public void Remove_MouseEnter( Delegate ADelegate ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseEnter", _ContextMenuStrip, ADelegate );
		}
		#endregion
    #region Event Mouse_Leave
		/// <summary>
		/// The MouseLeave region repeats the MouseEnter layout with IDs 546 to 551; the add of each
		/// pair always takes the even ID and the remove the odd one that follows.
		/// </summary>
		[DispId( 546 )]
		public void Add_MouseLeave( EventHandler Event ) {
			if( Event == null ) return; 
			// KeepHandler is called before += runs, so if the registry call throws, no
			// subscription is made on the strip.
			_ContextMenuStrip.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (EventArgs)e ));
		}
		[DispId( 547 )]
		public void Remove_MouseLeave( EventHandler Event ) {
			if( Event == null ) return; 
			_ContextMenuStrip.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (EventArgs)e ));
		}
		[DispId( 548 )]
		public void Add_MouseLeave( IntPtr DelphiObject, IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseLeave", _ContextMenuStrip, DelphiObject, FunctionPointer );
		}
		[DispId( 549 )]
		public void Remove_MouseLeave( IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseLeave", _ContextMenuStrip, FunctionPointer );
		}
		[DispId( 550 )]
		public void Add_MouseLeave( IntPtr DelphiObject, Delegate ADelegate ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseLeave", _ContextMenuStrip, DelphiObject, ADelegate );
		}
		[DispId( 551 )]
		public void Remove_MouseLeave( Delegate ADelegate ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseLeave", _ContextMenuStrip, ADelegate );
		}
		#endregion
    #region Event Mouse_Hover
		/// <summary>
		/// MouseHover is another EventHandler event; its registrations are filed under "MouseHover"
		/// in the same registry.
		/// </summary>
		[DispId( 552 )]
		public void Add_MouseHover( EventHandler Event ) {
			if( Event == null ) return; 
			// As in the other managed adds, the type argument passed to KeepHandler is the strip
			// event's own delegate type, System.EventHandler here, so its return value can be used
			// directly with +=.
			_ContextMenuStrip.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (EventArgs)e ));
		}
		[DispId( 553 )]
		public void Remove_MouseHover( EventHandler Event ) {
			if( Event == null ) return; 
			_ContextMenuStrip.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (EventArgs)e ));
		}
		[DispId( 554 )]
		public void Add_MouseHover( IntPtr DelphiObject, IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseHover", _ContextMenuStrip, DelphiObject, FunctionPointer );
		}
		[DispId( 555 )]
		public void Remove_MouseHover( IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseHover", _ContextMenuStrip, FunctionPointer );
		}
		[DispId( 556 )]
		public void Add_MouseHover( IntPtr DelphiObject, Delegate ADelegate ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseHover", _ContextMenuStrip, DelphiObject, ADelegate );
		}
		[DispId( 557 )]
		public void Remove_MouseHover( Delegate ADelegate ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseHover", _ContextMenuStrip, ADelegate );
		}
		#endregion
    #region Event Mouse_Move
		/// <summary>
		/// MouseMove is raised on each pointer movement over the strip, so any callback registered
		/// here runs often and should return quickly.
		/// </summary>
		[DispId( 558 )]
		public void Add_MouseMove( MouseEventHandler Event ) {
			if( Event == null ) return; 
			// The forwarded MouseEventArgs gives X and Y in the strip's client coordinates, the
			// same space GetItemAt and GetChildAtPoint below expect.
			_ContextMenuStrip.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (MouseEventArgs)e ));
		}
		[DispId( 559 )]
		public void Remove_MouseMove( MouseEventHandler Event ) {
			if( Event == null ) return; 
			_ContextMenuStrip.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (MouseEventArgs)e ));
		}
		[DispId( 560 )]
		public void Add_MouseMove( IntPtr DelphiObject, IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseMove", _ContextMenuStrip, DelphiObject, FunctionPointer );
		}
		[DispId( 561 )]
		public void Remove_MouseMove( IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseMove", _ContextMenuStrip, FunctionPointer );
		}
		[DispId( 562 )]
		public void Add_MouseMove( IntPtr DelphiObject, Delegate ADelegate ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseMove", _ContextMenuStrip, DelphiObject, ADelegate );
		}
		[DispId( 563 )]
		public void Remove_MouseMove( Delegate ADelegate ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseMove", _ContextMenuStrip, ADelegate );
		}
		#endregion
    #region Event Mouse_Up
		[DispId( 564 )]
		public void Add_MouseUp( MouseEventHandler Event ) {
			if( Event == null ) return; 
			_ContextMenuStrip.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (MouseEventArgs)e ));
		}
		[DispId( 565 )]
		public void Remove_MouseUp( MouseEventHandler Event ) {
			if( Event == null ) return; 
			_ContextMenuStrip.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (MouseEventArgs)e ));
		}
		[DispId( 566 )]
		public void Add_MouseUp( IntPtr DelphiObject, IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseUp", _ContextMenuStrip, DelphiObject, FunctionPointer );
		}
		[DispId( 567 )]
		public void Remove_MouseUp( IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseUp", _ContextMenuStrip, FunctionPointer );
		}
		[DispId( 568 )]
		public void Add_MouseUp( IntPtr DelphiObject, Delegate ADelegate ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseUp", _ContextMenuStrip, DelphiObject, ADelegate );
		}
		[DispId( 569 )]
		public void Remove_MouseUp( Delegate ADelegate ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseUp", _ContextMenuStrip, ADelegate );
		}
		#endregion
    #region Event Mouse_Wheel
		/// <summary>
		/// MouseWheel also uses MouseEventHandler; in WinForms the wheel amount arrives in the
		/// Delta property of the MouseEventArgs.
		/// </summary>
		[DispId( 570 )]
		public void Add_MouseWheel( MouseEventHandler Event ) {
			if( Event == null ) return; 
			// Only the managed pair subscribes to the strip event here; both native pairs for
			// MouseWheel go solely through RegisterEventCallBack.
			_ContextMenuStrip.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (MouseEventArgs)e ));
		}
		[DispId( 571 )]
		public void Remove_MouseWheel( MouseEventHandler Event ) {
			if( Event == null ) return; 
			_ContextMenuStrip.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (MouseEventArgs)e ));
		}
		[DispId( 572 )]
		public void Add_MouseWheel( IntPtr DelphiObject, IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseWheel", _ContextMenuStrip, DelphiObject, FunctionPointer );
		}
		[DispId( 573 )]
		public void Remove_MouseWheel( IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseWheel", _ContextMenuStrip, FunctionPointer );
		}
		[DispId( 574 )]
		public void Add_MouseWheel( IntPtr DelphiObject, Delegate ADelegate ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseWheel", _ContextMenuStrip, DelphiObject, ADelegate );
		}
		[DispId( 575 )]
		public void Remove_MouseWheel( Delegate ADelegate ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseWheel", _ContextMenuStrip, ADelegate );
		}
		#endregion
    #region Event Move
		/// <summary>
		/// Move reports a change of the strip's location, for example after one of the Show
		/// overloads places it.
		/// </summary>
		[DispId( 576 )]
		public void Add_Move( EventHandler Event ) {
			if( Event == null ) return; 
			// The forwarding lambda adds no logic beyond the cast, so the handler sees exactly the
			// sender and args the strip raised.
			_ContextMenuStrip.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (EventArgs)e ));
		}
		[DispId( 577 )]
		public void Remove_Move( EventHandler Event ) {
			if( Event == null ) return; 
			_ContextMenuStrip.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (EventArgs)e ));
		}
		[DispId( 578 )]
		public void Add_Move( IntPtr DelphiObject, IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Move", _ContextMenuStrip, DelphiObject, FunctionPointer );
		}
		[DispId( 579 )]
		public void Remove_Move( IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Move", _ContextMenuStrip, FunctionPointer );
		}
		[DispId( 580 )]
		public void Add_Move( IntPtr DelphiObject, Delegate ADelegate ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Move", _ContextMenuStrip, DelphiObject, ADelegate );
		}
		[DispId( 581 )]
		public void Remove_Move( Delegate ADelegate ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Move", _ContextMenuStrip, ADelegate );
		}
		#endregion
    #region Event PreviewKeyDown
		/// <summary>
		/// PreviewKeyDown is the one event in this file with its own handler and argument types, so
		/// its lambda casts to PreviewKeyDownEventArgs rather than EventArgs or MouseEventArgs.
		/// </summary>
		[DispId( 582 )]
		public void Add_PreviewKeyDown( PreviewKeyDownEventHandler Event ) {
			if( Event == null ) return; 
			// In WinForms this event is raised before KeyDown, so handlers can inspect the key via
			// the args before the strip acts on it.
			_ContextMenuStrip.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (PreviewKeyDownEventArgs)e ));
		}
		[DispId( 583 )]
		public void Remove_PreviewKeyDown( PreviewKeyDownEventHandler Event ) {
			if( Event == null ) return; 
			_ContextMenuStrip.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (PreviewKeyDownEventArgs)e ));
		}
		[DispId( 584 )]
		public void Add_PreviewKeyDown( IntPtr DelphiObject, IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "PreviewKeyDown", _ContextMenuStrip, DelphiObject, FunctionPointer );
		}
		[DispId( 585 )]
		public void Remove_PreviewKeyDown( IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "PreviewKeyDown", _ContextMenuStrip, FunctionPointer );
		}
		[DispId( 586 )]
		public void Add_PreviewKeyDown( IntPtr DelphiObject, Delegate ADelegate ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "PreviewKeyDown", _ContextMenuStrip, DelphiObject, ADelegate );
		}
		[DispId( 587 )]
		public void Remove_PreviewKeyDown( Delegate ADelegate ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "PreviewKeyDown", _ContextMenuStrip, ADelegate );
		}
		#endregion
    #region Event Resize
		/// <summary>
		/// Resize is raised when the strip's size changes, for example when items are added or
		/// ResetMinimumSize below takes effect.
		/// </summary>
		[DispId( 588 )]
		public void Add_Resize( EventHandler Event ) {
			if( Event == null ) return; 
			// Registered under "Resize"; the managed remove must pass the same string for
			// TakeHandler to find this entry.
			_ContextMenuStrip.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (EventArgs)e ));
		}
		[DispId( 589 )]
		public void Remove_Resize( EventHandler Event ) {
			if( Event == null ) return; 
			_ContextMenuStrip.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (EventArgs)e ));
		}
		[DispId( 590 )]
		public void Add_Resize( IntPtr DelphiObject, IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Resize", _ContextMenuStrip, DelphiObject, FunctionPointer );
		}
		[DispId( 591 )]
		public void Remove_Resize( IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Resize", _ContextMenuStrip, FunctionPointer );
		}
		[DispId( 592 )]
		public void Add_Resize( IntPtr DelphiObject, Delegate ADelegate ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Resize", _ContextMenuStrip, DelphiObject, ADelegate );
		}
		[DispId( 593 )]
		public void Remove_Resize( Delegate ADelegate ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Resize", _ContextMenuStrip, ADelegate );
		}
		#endregion
    #region Event SystemColorsChanged
		/// <summary>
		/// SystemColorsChanged fires when the system color settings change, letting subscribers
		/// repaint to match.
		/// </summary>
		[DispId( 594 )]
		public void Add_SystemColorsChanged( EventHandler Event ) {
			if( Event == null ) return; 
			// The strip is passed to KeepHandler in every managed add, so handlers for different
			// strips are kept apart even when the event name is the same.
			_ContextMenuStrip.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (EventArgs)e ));
		}
		[DispId( 595 )]
		public void Remove_SystemColorsChanged( EventHandler Event ) {
			if( Event == null ) return; 
			_ContextMenuStrip.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (EventArgs)e ));
		}
		[DispId( 596 )]
		public void Add_SystemColorsChanged( IntPtr DelphiObject, IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "SystemColorsChanged", _ContextMenuStrip, DelphiObject, FunctionPointer );
		}
		[DispId( 597 )]
		public void Remove_SystemColorsChanged( IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "SystemColorsChanged", _ContextMenuStrip, FunctionPointer );
		}
		[DispId( 598 )]
		public void Add_SystemColorsChanged( IntPtr DelphiObject, Delegate ADelegate ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "SystemColorsChanged", _ContextMenuStrip, DelphiObject, ADelegate );
		}
		[DispId( 599 )]
		public void Remove_SystemColorsChanged( Delegate ADelegate ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "SystemColorsChanged", _ContextMenuStrip, ADelegate );
		}
		#endregion
    #region Event ParentChanged
		/// <summary>
		/// ParentChanged reports a change of the strip's Parent property.
		/// </summary>
		[DispId( 600 )]
		public void Add_ParentChanged( EventHandler Event ) {
			if( Event == null ) return; 
			// The pattern matches the other EventHandler events: null check, KeepHandler with a
			// cast to EventArgs, then += on the strip.
			_ContextMenuStrip.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (EventArgs)e ));
		}
		[DispId( 601 )]
		public void Remove_ParentChanged( EventHandler Event ) {
			if( Event == null ) return; 
			_ContextMenuStrip.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (EventArgs)e ));
		}
		[DispId( 602 )]
		public void Add_ParentChanged( IntPtr DelphiObject, IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "ParentChanged", _ContextMenuStrip, DelphiObject, FunctionPointer );
		}
		[DispId( 603 )]
		public void Remove_ParentChanged( IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ParentChanged", _ContextMenuStrip, FunctionPointer );
		}
		[DispId( 604 )]
		public void Add_ParentChanged( IntPtr DelphiObject, Delegate ADelegate ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "ParentChanged", _ContextMenuStrip, DelphiObject, ADelegate );
		}
		[DispId( 605 )]
		public void Remove_ParentChanged( Delegate ADelegate ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ParentChanged", _ContextMenuStrip, ADelegate );
		}
		#endregion
    #region Event Disposed
		/// <summary>
		/// Disposed is raised by the strip itself during disposal, so it is normally the last event
		/// its subscribers see.
		/// </summary>
		[DispId( 606 )]
		public void Add_Disposed( EventHandler Event ) {
			if( Event == null ) return; 
			// Nothing in this method removes the other events' registrations when the strip is
			// disposed; callers that want those entries gone use the matching Remove methods.
			_ContextMenuStrip.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (EventArgs)e ));
		}
		[DispId( 607 )]
		public void Remove_Disposed( EventHandler Event ) {
			if( Event == null ) return; 
			_ContextMenuStrip.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ContextMenuStrip, Event, ( sender, e ) => Event.Invoke( sender, (EventArgs)e ));
		}
		[DispId( 608 )]
		public void Add_Disposed( IntPtr DelphiObject, IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Disposed", _ContextMenuStrip, DelphiObject, FunctionPointer );
		}
		[DispId( 609 )]
		public void Remove_Disposed( IntPtr FunctionPointer ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Disposed", _ContextMenuStrip, FunctionPointer );
		}
		[DispId( 610 )]
		public void Add_Disposed( IntPtr DelphiObject, Delegate ADelegate ) {
			ClrEventCallbacks.Instance.RegisterEventCallBack( "Disposed", _ContextMenuStrip, DelphiObject, ADelegate );
		}
		[DispId( 611 )]
		public void Remove_Disposed( Delegate ADelegate ) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Disposed", _ContextMenuStrip, ADelegate );
		}
		#endregion
		#endregion
		#region Methods
		/// <summary>
		/// Close forwards to the WinForms Close, which hides the drop-down and reports CloseCalled
		/// as the reason.
		/// </summary>
		[DispId( 612 )]
    public void Close()
    {
      _ContextMenuStrip.Close();
    }

		/// <summary>
		/// The given reason reaches the strip's Closing and Closed events through their args;
		/// neither event is exposed in this file.
		/// </summary>
		[DispId( 613 )]
    public void Close(System.Windows.Forms.ToolStripDropDownCloseReason reason)
    {
      _ContextMenuStrip.Close(reason);
    }

		/// <summary>
		/// Show with no arguments displays the strip at its current Location.
		/// </summary>
		[DispId( 614 )]
    public void Show()
    {
      _ContextMenuStrip.Show();
    }

		/// <summary>
		/// The VallaRel Control and Point are cast to their WinForms counterparts; position is
		/// relative to that control's client area.
		/// </summary>
		[DispId( 615 )]
    public void Show(Control control, VallaRel.Drawing.Point position)
    {
      _ContextMenuStrip.Show((System.Windows.Forms.Control)control, (System.Drawing.Point)position);
    }

		/// <summary>
		/// The direction chooses on which side of the point the drop-down opens.
		/// </summary>
		[DispId( 616 )]
    public void Show(Control control, VallaRel.Drawing.Point position, System.Windows.Forms.ToolStripDropDownDirection direction)
    {
      _ContextMenuStrip.Show((System.Windows.Forms.Control)control, (System.Drawing.Point)position, direction);
    }

		/// <summary>
		/// x and y are client coordinates of the given control, like the Point overload above.
		/// </summary>
		[DispId( 617 )]
    public void Show(Control control, int x, int y)
    {
      _ContextMenuStrip.Show((System.Windows.Forms.Control)control, x, y);
    }

		/// <summary>
		/// Unlike the control overloads, this position is in screen coordinates.
		/// </summary>
		[DispId( 618 )]
    public void Show(VallaRel.Drawing.Point screenLocation)
    {
      _ContextMenuStrip.Show((System.Drawing.Point)screenLocation);
    }

		/// <summary>
		/// Screen coordinates again, with an explicit opening direction.
		/// </summary>
		[DispId( 619 )]
    public void Show(VallaRel.Drawing.Point position, System.Windows.Forms.ToolStripDropDownDirection direction)
    {
      _ContextMenuStrip.Show((System.Drawing.Point)position, direction);
    }

		/// <summary>
		/// Show(int, int) also takes screen coordinates, matching Show(Point) rather than
		/// Show(Control, int, int).
		/// </summary>
		[DispId( 620 )]
    public void Show(int x, int y)
    {
      _ContextMenuStrip.Show(x, y);
    }

		/// <summary>
		/// start is cast to the WinForms item and direction picks where keyboard navigation moves
		/// from it; the WinForms result is cast back to the VallaRel ToolStripItem.
		/// </summary>
		[DispId( 621 )]
    public ToolStripItem GetNextItem(ToolStripItem start, System.Windows.Forms.ArrowDirection direction)
    {
      return (ToolStripItem) _ContextMenuStrip.GetNextItem((System.Windows.Forms.ToolStripItem)start, direction);
    }

		/// <summary>
		/// The point is in the strip's client coordinates; WinForms returns null when no child
		/// control lies under it.
		/// </summary>
		[DispId( 622 )]
    public Control GetChildAtPoint(VallaRel.Drawing.Point point)
    {
      return (Control) _ContextMenuStrip.GetChildAtPoint((System.Drawing.Point)point);
    }

		/// <summary>
		/// skipValue lets the search pass over children that are invisible, disabled or
		/// transparent.
		/// </summary>
		[DispId( 623 )]
    public Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
    {
      return (Control) _ContextMenuStrip.GetChildAtPoint((System.Drawing.Point)pt, skipValue);
    }

		/// <summary>
		/// The coordinates are client coordinates of the strip, the same space as the X and Y in
		/// the forwarded MouseEventArgs; WinForms returns null when no item lies there.
		/// </summary>
		[DispId( 624 )]
    public ToolStripItem GetItemAt(int x, int y)
    {
      return (ToolStripItem) _ContextMenuStrip.GetItemAt(x, y);
    }

		[DispId( 625 )]
    public ToolStripItem GetItemAt(VallaRel.Drawing.Point point)
    {
      return (ToolStripItem) _ContextMenuStrip.GetItemAt((System.Drawing.Point)point);
    }

		/// <summary>
		/// Restores the strip's MinimumSize to its default value.
		/// </summary>
		[DispId( 626 )]
    public void ResetMinimumSize()
    {
      _ContextMenuStrip.ResetMinimumSize();
    }

		/// <summary>
		/// Sets the auto-scroll margin from x and y as a width and height.
		/// </summary>
		[DispId( 627 )]
    public void SetAutoScrollMargin(int x, int y)
    {
      _ContextMenuStrip.SetAutoScrollMargin(x, y);
    }

		/// <summary>
		/// Delegates to the wrapped strip so the text matches what the WinForms object reports.
		/// </summary>
		[DispId( 628 )]
    public override string ToString()
    {
      return this._ContextMenuStrip.ToString();
    }
		#endregion
	}
}
