/*
 * Exposes a block of MenuStrip events to dispatch-based callers through numbered Add_/Remove_
 * methods that attach handlers to, or detach them from, the wrapped _MenuStrip control. Three
 * registration paths appear. A typed managed handler is wrapped in an adapter lambda, passed
 * through ClrEventCallbacks.Instance.KeepHandler and subscribed with +=. A native object plus
 * function pointer, or a native object plus Delegate, is handed to RegisterEventCallBack. All
 * paths share the singleton ClrEventCallbacks.Instance and the _MenuStrip field, and each Remove_
 * repeats its Add_'s event-name literal and control together with the handler, pointer or delegate
 * that was added.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel.Design;
using System.Design;
using System.ServiceProcess;
using System.Deployment;
using System.Device;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Management;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Timers;
using System.Security.Cryptography;
using System.Runtime.InteropServices;


namespace VallaRel.Windows.Forms
{
  public partial class MenuStrip : IClrObject 
  {
	         /// <summary>
	         /// Only the native-object-plus-Delegate pair for Click appears in this block. The
	         /// DispId values climb by one per method, and each must stay unique in the class,
	         /// because IDispatch callers bind to members by number rather than by name.
	         /// </summary>
	         [DispId(331)]
	         public void Add_Click(IntPtr DelphiObject, Delegate ADelegate) 
	         {
             // DelphiObject travels with the delegate to the registry. Remove_Click receives no
             // DelphiObject, so unregistering has only the "Click" name, the control and the same
             // delegate to go on.
             ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _MenuStrip, DelphiObject, ADelegate);	       
	         }
           
	         [DispId(332)]
	         public void Remove_Click(Delegate ADelegate)
	         {
             // Pass the very delegate given to Add_Click. The name literal must be spelled exactly
             // as it is there, because it is the only thing tying this call to the Click
             // registration.
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _MenuStrip, ADelegate);	       
	         }

           /// <summary>
           /// DispIds 333 to 338 cover DragDrop's six methods in a fixed order: typed add, typed
           /// remove, pointer add, pointer remove, delegate add, delegate remove. Every later event
           /// repeats that order, so the event at offset k after DragDrop starts at 333 + 6k; for
           /// example, DragEnter (k = 1) starts at 339.
           /// </summary>
           [DispId(333)]
           public void Add_DragDrop(DragEventHandler_Forms Event)
           {
             // A null handler is ignored rather than subscribed, so KeepHandler is never called
             // and nothing is kept for it.
             if (Event != null)
             {
               // The anonymous delegate adapts the WinForms DragEventHandler signature to
               // DragEventHandler_Forms by casting the library DragEventArgs to
               // DragEventArgs_Forms before calling Event. KeepHandler receives the name, control,
               // original Event and wrapper, and whatever it returns is what += subscribes.
               // Calling this twice with the same Event subscribes two wrappers, so the handler
               // then runs twice per drop.
               _MenuStrip.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _MenuStrip, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event(sender, (DragEventArgs_Forms)e); });
             }
           }
           
           /// <summary>
           /// Undoes Add_DragDrop for the same Event; every typed Remove_ below works the same way.
           /// </summary>
           [DispId(334)]
           public void Remove_DragDrop(DragEventHandler_Forms Event)
           {
           // A null Event returns at once without calling TakeHandler or touching the event,
           // mirroring the guard in Add_DragDrop.
           if (Event != null)
           {
             // The lambda written here captures a new closure on each call, so it never compares
             // equal to the wrapper built in Add_DragDrop. Removal therefore depends on
             // TakeHandler returning the delegate that was actually subscribed for this name,
             // control and Event. Subtracting a delegate that is not in the invocation list leaves
             // the event unchanged and throws nothing.
             _MenuStrip.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _MenuStrip, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event(sender, (DragEventArgs_Forms)e); });
           }
           }

           /// <summary>
           /// Native callers register with an object handle and a raw function pointer instead of a
           /// managed delegate. Nothing here checks either value, so IntPtr.Zero reaches
           /// RegisterEventCallBack unchanged.
           /// </summary>
           [DispId(335)]
           public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
           {
             // This path does not touch _MenuStrip.DragDrop directly; attaching to the control is
             // left entirely to RegisterEventCallBack, which receives the control as an argument.
             ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _MenuStrip, DelphiObject, FunctionPointer);	       
           }
           
           /// <summary>
           /// Takes no DelphiObject, so the same function pointer given to Add_DragDrop(IntPtr,
           /// IntPtr) must be passed to find the registration.
           /// </summary>
           [DispId(336)]
           public void Remove_DragDrop(IntPtr FunctionPointer)
           {
             // The "DragDrop" literal must match the one used at registration, or the call cannot
             // name the right entry.
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _MenuStrip, FunctionPointer);	       
           }
           
	         /// <summary>
	         /// Third path: a managed Delegate paired with a native object handle, registered under
	         /// the same "DragDrop" name as the pointer form. There is no null check on ADelegate.
	         /// </summary>
	         [DispId(337)]
	         public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate) 
	         {
             ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _MenuStrip, DelphiObject, ADelegate);	       
	         }
           
	         /// <summary>
	         /// Counterpart of the overload above, identified by the delegate instance alone plus
	         /// the event name and control.
	         /// </summary>
	         [DispId(338)]
	         public void Remove_DragDrop(Delegate ADelegate)
	         {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _MenuStrip, ADelegate);	       
	         }

           /// <summary>
           /// DragEnter occupies DispIds 339 to 344 and, like DragDrop and DragOver, uses
           /// DragEventHandler_Forms and DragEventArgs_Forms for its typed path.
           /// </summary>
           [DispId(339)]
           public void Add_DragEnter(DragEventHandler_Forms Event)
           {
             if (Event != null)
             {
               // Same adaptation as DragDrop. Only the event member and the name string change,
               // and the two must stay in step: a wrong literal would file the wrapper under a
               // different event than the one += attaches it to.
               _MenuStrip.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _MenuStrip, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event(sender, (DragEventArgs_Forms)e); });
             }
           }
           
           /// <summary>
           /// Remove_DragEnter must be given the same Event instance that was passed to
           /// Add_DragEnter.
           /// </summary>
           [DispId(340)]
           public void Remove_DragEnter(DragEventHandler_Forms Event)
           {
           if (Event != null)
           {
             // As with DragDrop, the freshly written lambda is not what gets removed; the delegate
             // that TakeHandler returns for "DragEnter", _MenuStrip and Event is.
             _MenuStrip.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _MenuStrip, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event(sender, (DragEventArgs_Forms)e); });
           }
           }

           /// <summary>
           /// Pointer path for DragEnter, paired with Remove_DragEnter(IntPtr) at DispId 342.
           /// </summary>
           [DispId(341)]
           public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _MenuStrip, DelphiObject, FunctionPointer);	       
           }
           
           [DispId(342)]
           public void Remove_DragEnter(IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _MenuStrip, FunctionPointer);	       
           }
           
	         /// <summary>
	         /// Delegate path for DragEnter. DelphiObject is passed on with the delegate, and no
	         /// checks are made on either argument.
	         /// </summary>
	         [DispId(343)]
	         public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate) 
	         {
             ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _MenuStrip, DelphiObject, ADelegate);	       
	         }
           
	         [DispId(344)]
	         public void Remove_DragEnter(Delegate ADelegate)
	         {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _MenuStrip, ADelegate);	       
	         }

           /// <summary>
           /// DragOver holds DispIds 345 to 350, which is 333 + 6 × 2.
           /// </summary>
           [DispId(345)]
           public void Add_DragOver(DragEventHandler_Forms Event)
           {
             if (Event != null)
             {
               // WinForms raises DragOver repeatedly while the pointer moves over the control, so
               // this wrapper and its cast to DragEventArgs_Forms run on each of those raises.
               _MenuStrip.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _MenuStrip, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event(sender, (DragEventArgs_Forms)e); });
             }
           }
           
           /// <summary>
           /// Null Event does nothing; otherwise it detaches one wrapper for this Event, so a
           /// handler added twice needs two removals.
           /// </summary>
           [DispId(346)]
           public void Remove_DragOver(DragEventHandler_Forms Event)
           {
           if (Event != null)
           {
             // The subtracted delegate is whatever TakeHandler returns for the "DragOver" name and
             // this Event.
             _MenuStrip.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _MenuStrip, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event(sender, (DragEventArgs_Forms)e); });
           }
           }

           /// <summary>
           /// Pointer path for DragOver. The function pointer must stay callable for as long as it
           /// is registered, since the control may raise DragOver many times during a drag.
           /// </summary>
           [DispId(347)]
           public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _MenuStrip, DelphiObject, FunctionPointer);	       
           }
           
           [DispId(348)]
           public void Remove_DragOver(IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _MenuStrip, FunctionPointer);	       
           }
           
	         /// <summary>
	         /// Delegate path for DragOver, registered under the same "DragOver" key string as the
	         /// pointer path above.
	         /// </summary>
	         [DispId(349)]
	         public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate) 
	         {
             ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _MenuStrip, DelphiObject, ADelegate);	       
	         }
           
	         [DispId(350)]
	         public void Remove_DragOver(Delegate ADelegate)
	         {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _MenuStrip, ADelegate);	       
	         }

           /// <summary>
           /// DragLeave carries plain EventArgs, so its typed path takes EventHandler and the
           /// lambda casts to EventArgs rather than to a _Forms args type. DispIds 351 to 356.
           /// </summary>
           [DispId(351)]
           public void Add_DragLeave(EventHandler Event)
           {
             if (Event != null)
             {
               // The generic argument System.EventHandler matches the delegate type of the
               // WinForms DragLeave event, which is what += expects on the right-hand side.
               _MenuStrip.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _MenuStrip, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
             }
           }
           
           /// <summary>
           /// Uses the same guard and TakeHandler lookup as the drag events above.
           /// </summary>
           [DispId(352)]
           public void Remove_DragLeave(EventHandler Event)
           {
           if (Event != null)
           {
             // Name, control and Event must be identical to those used in Add_DragLeave for the
             // subscribed wrapper to be the one returned and removed.
             _MenuStrip.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _MenuStrip, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
           }
           }

           /// <summary>
           /// Pointer path for DragLeave. No event args are adapted here; RegisterEventCallBack
           /// handles delivery to the native side.
           /// </summary>
           [DispId(353)]
           public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _MenuStrip, DelphiObject, FunctionPointer);	       
           }
           
           [DispId(354)]
           public void Remove_DragLeave(IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _MenuStrip, FunctionPointer);	       
           }
           
	         /// <summary>
	         /// Delegate path for DragLeave.
	         /// </summary>
	         [DispId(355)]
	         public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate) 
	         {
             ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _MenuStrip, DelphiObject, ADelegate);	       
	         }
           
	         [DispId(356)]
	         public void Remove_DragLeave(Delegate ADelegate)
	         {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _MenuStrip, ADelegate);	       
	         }

           /// <summary>
           /// GiveFeedback holds DispIds 357 to 362. Its typed path uses
           /// GiveFeedbackEventHandler_Forms and GiveFeedbackEventArgs_Forms.
           /// </summary>
           [DispId(357)]
           public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
           {
             if (Event != null)
             {
               // WinForms raises GiveFeedback on the drag source while a drag is in progress. Each
               // raise casts GiveFeedbackEventArgs to GiveFeedbackEventArgs_Forms before Event
               // runs.
               _MenuStrip.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _MenuStrip, Event, delegate(object sender, System.Windows.Forms.GiveFeedbackEventArgs e) { Event(sender, (GiveFeedbackEventArgs_Forms)e); });
             }
           }
           
           /// <summary>
           /// Mirrors Add_GiveFeedback: null is ignored, and otherwise one wrapper for this Event
           /// is taken back.
           /// </summary>
           [DispId(358)]
           public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
           {
           if (Event != null)
           {
             // The generic type passed to TakeHandler must match the one given to KeepHandler in
             // Add_GiveFeedback, System.Windows.Forms.GiveFeedbackEventHandler.
             _MenuStrip.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _MenuStrip, Event, delegate(object sender, System.Windows.Forms.GiveFeedbackEventArgs e) { Event(sender, (GiveFeedbackEventArgs_Forms)e); });
           }
           }

           /// <summary>
           /// Pointer path for GiveFeedback, undone by Remove_GiveFeedback(IntPtr) at DispId 360.
           /// </summary>
           [DispId(359)]
           public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _MenuStrip, DelphiObject, FunctionPointer);	       
           }
           
           [DispId(360)]
           public void Remove_GiveFeedback(IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _MenuStrip, FunctionPointer);	       
           }
           
	         /// <summary>
	         /// Delegate path for GiveFeedback, undone by Remove_GiveFeedback(Delegate) at DispId
	         /// 362.
	         /// </summary>
	         [DispId(361)]
	         public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate) 
	         {
             ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _MenuStrip, DelphiObject, ADelegate);	       
	         }
           
	         [DispId(362)]
	         public void Remove_GiveFeedback(Delegate ADelegate)
	         {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _MenuStrip, ADelegate);	       
	         }

           /// <summary>
           /// HandleCreated holds DispIds 363 to 368. WinForms raises it when the control's window
           /// handle is created; a handler added after the handle already exists is not called for
           /// that earlier creation.
           /// </summary>
           [DispId(363)]
           public void Add_HandleCreated(EventHandler Event)
           {
             if (Event != null)
             {
               // The wrapper forwards sender and the cast EventArgs unchanged; only KeepHandler's
               // bookkeeping separates it from a direct subscription.
               _MenuStrip.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _MenuStrip, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
             }
           }
           
           /// <summary>
           /// Same removal pattern as the events above.
           /// </summary>
           [DispId(364)]
           public void Remove_HandleCreated(EventHandler Event)
           {
           if (Event != null)
           {
             // The "HandleCreated" literal and this Event locate the kept wrapper that is detached
             // here.
             _MenuStrip.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _MenuStrip, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
           }
           }

           /// <summary>
           /// Pointer path for HandleCreated.
           /// </summary>
           [DispId(365)]
           public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _MenuStrip, DelphiObject, FunctionPointer);	       
           }
           
           [DispId(366)]
           public void Remove_HandleCreated(IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _MenuStrip, FunctionPointer);	       
           }
           
	         [DispId(367)]
	         public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate) 
	         {
             ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _MenuStrip, DelphiObject, ADelegate);	       
	         }
           
	         [DispId(368)]
	         public void Remove_HandleCreated(Delegate ADelegate)
	         {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _MenuStrip, ADelegate);	       
	         }

           /// <summary>
           /// HandleDestroyed holds DispIds 369 to 374 and follows the plain EventHandler pattern
           /// used by HandleCreated.
           /// </summary>
           [DispId(369)]
           public void Add_HandleDestroyed(EventHandler Event)
           {
             if (Event != null)
             {
               // Subscribed like HandleCreated's wrapper. Because the control raises
               // HandleDestroyed when its handle is torn down, Event can run during disposal of
               // the menu strip.
               _MenuStrip.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _MenuStrip, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
             }
           }
           
           /// <summary>
           /// A null Event returns without calling TakeHandler.
           /// </summary>
           [DispId(370)]
           public void Remove_HandleDestroyed(EventHandler Event)
           {
           if (Event != null)
           {
             _MenuStrip.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _MenuStrip, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
           }
           }

           /// <summary>
           /// Pointer path for HandleDestroyed. A pointer still registered when the handle goes
           /// away will be the target of that final raise.
           /// </summary>
           [DispId(371)]
           public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _MenuStrip, DelphiObject, FunctionPointer);	       
           }
           
           [DispId(372)]
           public void Remove_HandleDestroyed(IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _MenuStrip, FunctionPointer);	       
           }
           
	         /// <summary>
	         /// Delegate path for HandleDestroyed.
	         /// </summary>
	         [DispId(373)]
	         public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate) 
	         {
             ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _MenuStrip, DelphiObject, ADelegate);	       
	         }
           
	         [DispId(374)]
	         public void Remove_HandleDestroyed(Delegate ADelegate)
	         {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _MenuStrip, ADelegate);	       
	         }

           /// <summary>
           /// HelpRequested holds DispIds 375 to 380.
           /// </summary>
           [DispId(375)]
           public void Add_HelpRequested(HelpEventHandler Event)
           {
             if (Event != null)
             {
               // The lambda's parameter is named hlpevent, but the name has no effect; what
               // matters is the cast of the WinForms HelpEventArgs to the HelpEventArgs type that
               // Event accepts.
               _MenuStrip.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _MenuStrip, Event, delegate(object sender, System.Windows.Forms.HelpEventArgs hlpevent) { Event(sender, (HelpEventArgs)hlpevent); });
             }
           }
           
           [DispId(376)]
           public void Remove_HelpRequested(HelpEventHandler Event)
           {
           if (Event != null)
           {
             // The lambda here must keep the same parameter and return shape as in
             // Add_HelpRequested so that it still fits HelpEventHandler, even though only
             // TakeHandler's result is subtracted.
             _MenuStrip.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _MenuStrip, Event, delegate(object sender, System.Windows.Forms.HelpEventArgs hlpevent) { Event(sender, (HelpEventArgs)hlpevent); });
           }
           }

           /// <summary>
           /// Pointer path for HelpRequested, undone at DispId 378.
           /// </summary>
           [DispId(377)]
           public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _MenuStrip, DelphiObject, FunctionPointer);	       
           }
           
           [DispId(378)]
           public void Remove_HelpRequested(IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _MenuStrip, FunctionPointer);	       
           }
           
	         /// <summary>
	         /// Delegate path for HelpRequested, undone at DispId 380.
	         /// </summary>
	         [DispId(379)]
	         public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate) 
	         {
             ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _MenuStrip, DelphiObject, ADelegate);	       
	         }
           
	         [DispId(380)]
	         public void Remove_HelpRequested(Delegate ADelegate)
	         {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _MenuStrip, ADelegate);	       
	         }

           /// <summary>
           /// Invalidated holds DispIds 381 to 386 and uses InvalidateEventHandler with
           /// InvalidateEventArgs.
           /// </summary>
           [DispId(381)]
           public void Add_Invalidated(InvalidateEventHandler Event)
           {
             if (Event != null)
             {
               // Each invalidation of the menu strip calls this wrapper, which casts
               // InvalidateEventArgs before handing it to Event.
               _MenuStrip.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _MenuStrip, Event, delegate(object sender, System.Windows.Forms.InvalidateEventArgs e) { Event(sender, (InvalidateEventArgs)e); });
             }
           }
           
           [DispId(382)]
           public void Remove_Invalidated(InvalidateEventHandler Event)
           {
           if (Event != null)
           {
             // Detaches the wrapper that TakeHandler returns for "Invalidated" and this Event.
             _MenuStrip.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _MenuStrip, Event, delegate(object sender, System.Windows.Forms.InvalidateEventArgs e) { Event(sender, (InvalidateEventArgs)e); });
           }
           }

           /// <summary>
           /// Pointer path for Invalidated.
           /// </summary>
           [DispId(383)]
           public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _MenuStrip, DelphiObject, FunctionPointer);	       
           }
           
           [DispId(384)]
           public void Remove_Invalidated(IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _MenuStrip, FunctionPointer);	       
           }
           
	         [DispId(385)]
	         public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate) 
	         {
             ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _MenuStrip, DelphiObject, ADelegate);	       
	         }
           
	         [DispId(386)]
	         public void Remove_Invalidated(Delegate ADelegate)
	         {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _MenuStrip, ADelegate);	       
	         }

           /// <summary>
           /// PaddingChanged holds DispIds 387 to 392, using plain EventHandler and EventArgs.
           /// </summary>
           [DispId(387)]
           public void Add_PaddingChanged(EventHandler Event)
           {
             if (Event != null)
             {
               // The wrapper is subscribed only when Event is non-null; KeepHandler receives the
               // same four kinds of arguments as for every other event here.
               _MenuStrip.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _MenuStrip, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
             }
           }
           
           [DispId(388)]
           public void Remove_PaddingChanged(EventHandler Event)
           {
           if (Event != null)
           {
             // Removal again goes through TakeHandler with the "PaddingChanged" literal, which
             // must match Add_PaddingChanged.
             _MenuStrip.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _MenuStrip, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
           }
           }

           /// <summary>
           /// Pointer path for PaddingChanged.
           /// </summary>
           [DispId(389)]
           public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _MenuStrip, DelphiObject, FunctionPointer);	       
           }
           
           [DispId(390)]
           public void Remove_PaddingChanged(IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _MenuStrip, FunctionPointer);	       
           }
           
	         [DispId(391)]
	         public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate) 
	         {
             ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _MenuStrip, DelphiObject, ADelegate);	       
	         }
           
	         [DispId(392)]
	         public void Remove_PaddingChanged(Delegate ADelegate)
	         {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _MenuStrip, ADelegate);	       
	         }

           /// <summary>
           /// Paint holds DispIds 393 to 398 and uses PaintEventHandler with PaintEventArgs.
           /// </summary>
           [DispId(393)]
           public void Add_Paint(PaintEventHandler Event)
           {
             if (Event != null)
             {
               // Paint handlers run inside each repaint of the menu strip, so the adapter call and
               // cast are added to every paint pass while this subscription is in place.
               _MenuStrip.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _MenuStrip, Event, delegate(object sender, System.Windows.Forms.PaintEventArgs e) { Event(sender, (PaintEventArgs)e); });
             }
           }
           
           [DispId(394)]
           public void Remove_Paint(PaintEventHandler Event)
           {
           if (Event != null)
           {
             // Subtracts the delegate that TakeHandler returns for "Paint"; the freshly written
             // lambda is only an argument.
             _MenuStrip.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _MenuStrip, Event, delegate(object sender, System.Windows.Forms.PaintEventArgs e) { Event(sender, (PaintEventArgs)e); });
           }
           }

           /// <summary>
           /// Pointer path for Paint. The native callback is invoked on every repaint for as long
           /// as it stays registered.
           /// </summary>
           [DispId(395)]
           public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _MenuStrip, DelphiObject, FunctionPointer);	       
           }
           
           [DispId(396)]
           public void Remove_Paint(IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _MenuStrip, FunctionPointer);	       
           }
           
	         [DispId(397)]
	         public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate) 
	         {
             ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _MenuStrip, DelphiObject, ADelegate);	       
	         }
           
	         [DispId(398)]
	         public void Remove_Paint(Delegate ADelegate)
	         {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _MenuStrip, ADelegate);	       
	         }

           /// <summary>
           /// QueryContinueDrag holds DispIds 399 to 404. Its typed path uses
           /// QueryContinueDragEventHandler_Forms and QueryContinueDragEventArgs_Forms.
           /// </summary>
           [DispId(399)]
           public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
           {
             if (Event != null)
             {
               // WinForms raises QueryContinueDrag on the drag source during a drag; the args are
               // cast to QueryContinueDragEventArgs_Forms before Event sees them.
               _MenuStrip.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _MenuStrip, Event, delegate(object sender, System.Windows.Forms.QueryContinueDragEventArgs e) { Event(sender, (QueryContinueDragEventArgs_Forms)e); });
             }
           }
           
           [DispId(400)]
           public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
           {
           if (Event != null)
           {
             // The generic type and name literal must match those used in Add_QueryContinueDrag.
             _MenuStrip.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _MenuStrip, Event, delegate(object sender, System.Windows.Forms.QueryContinueDragEventArgs e) { Event(sender, (QueryContinueDragEventArgs_Forms)e); });
           }
           }

           /// <summary>
           /// Pointer path for QueryContinueDrag.
           /// </summary>
           [DispId(401)]
           public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _MenuStrip, DelphiObject, FunctionPointer);	       
           }
           
           [DispId(402)]
           public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _MenuStrip, FunctionPointer);	       
           }
           
	         /// <summary>
	         /// Delegate path for QueryContinueDrag.
	         /// </summary>
	         [DispId(403)]
	         public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate) 
	         {
             ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _MenuStrip, DelphiObject, ADelegate);	       
	         }
           
	         [DispId(404)]
	         public void Remove_QueryContinueDrag(Delegate ADelegate)
	         {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _MenuStrip, ADelegate);	       
	         }

           /// <summary>
           /// QueryAccessibilityHelp holds DispIds 405 to 410.
           /// </summary>
           [DispId(405)]
           public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
           {
             if (Event != null)
             {
               // The adapter casts the WinForms QueryAccessibilityHelpEventArgs to the
               // QueryAccessibilityHelpEventArgs that Event accepts, then forwards sender
               // unchanged.
               _MenuStrip.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _MenuStrip, Event, delegate(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) { Event(sender, (QueryAccessibilityHelpEventArgs)e); });
             }
           }
           
           [DispId(406)]
           public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
           {
           if (Event != null)
           {
             // Same lookup-by-name-and-Event removal as every typed Remove_ in this class.
             _MenuStrip.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _MenuStrip, Event, delegate(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) { Event(sender, (QueryAccessibilityHelpEventArgs)e); });
           }
           }

           /// <summary>
           /// Pointer path for QueryAccessibilityHelp.
           /// </summary>
           [DispId(407)]
           public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _MenuStrip, DelphiObject, FunctionPointer);	       
           }
           
           [DispId(408)]
           public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _MenuStrip, FunctionPointer);	       
           }
           
	         [DispId(409)]
	         public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate) 
	         {
             ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _MenuStrip, DelphiObject, ADelegate);	       
	         }
           
	         [DispId(410)]
	         public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
	         {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _MenuStrip, ADelegate);	       
	         }

           /// <summary>
           /// DoubleClick holds DispIds 411 to 416; its typed path uses plain EventHandler.
           /// </summary>
           [DispId(411)]
           public void Add_DoubleClick(EventHandler Event)
           {
             if (Event != null)
             {
               // A null Event is skipped; otherwise one more wrapper is added to
               // _MenuStrip.DoubleClick on each call.
               _MenuStrip.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _MenuStrip, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
             }
           }
           
           [DispId(412)]
           public void Remove_DoubleClick(EventHandler Event)
           {
           if (Event != null)
           {
             // Detaches one wrapper per call, so two Add_DoubleClick calls with the same Event
             // need two matching removals.
             _MenuStrip.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _MenuStrip, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
           }
           }

           /// <summary>
           /// Pointer path for DoubleClick.
           /// </summary>
           [DispId(413)]
           public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _MenuStrip, DelphiObject, FunctionPointer);	       
           }
           
           [DispId(414)]
           public void Remove_DoubleClick(IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _MenuStrip, FunctionPointer);	       
           }
           
	         [DispId(415)]
	         public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate) 
	         {
             ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _MenuStrip, DelphiObject, ADelegate);	       
	         }
           
	         [DispId(416)]
	         public void Remove_DoubleClick(Delegate ADelegate)
	         {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _MenuStrip, ADelegate);	       
	         }

           /// <summary>
           /// Enter holds DispIds 417 to 422 and follows the plain EventHandler pattern.
           /// </summary>
           [DispId(417)]
           public void Add_Enter(EventHandler Event)
           {
             if (Event != null)
             {
               // The wrapper is stored through KeepHandler under "Enter" with this Event so that
               // Remove_Enter can retrieve it later.
               _MenuStrip.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _MenuStrip, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
             }
           }
           
           [DispId(418)]
           public void Remove_Enter(EventHandler Event)
           {
           if (Event != null)
           {
             // Only the delegate returned by TakeHandler is removed from _MenuStrip.Enter.
             _MenuStrip.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _MenuStrip, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
           }
           }

           /// <summary>
           /// Pointer path for Enter.
           /// </summary>
           [DispId(419)]
           public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _MenuStrip, DelphiObject, FunctionPointer);	       
           }
           
           [DispId(420)]
           public void Remove_Enter(IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _MenuStrip, FunctionPointer);	       
           }
           
	         [DispId(421)]
	         public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate) 
	         {
             ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _MenuStrip, DelphiObject, ADelegate);	       
	         }
           
	         [DispId(422)]
	         public void Remove_Enter(Delegate ADelegate)
	         {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _MenuStrip, ADelegate);	       
	         }

           /// <summary>
           /// GotFocus holds DispIds 423 to 428.
           /// </summary>
           [DispId(423)]
           public void Add_GotFocus(EventHandler Event)
           {
             if (Event != null)
             {
               // Same EventHandler adapter as Enter; the only differences are the event member and
               // the "GotFocus" key string.
               _MenuStrip.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _MenuStrip, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
             }
           }
           
           [DispId(424)]
           public void Remove_GotFocus(EventHandler Event)
           {
           if (Event != null)
           {
             // Removal for GotFocus uses the same TakeHandler lookup with the "GotFocus" literal.
             _MenuStrip.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _MenuStrip, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
           }
           }

           /// <summary>
           /// Pointer path for GotFocus.
           /// </summary>
           [DispId(425)]
           public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _MenuStrip, DelphiObject, FunctionPointer);	       
           }
           
           [DispId(426)]
           public void Remove_GotFocus(IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _MenuStrip, FunctionPointer);	       
           }
           
	         [DispId(427)]
	         public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate) 
	         {
             ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _MenuStrip, DelphiObject, ADelegate);	       
	         }
           
	         [DispId(428)]
	         public void Remove_GotFocus(Delegate ADelegate)
	         {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _MenuStrip, ADelegate);	       
	         }

           /// <summary>
           /// KeyDown starts at DispId 429, which is 333 + 6 × 16, and uses KeyEventHandler with
           /// KeyEventArgs.
           /// </summary>
           [DispId(429)]
           public void Add_KeyDown(KeyEventHandler Event)
           {
             if (Event != null)
             {
               // Each key press that raises KeyDown on the menu strip runs this wrapper, which
               // casts KeyEventArgs before calling Event.
               _MenuStrip.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _MenuStrip, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e) { Event(sender, (KeyEventArgs)e); });
             }
           }
           
           [DispId(430)]
           public void Remove_KeyDown(KeyEventHandler Event)
           {
           if (Event != null)
           {
             // Detaches the wrapper that TakeHandler returns for "KeyDown" and this Event.
             _MenuStrip.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _MenuStrip, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e) { Event(sender, (KeyEventArgs)e); });
           }
           }

           /// <summary>
           /// Pointer path for KeyDown, registered under the "KeyDown" name with the same argument
           /// order as the other pointer overloads.
           /// </summary>
           [DispId(431)]
           public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
           {
             ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _MenuStrip, DelphiObject, FunctionPointer);	       
           }
           
  }
}
