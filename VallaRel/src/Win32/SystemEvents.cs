/*
 * Bridges the thirteen static events of Microsoft.Win32.SystemEvents and its three timer and
 * thread methods to a host that calls by COM dispatch id. Managed handlers are wrapped in
 * forwarding lambdas and keyed by event name and declaring type through KeepHandler or
 * TakeHandler, and the delegate those return is attached to or detached from the library event
 * here. Native pointers and delegates go with the same name and type to
 * RegisterStaticEventCallBack or UnRegisterStaticEventCallBack, and the event itself is left
 * untouched here. The class holds no fields, so all state lives in the static events and the
 * ClrEventCallbacks.Instance singleton, which every instance shares. A registration is undone by
 * the Remove of its own overload family.
 */
namespace VallaRel.Win32;

using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

/// <summary>
/// Exposes the static Microsoft.Win32.SystemEvents events to a COM or native host. Each event has
/// three Add/Remove pairs: a managed handler, a native object plus function pointer, and a native
/// object plus delegate. COM clients bind by the DispId numbers rather than by the overloaded
/// names, so the numbers must stay unique and unchanged. Renumbering or reordering them breaks
/// callers that were bound to the old ids.
/// </summary>
public class SystemEvents
{
    /// <summary>
    /// Wraps the caller's handler in a new lambda and attaches that lambda to the static event.
    /// Each call adds another subscription, so adding the same handler twice makes it run twice. A
    /// null handler is ignored and nothing is attached.
    /// </summary>
    [DispId(0)]
    public void Add_DisplaySettingsChanging(EventHandler Event)
    {
        // Without this check the lambda would be attached anyway and would throw a
        // NullReferenceException when the event fires on the system events thread.
        if (Event != null)
        {
            // The static event holds the lambda, and the lambda holds Event. So Event and its
            // target stay reachable for the life of the process unless they are detached.
            Microsoft.Win32.SystemEvents.DisplaySettingsChanging += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DisplaySettingsChanging", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    /// <summary>
    /// Null is ignored, the same as in the matching Add overload.
    /// </summary>
    [DispId(1)]
    public void Remove_DisplaySettingsChanging(EventHandler Event)
    {
        // Null is skipped because Add attached nothing for it. This way TakeHandler is never given
        // a null key from this method.
        if (Event != null)
        {
            // The delegate that -= detaches is the one TakeHandler returns, not the lambda written
            // on this line. A lambda built in this call is a separate instance from the one built
            // in Add. Detaching therefore depends on TakeHandler returning the delegate held for
            // this name, type and Event.
            Microsoft.Win32.SystemEvents.DisplaySettingsChanging -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DisplaySettingsChanging", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    /// <summary>
    /// Native-pointer overload. The event name comes from nameof, so renaming the event on the
    /// library type changes this string at compile time rather than leaving a stale literal. The
    /// second argument gives the type that declares the static event, and DelphiObject is passed
    /// through with the pointer.
    /// </summary>
    [DispId(2)]
    public void Add_DisplaySettingsChanging(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        // There is no null or zero check on either argument, so IntPtr.Zero reaches
        // RegisterStaticEventCallBack unchanged. nameof yields the same text as the
        // "DisplaySettingsChanging" literal in the managed overloads, so both families name the
        // event identically.
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.DisplaySettingsChanging), typeof(Microsoft.Win32.SystemEvents), DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Takes only the function pointer, with no object, so the pointer alone is the key passed for
    /// unregistration.
    /// </summary>
    [DispId(3)]
    public void Remove_DisplaySettingsChanging(IntPtr FunctionPointer)
    {
        // The call carries no DelphiObject. If one pointer was registered twice with different
        // objects, the arguments of this call cannot single out either registration.
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.DisplaySettingsChanging), typeof(Microsoft.Win32.SystemEvents), FunctionPointer);
    }

    /// <summary>
    /// Delegate overload. It follows the same name and type convention as the function-pointer
    /// overload above, with a Delegate in place of the raw pointer.
    /// </summary>
    [DispId(4)]
    public void Add_DisplaySettingsChanging(IntPtr DelphiObject, Delegate ADelegate)
    {
        // The delegate arrives as the untyped Delegate base. Nothing in this class compares its
        // parameters with the (object, EventArgs) shape that DisplaySettingsChanging raises.
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.DisplaySettingsChanging), typeof(Microsoft.Win32.SystemEvents), DelphiObject, ADelegate);
    }

