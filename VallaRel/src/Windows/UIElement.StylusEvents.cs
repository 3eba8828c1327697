/*
 * Exposes the stylus events of the wrapped WPF element `_UIElement` to callers outside .NET
 * through add and remove methods that COM late-bound clients reach by fixed DispId numbers,
 * running consecutively from 192 to 281. Each event offers up to three ways to subscribe. The
 * first is a managed handler of a VallaRel handler type, which is wrapped in a lambda that casts
 * WPF's event arguments to the matching VallaRel type and is attached to the WPF event directly.
 * The second is a pair of native pointers, one for an object and one for a function, and the third
 * is an object pointer with a Delegate. The managed path passes its wrapper through
 * ClrEventCallbacks.Instance.KeepHandler when adding and TakeHandler when removing, while the
 * pointer and Delegate paths hand the event name string and the element to RegisterEventCallBack
 * and UnRegisterEventCallBack on that same singleton. A removal goes through the counterpart of
 * the overload used to add, with the same event name string and element.
 */
using System;
using System.Windows;
using System.Runtime.InteropServices;
using VallaRel.Windows.Media;
using VallaRel.Windows.Media.Animation;
using VallaRel.Windows.Input;

namespace VallaRel.Windows
{
   /// <summary>
   /// Extends the base class object with properties, methods, and events to support
   /// layout, input, and events for the Windows Presentation Foundation (WPF) framework.
   /// </summary>
   public unsafe partial class UIElement : IClrObject
   {
      #region Event Suppport
      
      /// <summary>
      /// Detaches a managed handler from the WPF StylusUp event, the bubbling event raised when the
      /// stylus is lifted over the element. Late-bound COM callers invoke these methods by their
      /// DispId numbers, so each number stays unique and cannot be changed without updating those
      /// callers.
      /// </summary>
      [DispId(192)]
      public void Remove_StylusUp(StylusEventHandler Event)
      {
         // Null is ignored here just as in the managed add, so no lookup is made for a handler
         // that could not have been attached.
         if (Event != null)
         {
            // This lambda is a new delegate instance and would not compare equal to the wrapper
            // built when the handler was added. The -= therefore detaches a handler only if the
            // delegate that TakeHandler returns for this event name, element and Event equals the
            // one that was attached.
            _UIElement.StylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Registers a native callback for StylusUp by passing the caller's object pointer and
      /// function pointer, together with the event name and the wrapped element, to
      /// ClrEventCallbacks. This method does not touch the WPF event itself.
      /// </summary>
      [DispId(193)]
      public void Add_StylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         // The event name string must be spelled exactly as in Remove_StylusUp(IntPtr), since both
         // calls pass it to ClrEventCallbacks alongside the element.
         ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", _UIElement, DelphiObject, FunctionPointer);
      }
      
      /// <summary>
      /// Undoes a pointer registration for StylusUp using only the function pointer; the object
      /// pointer given at registration is not passed here.
      /// </summary>
      [DispId(194)]
      public void Remove_StylusUp(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _UIElement, FunctionPointer);
      }
      
      /// <summary>
      /// Registers the callback as a Delegate instead of a function pointer. Unlike the
      /// StylusEventHandler overloads, this one builds no wrapper and performs no argument cast.
      /// </summary>
      [DispId(195)]
      public void Add_StylusUp(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", _UIElement, DelphiObject, ADelegate);
      }
      
      /// <summary>
      /// UnRegisterEventCallBack receives only this Delegate, the name and the element, so the
      /// Delegate must be the one given to Add_StylusUp(IntPtr, Delegate).
      /// </summary>
      [DispId(196)]
      public void Remove_StylusUp(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _UIElement, ADelegate);
      }
      
