/*
 * Exposes the stylus-capture, stylus-button, key, keyboard-focus and text-input events of the page
 * object held in _FixedPage to callers that bind members by dispatch number. Each event has up to
 * three registration shapes. The first takes a typed VallaRel handler, wraps it in a lambda that
 * casts the WPF event arguments to the VallaRel type, and attaches whatever KeepHandler returns;
 * the matching remover detaches whatever TakeHandler returns. The other two take a DelphiObject
 * pointer plus either a raw function pointer or a Delegate, and pass everything to the shared
 * ClrEventCallbacks.Instance without touching the page event in this code. In every shape the
 * event name string and the page identify the event, so Add and Remove must use the same spelling.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;

using VallaRel;

namespace VallaRel.Windows.Documents
{
	public partial class FixedPage: IClrObject
	{
		/// <summary>
		/// Property FixedPage.LostStylusCapture Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(387)]
		public void Add_LostStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Pointer registration: the name string, the wrapped page and both pointers go to the
			// ClrEventCallbacks singleton, and _FixedPage.LostStylusCapture itself is not
			// subscribed in this method. Neither IntPtr is checked here, so a zero value is passed
			// on unchanged.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", this._FixedPage, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.LostStylusCapture Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(388)]
		public void Remove_LostStylusCapture(IntPtr FunctionPointer)
		{
			// Unregistration takes only the function pointer, not the DelphiObject given at
			// registration. Only the name, the page and that pointer are passed to identify the
			// entry, so the string must match the Add overloads exactly.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", this._FixedPage, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.LostStylusCapture Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(389)]
		public void Add_LostStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This does the same as the pointer overload, but the callback arrives as a Delegate.
			// It has its own DispId because dispatch members are chosen by number rather than by
			// parameter types, so each overload of the same name needs a distinct id.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", this._FixedPage, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.LostStylusCapture Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(390)]
		public void Remove_LostStylusCapture(Delegate ADelegate)
		{
			// The Delegate is the only caller-specific value supplied for removal, so it should be
			// the same reference passed to Add_LostStylusCapture(IntPtr, Delegate).
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", this._FixedPage, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.StylusButtonDown Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(391)]
		public void Add_StylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
		{
			// A null handler is ignored. No wrapper is created, KeepHandler is not called and
			// StylusButtonDown is left as it was, so passing null is a no-op rather than an error.
			if(Event != null)
			{
				// KeepHandler gets the event name, the page, the caller's handler and a new lambda
				// with the WPF StylusButtonEventHandler signature, and its return value is what
				// gets attached. On each raise the lambda forwards the WPF sender unchanged and
				// passes the arguments converted by the explicit cast to the VallaRel
				// StylusButtonEventArgs.
				this._FixedPage.StylusButtonDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", this._FixedPage, Event, (object sender, System.Windows.Input.StylusButtonEventArgs e) => Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e));
			}
		}
		/// <summary>
		/// Property FixedPage.StylusButtonDown Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(392)]
		public void Remove_StylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
		{
			// This mirrors the null guard in Add_StylusButtonDown, so removing null does nothing
			// and TakeHandler is never reached.
			if(Event != null)
			{
				// The lambda built here is a new delegate over this call's own closure, so it
				// never equals the one built at registration. The -= detaches the original wrapper
				// only if TakeHandler returns it for this name, page and Event, which is why
				// callers must pass the same Event reference they used in Add.
				this._FixedPage.StylusButtonDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", this._FixedPage, Event, (object sender, System.Windows.Input.StylusButtonEventArgs e) => Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e));
			}
		}
		/// <summary>
		/// Property FixedPage.StylusButtonDown Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(393)]
		public void Add_StylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// This pointer form does not subscribe to _FixedPage.StylusButtonDown in this method.
			// It only goes through RegisterEventCallBack, so it works independently of the typed
			// handler overload above for the same event.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", this._FixedPage, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.StylusButtonDown Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(394)]
		public void Remove_StylusButtonDown(IntPtr FunctionPointer)
		{
			// Only UnRegisterEventCallBack is called here, and _FixedPage.StylusButtonDown is not
			// touched. A typed handler is detached through the handler overload of
			// Remove_StylusButtonDown instead.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", this._FixedPage, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.StylusButtonDown Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(395)]
		public void Add_StylusButtonDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			// The DelphiObject pointer travels with the Delegate, in the same argument order as
			// the pointer overload: name, page, object, then callback.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", this._FixedPage, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.StylusButtonDown Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(396)]
		public void Remove_StylusButtonDown(Delegate ADelegate)
		{
			// The name string and the page are passed exactly as in the matching Add, so only the
			// Delegate reference distinguishes one registration from another for this event.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", this._FixedPage, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.StylusButtonUp Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(397)]
		public void Add_StylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
		{
			// With a null Event no wrapper is built and StylusButtonUp keeps its current handlers.
			if(Event != null)
			{
				// The cast from the WPF StylusButtonEventArgs to the VallaRel type happens on
				// every StylusButtonUp raise.
				this._FixedPage.StylusButtonUp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", this._FixedPage, Event, (object sender, System.Windows.Input.StylusButtonEventArgs e) => Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e));
			}
		}
		/// <summary>
		/// Property FixedPage.StylusButtonUp Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(398)]
		public void Remove_StylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
		{
			// This is the removal counterpart for StylusButtonUp, with the same null guard. The
			// handler must be the reference used in Add_StylusButtonUp so that TakeHandler is
			// asked about the right entry.
			if(Event != null)
			{
				// "StylusButtonUp" is both the string key and the event the delegate is subtracted
				// from. When a block is copied from another event, both must be changed together,
				// or the key and the detached event would name different events.
				this._FixedPage.StylusButtonUp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", this._FixedPage, Event, (object sender, System.Windows.Input.StylusButtonEventArgs e) => Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e));
			}
		}
		/// <summary>
		/// Property FixedPage.StylusButtonUp Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(399)]
		public void Add_StylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Pointer registration for StylusButtonUp under the key "StylusButtonUp". The DispIds
			// rise by one per member through the file, so inserting a member shifts nothing only
			// if the existing numbers are left as they are.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", this._FixedPage, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.StylusButtonUp Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(400)]
		public void Remove_StylusButtonUp(IntPtr FunctionPointer)
		{
			// Only the function pointer is taken here, and the DelphiObject supplied at
			// registration is not passed back for removal.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", this._FixedPage, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.StylusButtonUp Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(401)]
		public void Add_StylusButtonUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", this._FixedPage, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.StylusButtonUp Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(402)]
		public void Remove_StylusButtonUp(Delegate ADelegate)
		{
			// This closes the StylusButtonUp group. Each event here lists its members in the same
			// order: typed handler Add and Remove, pointer Add and Remove, then Delegate Add and
			// Remove. LostStylusCapture is the exception and starts at the pointer form.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", this._FixedPage, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.PreviewStylusButtonDown Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(403)]
		public void Add_PreviewStylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
		{
			// In WPF routing, PreviewStylusButtonDown tunnels before the bubbling StylusButtonDown
			// for the same press, so a handler attached here runs earlier. The null guard works as
			// in the other typed overloads.
			if(Event != null)
			{
				// Only the key string and the page event differ from the StylusButtonDown
				// overload. Passing one Event to both still produces two KeepHandler calls with
				// distinct name keys.
				this._FixedPage.PreviewStylusButtonDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", this._FixedPage, Event, (object sender, System.Windows.Input.StylusButtonEventArgs e) => Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e));
			}
		}
		/// <summary>
		/// Property FixedPage.PreviewStylusButtonDown Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(404)]
		public void Remove_PreviewStylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
		{
			if(Event != null)
			{
				// The delegate subtracted here is whatever TakeHandler returns for
				// "PreviewStylusButtonDown", this page and Event. What -= receives when no
				// matching Add happened therefore depends on that lookup.
				this._FixedPage.PreviewStylusButtonDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", this._FixedPage, Event, (object sender, System.Windows.Input.StylusButtonEventArgs e) => Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e));
			}
		}
		/// <summary>
		/// Property FixedPage.PreviewStylusButtonDown Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(405)]
		public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The key "PreviewStylusButtonDown" must stay identical to the one in
			// Remove_PreviewStylusButtonDown(IntPtr), since that method relies on the same name
			// and page.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", this._FixedPage, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.PreviewStylusButtonDown Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(406)]
		public void Remove_PreviewStylusButtonDown(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", this._FixedPage, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.PreviewStylusButtonDown Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(407)]
		public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", this._FixedPage, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.PreviewStylusButtonDown Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(408)]
		public void Remove_PreviewStylusButtonDown(Delegate ADelegate)
		{
			// This is the Delegate removal for the preview press event. Like the other registry
			// calls, it leaves _FixedPage.PreviewStylusButtonDown itself untouched in this method.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", this._FixedPage, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.PreviewStylusButtonUp Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(409)]
		public void Add_PreviewStylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
		{
			// A null Event returns at once, so no KeepHandler entry is created for
			// PreviewStylusButtonUp.
			if(Event != null)
			{
				// This is the tunnelling release event. The wrapper forwards the WPF sender as it
				// is, and in routed events that is the element the handler is attached to, here
				// the page, rather than the original source of the stylus input.
				this._FixedPage.PreviewStylusButtonUp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", this._FixedPage, Event, (object sender, System.Windows.Input.StylusButtonEventArgs e) => Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e));
			}
		}
		/// <summary>
		/// Property FixedPage.PreviewStylusButtonUp Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(410)]
		public void Remove_PreviewStylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
		{
			if(Event != null)
			{
				// The same Event reference given to Add_PreviewStylusButtonUp is needed here,
				// because the new lambda in this line cannot match the earlier one on its own.
				this._FixedPage.PreviewStylusButtonUp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", this._FixedPage, Event, (object sender, System.Windows.Input.StylusButtonEventArgs e) => Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e));
			}
		}
		/// <summary>
		/// Property FixedPage.PreviewStylusButtonUp Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(411)]
		public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointer registration for PreviewStylusButtonUp is keyed by name and page, like
			// every other registry call in this file.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", this._FixedPage, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.PreviewStylusButtonUp Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(412)]
		public void Remove_PreviewStylusButtonUp(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", this._FixedPage, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.PreviewStylusButtonUp Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(413)]
		public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", this._FixedPage, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.PreviewStylusButtonUp Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(414)]
		public void Remove_PreviewStylusButtonUp(Delegate ADelegate)
		{
			// This Delegate removal finishes the stylus-button events. The keyboard events below
			// use different handler and argument types but the same three shapes.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", this._FixedPage, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.PreviewKeyDown Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(415)]
		public void Add_PreviewKeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
		{
			// As with the stylus handlers, a null KeyEventHandler_Input leaves PreviewKeyDown
			// untouched.
			if(Event != null)
			{
				// The key events use the VallaRel KeyEventHandler_Input delegate. The wrapper has
				// the WPF KeyEventHandler signature and casts each KeyEventArgs to
				// KeyEventArgs_Input before calling the caller's handler.
				this._FixedPage.PreviewKeyDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", this._FixedPage, Event, (object sender, System.Windows.Input.KeyEventArgs e) => Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e));
			}
		}
		/// <summary>
		/// Property FixedPage.PreviewKeyDown Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(416)]
		public void Remove_PreviewKeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
		{
			if(Event != null)
			{
				// The type argument must be the WPF KeyEventHandler because the returned delegate
				// is subtracted from PreviewKeyDown, whose handler type is exactly that. It
				// matches the type argument given to KeepHandler in Add_PreviewKeyDown.
				this._FixedPage.PreviewKeyDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", this._FixedPage, Event, (object sender, System.Windows.Input.KeyEventArgs e) => Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e));
			}
		}
		/// <summary>
		/// Property FixedPage.PreviewKeyDown Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(417)]
		public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Pointer registration for the tunnelling key-press event, keyed "PreviewKeyDown".
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", this._FixedPage, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.PreviewKeyDown Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(418)]
		public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", this._FixedPage, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.PreviewKeyDown Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(419)]
		public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", this._FixedPage, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.PreviewKeyDown Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(420)]
		public void Remove_PreviewKeyDown(Delegate ADelegate)
		{
			// The Delegate must be the reference registered through Add_PreviewKeyDown(IntPtr,
			// Delegate), because the name and page alone are shared by every PreviewKeyDown
			// registration.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", this._FixedPage, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.KeyDown Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(421)]
		public void Add_KeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
		{
			if(Event != null)
			{
				// KeyDown is the bubbling event WPF raises after PreviewKeyDown for the same key
				// press. The wrapper, cast and null guard are otherwise the same as there.
				this._FixedPage.KeyDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyDown", this._FixedPage, Event, (object sender, System.Windows.Input.KeyEventArgs e) => Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e));
			}
		}
		/// <summary>
		/// Property FixedPage.KeyDown Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(422)]
		public void Remove_KeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
		{
			if(Event != null)
			{
				// Detaches the wrapper that TakeHandler returns under "KeyDown", so a handler
				// registered under "PreviewKeyDown" is not affected by this call.
				this._FixedPage.KeyDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyDown", this._FixedPage, Event, (object sender, System.Windows.Input.KeyEventArgs e) => Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e));
			}
		}
		/// <summary>
		/// Property FixedPage.KeyDown Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(423)]
		public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointer registration for KeyDown goes only to the callback registry, with the
			// DelphiObject passed alongside the function pointer.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", this._FixedPage, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.KeyDown Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(424)]
		public void Remove_KeyDown(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", this._FixedPage, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.KeyDown Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(425)]
		public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", this._FixedPage, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.KeyDown Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(426)]
		public void Remove_KeyDown(Delegate ADelegate)
		{
			// Removal by Delegate for KeyDown uses the key "KeyDown", which must match
			// Add_KeyDown(IntPtr, Delegate) exactly.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", this._FixedPage, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.PreviewKeyUp Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(427)]
		public void Add_PreviewKeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
		{
			if(Event != null)
			{
				// PreviewKeyUp is the tunnelling key-release event. Its wrapper casts the WPF
				// KeyEventArgs to KeyEventArgs_Input, like the key-down overloads.
				this._FixedPage.PreviewKeyUp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", this._FixedPage, Event, (object sender, System.Windows.Input.KeyEventArgs e) => Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e));
			}
		}
		/// <summary>
		/// Property FixedPage.PreviewKeyUp Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(428)]
		public void Remove_PreviewKeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
		{
			if(Event != null)
			{
				// A null Event skips this line, and otherwise removal depends on TakeHandler
				// returning the wrapper kept under "PreviewKeyUp" for this Event.
				this._FixedPage.PreviewKeyUp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", this._FixedPage, Event, (object sender, System.Windows.Input.KeyEventArgs e) => Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e));
			}
		}
		/// <summary>
		/// Property FixedPage.PreviewKeyUp Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(429)]
		public void Add_PreviewKeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", this._FixedPage, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.PreviewKeyUp Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(430)]
		public void Remove_PreviewKeyUp(IntPtr FunctionPointer)
		{
			// Only the function pointer is passed for removal, so two registrations that share a
			// function pointer but have different DelphiObject values are not told apart by this
			// call's arguments.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", this._FixedPage, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.PreviewKeyUp Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(431)]
		public void Add_PreviewKeyUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", this._FixedPage, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.PreviewKeyUp Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(432)]
		public void Remove_PreviewKeyUp(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", this._FixedPage, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.KeyUp Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(433)]
		public void Add_KeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
		{
			if(Event != null)
			{
				// KeyUp bubbles after PreviewKeyUp for the same release. Only the event name and
				// the page event distinguish it from the preview overload.
				this._FixedPage.KeyUp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyUp", this._FixedPage, Event, (object sender, System.Windows.Input.KeyEventArgs e) => Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e));
			}
		}
		/// <summary>
		/// Property FixedPage.KeyUp Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(434)]
		public void Remove_KeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
		{
			if(Event != null)
			{
				// The type argument and the cast match Add_KeyUp, so the subtracted delegate has
				// the KeyEventHandler type that KeyUp requires.
				this._FixedPage.KeyUp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyUp", this._FixedPage, Event, (object sender, System.Windows.Input.KeyEventArgs e) => Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e));
			}
		}
		/// <summary>
		/// Property FixedPage.KeyUp Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(435)]
		public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", this._FixedPage, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.KeyUp Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(436)]
		public void Remove_KeyUp(IntPtr FunctionPointer)
		{
			// Unregisters a KeyUp pointer callback by name, page and function pointer only.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", this._FixedPage, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.KeyUp Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(437)]
		public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", this._FixedPage, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.KeyUp Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(438)]
		public void Remove_KeyUp(Delegate ADelegate)
		{
			// This Delegate removal ends the key events. The focus events that follow switch to
			// KeyboardFocusChangedEventHandler.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", this._FixedPage, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.PreviewGotKeyboardFocus Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(439)]
		public void Add_PreviewGotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
		{
			// The focus handlers receive KeyboardFocusChangedEventArgs, cast on each raise to the
			// VallaRel type of the same name.
			if(Event != null)
			{
				// PreviewGotKeyboardFocus tunnels toward the element that is receiving focus, so a
				// handler on the page sees focus arriving at the page or at any element inside it.
				// WPF stores the delegate that KeepHandler returns.
				this._FixedPage.PreviewGotKeyboardFocus += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", this._FixedPage, Event, (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) => Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e));
			}
		}
		/// <summary>
		/// Property FixedPage.PreviewGotKeyboardFocus Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(440)]
		public void Remove_PreviewGotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
		{
			// A null Event means no TakeHandler call is made and the page event stays as it is.
			if(Event != null)
			{
				// The type argument is the WPF KeyboardFocusChangedEventHandler, because that is
				// the handler type of PreviewGotKeyboardFocus from which the result is subtracted.
				this._FixedPage.PreviewGotKeyboardFocus -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", this._FixedPage, Event, (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) => Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e));
			}
		}
		/// <summary>
		/// Property FixedPage.PreviewGotKeyboardFocus Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(441)]
		public void Add_PreviewGotKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointer registration for the tunnelling got-focus event is keyed
			// "PreviewGotKeyboardFocus".
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", this._FixedPage, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.PreviewGotKeyboardFocus Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(442)]
		public void Remove_PreviewGotKeyboardFocus(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", this._FixedPage, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.PreviewGotKeyboardFocus Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(443)]
		public void Add_PreviewGotKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", this._FixedPage, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.PreviewGotKeyboardFocus Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(444)]
		public void Remove_PreviewGotKeyboardFocus(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", this._FixedPage, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.GotKeyboardFocus Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(445)]
		public void Add_GotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
		{
			if(Event != null)
			{
				// GotKeyboardFocus bubbles after its preview counterpart, and on the WPF side its
				// arguments carry the previously and newly focused elements. The cast converts
				// them to the VallaRel type before the handler runs.
				this._FixedPage.GotKeyboardFocus += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", this._FixedPage, Event, (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) => Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e));
			}
		}
		/// <summary>
		/// Property FixedPage.GotKeyboardFocus Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(446)]
		public void Remove_GotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
		{
			if(Event != null)
			{
				// Removal relies on the same Event reference passed to Add_GotKeyboardFocus,
				// because the lambda here is a new instance.
				this._FixedPage.GotKeyboardFocus -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", this._FixedPage, Event, (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) => Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e));
			}
		}
		/// <summary>
		/// Property FixedPage.GotKeyboardFocus Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(447)]
		public void Add_GotKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", this._FixedPage, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.GotKeyboardFocus Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(448)]
		public void Remove_GotKeyboardFocus(IntPtr FunctionPointer)
		{
			// Pointer removal for GotKeyboardFocus, keyed by the same name and page as its Add.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", this._FixedPage, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.GotKeyboardFocus Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(449)]
		public void Add_GotKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", this._FixedPage, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.GotKeyboardFocus Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(450)]
		public void Remove_GotKeyboardFocus(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", this._FixedPage, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.PreviewLostKeyboardFocus Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(451)]
		public void Add_PreviewLostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
		{
			if(Event != null)
			{
				// PreviewLostKeyboardFocus tunnels toward the element that is losing focus, before
				// the bubbling LostKeyboardFocus is raised for the same change.
				this._FixedPage.PreviewLostKeyboardFocus += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", this._FixedPage, Event, (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) => Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e));
			}
		}
		/// <summary>
		/// Property FixedPage.PreviewLostKeyboardFocus Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(452)]
		public void Remove_PreviewLostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
		{
			if(Event != null)
			{
				// This detaches whatever TakeHandler returns under "PreviewLostKeyboardFocus", so
				// entries kept for the got-focus events are not named by this call.
				this._FixedPage.PreviewLostKeyboardFocus -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", this._FixedPage, Event, (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) => Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e));
			}
		}
		/// <summary>
		/// Property FixedPage.PreviewLostKeyboardFocus Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(453)]
		public void Add_PreviewLostKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The DelphiObject and function pointer for the lost-focus preview go to the callback
			// registry, and the page event is not subscribed here.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", this._FixedPage, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.PreviewLostKeyboardFocus Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(454)]
		public void Remove_PreviewLostKeyboardFocus(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", this._FixedPage, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.PreviewLostKeyboardFocus Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(455)]
		public void Add_PreviewLostKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", this._FixedPage, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.PreviewLostKeyboardFocus Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(456)]
		public void Remove_PreviewLostKeyboardFocus(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", this._FixedPage, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.LostKeyboardFocus Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(457)]
		public void Add_LostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
		{
			if(Event != null)
			{
				// LostKeyboardFocus is the bubbling notice that focus has left this page or an
				// element inside it. The wrapper and cast match the other focus events.
				this._FixedPage.LostKeyboardFocus += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", this._FixedPage, Event, (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) => Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e));
			}
		}
		/// <summary>
		/// Property FixedPage.LostKeyboardFocus Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(458)]
		public void Remove_LostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
		{
			if(Event != null)
			{
				// The null guard above protects this line. Otherwise the result of TakeHandler for
				// "LostKeyboardFocus" is what gets subtracted.
				this._FixedPage.LostKeyboardFocus -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", this._FixedPage, Event, (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) => Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e));
			}
		}
		/// <summary>
		/// Property FixedPage.LostKeyboardFocus Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(459)]
		public void Add_LostKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", this._FixedPage, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.LostKeyboardFocus Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(460)]
		public void Remove_LostKeyboardFocus(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", this._FixedPage, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.LostKeyboardFocus Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(461)]
		public void Add_LostKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", this._FixedPage, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.LostKeyboardFocus Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(462)]
		public void Remove_LostKeyboardFocus(Delegate ADelegate)
		{
			// This Delegate removal ends the focus events. The text events below use
			// TextCompositionEventHandler.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", this._FixedPage, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.PreviewTextInput Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(463)]
		public void Add_PreviewTextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
		{
			// A null TextCompositionEventHandler is ignored, and PreviewTextInput is left
			// unchanged.
			if(Event != null)
			{
				// PreviewTextInput tunnels composed text input toward its target. The wrapper
				// casts the WPF TextCompositionEventArgs, which carry the composed text, to the
				// VallaRel type on each raise.
				this._FixedPage.PreviewTextInput += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", this._FixedPage, Event, (object sender, System.Windows.Input.TextCompositionEventArgs e) => Event(sender, (VallaRel.Windows.Input.TextCompositionEventArgs)e));
			}
		}
		/// <summary>
		/// Property FixedPage.PreviewTextInput Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(464)]
		public void Remove_PreviewTextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
		{
			if(Event != null)
			{
				// The type argument must be the WPF TextCompositionEventHandler, because the
				// returned delegate is subtracted from PreviewTextInput.
				this._FixedPage.PreviewTextInput -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", this._FixedPage, Event, (object sender, System.Windows.Input.TextCompositionEventArgs e) => Event(sender, (VallaRel.Windows.Input.TextCompositionEventArgs)e));
			}
		}
		/// <summary>
		/// Property FixedPage.PreviewTextInput Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(465)]
		public void Add_PreviewTextInput(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointer registration for PreviewTextInput is keyed by name and page like the
			// others, and neither pointer is checked.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", this._FixedPage, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.PreviewTextInput Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(466)]
		public void Remove_PreviewTextInput(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", this._FixedPage, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.PreviewTextInput Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(467)]
		public void Add_PreviewTextInput(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", this._FixedPage, DelphiObject, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.PreviewTextInput Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(468)]
		public void Remove_PreviewTextInput(Delegate ADelegate)
		{
			// The Delegate given here should be the reference used in Add_PreviewTextInput(IntPtr,
			// Delegate).
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", this._FixedPage, ADelegate);
		}
		/// <summary>
		/// Property FixedPage.TextInput Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(469)]
		public void Add_TextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
		{
			if(Event != null)
			{
				// TextInput bubbles after PreviewTextInput for the same composition. Only the key
				// string and the page event differ from the preview overload.
				this._FixedPage.TextInput += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", this._FixedPage, Event, (object sender, System.Windows.Input.TextCompositionEventArgs e) => Event(sender, (VallaRel.Windows.Input.TextCompositionEventArgs)e));
			}
		}
		/// <summary>
		/// Property FixedPage.TextInput Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(470)]
		public void Remove_TextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
		{
			if(Event != null)
			{
				// A new lambda is built here, so detaching the registered TextInput wrapper
				// depends on TakeHandler returning it for this Event.
				this._FixedPage.TextInput -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", this._FixedPage, Event, (object sender, System.Windows.Input.TextCompositionEventArgs e) => Event(sender, (VallaRel.Windows.Input.TextCompositionEventArgs)e));
			}
		}
		/// <summary>
		/// Property FixedPage.TextInput Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(471)]
		public void Add_TextInput(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", this._FixedPage, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.TextInput Event UnRegistration
		/// </summary>
		[System.Runtime.InteropServices.DispId(472)]
		public void Remove_TextInput(IntPtr FunctionPointer)
		{
			// Unregisters a TextInput pointer callback using only the name, the page and the
			// function pointer.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", this._FixedPage, FunctionPointer);
		}
		/// <summary>
		/// Property FixedPage.TextInput Event Registration
		/// </summary>
		[System.Runtime.InteropServices.DispId(473)]
		public void Add_TextInput(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This is the Delegate registration for TextInput. As with every registry call in this
			// file, it only passes the name, page, DelphiObject and Delegate to
			// ClrEventCallbacks.Instance.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", this._FixedPage, DelphiObject, ADelegate);
		}
	}
}
