/*
 * Holds one framework EventInstance and exposes it to a COM host through DispId-numbered members
 * that forward each call unchanged. A wrapper either takes an existing framework object or builds
 * a new one from an instance ID, a category ID and an optional entry type. The implicit
 * conversions let the host pass the wrapper, the framework object or a ClrObject interchangeably,
 * turning null into null. The final group hands back the wrapped type, the object itself, or a
 * pointer or ClrObject built from it.
 */
namespace VallaRel.Diagnostics
{
  using System;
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

  /// <summary>
  /// COM-visible wrapper around System.Diagnostics.EventInstance; properties read and write the
  /// wrapped instance directly, so changes are seen by anything sharing it.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public class EventInstance : IClrObject
  {
    /// <summary>
    /// Assigned only by the constructors; no member checks it for null, so a wrapper built around
    /// null throws on its first use.
    /// </summary>
    private SD.EventInstance _EventInstance;

    // -----------------

    public EventInstance(SD.EventInstance eventInstance)
    {
      _EventInstance = eventInstance;
    }
    public EventInstance(long instanceId, int categoryId)
    {
      // Range checks on instanceId and categoryId are left to the framework constructor, which
      // throws on out-of-range values.
      _EventInstance = new SD.EventInstance(instanceId, categoryId);
    }
    public EventInstance(long instanceId, int categoryId, SD.EventLogEntryType entryType)
    {
      _EventInstance = new SD.EventInstance(instanceId, categoryId, entryType);
    }

    public static implicit operator EventInstance(SD.EventInstance eventInstance)
    {
      return eventInstance != null ? new EventInstance(eventInstance) : null;
    }
    
    public static implicit operator SD.EventInstance(EventInstance eventInstance)
    {
      return eventInstance != null ? eventInstance._EventInstance : null;
    }

    public static implicit operator EventInstance(ClrObject rObject)
    {
      // Direct cast: a ClrObject of another type throws InvalidCastException.
      return rObject != null ? new EventInstance((SD.EventInstance)rObject.UnwrapObject()) : null;
    }

    /// <summary>
    /// Converts the wrapped instance rather than this wrapper, so the host receives the framework
    /// object.
    /// </summary>
    public static implicit operator ClrObject(EventInstance eventInstance)
    {
      return eventInstance != null ? eventInstance._EventInstance.AsClrObject() : null;
    }

    // -----------------

    [DispId(00)]
    public int CategoryId
    {
      get { return _EventInstance.CategoryId; }
      // Setter validation happens in the framework property, so out-of-range values throw there.
      set { _EventInstance.CategoryId = value; }
    }

    [DispId(01)]
    public SD.EventLogEntryType EntryType
    {
      get { return _EventInstance.EntryType; }
      set { _EventInstance.EntryType = value; }
    }

    [DispId(02)]
    public long InstanceId
    {
      get { return _EventInstance.InstanceId; }
      set { _EventInstance.InstanceId = value; }
    }

    [DispId(03)]
    public override string ToString()
    {
      return _EventInstance.ToString();
    }

    /// <summary>
    /// Unwraps the argument first, so the result is whatever the framework's Equals decides for the
    /// underlying instance.
    /// </summary>
    [DispId(04)]
    public override bool Equals(object obj)
    {
      return _EventInstance.Equals(obj.UnwrapObject());
    }

    [DispId(05)]
    public bool Equals(ClrObject obj)
    {
      return _EventInstance.Equals(obj.UnwrapObject());
    }

    [DispId(06)]
    public override int GetHashCode()
    {
      // Forwarded to stay consistent with Equals, which also compares the wrapped instance.
      return _EventInstance.GetHashCode();
    }

    // >>>>>>>>>>>>>>>>>>

    [DispId(07)]
    public new VallaRel.Type GetType()
    {
      return _EventInstance.GetType();
    }

    [DispId(08)]
    public new VallaRel.Type GetWrappedType()
    {
      // base.GetType() reports this wrapper class, unlike GetType above.
      return base.GetType();
    }

    [DispId(09)]
    public new object Unwrap()
    {
      // Returns the field's own reference, so edits made through it show up in this wrapper.
      return _EventInstance;
    }

    [DispId(10)]
    public new VallaRel.IntPtr AsPointer()
    {
      return _EventInstance.AsPointer();
    }

    [DispId(11)]
    public new ClrObject AsClrObject()
    {
      return _EventInstance.AsClrObject();
    }
  }
}