      /// <summary>
      /// Attaches a managed handler to PreviewStylusMove, the tunneling event that WPF raises
      /// before StylusMove for the same movement. A handler here sees the move first and can mark
      /// it handled before the bubbling pass begins.
      /// </summary>
      [DispId(197)]
      public void Add_PreviewStylusMove(StylusEventHandler Event)
      {
         // Without this check the wrapper would capture a null Event and throw
         // NullReferenceException the first time the stylus moved.
         if (Event != null)
         {
            // What gets attached is the delegate returned by KeepHandler, not the lambda itself,
            // and the matching remove depends on TakeHandler giving back an equal one. The lambda
            // passes sender on unchanged and casts the WPF StylusEventArgs to the VallaRel
            // StylusEventArgs before calling Event. The generic argument is the WPF handler type,
            // which lets the result be added with +=.
            _UIElement.PreviewStylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Reverses the managed add for PreviewStylusMove. The Event passed here is what TakeHandler
      /// is given to look up, along with the name and the element.
      /// </summary>
      [DispId(198)]
      public void Remove_PreviewStylusMove(StylusEventHandler Event)
      {
         // Null is skipped here, matching the add.
         if (Event != null)
         {
            // The freshly built lambda is handed to TakeHandler but is not the instance that was
            // attached; only the delegate TakeHandler returns affects what -= removes.
            _UIElement.PreviewStylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Registers native pointers for PreviewStylusMove. The element passed on is the wrapped WPF
      /// object, not this wrapper.
      /// </summary>
      [DispId(199)]
      public void Add_PreviewStylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", _UIElement, DelphiObject, FunctionPointer);
      }
      
      /// <summary>
      /// Removes a PreviewStylusMove pointer registration, identified by its function pointer.
      /// </summary>
      [DispId(200)]
      public void Remove_PreviewStylusMove(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _UIElement, FunctionPointer);
      }
      
      /// <summary>
      /// Registers a Delegate for PreviewStylusMove; it is undone by
      /// Remove_PreviewStylusMove(Delegate).
      /// </summary>
      [DispId(201)]
      public void Add_PreviewStylusMove(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", _UIElement, DelphiObject, ADelegate);
      }
      
      /// <summary>
      /// Unregisters the Delegate that was given to the Delegate-based add.
      /// </summary>
      [DispId(202)]
      public void Remove_PreviewStylusMove(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _UIElement, ADelegate);
      }
      
      /// <summary>
      /// Attaches a managed handler to StylusMove, the bubbling pass that follows
      /// PreviewStylusMove. If a Preview handler marked the event handled, handlers added with +=
      /// like this one are not called.
      /// </summary>
      [DispId(203)]
      public void Add_StylusMove(StylusEventHandler Event)
      {
         // A null Event is silently ignored rather than raising an error.
         if (Event != null)
         {
            // This follows the same wrapper pattern as PreviewStylusMove; only the event name
            // string and the WPF event differ, and both must name the same event.
            _UIElement.StylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Removes the managed StylusMove handler added by Add_StylusMove(StylusEventHandler).
      /// </summary>
      [DispId(204)]
      public void Remove_StylusMove(StylusEventHandler Event)
      {
         if (Event != null)
         {
            // TakeHandler receives the same name, element and Event that KeepHandler received on
            // add.
            _UIElement.StylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Registers native pointers for StylusMove.
      /// </summary>
      [DispId(205)]
      public void Add_StylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", _UIElement, DelphiObject, FunctionPointer);
      }
      
      /// <summary>
      /// Unregisters a StylusMove callback by its function pointer.
      /// </summary>
      [DispId(206)]
      public void Remove_StylusMove(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _UIElement, FunctionPointer);
      }
      
      /// <summary>
      /// Registers a Delegate for StylusMove with the caller's object pointer.
      /// </summary>
      [DispId(207)]
      public void Add_StylusMove(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", _UIElement, DelphiObject, ADelegate);
      }
      
      /// <summary>
      /// Unregisters the StylusMove Delegate.
      /// </summary>
      [DispId(208)]
      public void Remove_StylusMove(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _UIElement, ADelegate);
      }
      
      /// <summary>
      /// Attaches a managed handler to PreviewStylusInAirMove, the tunneling event raised while the
      /// stylus moves above the element without touching the digitizer. It fires before
      /// StylusInAirMove.
      /// </summary>
      [DispId(209)]
      public void Add_PreviewStylusInAirMove(StylusEventHandler Event)
      {
         // Null is ignored, so no wrapper is created.
         if (Event != null)
         {
            // The cast to the VallaRel StylusEventArgs runs inside the lambda, so it happens once
            // for every in-air movement that WPF reports.
            _UIElement.PreviewStylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Reverses the managed PreviewStylusInAirMove subscription.
      /// </summary>
      [DispId(210)]
      public void Remove_PreviewStylusInAirMove(StylusEventHandler Event)
      {
         if (Event != null)
         {
            // The name string here must match the one used in the add, because TakeHandler looks
            // the handler up by it.
            _UIElement.PreviewStylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Registers native pointers for PreviewStylusInAirMove.
      /// </summary>
      [DispId(211)]
      public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", _UIElement, DelphiObject, FunctionPointer);
      }
      
      /// <summary>
      /// Unregisters the PreviewStylusInAirMove callback by its function pointer.
      /// </summary>
      [DispId(212)]
      public void Remove_PreviewStylusInAirMove(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _UIElement, FunctionPointer);
      }
      
      /// <summary>
      /// Registers a Delegate for PreviewStylusInAirMove.
      /// </summary>
      [DispId(213)]
      public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", _UIElement, DelphiObject, ADelegate);
      }
      
      /// <summary>
      /// Unregisters the PreviewStylusInAirMove Delegate.
      /// </summary>
      [DispId(214)]
      public void Remove_PreviewStylusInAirMove(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _UIElement, ADelegate);
      }
      
      /// <summary>
      /// Attaches a managed handler to StylusInAirMove, the bubbling counterpart of
      /// PreviewStylusInAirMove.
      /// </summary>
      [DispId(215)]
      public void Add_StylusInAirMove(StylusEventHandler Event)
      {
         if (Event != null)
         {
            // This uses the same KeepHandler wrapping as the other StylusEventHandler adds, keyed
            // by "StylusInAirMove".
            _UIElement.StylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Removes the managed StylusInAirMove handler; a null Event does nothing.
      /// </summary>
      [DispId(216)]
      public void Remove_StylusInAirMove(StylusEventHandler Event)
      {
         if (Event != null)
         {
            _UIElement.StylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Registers native pointers for StylusInAirMove.
      /// </summary>
      [DispId(217)]
      public void Add_StylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", _UIElement, DelphiObject, FunctionPointer);
      }
      
      /// <summary>
      /// Unregisters the StylusInAirMove callback by its function pointer.
      /// </summary>
      [DispId(218)]
      public void Remove_StylusInAirMove(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _UIElement, FunctionPointer);
      }
      
      /// <summary>
      /// Registers a Delegate for StylusInAirMove.
      /// </summary>
      [DispId(219)]
      public void Add_StylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", _UIElement, DelphiObject, ADelegate);
      }
      
      /// <summary>
      /// Unregisters the StylusInAirMove Delegate.
      /// </summary>
      [DispId(220)]
      public void Remove_StylusInAirMove(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _UIElement, ADelegate);
      }
      
      /// <summary>
      /// Attaches a managed handler to StylusEnter, raised when the stylus enters the element's
      /// bounds. This file has no Preview pair for StylusEnter or StylusLeave.
      /// </summary>
      [DispId(221)]
      public void Add_StylusEnter(StylusEventHandler Event)
      {
         if (Event != null)
         {
            // The wrapped handler is attached only if Event is non-null, so a null call leaves the
            // WPF event untouched.
            _UIElement.StylusEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Removes the managed StylusEnter handler through TakeHandler.
      /// </summary>
      [DispId(222)]
      public void Remove_StylusEnter(StylusEventHandler Event)
      {
         if (Event != null)
         {
            _UIElement.StylusEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Registers native pointers for StylusEnter.
      /// </summary>
      [DispId(223)]
      public void Add_StylusEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _UIElement, DelphiObject, FunctionPointer);
      }
      
      /// <summary>
      /// Unregisters the StylusEnter callback by its function pointer.
      /// </summary>
      [DispId(224)]
      public void Remove_StylusEnter(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _UIElement, FunctionPointer);
      }
      
      /// <summary>
      /// Registers a Delegate for StylusEnter.
      /// </summary>
      [DispId(225)]
      public void Add_StylusEnter(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _UIElement, DelphiObject, ADelegate);
      }
      
      /// <summary>
      /// Unregisters the StylusEnter Delegate.
      /// </summary>
      [DispId(226)]
      public void Remove_StylusEnter(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _UIElement, ADelegate);
      }
      
      /// <summary>
      /// Attaches a managed handler to StylusLeave, raised when the stylus leaves the element's
      /// bounds; it is the counterpart of StylusEnter.
      /// </summary>
      [DispId(227)]
      public void Add_StylusLeave(StylusEventHandler Event)
      {
         if (Event != null)
         {
            // "StylusLeave" is the key shared with Remove_StylusLeave; a mismatch between the
            // string and the WPF event would break that pairing.
            _UIElement.StylusLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Removes the managed StylusLeave handler.
      /// </summary>
      [DispId(228)]
      public void Remove_StylusLeave(StylusEventHandler Event)
      {
         if (Event != null)
         {
            _UIElement.StylusLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Registers native pointers for StylusLeave.
      /// </summary>
      [DispId(229)]
      public void Add_StylusLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _UIElement, DelphiObject, FunctionPointer);
      }
      
      /// <summary>
      /// Unregisters the StylusLeave callback by its function pointer.
      /// </summary>
      [DispId(230)]
      public void Remove_StylusLeave(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _UIElement, FunctionPointer);
      }
      
      /// <summary>
      /// Registers a Delegate for StylusLeave.
      /// </summary>
      [DispId(231)]
      public void Add_StylusLeave(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _UIElement, DelphiObject, ADelegate);
      }
      
      /// <summary>
      /// Unregisters the StylusLeave Delegate.
      /// </summary>
      [DispId(232)]
      public void Remove_StylusLeave(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _UIElement, ADelegate);
      }
      
