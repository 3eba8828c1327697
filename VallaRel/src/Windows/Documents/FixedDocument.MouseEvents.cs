/*
 * Exposes the mouse, wheel, capture, cursor-query and stylus events of the wrapped _FixedDocument
 * to a COM client through numbered dispatch methods. Each event has Add/Remove overloads of up to
 * three shapes. The managed-handler shape wraps the handler in a lambda and attaches or detaches
 * with += and -=. The (DelphiObject, FunctionPointer) and (DelphiObject, Delegate) shapes pass the
 * event name and document to the shared ClrEventCallbacks.Instance. This partial class keeps no
 * subscription state of its own, so each Add and its Remove must agree on the event name string
 * and on the handler, pointer or delegate.
 */
using System;
using System.Windows;
using VallaRel.Windows.Input;
namespace VallaRel.Windows.Documents
{
	public partial class FixedDocument : IClrObject
	{
		/// <summary>
		/// Removes a managed handler from PreviewMouseRightButtonUp. A null Event does nothing.
		/// Otherwise TakeHandler gets the event name, the document, Event and a wrapper lambda, and
		/// the delegate it returns is removed with -=. C# event removal matches by delegate
		/// equality, so the call detaches something only if that delegate equals one already
		/// attached; if none matches, the invocation list is left unchanged and no error is raised.
		/// </summary>
		[System.Runtime.InteropServices.DispId(195)]
		public void Remove_PreviewMouseRightButtonUp(MouseButtonEventHandler Event)
		{
		  // With this guard, a null Event is a silent no-op and never reaches TakeHandler.
		  if (Event != null)
		  _FixedDocument.PreviewMouseRightButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", _FixedDocument, Event, (s, e) =>	{ 
		   // The framework argument is typed System.Windows.Input.MouseButtonEventArgs. It goes
		   // through an explicit cast to the MouseButtonEventArgs type that resolves in this
		   // file's scope before Event sees it.
		   Event( s, (MouseButtonEventArgs) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Dispatch IDs run one per method, consecutively from 195 to 283 in this file. A COM
		/// client that invokes by ID depends on each number, so renumbering or reusing one changes
		/// which method a call reaches. This overload hands the native object and function pointer
		/// to RegisterEventCallBack and attaches nothing to the event itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(196)]
		public void Add_PreviewMouseRightButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The literal "PreviewMouseRightButtonUp" is the only thing that tells the registry
			// which event is meant. The matching UnRegisterEventCallBack calls below use the same
			// literal.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _FixedDocument, DelphiObject, FunctionPointer);
		}
		
		/// <summary>
		/// Only FunctionPointer is passed back for removal, not DelphiObject. The caller must
		/// therefore supply the same pointer value it registered with.
		/// </summary>
		[System.Runtime.InteropServices.DispId(197)]
		public void Remove_PreviewMouseRightButtonUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _FixedDocument, FunctionPointer);
		}
		
