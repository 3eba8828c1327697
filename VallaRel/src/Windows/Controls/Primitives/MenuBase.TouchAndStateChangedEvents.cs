using System;
using System.Windows;

namespace VallaRel.Windows.Controls.Primitives
{
    ///<summary>
    ///<para>Represents the base class for top-level menu elements like System.Windows.Controls.Menu, System.Windows.Controls.ContextMenu. </para>
    ///</summary>

    public partial class MenuBase: IClrObject
    {
        /// <summary>
        ///  Will remove a message callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(573)]
        public void Remove_DragLeave(System.IntPtr FunctionPointer)
        {
            // Only the pointer is passed to remove a callback, so it is matched by event name,
            // this menu and that pointer. The DelphiObject given when adding plays no part in the
            // match.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _MenuBase, FunctionPointer);
        }

        /// <summary>
        ///  Will register a callback method to use for a since DispID from Delphi.
        ///  The type to define the delegate as is determined by the Event type within the .NET class.
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(574)]
        public void Add_DragLeave(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The string must match the WPF event name on _MenuBase exactly, because it is the
            // only thing tying this registration to the event. The same string must be used in
            // Remove_DragLeave, or the callback stays registered.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        ///  Will remove a delegate callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(575)]
        public void Remove_DragLeave(System.Delegate ADelegate)
        {
            // Removal by delegate uses the same "DragLeave" key as the add overload, so this only
            // affects delegates registered through that overload.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _MenuBase, ADelegate);
        }

        ///<summary>
        ///<para>Registers a handler for the PreviewDrop event. </para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(576)]
        public void Add_PreviewDrop(DragEventHandler Event)
        {
            // A null handler is ignored without error, so the Delphi side may pass nil safely.
            if (Event != null)
            {
                // Register with Event Handler
                _MenuBase.PreviewDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDrop", _MenuBase, Event, delegate (System.Object sender, System.Windows.DragEventArgs e) {Event(sender, (VallaRel.Windows.DragEventArgs)e);});
            }
        }
        ///<summary>
        ///<para>Unregisters a handler from the PreviewDrop event. </para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(577)]
        public void Remove_PreviewDrop(DragEventHandler Event)
        {
            // A null handler is ignored here, the same as in Add_PreviewDrop, so add and remove
            // behave alike on nil.
            if (Event != null)
            {
                // Unregister from Event Handler
                _MenuBase.PreviewDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDrop", _MenuBase, Event, delegate (System.Object sender, System.Windows.DragEventArgs e) {Event(sender, (VallaRel.Windows.DragEventArgs)e);});
            }
        }
        ///<summary>
        ///<para>Registers a callback for the PreviewDrop event. Passes a function pointer to the Callback and and instance of the delphi class for handling an event <b>callback</b></para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(578)]
        public void Add_PreviewDrop(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // This uses the same "PreviewDrop" key as the handler and delegate overloads, but it
            // goes through the shared callback registry rather than the event directly. Entries
            // made here are removed only by Remove_PreviewDrop(IntPtr).
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        ///  Will remove a message callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(579)]
        public void Remove_PreviewDrop(System.IntPtr FunctionPointer)
        {
            // The key must match the one used in Add_PreviewDrop(IntPtr, IntPtr), or the pointer
            // is not found for this menu.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop", _MenuBase, FunctionPointer);
        }

        /// <summary>
        ///  Will register a callback method to use for a since DispID from Delphi.
        ///  The type to define the delegate as is determined by the Event type within the .NET class.
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(580)]
        public void Add_PreviewDrop(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The registry decides the delegate type from the .NET event, so ADelegate must match
            // the PreviewDrop signature for the callback to be invoked.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        ///  Will remove a delegate callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(581)]
        public void Remove_PreviewDrop(System.Delegate ADelegate)
        {
            // Only the delegate is given, so the match is made on event name, this menu and that
            // delegate.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop", _MenuBase, ADelegate);
        }

        ///<summary>
        ///<para>Registers a handler for the Drop event. </para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(582)]
        public void Add_Drop(DragEventHandler Event)
        {
            // A null handler is ignored without error.
            if (Event != null)
            {
                // Register with Event Handler
                _MenuBase.Drop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("Drop", _MenuBase, Event, delegate (System.Object sender, System.Windows.DragEventArgs e) {Event(sender, (VallaRel.Windows.DragEventArgs)e);});
            }
        }
        ///<summary>
        ///<para>Unregisters a handler from the Drop event. </para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(583)]
        public void Remove_Drop(DragEventHandler Event)
        {
            // A null handler is ignored, the same as in Add_Drop.
            if (Event != null)
            {
                // Unregister from Event Handler
                _MenuBase.Drop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("Drop", _MenuBase, Event, delegate (System.Object sender, System.Windows.DragEventArgs e) {Event(sender, (VallaRel.Windows.DragEventArgs)e);});
            }
        }
        ///<summary>
        ///<para>Registers a callback for the Drop event. Passes a function pointer to the Callback and and instance of the delphi class for handling an event <b>callback</b></para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(584)]
        public void Add_Drop(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The "Drop" key ties this pointer to the WPF Drop event on _MenuBase. It must match
            // the key used in Remove_Drop.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Drop", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        ///  Will remove a message callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(585)]
        public void Remove_Drop(System.IntPtr FunctionPointer)
        {
            // The match is made on event name, this menu and the function pointer only.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop", _MenuBase, FunctionPointer);
        }

        /// <summary>
        ///  Will register a callback method to use for a since DispID from Delphi.
        ///  The type to define the delegate as is determined by the Event type within the .NET class.
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(586)]
        public void Add_Drop(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // ADelegate must fit the signature of the Drop event, because the registry derives the
            // delegate type from that event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Drop", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        ///  Will remove a delegate callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(587)]
        public void Remove_Drop(System.Delegate ADelegate)
        {
            // Removes only what was added under the "Drop" key for this menu.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop", _MenuBase, ADelegate);
        }

        /// <summary>
        ///  Will register a message callback with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(588)]
        public void Add_PreviewTouchDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Touch events have no typed-handler overload here. The host reaches them only through
            // the callback registry, by pointer or by delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        ///  Will remove a message callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(589)]
        public void Remove_PreviewTouchDown(System.IntPtr FunctionPointer)
        {
            // The key must be the same string as in Add_PreviewTouchDown, or nothing is removed.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown", _MenuBase, FunctionPointer);
        }

        /// <summary>
        ///  Will register a callback method to use for a since DispID from Delphi.
        ///  The type to define the delegate as is determined by the Event type within the .NET class.
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(590)]
        public void Add_PreviewTouchDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The delegate must match the PreviewTouchDown signature that the registry reads from
            // the event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        ///  Will remove a delegate callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(591)]
        public void Remove_PreviewTouchDown(System.Delegate ADelegate)
        {
            // The match is made on event name, this menu and the delegate.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown", _MenuBase, ADelegate);
        }

        /// <summary>
        ///  Will register a message callback with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(592)]
        public void Add_TouchDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // "TouchDown" is a separate key from "PreviewTouchDown", so registering one does not
            // cover the other.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        ///  Will remove a message callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(593)]
        public void Remove_TouchDown(System.IntPtr FunctionPointer)
        {
            // Removes only the pointer stored under "TouchDown" for this menu.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown", _MenuBase, FunctionPointer);
        }

        /// <summary>
        ///  Will register a callback method to use for a since DispID from Delphi.
        ///  The type to define the delegate as is determined by the Event type within the .NET class.
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(594)]
        public void Add_TouchDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The delegate type is taken from the TouchDown event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        ///  Will remove a delegate callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(595)]
        public void Remove_TouchDown(System.Delegate ADelegate)
        {
            // Removes only a delegate added under "TouchDown".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown", _MenuBase, ADelegate);
        }

        /// <summary>
        ///  Will register a message callback with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(596)]
        public void Add_PreviewTouchMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The key must equal the WPF event name PreviewTouchMove.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        ///  Will remove a message callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(597)]
        public void Remove_PreviewTouchMove(System.IntPtr FunctionPointer)
        {
            // This must use the same key as the add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove", _MenuBase, FunctionPointer);
        }

        /// <summary>
        ///  Will register a callback method to use for a since DispID from Delphi.
        ///  The type to define the delegate as is determined by the Event type within the .NET class.
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(598)]
        public void Add_PreviewTouchMove(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The delegate must fit the PreviewTouchMove signature.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        ///  Will remove a delegate callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(599)]
        public void Remove_PreviewTouchMove(System.Delegate ADelegate)
        {
            // The match is made on event name, this menu and the delegate.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove", _MenuBase, ADelegate);
        }

        /// <summary>
        ///  Will register a message callback with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(600)]
        public void Add_TouchMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // "TouchMove" is kept separate from its preview counterpart.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        ///  Will remove a message callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(601)]
        public void Remove_TouchMove(System.IntPtr FunctionPointer)
        {
            // Removes only the pointer stored under "TouchMove".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove", _MenuBase, FunctionPointer);
        }

        /// <summary>
        ///  Will register a callback method to use for a since DispID from Delphi.
        ///  The type to define the delegate as is determined by the Event type within the .NET class.
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(602)]
        public void Add_TouchMove(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The delegate type is taken from the TouchMove event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        ///  Will remove a delegate callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(603)]
        public void Remove_TouchMove(System.Delegate ADelegate)
        {
            // Removes only a delegate added under "TouchMove".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove", _MenuBase, ADelegate);
        }

        /// <summary>
        ///  Will register a message callback with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(604)]
        public void Add_PreviewTouchUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The key must equal the WPF event name PreviewTouchUp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        ///  Will remove a message callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(605)]
        public void Remove_PreviewTouchUp(System.IntPtr FunctionPointer)
        {
            // This must use the same key as the add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp", _MenuBase, FunctionPointer);
        }

        /// <summary>
        ///  Will register a callback method to use for a since DispID from Delphi.
        ///  The type to define the delegate as is determined by the Event type within the .NET class.
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(606)]
        public void Add_PreviewTouchUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The delegate must fit the PreviewTouchUp signature.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        ///  Will remove a delegate callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(607)]
        public void Remove_PreviewTouchUp(System.Delegate ADelegate)
        {
            // The match is made on event name, this menu and the delegate.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp", _MenuBase, ADelegate);
        }