      /// <summary>
      /// Attaches a managed handler to PreviewStylusInRange, the tunneling event raised when the
      /// stylus comes close enough for the digitizer to detect it over the element.
      /// </summary>
      [DispId(233)]
      public void Add_PreviewStylusInRange(StylusEventHandler Event)
      {
         if (Event != null)
         {
            // The wrapper casts the arguments to the VallaRel StylusEventArgs, the same argument
            // type used by the move and enter events.
            _UIElement.PreviewStylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Removes the managed PreviewStylusInRange handler.
      /// </summary>
      [DispId(234)]
      public void Remove_PreviewStylusInRange(StylusEventHandler Event)
      {
         if (Event != null)
         {
            _UIElement.PreviewStylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Registers native pointers for PreviewStylusInRange.
      /// </summary>
      [DispId(235)]
      public void Add_PreviewStylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _UIElement, DelphiObject, FunctionPointer);
      }
      
      /// <summary>
      /// Unregisters the PreviewStylusInRange callback by its function pointer.
      /// </summary>
      [DispId(236)]
      public void Remove_PreviewStylusInRange(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _UIElement, FunctionPointer);
      }
      
      /// <summary>
      /// Registers a Delegate for PreviewStylusInRange.
      /// </summary>
      [DispId(237)]
      public void Add_PreviewStylusInRange(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _UIElement, DelphiObject, ADelegate);
      }
      
