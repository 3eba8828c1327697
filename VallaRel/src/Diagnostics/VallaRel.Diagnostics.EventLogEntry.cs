/*
 * Exposes one framework EventLogEntry to a COM host. The entry's logged fields are read-only
 * properties, while Site, Container and the As methods return VallaRel wrappers over the same
 * underlying objects. Disposed can be subscribed three ways: a VallaRel.EventHandler, a host
 * object plus a function pointer, or a host object plus a delegate. Every path goes through the
 * shared ClrEventCallbacks.Instance, keyed by the event name and this entry, so each removal must
 * name what was added. The implicit conversions move between the wrapper, the framework entry and
 * ClrObject, mapping null to null, and the final group reports types and hands back the wrapped
 * entry.
 */
namespace VallaRel.Diagnostics
{
  using System;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Runtime.InteropServices;

  using Microsoft.Win32;

  using VallaRel;
  using VallaRel.Common;
  using VallaRel.Runtime.Remoting;
  using VallaRel.Runtime.Serialization;
  using VallaRel.Runtime.Serialization.Formatters.Soap;
  using S=System;
  using SD=System.Diagnostics;
  using VallaRel.ComponentModel;

  /// <summary>
  /// COM-visible wrapper around a System.Diagnostics.EventLogEntry; read-only entry data plus
  /// Component members and Disposed subscription for the host.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public class EventLogEntry : IClrObject
  {
    /// <summary>
    /// Set only by the constructors and never reassigned; members use it without a null check, and
    /// event registrations key on it.
    /// </summary>
    private SD.EventLogEntry _EventLogEntry;

    // -----------------

    public EventLogEntry(SD.EventLogEntry eventLogEntry)
    {
      _EventLogEntry = eventLogEntry;
    }
    /// <summary>
    /// Accepts a wrapped Component and requires it to be an EventLogEntry underneath.
    /// </summary>
    public EventLogEntry(VallaRel.ComponentModel.Component component)
      : this(component.UnWrap<SD.EventLogEntry>())
    {
    }

    /// <summary>
    /// Each conversion creates a fresh wrapper over the same entry.
    /// </summary>
    public static implicit operator EventLogEntry(SD.EventLogEntry eventLogEntry)
    {
      return eventLogEntry != null ? new EventLogEntry(eventLogEntry) : null;
    }
    
    public static implicit operator SD.EventLogEntry(EventLogEntry eventLogEntry)
    {
      return eventLogEntry != null ? eventLogEntry._EventLogEntry : null;
    }

    /// <summary>
    /// Direct cast: a ClrObject holding any other type throws InvalidCastException instead of
    /// yielding null.
    /// </summary>
    public static implicit operator EventLogEntry(ClrObject rObject)
    {
      return rObject != null ? new EventLogEntry((SD.EventLogEntry)rObject.UnwrapObject()) : null;
    }

    /// <summary>
    /// Converts the wrapped entry rather than this wrapper.
    /// </summary>
    public static implicit operator ClrObject(EventLogEntry eventLogEntry)
    {
      return eventLogEntry != null ? eventLogEntry._EventLogEntry.AsClrObject() : null;
    }

    // -----------------

    [DispId(00)]
    public string MachineName
    {
      get { return _EventLogEntry.MachineName; }
    }

    [DispId(01)]
    public ByteArray Data
    {
      // Relies on implicit conversion from byte[] to ByteArray; the same applies to StringArray
      // for ReplacementStrings.
      get { return _EventLogEntry.Data; }
    }

    /// <summary>
    /// Index and the other entry fields are get-only here, as they are on the framework entry.
    /// </summary>
    [DispId(02)]
    public int Index
    {
      get { return _EventLogEntry.Index; }
    }

    [DispId(03)]
    public string Category
    {
      get { return _EventLogEntry.Category; }
    }

    [DispId(04)]
    public short CategoryNumber
    {
      get { return _EventLogEntry.CategoryNumber; }
    }

    [DispId(05)]
    public SD.EventLogEntryType EntryType
    {
      get { return _EventLogEntry.EntryType; }
    }

    [DispId(06)]
    public string Message
    {
      get { return _EventLogEntry.Message; }
    }

    [DispId(07)]
    public string Source
    {
      get { return _EventLogEntry.Source; }
    }

    [DispId(08)]
    public StringArray ReplacementStrings
    {
      get { return _EventLogEntry.ReplacementStrings; }
    }

    [DispId(09)]
    public long InstanceId
    {
      get { return _EventLogEntry.InstanceId; }
    }

    [DispId(10)]
    public S.DateTime TimeGenerated
    {
      get { return _EventLogEntry.TimeGenerated; }
    }

    [DispId(11)]
    public S.DateTime TimeWritten
    {
      get { return _EventLogEntry.TimeWritten; }
    }

    [DispId(12)]
    public string UserName
    {
      get { return _EventLogEntry.UserName; }
    }

    [DispId(13)]
    public VallaRel.ComponentModel.ISite Site
    {
      // Wraps whatever Site holds, including when no site is set, so the host sees the result of
      // Wrap on null.
      get { return _EventLogEntry.Site.Wrap<VallaRel.ComponentModel.ISite>(); }
      // Unwraps the host's site to the framework ISite before assigning, so the entry stores the
      // framework object and not the wrapper.
      set { _EventLogEntry.Site = value.UnWrap<System.ComponentModel.ISite>(); }
    }

    [DispId(14)]
    public VallaRel.ComponentModel.IContainer Container
    {
      // Wrapped the same way as Site, so the host gets the result of Wrap even when the entry has
      // no container.
      get { return _EventLogEntry.Container.Wrap<VallaRel.ComponentModel.IContainer>(); }
    }

    [DispId(15)]
    public new void Add_Disposed(VallaRel.EventHandler Event)
    {
      // Each call adds a new lambda; null handlers are ignored.
      if (Event != null)
        _EventLogEntry.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _EventLogEntry, Event, (sender, e) => { Event(sender, (VallaRel.EventArgs)e); });
    }
    [DispId(16)]
    public new void Remove_Disposed(VallaRel.EventHandler Event)
    {
      // ClrEventCallbacks hands back the delegate that Add_Disposed subscribed for this handler, so
      // this detaches it.
      if (Event != null)
        _EventLogEntry.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _EventLogEntry, Event, (sender, e) => { Event(sender, (VallaRel.EventArgs)e); });
    }

    [DispId(17)]
    public new void Add_Disposed(VallaRel.IntPtr DelphiObject, VallaRel.IntPtr FunctionPointer)
    {
      // Registration is keyed by event name and the wrapped entry; removal must pass the same
      // function pointer for the same entry.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _EventLogEntry, DelphiObject, FunctionPointer);
    }
    /// <summary>
    /// Only the function pointer identifies the registration, and the event name and entry come
    /// from this wrapper. The call must therefore go to a wrapper over the same entry that was used
    /// for Add_Disposed.
    /// </summary>
    [DispId(18)]
    public new void Remove_Disposed(VallaRel.IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _EventLogEntry, FunctionPointer);
    }

    /// <summary>
    /// Same registration as the function-pointer overload, but the host callback is given as a
    /// delegate.
    /// </summary>
    [DispId(19)]
    public new void Add_Disposed(VallaRel.IntPtr DelphiObject, VallaRel.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _EventLogEntry, DelphiObject, ADelegate);
    }
    [DispId(20)]
    public new void Remove_Disposed(VallaRel.Delegate ADelegate)
    {
      // Removal matches on the delegate instance, so pass the one given to Add_Disposed.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _EventLogEntry, ADelegate);
    }

    [DispId(21)]
    public bool Equals(EventLogEntry otherEntry)
    {
      // Passes the wrapper through its implicit conversion, so comparison is between underlying
      // entries.
      return _EventLogEntry.Equals(otherEntry);
    }

    [DispId(22)]
    public new void Dispose()
    {
      // Component.Dispose raises Disposed, so handlers added through the VallaRel.EventHandler
      // overload run during this call.
      _EventLogEntry.Dispose();
    }

    [DispId(23)]
    public override string ToString()
    {
      return _EventLogEntry.ToString();
    }

    // -----------------

    [DispId(24)]
    public new object GetLifetimeService()
    {
      return _EventLogEntry.GetLifetimeService();
    }

    [DispId(25)]
    public new ClrObject GetLifetimeService_()
    {
      return _EventLogEntry.GetLifetimeService().AsClrObject();
    }

    [DispId(26)]
    public new object InitializeLifetimeService()
    {
      return _EventLogEntry.InitializeLifetimeService();
    }

    [DispId(27)]
    public new ClrObject InitializeLifetimeService_()
    {
      return _EventLogEntry.InitializeLifetimeService().AsClrObject();
    }

    [DispId(28)]
    public new ObjRef CreateObjRef(VallaRel.Type requestedType)
    {
      return _EventLogEntry.CreateObjRef(requestedType);
    }

    [DispId(29)]
    public override bool Equals(object obj)
    {
      // Unwraps the argument, so another wrapper around the same entry is compared through the
      // underlying entries.
      return _EventLogEntry.Equals(obj.UnwrapObject());
    }

    [DispId(30)]
    public new bool Equals(ClrObject obj)
    {
      return _EventLogEntry.Equals(obj.UnwrapObject());
    }

    [DispId(31)]
    public override int GetHashCode()
    {
      // Forwarded so the hash agrees with Equals, which also works on the wrapped entry.
      return _EventLogEntry.GetHashCode();
    }

    // -----------------

    [DispId(32)]
    public new VallaRel.ComponentModel.Component AsComponent()
    {
      // Returns a new wrapper over the same entry, typed as its base class. The two wrappers share
      // state, including Disposed subscriptions keyed on the entry.
      return _EventLogEntry.Wrap<VallaRel.ComponentModel.Component>();
    }

    [DispId(33)]
    public new VallaRel.ComponentModel.IComponent AsIComponent()
    {
      return _EventLogEntry.Wrap<VallaRel.ComponentModel.IComponent>();
    }

    [DispId(34)]
    public new VallaRel.IDisposable AsIDisposable()
    {
      return _EventLogEntry.Wrap<VallaRel.IDisposable>();
    }

    [DispId(35)]
    public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
    {
      // Same pattern as the other As methods: one entry, with a new view typed to the interface.
      return _EventLogEntry.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
    }

    // >>>>>>>>>>>>>>>>>>

    [DispId(36)]
    public new VallaRel.Type GetType()
    {
      return _EventLogEntry.GetType();
    }

    [DispId(37)]
    public new VallaRel.Type GetWrappedType()
    {
      // Returns the wrapper class; GetType above returns the wrapped entry's type.
      return base.GetType();
    }

    [DispId(38)]
    public new object Unwrap()
    {
      // Hands out the wrapped entry itself rather than a wrapper.
      return _EventLogEntry;
    }

    [DispId(39)]
    public new VallaRel.IntPtr AsPointer()
    {
      // Built from the wrapped entry, not from this wrapper.
      return _EventLogEntry.AsPointer();
    }

    [DispId(40)]
    public new ClrObject AsClrObject()
    {
      return _EventLogEntry.AsClrObject();
    }
  }
}
