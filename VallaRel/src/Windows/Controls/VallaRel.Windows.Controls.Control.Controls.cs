/*
 * Exposes the mouse, cursor and stylus events of the WPF control held in _Control to a host that
 * calls by dispatch number. An event can be subscribed in three ways. A typed VallaRel handler is
 * wrapped in a WPF delegate that converts the arguments, and that delegate is attached straight to
 * the control. A function pointer or a Delegate is handed to the shared ClrEventCallbacks.Instance
 * registry together with a DelphiObject, and _Control's events are not touched here. On the typed
 * path, Add and Remove line up only through KeepHandler and TakeHandler, so both must be given the
 * same event name, control, handler type and handler. The methods shown here keep no state of
 * their own; everything lives in _Control and in the registry.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Windows.Input;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Windows.Forms;
 
namespace VallaRel.Windows.Controls
{
    public partial class Control_Controls:IClrObject
    {
 /// <summary>
 /// The dispatch numbers run consecutively from 218 to 306, one per entry point, and the native
 /// host calls by number. Inserting, removing or reordering a method shifts every later number, so
 /// new entry points go at the end.
 /// </summary>
 [DispId(218)] 
 public  void Add_PreviewMouseLeftButtonUp(IntPtr DelphiObject,Delegate ADelegate)
       {
            // The event name string is the key passed to both registration and unregistration, so
            // Add and Remove for one event must use the same spelling.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", _Control,DelphiObject, ADelegate);
       }
 /// <summary>
 /// Dispatch 219 is the partner of 218. A delegate attached through 218 is detached here, and the
 /// two calls are linked only by passing the same event name and the same delegate value.
 /// </summary>
 [DispId(219)] 
 public  void Remove_PreviewMouseLeftButtonUp(Delegate ADelegate)
       {
            // Unregistration gets no host object, only the event name, the control and the
            // delegate, so the delegate alone identifies what to detach.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", _Control, ADelegate);
       }
 /// <summary>
 /// The MouseLeftButtonUp block fills 220 to 225 in the fixed order: typed add at the block start,
 /// typed remove at start plus 1, the pointer pair at plus 2 and 3, and the delegate pair at plus 4
 /// and 5.
 /// </summary>
 [DispId(220)] 
 public  void Add_MouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event) // Add
       {
       // A null handler attaches nothing and does not throw.
       if (Event !=null)
          {
            // The wrapper receives the WPF argument type and casts it to the VallaRel type before
            // calling the handler, so the host only ever sees VallaRel argument types.
            _Control.MouseLeftButtonUp  += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", _Control, Event, new System.Windows.Input.MouseButtonEventHandler( delegate (System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
            { 
                // The original sender is passed through unchanged; only the event arguments are
                // converted.
                Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);
            // The wrapper returns nothing to WPF. Any exception thrown by the conversion or by the
            // host's handler leaves this anonymous method and propagates into WPF's routing of the
            // raised event.
            return;
            }));   
          }
       }
 /// <summary>
 /// The typed remove mirrors the typed add: same event name, same handler type argument and same
 /// conversion in the wrapper. A change to one method of the pair has to be copied to the other.
 /// </summary>
 [DispId(221)] 
 public  void Remove_MouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
       {
       // A null handler leaves the control's handlers untouched.
       if (Event!=null)
          {
             // Each call builds a new closure over Event, and C# compares delegates by target and
             // method, so this new wrapper is not equal to the one attached in Add. The -=
             // detaches whatever TakeHandler returns, so removal works only when that value is the
             // wrapper KeepHandler handed back for the same name, control and handler.
             _Control.MouseLeftButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", _Control, Event, new System.Windows.Input.MouseButtonEventHandler( delegate (System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
             {
                Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);
            return;
             }));   
          }
       }
 /// <summary>
 /// This overload ties a native function pointer to a host object, where the other overload takes a
 /// managed delegate. Both go through the same registry under the same event name.
 /// </summary>
 [DispId(222)] 
 public  void Add_MouseLeftButtonUp(IntPtr DelphiObject,IntPtr FunctionPointer)
       {
            // The host object is registered together with the pointer, so the host must keep that
            // object alive while the pointer stays registered.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", _Control,DelphiObject, FunctionPointer);
       }
 /// <summary>
 /// A pointer added through 222 is removed through 223, and a delegate added through 224 is removed
 /// through 225. The argument type, IntPtr or Delegate, decides which UnRegisterEventCallBack
 /// overload runs.
 /// </summary>
 [DispId(223)] 
 public  void Remove_MouseLeftButtonUp(IntPtr FunctionPointer)
       {
            // Removal takes only the pointer, so the same pointer value has to be passed as was
            // given to Add.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", _Control, FunctionPointer);
       }
 /// <summary>
 /// This variant shares the event name with the function pointer variant, so callbacks added either
 /// way are kept under one key.
 /// </summary>
 [DispId(224)] 
 public  void Add_MouseLeftButtonUp(IntPtr DelphiObject,Delegate ADelegate)
       {
            // There is no null test before this call, unlike the typed add, so a null delegate
            // reaches RegisterEventCallBack as it is.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", _Control,DelphiObject, ADelegate);
       }
 /// <summary>
 /// Dispatch 225 closes the MouseLeftButtonUp block, so the next event,
 /// PreviewMouseRightButtonDown, starts at 226, which is 220 plus 6.
 /// </summary>
 [DispId(225)] 
 public  void Remove_MouseLeftButtonUp(Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", _Control, ADelegate);
       }
 /// <summary>
 /// Every event here gets the same six entry points, in the same order: add and remove a typed
 /// handler, add and remove a function pointer, then add and remove a delegate.
 /// </summary>
 [DispId(226)] 
 public  void Add_PreviewMouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event) // Add
       {
       // The null test guards the whole subscription. With a null handler neither KeepHandler nor
       // the += runs, so nothing is recorded in the registry either.
       if (Event !=null)
          {
            // Preview events tunnel from the root down to the element before the matching bubbling
            // event, so a handler attached here runs ahead of one on MouseRightButtonDown.
            _Control.PreviewMouseRightButtonDown  += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", _Control, Event, new System.Windows.Input.MouseButtonEventHandler( delegate (System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
            { 
                // The conversion runs each time WPF raises the event on this control, not once
                // when the handler is subscribed.
                Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);
            return;
            }));   
          }
       }
 /// <summary>
 /// Removing a handler that was never added still builds a wrapper and calls TakeHandler. Removing
 /// a delegate that is not attached from a WPF routed event leaves the event's handlers as they
 /// were.
 /// </summary>
 [DispId(227)] 
 public  void Remove_PreviewMouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
       {
       if (Event!=null)
          {
             // TakeHandler gets the same generic argument, event name and control that KeepHandler
             // got in Add_PreviewMouseRightButtonDown. If any of the three differ between the two
             // calls, the pair no longer lines up.
             _Control.PreviewMouseRightButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", _Control, Event, new System.Windows.Input.MouseButtonEventHandler( delegate (System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
             {
                Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);
            return;
             }));   
          }
       }
 /// <summary>
 /// PreviewMouseRightButtonDown occupies 226 to 231: 226 and 227 for the typed pair, 228 and 229
 /// for the pointer pair, and 230 and 231 for the delegate pair.
 /// </summary>
 [DispId(228)] 
 public  void Add_PreviewMouseRightButtonDown(IntPtr DelphiObject,IntPtr FunctionPointer)
       {
            // This registers without attaching anything to _Control's event here. The control is
            // passed to the registry only as part of the entry.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", _Control,DelphiObject, FunctionPointer);
       }
 [DispId(229)] 
 public  void Remove_PreviewMouseRightButtonDown(IntPtr FunctionPointer)
       {
            // Only the event name, the control and the pointer reach the registry. If the same
            // pointer was registered with two host objects, nothing passed here tells them apart.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", _Control, FunctionPointer);
       }
 [DispId(230)] 
 public  void Add_PreviewMouseRightButtonDown(IntPtr DelphiObject,Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", _Control,DelphiObject, ADelegate);
       }
 [DispId(231)] 
 public  void Remove_PreviewMouseRightButtonDown(Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", _Control, ADelegate);
       }
 /// <summary>
 /// MouseRightButtonDown is the bubbling partner of the event registered at 226. Its block starts
 /// at 232, six after 226.
 /// </summary>
 [DispId(232)] 
 public  void Add_MouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event) // Add
       {
       if (Event !=null)
          {
            // The type argument given to KeepHandler must be the same WPF delegate type that +=
            // expects. The value KeepHandler returns is what actually gets attached to
            // MouseRightButtonDown.
            _Control.MouseRightButtonDown  += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", _Control, Event, new System.Windows.Input.MouseButtonEventHandler( delegate (System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
            { 
                Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);
            return;
            }));   
          }
       }
 [DispId(233)] 
 public  void Remove_MouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
       {
       if (Event!=null)
          {
             // The event name string, the handler type argument and the target of += or -= are
             // each written out in every method. The compiler checks only the delegate type, not
             // that the string names the same event, so all three must be kept in step by hand.
             _Control.MouseRightButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", _Control, Event, new System.Windows.Input.MouseButtonEventHandler( delegate (System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
             {
                Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);
            return;
             }));   
          }
       }
 /// <summary>
 /// Both pointer arguments are IntPtr, so passing the host object and the function pointer in
 /// swapped order still compiles and registers the wrong values.
 /// </summary>
 [DispId(234)] 
 public  void Add_MouseRightButtonDown(IntPtr DelphiObject,IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", _Control,DelphiObject, FunctionPointer);
       }
 [DispId(235)] 
 public  void Remove_MouseRightButtonDown(IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", _Control, FunctionPointer);
       }
 [DispId(236)] 
 public  void Add_MouseRightButtonDown(IntPtr DelphiObject,Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", _Control,DelphiObject, ADelegate);
       }
 [DispId(237)] 
 public  void Remove_MouseRightButtonDown(Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", _Control, ADelegate);
       }
 /// <summary>
 /// PreviewMouseRightButtonUp runs from 238 to 243, in the same six-slot layout.
 /// </summary>
 [DispId(238)] 
 public  void Add_PreviewMouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event) // Add
       {
       if (Event !=null)
          {
            // In WPF, the tunnelling PreviewMouseRightButtonUp is raised before MouseRightButtonUp
            // for the same release. The two share one argument object, so marking it handled here
            // stops ordinary handlers of the bubbling event from running.
            _Control.PreviewMouseRightButtonUp  += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", _Control, Event, new System.Windows.Input.MouseButtonEventHandler( delegate (System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
            { 
                Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);
            return;
            }));   
          }
       }
 [DispId(239)] 
 public  void Remove_PreviewMouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
       {
       if (Event!=null)
          {
             _Control.PreviewMouseRightButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", _Control, Event, new System.Windows.Input.MouseButtonEventHandler( delegate (System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
             {
                Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);
            return;
             }));   
          }
       }
 [DispId(240)] 
 public  void Add_PreviewMouseRightButtonUp(IntPtr DelphiObject,IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _Control,DelphiObject, FunctionPointer);
       }
 [DispId(241)] 
 public  void Remove_PreviewMouseRightButtonUp(IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _Control, FunctionPointer);
       }
 [DispId(242)] 
 public  void Add_PreviewMouseRightButtonUp(IntPtr DelphiObject,Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _Control,DelphiObject, ADelegate);
       }
 [DispId(243)] 
 public  void Remove_PreviewMouseRightButtonUp(Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _Control, ADelegate);
       }
 /// <summary>
 /// MouseRightButtonUp, at 244 to 249, is the last button event here. The blocks after it switch to
 /// the move, wheel and capture handler types.
 /// </summary>
 [DispId(244)] 
 public  void Add_MouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event) // Add
       {
       if (Event !=null)
          {
            _Control.MouseRightButtonUp  += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", _Control, Event, new System.Windows.Input.MouseButtonEventHandler( delegate (System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
            { 
                Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);
            return;
            }));   
          }
       }
 [DispId(245)] 
 public  void Remove_MouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
       {
       if (Event!=null)
          {
             // The host's handler value is the only link between this remove and the add at 244.
             // It is passed to TakeHandler unchanged.
             _Control.MouseRightButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", _Control, Event, new System.Windows.Input.MouseButtonEventHandler( delegate (System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
             {
                Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);
            return;
             }));   
          }
       }
 [DispId(246)] 
 public  void Add_MouseRightButtonUp(IntPtr DelphiObject,IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _Control,DelphiObject, FunctionPointer);
       }
 [DispId(247)] 
 public  void Remove_MouseRightButtonUp(IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _Control, FunctionPointer);
       }
 [DispId(248)] 
 public  void Add_MouseRightButtonUp(IntPtr DelphiObject,Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _Control,DelphiObject, ADelegate);
       }
 [DispId(249)] 
 public  void Remove_MouseRightButtonUp(Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _Control, ADelegate);
       }
 /// <summary>
 /// Move, enter, leave and capture events all use the MouseEventHandler_Input pair of types. The
 /// button events use MouseButtonEventHandler and the wheel events use MouseWheelEventHandler.
 /// </summary>
 [DispId(250)] 
 public  void Add_PreviewMouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event) // Add
       {
       // To copy a button block into a move-style block, three things must change: the event name,
       // the VallaRel handler and argument types, and the WPF delegate type used in the wrapper
       // and in KeepHandler.
       if (Event !=null)
          {
            // PreviewMouseMove can fire many times per second, so whatever the host does in this
            // handler runs on every pointer movement.
            _Control.PreviewMouseMove  += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", _Control, Event, new System.Windows.Input.MouseEventHandler( delegate (System.Object sender, System.Windows.Input.MouseEventArgs e)
            { 
                Event(sender,(VallaRel.Windows.Input.MouseEventArgs_Input)e);
            return;
            }));   
          }
       }
 [DispId(251)] 
 public  void Remove_PreviewMouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
       {
       if (Event!=null)
          {
             _Control.PreviewMouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", _Control, Event, new System.Windows.Input.MouseEventHandler( delegate (System.Object sender, System.Windows.Input.MouseEventArgs e)
             {
                Event(sender,(VallaRel.Windows.Input.MouseEventArgs_Input)e);
            return;
             }));   
          }
       }
 [DispId(252)] 
 public  void Add_PreviewMouseMove(IntPtr DelphiObject,IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _Control,DelphiObject, FunctionPointer);
       }
 [DispId(253)] 
 public  void Remove_PreviewMouseMove(IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _Control, FunctionPointer);
       }
 [DispId(254)] 
 public  void Add_PreviewMouseMove(IntPtr DelphiObject,Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _Control,DelphiObject, ADelegate);
       }
 [DispId(255)] 
 public  void Remove_PreviewMouseMove(Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _Control, ADelegate);
       }
 /// <summary>
 /// MouseMove sits at 256 to 261, six after PreviewMouseMove's 250.
 /// </summary>
 [DispId(256)] 
 public  void Add_MouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event) // Add
       {
       if (Event !=null)
          {
            // MouseMove bubbles after PreviewMouseMove for the same movement. A host attached to
            // both gets two calls per move, unless the preview handler marks the event handled.
            _Control.MouseMove  += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseMove", _Control, Event, new System.Windows.Input.MouseEventHandler( delegate (System.Object sender, System.Windows.Input.MouseEventArgs e)
            { 
                Event(sender,(VallaRel.Windows.Input.MouseEventArgs_Input)e);
            return;
            }));   
          }
       }
 [DispId(257)] 
 public  void Remove_MouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
       {
       if (Event!=null)
          {
             _Control.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseMove", _Control, Event, new System.Windows.Input.MouseEventHandler( delegate (System.Object sender, System.Windows.Input.MouseEventArgs e)
             {
                Event(sender,(VallaRel.Windows.Input.MouseEventArgs_Input)e);
            return;
             }));   
          }
       }
 [DispId(258)] 
 public  void Add_MouseMove(IntPtr DelphiObject,IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _Control,DelphiObject, FunctionPointer);
       }
 [DispId(259)] 
 public  void Remove_MouseMove(IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _Control, FunctionPointer);
       }
 [DispId(260)] 
 public  void Add_MouseMove(IntPtr DelphiObject,Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _Control,DelphiObject, ADelegate);
       }
 [DispId(261)] 
 public  void Remove_MouseMove(Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _Control, ADelegate);
       }
 /// <summary>
 /// PreviewMouseWheel starts at 262, and the two wheel events together fill 262 to 273.
 /// </summary>
 [DispId(262)] 
 public  void Add_PreviewMouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event) // Add
       {
       if (Event !=null)
          {
            // The wheel arguments are cast to the VallaRel wheel type, not to the plain mouse type
            // used by the move events.
            _Control.PreviewMouseWheel  += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", _Control, Event, new System.Windows.Input.MouseWheelEventHandler( delegate (System.Object sender, System.Windows.Input.MouseWheelEventArgs e)
            { 
                Event(sender,(VallaRel.Windows.Input.MouseWheelEventArgs)e);
            return;
            }));   
          }
       }
 [DispId(263)] 
 public  void Remove_PreviewMouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
       {
       if (Event!=null)
          {
             _Control.PreviewMouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", _Control, Event, new System.Windows.Input.MouseWheelEventHandler( delegate (System.Object sender, System.Windows.Input.MouseWheelEventArgs e)
             {
                Event(sender,(VallaRel.Windows.Input.MouseWheelEventArgs)e);
            return;
             }));   
          }
       }
 /// <summary>
 /// The wheel pointer add has the same shape as every other pointer add. The wheel argument type
 /// matters only on the typed path, where the conversion is written out.
 /// </summary>
 [DispId(264)] 
 public  void Add_PreviewMouseWheel(IntPtr DelphiObject,IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", _Control,DelphiObject, FunctionPointer);
       }
 [DispId(265)] 
 public  void Remove_PreviewMouseWheel(IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", _Control, FunctionPointer);
       }
 [DispId(266)] 
 public  void Add_PreviewMouseWheel(IntPtr DelphiObject,Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", _Control,DelphiObject, ADelegate);
       }
 [DispId(267)] 
 public  void Remove_PreviewMouseWheel(Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", _Control, ADelegate);
       }
 /// <summary>
 /// MouseWheel, at 268 to 273, bubbles after PreviewMouseWheel. Both handlers run for one wheel
 /// turn unless the preview handler marks the event handled.
 /// </summary>
 [DispId(268)] 
 public  void Add_MouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event) // Add
       {
       if (Event !=null)
          {
            _Control.MouseWheel  += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", _Control, Event, new System.Windows.Input.MouseWheelEventHandler( delegate (System.Object sender, System.Windows.Input.MouseWheelEventArgs e)
            { 
                Event(sender,(VallaRel.Windows.Input.MouseWheelEventArgs)e);
            return;
            }));   
          }
       }
 [DispId(269)] 
 public  void Remove_MouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
       {
       if (Event!=null)
          {
             _Control.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", _Control, Event, new System.Windows.Input.MouseWheelEventHandler( delegate (System.Object sender, System.Windows.Input.MouseWheelEventArgs e)
             {
                Event(sender,(VallaRel.Windows.Input.MouseWheelEventArgs)e);
            return;
             }));   
          }
       }
 [DispId(270)] 
 public  void Add_MouseWheel(IntPtr DelphiObject,IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _Control,DelphiObject, FunctionPointer);
       }
 [DispId(271)] 
 public  void Remove_MouseWheel(IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _Control, FunctionPointer);
       }
 [DispId(272)] 
 public  void Add_MouseWheel(IntPtr DelphiObject,Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _Control,DelphiObject, ADelegate);
       }
 [DispId(273)] 
 public  void Remove_MouseWheel(Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _Control, ADelegate);
       }
 /// <summary>
 /// MouseEnter uses 274 to 279 and MouseLeave uses 280 to 285.
 /// </summary>
 [DispId(274)] 
 public  void Add_MouseEnter(VallaRel.Windows.Input.MouseEventHandler_Input Event) // Add
       {
       if (Event !=null)
          {
            // In WPF, MouseEnter and MouseLeave are direct events with no tunnelling or bubbling,
            // so a handler here sees only this control's own transitions.
            _Control.MouseEnter  += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", _Control, Event, new System.Windows.Input.MouseEventHandler( delegate (System.Object sender, System.Windows.Input.MouseEventArgs e)
            { 
                Event(sender,(VallaRel.Windows.Input.MouseEventArgs_Input)e);
            return;
            }));   
          }
       }
 [DispId(275)] 
 public  void Remove_MouseEnter(VallaRel.Windows.Input.MouseEventHandler_Input Event)
       {
       if (Event!=null)
          {
             _Control.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", _Control, Event, new System.Windows.Input.MouseEventHandler( delegate (System.Object sender, System.Windows.Input.MouseEventArgs e)
             {
                Event(sender,(VallaRel.Windows.Input.MouseEventArgs_Input)e);
            return;
             }));   
          }
       }
 [DispId(276)] 
 public  void Add_MouseEnter(IntPtr DelphiObject,IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _Control,DelphiObject, FunctionPointer);
       }
 [DispId(277)] 
 public  void Remove_MouseEnter(IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _Control, FunctionPointer);
       }
 [DispId(278)] 
 public  void Add_MouseEnter(IntPtr DelphiObject,Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _Control,DelphiObject, ADelegate);
       }
 [DispId(279)] 
 public  void Remove_MouseEnter(Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _Control, ADelegate);
       }
 [DispId(280)] 
 public  void Add_MouseLeave(VallaRel.Windows.Input.MouseEventHandler_Input Event) // Add
       {
       if (Event !=null)
          {
            // WPF has no Preview version of MouseEnter or MouseLeave, so these two blocks stand
            // without a tunnelling partner, unlike the button, move and wheel events.
            _Control.MouseLeave  += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", _Control, Event, new System.Windows.Input.MouseEventHandler( delegate (System.Object sender, System.Windows.Input.MouseEventArgs e)
            { 
                Event(sender,(VallaRel.Windows.Input.MouseEventArgs_Input)e);
            return;
            }));   
          }
       }
 [DispId(281)] 
 public  void Remove_MouseLeave(VallaRel.Windows.Input.MouseEventHandler_Input Event)
       {
       if (Event!=null)
          {
             _Control.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", _Control, Event, new System.Windows.Input.MouseEventHandler( delegate (System.Object sender, System.Windows.Input.MouseEventArgs e)
             {
                Event(sender,(VallaRel.Windows.Input.MouseEventArgs_Input)e);
            return;
             }));   
          }
       }
 [DispId(282)] 
 public  void Add_MouseLeave(IntPtr DelphiObject,IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _Control,DelphiObject, FunctionPointer);
       }
 [DispId(283)] 
 public  void Remove_MouseLeave(IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _Control, FunctionPointer);
       }
 [DispId(284)] 
 public  void Add_MouseLeave(IntPtr DelphiObject,Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _Control,DelphiObject, ADelegate);
       }
 [DispId(285)] 
 public  void Remove_MouseLeave(Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _Control, ADelegate);
       }
 /// <summary>
 /// GotMouseCapture takes 286 to 291, and LostMouseCapture takes 292 to 297.
 /// </summary>
 [DispId(286)] 
 public  void Add_GotMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event) // Add
       {
       if (Event !=null)
          {
            // GotMouseCapture and LostMouseCapture come in pairs, so a host that tracks capture
            // normally attaches both.
            _Control.GotMouseCapture  += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", _Control, Event, new System.Windows.Input.MouseEventHandler( delegate (System.Object sender, System.Windows.Input.MouseEventArgs e)
            { 
                Event(sender,(VallaRel.Windows.Input.MouseEventArgs_Input)e);
            return;
            }));   
          }
       }
 [DispId(287)] 
 public  void Remove_GotMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
       {
       if (Event!=null)
          {
             _Control.GotMouseCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", _Control, Event, new System.Windows.Input.MouseEventHandler( delegate (System.Object sender, System.Windows.Input.MouseEventArgs e)
             {
                Event(sender,(VallaRel.Windows.Input.MouseEventArgs_Input)e);
            return;
             }));   
          }
       }
 [DispId(288)] 
 public  void Add_GotMouseCapture(IntPtr DelphiObject,IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _Control,DelphiObject, FunctionPointer);
       }
 [DispId(289)] 
 public  void Remove_GotMouseCapture(IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _Control, FunctionPointer);
       }
 [DispId(290)] 
 public  void Add_GotMouseCapture(IntPtr DelphiObject,Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _Control,DelphiObject, ADelegate);
       }
 [DispId(291)] 
 public  void Remove_GotMouseCapture(Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _Control, ADelegate);
       }
 [DispId(292)] 
 public  void Add_LostMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event) // Add
       {
       if (Event !=null)
          {
            // In WPF, LostMouseCapture is raised on the element that held capture when capture is
            // released or moves to another element. A handler here can therefore run while the
            // pointer is no longer over _Control.
            _Control.LostMouseCapture  += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", _Control, Event, new System.Windows.Input.MouseEventHandler( delegate (System.Object sender, System.Windows.Input.MouseEventArgs e)
            { 
                Event(sender,(VallaRel.Windows.Input.MouseEventArgs_Input)e);
            return;
            }));   
          }
       }
 [DispId(293)] 
 public  void Remove_LostMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
       {
       if (Event!=null)
          {
             _Control.LostMouseCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", _Control, Event, new System.Windows.Input.MouseEventHandler( delegate (System.Object sender, System.Windows.Input.MouseEventArgs e)
             {
                Event(sender,(VallaRel.Windows.Input.MouseEventArgs_Input)e);
            return;
             }));   
          }
       }
 [DispId(294)] 
 public  void Add_LostMouseCapture(IntPtr DelphiObject,IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _Control,DelphiObject, FunctionPointer);
       }
 [DispId(295)] 
 public  void Remove_LostMouseCapture(IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _Control, FunctionPointer);
       }
 [DispId(296)] 
 public  void Add_LostMouseCapture(IntPtr DelphiObject,Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _Control,DelphiObject, ADelegate);
       }
 [DispId(297)] 
 public  void Remove_LostMouseCapture(Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _Control, ADelegate);
       }
 /// <summary>
 /// A QueryCursor handler may set the cursor on the event arguments. The cast passes that same
 /// argument object on, so the host works on the event it was given.
 /// </summary>
 [DispId(298)] 
 public  void Add_QueryCursor(VallaRel.Windows.Input.QueryCursorEventHandler Event) // Add
       {
       if (Event !=null)
          {
            // As with the other events, the wrapper is a new anonymous delegate created on every
            // call, so calling Add twice attaches two handlers.
            _Control.QueryCursor  += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", _Control, Event, new System.Windows.Input.QueryCursorEventHandler( delegate (System.Object sender, System.Windows.Input.QueryCursorEventArgs e)
            { 
                // In WPF, the Cursor set on QueryCursor arguments takes effect only when the event
                // is marked handled. A host that chooses a cursor in this handler also needs to
                // set Handled.
                Event(sender,(VallaRel.Windows.Input.QueryCursorEventArgs)e);
            return;
            }));   
          }
       }
 /// <summary>
 /// This remove undoes only a typed QueryCursor handler. A pointer or delegate registered through
 /// 300 or 302 is removed through 301 or 303.
 /// </summary>
 [DispId(299)] 
 public  void Remove_QueryCursor(VallaRel.Windows.Input.QueryCursorEventHandler Event)
       {
       if (Event!=null)
          {
             _Control.QueryCursor -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", _Control, Event, new System.Windows.Input.QueryCursorEventHandler( delegate (System.Object sender, System.Windows.Input.QueryCursorEventArgs e)
             {
                Event(sender,(VallaRel.Windows.Input.QueryCursorEventArgs)e);
            return;
             }));   
          }
       }
 /// <summary>
 /// QueryCursor occupies 298 to 303, which is the last complete six-slot block before the stylus
 /// methods.
 /// </summary>
 [DispId(300)] 
 public  void Add_QueryCursor(IntPtr DelphiObject,IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", _Control,DelphiObject, FunctionPointer);
       }
 [DispId(301)] 
 public  void Remove_QueryCursor(IntPtr FunctionPointer)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", _Control, FunctionPointer);
       }
 [DispId(302)] 
 public  void Add_QueryCursor(IntPtr DelphiObject,Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", _Control,DelphiObject, ADelegate);
       }
 [DispId(303)] 
 public  void Remove_QueryCursor(Delegate ADelegate)
       {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", _Control, ADelegate);
       }
 /// <summary>
 /// Stylus events have a handler type of their own, separate from the mouse handlers.
 /// </summary>
 [DispId(304)] 
 public  void Add_PreviewStylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event) // Add
       {
       // For the stylus event, four things switch to stylus types together: the VallaRel handler,
       // the WPF delegate, the KeepHandler type argument and the conversion target.
       if (Event !=null)
          {
            // WPF also promotes stylus input to mouse events. A host listening here and to a
            // mouse-down event can see one pen tap twice, once as a stylus event and once as a
            // mouse event.
            _Control.PreviewStylusDown  += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", _Control, Event, new System.Windows.Input.StylusDownEventHandler( delegate (System.Object sender, System.Windows.Input.StylusDownEventArgs e)
            { 
                Event(sender,(VallaRel.Windows.Input.StylusDownEventArgs)e);
            return;
            }));   
          }
       }
 [DispId(305)] 
 public  void Remove_PreviewStylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
       {
       if (Event!=null)
          {
             // The stylus remove uses the same TakeHandler pairing as the mouse events, with the
             // name PreviewStylusDown as the key string.
             _Control.PreviewStylusDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", _Control, Event, new System.Windows.Input.StylusDownEventHandler( delegate (System.Object sender, System.Windows.Input.StylusDownEventArgs e)
             {
                Event(sender,(VallaRel.Windows.Input.StylusDownEventArgs)e);
            return;
             }));   
          }
       }
 /// <summary>
 /// This file ends at dispatch number 306 with the function pointer add for PreviewStylusDown, so
 /// the next free number is 307.
 /// </summary>
 [DispId(306)] 
 public  void Add_PreviewStylusDown(IntPtr DelphiObject,IntPtr FunctionPointer)
       {
            // This pointer add is the third slot of the PreviewStylusDown block, 304 plus 2 gives
            // 306. It stores the pointer and DelphiObject for _Control in the same way as the
            // mouse pointer adds.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _Control,DelphiObject, FunctionPointer);
       }
    }
}
