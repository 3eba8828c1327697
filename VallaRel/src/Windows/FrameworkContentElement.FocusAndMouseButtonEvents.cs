/*
 * Exposes the focus, enabled-state, focusable-state, context-menu-closing and mouse-button events
 * of the wrapped _FrameworkContentElement to dispatch callers. Each event comes in up to three
 * forms. The first takes a .NET handler: a wrapper delegate from
 * ClrEventCallbacks.Instance.KeepHandler is attached directly to the element's event, and
 * TakeHandler hands back the delegate to detach. The other two take a raw function pointer or a
 * Delegate, each paired with an owner pointer, and pass them to the shared
 * ClrEventCallbacks.Instance registry, which does the attaching. Every method works on the same
 * element field. Each Add has a Remove partner that has to be called with the same handler,
 * pointer or delegate to undo it.
 */
using System;
using System.Windows;

namespace VallaRel.Windows
{
    public partial class FrameworkContentElement : IClrObject
    {
        /// <summary>
        /// Removes a ContextMenuClosing registration that was made with a function pointer. Only
        /// the event name, the element and the pointer are passed, and the owner pointer given when
        /// registering is not, so these three values are all the registry gets to find the entry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(103)]
        public void Remove_ContextMenuClosing(IntPtr FunctionPointer)
        {
            // The event name string and this._FrameworkContentElement have to match the values
            // used when registering, because together with the pointer they are the only arguments
            // UnRegisterEventCallBack receives.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuClosing",this._FrameworkContentElement,FunctionPointer);
        }
        
        /// <summary>
        /// Registers a managed Delegate with an owner pointer for ContextMenuClosing. Unlike the
        /// typed Add_ methods below, nothing here touches the element's event, and there is no null
        /// check, so a null delegate reaches RegisterEventCallBack as is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(104)]
        public void Add_ContextMenuClosing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuClosing",this._FrameworkContentElement , DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Undoes Add_ContextMenuClosing(IntPtr, Delegate). The caller has to pass the same
        /// Delegate it registered, since the owner pointer is not supplied on removal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(105)]
        public void Remove_ContextMenuClosing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuClosing", this._FrameworkContentElement, ADelegate);
        }
		
