/*
 * Exposes the mouse button and mouse move events of the wrapped WPF control _ContextMenu as
 * add/remove method pairs that callers can reach by COM dispatch id. It also exposes that
 * control's ContextMenuClosing event. Each mouse event has three ways to subscribe. The first
 * takes a VallaRel-typed handler, wraps it in an adapting lambda and attaches it directly to the
 * WPF event. The second takes a pair of raw pointers, DelphiObject and FunctionPointer. The third
 * takes a DelphiObject pointer plus a Delegate. The second and third ways hand their arguments to
 * ClrEventCallbacks.Instance and do not touch the WPF event themselves. Every Add has a matching
 * Remove that goes through the same ClrEventCallbacks.Instance object, so any state that pairs
 * them is held there and not in fields of this file.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;

namespace VallaRel.Windows.Controls
{
    public partial class ContextMenu_Controls : IClrObject
    {
	/// <summary>
	/// ContextMenuClosing can be subscribed here only through the pointer-plus-Delegate way; this
	/// file has no VallaRel-typed or pointer-pair overload for it. The DispId values run from 217
	/// to 302 in this file, one per method, with none repeated. This lets a late-bound caller tell
	/// same-named overloads apart, and renumbering a method changes which member an existing caller
	/// reaches by that id.
	/// </summary>
	[System.Runtime.InteropServices.DispId(217)]
	public void Add_ContextMenuClosing(System.IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuClosing", _ContextMenu, DelphiObject, ADelegate);
	}

	/// <summary>
	/// Removal passes only the delegate and not the DelphiObject pointer given to Add, so the event
	/// name, the control and the delegate are the only values available to find the registration to
	/// undo.
	/// </summary>
	[System.Runtime.InteropServices.DispId(218)]
	public void Remove_ContextMenuClosing(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuClosing", _ContextMenu, ADelegate);
	}

	/// <summary>
	/// This is the managed overload: the caller hands in a handler of the VallaRel type rather than
	/// a host pointer.
	/// </summary>
	[System.Runtime.InteropServices.DispId(219)]
	public void Add_PreviewMouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
	{
		// A null handler makes both this Add and its Remove return without doing anything or
		// throwing. The pointer-based overloads below have no such check and pass their arguments
		// on exactly as given.
		if ( Event != null)
		{
			// The VallaRel handler type is not the WPF handler type, so it cannot be attached
			// directly. A lambda adapts it, forwarding the sender unchanged and casting the WPF
			// event args to the VallaRel args type on every raise.
			_ContextMenu.PreviewMouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
		}
	}

	/// <summary>
	/// Remove builds the same adapting lambda again. That lambda is a new closure and is not equal
	/// to the one attached in Add, so subtracting it directly from the WPF event would remove
	/// nothing. The code instead subtracts whatever TakeHandler returns. Unsubscribing therefore
	/// works only if that returned delegate is equal to the one KeepHandler returned for the same
	/// name, control and handler.
	/// </summary>
	[System.Runtime.InteropServices.DispId(220)]
	public void Remove_PreviewMouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
	{
		if ( Event != null)
		{
			// The event name string, the control and the handler must match the Add call exactly,
			// because they are the only values TakeHandler receives.
			_ContextMenu.PreviewMouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
		}
	}

	/// <summary>
	/// Both pointers are passed on unchanged, and nothing here checks either one for zero.
	/// </summary>
	[System.Runtime.InteropServices.DispId(221)]
	public void Add_PreviewMouseDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDown", _ContextMenu, DelphiObject, FunctionPointer);
	}

	/// <summary>
	/// The DelphiObject pointer is not passed back on removal, so the registration is sought by
	/// event name, control and FunctionPointer alone.
	/// </summary>
	[System.Runtime.InteropServices.DispId(222)]
	public void Remove_PreviewMouseDown(System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDown", _ContextMenu, FunctionPointer);
	}

	/// <summary>
	/// This way accepts a Delegate of any type, so its signature is not checked against a mouse
	/// button handler at compile time here.
	/// </summary>
	[System.Runtime.InteropServices.DispId(223)]
	public void Add_PreviewMouseDown(System.IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDown", _ContextMenu, DelphiObject, ADelegate);
	}

	[System.Runtime.InteropServices.DispId(224)]
	public void Remove_PreviewMouseDown(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDown", _ContextMenu, ADelegate);
	}

	/// <summary>
	/// In WPF, PreviewMouseDown tunnels from the root toward the element before the bubbling
	/// MouseDown is raised. A handler on the menu's PreviewMouseDown therefore runs before one on
	/// MouseDown for the same press. Marking the args handled in the preview stage normally stops
	/// ordinary MouseDown handlers from being called.
	/// </summary>
	[System.Runtime.InteropServices.DispId(225)]
	public void Add_MouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
	{
		// A null handler is ignored in the same way as in Add_PreviewMouseDown.
		if ( Event != null)
		{
			// The cast to VallaRel.Windows.Input.MouseButtonEventArgs runs inside the lambda each
			// time the event is raised, not when the handler is subscribed. So the args type is
			// only checked when the menu actually raises MouseDown.
			_ContextMenu.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
		}
	}

	/// <summary>
	/// Remove must get the same handler instance that was given to Add_MouseDown, since that
	/// handler is what TakeHandler is asked about.
	/// </summary>
	[System.Runtime.InteropServices.DispId(226)]
	public void Remove_MouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
	{
		if ( Event != null)
		{
			// The string "MouseDown" has to stay identical to the one used in Add_MouseDown;
			// changing only one of them separates the pair.
			_ContextMenu.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
		}
	}

	/// <summary>
	/// This is the pointer-pair way for the bubbling MouseDown event, kept separate from the
	/// PreviewMouseDown registrations by its event name string.
	/// </summary>
	[System.Runtime.InteropServices.DispId(227)]
	public void Add_MouseDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ContextMenu, DelphiObject, FunctionPointer);
	}

	/// <summary>
	/// The registration is identified by name, control and FunctionPointer, as with
	/// PreviewMouseDown.
	/// </summary>
	[System.Runtime.InteropServices.DispId(228)]
	public void Remove_MouseDown(System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ContextMenu, FunctionPointer);
	}

	[System.Runtime.InteropServices.DispId(229)]
	public void Add_MouseDown(System.IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ContextMenu, DelphiObject, ADelegate);
	}

	[System.Runtime.InteropServices.DispId(230)]
	public void Remove_MouseDown(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ContextMenu, ADelegate);
	}

	/// <summary>
	/// PreviewMouseUp is the tunnelling counterpart of MouseUp and is raised before it for the same
	/// button release.
	/// </summary>
	[System.Runtime.InteropServices.DispId(231)]
	public void Add_PreviewMouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
	{
		if ( Event != null)
		{
			// The lambda forwards the sender unchanged and converts only the args, like the other
			// button events.
			_ContextMenu.PreviewMouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
		}
	}

	/// <summary>
	/// Removal depends on TakeHandler returning the delegate kept for this name, control and
	/// handler, because the lambda here is a fresh closure.
	/// </summary>
	[System.Runtime.InteropServices.DispId(232)]
	public void Remove_PreviewMouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
	{
		if ( Event != null)
		{
			_ContextMenu.PreviewMouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
		}
	}

	/// <summary>
	/// The pointers are not validated here.
	/// </summary>
	[System.Runtime.InteropServices.DispId(233)]
	public void Add_PreviewMouseUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseUp", _ContextMenu, DelphiObject, FunctionPointer);
	}

	[System.Runtime.InteropServices.DispId(234)]
	public void Remove_PreviewMouseUp(System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseUp", _ContextMenu, FunctionPointer);
	}

	[System.Runtime.InteropServices.DispId(235)]
	public void Add_PreviewMouseUp(System.IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseUp", _ContextMenu, DelphiObject, ADelegate);
	}

	[System.Runtime.InteropServices.DispId(236)]
	public void Remove_PreviewMouseUp(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseUp", _ContextMenu, ADelegate);
	}

	/// <summary>
	/// MouseUp follows the same three subscription ways as MouseDown.
	/// </summary>
	[System.Runtime.InteropServices.DispId(237)]
	public void Add_MouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
	{
		if ( Event != null)
		{
			_ContextMenu.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
		}
	}

	/// <summary>
	/// Nothing happens for a null handler, so removing a handler that was never added can only be
	/// observed through TakeHandler's behavior.
	/// </summary>
	[System.Runtime.InteropServices.DispId(238)]
	public void Remove_MouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
	{
		if ( Event != null)
		{
			_ContextMenu.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
		}
	}

	/// <summary>
	/// Only the event name string separates this registration from the ones for PreviewMouseUp.
	/// </summary>
	[System.Runtime.InteropServices.DispId(239)]
	public void Add_MouseUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ContextMenu, DelphiObject, FunctionPointer);
	}

	[System.Runtime.InteropServices.DispId(240)]
	public void Remove_MouseUp(System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ContextMenu, FunctionPointer);
	}

	[System.Runtime.InteropServices.DispId(241)]
	public void Add_MouseUp(System.IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ContextMenu, DelphiObject, ADelegate);
	}

	[System.Runtime.InteropServices.DispId(242)]
	public void Remove_MouseUp(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ContextMenu, ADelegate);
	}

	/// <summary>
	/// WPF raises the left-button events as part of the generic down and up routing. So one left
	/// press can reach both a PreviewMouseDown handler and a PreviewMouseLeftButtonDown handler.
	/// The same handler subscribed to both would see that press twice.
	/// </summary>
	[System.Runtime.InteropServices.DispId(243)]
	public void Add_PreviewMouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
	{
		if ( Event != null)
		{
			// The handler and args types match the generic button events, so the same VallaRel
			// handler can be subscribed to either family.
			_ContextMenu.PreviewMouseLeftButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
		}
	}

	[System.Runtime.InteropServices.DispId(244)]
	public void Remove_PreviewMouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
	{
		if ( Event != null)
		{
			_ContextMenu.PreviewMouseLeftButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
		}
	}

	/// <summary>
	/// The pointer pair goes to ClrEventCallbacks.Instance under the button-specific event name.
	/// </summary>
	[System.Runtime.InteropServices.DispId(245)]
	public void Add_PreviewMouseLeftButtonDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", _ContextMenu, DelphiObject, FunctionPointer);
	}

	[System.Runtime.InteropServices.DispId(246)]
	public void Remove_PreviewMouseLeftButtonDown(System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", _ContextMenu, FunctionPointer);
	}

	[System.Runtime.InteropServices.DispId(247)]
	public void Add_PreviewMouseLeftButtonDown(System.IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", _ContextMenu, DelphiObject, ADelegate);
	}

	[System.Runtime.InteropServices.DispId(248)]
	public void Remove_PreviewMouseLeftButtonDown(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", _ContextMenu, ADelegate);
	}

	/// <summary>
	/// MouseLeftButtonDown is the bubbling left-button event and follows the same three
	/// subscription ways.
	/// </summary>
	[System.Runtime.InteropServices.DispId(249)]
	public void Add_MouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
	{
		if ( Event != null)
		{
			_ContextMenu.MouseLeftButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
		}
	}

	/// <summary>
	/// The name, control and handler must match Add_MouseLeftButtonDown for the kept delegate to be
	/// found.
	/// </summary>
	[System.Runtime.InteropServices.DispId(250)]
	public void Remove_MouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
	{
		if ( Event != null)
		{
			_ContextMenu.MouseLeftButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
		}
	}

	[System.Runtime.InteropServices.DispId(251)]
	public void Add_MouseLeftButtonDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", _ContextMenu, DelphiObject, FunctionPointer);
	}

	[System.Runtime.InteropServices.DispId(252)]
	public void Remove_MouseLeftButtonDown(System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", _ContextMenu, FunctionPointer);
	}

	[System.Runtime.InteropServices.DispId(253)]
	public void Add_MouseLeftButtonDown(System.IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", _ContextMenu, DelphiObject, ADelegate);
	}

	[System.Runtime.InteropServices.DispId(254)]
	public void Remove_MouseLeftButtonDown(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", _ContextMenu, ADelegate);
	}

	/// <summary>
	/// PreviewMouseLeftButtonUp is raised for left-button releases only. Right- and middle-button
	/// releases reach the generic PreviewMouseUp and MouseUp events instead.
	/// </summary>
	[System.Runtime.InteropServices.DispId(255)]
	public void Add_PreviewMouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
	{
		if ( Event != null)
		{
			_ContextMenu.PreviewMouseLeftButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
		}
	}

	[System.Runtime.InteropServices.DispId(256)]
	public void Remove_PreviewMouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
	{
		if ( Event != null)
		{
			_ContextMenu.PreviewMouseLeftButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
		}
	}

	/// <summary>
	/// The pointer pair is passed on without checks.
	/// </summary>
	[System.Runtime.InteropServices.DispId(257)]
	public void Add_PreviewMouseLeftButtonUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", _ContextMenu, DelphiObject, FunctionPointer);
	}

	[System.Runtime.InteropServices.DispId(258)]
	public void Remove_PreviewMouseLeftButtonUp(System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", _ContextMenu, FunctionPointer);
	}

	[System.Runtime.InteropServices.DispId(259)]
	public void Add_PreviewMouseLeftButtonUp(System.IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", _ContextMenu, DelphiObject, ADelegate);
	}

	[System.Runtime.InteropServices.DispId(260)]
	public void Remove_PreviewMouseLeftButtonUp(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", _ContextMenu, ADelegate);
	}

	/// <summary>
	/// MouseLeftButtonUp is the bubbling left-release event; its Add and Remove must be used as a
	/// pair.
	/// </summary>
	[System.Runtime.InteropServices.DispId(261)]
	public void Add_MouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
	{
		if ( Event != null)
		{
			_ContextMenu.MouseLeftButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
		}
	}

	[System.Runtime.InteropServices.DispId(262)]
	public void Remove_MouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
	{
		if ( Event != null)
		{
			_ContextMenu.MouseLeftButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
		}
	}

	[System.Runtime.InteropServices.DispId(263)]
	public void Add_MouseLeftButtonUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", _ContextMenu, DelphiObject, FunctionPointer);
	}

	[System.Runtime.InteropServices.DispId(264)]
	public void Remove_MouseLeftButtonUp(System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", _ContextMenu, FunctionPointer);
	}

	/// <summary>
	/// The Delegate is passed on unchanged together with the DelphiObject pointer.
	/// </summary>
	[System.Runtime.InteropServices.DispId(265)]
	public void Add_MouseLeftButtonUp(System.IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", _ContextMenu, DelphiObject, ADelegate);
	}

	[System.Runtime.InteropServices.DispId(266)]
	public void Remove_MouseLeftButtonUp(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", _ContextMenu, ADelegate);
	}

	/// <summary>
	/// The right-button events repeat the left-button pattern under their own event name strings,
	/// so their registrations are kept apart from the left-button ones only by those names.
	/// </summary>
	[System.Runtime.InteropServices.DispId(267)]
	public void Add_PreviewMouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
	{
		if ( Event != null)
		{
			// The VallaRel handler is adapted in the same way as the left-button events, with the
			// args converted on each raise.
			_ContextMenu.PreviewMouseRightButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
		}
	}

	[System.Runtime.InteropServices.DispId(268)]
	public void Remove_PreviewMouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
	{
		if ( Event != null)
		{
			_ContextMenu.PreviewMouseRightButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
		}
	}

	/// <summary>
	/// Each pointer pair is passed on without any zero check.
	/// </summary>
	[System.Runtime.InteropServices.DispId(269)]
	public void Add_PreviewMouseRightButtonDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", _ContextMenu, DelphiObject, FunctionPointer);
	}

	[System.Runtime.InteropServices.DispId(270)]
	public void Remove_PreviewMouseRightButtonDown(System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", _ContextMenu, FunctionPointer);
	}

	[System.Runtime.InteropServices.DispId(271)]
	public void Add_PreviewMouseRightButtonDown(System.IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", _ContextMenu, DelphiObject, ADelegate);
	}

	[System.Runtime.InteropServices.DispId(272)]
	public void Remove_PreviewMouseRightButtonDown(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", _ContextMenu, ADelegate);
	}

	/// <summary>
	/// MouseRightButtonDown is the bubbling right-press event.
	/// </summary>
	[System.Runtime.InteropServices.DispId(273)]
	public void Add_MouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
	{
		if ( Event != null)
		{
			_ContextMenu.MouseRightButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
		}
	}

	/// <summary>
	/// A null handler is silently ignored, as with every VallaRel-typed Remove.
	/// </summary>
	[System.Runtime.InteropServices.DispId(274)]
	public void Remove_MouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
	{
		if ( Event != null)
		{
			_ContextMenu.MouseRightButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
		}
	}

	[System.Runtime.InteropServices.DispId(275)]
	public void Add_MouseRightButtonDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", _ContextMenu, DelphiObject, FunctionPointer);
	}

	[System.Runtime.InteropServices.DispId(276)]
	public void Remove_MouseRightButtonDown(System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", _ContextMenu, FunctionPointer);
	}

	[System.Runtime.InteropServices.DispId(277)]
	public void Add_MouseRightButtonDown(System.IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", _ContextMenu, DelphiObject, ADelegate);
	}

	[System.Runtime.InteropServices.DispId(278)]
	public void Remove_MouseRightButtonDown(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", _ContextMenu, ADelegate);
	}

	/// <summary>
	/// PreviewMouseRightButtonUp tunnels before MouseRightButtonUp for the same release.
	/// </summary>
	[System.Runtime.InteropServices.DispId(279)]
	public void Add_PreviewMouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
	{
		if ( Event != null)
		{
			_ContextMenu.PreviewMouseRightButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
		}
	}

	[System.Runtime.InteropServices.DispId(280)]
	public void Remove_PreviewMouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
	{
		if ( Event != null)
		{
			// The name, control and handler passed to TakeHandler must match the
			// Add_PreviewMouseRightButtonUp call.
			_ContextMenu.PreviewMouseRightButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
		}
	}

	[System.Runtime.InteropServices.DispId(281)]
	public void Add_PreviewMouseRightButtonUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _ContextMenu, DelphiObject, FunctionPointer);
	}

	[System.Runtime.InteropServices.DispId(282)]
	public void Remove_PreviewMouseRightButtonUp(System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _ContextMenu, FunctionPointer);
	}

	[System.Runtime.InteropServices.DispId(283)]
	public void Add_PreviewMouseRightButtonUp(System.IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _ContextMenu, DelphiObject, ADelegate);
	}

	[System.Runtime.InteropServices.DispId(284)]
	public void Remove_PreviewMouseRightButtonUp(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _ContextMenu, ADelegate);
	}

	/// <summary>
	/// MouseRightButtonUp uses the same handler and args types as every other button event in this
	/// file.
	/// </summary>
	[System.Runtime.InteropServices.DispId(285)]
	public void Add_MouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
	{
		if ( Event != null)
		{
			_ContextMenu.MouseRightButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
		}
	}

	[System.Runtime.InteropServices.DispId(286)]
	public void Remove_MouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
	{
		if ( Event != null)
		{
			_ContextMenu.MouseRightButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
		}
	}

	/// <summary>
	/// The pointer pair is registered under the name "MouseRightButtonUp".
	/// </summary>
	[System.Runtime.InteropServices.DispId(287)]
	public void Add_MouseRightButtonUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _ContextMenu, DelphiObject, FunctionPointer);
	}

	[System.Runtime.InteropServices.DispId(288)]
	public void Remove_MouseRightButtonUp(System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _ContextMenu, FunctionPointer);
	}

	[System.Runtime.InteropServices.DispId(289)]
	public void Add_MouseRightButtonUp(System.IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _ContextMenu, DelphiObject, ADelegate);
	}

	[System.Runtime.InteropServices.DispId(290)]
	public void Remove_MouseRightButtonUp(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _ContextMenu, ADelegate);
	}

	/// <summary>
	/// Mouse move uses a different handler and args pair. The VallaRel MouseEventHandler_Input is
	/// adapted to the WPF MouseEventHandler, and the args are cast to MouseEventArgs_Input. The
	/// type argument of KeepHandler changes to match, and the Remove call must use the same type
	/// argument.
	/// </summary>
	[System.Runtime.InteropServices.DispId(291)]
	public void Add_PreviewMouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
	{
		if ( Event != null)
		{
			// The cast to MouseEventArgs_Input happens on every raise. PreviewMouseMove can be
			// raised many times during one drag, so the work done in this lambda repeats that
			// often.
			_ContextMenu.PreviewMouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e); });
		}
	}

	/// <summary>
	/// Removal uses the WPF MouseEventHandler type argument, matching Add_PreviewMouseMove and not
	/// the button events' handler type.
	/// </summary>
	[System.Runtime.InteropServices.DispId(292)]
	public void Remove_PreviewMouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
	{
		if ( Event != null)
		{
			_ContextMenu.PreviewMouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e); });
		}
	}

	/// <summary>
	/// The pointer pair is passed on unchanged, with no check for zero.
	/// </summary>
	[System.Runtime.InteropServices.DispId(293)]
	public void Add_PreviewMouseMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _ContextMenu, DelphiObject, FunctionPointer);
	}

	[System.Runtime.InteropServices.DispId(294)]
	public void Remove_PreviewMouseMove(System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _ContextMenu, FunctionPointer);
	}

	[System.Runtime.InteropServices.DispId(295)]
	public void Add_PreviewMouseMove(System.IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _ContextMenu, DelphiObject, ADelegate);
	}

	[System.Runtime.InteropServices.DispId(296)]
	public void Remove_PreviewMouseMove(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _ContextMenu, ADelegate);
	}

	/// <summary>
	/// MouseMove is the bubbling counterpart of PreviewMouseMove and is adapted in the same way.
	/// </summary>
	[System.Runtime.InteropServices.DispId(297)]
	public void Add_MouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
	{
		if ( Event != null)
		{
			_ContextMenu.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseMove", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e); });
		}
	}

	/// <summary>
	/// The unsubscription takes effect only if TakeHandler returns the delegate that was kept for
	/// "MouseMove", this control and this handler.
	/// </summary>
	[System.Runtime.InteropServices.DispId(298)]
	public void Remove_MouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
	{
		if ( Event != null)
		{
			_ContextMenu.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseMove", _ContextMenu, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e); });
		}
	}

	/// <summary>
	/// Only the name string separates these move registrations from the PreviewMouseMove ones.
	/// </summary>
	[System.Runtime.InteropServices.DispId(299)]
	public void Add_MouseMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ContextMenu, DelphiObject, FunctionPointer);
	}

	[System.Runtime.InteropServices.DispId(300)]
	public void Remove_MouseMove(System.IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ContextMenu, FunctionPointer);
	}

	[System.Runtime.InteropServices.DispId(301)]
	public void Add_MouseMove(System.IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ContextMenu, DelphiObject, ADelegate);
	}

	/// <summary>
	/// As with every Delegate-based Remove, the DelphiObject pointer is not passed, so name,
	/// control and delegate identify the registration.
	/// </summary>
	[System.Runtime.InteropServices.DispId(302)]
	public void Remove_MouseMove(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ContextMenu, ADelegate);
	}
    }
}
