/*
 * Wraps a System.Diagnostics.EntryWrittenEventArgs so COM clients can read the event log entry it
 * carries, forwarding its members to the held instance. Constructors adopt or create the inner
 * object, the implicit conversions map null to null in both directions, and fixed DispIds identify
 * each member to late-bound callers.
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

  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public class EntryWrittenEventArgs : IClrObject
  {
    private SD.EntryWrittenEventArgs _EntryWrittenEventArgs;

    // -----------------

    public EntryWrittenEventArgs(SD.EntryWrittenEventArgs entryWrittenEventArgs)
    {
      // Stores the given arguments without a null check; every forwarding member then depends on
      // it being non-null.
      _EntryWrittenEventArgs = entryWrittenEventArgs;
    }
    public EntryWrittenEventArgs()
    {
      // The parameterless System.Diagnostics constructor leaves Entry unset, so Entry reads null
      // for wrappers built this way.
      _EntryWrittenEventArgs = new SD.EntryWrittenEventArgs();
    }
    public EntryWrittenEventArgs(EventLogEntry entry)
    {
      _EntryWrittenEventArgs = new SD.EntryWrittenEventArgs(entry);
    }

    /// <summary>
    /// Extracts the inner object of a VallaRel.EventArgs wrapper as EntryWrittenEventArgs and
    /// chains to the adopting constructor rather than building a new instance.
    /// </summary>
    public EntryWrittenEventArgs(VallaRel.EventArgs eventargs)
      : this(eventargs.UnWrap<SD.EntryWrittenEventArgs>())
    {
    }

    public static implicit operator EntryWrittenEventArgs(SD.EntryWrittenEventArgs entryWrittenEventArgs)
    {
      // A non-null value gets a fresh wrapper on each conversion, while the reverse conversion
      // below returns the held instance itself.
      return entryWrittenEventArgs != null ? new EntryWrittenEventArgs(entryWrittenEventArgs) : null;
    }
    
    public static implicit operator SD.EntryWrittenEventArgs(EntryWrittenEventArgs entryWrittenEventArgs)
    {
      return entryWrittenEventArgs != null ? entryWrittenEventArgs._EntryWrittenEventArgs : null;
    }

    public static implicit operator EntryWrittenEventArgs(ClrObject rObject)
    {
      // The cast fails at run time if the ClrObject holds an object of another type.
      return rObject != null ? new EntryWrittenEventArgs((SD.EntryWrittenEventArgs)rObject.UnwrapObject()) : null;
    }

    public static implicit operator ClrObject(EntryWrittenEventArgs entryWrittenEventArgs)
    {
      return entryWrittenEventArgs != null ? entryWrittenEventArgs._EntryWrittenEventArgs.AsClrObject() : null;
    }

    // -----------------

    [DispId(00)]
    public EventLogEntry Entry
    {
      get { return _EntryWrittenEventArgs.Entry; }
    }

    [DispId(01)]
    public override string ToString()
    {
      return _EntryWrittenEventArgs.ToString();
    }

    [DispId(02)]
    public override bool Equals(object obj)
    {
      // Equality and the hash code both come from the inner object, with the argument unwrapped
      // first, so wrappers are compared by what they hold rather than by their own identity.
      return _EntryWrittenEventArgs.Equals(obj.UnwrapObject());
    }

    [DispId(03)]
    public bool Equals(ClrObject obj)
    {
      return _EntryWrittenEventArgs.Equals(obj.UnwrapObject());
    }

    [DispId(04)]
    public override int GetHashCode()
    {
      return _EntryWrittenEventArgs.GetHashCode();
    }

    [DispId(05)]
    public VallaRel.EventArgs AsEventArgs()
    {
      return _EntryWrittenEventArgs.Wrap<VallaRel.EventArgs>();
    }

    // >>>>>>>>>>>>>>>>>>

    [DispId(06)]
    public new VallaRel.Type GetType()
    {
      return _EntryWrittenEventArgs.GetType();
    }

    [DispId(07)]
    public new VallaRel.Type GetWrappedType()
    {
      // Uses the base class's GetType instead of the inner object, unlike GetType above, which
      // reports the type of the wrapped event arguments.
      return base.GetType();
    }

    [DispId(08)]
    public new object Unwrap()
    {
      return _EntryWrittenEventArgs;
    }

    [DispId(09)]
    public new VallaRel.IntPtr AsPointer()
    {
      return _EntryWrittenEventArgs.AsPointer();
    }

    [DispId(10)]
    public new ClrObject AsClrObject()
    {
      return _EntryWrittenEventArgs.AsClrObject();
    }
  }
}