		/// <summary>
		/// The six GotFocus methods take dispatch ids 106 to 111 in a fixed order: typed handler
		/// add and remove, pointer-pair add and pointer remove, then pointer-plus-Delegate add and
		/// Delegate remove. Every later event repeats this order with the next six ids, so
		/// renumbering one id breaks callers that bind by id.
		/// </summary>
		[System.Runtime.InteropServices.DispId(106)]
        public void Add_GotFocus(RoutedEventHandler Event)
        {
			// A null handler is skipped entirely. Without the check, the lambda would still be
			// attached and would throw NullReferenceException from Event.Invoke every time
			// GotFocus fired. The element holds whatever delegate KeepHandler returns, not the
			// caller's handler itself, and KeepHandler also receives the event name, the element
			// and the caller's handler.
			if (Event != null) 
				this._FrameworkContentElement.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("GotFocus", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }
		
		/// <summary>
		/// Detaches a handler added through Add_GotFocus(RoutedEventHandler). The same null check
		/// keeps the two methods symmetric, so removing null does nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(107)]
        public void Remove_GotFocus(RoutedEventHandler Event)
        {
			// The lambda written here is a new closure object on each call, so it never equals the
			// delegate attached earlier. The -= only detaches something if TakeHandler returns
			// that earlier delegate for the same name, element and handler. Removing a delegate
			// that was never attached leaves GotFocus unchanged without raising an error.
			if (Event != null) 
				this._FrameworkContentElement.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("GotFocus", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }

        /// <summary>
        /// Function-pointer form of GotFocus. The owner pointer and the function pointer go to the
        /// registry untouched, and no check for a null or zero pointer happens here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(108)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Unlike the typed form, this registers nothing on the element directly. All
            // attaching, if any, happens inside RegisterEventCallBack.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", this._FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Removal is keyed by name, element and pointer only. The owner pointer from
        /// Add_GotFocus(IntPtr, IntPtr) is not passed back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(109)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", this._FrameworkContentElement, FunctionPointer);
        }
        
        /// <summary>
        /// Same as the pointer pair, except that the callback arrives as a managed Delegate. Its
        /// removal partner is Remove_GotFocus(Delegate), not the pointer overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(110)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", this._FrameworkContentElement , DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Must receive the very Delegate instance given to Add_GotFocus(IntPtr, Delegate), because
        /// that is the only callback value UnRegisterEventCallBack gets.
        /// </summary>
        [System.Runtime.InteropServices.DispId(111)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", this._FrameworkContentElement, ADelegate);
        }
		
		/// <summary>
		/// LostFocus repeats the GotFocus layout six ids later: 106 + 6 = 112. It therefore spans
		/// ids 112 to 117, and the typed add again wraps the caller's handler through KeepHandler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(112)]
        public void Add_LostFocus(RoutedEventHandler Event)
        {
			// The null check again prevents attaching a wrapper whose Event.Invoke would throw
			// when LostFocus fires.
			if (Event != null) 
				this._FrameworkContentElement.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("LostFocus", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }
		
		/// <summary>
		/// Detaching works only through the delegate TakeHandler returns. The inline lambda is just
		/// an argument here, because a new lambda never compares equal to the one built in
		/// Add_LostFocus.
		/// </summary>
		[System.Runtime.InteropServices.DispId(113)]
        public void Remove_LostFocus(RoutedEventHandler Event)
        {
			if (Event != null) 
				this._FrameworkContentElement.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("LostFocus", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }

        /// <summary>
        /// Pointer-pair registration for LostFocus. The string "LostFocus" is the only value that
        /// tells the registry which event this is, so a misspelling here would not be caught by the
        /// compiler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(114)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", this._FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pair this only with registrations made through Add_LostFocus(IntPtr, IntPtr), because
        /// the Delegate form is removed by Remove_LostFocus(Delegate).
        /// </summary>
        [System.Runtime.InteropServices.DispId(115)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", this._FrameworkContentElement, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate-plus-owner form of LostFocus, handed to the registry without a null check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(116)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", this._FrameworkContentElement , DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Undoes Add_LostFocus(IntPtr, Delegate) using the same Delegate instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(117)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", this._FrameworkContentElement, ADelegate);
        }
		
		/// <summary>
		/// IsEnabledChanged uses DependencyPropertyChangedEventHandler rather than a routed
		/// handler. The lambda still just forwards sender and the
		/// DependencyPropertyChangedEventArgs value to the caller's handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(118)]
        public void Add_IsEnabledChanged(DependencyPropertyChangedEventHandler Event)
        {
			// Only a non-null handler gets wrapped. The generic argument fixes the type
			// KeepHandler returns, so it matches the element's IsEnabledChanged event.
			if (Event != null) 
				this._FrameworkContentElement.IsEnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }
		
		/// <summary>
		/// Uses the same name, element and handler as Add_IsEnabledChanged, so TakeHandler can
		/// return the wrapper that was attached there.
		/// </summary>
		[System.Runtime.InteropServices.DispId(119)]
        public void Remove_IsEnabledChanged(DependencyPropertyChangedEventHandler Event)
        {
			// If no wrapper was kept for this handler, whatever TakeHandler returns is removed,
			// and removing a delegate that is not attached leaves the event as it was.
			if (Event != null) 
				this._FrameworkContentElement.IsEnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }

        /// <summary>
        /// Ids 120 to 123 cover the registry forms of IsEnabledChanged, following the same order as
        /// GotFocus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(120)]
        public void Add_IsEnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsEnabledChanged", this._FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Removes by pointer only, so the owner pointer from the add call plays no part in finding
        /// the entry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(121)]
        public void Remove_IsEnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsEnabledChanged", this._FrameworkContentElement, FunctionPointer);
        }
        
        /// <summary>
        /// The Delegate variant of IsEnabledChanged. Its removal partner is
        /// Remove_IsEnabledChanged(Delegate).
        /// </summary>
        [System.Runtime.InteropServices.DispId(122)]
        public void Add_IsEnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsEnabledChanged", this._FrameworkContentElement , DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// The Delegate passed here has to be the one registered, because no owner pointer is
        /// given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(123)]
        public void Remove_IsEnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsEnabledChanged", this._FrameworkContentElement, ADelegate);
        }
		
		/// <summary>
		/// FocusableChanged takes ids 124 to 129 and mirrors IsEnabledChanged, including the
		/// DependencyPropertyChangedEventHandler signature.
		/// </summary>
		[System.Runtime.InteropServices.DispId(124)]
        public void Add_FocusableChanged(DependencyPropertyChangedEventHandler Event)
        {
			// A null handler is ignored. Otherwise the wrapper from KeepHandler is attached to
			// FocusableChanged.
			if (Event != null) 
				this._FrameworkContentElement.FocusableChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }
		
		/// <summary>
		/// The removal counterpart of Add_FocusableChanged(DependencyPropertyChangedEventHandler).
		/// It has to be called with the same handler instance to find the kept wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(125)]
        public void Remove_FocusableChanged(DependencyPropertyChangedEventHandler Event)
        {
			if (Event != null) 
				this._FrameworkContentElement.FocusableChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }

        /// <summary>
        /// Pointer-pair registration for FocusableChanged. The values reach the registry unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispId(126)]
        public void Add_FocusableChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FocusableChanged", this._FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Undoes the pointer-pair registration using the event name, the element and the function
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(127)]
        public void Remove_FocusableChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FocusableChanged", this._FrameworkContentElement, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate-plus-owner registration for FocusableChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(128)]
        public void Add_FocusableChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FocusableChanged", this._FrameworkContentElement , DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Removes by the Delegate passed to Add_FocusableChanged(IntPtr, Delegate).
        /// </summary>
        [System.Runtime.InteropServices.DispId(129)]
        public void Remove_FocusableChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FocusableChanged", this._FrameworkContentElement, ADelegate);
        }
		
		/// <summary>
		/// The handler type is VallaRel.Windows.Input.MouseButtonEventHandler, not the WPF type.
		/// The lambda lets the element's event accept it by forwarding sender and arguments.
		/// </summary>
		[System.Runtime.InteropServices.DispId(130)]
        public void Add_PreviewMouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
			// The generic argument names the System.Windows.Input handler type, so the delegate
			// KeepHandler returns can be added to PreviewMouseDown, while the caller's own handler
			// is passed alongside. A null handler is skipped, because the wrapper would otherwise
			// throw on every mouse press.
			if (Event != null) 
				this._FrameworkContentElement.PreviewMouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }
		
		/// <summary>
		/// PreviewMouseDown is the tunnelling counterpart raised before MouseDown. Its removal
		/// follows the same TakeHandler rule: only the delegate kept at add time can be detached.
		/// </summary>
		[System.Runtime.InteropServices.DispId(131)]
        public void Remove_PreviewMouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
			// The lambda is a new closure object on each call, so removal depends entirely on
			// TakeHandler returning the wrapper attached in Add_PreviewMouseDown.
			if (Event != null) 
				this._FrameworkContentElement.PreviewMouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }

        /// <summary>
        /// Ids 132 to 135 are the registry forms of PreviewMouseDown. The typed pair before them
        /// holds ids 130 and 131.
        /// </summary>
        [System.Runtime.InteropServices.DispId(132)]
        public void Add_PreviewMouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDown", this._FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Removal is keyed by name, element and pointer, without the owner pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(133)]
        public void Remove_PreviewMouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDown", this._FrameworkContentElement, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate-plus-owner registration for PreviewMouseDown, passed through without a null
        /// check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(134)]
        public void Add_PreviewMouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDown", this._FrameworkContentElement , DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Must receive the Delegate instance registered through Add_PreviewMouseDown(IntPtr,
        /// Delegate).
        /// </summary>
        [System.Runtime.InteropServices.DispId(135)]
        public void Remove_PreviewMouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDown", this._FrameworkContentElement, ADelegate);
        }
		
		/// <summary>
		/// MouseDown, ids 136 to 141, is the bubbling event that follows PreviewMouseDown. A
		/// handler attached to both runs once per event for the same press.
		/// </summary>
		[System.Runtime.InteropServices.DispId(136)]
        public void Add_MouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
			// Wraps a non-null VallaRel handler in the WPF handler type through KeepHandler before
			// attaching it to MouseDown.
			if (Event != null) 
				this._FrameworkContentElement.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }
		
		/// <summary>
		/// Detaches the MouseDown wrapper that KeepHandler stored for this handler. A handler that
		/// was never added results in a removal that changes nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(137)]
        public void Remove_MouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
			if (Event != null) 
				this._FrameworkContentElement.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }

        /// <summary>
        /// Pointer-pair registration for MouseDown. The name string is what selects the event in
        /// the registry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(138)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", this._FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer-keyed removal for MouseDown. The owner pointer is not passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(139)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", this._FrameworkContentElement, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate form of MouseDown registration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(140)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", this._FrameworkContentElement , DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Removes the MouseDown Delegate registration by the same Delegate instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(141)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", this._FrameworkContentElement, ADelegate);
        }
		
		/// <summary>
		/// PreviewMouseUp takes ids 142 to 147 and follows the mouse-down layout exactly.
		/// </summary>
		[System.Runtime.InteropServices.DispId(142)]
        public void Add_PreviewMouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
			// A null handler is skipped. Otherwise the converted wrapper is attached to
			// PreviewMouseUp.
			if (Event != null) 
				this._FrameworkContentElement.PreviewMouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }
		
		/// <summary>
		/// Calls TakeHandler with the same name, element and handler as the add call, so the kept
		/// wrapper can be removed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(143)]
        public void Remove_PreviewMouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
			if (Event != null) 
				this._FrameworkContentElement.PreviewMouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }

        /// <summary>
        /// Registry form of PreviewMouseUp with an owner pointer and a function pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(144)]
        public void Add_PreviewMouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseUp", this._FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Undoes Add_PreviewMouseUp(IntPtr, IntPtr) by pointer alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(145)]
        public void Remove_PreviewMouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseUp", this._FrameworkContentElement, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate-plus-owner registration for PreviewMouseUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(146)]
        public void Add_PreviewMouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseUp", this._FrameworkContentElement , DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate-keyed removal for PreviewMouseUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(147)]
        public void Remove_PreviewMouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseUp", this._FrameworkContentElement, ADelegate);
        }
		
		/// <summary>
		/// MouseUp, ids 148 to 153, is the bubbling partner of PreviewMouseUp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(148)]
        public void Add_MouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
			// A null check is followed by a KeepHandler wrapper attached to MouseUp.
			if (Event != null) 
				this._FrameworkContentElement.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }
		
		/// <summary>
		/// Removal succeeds only for the wrapper TakeHandler returns from what Add_MouseUp kept.
		/// </summary>
		[System.Runtime.InteropServices.DispId(149)]
        public void Remove_MouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
			if (Event != null) 
				this._FrameworkContentElement.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }

        /// <summary>
        /// Pointer-pair registration for MouseUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(150)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", this._FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Removes the MouseUp pointer registration using name, element and pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(151)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", this._FrameworkContentElement, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate form of MouseUp registration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(152)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", this._FrameworkContentElement , DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Must receive the same Delegate that was registered for MouseUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(153)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", this._FrameworkContentElement, ADelegate);
        }
		
		/// <summary>
		/// The left-button events start here at id 154. Each of the four left-button events and the
		/// two right-button events still uses six ids, so PreviewMouseLeftButtonDown spans 154 to
		/// 159.
		/// </summary>
		[System.Runtime.InteropServices.DispId(154)]
        public void Add_PreviewMouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
			// The handler is converted to the WPF MouseButtonEventHandler type through the
			// KeepHandler wrapper. A null handler is not attached.
			if (Event != null) 
				this._FrameworkContentElement.PreviewMouseLeftButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }
		
		/// <summary>
		/// Detaching relies on TakeHandler returning the wrapper that
		/// Add_PreviewMouseLeftButtonDown attached.
		/// </summary>
		[System.Runtime.InteropServices.DispId(155)]
        public void Remove_PreviewMouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
			if (Event != null) 
				this._FrameworkContentElement.PreviewMouseLeftButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }

        /// <summary>
        /// Pointer-pair registration for PreviewMouseLeftButtonDown. The long name string must
        /// match the one in the Remove calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(156)]
        public void Add_PreviewMouseLeftButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", this._FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer-keyed removal for PreviewMouseLeftButtonDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(157)]
        public void Remove_PreviewMouseLeftButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", this._FrameworkContentElement, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate-plus-owner registration for PreviewMouseLeftButtonDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(158)]
        public void Add_PreviewMouseLeftButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", this._FrameworkContentElement , DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Removes the matching PreviewMouseLeftButtonDown Delegate registration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(159)]
        public void Remove_PreviewMouseLeftButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", this._FrameworkContentElement, ADelegate);
        }
		
		/// <summary>
		/// MouseLeftButtonDown spans ids 160 to 165: 154 + 6 = 160.
		/// </summary>
		[System.Runtime.InteropServices.DispId(160)]
        public void Add_MouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
			// Attaches a KeepHandler wrapper for a non-null handler to MouseLeftButtonDown.
			if (Event != null) 
				this._FrameworkContentElement.MouseLeftButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }
		
		/// <summary>
		/// Mirrors Add_MouseLeftButtonDown with TakeHandler and -=.
		/// </summary>
		[System.Runtime.InteropServices.DispId(161)]
        public void Remove_MouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
			if (Event != null) 
				this._FrameworkContentElement.MouseLeftButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }

        /// <summary>
        /// Pointer-pair registration for MouseLeftButtonDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(162)]
        public void Add_MouseLeftButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", this._FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer-keyed removal for MouseLeftButtonDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(163)]
        public void Remove_MouseLeftButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", this._FrameworkContentElement, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate form of MouseLeftButtonDown registration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(164)]
        public void Add_MouseLeftButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", this._FrameworkContentElement , DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate-keyed removal for MouseLeftButtonDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(165)]
        public void Remove_MouseLeftButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", this._FrameworkContentElement, ADelegate);
        }
		
		/// <summary>
		/// PreviewMouseLeftButtonUp spans ids 166 to 171.
		/// </summary>
		[System.Runtime.InteropServices.DispId(166)]
        public void Add_PreviewMouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
			// Wraps and attaches a non-null handler to PreviewMouseLeftButtonUp.
			if (Event != null) 
				this._FrameworkContentElement.PreviewMouseLeftButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }
		
		/// <summary>
		/// Removes the kept PreviewMouseLeftButtonUp wrapper for the same handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(167)]
        public void Remove_PreviewMouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
			if (Event != null) 
				this._FrameworkContentElement.PreviewMouseLeftButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }

        /// <summary>
        /// Pointer-pair registration for PreviewMouseLeftButtonUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(168)]
        public void Add_PreviewMouseLeftButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", this._FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer-keyed removal for PreviewMouseLeftButtonUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(169)]
        public void Remove_PreviewMouseLeftButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", this._FrameworkContentElement, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate-plus-owner registration for PreviewMouseLeftButtonUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(170)]
        public void Add_PreviewMouseLeftButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", this._FrameworkContentElement , DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate-keyed removal for PreviewMouseLeftButtonUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(171)]
        public void Remove_PreviewMouseLeftButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", this._FrameworkContentElement, ADelegate);
        }
		
		/// <summary>
		/// MouseLeftButtonUp spans ids 172 to 177.
		/// </summary>
		[System.Runtime.InteropServices.DispId(172)]
        public void Add_MouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
			// Attaches the KeepHandler wrapper to MouseLeftButtonUp when a handler is given.
			if (Event != null) 
				this._FrameworkContentElement.MouseLeftButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }
		
		/// <summary>
		/// Detaches the MouseLeftButtonUp wrapper that TakeHandler returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(173)]
        public void Remove_MouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
			if (Event != null) 
				this._FrameworkContentElement.MouseLeftButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }

        /// <summary>
        /// Pointer-pair registration for MouseLeftButtonUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(174)]
        public void Add_MouseLeftButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", this._FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer-keyed removal for MouseLeftButtonUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(175)]
        public void Remove_MouseLeftButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", this._FrameworkContentElement, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate form of MouseLeftButtonUp registration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(176)]
        public void Add_MouseLeftButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", this._FrameworkContentElement , DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate-keyed removal for MouseLeftButtonUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(177)]
        public void Remove_MouseLeftButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", this._FrameworkContentElement, ADelegate);
        }
		
		/// <summary>
		/// The right-button events begin at id 178. PreviewMouseRightButtonDown takes 178 to 183.
		/// </summary>
		[System.Runtime.InteropServices.DispId(178)]
        public void Add_PreviewMouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
			// A non-null handler is wrapped by KeepHandler and attached to
			// PreviewMouseRightButtonDown.
			if (Event != null) 
				this._FrameworkContentElement.PreviewMouseRightButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }
		
		/// <summary>
		/// Removes the wrapper kept for this handler on PreviewMouseRightButtonDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(179)]
        public void Remove_PreviewMouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
			if (Event != null) 
				this._FrameworkContentElement.PreviewMouseRightButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }

        /// <summary>
        /// Pointer-pair registration for PreviewMouseRightButtonDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(180)]
        public void Add_PreviewMouseRightButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", this._FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer-keyed removal for PreviewMouseRightButtonDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(181)]
        public void Remove_PreviewMouseRightButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", this._FrameworkContentElement, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate-plus-owner registration for PreviewMouseRightButtonDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(182)]
        public void Add_PreviewMouseRightButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", this._FrameworkContentElement , DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate-keyed removal for PreviewMouseRightButtonDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(183)]
        public void Remove_PreviewMouseRightButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", this._FrameworkContentElement, ADelegate);
        }
		
		/// <summary>
		/// MouseRightButtonDown takes the last six ids, 184 to 189.
		/// </summary>
		[System.Runtime.InteropServices.DispId(184)]
        public void Add_MouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
			// Attaches a KeepHandler wrapper for a non-null handler to MouseRightButtonDown.
			if (Event != null) 
				this._FrameworkContentElement.MouseRightButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }
		
		/// <summary>
		/// Detaches it through TakeHandler with the same name, element and handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(185)]
        public void Remove_MouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
			if (Event != null) 
				this._FrameworkContentElement.MouseRightButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", this._FrameworkContentElement, Event, (sender, e)=> Event.Invoke(sender, e));
        }

        /// <summary>
        /// Pointer-pair registration for MouseRightButtonDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(186)]
        public void Add_MouseRightButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", this._FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer-keyed removal for MouseRightButtonDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(187)]
        public void Remove_MouseRightButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", this._FrameworkContentElement, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate form of MouseRightButtonDown registration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(188)]
        public void Add_MouseRightButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", this._FrameworkContentElement , DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate-keyed removal for MouseRightButtonDown. Id 189 ends the numbering in this file.
        /// </summary>
        [System.Runtime.InteropServices.DispId(189)]
        public void Remove_MouseRightButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", this._FrameworkContentElement, ADelegate);
        }
	}
}
