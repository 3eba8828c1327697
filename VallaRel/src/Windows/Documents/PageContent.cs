/*
 * Connects the events of a wrapped WPF page-content object, held in _PageContent, to callers
 * outside the CLR through numbered dispatch methods. Most events have up to three add/remove
 * pairs. One pair takes a managed handler, wraps it in an anonymous delegate that casts the WPF
 * arguments to the VallaRel argument type, and attaches the wrapper through
 * ClrEventCallbacks.KeepHandler/TakeHandler. The other two pairs pass a native function pointer or
 * a Delegate, plus a DelphiObject pointer on add, to
 * RegisterEventCallBack/UnRegisterEventCallBack, keyed by the event name string and _PageContent.
 * All bookkeeping lives in the shared ClrEventCallbacks.Instance, so an add must be undone by the
 * matching remove overload with the same name and handler.
 */
using System;
using VallaRel;
using VallaRel.Windows.Input;
using VallaRel.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Windows;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Threading;
namespace VallaRel.Windows.Documents
{
	public partial class PageContent : IClrObject
	{
            /// <summary>
            /// Unregisters a native callback for Initialized by pointer alone. The lookup uses the
            /// event name, _PageContent and FunctionPointer, so the pointer must be the value that
            /// was registered. No IntPtr.Zero check happens here; the value goes straight to
            /// ClrEventCallbacks.
            /// </summary>
            [System.Runtime.InteropServices.DispId(121)]
			public void Remove_Initialized(IntPtr FunctionPointer)
			{
			   // The literal "Initialized" is the lookup key, so it has to match the string used
			   // when the callback was registered, character for character.
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _PageContent, FunctionPointer);
			}
            /// <summary>
            /// Registers a Delegate for Initialized, paired with the DelphiObject pointer. Nothing
            /// is added to the WPF event in this method; any attaching is done by
            /// RegisterEventCallBack.
            /// </summary>
            [System.Runtime.InteropServices.DispId(122)]
			public void Add_Initialized(IntPtr DelphiObject, Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized",_PageContent, DelphiObject, ADelegate);
			}
            /// <summary>
            /// The DelphiObject pointer is not passed on removal, so the entry is identified by
            /// event name, _PageContent and ADelegate only. If one delegate was registered with two
            /// DelphiObject values, ClrEventCallbacks decides which entry goes.
            /// </summary>
            [System.Runtime.InteropServices.DispId(123)]
			public void Remove_Initialized(Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _PageContent, ADelegate);
			}
            /// <summary>
            /// Attaches a managed handler to Loaded through a wrapper. The anonymous delegate has
            /// the System.Windows.RoutedEventHandler shape and forwards sender and arguments to the
            /// captured Event. The delegate added with += is whatever KeepHandler returns for the
            /// key ("Loaded", _PageContent, Event), not necessarily the wrapper written here.
            /// </summary>
            [System.Runtime.InteropServices.DispId(124)]
	public void Add_Loaded(RoutedEventHandler Event)
	{
         // A null handler is ignored. Without this check the wrapper would still be attached, and
         // it would throw a NullReferenceException the first time Loaded fires, when it calls
         // Event.
         if (Event != null)
         {
		   	_PageContent.Loaded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Loaded", _PageContent, Event, delegate(object sender, System.Windows.RoutedEventArgs e)
	        {
              // Event is captured by the closure, so each call builds a separate wrapper object,
              // even when the same handler is passed twice.
              Event(sender, (RoutedEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// -= removes only a delegate equal to one already attached. The anonymous method built
            /// here is a new closure and does not equal the one built in Add_Loaded. Detaching
            /// therefore depends on TakeHandler returning the wrapper that was kept for ("Loaded",
            /// _PageContent, Event). WPF ignores removal of a handler that is not attached, so a
            /// mismatch fails silently rather than throwing.
            /// </summary>
            [System.Runtime.InteropServices.DispId(125)]
	public void Remove_Loaded(RoutedEventHandler Event)
	{
         // A null handler returns without touching Loaded or ClrEventCallbacks, which mirrors
         // Add_Loaded: a null add followed by a null remove leaves nothing behind.
         if (Event != null)
         {
		   	_PageContent.Loaded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Loaded", _PageContent, Event, delegate(object sender, System.Windows.RoutedEventArgs e)
	        {
              Event(sender, (RoutedEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Registers a raw function pointer for Loaded, together with the DelphiObject pointer
            /// that ClrEventCallbacks keeps with it. Unlike the managed overload, there is no null
            /// or zero check, and _PageContent.Loaded is not touched here.
            /// </summary>
            [System.Runtime.InteropServices.DispId(126)]
			public void Add_Loaded(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
			   // "Loaded" must stay identical to the literal in Remove_Loaded(IntPtr); otherwise
			   // the removal looks under a different key and the callback stays registered.
			   ClrEventCallbacks.Instance.RegisterEventCallBack("Loaded",_PageContent, DelphiObject, FunctionPointer);
			}
            /// <summary>
            /// Undoes Add_Loaded(IntPtr, IntPtr) using the same function pointer. Removing a
            /// pointer that was never registered is left for UnRegisterEventCallBack to handle.
            /// </summary>
            [System.Runtime.InteropServices.DispId(127)]
			public void Remove_Loaded(IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("Loaded", _PageContent, FunctionPointer);
			}
            /// <summary>
            /// Works like the pointer overload but passes a Delegate. DispId 128 separates it from
            /// the other Add_Loaded overloads, because late-bound COM callers choose a member by
            /// dispatch id rather than by C# overload resolution.
            /// </summary>
            [System.Runtime.InteropServices.DispId(128)]
			public void Add_Loaded(IntPtr DelphiObject, Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("Loaded",_PageContent, DelphiObject, ADelegate);
			}
            /// <summary>
            /// Pairs with DispId 128: the delegate passed here must be the one given to
            /// Add_Loaded(IntPtr, Delegate) for the entry to be found.
            /// </summary>
            [System.Runtime.InteropServices.DispId(129)]
			public void Remove_Loaded(Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("Loaded", _PageContent, ADelegate);
			}
            /// <summary>
            /// Works like Add_Loaded but for Unloaded. Loaded and Unloaded use separate keys in
            /// KeepHandler, so one handler subscribed to both is kept twice and must be removed
            /// from each event separately.
            /// </summary>
            [System.Runtime.InteropServices.DispId(130)]
	public void Add_Unloaded(RoutedEventHandler Event)
	{
         // Skips null handlers for the same reason as in Add_Loaded: a wrapper around null would
         // throw when Unloaded is raised.
         if (Event != null)
         {
		   	_PageContent.Unloaded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Unloaded", _PageContent, Event, delegate(object sender, System.Windows.RoutedEventArgs e)
	        {
              Event(sender, (RoutedEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Detaches the wrapper that TakeHandler returns for ("Unloaded", _PageContent, Event);
            /// the freshly built anonymous delegate cannot match the attached one by itself.
            /// </summary>
            [System.Runtime.InteropServices.DispId(131)]
	public void Remove_Unloaded(RoutedEventHandler Event)
	{
         if (Event != null)
         {
		   	_PageContent.Unloaded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Unloaded", _PageContent, Event, delegate(object sender, System.Windows.RoutedEventArgs e)
	        {
              Event(sender, (RoutedEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Registers a native callback for Unloaded. The DelphiObject pointer travels with it,
            /// while the removal overload takes only the function pointer.
            /// </summary>
            [System.Runtime.InteropServices.DispId(132)]
			public void Add_Unloaded(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("Unloaded",_PageContent, DelphiObject, FunctionPointer);
			}
            /// <summary>
            /// Removes the pointer registration made by DispId 132; the "Unloaded" key must match
            /// that call.
            /// </summary>
            [System.Runtime.InteropServices.DispId(133)]
			public void Remove_Unloaded(IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unloaded", _PageContent, FunctionPointer);
			}
            /// <summary>
            /// Delegate-based registration for Unloaded, handled entirely inside
            /// RegisterEventCallBack.
            /// </summary>
            [System.Runtime.InteropServices.DispId(134)]
			public void Add_Unloaded(IntPtr DelphiObject, Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("Unloaded",_PageContent, DelphiObject, ADelegate);
			}
            /// <summary>
            /// Undoes DispId 134 when given the same ADelegate.
            /// </summary>
            [System.Runtime.InteropServices.DispId(135)]
			public void Remove_Unloaded(Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unloaded", _PageContent, ADelegate);
			}
            /// <summary>
            /// The handler parameter is VallaRel's ToolTipEventHandler, while KeepHandler's type
            /// argument and the wrapper signature use System.Windows.Controls types. The wrapper
            /// bridges the two by casting each WPF ToolTipEventArgs to the VallaRel type before
            /// calling Event.
            /// </summary>
            [System.Runtime.InteropServices.DispId(136)]
	public void Add_ToolTipOpening(VallaRel.Windows.Controls.ToolTipEventHandler Event)
	{
         if (Event != null)
         {
		   	// The += targets _PageContent.ToolTipOpening, the WPF event, so KeepHandler has to
		   	// return a System.Windows.Controls.ToolTipEventHandler, as its type argument states.
		   	_PageContent.ToolTipOpening += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipOpening", _PageContent, Event, delegate(object sender, System.Windows.Controls.ToolTipEventArgs e)
	        {
              // The cast runs each time the event fires, not when the handler is added. A failing
              // cast surfaces inside WPF event dispatch rather than in this method.
              Event(sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Mirrors Add_ToolTipOpening. The same Event reference must be passed, because it
            /// forms part of the key TakeHandler looks up.
            /// </summary>
            [System.Runtime.InteropServices.DispId(137)]
	public void Remove_ToolTipOpening(VallaRel.Windows.Controls.ToolTipEventHandler Event)
	{
         if (Event != null)
         {
		   	// Removal relies on TakeHandler's return value; the wrapper written here is only an
		   	// argument to it.
		   	_PageContent.ToolTipOpening -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipOpening", _PageContent, Event, delegate(object sender, System.Windows.Controls.ToolTipEventArgs e)
	        {
              Event(sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Native pointer registration for ToolTipOpening, with no argument checks.
            /// </summary>
            [System.Runtime.InteropServices.DispId(138)]
			public void Add_ToolTipOpening(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipOpening",_PageContent, DelphiObject, FunctionPointer);
			}
            /// <summary>
            /// Removes by event name and pointer; DelphiObject is not needed for the lookup.
            /// </summary>
            [System.Runtime.InteropServices.DispId(139)]
			public void Remove_ToolTipOpening(IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipOpening", _PageContent, FunctionPointer);
			}
            /// <summary>
            /// Delegate registration for ToolTipOpening; DispId 140 keeps it apart from the pointer
            /// overload at 138.
            /// </summary>
            [System.Runtime.InteropServices.DispId(140)]
			public void Add_ToolTipOpening(IntPtr DelphiObject, Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipOpening",_PageContent, DelphiObject, ADelegate);
			}
            /// <summary>
            /// Undoes DispId 140 when given the same delegate.
            /// </summary>
            [System.Runtime.InteropServices.DispId(141)]
			public void Remove_ToolTipOpening(Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipOpening", _PageContent, ADelegate);
			}
            /// <summary>
            /// Works like Add_ToolTipOpening but for ToolTipClosing. The two events are keyed
            /// separately, so a handler removed from one stays on the other.
            /// </summary>
            [System.Runtime.InteropServices.DispId(142)]
	public void Add_ToolTipClosing(VallaRel.Windows.Controls.ToolTipEventHandler Event)
	{
         // A null handler is dropped here, before any wrapper is built or kept.
         if (Event != null)
         {
		   	_PageContent.ToolTipClosing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipClosing", _PageContent, Event, delegate(object sender, System.Windows.Controls.ToolTipEventArgs e)
	        {
              // Casts the WPF ToolTipEventArgs to the VallaRel type, as the opening handler does.
              Event(sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Detaches the ToolTipClosing wrapper through TakeHandler's return value for the same
            /// key used on add.
            /// </summary>
            [System.Runtime.InteropServices.DispId(143)]
	public void Remove_ToolTipClosing(VallaRel.Windows.Controls.ToolTipEventHandler Event)
	{
         if (Event != null)
         {
		   	_PageContent.ToolTipClosing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipClosing", _PageContent, Event, delegate(object sender, System.Windows.Controls.ToolTipEventArgs e)
	        {
              Event(sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Native pointer registration for ToolTipClosing.
            /// </summary>
            [System.Runtime.InteropServices.DispId(144)]
			public void Add_ToolTipClosing(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipClosing",_PageContent, DelphiObject, FunctionPointer);
			}
            /// <summary>
            /// Undoes DispId 144 by event name and pointer.
            /// </summary>
            [System.Runtime.InteropServices.DispId(145)]
			public void Remove_ToolTipClosing(IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipClosing", _PageContent, FunctionPointer);
			}
            /// <summary>
            /// Delegate registration for ToolTipClosing, paired with DelphiObject.
            /// </summary>
            [System.Runtime.InteropServices.DispId(146)]
			public void Add_ToolTipClosing(IntPtr DelphiObject, Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipClosing",_PageContent, DelphiObject, ADelegate);
			}
            /// <summary>
            /// Undoes DispId 146 when given the same delegate.
            /// </summary>
            [System.Runtime.InteropServices.DispId(147)]
			public void Remove_ToolTipClosing(Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipClosing", _PageContent, ADelegate);
			}
            /// <summary>
            /// Subscribes a VallaRel ContextMenuEventHandler to ContextMenuOpening. The typed
            /// overload and the pointer or delegate overloads call different ClrEventCallbacks
            /// methods with different arguments, so each add should be undone through the remove of
            /// the same kind.
            /// </summary>
            [System.Runtime.InteropServices.DispId(148)]
	public void Add_ContextMenuOpening(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
	{
         if (Event != null)
         {
		   	// KeepHandler's type argument is the WPF ContextMenuEventHandler, because that is the
		   	// delegate type the WPF event accepts.
		   	_PageContent.ContextMenuOpening += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuOpening", _PageContent, Event, delegate(object sender, System.Windows.Controls.ContextMenuEventArgs e)
	        {
              // The WPF ContextMenuEventArgs object is cast to the VallaRel type each time a
              // context menu is about to open.
              Event(sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Removes the ContextMenuOpening wrapper that was kept under ("ContextMenuOpening",
            /// _PageContent, Event).
            /// </summary>
            [System.Runtime.InteropServices.DispId(149)]
	public void Remove_ContextMenuOpening(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
	{
         if (Event != null)
         {
		   	_PageContent.ContextMenuOpening -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuOpening", _PageContent, Event, delegate(object sender, System.Windows.Controls.ContextMenuEventArgs e)
	        {
              Event(sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Native pointer registration for ContextMenuOpening.
            /// </summary>
            [System.Runtime.InteropServices.DispId(150)]
			public void Add_ContextMenuOpening(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuOpening",_PageContent, DelphiObject, FunctionPointer);
			}
            /// <summary>
            /// Undoes DispId 150 by event name and pointer.
            /// </summary>
            [System.Runtime.InteropServices.DispId(151)]
			public void Remove_ContextMenuOpening(IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuOpening", _PageContent, FunctionPointer);
			}
            /// <summary>
            /// Delegate registration for ContextMenuOpening, keyed by name and _PageContent.
            /// </summary>
            [System.Runtime.InteropServices.DispId(152)]
			public void Add_ContextMenuOpening(IntPtr DelphiObject, Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuOpening",_PageContent, DelphiObject, ADelegate);
			}
            /// <summary>
            /// Undoes DispId 152 when given the same delegate.
            /// </summary>
            [System.Runtime.InteropServices.DispId(153)]
			public void Remove_ContextMenuOpening(Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuOpening", _PageContent, ADelegate);
			}
            /// <summary>
            /// Works like Add_ContextMenuOpening but for ContextMenuClosing, under its own key
            /// string.
            /// </summary>
            [System.Runtime.InteropServices.DispId(154)]
	public void Add_ContextMenuClosing(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
	{
         // A null handler is ignored, so no wrapper is created that would call a null delegate.
         if (Event != null)
         {
		   	_PageContent.ContextMenuClosing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuClosing", _PageContent, Event, delegate(object sender, System.Windows.Controls.ContextMenuEventArgs e)
	        {
              Event(sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Detaches through TakeHandler, using the same three-part key as the add.
            /// </summary>
            [System.Runtime.InteropServices.DispId(155)]
	public void Remove_ContextMenuClosing(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
	{
         if (Event != null)
         {
		   	_PageContent.ContextMenuClosing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuClosing", _PageContent, Event, delegate(object sender, System.Windows.Controls.ContextMenuEventArgs e)
	        {
              Event(sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Native pointer registration for ContextMenuClosing.
            /// </summary>
            [System.Runtime.InteropServices.DispId(156)]
			public void Add_ContextMenuClosing(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuClosing",_PageContent, DelphiObject, FunctionPointer);
			}
            /// <summary>
            /// Undoes DispId 156 by event name and pointer.
            /// </summary>
            [System.Runtime.InteropServices.DispId(157)]
			public void Remove_ContextMenuClosing(IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuClosing", _PageContent, FunctionPointer);
			}
            /// <summary>
            /// Delegate registration for ContextMenuClosing.
            /// </summary>
            [System.Runtime.InteropServices.DispId(158)]
			public void Add_ContextMenuClosing(IntPtr DelphiObject, Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuClosing",_PageContent, DelphiObject, ADelegate);
			}
            /// <summary>
            /// Undoes DispId 158 when given the same delegate.
            /// </summary>
            [System.Runtime.InteropServices.DispId(159)]
			public void Remove_ContextMenuClosing(Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuClosing", _PageContent, ADelegate);
			}
            /// <summary>
            /// In WPF, Preview events tunnel toward the element before the matching bubbling event.
            /// A handler added here runs before one added through Add_MouseDown for the same press,
            /// and marking the event handled here stops ordinary MouseDown handlers from seeing it.
            /// </summary>
            [System.Runtime.InteropServices.DispId(160)]
	public void Add_PreviewMouseDown(MouseButtonEventHandler Event)
	{
         if (Event != null)
         {
		   	// KeepHandler is typed with System.Windows.Input.MouseButtonEventHandler, while the
		   	// caller's handler takes the VallaRel MouseButtonEventArgs.
		   	_PageContent.PreviewMouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", _PageContent, Event, delegate(object sender, System.Windows.Input.MouseButtonEventArgs e)
	        {
              // Each WPF MouseButtonEventArgs object is cast to
              // VallaRel.Windows.Input.MouseButtonEventArgs before the caller's handler sees it.
              Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Removes the PreviewMouseDown wrapper by the key (event name, _PageContent, Event).
            /// </summary>
            [System.Runtime.InteropServices.DispId(161)]
	public void Remove_PreviewMouseDown(MouseButtonEventHandler Event)
	{
         if (Event != null)
         {
		   	_PageContent.PreviewMouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", _PageContent, Event, delegate(object sender, System.Windows.Input.MouseButtonEventArgs e)
	        {
              Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Native pointer registration for PreviewMouseDown.
            /// </summary>
            [System.Runtime.InteropServices.DispId(162)]
			public void Add_PreviewMouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDown",_PageContent, DelphiObject, FunctionPointer);
			}
            /// <summary>
            /// Undoes DispId 162 by event name and pointer.
            /// </summary>
            [System.Runtime.InteropServices.DispId(163)]
			public void Remove_PreviewMouseDown(IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDown", _PageContent, FunctionPointer);
			}
            /// <summary>
            /// Delegate registration for PreviewMouseDown.
            /// </summary>
            [System.Runtime.InteropServices.DispId(164)]
			public void Add_PreviewMouseDown(IntPtr DelphiObject, Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDown",_PageContent, DelphiObject, ADelegate);
			}
            /// <summary>
            /// Undoes DispId 164 when given the same delegate.
            /// </summary>
            [System.Runtime.InteropServices.DispId(165)]
			public void Remove_PreviewMouseDown(Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDown", _PageContent, ADelegate);
			}
            /// <summary>
            /// Subscribes to the bubbling MouseDown, which is raised for any mouse button after
            /// PreviewMouseDown unless a preview handler marked it handled.
            /// </summary>
            [System.Runtime.InteropServices.DispId(166)]
	public void Add_MouseDown(MouseButtonEventHandler Event)
	{
         if (Event != null)
         {
		   	// The key string "MouseDown" differs from "PreviewMouseDown", so the two subscriptions
		   	// are tracked independently.
		   	_PageContent.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", _PageContent, Event, delegate(object sender, System.Windows.Input.MouseButtonEventArgs e)
	        {
              Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Detaches the MouseDown wrapper through TakeHandler.
            /// </summary>
            [System.Runtime.InteropServices.DispId(167)]
	public void Remove_MouseDown(MouseButtonEventHandler Event)
	{
         if (Event != null)
         {
		   	_PageContent.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", _PageContent, Event, delegate(object sender, System.Windows.Input.MouseButtonEventArgs e)
	        {
              Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Native pointer registration for MouseDown.
            /// </summary>
            [System.Runtime.InteropServices.DispId(168)]
			public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown",_PageContent, DelphiObject, FunctionPointer);
			}
            /// <summary>
            /// Undoes DispId 168 by event name and pointer.
            /// </summary>
            [System.Runtime.InteropServices.DispId(169)]
			public void Remove_MouseDown(IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _PageContent, FunctionPointer);
			}
            /// <summary>
            /// Delegate registration for MouseDown.
            /// </summary>
            [System.Runtime.InteropServices.DispId(170)]
			public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown",_PageContent, DelphiObject, ADelegate);
			}
            /// <summary>
            /// Undoes DispId 170 when given the same delegate.
            /// </summary>
            [System.Runtime.InteropServices.DispId(171)]
			public void Remove_MouseDown(Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _PageContent, ADelegate);
			}
            /// <summary>
            /// Subscribes to the tunneling PreviewMouseUp, which runs before MouseUp for the same
            /// button release.
            /// </summary>
            [System.Runtime.InteropServices.DispId(172)]
	public void Add_PreviewMouseUp(MouseButtonEventHandler Event)
	{
         if (Event != null)
         {
		   	_PageContent.PreviewMouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", _PageContent, Event, delegate(object sender, System.Windows.Input.MouseButtonEventArgs e)
	        {
              Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Removes the PreviewMouseUp wrapper kept under the same key.
            /// </summary>
            [System.Runtime.InteropServices.DispId(173)]
	public void Remove_PreviewMouseUp(MouseButtonEventHandler Event)
	{
         if (Event != null)
         {
		   	_PageContent.PreviewMouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", _PageContent, Event, delegate(object sender, System.Windows.Input.MouseButtonEventArgs e)
	        {
              Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Native pointer registration for PreviewMouseUp.
            /// </summary>
            [System.Runtime.InteropServices.DispId(174)]
			public void Add_PreviewMouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseUp",_PageContent, DelphiObject, FunctionPointer);
			}
            /// <summary>
            /// Undoes DispId 174 by event name and pointer.
            /// </summary>
            [System.Runtime.InteropServices.DispId(175)]
			public void Remove_PreviewMouseUp(IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseUp", _PageContent, FunctionPointer);
			}
            /// <summary>
            /// Delegate registration for PreviewMouseUp.
            /// </summary>
            [System.Runtime.InteropServices.DispId(176)]
			public void Add_PreviewMouseUp(IntPtr DelphiObject, Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseUp",_PageContent, DelphiObject, ADelegate);
			}
            /// <summary>
            /// Undoes DispId 176 when given the same delegate.
            /// </summary>
            [System.Runtime.InteropServices.DispId(177)]
			public void Remove_PreviewMouseUp(Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseUp", _PageContent, ADelegate);
			}
            /// <summary>
            /// Subscribes to the bubbling MouseUp for any button, wrapping the handler as the other
            /// mouse events do.
            /// </summary>
            [System.Runtime.InteropServices.DispId(178)]
	public void Add_MouseUp(MouseButtonEventHandler Event)
	{
         if (Event != null)
         {
		   	_PageContent.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", _PageContent, Event, delegate(object sender, System.Windows.Input.MouseButtonEventArgs e)
	        {
              Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Detaches the MouseUp wrapper through TakeHandler.
            /// </summary>
            [System.Runtime.InteropServices.DispId(179)]
	public void Remove_MouseUp(MouseButtonEventHandler Event)
	{
         if (Event != null)
         {
		   	_PageContent.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", _PageContent, Event, delegate(object sender, System.Windows.Input.MouseButtonEventArgs e)
	        {
              Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Native pointer registration for MouseUp.
            /// </summary>
            [System.Runtime.InteropServices.DispId(180)]
			public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp",_PageContent, DelphiObject, FunctionPointer);
			}
            /// <summary>
            /// Undoes DispId 180 by event name and pointer.
            /// </summary>
            [System.Runtime.InteropServices.DispId(181)]
			public void Remove_MouseUp(IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _PageContent, FunctionPointer);
			}
            /// <summary>
            /// Delegate registration for MouseUp.
            /// </summary>
            [System.Runtime.InteropServices.DispId(182)]
			public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp",_PageContent, DelphiObject, ADelegate);
			}
            /// <summary>
            /// Undoes DispId 182 when given the same delegate.
            /// </summary>
            [System.Runtime.InteropServices.DispId(183)]
			public void Remove_MouseUp(Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _PageContent, ADelegate);
			}
            /// <summary>
            /// Subscribes to PreviewMouseLeftButtonDown, which is specific to the left button; a
            /// handler here is not called for right or middle presses.
            /// </summary>
            [System.Runtime.InteropServices.DispId(184)]
	public void Add_PreviewMouseLeftButtonDown(MouseButtonEventHandler Event)
	{
         if (Event != null)
         {
		   	_PageContent.PreviewMouseLeftButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", _PageContent, Event, delegate(object sender, System.Windows.Input.MouseButtonEventArgs e)
	        {
              Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Removes the PreviewMouseLeftButtonDown wrapper.
            /// </summary>
            [System.Runtime.InteropServices.DispId(185)]
	public void Remove_PreviewMouseLeftButtonDown(MouseButtonEventHandler Event)
	{
         if (Event != null)
         {
		   	_PageContent.PreviewMouseLeftButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", _PageContent, Event, delegate(object sender, System.Windows.Input.MouseButtonEventArgs e)
	        {
              Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Native pointer registration for PreviewMouseLeftButtonDown.
            /// </summary>
            [System.Runtime.InteropServices.DispId(186)]
			public void Add_PreviewMouseLeftButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown",_PageContent, DelphiObject, FunctionPointer);
			}
            /// <summary>
            /// Undoes DispId 186 by event name and pointer.
            /// </summary>
            [System.Runtime.InteropServices.DispId(187)]
			public void Remove_PreviewMouseLeftButtonDown(IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", _PageContent, FunctionPointer);
			}
            /// <summary>
            /// Delegate registration for PreviewMouseLeftButtonDown.
            /// </summary>
            [System.Runtime.InteropServices.DispId(188)]
			public void Add_PreviewMouseLeftButtonDown(IntPtr DelphiObject, Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown",_PageContent, DelphiObject, ADelegate);
			}
            /// <summary>
            /// Undoes DispId 188 when given the same delegate.
            /// </summary>
            [System.Runtime.InteropServices.DispId(189)]
			public void Remove_PreviewMouseLeftButtonDown(Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", _PageContent, ADelegate);
			}
            /// <summary>
            /// Subscribes to MouseLeftButtonDown, the left-button event that WPF raises alongside
            /// MouseDown for the same press.
            /// </summary>
            [System.Runtime.InteropServices.DispId(190)]
	public void Add_MouseLeftButtonDown(MouseButtonEventHandler Event)
	{
         if (Event != null)
         {
		   	_PageContent.MouseLeftButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", _PageContent, Event, delegate(object sender, System.Windows.Input.MouseButtonEventArgs e)
	        {
              Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Detaches the MouseLeftButtonDown wrapper through TakeHandler.
            /// </summary>
            [System.Runtime.InteropServices.DispId(191)]
	public void Remove_MouseLeftButtonDown(MouseButtonEventHandler Event)
	{
         if (Event != null)
         {
		   	_PageContent.MouseLeftButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", _PageContent, Event, delegate(object sender, System.Windows.Input.MouseButtonEventArgs e)
	        {
              Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Native pointer registration for MouseLeftButtonDown.
            /// </summary>
            [System.Runtime.InteropServices.DispId(192)]
			public void Add_MouseLeftButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown",_PageContent, DelphiObject, FunctionPointer);
			}
            /// <summary>
            /// Undoes DispId 192 by event name and pointer.
            /// </summary>
            [System.Runtime.InteropServices.DispId(193)]
			public void Remove_MouseLeftButtonDown(IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", _PageContent, FunctionPointer);
			}
            /// <summary>
            /// Delegate registration for MouseLeftButtonDown.
            /// </summary>
            [System.Runtime.InteropServices.DispId(194)]
			public void Add_MouseLeftButtonDown(IntPtr DelphiObject, Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown",_PageContent, DelphiObject, ADelegate);
			}
            /// <summary>
            /// Undoes DispId 194 when given the same delegate.
            /// </summary>
            [System.Runtime.InteropServices.DispId(195)]
			public void Remove_MouseLeftButtonDown(Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", _PageContent, ADelegate);
			}
            /// <summary>
            /// Subscribes to PreviewMouseLeftButtonUp, the tunneling left-button release.
            /// </summary>
            [System.Runtime.InteropServices.DispId(196)]
	public void Add_PreviewMouseLeftButtonUp(MouseButtonEventHandler Event)
	{
         if (Event != null)
         {
		   	_PageContent.PreviewMouseLeftButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", _PageContent, Event, delegate(object sender, System.Windows.Input.MouseButtonEventArgs e)
	        {
              Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Removes the PreviewMouseLeftButtonUp wrapper.
            /// </summary>
            [System.Runtime.InteropServices.DispId(197)]
	public void Remove_PreviewMouseLeftButtonUp(MouseButtonEventHandler Event)
	{
         if (Event != null)
         {
		   	_PageContent.PreviewMouseLeftButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", _PageContent, Event, delegate(object sender, System.Windows.Input.MouseButtonEventArgs e)
	        {
              Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Native pointer registration for PreviewMouseLeftButtonUp.
            /// </summary>
            [System.Runtime.InteropServices.DispId(198)]
			public void Add_PreviewMouseLeftButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp",_PageContent, DelphiObject, FunctionPointer);
			}
            /// <summary>
            /// Undoes DispId 198 by event name and pointer.
            /// </summary>
            [System.Runtime.InteropServices.DispId(199)]
			public void Remove_PreviewMouseLeftButtonUp(IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", _PageContent, FunctionPointer);
			}
            /// <summary>
            /// Delegate registration for PreviewMouseLeftButtonUp.
            /// </summary>
            [System.Runtime.InteropServices.DispId(200)]
			public void Add_PreviewMouseLeftButtonUp(IntPtr DelphiObject, Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp",_PageContent, DelphiObject, ADelegate);
			}
            /// <summary>
            /// Undoes DispId 200 when given the same delegate.
            /// </summary>
            [System.Runtime.InteropServices.DispId(201)]
			public void Remove_PreviewMouseLeftButtonUp(Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", _PageContent, ADelegate);
			}
            /// <summary>
            /// Subscribes to MouseLeftButtonUp for left-button releases.
            /// </summary>
            [System.Runtime.InteropServices.DispId(202)]
	public void Add_MouseLeftButtonUp(MouseButtonEventHandler Event)
	{
         if (Event != null)
         {
		   	_PageContent.MouseLeftButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", _PageContent, Event, delegate(object sender, System.Windows.Input.MouseButtonEventArgs e)
	        {
              Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Detaches the MouseLeftButtonUp wrapper through TakeHandler.
            /// </summary>
            [System.Runtime.InteropServices.DispId(203)]
	public void Remove_MouseLeftButtonUp(MouseButtonEventHandler Event)
	{
         if (Event != null)
         {
		   	_PageContent.MouseLeftButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", _PageContent, Event, delegate(object sender, System.Windows.Input.MouseButtonEventArgs e)
	        {
              Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Native pointer registration for MouseLeftButtonUp.
            /// </summary>
            [System.Runtime.InteropServices.DispId(204)]
			public void Add_MouseLeftButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp",_PageContent, DelphiObject, FunctionPointer);
			}
            /// <summary>
            /// Undoes DispId 204 by event name and pointer.
            /// </summary>
            [System.Runtime.InteropServices.DispId(205)]
			public void Remove_MouseLeftButtonUp(IntPtr FunctionPointer)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", _PageContent, FunctionPointer);
			}
            /// <summary>
            /// Delegate registration for MouseLeftButtonUp.
            /// </summary>
            [System.Runtime.InteropServices.DispId(206)]
			public void Add_MouseLeftButtonUp(IntPtr DelphiObject, Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp",_PageContent, DelphiObject, ADelegate);
			}
            /// <summary>
            /// Undoes DispId 206 when given the same delegate.
            /// </summary>
            [System.Runtime.InteropServices.DispId(207)]
			public void Remove_MouseLeftButtonUp(Delegate ADelegate)
			{
			   ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", _PageContent, ADelegate);
			}
            /// <summary>
            /// Subscribes to PreviewMouseRightButtonDown, the tunneling right-button press, using
            /// the same wrapping and null check as the other typed overloads.
            /// </summary>
            [System.Runtime.InteropServices.DispId(208)]
	public void Add_PreviewMouseRightButtonDown(MouseButtonEventHandler Event)
	{
         if (Event != null)
         {
		   	// "PreviewMouseRightButtonDown" is the key that Remove_PreviewMouseRightButtonDown
		   	// must repeat exactly.
		   	_PageContent.PreviewMouseRightButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", _PageContent, Event, delegate(object sender, System.Windows.Input.MouseButtonEventArgs e)
	        {
              Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
	        });
        }
	}
            /// <summary>
            /// Removes the right-button preview wrapper through TakeHandler for the same Event.
            /// Like the other typed removals, it does nothing when Event is null.
            /// </summary>
            [System.Runtime.InteropServices.DispId(209)]
	public void Remove_PreviewMouseRightButtonDown(MouseButtonEventHandler Event)
	{
         if (Event != null)
         {
		   	_PageContent.PreviewMouseRightButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", _PageContent, Event, delegate(object sender, System.Windows.Input.MouseButtonEventArgs e)
	        {
              Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
	        });
        }
	}
	}
}