		/// <summary>
		/// Registers a callback given as a Delegate instead of a raw pointer. Overload resolution
		/// on the argument type picks the Delegate form of RegisterEventCallBack.
		/// </summary>
		[System.Runtime.InteropServices.DispId(198)]
		public void Add_PreviewMouseRightButtonUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _FixedDocument, DelphiObject, ADelegate);
		}
		
		/// <summary>
		/// As with the pointer form, DelphiObject is not passed here. The entry can only be
		/// identified by the event name, the document and ADelegate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(199)]
		public void Remove_PreviewMouseRightButtonUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _FixedDocument, ADelegate);
		}
		
		/// <summary>
		/// Attaches whatever delegate KeepHandler returns for the name "MouseRightButtonUp", the
		/// document, Event and the wrapper lambda.
		/// Remove_MouseRightButtonUp(MouseButtonEventHandler) later passes the same name, document
		/// and Event to TakeHandler. The -= there works only if it gets back a delegate equal to
		/// the one attached here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(200)]
		public void Add_MouseRightButtonUp(MouseButtonEventHandler Event)
		{
		  // Calling this twice with the same Event performs += twice, and a C# event keeps both
		  // entries. For example, two Adds then one Remove still leaves one attachment, and the
		  // handler still fires once per raise.
		  if (Event != null)
		  _FixedDocument.MouseRightButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", _FixedDocument, Event, (s, e) =>	{ 
		   Event( s, (MouseButtonEventArgs) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Mirrors the managed Add above with identical arguments, so that TakeHandler can be asked
		/// for the delegate matching that attachment.
		/// </summary>
		[System.Runtime.InteropServices.DispId(201)]
		public void Remove_MouseRightButtonUp(MouseButtonEventHandler Event)
		{
		  // The lambda written here captures Event in a new closure on each call. By itself it
		  // would not compare equal to the one built in Add, so a successful removal depends on
		  // the delegate TakeHandler returns.
		  if (Event != null)
		  _FixedDocument.MouseRightButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", _FixedDocument, Event, (s, e) =>	{ 
		   Event( s, (MouseButtonEventArgs) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Takes the same native registration path as the preview variant. Only the event name
		/// differs, which keeps callbacks for the preview and the bubbling event apart.
		/// </summary>
		[System.Runtime.InteropServices.DispId(202)]
		public void Add_MouseRightButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _FixedDocument, DelphiObject, FunctionPointer);
		}
		
		/// <summary>
		/// The pointer must be the one given to Add_MouseRightButtonUp(IntPtr, IntPtr). A pointer
		/// registered under "PreviewMouseRightButtonUp" is not addressed by this call because the
		/// event name differs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(203)]
		public void Remove_MouseRightButtonUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _FixedDocument, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate counterpart of the native registration for MouseRightButtonUp. It pairs with
		/// Remove_MouseRightButtonUp(Delegate).
		/// </summary>
		[System.Runtime.InteropServices.DispId(204)]
		public void Add_MouseRightButtonUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _FixedDocument, DelphiObject, ADelegate);
		}
		
		/// <summary>
		/// Removal is keyed by the event name, the document and ADelegate only.
		/// </summary>
		[System.Runtime.InteropServices.DispId(205)]
		public void Remove_MouseRightButtonUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _FixedDocument, ADelegate);
		}
		
		/// <summary>
		/// The movement events use MouseEventHandler_Input and MouseEventArgs_Input on the managed
		/// side, while the framework event is typed System.Windows.Input.MouseEventHandler. The
		/// generic argument to KeepHandler names the framework type because that is the type +=
		/// needs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(206)]
		public void Add_PreviewMouseMove(MouseEventHandler_Input Event)
		{
		  if (Event != null)
		  _FixedDocument.PreviewMouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", _FixedDocument, Event, (s, e) =>	{ 
		   // Runs each time PreviewMouseMove is raised on the document. The conversion to
		   // MouseEventArgs_Input therefore happens once per raise, before Event is called.
		   Event(s, (MouseEventArgs_Input) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Detaches the managed PreviewMouseMove handler through TakeHandler, using the same name,
		/// document and Event as the Add above. A null Event is ignored.
		/// </summary>
		[System.Runtime.InteropServices.DispId(207)]
		public void Remove_PreviewMouseMove(MouseEventHandler_Input Event)
		{
		  if (Event != null)
		  _FixedDocument.PreviewMouseMove -=  ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", _FixedDocument, Event, (s, e) =>	{ 
		   Event(s, (MouseEventArgs_Input) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Native registration for PreviewMouseMove. FunctionPointer alone is needed later to
		/// remove it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(208)]
		public void Add_PreviewMouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _FixedDocument, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(209)]
		public void Remove_PreviewMouseMove(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _FixedDocument, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate-based registration for PreviewMouseMove, paired with
		/// Remove_PreviewMouseMove(Delegate).
		/// </summary>
		[System.Runtime.InteropServices.DispId(210)]
		public void Add_PreviewMouseMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _FixedDocument, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(211)]
		public void Remove_PreviewMouseMove(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _FixedDocument, ADelegate);
		}
		
		/// <summary>
		/// MouseMove follows the same wrapping as PreviewMouseMove, with the same handler and
		/// argument types. Only the event and its name string differ.
		/// </summary>
		[System.Runtime.InteropServices.DispId(212)]
		public void Add_MouseMove(MouseEventHandler_Input Event)
		{
		  if (Event != null)
		  _FixedDocument.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseMove", _FixedDocument, Event, (s, e) =>	{ 
		   Event(s, (MouseEventArgs_Input) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Must be called with the same Event that was given to Add_MouseMove for the -= to find a
		/// matching delegate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(213)]
		public void Remove_MouseMove(MouseEventHandler_Input Event)
		{
		  if (Event != null)
		  _FixedDocument.MouseMove -=  ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseMove", _FixedDocument, Event, (s, e) =>	{ 
		   Event(s, (MouseEventArgs_Input) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Native callback for MouseMove. It is stored under "MouseMove", so it is separate from
		/// any PreviewMouseMove registration made with the same pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(214)]
		public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _FixedDocument, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(215)]
		public void Remove_MouseMove(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _FixedDocument, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate-based registration for MouseMove.
		/// </summary>
		[System.Runtime.InteropServices.DispId(216)]
		public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _FixedDocument, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(217)]
		public void Remove_MouseMove(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _FixedDocument, ADelegate);
		}
		
		/// <summary>
		/// Wheel events use MouseWheelEventHandler, and the wrapper casts each framework argument
		/// to the MouseWheelEventArgs type in scope before calling Event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(218)]
		public void Add_PreviewMouseWheel(MouseWheelEventHandler Event)
		{
		  if (Event != null)
		  _FixedDocument.PreviewMouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", _FixedDocument, Event, (s, e) =>	{ 
		   Event( s, (MouseWheelEventArgs) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Removes the wheel handler attached by Add_PreviewMouseWheel. A null Event or a handler
		/// that was never added leaves the event unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(219)]
		public void Remove_PreviewMouseWheel(MouseWheelEventHandler Event)
		{
		  if (Event != null)
		  _FixedDocument.PreviewMouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", _FixedDocument, Event, (s, e) =>	{ 
		   Event( s, (MouseWheelEventArgs) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Native registration for PreviewMouseWheel, removed later by FunctionPointer alone.
		/// </summary>
		[System.Runtime.InteropServices.DispId(220)]
		public void Add_PreviewMouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", _FixedDocument, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(221)]
		public void Remove_PreviewMouseWheel(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", _FixedDocument, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate-based registration for PreviewMouseWheel.
		/// </summary>
		[System.Runtime.InteropServices.DispId(222)]
		public void Add_PreviewMouseWheel(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", _FixedDocument, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(223)]
		public void Remove_PreviewMouseWheel(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", _FixedDocument, ADelegate);
		}
		
		/// <summary>
		/// Same wrapping as PreviewMouseWheel, but for the MouseWheel event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(224)]
		public void Add_MouseWheel(MouseWheelEventHandler Event)
		{
		  if (Event != null)
		  _FixedDocument.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", _FixedDocument, Event, (s, e) =>	{ 
		   Event( s, (MouseWheelEventArgs) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Pairs with Add_MouseWheel(MouseWheelEventHandler) and passes the same name, document and
		/// Event to TakeHandler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(225)]
		public void Remove_MouseWheel(MouseWheelEventHandler Event)
		{
		  if (Event != null)
		  _FixedDocument.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", _FixedDocument, Event, (s, e) =>	{ 
		   Event( s, (MouseWheelEventArgs) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Native registration for MouseWheel.
		/// </summary>
		[System.Runtime.InteropServices.DispId(226)]
		public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _FixedDocument, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(227)]
		public void Remove_MouseWheel(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _FixedDocument, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate-based registration for MouseWheel.
		/// </summary>
		[System.Runtime.InteropServices.DispId(228)]
		public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _FixedDocument, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(229)]
		public void Remove_MouseWheel(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _FixedDocument, ADelegate);
		}
		
		/// <summary>
		/// MouseEnter reuses the MouseEventHandler_Input wrapping of the move events.
		/// </summary>
		[System.Runtime.InteropServices.DispId(230)]
		public void Add_MouseEnter(MouseEventHandler_Input Event)
		{
		  if (Event != null)
		  _FixedDocument.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", _FixedDocument, Event, (s, e) =>	{ 
		   Event(s, (MouseEventArgs_Input) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Detaches the MouseEnter wrapper. The name literal must stay identical to the one in
		/// Add_MouseEnter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(231)]
		public void Remove_MouseEnter(MouseEventHandler_Input Event)
		{
		  if (Event != null)
		  _FixedDocument.MouseEnter -=  ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", _FixedDocument, Event, (s, e) =>	{ 
		   Event(s, (MouseEventArgs_Input) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Native registration for MouseEnter. It is removed through Remove_MouseEnter(IntPtr) with
		/// the same pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(232)]
		public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _FixedDocument, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(233)]
		public void Remove_MouseEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _FixedDocument, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate-based registration for MouseEnter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(234)]
		public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _FixedDocument, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(235)]
		public void Remove_MouseEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _FixedDocument, ADelegate);
		}
		
		/// <summary>
		/// MouseLeave is wrapped the same way as MouseEnter. The two are kept apart only by their
		/// event name strings.
		/// </summary>
		[System.Runtime.InteropServices.DispId(236)]
		public void Add_MouseLeave(MouseEventHandler_Input Event)
		{
		  if (Event != null)
		  _FixedDocument.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", _FixedDocument, Event, (s, e) =>	{ 
		   Event(s, (MouseEventArgs_Input) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Detaches the MouseLeave wrapper returned by TakeHandler for this name, document and
		/// Event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(237)]
		public void Remove_MouseLeave(MouseEventHandler_Input Event)
		{
		  if (Event != null)
		  _FixedDocument.MouseLeave -=  ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", _FixedDocument, Event, (s, e) =>	{ 
		   Event(s, (MouseEventArgs_Input) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Native registration for MouseLeave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(238)]
		public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _FixedDocument, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(239)]
		public void Remove_MouseLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _FixedDocument, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate-based registration for MouseLeave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(240)]
		public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _FixedDocument, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(241)]
		public void Remove_MouseLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _FixedDocument, ADelegate);
		}
		
		/// <summary>
		/// GotMouseCapture uses the same MouseEventHandler_Input wrapping as the move and
		/// enter/leave events.
		/// </summary>
		[System.Runtime.InteropServices.DispId(242)]
		public void Add_GotMouseCapture(MouseEventHandler_Input Event)
		{
		  if (Event != null)
		  _FixedDocument.GotMouseCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", _FixedDocument, Event, (s, e) =>	{ 
		   Event(s, (MouseEventArgs_Input) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Removes the GotMouseCapture handler. A null Event is a no-op.
		/// </summary>
		[System.Runtime.InteropServices.DispId(243)]
		public void Remove_GotMouseCapture(MouseEventHandler_Input Event)
		{
		  if (Event != null)
		  _FixedDocument.GotMouseCapture -=  ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", _FixedDocument, Event, (s, e) =>	{ 
		   Event(s, (MouseEventArgs_Input) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Native registration for GotMouseCapture.
		/// </summary>
		[System.Runtime.InteropServices.DispId(244)]
		public void Add_GotMouseCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _FixedDocument, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(245)]
		public void Remove_GotMouseCapture(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _FixedDocument, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate-based registration for GotMouseCapture.
		/// </summary>
		[System.Runtime.InteropServices.DispId(246)]
		public void Add_GotMouseCapture(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _FixedDocument, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(247)]
		public void Remove_GotMouseCapture(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _FixedDocument, ADelegate);
		}
		
		/// <summary>
		/// LostMouseCapture is wrapped like GotMouseCapture but registered under its own name.
		/// Handlers for gaining and losing capture are therefore added and removed independently.
		/// </summary>
		[System.Runtime.InteropServices.DispId(248)]
		public void Add_LostMouseCapture(MouseEventHandler_Input Event)
		{
		  if (Event != null)
		  _FixedDocument.LostMouseCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", _FixedDocument, Event, (s, e) =>	{ 
		   Event(s, (MouseEventArgs_Input) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Pairs with Add_LostMouseCapture(MouseEventHandler_Input).
		/// </summary>
		[System.Runtime.InteropServices.DispId(249)]
		public void Remove_LostMouseCapture(MouseEventHandler_Input Event)
		{
		  if (Event != null)
		  _FixedDocument.LostMouseCapture -=  ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", _FixedDocument, Event, (s, e) =>	{ 
		   Event(s, (MouseEventArgs_Input) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Native registration for LostMouseCapture.
		/// </summary>
		[System.Runtime.InteropServices.DispId(250)]
		public void Add_LostMouseCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _FixedDocument, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(251)]
		public void Remove_LostMouseCapture(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _FixedDocument, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate-based registration for LostMouseCapture.
		/// </summary>
		[System.Runtime.InteropServices.DispId(252)]
		public void Add_LostMouseCapture(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _FixedDocument, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(253)]
		public void Remove_LostMouseCapture(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _FixedDocument, ADelegate);
		}
		
		/// <summary>
		/// QueryCursor uses QueryCursorEventHandler. Each framework argument is cast to the
		/// QueryCursorEventArgs type in scope before Event is called.
		/// </summary>
		[System.Runtime.InteropServices.DispId(254)]
		public void Add_QueryCursor(QueryCursorEventHandler Event)
		{
		  if (Event != null)
		  _FixedDocument.QueryCursor += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", _FixedDocument, Event, (s, e) =>	{ 
		   Event( s, (QueryCursorEventArgs) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Removes the QueryCursor wrapper matched by name, document and Event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(255)]
		public void Remove_QueryCursor(QueryCursorEventHandler Event)
		{
		  if (Event != null)
		  _FixedDocument.QueryCursor -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", _FixedDocument, Event, (s, e) =>	{ 
		   Event( s, (QueryCursorEventArgs) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Native registration for QueryCursor.
		/// </summary>
		[System.Runtime.InteropServices.DispId(256)]
		public void Add_QueryCursor(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", _FixedDocument, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(257)]
		public void Remove_QueryCursor(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", _FixedDocument, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate-based registration for QueryCursor.
		/// </summary>
		[System.Runtime.InteropServices.DispId(258)]
		public void Add_QueryCursor(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", _FixedDocument, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(259)]
		public void Remove_QueryCursor(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", _FixedDocument, ADelegate);
		}
		
		/// <summary>
		/// Stylus-down events carry StylusDownEventHandler and StylusDownEventArgs, so the generic
		/// argument and the cast here differ from those of the mouse events.
		/// </summary>
		[System.Runtime.InteropServices.DispId(260)]
		public void Add_PreviewStylusDown(StylusDownEventHandler Event)
		{
		  if (Event != null)
		  _FixedDocument.PreviewStylusDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", _FixedDocument, Event, (s, e) =>	{ 
		   Event( s, (StylusDownEventArgs) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Detaches the PreviewStylusDown wrapper. A null Event does nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(261)]
		public void Remove_PreviewStylusDown(StylusDownEventHandler Event)
		{
		  if (Event != null)
		  _FixedDocument.PreviewStylusDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", _FixedDocument, Event, (s, e) =>	{ 
		   Event( s, (StylusDownEventArgs) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Native registration for PreviewStylusDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(262)]
		public void Add_PreviewStylusDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _FixedDocument, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(263)]
		public void Remove_PreviewStylusDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _FixedDocument, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate-based registration for PreviewStylusDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(264)]
		public void Add_PreviewStylusDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _FixedDocument, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(265)]
		public void Remove_PreviewStylusDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _FixedDocument, ADelegate);
		}
		
		/// <summary>
		/// Same wrapping as PreviewStylusDown, attached to the StylusDown event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(266)]
		public void Add_StylusDown(StylusDownEventHandler Event)
		{
		  if (Event != null)
		  _FixedDocument.StylusDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", _FixedDocument, Event, (s, e) =>	{ 
		   Event( s, (StylusDownEventArgs) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Pairs with Add_StylusDown(StylusDownEventHandler).
		/// </summary>
		[System.Runtime.InteropServices.DispId(267)]
		public void Remove_StylusDown(StylusDownEventHandler Event)
		{
		  if (Event != null)
		  _FixedDocument.StylusDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", _FixedDocument, Event, (s, e) =>	{ 
		   Event( s, (StylusDownEventArgs) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Native registration for StylusDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(268)]
		public void Add_StylusDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", _FixedDocument, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(269)]
		public void Remove_StylusDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _FixedDocument, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate-based registration for StylusDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(270)]
		public void Add_StylusDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", _FixedDocument, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(271)]
		public void Remove_StylusDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _FixedDocument, ADelegate);
		}
		
		/// <summary>
		/// Unlike the down events, PreviewStylusUp is typed with the base StylusEventHandler. The
		/// wrapper therefore casts to StylusEventArgs, not StylusDownEventArgs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(272)]
		public void Add_PreviewStylusUp(StylusEventHandler Event)
		{
		  if (Event != null)
		  _FixedDocument.PreviewStylusUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", _FixedDocument, Event, (s, e) =>	{ 
		   Event( s, (StylusEventArgs) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Removes the PreviewStylusUp wrapper matched by name, document and Event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(273)]
		public void Remove_PreviewStylusUp(StylusEventHandler Event)
		{
		  if (Event != null)
		  _FixedDocument.PreviewStylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", _FixedDocument, Event, (s, e) =>	{ 
		   Event( s, (StylusEventArgs) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Native registration for PreviewStylusUp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(274)]
		public void Add_PreviewStylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _FixedDocument, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(275)]
		public void Remove_PreviewStylusUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _FixedDocument, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate-based registration for PreviewStylusUp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(276)]
		public void Add_PreviewStylusUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _FixedDocument, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(277)]
		public void Remove_PreviewStylusUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _FixedDocument, ADelegate);
		}
		
		/// <summary>
		/// StylusUp is wrapped exactly as PreviewStylusUp, with StylusEventHandler and
		/// StylusEventArgs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(278)]
		public void Add_StylusUp(StylusEventHandler Event)
		{
		  if (Event != null)
		  _FixedDocument.StylusUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _FixedDocument, Event, (s, e) =>	{ 
		   Event( s, (StylusEventArgs) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Pairs with Add_StylusUp(StylusEventHandler). A null Event or an unmatched handler leaves
		/// StylusUp unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(279)]
		public void Remove_StylusUp(StylusEventHandler Event)
		{
		  if (Event != null)
		  _FixedDocument.StylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _FixedDocument, Event, (s, e) =>	{ 
		   Event( s, (StylusEventArgs) e);
		   return;
		 });

		}
		
		/// <summary>
		/// Native registration for StylusUp, removed later by FunctionPointer alone.
		/// </summary>
		[System.Runtime.InteropServices.DispId(280)]
		public void Add_StylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", _FixedDocument, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(281)]
		public void Remove_StylusUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _FixedDocument, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate-based registration for StylusUp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(282)]
		public void Add_StylusUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", _FixedDocument, DelphiObject, ADelegate);
		}
		
		/// <summary>
		/// Carries the last dispatch ID in this file, 283. It removes the StylusUp entry keyed by
		/// the event name, the document and ADelegate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(283)]
		public void Remove_StylusUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _FixedDocument, ADelegate);
		}
	}
}
