namespace VallaRel.Web.UI.Design.WebControls
{
    using global::System.Runtime.InteropServices;
    using global::System;
    
    /// <summary>
    /// Class that maps to a .Net class derived from System.Object
    /// </summary>
    public partial class ParameterEditorUserControl : IClrObject
    {
        /// <summary>
        /// Unregister a callback for the "KeyDown" event.
        /// </summary>
        /// <param name="FunctionPointer">A pointer to the Win32 Method that will get called when the event occurs</param>
        [DispId(371)]
        public void Remove_KeyDown(
                            global::System.IntPtr FunctionPointer)
        {
            // The DispId values on these methods are what late-bound COM clients use to make
            // calls, so a number must not change or be reused once clients depend on it. Overloads
            // that share a name are told apart only by their separate DispIds. This call
            // identifies the entry by event name, control and function pointer. The DelphiObject
            // given at registration is not passed here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ParameterEditorUserControl, FunctionPointer);
        }
        
        /// <summary>
        /// Register a callback for the "KeyDown" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="ADelegate">Must be a pointer to a method with same parameter list as <see cref="global::System.Windows.Forms.KeyEventHandler"/></param>
        [DispId(372)]
        public void Add_KeyDown(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
        {
            // ADelegate arrives typed as System.Delegate, so the compiler cannot check that its
            // parameters match KeyEventHandler, and this method does not check them either.
            // Neither argument is tested for null or zero before being handed on.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Unregister a callback for the "KeyDown" event.
        /// </summary>
        /// <param name="ADelegate">The method that was passed as the delegate to Add_KeyDown.</param>
        [DispId(373)]
        public void Remove_KeyDown(
                            global::System.Delegate ADelegate)
        {
            // Only the delegate identifies the entry to remove. No DelphiObject or pointer is
            // supplied, so this must be the same delegate instance given to Add_KeyDown.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ParameterEditorUserControl, ADelegate);
        }
        
        /// <summary>
        /// Register a callback for the "KeyPress" event.
        /// </summary>
        /// <param name="Event">Your C# method that will handle the event.</param>
        [DispId(374)]
        public void Add_KeyPress(VallaRel.Windows.Forms.KeyPressEventHandler Event)
        {
            // A null handler is ignored silently. Nothing is subscribed and no exception reaches
            // the COM caller.
            if(Event != null)
            {
                // The wrapper lambda captures Event, so the control's KeyPress list keeps the
                // handler and its target reachable until the wrapper is removed. Each call adds a
                // new wrapper, so passing the same handler twice makes it run twice per key press.
                // On every raise the arguments are converted to the VallaRel KeyPressEventArgs. An
                // exception from that conversion or from the handler propagates into the code that
                // raised KeyPress.
                _ParameterEditorUserControl.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ParameterEditorUserControl, Event, new global::System.Windows.Forms.KeyPressEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.KeyPressEventArgs)e)));
            }
        }
        
        /// <summary>
        /// Unregister a callback for the "KeyPress" event.
        /// </summary>
        /// <param name="Event">Must be the exact same value that was passed to Add_KeyPress.</param>
        [DispId(375)]
        public void Remove_KeyPress(VallaRel.Windows.Forms.KeyPressEventHandler Event)
        {
            // Null is ignored, matching Add_KeyPress.
            if(Event != null)
            {
                // Subtracting a delegate that is not in the event's invocation list leaves the
                // list unchanged and does not throw.
                _ParameterEditorUserControl.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ParameterEditorUserControl, Event, new global::System.Windows.Forms.KeyPressEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.KeyPressEventArgs)e)));
            }
        }
        
        /// <summary>
        /// Register a callback for the "KeyPress" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="FunctionPointer">A pointer to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.Windows.Forms.KeyPressEventHandler"/></param>
        [DispId(376)]
        public void Add_KeyPress(global::System.IntPtr DelphiObject, 
                            global::System.IntPtr FunctionPointer)
        {
            // The native method is called with the KeyPressEventHandler parameter list. The
            // DelphiObject pointer is passed along with it, and this method reads neither value.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Unregister a callback for the "KeyPress" event.
        /// </summary>
        /// <param name="FunctionPointer">A pointer to your Win32 method that was passed as an argument to Add_KeyPress.</param>
        [DispId(377)]
        public void Remove_KeyPress(
                            global::System.IntPtr FunctionPointer)
        {
            // The pointer must equal the one registered for "KeyPress". A pointer registered under
            // another event name is a different entry.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _ParameterEditorUserControl, FunctionPointer);
        }
        
        /// <summary>
        /// Register a callback for the "KeyPress" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="ADelegate">A delegate to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.Windows.Forms.KeyPressEventHandler"/></param>
        [DispId(378)]
        public void Add_KeyPress(global::System.IntPtr DelphiObject, 
                            global::System.Delegate ADelegate)
        {
            // This overload takes the same DelphiObject as the pointer form, but the handler is
            // passed as a Delegate instance instead of a raw address.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Unregister a callback for the "KeyPress" event.
        /// </summary>
        /// <param name="ADelegate">The delegate that was passed to Add_KeyPress.</param>
        [DispId(379)]
        public void Remove_KeyPress(
                            global::System.Delegate ADelegate)
        {
            // The event name string here and in both KeyPress registration overloads must stay
            // spelled the same, because it is the only thing naming the event in these calls.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _ParameterEditorUserControl, ADelegate);
        }
        
        /// <summary>
        /// Register a callback for the "KeyUp" event.
        /// </summary>
        /// <param name="Event">Your C# method that will handle the event.</param>
        [DispId(380)]
        public void Add_KeyUp(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            // Passing null leaves the KeyUp subscriptions unchanged.
            if(Event != null)
            {
                // The handler runs synchronously on the thread that raises KeyUp. Windows Forms
                // raises it on the thread that owns the control's window. A handler that blocks
                // holds up message processing for that thread.
                _ParameterEditorUserControl.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ParameterEditorUserControl, Event, new global::System.Windows.Forms.KeyEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.KeyEventArgs)e)));
            }
        }
        
        /// <summary>
        /// Unregister a callback for the "KeyUp" event.
        /// </summary>
        /// <param name="Event">Must be the exact same value that was passed to Add_KeyUp.</param>
        [DispId(381)]
        public void Remove_KeyUp(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            // Null input is a no-op, as in Add_KeyUp.
            if(Event != null)
            {
                // ClrEventCallbacks hands back the delegate that Add_KeyUp subscribed for this
                // handler, so this detaches it.
                _ParameterEditorUserControl.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ParameterEditorUserControl, Event, new global::System.Windows.Forms.KeyEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.KeyEventArgs)e)));
            }
        }
        
        /// <summary>
        /// Register a callback for the "KeyUp" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="FunctionPointer">A pointer to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.Windows.Forms.KeyEventHandler"/></param>
        [DispId(382)]
        public void Add_KeyUp(global::System.IntPtr DelphiObject, 
                            global::System.IntPtr FunctionPointer)
        {
            // Zero values for either pointer are not rejected here and go to the registry
            // unchanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Unregister a callback for the "KeyUp" event.
        /// </summary>
        /// <param name="FunctionPointer">Must be the exact same value that was passed to Add_KeyUp.</param>
        [DispId(383)]
        public void Remove_KeyUp(
                            global::System.IntPtr FunctionPointer)
        {
            // The entry is matched by function pointer under "KeyUp". Removal does not involve the
            // DelphiObject.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ParameterEditorUserControl, FunctionPointer);
        }
        
        /// <summary>
        /// Register a callback for the "KeyUp" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="ADelegate">A delegate to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.Windows.Forms.KeyEventHandler"/></param>
        [DispId(384)]
        public void Add_KeyUp(global::System.IntPtr DelphiObject, 
                            global::System.Delegate ADelegate)
        {
            // ADelegate must accept KeyEventHandler's parameters. That is not enforced at this
            // call because the parameter is typed as System.Delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Unregister a callback for the "KeyUp" event.
        /// </summary>
        /// <param name="ADelegate">The delegate that was passed to Add_KeyUp.</param>
        [DispId(385)]
        public void Remove_KeyUp(
                            global::System.Delegate ADelegate)
        {
            // This should be the delegate instance passed to Add_KeyUp, because nothing else
            // identifies the entry.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ParameterEditorUserControl, ADelegate);
        }
        
        /// <summary>
        /// Register a callback for the "Layout" event.
        /// </summary>
        /// <param name="Event">Your C# method that will handle the event.</param>
        [DispId(386)]
        public void Add_Layout(VallaRel.Windows.Forms.LayoutEventHandler Event)
        {
            // A null handler is skipped, so no wrapper is created.
            if(Event != null)
            {
                // Layout can fire many times during sizing and control changes. Each raise
                // converts the arguments and calls the handler once per wrapper subscribed.
                _ParameterEditorUserControl.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ParameterEditorUserControl, Event, new global::System.Windows.Forms.LayoutEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.LayoutEventArgs)e)));
            }
        }
        
        /// <summary>
        /// Unregister a callback for the "Layout" event.
        /// </summary>
        /// <param name="Event">Must be the exact same value that was passed to Add_Layout.</param>
        [DispId(387)]
        public void Remove_Layout(VallaRel.Windows.Forms.LayoutEventHandler Event)
        {
            // Null is ignored, as in Add_Layout.
            if(Event != null)
            {
                // The event list is left unchanged when no equal delegate is found.
                _ParameterEditorUserControl.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ParameterEditorUserControl, Event, new global::System.Windows.Forms.LayoutEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.LayoutEventArgs)e)));
            }
        }
        
        /// <summary>
        /// Register a callback for the "Layout" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="FunctionPointer">A pointer to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.Windows.Forms.LayoutEventHandler"/></param>
        [DispId(388)]
        public void Add_Layout(global::System.IntPtr DelphiObject, 
                            global::System.IntPtr FunctionPointer)
        {
            // The native method must take LayoutEventHandler's parameters. "Layout" is the name
            // used by the matching removal overloads.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Unregister a callback for the "Layout" event.
        /// </summary>
        /// <param name="FunctionPointer">Must be the exact same value that was passed to Add_Layout.</param>
        [DispId(389)]
        public void Remove_Layout(
                            global::System.IntPtr FunctionPointer)
        {
            // The pointer identifies the entry under "Layout". The DelphiObject is not part of
            // this call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _ParameterEditorUserControl, FunctionPointer);
        }
        
        /// <summary>
        /// Register a callback for the "Layout" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="ADelegate">A delegate to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.Windows.Forms.LayoutEventHandler"/></param>
        [DispId(390)]
        public void Add_Layout(global::System.IntPtr DelphiObject, 
                            global::System.Delegate ADelegate)
        {
            // ADelegate is passed on unchecked, together with DelphiObject, for the "Layout"
            // event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Unregister a callback for the "Layout" event.
        /// </summary>
        /// <param name="ADelegate">The delegate that was passed to Add_Layout.</param>
        [DispId(391)]
        public void Remove_Layout(
                            global::System.Delegate ADelegate)
        {
            // The same delegate instance given to Add_Layout is expected here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _ParameterEditorUserControl, ADelegate);
        }
        
        /// <summary>
        /// Register a callback for the "Leave" event.
        /// </summary>
        /// <param name="Event">Your C# method that will handle the event.</param>
        [DispId(392)]
        public void Add_Leave(VallaRel.EventHandler Event)
        {
            // This method only subscribes when the handler is not null.
            if(Event != null)
            {
                // Leave uses the plain System.EventHandler shape. The arguments are converted to
                // VallaRel EventArgs before the handler is called.
                _ParameterEditorUserControl.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _ParameterEditorUserControl, Event, new global::System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
            }
        }
        
        /// <summary>
        /// Unregister a callback for the "Leave" event.
        /// </summary>
        /// <param name="Event">Must be the exact same value that was passed to Add_Leave.</param>
        [DispId(393)]
        public void Remove_Leave(VallaRel.EventHandler Event)
        {
            // Null is a no-op here.
            if(Event != null)
            {
                // Subtracting a delegate that is absent from Leave's list does not throw.
                _ParameterEditorUserControl.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _ParameterEditorUserControl, Event, new global::System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
            }
        }
        
        /// <summary>
        /// Register a callback for the "Leave" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="FunctionPointer">A pointer to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.EventHandler"/></param>
        [DispId(394)]
        public void Add_Leave(global::System.IntPtr DelphiObject, 
                            global::System.IntPtr FunctionPointer)
        {
            // The native method must match System.EventHandler's parameter list. Neither pointer
            // is validated here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Unregister a callback for the "Leave" event.
        /// </summary>
        /// <param name="FunctionPointer">Must be the exact same value that was passed to Add_Leave.</param>
        [DispId(395)]
        public void Remove_Leave(
                            global::System.IntPtr FunctionPointer)
        {
            // The entry is matched by function pointer under "Leave".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ParameterEditorUserControl, FunctionPointer);
        }
        
        /// <summary>
        /// Register a callback for the "Leave" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="ADelegate">A delegate to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.EventHandler"/></param>
        [DispId(396)]
        public void Add_Leave(global::System.IntPtr DelphiObject, 
                            global::System.Delegate ADelegate)
        {
            // The delegate form of the Leave registration. The argument shape matches
            // System.EventHandler.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Unregister a callback for the "Leave" event.
        /// </summary>
        /// <param name="ADelegate">The delegate that was passed to Add_Leave.</param>
        [DispId(397)]
        public void Remove_Leave(
                            global::System.Delegate ADelegate)
        {
            // Only ADelegate identifies the entry being removed.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ParameterEditorUserControl, ADelegate);
        }
        
        /// <summary>
        /// Register a callback for the "LostFocus" event.
        /// </summary>
        /// <param name="Event">Your C# method that will handle the event.</param>
        [DispId(398)]
        public void Add_LostFocus(VallaRel.EventHandler Event)
        {
            // A null handler leaves LostFocus unchanged.
            if(Event != null)
            {
                // Each call adds another wrapper, so repeated registration of one handler leads to
                // repeated calls per LostFocus.
                _ParameterEditorUserControl.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _ParameterEditorUserControl, Event, new global::System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
            }
        }
        
        /// <summary>
        /// Unregister a callback for the "LostFocus" event.
        /// </summary>
        /// <param name="Event">Must be the exact same value that was passed to Add_LostFocus.</param>
        [DispId(399)]
        public void Remove_LostFocus(VallaRel.EventHandler Event)
        {
            // Null is ignored, as in Add_LostFocus.
            if(Event != null)
            {
                // No exception is raised if the list holds no equal delegate.
                _ParameterEditorUserControl.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _ParameterEditorUserControl, Event, new global::System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
            }
        }
        
        /// <summary>
        /// Register a callback for the "LostFocus" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="FunctionPointer">A pointer to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.EventHandler"/></param>
        [DispId(400)]
        public void Add_LostFocus(global::System.IntPtr DelphiObject, 
                            global::System.IntPtr FunctionPointer)
        {
            // "LostFocus" must stay spelled as in the removal overloads so that both sides name
            // the same event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Unregister a callback for the "LostFocus" event.
        /// </summary>
        /// <param name="FunctionPointer">Must be the exact same value that was passed to Add_LostFocus.</param>
        [DispId(401)]
        public void Remove_LostFocus(
                            global::System.IntPtr FunctionPointer)
        {
            // Removal is keyed by pointer and event name only.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ParameterEditorUserControl, FunctionPointer);
        }
        
        /// <summary>
        /// Register a callback for the "LostFocus" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="ADelegate">A delegate to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.EventHandler"/></param>
        [DispId(402)]
        public void Add_LostFocus(global::System.IntPtr DelphiObject, 
                            global::System.Delegate ADelegate)
        {
            // The delegate is handed on without a check of its parameter list against
            // System.EventHandler.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Unregister a callback for the "LostFocus" event.
        /// </summary>
        /// <param name="ADelegate">The delegate that was passed to Add_LostFocus.</param>
        [DispId(403)]
        public void Remove_LostFocus(
                            global::System.Delegate ADelegate)
        {
            // Pass the same delegate instance that was registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ParameterEditorUserControl, ADelegate);
        }
        
        /// <summary>
        /// Register a callback for the "MouseClick" event.
        /// </summary>
        /// <param name="Event">Your C# method that will handle the event.</param>
        [DispId(404)]
        public void Add_MouseClick(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            // A null handler subscribes nothing.
            if(Event != null)
            {
                // The handler receives the arguments converted to VallaRel MouseEventArgs on every
                // MouseClick. A failing conversion surfaces as an exception at the raise.
                _ParameterEditorUserControl.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ParameterEditorUserControl, Event, new global::System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
            }
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseClick" event.
        /// </summary>
        /// <param name="Event">Must be the exact same value that was passed to Add_MouseClick.</param>
        [DispId(405)]
        public void Remove_MouseClick(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            // Null is a no-op here.
            if(Event != null)
            {
                // The event list changes only if an equal delegate is already subscribed.
                _ParameterEditorUserControl.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ParameterEditorUserControl, Event, new global::System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
            }
        }
        
        /// <summary>
        /// Register a callback for the "MouseClick" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="FunctionPointer">A pointer to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.Windows.Forms.MouseEventHandler"/></param>
        [DispId(406)]
        public void Add_MouseClick(global::System.IntPtr DelphiObject, 
                            global::System.IntPtr FunctionPointer)
        {
            // The native method takes MouseEventHandler's parameters. DelphiObject is passed
            // alongside it unchanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseClick" event.
        /// </summary>
        /// <param name="FunctionPointer">Must be the exact same value that was passed to Add_MouseClick.</param>
        [DispId(407)]
        public void Remove_MouseClick(
                            global::System.IntPtr FunctionPointer)
        {
            // The entry is identified by pointer under "MouseClick".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _ParameterEditorUserControl, FunctionPointer);
        }
        
        /// <summary>
        /// Register a callback for the "MouseClick" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="ADelegate">A delegate to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.Windows.Forms.MouseEventHandler"/></param>
        [DispId(408)]
        public void Add_MouseClick(global::System.IntPtr DelphiObject, 
                            global::System.Delegate ADelegate)
        {
            // The delegate overload of MouseClick registration. Null or mismatched delegates are
            // not caught here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseClick" event.
        /// </summary>
        /// <param name="ADelegate">The delegate that was passed to Add_MouseClick.</param>
        [DispId(409)]
        public void Remove_MouseClick(
                            global::System.Delegate ADelegate)
        {
            // The delegate itself is the key for removal.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _ParameterEditorUserControl, ADelegate);
        }
        
        /// <summary>
        /// Register a callback for the "MouseDoubleClick" event.
        /// </summary>
        /// <param name="Event">Your C# method that will handle the event.</param>
        [DispId(410)]
        public void Add_MouseDoubleClick(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            // A null handler is skipped.
            if(Event != null)
            {
                // MouseDoubleClick has its own subscription list, separate from MouseClick. A
                // handler wanted for both must be added to each.
                _ParameterEditorUserControl.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ParameterEditorUserControl, Event, new global::System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
            }
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseDoubleClick" event.
        /// </summary>
        /// <param name="Event">Must be the exact same value that was passed to Add_MouseDoubleClick.</param>
        [DispId(411)]
        public void Remove_MouseDoubleClick(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            // Null is ignored, as in Add_MouseDoubleClick.
            if(Event != null)
            {
                // Subtracting an absent delegate is harmless and leaves the list as it was.
                _ParameterEditorUserControl.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ParameterEditorUserControl, Event, new global::System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
            }
        }
        
        /// <summary>
        /// Register a callback for the "MouseDoubleClick" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="FunctionPointer">A pointer to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.Windows.Forms.MouseEventHandler"/></param>
        [DispId(412)]
        public void Add_MouseDoubleClick(global::System.IntPtr DelphiObject, 
                            global::System.IntPtr FunctionPointer)
        {
            // The same event name string is used by all MouseDoubleClick overloads, and the
            // spellings must agree.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseDoubleClick" event.
        /// </summary>
        /// <param name="FunctionPointer">Must be the exact same value that was passed to Add_MouseDoubleClick.</param>
        [DispId(413)]
        public void Remove_MouseDoubleClick(
                            global::System.IntPtr FunctionPointer)
        {
            // Removal is by function pointer. The DelphiObject is not consulted.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _ParameterEditorUserControl, FunctionPointer);
        }
        
        /// <summary>
        /// Register a callback for the "MouseDoubleClick" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="ADelegate">A delegate to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.Windows.Forms.MouseEventHandler"/></param>
        [DispId(414)]
        public void Add_MouseDoubleClick(global::System.IntPtr DelphiObject, 
                            global::System.Delegate ADelegate)
        {
            // The delegate must have MouseEventHandler's parameter list. It is passed on as given.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseDoubleClick" event.
        /// </summary>
        /// <param name="ADelegate">The delegate that was passed to Add_MouseDoubleClick.</param>
        [DispId(415)]
        public void Remove_MouseDoubleClick(
                            global::System.Delegate ADelegate)
        {
            // Expects the delegate instance that was registered for "MouseDoubleClick".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _ParameterEditorUserControl, ADelegate);
        }
        
        /// <summary>
        /// Register a callback for the "MouseCaptureChanged" event.
        /// </summary>
        /// <param name="Event">Your C# method that will handle the event.</param>
        [DispId(416)]
        public void Add_MouseCaptureChanged(VallaRel.EventHandler Event)
        {
            // Null input does nothing.
            if(Event != null)
            {
                // MouseCaptureChanged uses System.EventHandler. The arguments are converted to
                // VallaRel EventArgs per raise.
                _ParameterEditorUserControl.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _ParameterEditorUserControl, Event, new global::System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
            }
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseCaptureChanged" event.
        /// </summary>
        /// <param name="Event">Must be the exact same value that was passed to Add_MouseCaptureChanged.</param>
        [DispId(417)]
        public void Remove_MouseCaptureChanged(VallaRel.EventHandler Event)
        {
            // Null is a no-op here.
            if(Event != null)
            {
                // No exception is raised when the delegate is not found in the list.
                _ParameterEditorUserControl.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _ParameterEditorUserControl, Event, new global::System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
            }
        }
        
        /// <summary>
        /// Register a callback for the "MouseCaptureChanged" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="FunctionPointer">A pointer to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.EventHandler"/></param>
        [DispId(418)]
        public void Add_MouseCaptureChanged(global::System.IntPtr DelphiObject, 
                            global::System.IntPtr FunctionPointer)
        {
            // The native method must match System.EventHandler. The pointers go to the registry
            // without checks.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseCaptureChanged" event.
        /// </summary>
        /// <param name="FunctionPointer">Must be the exact same value that was passed to Add_MouseCaptureChanged.</param>
        [DispId(419)]
        public void Remove_MouseCaptureChanged(
                            global::System.IntPtr FunctionPointer)
        {
            // The entry is matched by pointer under "MouseCaptureChanged".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _ParameterEditorUserControl, FunctionPointer);
        }
        
        /// <summary>
        /// Register a callback for the "MouseCaptureChanged" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="ADelegate">A delegate to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.EventHandler"/></param>
        [DispId(420)]
        public void Add_MouseCaptureChanged(global::System.IntPtr DelphiObject, 
                            global::System.Delegate ADelegate)
        {
            // The delegate-based registration for "MouseCaptureChanged".
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseCaptureChanged" event.
        /// </summary>
        /// <param name="ADelegate">The delegate that was passed to Add_MouseCaptureChanged.</param>
        [DispId(421)]
        public void Remove_MouseCaptureChanged(
                            global::System.Delegate ADelegate)
        {
            // The registered delegate instance identifies what is removed.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _ParameterEditorUserControl, ADelegate);
        }
        
        /// <summary>
        /// Register a callback for the "MouseDown" event.
        /// </summary>
        /// <param name="Event">Your C# method that will handle the event.</param>
        [DispId(422)]
        public void Add_MouseDown(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            // A null handler leaves MouseDown untouched.
            if(Event != null)
            {
                // Each call adds one wrapper holding the handler. The control keeps it referenced
                // while subscribed.
                _ParameterEditorUserControl.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ParameterEditorUserControl, Event, new global::System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
            }
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseDown" event.
        /// </summary>
        /// <param name="Event">Must be the exact same value that was passed to Add_MouseDown.</param>
        [DispId(423)]
        public void Remove_MouseDown(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            // Null is ignored, as in Add_MouseDown.
            if(Event != null)
            {
                // Only an equal delegate already in MouseDown's list is removed.
                _ParameterEditorUserControl.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ParameterEditorUserControl, Event, new global::System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
            }
        }
        
        /// <summary>
        /// Register a callback for the "MouseDown" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="FunctionPointer">A pointer to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.Windows.Forms.MouseEventHandler"/></param>
        [DispId(424)]
        public void Add_MouseDown(global::System.IntPtr DelphiObject, 
                            global::System.IntPtr FunctionPointer)
        {
            // The native method receives MouseEventHandler's parameters for each MouseDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseDown" event.
        /// </summary>
        /// <param name="FunctionPointer">Must be the exact same value that was passed to Add_MouseDown.</param>
        [DispId(425)]
        public void Remove_MouseDown(
                            global::System.IntPtr FunctionPointer)
        {
            // The pointer and "MouseDown" together identify the entry.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ParameterEditorUserControl, FunctionPointer);
        }
        
        /// <summary>
        /// Register a callback for the "MouseDown" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="ADelegate">A delegate to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.Windows.Forms.MouseEventHandler"/></param>
        [DispId(426)]
        public void Add_MouseDown(global::System.IntPtr DelphiObject, 
                            global::System.Delegate ADelegate)
        {
            // ADelegate is not validated before registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseDown" event.
        /// </summary>
        /// <param name="ADelegate">The delegate that was passed to Add_MouseDown.</param>
        [DispId(427)]
        public void Remove_MouseDown(
                            global::System.Delegate ADelegate)
        {
            // Pass the same delegate that Add_MouseDown received.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ParameterEditorUserControl, ADelegate);
        }
        
        /// <summary>
        /// Register a callback for the "MouseEnter" event.
        /// </summary>
        /// <param name="Event">Your C# method that will handle the event.</param>
        [DispId(428)]
        public void Add_MouseEnter(VallaRel.EventHandler Event)
        {
            // A null handler is skipped without error.
            if(Event != null)
            {
                // MouseEnter arguments are converted to VallaRel EventArgs before the handler
                // runs.
                _ParameterEditorUserControl.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ParameterEditorUserControl, Event, new global::System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
            }
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseEnter" event.
        /// </summary>
        /// <param name="Event">Must be the exact same value that was passed to Add_MouseEnter.</param>
        [DispId(429)]
        public void Remove_MouseEnter(VallaRel.EventHandler Event)
        {
            // Null input is a no-op.
            if(Event != null)
            {
                // The list is left unchanged if no match exists.
                _ParameterEditorUserControl.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ParameterEditorUserControl, Event, new global::System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
            }
        }
        
        /// <summary>
        /// Register a callback for the "MouseEnter" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="FunctionPointer">A pointer to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.EventHandler"/></param>
        [DispId(430)]
        public void Add_MouseEnter(global::System.IntPtr DelphiObject, 
                            global::System.IntPtr FunctionPointer)
        {
            // Pointers are passed through for "MouseEnter" without checks for zero.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseEnter" event.
        /// </summary>
        /// <param name="FunctionPointer">Must be the exact same value that was passed to Add_MouseEnter.</param>
        [DispId(431)]
        public void Remove_MouseEnter(
                            global::System.IntPtr FunctionPointer)
        {
            // Removal uses the function pointer only, under "MouseEnter".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ParameterEditorUserControl, FunctionPointer);
        }
        
        /// <summary>
        /// Register a callback for the "MouseEnter" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="ADelegate">A delegate to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.EventHandler"/></param>
        [DispId(432)]
        public void Add_MouseEnter(global::System.IntPtr DelphiObject, 
                            global::System.Delegate ADelegate)
        {
            // The delegate form of MouseEnter registration. Its signature must follow
            // System.EventHandler.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseEnter" event.
        /// </summary>
        /// <param name="ADelegate">The delegate that was passed to Add_MouseEnter.</param>
        [DispId(433)]
        public void Remove_MouseEnter(
                            global::System.Delegate ADelegate)
        {
            // The delegate instance is what identifies the entry.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ParameterEditorUserControl, ADelegate);
        }
        
        /// <summary>
        /// Register a callback for the "MouseLeave" event.
        /// </summary>
        /// <param name="Event">Your C# method that will handle the event.</param>
        [DispId(434)]
        public void Add_MouseLeave(VallaRel.EventHandler Event)
        {
            // Null is ignored, so nothing is subscribed.
            if(Event != null)
            {
                // Subscribing the same handler twice makes it run twice per MouseLeave.
                _ParameterEditorUserControl.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ParameterEditorUserControl, Event, new global::System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
            }
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseLeave" event.
        /// </summary>
        /// <param name="Event">Must be the exact same value that was passed to Add_MouseLeave.</param>
        [DispId(435)]
        public void Remove_MouseLeave(VallaRel.EventHandler Event)
        {
            // Null is a no-op, as in Add_MouseLeave.
            if(Event != null)
            {
                // Removing an absent delegate does not throw.
                _ParameterEditorUserControl.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ParameterEditorUserControl, Event, new global::System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
            }
        }
        
        /// <summary>
        /// Register a callback for the "MouseLeave" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="FunctionPointer">A pointer to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.EventHandler"/></param>
        [DispId(436)]
        public void Add_MouseLeave(global::System.IntPtr DelphiObject, 
                            global::System.IntPtr FunctionPointer)
        {
            // "MouseLeave" must match the name used by the removal overloads.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseLeave" event.
        /// </summary>
        /// <param name="FunctionPointer">Must be the exact same value that was passed to Add_MouseLeave.</param>
        [DispId(437)]
        public void Remove_MouseLeave(
                            global::System.IntPtr FunctionPointer)
        {
            // The entry is matched by pointer. DelphiObject plays no part.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ParameterEditorUserControl, FunctionPointer);
        }
        
        /// <summary>
        /// Register a callback for the "MouseLeave" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="ADelegate">A delegate to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.EventHandler"/></param>
        [DispId(438)]
        public void Add_MouseLeave(global::System.IntPtr DelphiObject, 
                            global::System.Delegate ADelegate)
        {
            // The delegate is handed on as given, together with DelphiObject.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseLeave" event.
        /// </summary>
        /// <param name="ADelegate">The delegate that was passed to Add_MouseLeave.</param>
        [DispId(439)]
        public void Remove_MouseLeave(
                            global::System.Delegate ADelegate)
        {
            // Expects the same delegate instance that was registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ParameterEditorUserControl, ADelegate);
        }
        
        /// <summary>
        /// Register a callback for the "MouseHover" event.
        /// </summary>
        /// <param name="Event">Your C# method that will handle the event.</param>
        [DispId(440)]
        public void Add_MouseHover(VallaRel.EventHandler Event)
        {
            // A null handler subscribes nothing.
            if(Event != null)
            {
                // MouseHover arguments are converted to VallaRel EventArgs on each raise.
                _ParameterEditorUserControl.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ParameterEditorUserControl, Event, new global::System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
            }
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseHover" event.
        /// </summary>
        /// <param name="Event">Must be the exact same value that was passed to Add_MouseHover.</param>
        [DispId(441)]
        public void Remove_MouseHover(VallaRel.EventHandler Event)
        {
            // Null input is ignored.
            if(Event != null)
            {
                // The list changes only when an equal delegate is present.
                _ParameterEditorUserControl.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ParameterEditorUserControl, Event, new global::System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
            }
        }
        
        /// <summary>
        /// Register a callback for the "MouseHover" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="FunctionPointer">A pointer to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.EventHandler"/></param>
        [DispId(442)]
        public void Add_MouseHover(global::System.IntPtr DelphiObject, 
                            global::System.IntPtr FunctionPointer)
        {
            // The native method must take System.EventHandler's parameters.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseHover" event.
        /// </summary>
        /// <param name="FunctionPointer">Must be the exact same value that was passed to Add_MouseHover.</param>
        [DispId(443)]
        public void Remove_MouseHover(
                            global::System.IntPtr FunctionPointer)
        {
            // Removal is keyed by pointer under "MouseHover".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ParameterEditorUserControl, FunctionPointer);
        }
        
        /// <summary>
        /// Register a callback for the "MouseHover" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="ADelegate">A delegate to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.EventHandler"/></param>
        [DispId(444)]
        public void Add_MouseHover(global::System.IntPtr DelphiObject, 
                            global::System.Delegate ADelegate)
        {
            // The delegate-based registration for "MouseHover". It is not checked here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseHover" event.
        /// </summary>
        /// <param name="ADelegate">The delegate that was passed to Add_MouseHover.</param>
        [DispId(445)]
        public void Remove_MouseHover(
                            global::System.Delegate ADelegate)
        {
            // The delegate registered earlier identifies the entry.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ParameterEditorUserControl, ADelegate);
        }
        
        /// <summary>
        /// Register a callback for the "MouseMove" event.
        /// </summary>
        /// <param name="Event">Your C# method that will handle the event.</param>
        [DispId(446)]
        public void Add_MouseMove(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            // Null is skipped.
            if(Event != null)
            {
                // MouseMove can fire very often, and each raise runs the conversion and the
                // handler once per subscribed wrapper.
                _ParameterEditorUserControl.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ParameterEditorUserControl, Event, new global::System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
            }
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseMove" event.
        /// </summary>
        /// <param name="Event">Must be the exact same value that was passed to Add_MouseMove.</param>
        [DispId(447)]
        public void Remove_MouseMove(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            // Null is a no-op here.
            if(Event != null)
            {
                // Subtracting a delegate that is not present leaves MouseMove unchanged.
                _ParameterEditorUserControl.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ParameterEditorUserControl, Event, new global::System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
            }
        }
        
        /// <summary>
        /// Register a callback for the "MouseMove" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="FunctionPointer">A pointer to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.Windows.Forms.MouseEventHandler"/></param>
        [DispId(448)]
        public void Add_MouseMove(global::System.IntPtr DelphiObject, 
                            global::System.IntPtr FunctionPointer)
        {
            // The native method is called for every MouseMove, with MouseEventHandler's
            // parameters.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseMove" event.
        /// </summary>
        /// <param name="FunctionPointer">Must be the exact same value that was passed to Add_MouseMove.</param>
        [DispId(449)]
        public void Remove_MouseMove(
                            global::System.IntPtr FunctionPointer)
        {
            // The entry is identified by the pointer and "MouseMove".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ParameterEditorUserControl, FunctionPointer);
        }
        
        /// <summary>
        /// Register a callback for the "MouseMove" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="ADelegate">A delegate to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.Windows.Forms.MouseEventHandler"/></param>
        [DispId(450)]
        public void Add_MouseMove(global::System.IntPtr DelphiObject, 
                            global::System.Delegate ADelegate)
        {
            // ADelegate must match MouseEventHandler. That is not enforced at this call.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseMove" event.
        /// </summary>
        /// <param name="ADelegate">The delegate that was passed to Add_MouseMove.</param>
        [DispId(451)]
        public void Remove_MouseMove(
                            global::System.Delegate ADelegate)
        {
            // Pass the same delegate instance used with Add_MouseMove.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ParameterEditorUserControl, ADelegate);
        }
        
        /// <summary>
        /// Register a callback for the "MouseUp" event.
        /// </summary>
        /// <param name="Event">Your C# method that will handle the event.</param>
        [DispId(452)]
        public void Add_MouseUp(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            // A null handler leaves MouseUp untouched.
            if(Event != null)
            {
                // The handler receives VallaRel MouseEventArgs converted from the control's
                // arguments.
                _ParameterEditorUserControl.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ParameterEditorUserControl, Event, new global::System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
            }
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseUp" event.
        /// </summary>
        /// <param name="Event">Must be the exact same value that was passed to Add_MouseUp.</param>
        [DispId(453)]
        public void Remove_MouseUp(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            // Null is ignored, as in Add_MouseUp.
            if(Event != null)
            {
                // No exception is raised when no equal delegate is subscribed.
                _ParameterEditorUserControl.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ParameterEditorUserControl, Event, new global::System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
            }
        }
        
        /// <summary>
        /// Register a callback for the "MouseUp" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="FunctionPointer">A pointer to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.Windows.Forms.MouseEventHandler"/></param>
        [DispId(454)]
        public void Add_MouseUp(global::System.IntPtr DelphiObject, 
                            global::System.IntPtr FunctionPointer)
        {
            // Neither pointer is checked for zero before registration under "MouseUp".
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseUp" event.
        /// </summary>
        /// <param name="FunctionPointer">Must be the exact same value that was passed to Add_MouseUp.</param>
        [DispId(455)]
        public void Remove_MouseUp(
                            global::System.IntPtr FunctionPointer)
        {
            // Removal matches by function pointer. The DelphiObject is not passed.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ParameterEditorUserControl, FunctionPointer);
        }
        
        /// <summary>
        /// Register a callback for the "MouseUp" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="ADelegate">A delegate to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.Windows.Forms.MouseEventHandler"/></param>
        [DispId(456)]
        public void Add_MouseUp(global::System.IntPtr DelphiObject, 
                            global::System.Delegate ADelegate)
        {
            // The delegate form of MouseUp registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseUp" event.
        /// </summary>
        /// <param name="ADelegate">The delegate that was passed to Add_MouseUp.</param>
        [DispId(457)]
        public void Remove_MouseUp(
                            global::System.Delegate ADelegate)
        {
            // The registered delegate instance is the key.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ParameterEditorUserControl, ADelegate);
        }
        
        /// <summary>
        /// Register a callback for the "MouseWheel" event.
        /// </summary>
        /// <param name="Event">Your C# method that will handle the event.</param>
        [DispId(458)]
        public void Add_MouseWheel(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            // A null handler is skipped without error.
            if(Event != null)
            {
                // MouseWheel arguments go through the same MouseEventArgs conversion as the other
                // mouse events.
                _ParameterEditorUserControl.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ParameterEditorUserControl, Event, new global::System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
            }
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseWheel" event.
        /// </summary>
        /// <param name="Event">Must be the exact same value that was passed to Add_MouseWheel.</param>
        [DispId(459)]
        public void Remove_MouseWheel(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            // Null input is a no-op.
            if(Event != null)
            {
                // The event list is unchanged if no equal delegate is found.
                _ParameterEditorUserControl.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ParameterEditorUserControl, Event, new global::System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
            }
        }
        
        /// <summary>
        /// Register a callback for the "MouseWheel" event.
        /// </summary>
        /// <param name="DelphiObject">A pointer to the Win32 object that is going to handle the event.</param>
        /// <param name="FunctionPointer">A pointer to your Win32 method that will handle the event.  Must have the same parameter list as <see cref="global::System.Windows.Forms.MouseEventHandler"/></param>
        [DispId(460)]
        public void Add_MouseWheel(global::System.IntPtr DelphiObject, 
                            global::System.IntPtr FunctionPointer)
        {
            // The native method must take MouseEventHandler's parameters. The pointers are passed
            // on as given.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Unregister a callback for the "MouseWheel" event.
        /// </summary>
        /// <param name="FunctionPointer">Must be the exact same value that was passed to Add_MouseWheel.</param>
        [DispId(461)]
        public void Remove_MouseWheel(
                            global::System.IntPtr FunctionPointer)
        {
            // The entry is matched by pointer under "MouseWheel".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _ParameterEditorUserControl, FunctionPointer);
        }
    }
}
