/*
 * Exposes the mouse, cursor and stylus events of the wrapped WPF element _ContentElement to
 * outside callers through methods with dispatch numbers, each event as add/remove pairs in up to
 * three forms. The typed form wraps a VallaRel handler in a lambda that converts the WPF event
 * arguments, stores it through ClrEventCallbacks.Instance.KeepHandler and subscribes the returned
 * delegate to the WPF event. Its matching remove gets a delegate from TakeHandler and unsubscribes
 * that. The IntPtr and Delegate forms never touch the element's events here; they pass the event
 * name, the element and the caller's values to ClrEventCallbacks. Event names are string literals,
 * so an add and its remove pair up only when they spell the name the same way.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.Windows
{
    public partial class ContentElement : IClrObject
    {
        /// <summary>
        /// Description of Add_MouseLeftButtonUp.
        /// </summary>
        [DispId(97)]
        public void Add_MouseLeftButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the DelphiObject and FunctionPointer pair under the name
            // "MouseLeftButtonUp" and the element. No zero check is made on either pointer here,
            // so any such check is left to RegisterEventCallBack.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", _ContentElement, DelphiObject, FunctionPointer);
        }

      	/// <summary>
      	/// Description of Remove_MouseLeftButtonUp.
      	/// </summary>
      	[DispId(98)]
      	public void Remove_MouseLeftButtonUp(IntPtr FunctionPointer)
      	{
      		// Removal passes only FunctionPointer, the event name and the element, never the
      		// DelphiObject. The pointer has to be the same value that was given to the add at
      		// DispId 97 for this registration to be the one meant.
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", _ContentElement, FunctionPointer);
      	}

      	/// <summary>
      	/// Description of Add_MouseLeftButtonUp.
      	/// </summary>
      	[DispId(99)]
      	public void Add_MouseLeftButtonUp(IntPtr DelphiObject, Delegate ADelegate)
      	{
      		// The name is shared with the IntPtr overload, so the separate number 99 is what tells
      		// the two apart for callers that bind by dispatch id. Those callers depend on 97 and
      		// 99 staying fixed.
      		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", _ContentElement, DelphiObject, ADelegate);
      	}

      	/// <summary>
      	/// Description of Remove_MouseLeftButtonUp.
      	/// </summary>
      	[DispId(100)]
      	public void Remove_MouseLeftButtonUp(Delegate ADelegate)
      	{
      		// Counterpart of DispId 99: the Delegate passed here identifies which registration
      		// under "MouseLeftButtonUp" is dropped.
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", _ContentElement, ADelegate);
      	}

      	/// <summary>
        /// Description of Add_PreviewMouseRightButtonDown.
        /// </summary>
        [DispId(101)]
        public void Add_PreviewMouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            // A null handler is ignored instead of wrapped. Otherwise the wrapper would call a
            // null Event on the next right-button press and throw NullReferenceException.
            if (Event == null) return;
            // KeepHandler gets the event name, the element, the caller's handler and the wrapping
            // lambda, and its return value is what += subscribes. The sender is passed through
            // unchanged, so the handler sees the object WPF reports as sender and not this
            // wrapper. Because += subscribes without handledEventsToo, WPF skips this handler once
            // the event is marked handled.
            _ContentElement.PreviewMouseRightButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", _ContentElement, Event, (object sender, System.Windows.Input.MouseButtonEventArgs e) => {
                // The WPF arguments are cast to the VallaRel argument type before the handler
                // runs, so the handler receives the VallaRel type and not the WPF one.
                Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
            });
        }

      	/// <summary>
      	/// Description of Remove_PreviewMouseRightButtonDown.
      	/// </summary>
      	[DispId(102)]
      	public void Remove_PreviewMouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
      	{
      		// As in the add, a null handler returns at once, so TakeHandler is never called with
      		// null.
      		if (Event == null) return;
      		// ClrEventCallbacks hands back the delegate that Add_PreviewMouseRightButtonDown
      		// subscribed for this handler, so this detaches it.
      		_ContentElement.PreviewMouseRightButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", _ContentElement, Event, (object sender, System.Windows.Input.MouseButtonEventArgs e) => {
      			// This lambda is a new closure and never equals the one built in
      			// Add_PreviewMouseRightButtonDown. What -= removes is the delegate TakeHandler
      			// returns, not this lambda by itself.
      			Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
      		});
      	}

        /// <summary>
        /// Description of Add_PreviewMouseRightButtonDown.
        /// </summary>
        [DispId(103)]
        public void Add_PreviewMouseRightButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Each event uses six consecutive DispIds in a fixed order: typed add, typed remove,
            // pointer add, pointer remove, delegate add, delegate remove.
            // PreviewMouseRightButtonDown holds 101 to 106, so this pointer add is 101 + 2 = 103.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", _ContentElement, DelphiObject, FunctionPointer);
        }

      	/// <summary>
      	/// Description of Remove_PreviewMouseRightButtonDown.
      	/// </summary>
      	[DispId(104)]
      	public void Remove_PreviewMouseRightButtonDown(IntPtr FunctionPointer)
      	{
      		// Passes "PreviewMouseRightButtonDown", the same name that the pointer add at DispId
      		// 103 used. The pointer remove for the bubbling MouseRightButtonDown is the separate
      		// DispId 110.
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", _ContentElement, FunctionPointer);
      	}

      	/// <summary>
      	/// Description of Add_PreviewMouseRightButtonDown.
      	/// </summary>
      	[DispId(105)]
      	public void Add_PreviewMouseRightButtonDown(IntPtr DelphiObject, Delegate ADelegate)
      	{
      		// In WPF, PreviewMouseRightButtonDown is raised before MouseRightButtonDown on the
      		// same element, so callbacks on this name run ahead of those on the bubbling event.
      		ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", _ContentElement, DelphiObject, ADelegate);
      	}

      	/// <summary>
      	/// Description of Remove_PreviewMouseRightButtonDown.
      	/// </summary>
      	[DispId(106)]
      	public void Remove_PreviewMouseRightButtonDown(Delegate ADelegate)
      	{
      		// Counterpart of DispId 105; the Delegate has to be the one given to that add.
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", _ContentElement, ADelegate);
      	}

      	/// <summary>
        /// Description of Add_MouseRightButtonDown.
        /// </summary>
        [DispId(107)]
        public void Add_MouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            // Same null guard as the other typed adds: nothing is stored or subscribed for a null
            // handler.
            if (Event == null) return;
            // += runs on every call, so adding the same handler twice puts two subscriptions on
            // the WPF event, and each press then calls it twice.
            _ContentElement.MouseRightButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", _ContentElement, Event, (object sender, System.Windows.Input.MouseButtonEventArgs e) => {
                Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
            });
        }

      	/// <summary>
      	/// Description of Remove_MouseRightButtonDown.
      	/// </summary>
      	[DispId(108)]
      	public void Remove_MouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
      	{
      		// With a null Event, neither the element nor ClrEventCallbacks is touched.
      		if (Event == null) return;
      		// TakeHandler gets the same type argument, name "MouseRightButtonDown", element and
      		// handler that KeepHandler got in Add_MouseRightButtonDown.
      		_ContentElement.MouseRightButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", _ContentElement, Event, (object sender, System.Windows.Input.MouseButtonEventArgs e) => {
      			Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
      		});
      	}

        /// <summary>
        /// Description of Add_MouseRightButtonDown.
        /// </summary>
        [DispId(109)]
        public void Add_MouseRightButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // MouseRightButtonDown holds DispIds 107 to 112, and this pointer add takes the third
            // slot, 109.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", _ContentElement, DelphiObject, FunctionPointer);
        }

      	/// <summary>
      	/// Description of Remove_MouseRightButtonDown.
      	/// </summary>
      	[DispId(110)]
      	public void Remove_MouseRightButtonDown(IntPtr FunctionPointer)
      	{
      		// Only FunctionPointer is passed. If one FunctionPointer was registered under this
      		// event with two DelphiObject values, these arguments give UnRegisterEventCallBack
      		// nothing to tell the two apart.
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", _ContentElement, FunctionPointer);
      	}

      	/// <summary>
      	/// Description of Add_MouseRightButtonDown.
      	/// </summary>
      	[DispId(111)]
      	public void Add_MouseRightButtonDown(IntPtr DelphiObject, Delegate ADelegate)
      	{
      		// The Delegate form accepts any delegate type. It isn't checked here against
      		// MouseButtonEventHandler, so any type check is up to RegisterEventCallBack.
      		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", _ContentElement, DelphiObject, ADelegate);
      	}

      	/// <summary>
      	/// Description of Remove_MouseRightButtonDown.
      	/// </summary>
      	[DispId(112)]
      	public void Remove_MouseRightButtonDown(Delegate ADelegate)
      	{
      		// Closes the MouseRightButtonDown block at 112; the next event starts at 113.
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", _ContentElement, ADelegate);
      	}

      	/// <summary>
        /// Description of Add_PreviewMouseRightButtonUp.
        /// </summary>
        [DispId(113)]
        public void Add_PreviewMouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            // A null handler leaves the element and ClrEventCallbacks as they were.
            if (Event == null) return;
            // WPF raises PreviewMouseRightButtonUp on release, before MouseRightButtonUp. The same
            // MouseButtonEventArgs conversion happens on each raise.
            _ContentElement.PreviewMouseRightButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", _ContentElement, Event, (object sender, System.Windows.Input.MouseButtonEventArgs e) => {
                Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
            });
        }

      	/// <summary>
      	/// Description of Remove_PreviewMouseRightButtonUp.
      	/// </summary>
      	[DispId(114)]
      	public void Remove_PreviewMouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
      	{
      		if (Event == null) return;
      		// TakeHandler is given "PreviewMouseRightButtonUp". A handler added through
      		// Add_MouseRightButtonUp was kept under another name, and this call passes a different
      		// name from that KeepHandler call.
      		_ContentElement.PreviewMouseRightButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", _ContentElement, Event, (object sender, System.Windows.Input.MouseButtonEventArgs e) => {
      			Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
      		});
      	}

        /// <summary>
        /// Description of Add_PreviewMouseRightButtonUp.
        /// </summary>
        [DispId(115)]
        public void Add_PreviewMouseRightButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // PreviewMouseRightButtonUp holds 113 to 118, so this pointer add is 115.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _ContentElement, DelphiObject, FunctionPointer);
        }

      	/// <summary>
      	/// Description of Remove_PreviewMouseRightButtonUp.
      	/// </summary>
      	[DispId(116)]
      	public void Remove_PreviewMouseRightButtonUp(IntPtr FunctionPointer)
      	{
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _ContentElement, FunctionPointer);
      	}

      	/// <summary>
      	/// Description of Add_PreviewMouseRightButtonUp.
      	/// </summary>
      	[DispId(117)]
      	public void Add_PreviewMouseRightButtonUp(IntPtr DelphiObject, Delegate ADelegate)
      	{
      		// The delegate add is the fifth slot of the block, 113 + 4 = 117.
      		ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _ContentElement, DelphiObject, ADelegate);
      	}

      	/// <summary>
      	/// Description of Remove_PreviewMouseRightButtonUp.
      	/// </summary>
      	[DispId(118)]
      	public void Remove_PreviewMouseRightButtonUp(Delegate ADelegate)
      	{
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _ContentElement, ADelegate);
      	}

      	/// <summary>
        /// Description of Add_MouseRightButtonUp.
        /// </summary>
        [DispId(119)]
        public void Add_MouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event == null) return;
            // For WPF input events the preview and bubbling raises share one argument object. If a
            // preview handler sets Handled, this handler, subscribed without handledEventsToo,
            // does not run.
            _ContentElement.MouseRightButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", _ContentElement, Event, (object sender, System.Windows.Input.MouseButtonEventArgs e) => {
                Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
            });
        }

      	/// <summary>
      	/// Description of Remove_MouseRightButtonUp.
      	/// </summary>
      	[DispId(120)]
      	public void Remove_MouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
      	{
      		if (Event == null) return;
      		// -= with a delegate that is not subscribed leaves the WPF event unchanged. What this
      		// removes therefore depends entirely on what TakeHandler returns.
      		_ContentElement.MouseRightButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", _ContentElement, Event, (object sender, System.Windows.Input.MouseButtonEventArgs e) => {
      			Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
      		});
      	}

        /// <summary>
        /// Description of Add_MouseRightButtonUp.
        /// </summary>
        [DispId(121)]
        public void Add_MouseRightButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _ContentElement, DelphiObject, FunctionPointer);
        }

      	/// <summary>
      	/// Description of Remove_MouseRightButtonUp.
      	/// </summary>
      	[DispId(122)]
      	public void Remove_MouseRightButtonUp(IntPtr FunctionPointer)
      	{
      		// Pointer remove for MouseRightButtonUp, 119 + 3 = 122.
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _ContentElement, FunctionPointer);
      	}

      	/// <summary>
      	/// Description of Add_MouseRightButtonUp.
      	/// </summary>
      	[DispId(123)]
      	public void Add_MouseRightButtonUp(IntPtr DelphiObject, Delegate ADelegate)
      	{
      		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _ContentElement, DelphiObject, ADelegate);
      	}

      	/// <summary>
      	/// Description of Remove_MouseRightButtonUp.
      	/// </summary>
      	[DispId(124)]
      	public void Remove_MouseRightButtonUp(Delegate ADelegate)
      	{
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _ContentElement, ADelegate);
      	}

      	/// <summary>
        /// Description of Add_PreviewMouseMove.
        /// </summary>
        [DispId(125)]
        public void Add_PreviewMouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            // PreviewMouseMove is raised on each pointer movement over the element, so the wrapper
            // and its cast run that often once a handler is attached.
            if (Event == null) return;
            // MouseEventArgs is cast to MouseEventArgs_Input, the VallaRel name that carries the
            // _Input suffix.
            _ContentElement.PreviewMouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", _ContentElement, Event, (object sender, System.Windows.Input.MouseEventArgs e) => {
                Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
            });
        }

      	/// <summary>
      	/// Description of Remove_PreviewMouseMove.
      	/// </summary>
      	[DispId(126)]
      	public void Remove_PreviewMouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
      	{
      		if (Event == null) return;
      		// The type argument is MouseEventHandler, the same one used by KeepHandler in
      		// Add_PreviewMouseMove, not MouseButtonEventHandler as in the button events.
      		_ContentElement.PreviewMouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", _ContentElement, Event, (object sender, System.Windows.Input.MouseEventArgs e) => {
      			Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
      		});
      	}

        /// <summary>
        /// Description of Add_PreviewMouseMove.
        /// </summary>
        [DispId(127)]
        public void Add_PreviewMouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // PreviewMouseMove holds 125 to 130, and this pointer add is 127.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _ContentElement, DelphiObject, FunctionPointer);
        }

      	/// <summary>
      	/// Description of Remove_PreviewMouseMove.
      	/// </summary>
      	[DispId(128)]
      	public void Remove_PreviewMouseMove(IntPtr FunctionPointer)
      	{
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _ContentElement, FunctionPointer);
      	}

      	/// <summary>
      	/// Description of Add_PreviewMouseMove.
      	/// </summary>
      	[DispId(129)]
      	public void Add_PreviewMouseMove(IntPtr DelphiObject, Delegate ADelegate)
      	{
      		ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _ContentElement, DelphiObject, ADelegate);
      	}

      	/// <summary>
      	/// Description of Remove_PreviewMouseMove.
      	/// </summary>
      	[DispId(130)]
      	public void Remove_PreviewMouseMove(Delegate ADelegate)
      	{
      		// Closes the PreviewMouseMove block at 130; MouseMove starts at 131.
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _ContentElement, ADelegate);
      	}

      	/// <summary>
        /// Description of Add_MouseMove.
        /// </summary>
        [DispId(131)]
        public void Add_MouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            // Null guard: no wrapper is kept for a null MouseMove handler.
            if (Event == null) return;
            // MouseMove is raised after PreviewMouseMove for the same movement and uses the same
            // conversion to MouseEventArgs_Input.
            _ContentElement.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseMove", _ContentElement, Event, (object sender, System.Windows.Input.MouseEventArgs e) => {
                Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
            });
        }

      	/// <summary>
      	/// Description of Remove_MouseMove.
      	/// </summary>
      	[DispId(132)]
      	public void Remove_MouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
      	{
      		if (Event == null) return;
      		// Removes with the name "MouseMove", matching Add_MouseMove at DispId 131.
      		_ContentElement.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseMove", _ContentElement, Event, (object sender, System.Windows.Input.MouseEventArgs e) => {
      			Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
      		});
      	}

        /// <summary>
        /// Description of Add_MouseMove.
        /// </summary>
        [DispId(133)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // DispId 133 is 131 + 2, the pointer add of the MouseMove block.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ContentElement, DelphiObject, FunctionPointer);
        }

      	/// <summary>
      	/// Description of Remove_MouseMove.
      	/// </summary>
      	[DispId(134)]
      	public void Remove_MouseMove(IntPtr FunctionPointer)
      	{
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ContentElement, FunctionPointer);
      	}

      	/// <summary>
      	/// Description of Add_MouseMove.
      	/// </summary>
      	[DispId(135)]
      	public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
      	{
      		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ContentElement, DelphiObject, ADelegate);
      	}

      	/// <summary>
      	/// Description of Remove_MouseMove.
      	/// </summary>
      	[DispId(136)]
      	public void Remove_MouseMove(Delegate ADelegate)
      	{
      		// Delegate remove for MouseMove, 131 + 5 = 136.
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ContentElement, ADelegate);
      	}

      	/// <summary>
        /// Description of Add_PreviewMouseWheel.
        /// </summary>
        [DispId(137)]
        public void Add_PreviewMouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
        {
            // A null wheel handler is ignored, as with the other typed adds.
            if (Event == null) return;
            // Wheel handlers receive MouseWheelEventArgs, cast to the VallaRel type with the same
            // name.
            _ContentElement.PreviewMouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", _ContentElement, Event, (object sender, System.Windows.Input.MouseWheelEventArgs e) => {
                Event(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e);
            });
        }

      	/// <summary>
      	/// Description of Remove_PreviewMouseWheel.
      	/// </summary>
      	[DispId(138)]
      	public void Remove_PreviewMouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
      	{
      		if (Event == null) return;
      		// Uses MouseWheelEventHandler, the type argument Add_PreviewMouseWheel gave to
      		// KeepHandler.
      		_ContentElement.PreviewMouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", _ContentElement, Event, (object sender, System.Windows.Input.MouseWheelEventArgs e) => {
      			Event(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e);
      		});
      	}

        /// <summary>
        /// Description of Add_PreviewMouseWheel.
        /// </summary>
        [DispId(139)]
        public void Add_PreviewMouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // PreviewMouseWheel holds 137 to 142, so this pointer add is 139.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", _ContentElement, DelphiObject, FunctionPointer);
        }

      	/// <summary>
      	/// Description of Remove_PreviewMouseWheel.
      	/// </summary>
      	[DispId(140)]
      	public void Remove_PreviewMouseWheel(IntPtr FunctionPointer)
      	{
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", _ContentElement, FunctionPointer);
      	}

      	/// <summary>
      	/// Description of Add_PreviewMouseWheel.
      	/// </summary>
      	[DispId(141)]
      	public void Add_PreviewMouseWheel(IntPtr DelphiObject, Delegate ADelegate)
      	{
      		ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", _ContentElement, DelphiObject, ADelegate);
      	}

      	/// <summary>
      	/// Description of Remove_PreviewMouseWheel.
      	/// </summary>
      	[DispId(142)]
      	public void Remove_PreviewMouseWheel(Delegate ADelegate)
      	{
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", _ContentElement, ADelegate);
      	}

      	/// <summary>
        /// Description of Add_MouseWheel.
        /// </summary>
        [DispId(143)]
        public void Add_MouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
        {
            if (Event == null) return;
            // MouseWheel is raised after PreviewMouseWheel for the same wheel turn. Because of the
            // shared argument object, a Handled set in a preview handler keeps this handler from
            // running.
            _ContentElement.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", _ContentElement, Event, (object sender, System.Windows.Input.MouseWheelEventArgs e) => {
                Event(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e);
            });
        }

      	/// <summary>
      	/// Description of Remove_MouseWheel.
      	/// </summary>
      	[DispId(144)]
      	public void Remove_MouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
      	{
      		if (Event == null) return;
      		// Passes "MouseWheel", not "PreviewMouseWheel", so it pairs with Add_MouseWheel at
      		// DispId 143.
      		_ContentElement.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", _ContentElement, Event, (object sender, System.Windows.Input.MouseWheelEventArgs e) => {
      			Event(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e);
      		});
      	}

        /// <summary>
        /// Description of Add_MouseWheel.
        /// </summary>
        [DispId(145)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // MouseWheel holds 143 to 148; pointer add 145.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _ContentElement, DelphiObject, FunctionPointer);
        }

      	/// <summary>
      	/// Description of Remove_MouseWheel.
      	/// </summary>
      	[DispId(146)]
      	public void Remove_MouseWheel(IntPtr FunctionPointer)
      	{
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _ContentElement, FunctionPointer);
      	}

      	/// <summary>
      	/// Description of Add_MouseWheel.
      	/// </summary>
      	[DispId(147)]
      	public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
      	{
      		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _ContentElement, DelphiObject, ADelegate);
      	}

      	/// <summary>
      	/// Description of Remove_MouseWheel.
      	/// </summary>
      	[DispId(148)]
      	public void Remove_MouseWheel(Delegate ADelegate)
      	{
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _ContentElement, ADelegate);
      	}

      	/// <summary>
        /// Description of Add_MouseEnter.
        /// </summary>
        [DispId(149)]
        public void Add_MouseEnter(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event == null) return;
            // In WPF, MouseEnter is a direct event, raised only on the element the pointer enters,
            // with no tunneling or bubbling phase. Its arguments are converted like those of the
            // move events.
            _ContentElement.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", _ContentElement, Event, (object sender, System.Windows.Input.MouseEventArgs e) => {
                Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
            });
        }

      	/// <summary>
      	/// Description of Remove_MouseEnter.
      	/// </summary>
      	[DispId(150)]
      	public void Remove_MouseEnter(VallaRel.Windows.Input.MouseEventHandler_Input Event)
      	{
      		if (Event == null) return;
      		// Same name and MouseEventHandler type argument as Add_MouseEnter, so TakeHandler gets
      		// what KeepHandler got.
      		_ContentElement.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", _ContentElement, Event, (object sender, System.Windows.Input.MouseEventArgs e) => {
      			Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
      		});
      	}

        /// <summary>
        /// Description of Add_MouseEnter.
        /// </summary>
        [DispId(151)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // MouseEnter holds 149 to 154, so this pointer add is 151.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ContentElement, DelphiObject, FunctionPointer);
        }

      	/// <summary>
      	/// Description of Remove_MouseEnter.
      	/// </summary>
      	[DispId(152)]
      	public void Remove_MouseEnter(IntPtr FunctionPointer)
      	{
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ContentElement, FunctionPointer);
      	}

      	/// <summary>
      	/// Description of Add_MouseEnter.
      	/// </summary>
      	[DispId(153)]
      	public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
      	{
      		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ContentElement, DelphiObject, ADelegate);
      	}

      	/// <summary>
      	/// Description of Remove_MouseEnter.
      	/// </summary>
      	[DispId(154)]
      	public void Remove_MouseEnter(Delegate ADelegate)
      	{
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ContentElement, ADelegate);
      	}

      	/// <summary>
        /// Description of Add_MouseLeave.
        /// </summary>
        [DispId(155)]
        public void Add_MouseLeave(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event == null) return;
            // MouseLeave is also a direct event, raised only on the element the pointer leaves.
            _ContentElement.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", _ContentElement, Event, (object sender, System.Windows.Input.MouseEventArgs e) => {
                Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
            });
        }

      	/// <summary>
      	/// Description of Remove_MouseLeave.
      	/// </summary>
      	[DispId(156)]
      	public void Remove_MouseLeave(VallaRel.Windows.Input.MouseEventHandler_Input Event)
      	{
      		if (Event == null) return;
      		// Pairs with Add_MouseLeave at DispId 155; a null Event returns before this call.
      		_ContentElement.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", _ContentElement, Event, (object sender, System.Windows.Input.MouseEventArgs e) => {
      			Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
      		});
      	}

        /// <summary>
        /// Description of Add_MouseLeave.
        /// </summary>
        [DispId(157)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // MouseLeave holds 155 to 160; pointer add 157.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ContentElement, DelphiObject, FunctionPointer);
        }

      	/// <summary>
      	/// Description of Remove_MouseLeave.
      	/// </summary>
      	[DispId(158)]
      	public void Remove_MouseLeave(IntPtr FunctionPointer)
      	{
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ContentElement, FunctionPointer);
      	}

      	/// <summary>
      	/// Description of Add_MouseLeave.
      	/// </summary>
      	[DispId(159)]
      	public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
      	{
      		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ContentElement, DelphiObject, ADelegate);
      	}

      	/// <summary>
      	/// Description of Remove_MouseLeave.
      	/// </summary>
      	[DispId(160)]
      	public void Remove_MouseLeave(Delegate ADelegate)
      	{
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ContentElement, ADelegate);
      	}

      	/// <summary>
        /// Description of Add_GotMouseCapture.
        /// </summary>
        [DispId(161)]
        public void Add_GotMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event == null) return;
            // GotMouseCapture is raised when the element gains mouse capture, and its arguments
            // are converted to MouseEventArgs_Input like the move events.
            _ContentElement.GotMouseCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", _ContentElement, Event, (object sender, System.Windows.Input.MouseEventArgs e) => {
                Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
            });
        }

      	/// <summary>
      	/// Description of Remove_GotMouseCapture.
      	/// </summary>
      	[DispId(162)]
      	public void Remove_GotMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
      	{
      		if (Event == null) return;
      		// Removes under "GotMouseCapture"; a handler added under "LostMouseCapture" is passed
      		// to TakeHandler with a different name.
      		_ContentElement.GotMouseCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", _ContentElement, Event, (object sender, System.Windows.Input.MouseEventArgs e) => {
      			Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
      		});
      	}

        /// <summary>
        /// Description of Add_GotMouseCapture.
        /// </summary>
        [DispId(163)]
        public void Add_GotMouseCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // GotMouseCapture holds 161 to 166, so this pointer add is 163.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _ContentElement, DelphiObject, FunctionPointer);
        }

      	/// <summary>
      	/// Description of Remove_GotMouseCapture.
      	/// </summary>
      	[DispId(164)]
      	public void Remove_GotMouseCapture(IntPtr FunctionPointer)
      	{
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _ContentElement, FunctionPointer);
      	}

      	/// <summary>
      	/// Description of Add_GotMouseCapture.
      	/// </summary>
      	[DispId(165)]
      	public void Add_GotMouseCapture(IntPtr DelphiObject, Delegate ADelegate)
      	{
      		ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _ContentElement, DelphiObject, ADelegate);
      	}

      	/// <summary>
      	/// Description of Remove_GotMouseCapture.
      	/// </summary>
      	[DispId(166)]
      	public void Remove_GotMouseCapture(Delegate ADelegate)
      	{
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _ContentElement, ADelegate);
      	}

      	/// <summary>
        /// Description of Add_LostMouseCapture.
        /// </summary>
        [DispId(167)]
        public void Add_LostMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event == null) return;
            // LostMouseCapture is raised when the element loses mouse capture. The same
            // MouseEventArgs_Input conversion applies.
            _ContentElement.LostMouseCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", _ContentElement, Event, (object sender, System.Windows.Input.MouseEventArgs e) => {
                Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
            });
        }

      	/// <summary>
      	/// Description of Remove_LostMouseCapture.
      	/// </summary>
      	[DispId(168)]
      	public void Remove_LostMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
      	{
      		if (Event == null) return;
      		// Uses the same name, element and handler as Add_LostMouseCapture at DispId 167.
      		_ContentElement.LostMouseCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", _ContentElement, Event, (object sender, System.Windows.Input.MouseEventArgs e) => {
      			Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
      		});
      	}

        /// <summary>
        /// Description of Add_LostMouseCapture.
        /// </summary>
        [DispId(169)]
        public void Add_LostMouseCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // LostMouseCapture holds 167 to 172; pointer add 169.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _ContentElement, DelphiObject, FunctionPointer);
        }

      	/// <summary>
      	/// Description of Remove_LostMouseCapture.
      	/// </summary>
      	[DispId(170)]
      	public void Remove_LostMouseCapture(IntPtr FunctionPointer)
      	{
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _ContentElement, FunctionPointer);
      	}

      	/// <summary>
      	/// Description of Add_LostMouseCapture.
      	/// </summary>
      	[DispId(171)]
      	public void Add_LostMouseCapture(IntPtr DelphiObject, Delegate ADelegate)
      	{
      		ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _ContentElement, DelphiObject, ADelegate);
      	}

      	/// <summary>
      	/// Description of Remove_LostMouseCapture.
      	/// </summary>
      	[DispId(172)]
      	public void Remove_LostMouseCapture(Delegate ADelegate)
      	{
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _ContentElement, ADelegate);
      	}

      	/// <summary>
        /// Description of Add_QueryCursor.
        /// </summary>
        [DispId(173)]
        public void Add_QueryCursor(VallaRel.Windows.Input.QueryCursorEventHandler Event)
        {
            // WPF raises QueryCursor when it needs the cursor for the pointer's position over the
            // element. A null handler is ignored here as elsewhere.
            if (Event == null) return;
            // QueryCursor arguments are cast to the VallaRel QueryCursorEventArgs before the
            // handler runs.
            _ContentElement.QueryCursor += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", _ContentElement, Event, (object sender, System.Windows.Input.QueryCursorEventArgs e) => {
                Event(sender, (VallaRel.Windows.Input.QueryCursorEventArgs)e);
            });
        }

      	/// <summary>
      	/// Description of Remove_QueryCursor.
      	/// </summary>
      	[DispId(174)]
      	public void Remove_QueryCursor(VallaRel.Windows.Input.QueryCursorEventHandler Event)
      	{
      		if (Event == null) return;
      		// The type argument QueryCursorEventHandler matches the one given to KeepHandler in
      		// Add_QueryCursor.
      		_ContentElement.QueryCursor -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", _ContentElement, Event, (object sender, System.Windows.Input.QueryCursorEventArgs e) => {
      			Event(sender, (VallaRel.Windows.Input.QueryCursorEventArgs)e);
      		});
      	}

        /// <summary>
        /// Description of Add_QueryCursor.
        /// </summary>
        [DispId(175)]
        public void Add_QueryCursor(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // QueryCursor holds 173 to 178, so this pointer add is 175.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", _ContentElement, DelphiObject, FunctionPointer);
        }

      	/// <summary>
      	/// Description of Remove_QueryCursor.
      	/// </summary>
      	[DispId(176)]
      	public void Remove_QueryCursor(IntPtr FunctionPointer)
      	{
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", _ContentElement, FunctionPointer);
      	}

      	/// <summary>
      	/// Description of Add_QueryCursor.
      	/// </summary>
      	[DispId(177)]
      	public void Add_QueryCursor(IntPtr DelphiObject, Delegate ADelegate)
      	{
      		ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", _ContentElement, DelphiObject, ADelegate);
      	}

      	/// <summary>
      	/// Description of Remove_QueryCursor.
      	/// </summary>
      	[DispId(178)]
      	public void Remove_QueryCursor(Delegate ADelegate)
      	{
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", _ContentElement, ADelegate);
      	}

      	/// <summary>
        /// Description of Add_PreviewStylusDown.
        /// </summary>
        [DispId(179)]
        public void Add_PreviewStylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
        {
            // WPF raises PreviewStylusDown when a stylus touches the digitizer over the element,
            // before the bubbling StylusDown. A null handler is ignored.
            if (Event == null) return;
            // Stylus arguments are cast to the VallaRel StylusDownEventArgs before the handler
            // runs.
            _ContentElement.PreviewStylusDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", _ContentElement, Event, (object sender, System.Windows.Input.StylusDownEventArgs e) => {
                Event(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e);
            });
        }

      	/// <summary>
      	/// Description of Remove_PreviewStylusDown.
      	/// </summary>
      	[DispId(180)]
      	public void Remove_PreviewStylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
      	{
      		if (Event == null) return;
      		// Removes under "PreviewStylusDown" with StylusDownEventHandler, the values used when
      		// the handler was added.
      		_ContentElement.PreviewStylusDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", _ContentElement, Event, (object sender, System.Windows.Input.StylusDownEventArgs e) => {
      			Event(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e);
      		});
      	}

        /// <summary>
        /// Description of Add_PreviewStylusDown.
        /// </summary>
        [DispId(181)]
        public void Add_PreviewStylusDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // PreviewStylusDown holds 179 to 184, so this pointer add is 181.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _ContentElement, DelphiObject, FunctionPointer);
        }

      	/// <summary>
      	/// Description of Remove_PreviewStylusDown.
      	/// </summary>
      	[DispId(182)]
      	public void Remove_PreviewStylusDown(IntPtr FunctionPointer)
      	{
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _ContentElement, FunctionPointer);
      	}

      	/// <summary>
      	/// Description of Add_PreviewStylusDown.
      	/// </summary>
      	[DispId(183)]
      	public void Add_PreviewStylusDown(IntPtr DelphiObject, Delegate ADelegate)
      	{
      		ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _ContentElement, DelphiObject, ADelegate);
      	}

      	/// <summary>
      	/// Description of Remove_PreviewStylusDown.
      	/// </summary>
      	[DispId(184)]
      	public void Remove_PreviewStylusDown(Delegate ADelegate)
      	{
      		// Delegate remove for PreviewStylusDown, 179 + 5 = 184, the last DispId in this part
      		// of the class.
      		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _ContentElement, ADelegate);
      	}
    }
}
