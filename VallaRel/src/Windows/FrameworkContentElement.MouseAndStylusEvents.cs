/*
 * Exposes the WPF mouse and stylus events of the wrapped _FrameworkContentElement to COM dispatch
 * callers through paired Add_ and Remove_ methods, each with a fixed DispId. Three kinds of
 * subscriber are accepted. A VallaRel-typed handler is wrapped in a lambda that casts the WPF
 * arguments, and the delegate ClrEventCallbacks.Instance returns for it is attached straight to
 * the WPF event. A DelphiObject with a function pointer, or with a Delegate, is instead handed to
 * the shared ClrEventCallbacks.Instance, keyed by event name and element. To undo an add, the
 * matching Remove must be given the same event and the same handler, pointer or delegate.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using VallaRel.Windows.Media;
using VallaRel.Windows.Media.Animation;

namespace VallaRel.Windows
{
	public partial class FrameworkContentElement : IClrObject
	{
      #region Events
        /// <summary>
        /// DispIds run in blocks of six per event, in a fixed order: handler add, handler remove,
        /// pointer add, pointer remove, delegate add, delegate remove. PreviewMouseRightButtonUp
        /// uses 190 to 195. Renumbering any member shifts what a dispatch caller binds to, so new
        /// members need fresh ids.
        /// </summary>
        [System.Runtime.InteropServices.DispId(190)]
        public void Add_PreviewMouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)        
        {
		      // A null handler is ignored, with no error, so adding nothing leaves the WPF event
		      // untouched.
		      if(Event != null)
                _FrameworkContentElement.PreviewMouseRightButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);});
        }
        /// <summary>
        /// Undoes Add_PreviewMouseRightButtonUp for the same VallaRel handler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(191)]
        public void Remove_PreviewMouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)      
        {
              // The lambda written here is a new closure on every call, so it would never equal
              // the delegate attached earlier. The -= only detaches something if TakeHandler
              // returns a delegate equal to one that was added before.
              if(Event != null)
                _FrameworkContentElement.PreviewMouseRightButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);});
        }
        /// <summary>
        /// Takes a DelphiObject and a raw function pointer instead of a .NET handler. Neither is
        /// checked, so IntPtr.Zero values reach ClrEventCallbacks as they are.
        /// </summary>
        [System.Runtime.InteropServices.DispId(192)]
        public void Add_PreviewMouseRightButtonUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
              // Nothing is attached to the WPF event in this method; the pointer pair is passed on
              // with the event name and the element that owns the event.
              ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Only the function pointer is supplied on removal, so the pointer, together with the
        /// event name and the element, is all that can identify the registration to drop.
        /// </summary>
        [System.Runtime.InteropServices.DispId(193)]
        public void Remove_PreviewMouseRightButtonUp(System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// Same as the pointer overload, but the callback is a .NET Delegate; a null Delegate is
        /// not rejected here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(194)]
        public void Add_PreviewMouseRightButtonUp(System.IntPtr DelphiObject, Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Must receive the very Delegate instance, or one equal to it, that was passed to the add,
        /// since the DelphiObject is not supplied on removal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(195)]
        public void Remove_PreviewMouseRightButtonUp(Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _FrameworkContentElement, ADelegate);
        }  
        /// <summary>
        /// MouseRightButtonUp is the bubbling partner of PreviewMouseRightButtonUp; in WPF the
        /// Preview (tunneling) event is raised first for the same release. This block uses DispIds
        /// 196 to 201.
        /// </summary>
        [System.Runtime.InteropServices.DispId(196)]
        public void Add_MouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)        
        {
		      // The wrapper forwards sender unchanged and casts the WPF MouseButtonEventArgs to
		      // the VallaRel MouseButtonEventArgs in the handler's signature.
		      if(Event != null)
                _FrameworkContentElement.MouseRightButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);});
        }
        /// <summary>
        /// The name passed to TakeHandler is the same literal that Add_MouseRightButtonUp gives
        /// KeepHandler. Changing one without the other gives the two calls different names.
        /// </summary>
        [System.Runtime.InteropServices.DispId(197)]
        public void Remove_MouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)      
        {
              // Null is skipped, matching the add, so removing a null handler never reaches
              // TakeHandler.
              if(Event != null)
                _FrameworkContentElement.MouseRightButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);});
        }
        /// <summary>
        /// Pointer registration for MouseRightButtonUp, DispId 198; the name string selects this
        /// event rather than the Preview one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(198)]
        public void Add_MouseRightButtonUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes by function pointer; a pointer that was registered for PreviewMouseRightButtonUp
        /// is passed here under a different event name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(199)]
        public void Remove_MouseRightButtonUp(System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration, DispId 200; the DelphiObject is passed along with the delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(200)]
        public void Add_MouseRightButtonUp(System.IntPtr DelphiObject, Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Last member of the MouseRightButtonUp block, DispId 201; the next event starts at 202.
        /// </summary>
        [System.Runtime.InteropServices.DispId(201)]
        public void Remove_MouseRightButtonUp(Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _FrameworkContentElement, ADelegate);
        }  
        /// <summary>
        /// Mouse-move events use the WPF MouseEventHandler, and the caller supplies a
        /// MouseEventHandler_Input. This block uses DispIds 202 to 207.
        /// </summary>
        [System.Runtime.InteropServices.DispId(202)]
        public void Add_PreviewMouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)        
        {
		      // Each time WPF raises PreviewMouseMove the lambda calls the caller's handler, with
		      // the arguments cast to MouseEventArgs_Input.
		      if(Event != null)
                _FrameworkContentElement.PreviewMouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);});
        }
        /// <summary>
        /// Must be given the same MouseEventHandler_Input instance that was added; a different
        /// handler with the same body is not equal as a delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(203)]
        public void Remove_PreviewMouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)      
        {
              // TakeHandler is given the generic type System.Windows.Input.MouseEventHandler, the
              // same type KeepHandler received in the add, so both calls work with the same
              // delegate type.
              if(Event != null)
                _FrameworkContentElement.PreviewMouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);});
        }
        /// <summary>
        /// Raw pointer registration for PreviewMouseMove, DispId 204.
        /// </summary>
        [System.Runtime.InteropServices.DispId(204)]
        public void Add_PreviewMouseMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removal by pointer for PreviewMouseMove; the DelphiObject given at registration is not
        /// needed here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(205)]
        public void Remove_PreviewMouseMove(System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for PreviewMouseMove, DispId 206.
        /// </summary>
        [System.Runtime.InteropServices.DispId(206)]
        public void Add_PreviewMouseMove(System.IntPtr DelphiObject, Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Delegate removal for PreviewMouseMove, DispId 207, closing the block.
        /// </summary>
        [System.Runtime.InteropServices.DispId(207)]
        public void Remove_PreviewMouseMove(Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _FrameworkContentElement, ADelegate);
        }  
        /// <summary>
        /// MouseMove block, DispIds 208 through 213: 208 adds a handler, 209 removes it, 210 and
        /// 211 add and remove a pointer, and 212 and 213 add and remove a delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(208)]
        public void Add_MouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)        
        {
		      // Same wrapping as PreviewMouseMove, but attached to the bubbling MouseMove event,
		      // which follows its Preview partner.
		      if(Event != null)
                _FrameworkContentElement.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseMove", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);});
        }
        /// <summary>
        /// Detaches the wrapper for the given MouseMove handler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(209)]
        public void Remove_MouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)      
        {
              // The null check mirrors the add, so a null handler is skipped on both sides.
              if(Event != null)
                _FrameworkContentElement.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseMove", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);});
        }
        /// <summary>
        /// The MouseMove string keeps this registration separate from any PreviewMouseMove
        /// registration that uses the same pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(210)]
        public void Add_MouseMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removal by pointer under the MouseMove name only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(211)]
        public void Remove_MouseMove(System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for MouseMove; ClrEventCallbacks receives the element so it can
        /// tell registrations on different elements apart.
        /// </summary>
        [System.Runtime.InteropServices.DispId(212)]
        public void Add_MouseMove(System.IntPtr DelphiObject, Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Delegate removal for MouseMove, DispId 213.
        /// </summary>
        [System.Runtime.InteropServices.DispId(213)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _FrameworkContentElement, ADelegate);
        }  
        /// <summary>
        /// Wheel events use MouseWheelEventHandler on both sides, the WPF one and the VallaRel one.
        /// The block spans DispIds 214 to 219.
        /// </summary>
        [System.Runtime.InteropServices.DispId(214)]
        public void Add_PreviewMouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)        
        {
		      // The arguments are cast to the VallaRel MouseWheelEventArgs before the caller's
		      // handler sees them.
		      if(Event != null)
                _FrameworkContentElement.PreviewMouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e);});
        }
        /// <summary>
        /// Removes the wrapper for a PreviewMouseWheel handler that was added before.
        /// </summary>
        [System.Runtime.InteropServices.DispId(215)]
        public void Remove_PreviewMouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)      
        {
              // Both the generic type argument and the event name must match the ones in
              // Add_PreviewMouseWheel.
              if(Event != null)
                _FrameworkContentElement.PreviewMouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e);});
        }
        /// <summary>
        /// Pointer registration for PreviewMouseWheel, DispId 216.
        /// </summary>
        [System.Runtime.InteropServices.DispId(216)]
        public void Add_PreviewMouseWheel(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pointer removal for PreviewMouseWheel, DispId 217.
        /// </summary>
        [System.Runtime.InteropServices.DispId(217)]
        public void Remove_PreviewMouseWheel(System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for PreviewMouseWheel, DispId 218.
        /// </summary>
        [System.Runtime.InteropServices.DispId(218)]
        public void Add_PreviewMouseWheel(System.IntPtr DelphiObject, Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Delegate removal for PreviewMouseWheel, DispId 219.
        /// </summary>
        [System.Runtime.InteropServices.DispId(219)]
        public void Remove_PreviewMouseWheel(Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", _FrameworkContentElement, ADelegate);
        }  
        /// <summary>
        /// MouseWheel block, DispIds 220 to 225; it is the bubbling counterpart raised after
        /// PreviewMouseWheel.
        /// </summary>
        [System.Runtime.InteropServices.DispId(220)]
        public void Add_MouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)        
        {
		      // The wrapped handler is attached to MouseWheel, so it receives the event once the
		      // tunneling pass has finished.
		      if(Event != null)
                _FrameworkContentElement.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e);});
        }
        /// <summary>
        /// Detaches a MouseWheel handler; null is ignored.
        /// </summary>
        [System.Runtime.InteropServices.DispId(221)]
        public void Remove_MouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)      
        {
              if(Event != null)
                _FrameworkContentElement.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e);});
        }
        /// <summary>
        /// Pointer registration for MouseWheel, DispId 222.
        /// </summary>
        [System.Runtime.InteropServices.DispId(222)]
        public void Add_MouseWheel(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pointer removal for MouseWheel, DispId 223.
        /// </summary>
        [System.Runtime.InteropServices.DispId(223)]
        public void Remove_MouseWheel(System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for MouseWheel, DispId 224.
        /// </summary>
        [System.Runtime.InteropServices.DispId(224)]
        public void Add_MouseWheel(System.IntPtr DelphiObject, Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Delegate removal for MouseWheel, DispId 225.
        /// </summary>
        [System.Runtime.InteropServices.DispId(225)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _FrameworkContentElement, ADelegate);
        }  
        /// <summary>
        /// MouseEnter has no Preview partner in this file; in WPF it is a direct event, raised only
        /// on the element itself. DispIds 226 to 231.
        /// </summary>
        [System.Runtime.InteropServices.DispId(226)]
        public void Add_MouseEnter(VallaRel.Windows.Input.MouseEventHandler_Input Event)        
        {
		      // The wrapper uses the same MouseEventArgs_Input cast as the mouse-move handlers,
		      // because WPF gives MouseEnter plain MouseEventArgs.
		      if(Event != null)
                _FrameworkContentElement.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);});
        }
        /// <summary>
        /// Removes the MouseEnter wrapper for the given handler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(227)]
        public void Remove_MouseEnter(VallaRel.Windows.Input.MouseEventHandler_Input Event)      
        {
              if(Event != null)
                _FrameworkContentElement.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);});
        }
        /// <summary>
        /// Pointer registration for MouseEnter, DispId 228.
        /// </summary>
        [System.Runtime.InteropServices.DispId(228)]
        public void Add_MouseEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pointer removal for MouseEnter, DispId 229.
        /// </summary>
        [System.Runtime.InteropServices.DispId(229)]
        public void Remove_MouseEnter(System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for MouseEnter, DispId 230.
        /// </summary>
        [System.Runtime.InteropServices.DispId(230)]
        public void Add_MouseEnter(System.IntPtr DelphiObject, Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Delegate removal for MouseEnter, DispId 231.
        /// </summary>
        [System.Runtime.InteropServices.DispId(231)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _FrameworkContentElement, ADelegate);
        }  
        /// <summary>
        /// MouseLeave is the direct-event counterpart of MouseEnter, using DispIds 232 to 237.
        /// </summary>
        [System.Runtime.InteropServices.DispId(232)]
        public void Add_MouseLeave(VallaRel.Windows.Input.MouseEventHandler_Input Event)        
        {
		      // Attaches the casting wrapper to MouseLeave only when a handler is given.
		      if(Event != null)
                _FrameworkContentElement.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);});
        }
        /// <summary>
        /// Removes the MouseLeave wrapper; it must be given the same handler instance that was
        /// added.
        /// </summary>
        [System.Runtime.InteropServices.DispId(233)]
        public void Remove_MouseLeave(VallaRel.Windows.Input.MouseEventHandler_Input Event)      
        {
              if(Event != null)
                _FrameworkContentElement.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);});
        }
        /// <summary>
        /// Pointer registration for MouseLeave, DispId 234.
        /// </summary>
        [System.Runtime.InteropServices.DispId(234)]
        public void Add_MouseLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pointer removal for MouseLeave, DispId 235.
        /// </summary>
        [System.Runtime.InteropServices.DispId(235)]
        public void Remove_MouseLeave(System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for MouseLeave, DispId 236.
        /// </summary>
        [System.Runtime.InteropServices.DispId(236)]
        public void Add_MouseLeave(System.IntPtr DelphiObject, Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Delegate removal for MouseLeave, DispId 237.
        /// </summary>
        [System.Runtime.InteropServices.DispId(237)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _FrameworkContentElement, ADelegate);
        }  
        /// <summary>
        /// Capture-change events also use the WPF MouseEventHandler. This block uses DispIds 238 to
        /// 243.
        /// </summary>
        [System.Runtime.InteropServices.DispId(238)]
        public void Add_GotMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)        
        {
		      // The wrapper runs when the element gains mouse capture and passes on the cast
		      // MouseEventArgs_Input.
		      if(Event != null)
                _FrameworkContentElement.GotMouseCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);});
        }
        /// <summary>
        /// Removes the GotMouseCapture wrapper for the given handler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(239)]
        public void Remove_GotMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)      
        {
              if(Event != null)
                _FrameworkContentElement.GotMouseCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);});
        }
        /// <summary>
        /// Pointer registration for GotMouseCapture, DispId 240.
        /// </summary>
        [System.Runtime.InteropServices.DispId(240)]
        public void Add_GotMouseCapture(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pointer removal for GotMouseCapture, DispId 241.
        /// </summary>
        [System.Runtime.InteropServices.DispId(241)]
        public void Remove_GotMouseCapture(System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for GotMouseCapture, DispId 242.
        /// </summary>
        [System.Runtime.InteropServices.DispId(242)]
        public void Add_GotMouseCapture(System.IntPtr DelphiObject, Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Delegate removal for GotMouseCapture, DispId 243.
        /// </summary>
        [System.Runtime.InteropServices.DispId(243)]
        public void Remove_GotMouseCapture(Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _FrameworkContentElement, ADelegate);
        }  
        /// <summary>
        /// LostMouseCapture mirrors GotMouseCapture and uses DispIds 244 to 249.
        /// </summary>
        [System.Runtime.InteropServices.DispId(244)]
        public void Add_LostMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)        
        {
		      // Attaches the casting wrapper to LostMouseCapture; a null handler does nothing.
		      if(Event != null)
                _FrameworkContentElement.LostMouseCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);});
        }
        /// <summary>
        /// Removes the LostMouseCapture wrapper for the given handler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(245)]
        public void Remove_LostMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)      
        {
              if(Event != null)
                _FrameworkContentElement.LostMouseCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);});
        }
        /// <summary>
        /// Pointer registration for LostMouseCapture, DispId 246.
        /// </summary>
        [System.Runtime.InteropServices.DispId(246)]
        public void Add_LostMouseCapture(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pointer removal for LostMouseCapture, DispId 247.
        /// </summary>
        [System.Runtime.InteropServices.DispId(247)]
        public void Remove_LostMouseCapture(System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for LostMouseCapture, DispId 248.
        /// </summary>
        [System.Runtime.InteropServices.DispId(248)]
        public void Add_LostMouseCapture(System.IntPtr DelphiObject, Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Delegate removal for LostMouseCapture, DispId 249.
        /// </summary>
        [System.Runtime.InteropServices.DispId(249)]
        public void Remove_LostMouseCapture(Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _FrameworkContentElement, ADelegate);
        }  
        /// <summary>
        /// QueryCursor has its own delegate and argument types on both sides,
        /// QueryCursorEventHandler and QueryCursorEventArgs. This block uses DispIds 250 to 255.
        /// </summary>
        [System.Runtime.InteropServices.DispId(250)]
        public void Add_QueryCursor(VallaRel.Windows.Input.QueryCursorEventHandler Event)        
        {
		      // In WPF a QueryCursor handler picks the cursor through its arguments; here the
		      // handler sees those arguments only after the cast to the VallaRel
		      // QueryCursorEventArgs.
		      if(Event != null)
                _FrameworkContentElement.QueryCursor += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.QueryCursorEventArgs)e);});
        }
        /// <summary>
        /// Removes the QueryCursor wrapper for the given handler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(251)]
        public void Remove_QueryCursor(VallaRel.Windows.Input.QueryCursorEventHandler Event)      
        {
              if(Event != null)
                _FrameworkContentElement.QueryCursor -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.QueryCursorEventArgs)e);});
        }
        /// <summary>
        /// Pointer registration for QueryCursor, DispId 252.
        /// </summary>
        [System.Runtime.InteropServices.DispId(252)]
        public void Add_QueryCursor(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pointer removal for QueryCursor, DispId 253.
        /// </summary>
        [System.Runtime.InteropServices.DispId(253)]
        public void Remove_QueryCursor(System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for QueryCursor, DispId 254.
        /// </summary>
        [System.Runtime.InteropServices.DispId(254)]
        public void Add_QueryCursor(System.IntPtr DelphiObject, Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Delegate removal for QueryCursor, DispId 255.
        /// </summary>
        [System.Runtime.InteropServices.DispId(255)]
        public void Remove_QueryCursor(Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", _FrameworkContentElement, ADelegate);
        }  
        /// <summary>
        /// Stylus-down events use StylusDownEventHandler rather than the general
        /// StylusEventHandler. This block uses DispIds 256 to 261.
        /// </summary>
        [System.Runtime.InteropServices.DispId(256)]
        public void Add_PreviewStylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)        
        {
		      // The arguments are cast to the VallaRel StylusDownEventArgs before the caller's
		      // handler is invoked.
		      if(Event != null)
                _FrameworkContentElement.PreviewStylusDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e);});
        }
        /// <summary>
        /// Removes the PreviewStylusDown wrapper; the generic type must stay
        /// StylusDownEventHandler, as in the add.
        /// </summary>
        [System.Runtime.InteropServices.DispId(257)]
        public void Remove_PreviewStylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)      
        {
              if(Event != null)
                _FrameworkContentElement.PreviewStylusDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e);});
        }
        /// <summary>
        /// Pointer registration for PreviewStylusDown, DispId 258.
        /// </summary>
        [System.Runtime.InteropServices.DispId(258)]
        public void Add_PreviewStylusDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pointer removal for PreviewStylusDown, DispId 259.
        /// </summary>
        [System.Runtime.InteropServices.DispId(259)]
        public void Remove_PreviewStylusDown(System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for PreviewStylusDown, DispId 260.
        /// </summary>
        [System.Runtime.InteropServices.DispId(260)]
        public void Add_PreviewStylusDown(System.IntPtr DelphiObject, Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Delegate removal for PreviewStylusDown, DispId 261.
        /// </summary>
        [System.Runtime.InteropServices.DispId(261)]
        public void Remove_PreviewStylusDown(Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _FrameworkContentElement, ADelegate);
        }  
        /// <summary>
        /// StylusDown is the bubbling partner of PreviewStylusDown, using DispIds 262 to 267.
        /// </summary>
        [System.Runtime.InteropServices.DispId(262)]
        public void Add_StylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)        
        {
		      // Attaches the StylusDownEventArgs-casting wrapper to StylusDown.
		      if(Event != null)
                _FrameworkContentElement.StylusDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e);});
        }
        /// <summary>
        /// Removes the StylusDown wrapper for the given handler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(263)]
        public void Remove_StylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)      
        {
              if(Event != null)
                _FrameworkContentElement.StylusDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e);});
        }
        /// <summary>
        /// Pointer registration for StylusDown, DispId 264.
        /// </summary>
        [System.Runtime.InteropServices.DispId(264)]
        public void Add_StylusDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pointer removal for StylusDown, DispId 265.
        /// </summary>
        [System.Runtime.InteropServices.DispId(265)]
        public void Remove_StylusDown(System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for StylusDown, DispId 266.
        /// </summary>
        [System.Runtime.InteropServices.DispId(266)]
        public void Add_StylusDown(System.IntPtr DelphiObject, Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Delegate removal for StylusDown, DispId 267.
        /// </summary>
        [System.Runtime.InteropServices.DispId(267)]
        public void Remove_StylusDown(Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _FrameworkContentElement, ADelegate);
        }  
        /// <summary>
        /// Stylus-up events use the general StylusEventHandler and StylusEventArgs, unlike
        /// stylus-down. This block uses DispIds 268 to 273.
        /// </summary>
        [System.Runtime.InteropServices.DispId(268)]
        public void Add_PreviewStylusUp(VallaRel.Windows.Input.StylusEventHandler Event)        
        {
		      // The wrapper casts to the VallaRel StylusEventArgs before it calls the caller's
		      // handler.
		      if(Event != null)
                _FrameworkContentElement.PreviewStylusUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);});
        }
        /// <summary>
        /// Removes the PreviewStylusUp wrapper for the given handler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(269)]
        public void Remove_PreviewStylusUp(VallaRel.Windows.Input.StylusEventHandler Event)      
        {
              if(Event != null)
                _FrameworkContentElement.PreviewStylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);});
        }
        /// <summary>
        /// Pointer registration for PreviewStylusUp, DispId 270.
        /// </summary>
        [System.Runtime.InteropServices.DispId(270)]
        public void Add_PreviewStylusUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pointer removal for PreviewStylusUp, DispId 271.
        /// </summary>
        [System.Runtime.InteropServices.DispId(271)]
        public void Remove_PreviewStylusUp(System.IntPtr FunctionPointer)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for PreviewStylusUp, DispId 272.
        /// </summary>
        [System.Runtime.InteropServices.DispId(272)]
        public void Add_PreviewStylusUp(System.IntPtr DelphiObject, Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Delegate removal for PreviewStylusUp, DispId 273.
        /// </summary>
        [System.Runtime.InteropServices.DispId(273)]
        public void Remove_PreviewStylusUp(Delegate ADelegate)
        {
              ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _FrameworkContentElement, ADelegate);
        }  
        /// <summary>
        /// StylusUp handler add, DispId 274; it is the bubbling partner raised after
        /// PreviewStylusUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(274)]
        public void Add_StylusUp(VallaRel.Windows.Input.StylusEventHandler Event)        
        {
		      // Attaches the StylusEventArgs-casting wrapper to StylusUp when a handler is given.
		      if(Event != null)
                _FrameworkContentElement.StylusUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);});
        }
        /// <summary>
        /// StylusUp handler removal, DispId 275; it must be given the same handler instance that
        /// was added.
        /// </summary>
        [System.Runtime.InteropServices.DispId(275)]
        public void Remove_StylusUp(VallaRel.Windows.Input.StylusEventHandler Event)      
        {
              // As in the other removals, this only detaches something if TakeHandler returns a
              // delegate equal to the one attached for this handler.
              if(Event != null)
                _FrameworkContentElement.StylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _FrameworkContentElement, Event, (sender, e) => {Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);});
        }
	#endregion
    }
}