        /// <summary>
        ///  Will register a message callback with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(608)]
        public void Add_TouchUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // "TouchUp" is kept separate from "PreviewTouchUp".
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        ///  Will remove a message callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(609)]
        public void Remove_TouchUp(System.IntPtr FunctionPointer)
        {
            // Removes only the pointer stored under "TouchUp".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp", _MenuBase, FunctionPointer);
        }

        /// <summary>
        ///  Will register a callback method to use for a since DispID from Delphi.
        ///  The type to define the delegate as is determined by the Event type within the .NET class.
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(610)]
        public void Add_TouchUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The delegate type is taken from the TouchUp event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        ///  Will remove a delegate callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(611)]
        public void Remove_TouchUp(System.Delegate ADelegate)
        {
            // Removes only a delegate added under "TouchUp".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp", _MenuBase, ADelegate);
        }

        /// <summary>
        ///  Will register a message callback with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(612)]
        public void Add_GotTouchCapture(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The key must equal the WPF event name GotTouchCapture.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        ///  Will remove a message callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(613)]
        public void Remove_GotTouchCapture(System.IntPtr FunctionPointer)
        {
            // This must use the same key as the add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture", _MenuBase, FunctionPointer);
        }

        /// <summary>
        ///  Will register a callback method to use for a since DispID from Delphi.
        ///  The type to define the delegate as is determined by the Event type within the .NET class.
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(614)]
        public void Add_GotTouchCapture(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The delegate must fit the GotTouchCapture signature.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        ///  Will remove a delegate callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(615)]
        public void Remove_GotTouchCapture(System.Delegate ADelegate)
        {
            // The match is made on event name, this menu and the delegate.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture", _MenuBase, ADelegate);
        }

        /// <summary>
        ///  Will register a message callback with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(616)]
        public void Add_LostTouchCapture(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The key must equal the WPF event name LostTouchCapture.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        ///  Will remove a message callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(617)]
        public void Remove_LostTouchCapture(System.IntPtr FunctionPointer)
        {
            // This must use the same key as the add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture", _MenuBase, FunctionPointer);
        }

        /// <summary>
        ///  Will register a callback method to use for a since DispID from Delphi.
        ///  The type to define the delegate as is determined by the Event type within the .NET class.
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(618)]
        public void Add_LostTouchCapture(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The delegate must fit the LostTouchCapture signature.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        ///  Will remove a delegate callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(619)]
        public void Remove_LostTouchCapture(System.Delegate ADelegate)
        {
            // The match is made on event name, this menu and the delegate.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture", _MenuBase, ADelegate);
        }

        /// <summary>
        ///  Will register a message callback with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(620)]
        public void Add_TouchEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The key must equal the WPF event name TouchEnter.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        ///  Will remove a message callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(621)]
        public void Remove_TouchEnter(System.IntPtr FunctionPointer)
        {
            // This must use the same key as the add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter", _MenuBase, FunctionPointer);
        }

        /// <summary>
        ///  Will register a callback method to use for a since DispID from Delphi.
        ///  The type to define the delegate as is determined by the Event type within the .NET class.
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(622)]
        public void Add_TouchEnter(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The delegate must fit the TouchEnter signature.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        ///  Will remove a delegate callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(623)]
        public void Remove_TouchEnter(System.Delegate ADelegate)
        {
            // The match is made on event name, this menu and the delegate.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter", _MenuBase, ADelegate);
        }

        /// <summary>
        ///  Will register a message callback with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(624)]
        public void Add_TouchLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The key must equal the WPF event name TouchLeave.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        ///  Will remove a message callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(625)]
        public void Remove_TouchLeave(System.IntPtr FunctionPointer)
        {
            // This must use the same key as the add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave", _MenuBase, FunctionPointer);
        }

        /// <summary>
        ///  Will register a callback method to use for a since DispID from Delphi.
        ///  The type to define the delegate as is determined by the Event type within the .NET class.
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(626)]
        public void Add_TouchLeave(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The delegate must fit the TouchLeave signature.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        ///  Will remove a delegate callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(627)]
        public void Remove_TouchLeave(System.Delegate ADelegate)
        {
            // The match is made on event name, this menu and the delegate.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave", _MenuBase, ADelegate);
        }

        ///<summary>
        ///<para>Occurs when the value of the System.Windows.UIElement.IsMouseDirectlyOver property changes. </para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(628)]
        public void Add_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            // A null handler is ignored. The property-changed events use
            // DependencyPropertyChangedEventArgs, which is a struct, so the cast below converts a
            // value rather than a reference.
            if (Event != null)
            {
                // Register with Event Handler
                _MenuBase.IsMouseDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _MenuBase, Event, delegate (System.Object sender, System.Windows.DependencyPropertyChangedEventArgs e) {Event(sender, (VallaRel.Windows.DependencyPropertyChangedEventArgs)e);});
            }
        }
        ///<summary>
        ///<para>Occurs when the value of the System.Windows.UIElement.IsMouseDirectlyOver property changes. </para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(629)]
        public void Remove_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            // A null handler is ignored, the same as in the add method.
            if (Event != null)
            {
                // Unregister from Event Handler
                _MenuBase.IsMouseDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _MenuBase, Event, delegate (System.Object sender, System.Windows.DependencyPropertyChangedEventArgs e) {Event(sender, (VallaRel.Windows.DependencyPropertyChangedEventArgs)e);});
            }
        }
        ///<summary>
        ///<para>Occurs when the value of the System.Windows.UIElement.IsMouseDirectlyOver property changes. Passes a function pointer to the Callback and and instance of the delphi class for handling an event <b>callback</b></para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(630)]
        public void Add_IsMouseDirectlyOverChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The key must equal the WPF event name IsMouseDirectlyOverChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        ///  Will remove a message callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(631)]
        public void Remove_IsMouseDirectlyOverChanged(System.IntPtr FunctionPointer)
        {
            // This must use the same key as the add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged", _MenuBase, FunctionPointer);
        }

        /// <summary>
        ///  Will register a callback method to use for a since DispID from Delphi.
        ///  The type to define the delegate as is determined by the Event type within the .NET class.
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(632)]
        public void Add_IsMouseDirectlyOverChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The delegate must fit the DependencyPropertyChangedEventHandler shape of this event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        ///  Will remove a delegate callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(633)]
        public void Remove_IsMouseDirectlyOverChanged(System.Delegate ADelegate)
        {
            // The match is made on event name, this menu and the delegate.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged", _MenuBase, ADelegate);
        }

        ///<summary>
        ///<para>Occurs when the value of the System.Windows.UIElement.IsKeyboardFocusWithin property changes. </para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(634)]
        public void Add_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            // A null handler is ignored without error.
            if (Event != null)
            {
                // Register with Event Handler
                _MenuBase.IsKeyboardFocusWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _MenuBase, Event, delegate (System.Object sender, System.Windows.DependencyPropertyChangedEventArgs e) {Event(sender, (VallaRel.Windows.DependencyPropertyChangedEventArgs)e);});
            }
        }
        ///<summary>
        ///<para>Occurs when the value of the System.Windows.UIElement.IsKeyboardFocusWithin property changes. </para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(635)]
        public void Remove_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            // A null handler is ignored, the same as in the add method.
            if (Event != null)
            {
                // Unregister from Event Handler
                _MenuBase.IsKeyboardFocusWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _MenuBase, Event, delegate (System.Object sender, System.Windows.DependencyPropertyChangedEventArgs e) {Event(sender, (VallaRel.Windows.DependencyPropertyChangedEventArgs)e);});
            }
        }
        ///<summary>
        ///<para>Occurs when the value of the System.Windows.UIElement.IsKeyboardFocusWithin property changes. Passes a function pointer to the Callback and and instance of the delphi class for handling an event <b>callback</b></para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(636)]
        public void Add_IsKeyboardFocusWithinChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The key must equal the WPF event name IsKeyboardFocusWithinChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        ///  Will remove a message callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(637)]
        public void Remove_IsKeyboardFocusWithinChanged(System.IntPtr FunctionPointer)
        {
            // This must use the same key as the add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged", _MenuBase, FunctionPointer);
        }

        /// <summary>
        ///  Will register a callback method to use for a since DispID from Delphi.
        ///  The type to define the delegate as is determined by the Event type within the .NET class.
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(638)]
        public void Add_IsKeyboardFocusWithinChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The delegate must fit this event's property-changed signature.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        ///  Will remove a delegate callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(639)]
        public void Remove_IsKeyboardFocusWithinChanged(System.Delegate ADelegate)
        {
            // The match is made on event name, this menu and the delegate.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged", _MenuBase, ADelegate);
        }

        ///<summary>
        ///<para>Occurs when the value of the System.Windows.UIElement.IsMouseCaptured property changes. </para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(640)]
        public void Add_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            // A null handler is ignored without error.
            if (Event != null)
            {
                // Register with Event Handler
                _MenuBase.IsMouseCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _MenuBase, Event, delegate (System.Object sender, System.Windows.DependencyPropertyChangedEventArgs e) {Event(sender, (VallaRel.Windows.DependencyPropertyChangedEventArgs)e);});
            }
        }
        ///<summary>
        ///<para>Occurs when the value of the System.Windows.UIElement.IsMouseCaptured property changes. </para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(641)]
        public void Remove_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            // A null handler is ignored, the same as in the add method.
            if (Event != null)
            {
                // Unregister from Event Handler
                _MenuBase.IsMouseCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _MenuBase, Event, delegate (System.Object sender, System.Windows.DependencyPropertyChangedEventArgs e) {Event(sender, (VallaRel.Windows.DependencyPropertyChangedEventArgs)e);});
            }
        }
        ///<summary>
        ///<para>Occurs when the value of the System.Windows.UIElement.IsMouseCaptured property changes. Passes a function pointer to the Callback and and instance of the delphi class for handling an event <b>callback</b></para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(642)]
        public void Add_IsMouseCapturedChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The key must equal the WPF event name IsMouseCapturedChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        ///  Will remove a message callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(643)]
        public void Remove_IsMouseCapturedChanged(System.IntPtr FunctionPointer)
        {
            // This must use the same key as the add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged", _MenuBase, FunctionPointer);
        }

        /// <summary>
        ///  Will register a callback method to use for a since DispID from Delphi.
        ///  The type to define the delegate as is determined by the Event type within the .NET class.
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(644)]
        public void Add_IsMouseCapturedChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The delegate must fit this event's property-changed signature.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        ///  Will remove a delegate callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(645)]
        public void Remove_IsMouseCapturedChanged(System.Delegate ADelegate)
        {
            // The match is made on event name, this menu and the delegate.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged", _MenuBase, ADelegate);
        }

        ///<summary>
        ///<para>Occurs when the value of the System.Windows.UIElement.IsMouseCaptureWithin property changes. </para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(646)]
        public void Add_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            // A null handler is ignored without error.
            if (Event != null)
            {
                // Register with Event Handler
                _MenuBase.IsMouseCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _MenuBase, Event, delegate (System.Object sender, System.Windows.DependencyPropertyChangedEventArgs e) {Event(sender, (VallaRel.Windows.DependencyPropertyChangedEventArgs)e);});
            }
        }
        ///<summary>
        ///<para>Occurs when the value of the System.Windows.UIElement.IsMouseCaptureWithin property changes. </para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(647)]
        public void Remove_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            // A null handler is ignored, the same as in the add method.
            if (Event != null)
            {
                // Unregister from Event Handler
                _MenuBase.IsMouseCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _MenuBase, Event, delegate (System.Object sender, System.Windows.DependencyPropertyChangedEventArgs e) {Event(sender, (VallaRel.Windows.DependencyPropertyChangedEventArgs)e);});
            }
        }
        ///<summary>
        ///<para>Occurs when the value of the System.Windows.UIElement.IsMouseCaptureWithin property changes. Passes a function pointer to the Callback and and instance of the delphi class for handling an event <b>callback</b></para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(648)]
        public void Add_IsMouseCaptureWithinChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The key must equal the WPF event name IsMouseCaptureWithinChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        ///  Will remove a message callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(649)]
        public void Remove_IsMouseCaptureWithinChanged(System.IntPtr FunctionPointer)
        {
            // This must use the same key as the add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _MenuBase, FunctionPointer);
        }

        /// <summary>
        ///  Will register a callback method to use for a since DispID from Delphi.
        ///  The type to define the delegate as is determined by the Event type within the .NET class.
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(650)]
        public void Add_IsMouseCaptureWithinChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The delegate must fit this event's property-changed signature.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        ///  Will remove a delegate callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(651)]
        public void Remove_IsMouseCaptureWithinChanged(System.Delegate ADelegate)
        {
            // The match is made on event name, this menu and the delegate.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _MenuBase, ADelegate);
        }

        ///<summary>
        ///<para>Occurs when the value of the System.Windows.UIElement.IsStylusDirectlyOver property changes. </para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(652)]
        public void Add_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            // A null handler is ignored without error.
            if (Event != null)
            {
                // Register with Event Handler
                _MenuBase.IsStylusDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _MenuBase, Event, delegate (System.Object sender, System.Windows.DependencyPropertyChangedEventArgs e) {Event(sender, (VallaRel.Windows.DependencyPropertyChangedEventArgs)e);});
            }
        }
        ///<summary>
        ///<para>Occurs when the value of the System.Windows.UIElement.IsStylusDirectlyOver property changes. </para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(653)]
        public void Remove_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            // A null handler is ignored, the same as in the add method.
            if (Event != null)
            {
                // Unregister from Event Handler
                _MenuBase.IsStylusDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _MenuBase, Event, delegate (System.Object sender, System.Windows.DependencyPropertyChangedEventArgs e) {Event(sender, (VallaRel.Windows.DependencyPropertyChangedEventArgs)e);});
            }
        }
        ///<summary>
        ///<para>Occurs when the value of the System.Windows.UIElement.IsStylusDirectlyOver property changes. Passes a function pointer to the Callback and and instance of the delphi class for handling an event <b>callback</b></para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(654)]
        public void Add_IsStylusDirectlyOverChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The key must equal the WPF event name IsStylusDirectlyOverChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        ///  Will remove a message callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(655)]
        public void Remove_IsStylusDirectlyOverChanged(System.IntPtr FunctionPointer)
        {
            // This must use the same key as the add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _MenuBase, FunctionPointer);
        }

        /// <summary>
        ///  Will register a callback method to use for a since DispID from Delphi.
        ///  The type to define the delegate as is determined by the Event type within the .NET class.
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(656)]
        public void Add_IsStylusDirectlyOverChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The delegate must fit this event's property-changed signature.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        ///  Will remove a delegate callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(657)]
        public void Remove_IsStylusDirectlyOverChanged(System.Delegate ADelegate)
        {
            // The match is made on event name, this menu and the delegate.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _MenuBase, ADelegate);
        }

        ///<summary>
        ///<para>Occurs when the value of the System.Windows.UIElement.IsStylusCaptured property changes. </para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(658)]
        public void Add_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            // A null handler is ignored without error.
            if (Event != null)
            {
                // Register with Event Handler
                _MenuBase.IsStylusCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _MenuBase, Event, delegate (System.Object sender, System.Windows.DependencyPropertyChangedEventArgs e) {Event(sender, (VallaRel.Windows.DependencyPropertyChangedEventArgs)e);});
            }
        }
        ///<summary>
        ///<para>Occurs when the value of the System.Windows.UIElement.IsStylusCaptured property changes. </para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(659)]
        public void Remove_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            // A null handler is ignored, the same as in the add method.
            if (Event != null)
            {
                // Unregister from Event Handler
                _MenuBase.IsStylusCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _MenuBase, Event, delegate (System.Object sender, System.Windows.DependencyPropertyChangedEventArgs e) {Event(sender, (VallaRel.Windows.DependencyPropertyChangedEventArgs)e);});
            }
        }
        ///<summary>
        ///<para>Occurs when the value of the System.Windows.UIElement.IsStylusCaptured property changes. Passes a function pointer to the Callback and and instance of the delphi class for handling an event <b>callback</b></para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(660)]
        public void Add_IsStylusCapturedChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The key must equal the WPF event name IsStylusCapturedChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        ///  Will remove a message callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(661)]
        public void Remove_IsStylusCapturedChanged(System.IntPtr FunctionPointer)
        {
            // This must use the same key as the add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _MenuBase, FunctionPointer);
        }

        /// <summary>
        ///  Will register a callback method to use for a since DispID from Delphi.
        ///  The type to define the delegate as is determined by the Event type within the .NET class.
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(662)]
        public void Add_IsStylusCapturedChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The delegate must fit this event's property-changed signature.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        ///  Will remove a delegate callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(663)]
        public void Remove_IsStylusCapturedChanged(System.Delegate ADelegate)
        {
            // The match is made on event name, this menu and the delegate.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _MenuBase, ADelegate);
        }

        ///<summary>
        ///<para>Occurs when the value of the System.Windows.UIElement.IsStylusCaptureWithin property changes. </para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(664)]
        public void Add_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            // A null handler is ignored without error.
            if (Event != null)
            {
                // Register with Event Handler
                _MenuBase.IsStylusCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _MenuBase, Event, delegate (System.Object sender, System.Windows.DependencyPropertyChangedEventArgs e) {Event(sender, (VallaRel.Windows.DependencyPropertyChangedEventArgs)e);});
            }
        }
        ///<summary>
        ///<para>Occurs when the value of the System.Windows.UIElement.IsStylusCaptureWithin property changes. </para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(665)]
        public void Remove_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            // A null handler is ignored, the same as in the add method.
            if (Event != null)
            {
                // Unregister from Event Handler
                _MenuBase.IsStylusCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _MenuBase, Event, delegate (System.Object sender, System.Windows.DependencyPropertyChangedEventArgs e) {Event(sender, (VallaRel.Windows.DependencyPropertyChangedEventArgs)e);});
            }
        }
        ///<summary>
        ///<para>Occurs when the value of the System.Windows.UIElement.IsStylusCaptureWithin property changes. Passes a function pointer to the Callback and and instance of the delphi class for handling an event <b>callback</b></para>
        ///</summary>

        [System.Runtime.InteropServices.DispIdAttribute(666)]
        public void Add_IsStylusCaptureWithinChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The key must equal the WPF event name IsStylusCaptureWithinChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _MenuBase, DelphiObject, FunctionPointer);
        }

        /// <summary>
        ///  Will remove a message callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(667)]
        public void Remove_IsStylusCaptureWithinChanged(System.IntPtr FunctionPointer)
        {
            // This must use the same key as the add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _MenuBase, FunctionPointer);
        }

        /// <summary>
        ///  Will register a callback method to use for a since DispID from Delphi.
        ///  The type to define the delegate as is determined by the Event type within the .NET class.
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(668)]
        public void Add_IsStylusCaptureWithinChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The delegate must fit this event's property-changed signature.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _MenuBase, DelphiObject, ADelegate);
        }

        /// <summary>
        ///  Will remove a delegate callback registered with the object within the CLR
        /// </summary>

        [System.Runtime.InteropServices.DispIdAttribute(669)]
        public void Remove_IsStylusCaptureWithinChanged(System.Delegate ADelegate)
        {
            // The match is made on event name, this menu and the delegate.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _MenuBase, ADelegate);
        }

    }
}
