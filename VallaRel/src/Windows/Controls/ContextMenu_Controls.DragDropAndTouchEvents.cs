/*
 * Lets a caller that binds by COM dispatch ID add and remove handlers on the wrapped
 * _ContextMenu's drag-and-drop, touch and mouse/keyboard state-change events. Each event gets
 * paired Add_/Remove_ methods in up to three shapes: a typed .NET handler, a native
 * FunctionPointer with its DelphiObject, or a Delegate with its DelphiObject. The typed shape
 * builds a forwarding wrapper, lets ClrEventCallbacks.Instance keep it, and attaches the returned
 * delegate to the menu's event here. The other two shapes only pass the event's name, the menu and
 * the callback to the shared registry, and the menu's event list is not touched in these methods.
 * Each Remove_ must pass the same name string, menu and pointer or delegate that its Add_ passed,
 * because nothing else identifies the entry.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Controls
{
    public partial class ContextMenu_Controls : IClrObject
    {
      #region DragEnter

      /// <summary>
      /// Dispatch IDs run one per method, upward from here to the end of the class. Overloads that
      /// share a name still get different IDs, because a dispatch caller picks a member by its ID
      /// and not by parameter types. A new method therefore needs an ID that no other member of the
      /// class already uses.
      /// </summary>
      [DispId(569)]
      public void Add_DragEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
      {
        // Only the registry call happens here; DragEnter is reached through the pointer and
        // Delegate shapes alone, with no typed overload. The literal "DragEnter" is the only thing
        // that names the event in this call.
        ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ContextMenu, DelphiObject, FunctionPointer);
      }//Add_DragEnter

      /// <summary>
      /// DelphiObject is not passed here, so the entry to drop is found from the event name, the
      /// menu and FunctionPointer alone.
      /// </summary>
      [DispId(570)]
      public void Remove_DragEnter(System.IntPtr FunctionPointer) 
      {
        // The string must be spelled exactly as in Add_DragEnter, or this call names a different
        // entry from the one registered.
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter",_ContextMenu, FunctionPointer);
      }//Remove_DragEnter

      /// <summary>
      /// The Delegate is handed on as an untyped Delegate, and this method does not check its
      /// signature against DragEventHandler.
      /// </summary>
      [DispId(571)]
      public void Add_DragEnter(System.IntPtr DelphiObject, Delegate ADelegate)
      {
        // The same DelphiObject is paired with the delegate here, as in the pointer overload
        // above.
        ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ContextMenu, DelphiObject, ADelegate);
      }//Add_DragEnter

      /// <summary>
      /// The Delegate is the only identifier passed, so the caller must supply the same Delegate
      /// that went to the matching Add_DragEnter.
      /// </summary>
      [DispId(572)]
      public void Remove_DragEnter(Delegate ADelegate) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter",_ContextMenu, ADelegate);
      }//Remove_DragEnter
      #endregion DragEnter

      #region PreviewDragOver 

      /// <summary>
      /// PreviewDragOver is the tunneling counterpart of DragOver, so WPF raises it first for the
      /// same drag movement. This overload wraps Event in an anonymous DragEventHandler that
      /// forwards sender and arguments, and it attaches whatever KeepHandler returns for the key
      /// made of the name, the menu and Event.
      /// </summary>
      [DispId(573)]
      public void Add_PreviewDragOver(DragEventHandler Event)
      {
        // A null Event is ignored without an exception, so Add with null has no effect.
        if (Event != null)
          _ContextMenu.PreviewDragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragOver", _ContextMenu, Event, delegate (object sender, System.Windows.DragEventArgs e) { Event(sender, (DragEventArgs)e); }); 
      }//Add_PreviewDragOver

      /// <summary>
      /// The wrapper built in this call is a new closure, so it is a different delegate instance
      /// from the one made in Add_PreviewDragOver. The -= detaches the original only if TakeHandler
      /// returns the delegate that KeepHandler gave back for the same name, menu and Event.
      /// </summary>
      [DispId(574)]
      public void Remove_PreviewDragOver(DragEventHandler Event)
      {
        // This mirrors the null guard in Add, so removing null does nothing.
        if (Event != null) 
          _ContextMenu.PreviewDragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragOver", _ContextMenu, Event, delegate (object sender, System.Windows.DragEventArgs e) { Event(sender, (DragEventArgs)e); }); 
      }//Remove_PreviewDragOver

      /// <summary>
      /// The IntPtr overloads do no null or zero check of their own, so IntPtr.Zero arguments go to
      /// the registry as given.
      /// </summary>
      [DispId(575)]
      public void Add_PreviewDragOver(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", _ContextMenu, DelphiObject, FunctionPointer);
      }//Add_PreviewDragOver

      /// <summary>
      /// Removal by pointer alone means two registrations of the same FunctionPointer on this
      /// event, with different DelphiObjects, are not told apart by this call.
      /// </summary>
      [DispId(576)]
      public void Remove_PreviewDragOver(System.IntPtr FunctionPointer) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver",_ContextMenu, FunctionPointer);
      }//Remove_PreviewDragOver

      /// <summary>
      /// This overload and the typed one can both be used on PreviewDragOver. They go through
      /// different registry calls, RegisterEventCallBack and KeepHandler, and so through separate
      /// entries.
      /// </summary>
      [DispId(577)]
      public void Add_PreviewDragOver(System.IntPtr DelphiObject, Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", _ContextMenu, DelphiObject, ADelegate);
      }//Add_PreviewDragOver

      [DispId(578)]
      public void Remove_PreviewDragOver(Delegate ADelegate) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver",_ContextMenu, ADelegate);
      }//Remove_PreviewDragOver
      #endregion PreviewDragOver

      #region DragOver 

      /// <summary>
      /// DragOver bubbles from the menu upward after PreviewDragOver has tunneled down. Each time
      /// this runs with a non-null Event, whatever KeepHandler returns is added with +=, and .NET
      /// event lists keep duplicate entries.
      /// </summary>
      [DispId(579)]
      public void Add_DragOver(DragEventHandler Event)
      {
        // The type argument fixes the delegate type that KeepHandler returns, and that type has to
        // be DragEventHandler for the += onto DragOver to compile.
        if (Event != null)
          _ContextMenu.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragOver", _ContextMenu, Event, delegate (object sender, System.Windows.DragEventArgs e) { Event(sender, (DragEventArgs)e); }); 
      }//Add_DragOver

      /// <summary>
      /// To detach a handler, pass the same Event instance that was used when adding, because the
      /// lookup key includes Event.
      /// </summary>
      [DispId(580)]
      public void Remove_DragOver(DragEventHandler Event)
      {
        // If TakeHandler returns null, the -= does nothing and the menu's DragOver list is left as
        // it is.
        if (Event != null) 
          _ContextMenu.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragOver", _ContextMenu, Event, delegate (object sender, System.Windows.DragEventArgs e) { Event(sender, (DragEventArgs)e); }); 
      }//Remove_DragOver

      [DispId(581)]
      public void Add_DragOver(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
      {
        // The registered callback is keyed by the literal "DragOver", the same string that the
        // typed overloads pass to KeepHandler and TakeHandler.
        ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ContextMenu, DelphiObject, FunctionPointer);
      }//Add_DragOver

      [DispId(582)]
      public void Remove_DragOver(System.IntPtr FunctionPointer) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver",_ContextMenu, FunctionPointer);
      }//Remove_DragOver

      [DispId(583)]
      public void Add_DragOver(System.IntPtr DelphiObject, Delegate ADelegate)
      {
        // The Delegate and the DelphiObject travel together, so the registry is given both the
        // callback and the object it belongs to.
        ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ContextMenu, DelphiObject, ADelegate);
      }//Add_DragOver

      [DispId(584)]
      public void Remove_DragOver(Delegate ADelegate) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver",_ContextMenu, ADelegate);
      }//Remove_DragOver
      #endregion DragOver

      #region PreviewDragLeave 

      /// <summary>
      /// WPF raises PreviewDragLeave first, tunneling down to the menu, and then DragLeave,
      /// bubbling up, when a drag moves out of the menu.
      /// </summary>
      [DispId(585)]
      public void Add_PreviewDragLeave(DragEventHandler Event)
      {
        // The wrapper passes the original DragEventArgs object through a reference cast, so Event
        // sees and changes the very instance that WPF raised.
        if (Event != null)
          _ContextMenu.PreviewDragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragLeave", _ContextMenu, Event, delegate (object sender, System.Windows.DragEventArgs e) { Event(sender, (DragEventArgs)e); }); 
      }//Add_PreviewDragLeave

      /// <summary>
      /// Removal needs the same event name, menu and Event as the add, since those three are the
      /// key given to TakeHandler.
      /// </summary>
      [DispId(586)]
      public void Remove_PreviewDragLeave(DragEventHandler Event)
      {
        if (Event != null) 
          _ContextMenu.PreviewDragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragLeave", _ContextMenu, Event, delegate (object sender, System.Windows.DragEventArgs e) { Event(sender, (DragEventArgs)e); }); 
      }//Remove_PreviewDragLeave

      [DispId(587)]
      public void Add_PreviewDragLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
      {
        // This follows the same pattern as the other pointer registrations: the name string, the
        // menu, the owning DelphiObject, then the native entry point.
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", _ContextMenu, DelphiObject, FunctionPointer);
      }//Add_PreviewDragLeave

      [DispId(588)]
      public void Remove_PreviewDragLeave(System.IntPtr FunctionPointer) 
      {
        // Only the pointer identifies the registration here, as in the other pointer-based
        // removals.
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave",_ContextMenu, FunctionPointer);
      }//Remove_PreviewDragLeave

      [DispId(589)]
      public void Add_PreviewDragLeave(System.IntPtr DelphiObject, Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", _ContextMenu, DelphiObject, ADelegate);
      }//Add_PreviewDragLeave

      [DispId(590)]
      public void Remove_PreviewDragLeave(Delegate ADelegate) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave",_ContextMenu, ADelegate);
      }//Remove_PreviewDragLeave
      #endregion PreviewDragLeave

      #region DragLeave 

      /// <summary>
      /// DragLeave bubbles after PreviewDragLeave. A handler that set e.Handled on the preview
      /// leaves ordinary DragLeave handlers uncalled, because WPF skips handlers that were not
      /// registered for handled events.
      /// </summary>
      [DispId(591)]
      public void Add_DragLeave(DragEventHandler Event)
      {
        // As with the other typed adds, a null handler returns without subscribing.
        if (Event != null)
          _ContextMenu.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragLeave", _ContextMenu, Event, delegate (object sender, System.Windows.DragEventArgs e) { Event(sender, (DragEventArgs)e); }); 
      }//Add_DragLeave

      [DispId(592)]
      public void Remove_DragLeave(DragEventHandler Event)
      {
        // Null is ignored here too, so Remove with null never reaches TakeHandler.
        if (Event != null) 
          _ContextMenu.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragLeave", _ContextMenu, Event, delegate (object sender, System.Windows.DragEventArgs e) { Event(sender, (DragEventArgs)e); }); 
      }//Remove_DragLeave

      [DispId(593)]
      public void Add_DragLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
      {
        // DragLeave and PreviewDragLeave are registered under different strings, so each needs its
        // own Add and Remove.
        ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ContextMenu, DelphiObject, FunctionPointer);
      }//Add_DragLeave

      [DispId(594)]
      public void Remove_DragLeave(System.IntPtr FunctionPointer) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave",_ContextMenu, FunctionPointer);
      }//Remove_DragLeave

      [DispId(595)]
      public void Add_DragLeave(System.IntPtr DelphiObject, Delegate ADelegate)
      {
        // This registers a managed Delegate together with the owner handle for the bubbling
        // DragLeave.
        ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ContextMenu, DelphiObject, ADelegate);
      }//Add_DragLeave

      [DispId(596)]
      public void Remove_DragLeave(Delegate ADelegate) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave",_ContextMenu, ADelegate);
      }//Remove_DragLeave
      #endregion DragLeave

      #region PreviewDrop 

      /// <summary>
      /// PreviewDrop is the tunneling event raised on a drop before Drop. Because the wrapper
      /// forwards the same args object, setting e.Handled inside Event stops ordinary Drop handlers
      /// on the route.
      /// </summary>
      [DispId(597)]
      public void Add_PreviewDrop(DragEventHandler Event)
      {
        // If KeepHandler returns the same delegate for a repeated Event, a second call still adds
        // it a second time, because += does not reject duplicates.
        if (Event != null)
          _ContextMenu.PreviewDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDrop", _ContextMenu, Event, delegate (object sender, System.Windows.DragEventArgs e) { Event(sender, (DragEventArgs)e); }); 
      }//Add_PreviewDrop

      [DispId(598)]
      public void Remove_PreviewDrop(DragEventHandler Event)
      {
        // Removing detaches at most one matching entry per call, because -= on an event removes
        // the last occurrence of an equal delegate.
        if (Event != null) 
          _ContextMenu.PreviewDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDrop", _ContextMenu, Event, delegate (object sender, System.Windows.DragEventArgs e) { Event(sender, (DragEventArgs)e); }); 
      }//Remove_PreviewDrop

      [DispId(599)]
      public void Add_PreviewDrop(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
      {
        // The pointer registration for PreviewDrop is independent of any typed PreviewDrop
        // subscription made through the overload above.
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop", _ContextMenu, DelphiObject, FunctionPointer);
      }//Add_PreviewDrop

      [DispId(600)]
      public void Remove_PreviewDrop(System.IntPtr FunctionPointer) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop",_ContextMenu, FunctionPointer);
      }//Remove_PreviewDrop

      [DispId(601)]
      public void Add_PreviewDrop(System.IntPtr DelphiObject, Delegate ADelegate)
      {
        // This uses the same registry entry point as the pointer form, with the Delegate in place
        // of the raw function address.
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop", _ContextMenu, DelphiObject, ADelegate);
      }//Add_PreviewDrop

      [DispId(602)]
      public void Remove_PreviewDrop(Delegate ADelegate) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop",_ContextMenu, ADelegate);
      }//Remove_PreviewDrop
      #endregion PreviewDrop

      #region Drop 

      /// <summary>
      /// Drop carries the dropped payload in e.Data. Changes that Event makes to e.Effects or
      /// e.Handled land on the object WPF raised, because the wrapper passes it on as is.
      /// </summary>
      [DispId(603)]
      public void Add_Drop(DragEventHandler Event)
      {
        // Null is skipped here, so a caller cannot clear the menu's handlers by passing null.
        if (Event != null)
          _ContextMenu.Drop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("Drop", _ContextMenu, Event, delegate (object sender, System.Windows.DragEventArgs e) { Event(sender, (DragEventArgs)e); }); 
      }//Add_Drop

      [DispId(604)]
      public void Remove_Drop(DragEventHandler Event)
      {
        // This is the typed counterpart of Add_Drop. It only takes effect when Event is the same
        // instance passed when adding.
        if (Event != null) 
          _ContextMenu.Drop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("Drop", _ContextMenu, Event, delegate (object sender, System.Windows.DragEventArgs e) { Event(sender, (DragEventArgs)e); }); 
      }//Remove_Drop

      [DispId(605)]
      public void Add_Drop(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
      {
        // The name given here has to match the one Remove_Drop passes, or the pointer callback
        // stays registered.
        ClrEventCallbacks.Instance.RegisterEventCallBack("Drop", _ContextMenu, DelphiObject, FunctionPointer);
      }//Add_Drop

      [DispId(606)]
      public void Remove_Drop(System.IntPtr FunctionPointer) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop",_ContextMenu, FunctionPointer);
      }//Remove_Drop

      [DispId(607)]
      public void Add_Drop(System.IntPtr DelphiObject, Delegate ADelegate)
      {
        // This registers a Delegate for Drop, keyed like the others by the event name, the menu
        // and the callback.
        ClrEventCallbacks.Instance.RegisterEventCallBack("Drop", _ContextMenu, DelphiObject, ADelegate);
      }//Add_Drop

      [DispId(608)]
      public void Remove_Drop(Delegate ADelegate) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop",_ContextMenu, ADelegate);
      }//Remove_Drop
      #endregion Drop

      #region PreviewTouchDown
      /// <summary>
      /// Touch events are offered only in the pointer and Delegate shapes, so no typed
      /// TouchEventHandler overload is declared for them. PreviewTouchDown tunnels to the menu
      /// before TouchDown.
      /// </summary>
      [DispId(609)]
      public void Add_PreviewTouchDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown", _ContextMenu, DelphiObject, FunctionPointer);
      }//Add_PreviewTouchDown

      [DispId(610)]
      public void Remove_PreviewTouchDown(System.IntPtr FunctionPointer) 
      {
        // The unregistration looks the entry up by name, menu and pointer, the same as for the
        // drag events.
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown",_ContextMenu, FunctionPointer);
      }//Remove_PreviewTouchDown

      [DispId(611)]
      public void Add_PreviewTouchDown(System.IntPtr DelphiObject, Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown", _ContextMenu, DelphiObject, ADelegate);
      }//Add_PreviewTouchDown

      [DispId(612)]
      public void Remove_PreviewTouchDown(Delegate ADelegate) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown",_ContextMenu, ADelegate);
      }//Remove_PreviewTouchDown
      #endregion PreviewTouchDown

      #region TouchDown
      /// <summary>
      /// TouchDown bubbles after PreviewTouchDown when a finger touches the menu.
      /// </summary>
      [DispId(613)]
      public void Add_TouchDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown", _ContextMenu, DelphiObject, FunctionPointer);
      }//Add_TouchDown

      [DispId(614)]
      public void Remove_TouchDown(System.IntPtr FunctionPointer) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown",_ContextMenu, FunctionPointer);
      }//Remove_TouchDown

      [DispId(615)]
      public void Add_TouchDown(System.IntPtr DelphiObject, Delegate ADelegate)
      {
        // The Delegate is stored as given, and this method does not check that it takes a sender
        // and TouchEventArgs.
        ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown", _ContextMenu, DelphiObject, ADelegate);
      }//Add_TouchDown

      [DispId(616)]
      public void Remove_TouchDown(Delegate ADelegate) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown",_ContextMenu, ADelegate);
      }//Remove_TouchDown
      #endregion TouchDown

      #region PreviewTouchMove
      /// <summary>
      /// PreviewTouchMove tunnels before TouchMove on each movement of a touch that is over the
      /// menu or captured to it.
      /// </summary>
      [DispId(617)]
      public void Add_PreviewTouchMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove", _ContextMenu, DelphiObject, FunctionPointer);
      }//Add_PreviewTouchMove

      [DispId(618)]
      public void Remove_PreviewTouchMove(System.IntPtr FunctionPointer) 
      {
        // The event name string is the only part that differs from the other touch removals. A
        // typo would target a different entry and leave this one in place.
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove",_ContextMenu, FunctionPointer);
      }//Remove_PreviewTouchMove

      [DispId(619)]
      public void Add_PreviewTouchMove(System.IntPtr DelphiObject, Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove", _ContextMenu, DelphiObject, ADelegate);
      }//Add_PreviewTouchMove

      [DispId(620)]
      public void Remove_PreviewTouchMove(Delegate ADelegate) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove",_ContextMenu, ADelegate);
      }//Remove_PreviewTouchMove
      #endregion PreviewTouchMove

      #region TouchMove
      /// <summary>
      /// TouchMove can be raised many times during one gesture, and every raise calls the
      /// registered callback.
      /// </summary>
      [DispId(621)]
      public void Add_TouchMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove", _ContextMenu, DelphiObject, FunctionPointer);
      }//Add_TouchMove

      [DispId(622)]
      public void Remove_TouchMove(System.IntPtr FunctionPointer) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove",_ContextMenu, FunctionPointer);
      }//Remove_TouchMove

      [DispId(623)]
      public void Add_TouchMove(System.IntPtr DelphiObject, Delegate ADelegate)
      {
        // This registers the Delegate form for TouchMove.
        ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove", _ContextMenu, DelphiObject, ADelegate);
      }//Add_TouchMove

      [DispId(624)]
      public void Remove_TouchMove(Delegate ADelegate) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove",_ContextMenu, ADelegate);
      }//Remove_TouchMove
      #endregion TouchMove

      #region PreviewTouchUp
      /// <summary>
      /// PreviewTouchUp tunnels before TouchUp when a touch is lifted from the menu.
      /// </summary>
      [DispId(625)]
      public void Add_PreviewTouchUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp", _ContextMenu, DelphiObject, FunctionPointer);
      }//Add_PreviewTouchUp

      [DispId(626)]
      public void Remove_PreviewTouchUp(System.IntPtr FunctionPointer) 
      {
        // Removal is keyed by name, menu and pointer, not by DelphiObject.
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp",_ContextMenu, FunctionPointer);
      }//Remove_PreviewTouchUp

      [DispId(627)]
      public void Add_PreviewTouchUp(System.IntPtr DelphiObject, Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp", _ContextMenu, DelphiObject, ADelegate);
      }//Add_PreviewTouchUp

      [DispId(628)]
      public void Remove_PreviewTouchUp(Delegate ADelegate) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp",_ContextMenu, ADelegate);
      }//Remove_PreviewTouchUp
      #endregion PreviewTouchUp

      #region TouchUp
      /// <summary>
      /// TouchUp bubbles after PreviewTouchUp and closes the down, move and up sequence of one
      /// touch.
      /// </summary>
      [DispId(629)]
      public void Add_TouchUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp", _ContextMenu, DelphiObject, FunctionPointer);
      }//Add_TouchUp

      [DispId(630)]
      public void Remove_TouchUp(System.IntPtr FunctionPointer) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp",_ContextMenu, FunctionPointer);
      }//Remove_TouchUp

      [DispId(631)]
      public void Add_TouchUp(System.IntPtr DelphiObject, Delegate ADelegate)
      {
        // This registers the Delegate form for TouchUp.
        ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp", _ContextMenu, DelphiObject, ADelegate);
      }//Add_TouchUp

      [DispId(632)]
      public void Remove_TouchUp(Delegate ADelegate) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp",_ContextMenu, ADelegate);
      }//Remove_TouchUp
      #endregion TouchUp

      #region GotTouchCapture
      /// <summary>
      /// GotTouchCapture is raised when the menu captures a touch device, which routes that touch's
      /// later events to the menu.
      /// </summary>
      [DispId(633)]
      public void Add_GotTouchCapture(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture", _ContextMenu, DelphiObject, FunctionPointer);
      }//Add_GotTouchCapture

      [DispId(634)]
      public void Remove_GotTouchCapture(System.IntPtr FunctionPointer) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture",_ContextMenu, FunctionPointer);
      }//Remove_GotTouchCapture

      [DispId(635)]
      public void Add_GotTouchCapture(System.IntPtr DelphiObject, Delegate ADelegate)
      {
        // This registers the Delegate form for GotTouchCapture.
        ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture", _ContextMenu, DelphiObject, ADelegate);
      }//Add_GotTouchCapture

      [DispId(636)]
      public void Remove_GotTouchCapture(Delegate ADelegate) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture",_ContextMenu, ADelegate);
      }//Remove_GotTouchCapture
      #endregion GotTouchCapture

      #region LostTouchCapture
      /// <summary>
      /// LostTouchCapture is raised when the menu gives up or loses a touch capture it held.
      /// </summary>
      [DispId(637)]
      public void Add_LostTouchCapture(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", _ContextMenu, DelphiObject, FunctionPointer);
      }//Add_LostTouchCapture

      [DispId(638)]
      public void Remove_LostTouchCapture(System.IntPtr FunctionPointer) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture",_ContextMenu, FunctionPointer);
      }//Remove_LostTouchCapture

      [DispId(639)]
      public void Add_LostTouchCapture(System.IntPtr DelphiObject, Delegate ADelegate)
      {
        // This registers the Delegate form for LostTouchCapture.
        ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", _ContextMenu, DelphiObject, ADelegate);
      }//Add_LostTouchCapture

      [DispId(640)]
      public void Remove_LostTouchCapture(Delegate ADelegate) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture",_ContextMenu, ADelegate);
      }//Remove_LostTouchCapture
      #endregion LostTouchCapture

      #region TouchEnter
      /// <summary>
      /// TouchEnter is raised when a touch moves from outside the menu's bounds to inside them.
      /// </summary>
      [DispId(641)]
      public void Add_TouchEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", _ContextMenu, DelphiObject, FunctionPointer);
      }//Add_TouchEnter

      [DispId(642)]
      public void Remove_TouchEnter(System.IntPtr FunctionPointer) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter",_ContextMenu, FunctionPointer);
      }//Remove_TouchEnter

      [DispId(643)]
      public void Add_TouchEnter(System.IntPtr DelphiObject, Delegate ADelegate)
      {
        // This registers the Delegate form for TouchEnter.
        ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", _ContextMenu, DelphiObject, ADelegate);
      }//Add_TouchEnter

      [DispId(644)]
      public void Remove_TouchEnter(Delegate ADelegate) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter",_ContextMenu, ADelegate);
      }//Remove_TouchEnter
      #endregion TouchEnter

      #region TouchLeave
      /// <summary>
      /// TouchLeave is raised when a touch moves out of the menu's bounds.
      /// </summary>
      [DispId(645)]
      public void Add_TouchLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _ContextMenu, DelphiObject, FunctionPointer);
      }//Add_TouchLeave

      [DispId(646)]
      public void Remove_TouchLeave(System.IntPtr FunctionPointer) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave",_ContextMenu, FunctionPointer);
      }//Remove_TouchLeave

      [DispId(647)]
      public void Add_TouchLeave(System.IntPtr DelphiObject, Delegate ADelegate)
      {
        // This registers the Delegate form for TouchLeave.
        ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _ContextMenu, DelphiObject, ADelegate);
      }//Add_TouchLeave

      [DispId(648)]
      public void Remove_TouchLeave(Delegate ADelegate) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave",_ContextMenu, ADelegate);
      }//Remove_TouchLeave
      #endregion TouchLeave

      #region IsMouseDirectlyOverChanged 

      /// <summary>
      /// The property-change events use DependencyPropertyChangedEventHandler, whose args are a
      /// struct passed to Event by value and carrying OldValue and NewValue. For
      /// IsMouseDirectlyOver these are boxed bools, and this event fires only when the mouse is
      /// over the menu itself and not over a child.
      /// </summary>
      [DispId(649)]
      public void Add_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
      {
        // The type argument is DependencyPropertyChangedEventHandler rather than a drag handler,
        // because the menu's IsMouseDirectlyOverChanged event is declared with that delegate type.
        if (Event != null)
          _ContextMenu.IsMouseDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _ContextMenu, Event, delegate (object sender, System.Windows.DependencyPropertyChangedEventArgs e) { Event(sender, (DependencyPropertyChangedEventArgs)e); }); 
      }//Add_IsMouseDirectlyOverChanged

      [DispId(650)]
      public void Remove_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
      {
        // The same rule as for the drag events applies: the fresh wrapper made here is not the
        // attached delegate, so detaching depends on what TakeHandler returns.
        if (Event != null) 
          _ContextMenu.IsMouseDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _ContextMenu, Event, delegate (object sender, System.Windows.DependencyPropertyChangedEventArgs e) { Event(sender, (DependencyPropertyChangedEventArgs)e); }); 
      }//Remove_IsMouseDirectlyOverChanged

      [DispId(651)]
      public void Add_IsMouseDirectlyOverChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
      {
        // The string must match the CLR event name used by the typed overloads, so that all three
        // shapes refer to the same event.
        ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _ContextMenu, DelphiObject, FunctionPointer);
      }//Add_IsMouseDirectlyOverChanged

      [DispId(652)]
      public void Remove_IsMouseDirectlyOverChanged(System.IntPtr FunctionPointer) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged",_ContextMenu, FunctionPointer);
      }//Remove_IsMouseDirectlyOverChanged

      [DispId(653)]
      public void Add_IsMouseDirectlyOverChanged(System.IntPtr DelphiObject, Delegate ADelegate)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _ContextMenu, DelphiObject, ADelegate);
      }//Add_IsMouseDirectlyOverChanged

      [DispId(654)]
      public void Remove_IsMouseDirectlyOverChanged(Delegate ADelegate) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged",_ContextMenu, ADelegate);
      }//Remove_IsMouseDirectlyOverChanged
      #endregion IsMouseDirectlyOverChanged

      #region IsKeyboardFocusWithinChanged 

      /// <summary>
      /// IsKeyboardFocusWithinChanged fires when keyboard focus enters or leaves the menu or any
      /// element inside it, not only the menu itself.
      /// </summary>
      [DispId(655)]
      public void Add_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event)
      {
        if (Event != null)
          _ContextMenu.IsKeyboardFocusWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _ContextMenu, Event, delegate (object sender, System.Windows.DependencyPropertyChangedEventArgs e) { Event(sender, (DependencyPropertyChangedEventArgs)e); }); 
      }//Add_IsKeyboardFocusWithinChanged

      [DispId(656)]
      public void Remove_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event)
      {
        // A null handler is skipped, as in every typed Remove_ here.
        if (Event != null) 
          _ContextMenu.IsKeyboardFocusWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _ContextMenu, Event, delegate (object sender, System.Windows.DependencyPropertyChangedEventArgs e) { Event(sender, (DependencyPropertyChangedEventArgs)e); }); 
      }//Remove_IsKeyboardFocusWithinChanged

      [DispId(657)]
      public void Add_IsKeyboardFocusWithinChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _ContextMenu, DelphiObject, FunctionPointer);
      }//Add_IsKeyboardFocusWithinChanged

      [DispId(658)]
      public void Remove_IsKeyboardFocusWithinChanged(System.IntPtr FunctionPointer) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged",_ContextMenu, FunctionPointer);
      }//Remove_IsKeyboardFocusWithinChanged

      [DispId(659)]
      public void Add_IsKeyboardFocusWithinChanged(System.IntPtr DelphiObject, Delegate ADelegate)
      {
        // This registers the Delegate form for IsKeyboardFocusWithinChanged.
        ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _ContextMenu, DelphiObject, ADelegate);
      }//Add_IsKeyboardFocusWithinChanged

      [DispId(660)]
      public void Remove_IsKeyboardFocusWithinChanged(Delegate ADelegate) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged",_ContextMenu, ADelegate);
      }//Remove_IsKeyboardFocusWithinChanged
      #endregion IsKeyboardFocusWithinChanged

      #region IsMouseCapturedChanged 

      /// <summary>
      /// IsMouseCapturedChanged reports when the menu itself gains or loses mouse capture. NewValue
      /// is true on gaining capture.
      /// </summary>
      [DispId(661)]
      public void Add_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event)
      {
        if (Event != null)
          _ContextMenu.IsMouseCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _ContextMenu, Event, delegate (object sender, System.Windows.DependencyPropertyChangedEventArgs e) { Event(sender, (DependencyPropertyChangedEventArgs)e); }); 
      }//Add_IsMouseCapturedChanged

      [DispId(662)]
      public void Remove_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event)
      {
        // This must pass the same Event that was added, because the key given to TakeHandler
        // includes it.
        if (Event != null) 
          _ContextMenu.IsMouseCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _ContextMenu, Event, delegate (object sender, System.Windows.DependencyPropertyChangedEventArgs e) { Event(sender, (DependencyPropertyChangedEventArgs)e); }); 
      }//Remove_IsMouseCapturedChanged

      [DispId(663)]
      public void Add_IsMouseCapturedChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
      {
        ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _ContextMenu, DelphiObject, FunctionPointer);
      }//Add_IsMouseCapturedChanged

      [DispId(664)]
      public void Remove_IsMouseCapturedChanged(System.IntPtr FunctionPointer) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged",_ContextMenu, FunctionPointer);
      }//Remove_IsMouseCapturedChanged

      [DispId(665)]
      public void Add_IsMouseCapturedChanged(System.IntPtr DelphiObject, Delegate ADelegate)
      {
        // This registers the Delegate form for IsMouseCapturedChanged.
        ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _ContextMenu, DelphiObject, ADelegate);
      }//Add_IsMouseCapturedChanged

      [DispId(666)]
      public void Remove_IsMouseCapturedChanged(Delegate ADelegate) 
      {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged",_ContextMenu, ADelegate);
      }//Remove_IsMouseCapturedChanged
      #endregion IsMouseCapturedChanged

      #region IsMouseCaptureWithinChanged 

      /// <summary>
      /// IsMouseCaptureWithinChanged covers capture held by the menu or by any element inside it,
      /// so it can fire when IsMouseCapturedChanged does not.
      /// </summary>
      [DispId(667)]
      public void Add_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
      {
        if (Event != null)
          _ContextMenu.IsMouseCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _ContextMenu, Event, delegate (object sender, System.Windows.DependencyPropertyChangedEventArgs e) { Event(sender, (DependencyPropertyChangedEventArgs)e); }); 
      }//Add_IsMouseCaptureWithinChanged

      [DispId(668)]
      public void Remove_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
      {
        // Removal follows the same TakeHandler pattern, keyed by the event name, the menu and
        // Event.
        if (Event != null) 
          _ContextMenu.IsMouseCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _ContextMenu, Event, delegate (object sender, System.Windows.DependencyPropertyChangedEventArgs e) { Event(sender, (DependencyPropertyChangedEventArgs)e); }); 
      }//Remove_IsMouseCaptureWithinChanged

      [DispId(669)]
      public void Add_IsMouseCaptureWithinChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
      {
        // This registers a pointer callback for IsMouseCaptureWithinChanged under the literal name
        // and the menu. Any later removal of it has to pass that same name, menu and pointer.
        ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _ContextMenu, DelphiObject, FunctionPointer);
      }//Add_IsMouseCaptureWithinChanged

      #endregion IsMouseCaptureWithinChanged
  }//ContextMenu_Controls
}//VallaRel.Windows.Controls