    /// <summary>
    /// Takes only the delegate, with no object, so the delegate alone is the key passed for
    /// unregistration.
    /// </summary>
    [DispId(5)]
    public void Remove_DisplaySettingsChanging(Delegate ADelegate)
    {
        // The host has to keep the delegate it gave Add_DisplaySettingsChanging, or one equal to
        // it (same method and target), because nothing else in this call identifies the
        // registration.
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.DisplaySettingsChanging), typeof(Microsoft.Win32.SystemEvents), ADelegate);
    }

    /// <summary>
    /// Each event owns a block of six consecutive ids, always in the order managed Add, managed
    /// Remove, pointer Add, pointer Remove, delegate Add, delegate Remove. Event k, counted from
    /// zero in file order, takes 6k to 6k+5. DisplaySettingsChanged is event 1, so it gets 6 to 11.
    /// UserPreferenceChanging is event 12, so it gets 72 to 77, and that leaves 78 to 80 for the
    /// timer and thread methods.
    /// </summary>
    [DispId(6)]
    public void Add_DisplaySettingsChanged(EventHandler Event)
    {
        if (Event != null)
        {
            // The literal "DisplaySettingsChanged" has to stay identical to the nameof text used
            // by the native overloads below. If either side changes alone, the managed and native
            // registrations would be filed under different names.
            Microsoft.Win32.SystemEvents.DisplaySettingsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DisplaySettingsChanged", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    /// <summary>
    /// Removal is keyed by Event, so the caller passes the same handler it gave
    /// Add_DisplaySettingsChanged. The closure built below is handed to TakeHandler only alongside
    /// that key.
    /// </summary>
    [DispId(7)]
    public void Remove_DisplaySettingsChanged(EventHandler Event)
    {
        if (Event != null)
        {
            Microsoft.Win32.SystemEvents.DisplaySettingsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DisplaySettingsChanged", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    /// <summary>
    /// FunctionPointer is an address in the host's code. As an IntPtr it always matches the process
    /// pointer size, which is 8 bytes in a 64-bit process and 4 in a 32-bit one, so the same
    /// signature serves both.
    /// </summary>
    [DispId(8)]
    public void Add_DisplaySettingsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.DisplaySettingsChanged), typeof(Microsoft.Win32.SystemEvents), DelphiObject, FunctionPointer);
    }

    [DispId(9)]
    public void Remove_DisplaySettingsChanged(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.DisplaySettingsChanged), typeof(Microsoft.Win32.SystemEvents), FunctionPointer);
    }

    /// <summary>
    /// Add and Remove for one event must come from the same family. This delegate overload pairs
    /// with DispId 11, not with the pointer Remove at DispId 9.
    /// </summary>
    [DispId(10)]
    public void Add_DisplaySettingsChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.DisplaySettingsChanged), typeof(Microsoft.Win32.SystemEvents), DelphiObject, ADelegate);
    }

    [DispId(11)]
    public void Remove_DisplaySettingsChanged(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.DisplaySettingsChanged), typeof(Microsoft.Win32.SystemEvents), ADelegate);
    }

    /// <summary>
    /// EventsThreadShutdown is raised when the system events thread is shutting down. Handlers
    /// attached here run on that thread, not on the thread that called Add.
    /// </summary>
    [DispId(12)]
    public void Add_EventsThreadShutdown(EventHandler Event)
    {
        if (Event != null)
        {
            Microsoft.Win32.SystemEvents.EventsThreadShutdown += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EventsThreadShutdown", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    /// <summary>
    /// The events are static, so they outlive any instance of this class. Nothing here detaches
    /// them when the COM object is released. Only a matching Remove call does.
    /// </summary>
    [DispId(13)]
    public void Remove_EventsThreadShutdown(EventHandler Event)
    {
        if (Event != null)
        {
            Microsoft.Win32.SystemEvents.EventsThreadShutdown -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EventsThreadShutdown", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    /// <summary>
    /// Registering for EventsThreadShutdown gives the host a chance to release what it tied to the
    /// other events before the thread that raises them goes away.
    /// </summary>
    [DispId(14)]
    public void Add_EventsThreadShutdown(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.EventsThreadShutdown), typeof(Microsoft.Win32.SystemEvents), DelphiObject, FunctionPointer);
    }

    [DispId(15)]
    public void Remove_EventsThreadShutdown(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.EventsThreadShutdown), typeof(Microsoft.Win32.SystemEvents), FunctionPointer);
    }

    [DispId(16)]
    public void Add_EventsThreadShutdown(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.EventsThreadShutdown), typeof(Microsoft.Win32.SystemEvents), DelphiObject, ADelegate);
    }

    [DispId(17)]
    public void Remove_EventsThreadShutdown(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.EventsThreadShutdown), typeof(Microsoft.Win32.SystemEvents), ADelegate);
    }

    /// <summary>
    /// The EventHandler-typed events, namely DisplaySettingsChanging, DisplaySettingsChanged,
    /// EventsThreadShutdown, InstalledFontsChanged, PaletteChanged and TimeChanged, declare a plain
    /// EventArgs parameter with no members. A handler must query the new font list itself.
    /// </summary>
    [DispId(18)]
    public void Add_InstalledFontsChanged(EventHandler Event)
    {
        if (Event != null)
        {
            Microsoft.Win32.SystemEvents.InstalledFontsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("InstalledFontsChanged", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    [DispId(19)]
    public void Remove_InstalledFontsChanged(EventHandler Event)
    {
        if (Event != null)
        {
            Microsoft.Win32.SystemEvents.InstalledFontsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("InstalledFontsChanged", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    [DispId(20)]
    public void Add_InstalledFontsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.InstalledFontsChanged), typeof(Microsoft.Win32.SystemEvents), DelphiObject, FunctionPointer);
    }

    [DispId(21)]
    public void Remove_InstalledFontsChanged(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.InstalledFontsChanged), typeof(Microsoft.Win32.SystemEvents), FunctionPointer);
    }

    [DispId(22)]
    public void Add_InstalledFontsChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.InstalledFontsChanged), typeof(Microsoft.Win32.SystemEvents), DelphiObject, ADelegate);
    }

    [DispId(23)]
    public void Remove_InstalledFontsChanged(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.InstalledFontsChanged), typeof(Microsoft.Win32.SystemEvents), ADelegate);
    }

    [DispId(24)]
    public void Add_PaletteChanged(EventHandler Event)
    {
        if (Event != null)
        {
            // As with every managed Add here, the generic argument given to KeepHandler is the
            // event's own delegate type, System.EventHandler in this case.
            Microsoft.Win32.SystemEvents.PaletteChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaletteChanged", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    [DispId(25)]
    public void Remove_PaletteChanged(EventHandler Event)
    {
        if (Event != null)
        {
            Microsoft.Win32.SystemEvents.PaletteChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaletteChanged", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    [DispId(26)]
    public void Add_PaletteChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.PaletteChanged), typeof(Microsoft.Win32.SystemEvents), DelphiObject, FunctionPointer);
    }

    [DispId(27)]
    public void Remove_PaletteChanged(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.PaletteChanged), typeof(Microsoft.Win32.SystemEvents), FunctionPointer);
    }

    [DispId(28)]
    public void Add_PaletteChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.PaletteChanged), typeof(Microsoft.Win32.SystemEvents), DelphiObject, ADelegate);
    }

    [DispId(29)]
    public void Remove_PaletteChanged(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.PaletteChanged), typeof(Microsoft.Win32.SystemEvents), ADelegate);
    }

    /// <summary>
    /// PowerModeChangedEventHandler receives PowerModeChangedEventArgs. The lambda forwards sender
    /// and args unchanged, so the handler sees the library's own argument object.
    /// </summary>
    [DispId(30)]
    public void Add_PowerModeChanged(PowerModeChangedEventHandler Event)
    {
        if (Event != null)
        {
            // PowerModeChangedEventArgs.Mode reports Resume, StatusChange or Suspend, so one
            // handler attached here sees both the suspend and the resume of a sleep cycle.
            Microsoft.Win32.SystemEvents.PowerModeChanged += ClrEventCallbacks.Instance.KeepHandler<Microsoft.Win32.PowerModeChangedEventHandler>("PowerModeChanged", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    [DispId(31)]
    public void Remove_PowerModeChanged(PowerModeChangedEventHandler Event)
    {
        if (Event != null)
        {
            Microsoft.Win32.SystemEvents.PowerModeChanged -= ClrEventCallbacks.Instance.TakeHandler<Microsoft.Win32.PowerModeChangedEventHandler>("PowerModeChanged", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    /// <summary>
    /// Native callers on this path receive PowerModeChanged through whatever
    /// RegisterStaticEventCallBack arranges, not through the lambda used by the managed overloads.
    /// </summary>
    [DispId(32)]
    public void Add_PowerModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.PowerModeChanged), typeof(Microsoft.Win32.SystemEvents), DelphiObject, FunctionPointer);
    }

    [DispId(33)]
    public void Remove_PowerModeChanged(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.PowerModeChanged), typeof(Microsoft.Win32.SystemEvents), FunctionPointer);
    }

    [DispId(34)]
    public void Add_PowerModeChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.PowerModeChanged), typeof(Microsoft.Win32.SystemEvents), DelphiObject, ADelegate);
    }

    [DispId(35)]
    public void Remove_PowerModeChanged(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.PowerModeChanged), typeof(Microsoft.Win32.SystemEvents), ADelegate);
    }

    /// <summary>
    /// The session handlers receive typed argument objects that the lambdas forward unchanged. For
    /// SessionEnding, any change the handler makes to the args, such as setting Cancel, is made on
    /// the library's own args object.
    /// </summary>
    [DispId(36)]
    public void Add_SessionEnded(SessionEndedEventHandler Event)
    {
        if (Event != null)
        {
            // SessionEndedEventArgs.Reason distinguishes Logoff from SystemShutdown. The event is
            // raised as the session actually ends, after the SessionEnding stage.
            Microsoft.Win32.SystemEvents.SessionEnded += ClrEventCallbacks.Instance.KeepHandler<Microsoft.Win32.SessionEndedEventHandler>("SessionEnded", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    [DispId(37)]
    public void Remove_SessionEnded(SessionEndedEventHandler Event)
    {
        if (Event != null)
        {
            Microsoft.Win32.SystemEvents.SessionEnded -= ClrEventCallbacks.Instance.TakeHandler<Microsoft.Win32.SessionEndedEventHandler>("SessionEnded", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    [DispId(38)]
    public void Add_SessionEnded(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.SessionEnded), typeof(Microsoft.Win32.SystemEvents), DelphiObject, FunctionPointer);
    }

    [DispId(39)]
    public void Remove_SessionEnded(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.SessionEnded), typeof(Microsoft.Win32.SystemEvents), FunctionPointer);
    }

    [DispId(40)]
    public void Add_SessionEnded(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.SessionEnded), typeof(Microsoft.Win32.SystemEvents), DelphiObject, ADelegate);
    }

    [DispId(41)]
    public void Remove_SessionEnded(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.SessionEnded), typeof(Microsoft.Win32.SystemEvents), ADelegate);
    }

    [DispId(42)]
    public void Add_SessionEnding(SessionEndingEventHandler Event)
    {
        if (Event != null)
        {
            // Event is invoked inside the lambda and returns before the lambda does. A Cancel it
            // sets is therefore already on the args object when control goes back to the library.
            Microsoft.Win32.SystemEvents.SessionEnding += ClrEventCallbacks.Instance.KeepHandler<Microsoft.Win32.SessionEndingEventHandler>("SessionEnding", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    [DispId(43)]
    public void Remove_SessionEnding(SessionEndingEventHandler Event)
    {
        if (Event != null)
        {
            Microsoft.Win32.SystemEvents.SessionEnding -= ClrEventCallbacks.Instance.TakeHandler<Microsoft.Win32.SessionEndingEventHandler>("SessionEnding", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    /// <summary>
    /// On this pointer path, any Cancel written by the native callback depends on how
    /// RegisterStaticEventCallBack passes the args. The managed forwarding above does not apply
    /// here.
    /// </summary>
    [DispId(44)]
    public void Add_SessionEnding(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.SessionEnding), typeof(Microsoft.Win32.SystemEvents), DelphiObject, FunctionPointer);
    }

    [DispId(45)]
    public void Remove_SessionEnding(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.SessionEnding), typeof(Microsoft.Win32.SystemEvents), FunctionPointer);
    }

    [DispId(46)]
    public void Add_SessionEnding(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.SessionEnding), typeof(Microsoft.Win32.SystemEvents), DelphiObject, ADelegate);
    }

    [DispId(47)]
    public void Remove_SessionEnding(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.SessionEnding), typeof(Microsoft.Win32.SystemEvents), ADelegate);
    }

    [DispId(48)]
    public void Add_SessionSwitch(SessionSwitchEventHandler Event)
    {
        if (Event != null)
        {
            // SessionSwitchEventArgs.Reason is a SessionSwitchReason such as SessionLock or
            // SessionUnlock. Lock and unlock arrive through this one event rather than as separate
            // events.
            Microsoft.Win32.SystemEvents.SessionSwitch += ClrEventCallbacks.Instance.KeepHandler<Microsoft.Win32.SessionSwitchEventHandler>("SessionSwitch", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    [DispId(49)]
    public void Remove_SessionSwitch(SessionSwitchEventHandler Event)
    {
        if (Event != null)
        {
            Microsoft.Win32.SystemEvents.SessionSwitch -= ClrEventCallbacks.Instance.TakeHandler<Microsoft.Win32.SessionSwitchEventHandler>("SessionSwitch", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    [DispId(50)]
    public void Add_SessionSwitch(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.SessionSwitch), typeof(Microsoft.Win32.SystemEvents), DelphiObject, FunctionPointer);
    }

    [DispId(51)]
    public void Remove_SessionSwitch(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.SessionSwitch), typeof(Microsoft.Win32.SystemEvents), FunctionPointer);
    }

    [DispId(52)]
    public void Add_SessionSwitch(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.SessionSwitch), typeof(Microsoft.Win32.SystemEvents), DelphiObject, ADelegate);
    }

    [DispId(53)]
    public void Remove_SessionSwitch(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.SessionSwitch), typeof(Microsoft.Win32.SystemEvents), ADelegate);
    }

    [DispId(54)]
    public void Add_TimeChanged(EventHandler Event)
    {
        if (Event != null)
        {
            // TimeChanged carries no new time in its args. A handler must read the clock itself
            // after the event arrives.
            Microsoft.Win32.SystemEvents.TimeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TimeChanged", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    [DispId(55)]
    public void Remove_TimeChanged(EventHandler Event)
    {
        if (Event != null)
        {
            Microsoft.Win32.SystemEvents.TimeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TimeChanged", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    [DispId(56)]
    public void Add_TimeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.TimeChanged), typeof(Microsoft.Win32.SystemEvents), DelphiObject, FunctionPointer);
    }

    [DispId(57)]
    public void Remove_TimeChanged(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.TimeChanged), typeof(Microsoft.Win32.SystemEvents), FunctionPointer);
    }

    [DispId(58)]
    public void Add_TimeChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.TimeChanged), typeof(Microsoft.Win32.SystemEvents), DelphiObject, ADelegate);
    }

    [DispId(59)]
    public void Remove_TimeChanged(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.TimeChanged), typeof(Microsoft.Win32.SystemEvents), ADelegate);
    }

    /// <summary>
    /// TimerElapsed fires for timers made by CreateTimer. The args carry the timer id that
    /// CreateTimer returned, so one handler can tell several timers apart.
    /// </summary>
    [DispId(60)]
    public void Add_TimerElapsed(TimerElapsedEventHandler Event)
    {
        if (Event != null)
        {
            // Subscribing starts no timer. Ticks arrive only after CreateTimer, and every timer
            // created feeds this one event. For example, with timers at 500 and 2000 ms, the
            // handler is called about four times for each call from the slower timer, and it tells
            // them apart by e.TimerId.
            Microsoft.Win32.SystemEvents.TimerElapsed += ClrEventCallbacks.Instance.KeepHandler<Microsoft.Win32.TimerElapsedEventHandler>("TimerElapsed", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    [DispId(61)]
    public void Remove_TimerElapsed(TimerElapsedEventHandler Event)
    {
        if (Event != null)
        {
            Microsoft.Win32.SystemEvents.TimerElapsed -= ClrEventCallbacks.Instance.TakeHandler<Microsoft.Win32.TimerElapsedEventHandler>("TimerElapsed", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    [DispId(62)]
    public void Add_TimerElapsed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        // The pointer registration only receives ticks. Creating and killing the timers still goes
        // through CreateTimer and KillTimer at DispIds 78 and 80.
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.TimerElapsed), typeof(Microsoft.Win32.SystemEvents), DelphiObject, FunctionPointer);
    }

    [DispId(63)]
    public void Remove_TimerElapsed(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.TimerElapsed), typeof(Microsoft.Win32.SystemEvents), FunctionPointer);
    }

    [DispId(64)]
    public void Add_TimerElapsed(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.TimerElapsed), typeof(Microsoft.Win32.SystemEvents), DelphiObject, ADelegate);
    }

    [DispId(65)]
    public void Remove_TimerElapsed(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.TimerElapsed), typeof(Microsoft.Win32.SystemEvents), ADelegate);
    }

    [DispId(66)]
    public void Add_UserPreferenceChanged(UserPreferenceChangedEventHandler Event)
    {
        if (Event != null)
        {
            // UserPreferenceChangedEventArgs.Category names the area that changed, for example
            // UserPreferenceCategory.Desktop. A handler can use it to ignore categories it does
            // not care about.
            Microsoft.Win32.SystemEvents.UserPreferenceChanged += ClrEventCallbacks.Instance.KeepHandler<Microsoft.Win32.UserPreferenceChangedEventHandler>("UserPreferenceChanged", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    [DispId(67)]
    public void Remove_UserPreferenceChanged(UserPreferenceChangedEventHandler Event)
    {
        if (Event != null)
        {
            Microsoft.Win32.SystemEvents.UserPreferenceChanged -= ClrEventCallbacks.Instance.TakeHandler<Microsoft.Win32.UserPreferenceChangedEventHandler>("UserPreferenceChanged", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    [DispId(68)]
    public void Add_UserPreferenceChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.UserPreferenceChanged), typeof(Microsoft.Win32.SystemEvents), DelphiObject, FunctionPointer);
    }

    [DispId(69)]
    public void Remove_UserPreferenceChanged(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.UserPreferenceChanged), typeof(Microsoft.Win32.SystemEvents), FunctionPointer);
    }

    [DispId(70)]
    public void Add_UserPreferenceChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.UserPreferenceChanged), typeof(Microsoft.Win32.SystemEvents), DelphiObject, ADelegate);
    }

    [DispId(71)]
    public void Remove_UserPreferenceChanged(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.UserPreferenceChanged), typeof(Microsoft.Win32.SystemEvents), ADelegate);
    }

    /// <summary>
    /// UserPreferenceChanging and UserPreferenceChanged each carry the preference category in their
    /// args. Adding one does not subscribe to the other.
    /// </summary>
    [DispId(72)]
    public void Add_UserPreferenceChanging(UserPreferenceChangingEventHandler Event)
    {
        if (Event != null)
        {
            // UserPreferenceChanging is raised before the change and UserPreferenceChanged after
            // it. A host that needs both stages subscribes twice, once through each Add.
            Microsoft.Win32.SystemEvents.UserPreferenceChanging += ClrEventCallbacks.Instance.KeepHandler<Microsoft.Win32.UserPreferenceChangingEventHandler>("UserPreferenceChanging", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    [DispId(73)]
    public void Remove_UserPreferenceChanging(UserPreferenceChangingEventHandler Event)
    {
        if (Event != null)
        {
            Microsoft.Win32.SystemEvents.UserPreferenceChanging -= ClrEventCallbacks.Instance.TakeHandler<Microsoft.Win32.UserPreferenceChangingEventHandler>("UserPreferenceChanging", typeof(Microsoft.Win32.SystemEvents), Event, (sender, e) => { Event(sender, e); });
        }
    }

    [DispId(74)]
    public void Add_UserPreferenceChanging(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.UserPreferenceChanging), typeof(Microsoft.Win32.SystemEvents), DelphiObject, FunctionPointer);
    }

    [DispId(75)]
    public void Remove_UserPreferenceChanging(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.UserPreferenceChanging), typeof(Microsoft.Win32.SystemEvents), FunctionPointer);
    }

    [DispId(76)]
    public void Add_UserPreferenceChanging(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.UserPreferenceChanging), typeof(Microsoft.Win32.SystemEvents), DelphiObject, ADelegate);
    }

    [DispId(77)]
    public void Remove_UserPreferenceChanging(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(nameof(Microsoft.Win32.SystemEvents.UserPreferenceChanging), typeof(Microsoft.Win32.SystemEvents), ADelegate);
    }

    /// <summary>
    /// Returns the id of a new timer on the system events thread. Its ticks arrive through
    /// TimerElapsed, and the id must later be passed to KillTimer. The library rejects an interval
    /// of zero or less with an exception, which propagates to the caller.
    /// </summary>
    [DispId(78)]
    public IntPtr CreateTimer(int interval)
    {
        // interval is in milliseconds, so 1000 gives roughly one TimerElapsed per second for the
        // returned id. The id comes back as IntPtr so that it keeps pointer width for the host.
        return Microsoft.Win32.SystemEvents.CreateTimer(interval);
    }

    /// <summary>
    /// Hands the delegate to the library to run on the system events thread rather than the
    /// caller's thread. Any code in it that touches host state must tolerate that thread switch.
    /// </summary>
    [DispId(79)]
    public void InvokeOnEventsThread(Delegate method)
    {
        // The method returns nothing, so any result the delegate computes is not passed back
        // through this call.
        Microsoft.Win32.SystemEvents.InvokeOnEventsThread(method);
    }

    /// <summary>
    /// timerId must be a value returned by CreateTimer. After this call no further TimerElapsed
    /// events arrive for that id.
    /// </summary>
    [DispId(80)]
    public void KillTimer(IntPtr timerId)
    {
        // Killing a timer leaves TimerElapsed subscriptions attached. Handlers keep receiving
        // ticks from other timers until they are removed through a Remove_TimerElapsed overload.
        Microsoft.Win32.SystemEvents.KillTimer(timerId);
    }
}