      /// <summary>
      /// Unregisters the PreviewStylusInRange Delegate.
      /// </summary>
      [DispId(238)]
      public void Remove_PreviewStylusInRange(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _UIElement, ADelegate);
      }
      
      /// <summary>
      /// Attaches a managed handler to StylusInRange, which bubbles after PreviewStylusInRange.
      /// </summary>
      [DispId(239)]
      public void Add_StylusInRange(StylusEventHandler Event)
      {
         if (Event != null)
         {
            // This follows the same KeepHandler pattern, keyed by "StylusInRange".
            _UIElement.StylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Removes the managed StylusInRange handler.
      /// </summary>
      [DispId(240)]
      public void Remove_StylusInRange(StylusEventHandler Event)
      {
         if (Event != null)
         {
            _UIElement.StylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Registers native pointers for StylusInRange.
      /// </summary>
      [DispId(241)]
      public void Add_StylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _UIElement, DelphiObject, FunctionPointer);
      }
      
      /// <summary>
      /// Unregisters the StylusInRange callback by its function pointer.
      /// </summary>
      [DispId(242)]
      public void Remove_StylusInRange(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _UIElement, FunctionPointer);
      }
      
      /// <summary>
      /// Registers a Delegate for StylusInRange.
      /// </summary>
      [DispId(243)]
      public void Add_StylusInRange(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _UIElement, DelphiObject, ADelegate);
      }
      
      /// <summary>
      /// Unregisters the StylusInRange Delegate.
      /// </summary>
      [DispId(244)]
      public void Remove_StylusInRange(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _UIElement, ADelegate);
      }
      
      /// <summary>
      /// Attaches a managed handler to PreviewStylusOutOfRange, the tunneling event raised when the
      /// stylus moves beyond the digitizer's detection range; it mirrors PreviewStylusInRange.
      /// </summary>
      [DispId(245)]
      public void Add_PreviewStylusOutOfRange(StylusEventHandler Event)
      {
         if (Event != null)
         {
            // The wrapper is built only for a non-null Event and is attached via whatever
            // KeepHandler returns.
            _UIElement.PreviewStylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Removes the managed PreviewStylusOutOfRange handler.
      /// </summary>
      [DispId(246)]
      public void Remove_PreviewStylusOutOfRange(StylusEventHandler Event)
      {
         if (Event != null)
         {
            _UIElement.PreviewStylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Registers native pointers for PreviewStylusOutOfRange.
      /// </summary>
      [DispId(247)]
      public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _UIElement, DelphiObject, FunctionPointer);
      }
      
      /// <summary>
      /// Unregisters the PreviewStylusOutOfRange callback by its function pointer.
      /// </summary>
      [DispId(248)]
      public void Remove_PreviewStylusOutOfRange(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _UIElement, FunctionPointer);
      }
      
      /// <summary>
      /// Registers a Delegate for PreviewStylusOutOfRange.
      /// </summary>
      [DispId(249)]
      public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _UIElement, DelphiObject, ADelegate);
      }
      
      /// <summary>
      /// Unregisters the PreviewStylusOutOfRange Delegate.
      /// </summary>
      [DispId(250)]
      public void Remove_PreviewStylusOutOfRange(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _UIElement, ADelegate);
      }
      
      /// <summary>
      /// Attaches a managed handler to StylusOutOfRange, the bubbling counterpart of
      /// PreviewStylusOutOfRange.
      /// </summary>
      [DispId(251)]
      public void Add_StylusOutOfRange(StylusEventHandler Event)
      {
         if (Event != null)
         {
            // This uses the same wrapping and null skip as the other StylusEventHandler adds.
            _UIElement.StylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Removes the managed StylusOutOfRange handler.
      /// </summary>
      [DispId(252)]
      public void Remove_StylusOutOfRange(StylusEventHandler Event)
      {
         if (Event != null)
         {
            _UIElement.StylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Registers native pointers for StylusOutOfRange.
      /// </summary>
      [DispId(253)]
      public void Add_StylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _UIElement, DelphiObject, FunctionPointer);
      }
      
      /// <summary>
      /// Unregisters the StylusOutOfRange callback by its function pointer.
      /// </summary>
      [DispId(254)]
      public void Remove_StylusOutOfRange(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _UIElement, FunctionPointer);
      }
      
      /// <summary>
      /// Registers a Delegate for StylusOutOfRange.
      /// </summary>
      [DispId(255)]
      public void Add_StylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _UIElement, DelphiObject, ADelegate);
      }
      
      /// <summary>
      /// Unregisters the StylusOutOfRange Delegate.
      /// </summary>
      [DispId(256)]
      public void Remove_StylusOutOfRange(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _UIElement, ADelegate);
      }
      
      /// <summary>
      /// Attaches a managed handler to PreviewStylusSystemGesture. Unlike the events above, it uses
      /// StylusSystemGestureEventHandler, so the handler type and argument type differ from the
      /// StylusEventHandler group.
      /// </summary>
      [DispId(257)]
      public void Add_PreviewStylusSystemGesture(StylusSystemGestureEventHandler Event)
      {
         if (Event != null)
         {
            // The generic argument and the wrapper both switch to the system-gesture types. The
            // lambda casts WPF's StylusSystemGestureEventArgs to the VallaRel
            // StylusSystemGestureEventArgs, which must stay in step with the type of Event's
            // parameter.
            _UIElement.PreviewStylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _UIElement, Event, new System.Windows.Input.StylusSystemGestureEventHandler((System.Object sender, System.Windows.Input.StylusSystemGestureEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Removes the managed PreviewStylusSystemGesture handler; TakeHandler is called with the
      /// same system-gesture handler type as KeepHandler.
      /// </summary>
      [DispId(258)]
      public void Remove_PreviewStylusSystemGesture(StylusSystemGestureEventHandler Event)
      {
         if (Event != null)
         {
            _UIElement.PreviewStylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _UIElement, Event, new System.Windows.Input.StylusSystemGestureEventHandler((System.Object sender, System.Windows.Input.StylusSystemGestureEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Registers native pointers for PreviewStylusSystemGesture. The pointer path needs no
      /// argument type, so it looks the same as in the StylusEventHandler group.
      /// </summary>
      [DispId(259)]
      public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _UIElement, DelphiObject, FunctionPointer);
      }
      
      /// <summary>
      /// Unregisters the PreviewStylusSystemGesture callback by its function pointer.
      /// </summary>
      [DispId(260)]
      public void Remove_PreviewStylusSystemGesture(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _UIElement, FunctionPointer);
      }
      
      /// <summary>
      /// Registers a Delegate for PreviewStylusSystemGesture.
      /// </summary>
      [DispId(261)]
      public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _UIElement, DelphiObject, ADelegate);
      }
      
      /// <summary>
      /// Unregisters the PreviewStylusSystemGesture Delegate.
      /// </summary>
      [DispId(262)]
      public void Remove_PreviewStylusSystemGesture(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _UIElement, ADelegate);
      }
      
      /// <summary>
      /// Attaches a managed handler to StylusSystemGesture, the bubbling counterpart of
      /// PreviewStylusSystemGesture, using the same system-gesture handler and argument types.
      /// </summary>
      [DispId(263)]
      public void Add_StylusSystemGesture(StylusSystemGestureEventHandler Event)
      {
         if (Event != null)
         {
            // A null Event is skipped; otherwise the KeepHandler result is attached to the WPF
            // event.
            _UIElement.StylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _UIElement, Event, new System.Windows.Input.StylusSystemGestureEventHandler((System.Object sender, System.Windows.Input.StylusSystemGestureEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Removes the managed StylusSystemGesture handler.
      /// </summary>
      [DispId(264)]
      public void Remove_StylusSystemGesture(StylusSystemGestureEventHandler Event)
      {
         if (Event != null)
         {
            _UIElement.StylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _UIElement, Event, new System.Windows.Input.StylusSystemGestureEventHandler((System.Object sender, System.Windows.Input.StylusSystemGestureEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Registers native pointers for StylusSystemGesture.
      /// </summary>
      [DispId(265)]
      public void Add_StylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _UIElement, DelphiObject, FunctionPointer);
      }
      
      /// <summary>
      /// Unregisters the StylusSystemGesture callback by its function pointer.
      /// </summary>
      [DispId(266)]
      public void Remove_StylusSystemGesture(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _UIElement, FunctionPointer);
      }
      
      /// <summary>
      /// Registers a Delegate for StylusSystemGesture.
      /// </summary>
      [DispId(267)]
      public void Add_StylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _UIElement, DelphiObject, ADelegate);
      }
      
      /// <summary>
      /// Unregisters the StylusSystemGesture Delegate.
      /// </summary>
      [DispId(268)]
      public void Remove_StylusSystemGesture(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _UIElement, ADelegate);
      }
      
      /// <summary>
      /// Attaches a managed handler to GotStylusCapture, raised when the element captures the
      /// stylus; it uses the plain StylusEventHandler again.
      /// </summary>
      [DispId(269)]
      public void Add_GotStylusCapture(StylusEventHandler Event)
      {
         if (Event != null)
         {
            // This follows the same KeepHandler wrapping, keyed by "GotStylusCapture".
            _UIElement.GotStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Removes the managed GotStylusCapture handler.
      /// </summary>
      [DispId(270)]
      public void Remove_GotStylusCapture(StylusEventHandler Event)
      {
         if (Event != null)
         {
            _UIElement.GotStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Registers native pointers for GotStylusCapture.
      /// </summary>
      [DispId(271)]
      public void Add_GotStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _UIElement, DelphiObject, FunctionPointer);
      }
      
      /// <summary>
      /// Unregisters the GotStylusCapture callback by its function pointer.
      /// </summary>
      [DispId(272)]
      public void Remove_GotStylusCapture(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _UIElement, FunctionPointer);
      }
      
      /// <summary>
      /// Registers a Delegate for GotStylusCapture.
      /// </summary>
      [DispId(273)]
      public void Add_GotStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _UIElement, DelphiObject, ADelegate);
      }
      
      /// <summary>
      /// Unregisters the GotStylusCapture Delegate.
      /// </summary>
      [DispId(274)]
      public void Remove_GotStylusCapture(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _UIElement, ADelegate);
      }
      
      /// <summary>
      /// Attaches a managed handler to LostStylusCapture, raised when the element loses stylus
      /// capture; it pairs with GotStylusCapture.
      /// </summary>
      [DispId(275)]
      public void Add_LostStylusCapture(StylusEventHandler Event)
      {
         if (Event != null)
         {
            // The lambda casts to the VallaRel StylusEventArgs, as in GotStylusCapture.
            _UIElement.LostStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Removes the managed LostStylusCapture handler.
      /// </summary>
      [DispId(276)]
      public void Remove_LostStylusCapture(StylusEventHandler Event)
      {
         if (Event != null)
         {
            _UIElement.LostStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _UIElement, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusEventArgs) e); }));
         }
      }
      
      /// <summary>
      /// Registers native pointers for LostStylusCapture.
      /// </summary>
      [DispId(277)]
      public void Add_LostStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _UIElement, DelphiObject, FunctionPointer);
      }
      
      /// <summary>
      /// Unregisters the LostStylusCapture callback by its function pointer.
      /// </summary>
      [DispId(278)]
      public void Remove_LostStylusCapture(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _UIElement, FunctionPointer);
      }
      
      /// <summary>
      /// Registers a Delegate for LostStylusCapture.
      /// </summary>
      [DispId(279)]
      public void Add_LostStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _UIElement, DelphiObject, ADelegate);
      }
      
      /// <summary>
      /// Unregisters the LostStylusCapture Delegate.
      /// </summary>
      [DispId(280)]
      public void Remove_LostStylusCapture(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _UIElement, ADelegate);
      }
      
      /// <summary>
      /// Attaches a managed handler to StylusButtonDown, raised when a stylus button is pressed
      /// over the element. It uses StylusButtonEventHandler, a third handler type in this file.
      /// </summary>
      [DispId(281)]
      public void Add_StylusButtonDown(StylusButtonEventHandler Event)
      {
         // A null Event is ignored, as in every managed add here.
         if (Event != null)
         {
            // The generic argument and the wrapper use the stylus-button types; the lambda casts
            // WPF's StylusButtonEventArgs to the VallaRel StylusButtonEventArgs before calling
            // Event.
            _UIElement.StylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _UIElement, Event, new System.Windows.Input.StylusButtonEventHandler((System.Object sender, System.Windows.Input.StylusButtonEventArgs e) =>
               { Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs) e); }));
         }
      }
      #endregion

   }
}
