/*
 * Exposes a System.Diagnostics.DelimitedListTraceListener to COM clients by holding one instance
 * and forwarding most properties and methods to it. Instances come from the constructors, which
 * either adopt an existing listener or build a new one over a stream, writer or file name, or from
 * the implicit conversions, which map null to null in each direction. Arguments that arrive as
 * object or ClrObject go through UnwrapObject before being forwarded, and some results are handed
 * back as ClrObject through AsClrObject. Several VallaRel-typed parameters, such as streams,
 * writers, argument arrays and the Guid, are passed straight to System.Diagnostics calls, so they
 * depend on conversions defined by those types.
 */
namespace VallaRel.Diagnostics
{
  using System;
  using System.Diagnostics;
  using System.IO;
  using System.Runtime.InteropServices;

  using Microsoft.Win32;

  using VallaRel;
  using VallaRel.Common;
  using VallaRel.Runtime.Remoting;
  using VallaRel.Runtime.Serialization;
  using VallaRel.Runtime.Serialization.Formatters.Soap;
  using S=System;
  using SD=System.Diagnostics;
  using VallaRel.IO;


  using VallaRel.Collections.Specialized;

  /// <summary>
  /// ClassInterfaceType.None stops COM from generating a class interface from this type's public
  /// members, and the DispId attributes fix the dispatch identifier of each member, so renumbering
  /// or reusing one changes what late-bound callers invoke.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public class DelimitedListTraceListener : IClrObject
  {
    /// <summary>
    /// The wrapped listener; all state such as the delimiter, writer, filter and indentation lives
    /// in this object, and the wrapper keeps no copy of it.
    /// </summary>
    private SD.DelimitedListTraceListener _DelimitedListTraceListener;

    // -----------------

    public DelimitedListTraceListener(SD.DelimitedListTraceListener delimitedListTraceListener)
    {
      // Adopts the given listener as is, with no null check, so a null argument leaves every
      // forwarding member to throw NullReferenceException when called.
      _DelimitedListTraceListener = delimitedListTraceListener;
    }
    public DelimitedListTraceListener(VallaRel.IO.Stream stream)
    {
      _DelimitedListTraceListener = new SD.DelimitedListTraceListener(stream);
    }
    public DelimitedListTraceListener(VallaRel.IO.Stream stream, string name)
    {
      _DelimitedListTraceListener = new SD.DelimitedListTraceListener(stream, name);
    }
    public DelimitedListTraceListener(VallaRel.IO.TextWriter writer)
    {
      _DelimitedListTraceListener = new SD.DelimitedListTraceListener(writer);
    }
    public DelimitedListTraceListener(VallaRel.IO.TextWriter writer, string name)
    {
      _DelimitedListTraceListener = new SD.DelimitedListTraceListener(writer, name);
    }
    public DelimitedListTraceListener(string fileName)
    {
      // Builds a listener that writes to the named file; in the two-argument forms the name
      // argument becomes the listener's Name.
      _DelimitedListTraceListener = new SD.DelimitedListTraceListener(fileName);
    }
    public DelimitedListTraceListener(string fileName, string name)
    {
      _DelimitedListTraceListener = new SD.DelimitedListTraceListener(fileName, name);
    }

    /// <summary>
    /// Reuses a TextWriterTraceListener wrapper by extracting its inner object as a
    /// DelimitedListTraceListener and chaining to the adopting constructor, so the new wrapper
    /// forwards to whatever UnWrap returns rather than creating a new listener.
    /// </summary>
    public DelimitedListTraceListener(TextWriterTraceListener textwritertracelistener)
      : this(textwritertracelistener.UnWrap<SD.DelimitedListTraceListener>())
    {
    }

    public static implicit operator DelimitedListTraceListener(SD.DelimitedListTraceListener delimitedListTraceListener)
    {
      // Null maps to null instead of to a wrapper around null; a non-null listener gets a fresh
      // wrapper on each conversion, so two conversions of the same listener yield distinct wrapper
      // objects.
      return delimitedListTraceListener != null ? new DelimitedListTraceListener(delimitedListTraceListener) : null;
    }
    
    public static implicit operator SD.DelimitedListTraceListener(DelimitedListTraceListener delimitedListTraceListener)
    {
      // Returns the inner listener reference itself, so changes made through the wrapper and
      // through the returned listener act on the same object.
      return delimitedListTraceListener != null ? delimitedListTraceListener._DelimitedListTraceListener : null;
    }

    public static implicit operator DelimitedListTraceListener(ClrObject rObject)
    {
      // The cast to System.Diagnostics.DelimitedListTraceListener fails at run time when the
      // ClrObject holds some other type, so this conversion only suits ClrObjects built around
      // such a listener.
      return rObject != null ? new DelimitedListTraceListener((SD.DelimitedListTraceListener)rObject.UnwrapObject()) : null;
    }

    public static implicit operator ClrObject(DelimitedListTraceListener delimitedListTraceListener)
    {
      // Only the wrapper is null-checked; the ClrObject is produced from the inner listener, not
      // from this wrapper.
      return delimitedListTraceListener != null ? delimitedListTraceListener._DelimitedListTraceListener.AsClrObject() : null;
    }

    // -----------------

    [DispId(00)]
    public string Delimiter
    {
      get { return _DelimitedListTraceListener.Delimiter; }
      set { _DelimitedListTraceListener.Delimiter = value; }
    }

    [DispId(01)]
    public VallaRel.IO.TextWriter Writer
    {
      get { return _DelimitedListTraceListener.Writer; }
      set { _DelimitedListTraceListener.Writer = value; }
    }

    [DispId(02)]
    public StringDictionary Attributes
    {
      get { return _DelimitedListTraceListener.Attributes; }
    }

    [DispId(03)]
    public string Name
    {
      get { return _DelimitedListTraceListener.Name; }
      set { _DelimitedListTraceListener.Name = value; }
    }

    [DispId(04)]
    public bool IsThreadSafe
    {
      get { return _DelimitedListTraceListener.IsThreadSafe; }
    }

    [DispId(05)]
    public int IndentLevel
    {
      get { return _DelimitedListTraceListener.IndentLevel; }
      set { _DelimitedListTraceListener.IndentLevel = value; }
    }

    [DispId(06)]
    public int IndentSize
    {
      get { return _DelimitedListTraceListener.IndentSize; }
      set { _DelimitedListTraceListener.IndentSize = value; }
    }

    [DispId(07)]
    public TraceFilter Filter
    {
      get { return _DelimitedListTraceListener.Filter; }
      set { _DelimitedListTraceListener.Filter = value; }
    }

    [DispId(08)]
    public SD.TraceOptions TraceOutputOptions
    {
      get { return _DelimitedListTraceListener.TraceOutputOptions; }
      set { _DelimitedListTraceListener.TraceOutputOptions = value; }
    }

    [DispId(09)]
    public void TraceEvent(TraceEventCache eventCache, string source, SD.TraceEventType eventType, int id, string format, ObjectArray args)
    {
      // The format and args are forwarded unchanged; args is an ObjectArray passed where
      // System.Diagnostics expects object[].
      _DelimitedListTraceListener.TraceEvent(eventCache, source, eventType, id, format, args);
    }

    [DispId(10)]
    public void TraceEvent(TraceEventCache eventCache, string source, SD.TraceEventType eventType, int id, string message)
    {
      _DelimitedListTraceListener.TraceEvent(eventCache, source, eventType, id, message);
    }

    [DispId(11)]
    public void TraceData(TraceEventCache eventCache, string source, SD.TraceEventType eventType, int id, object data)
    {
      // Unlike the ObjectArray overload, the single-object TraceData, Write and WriteLine
      // overloads pass their argument through UnwrapObject first, so the listener receives what
      // UnwrapObject returns rather than the argument itself.
      _DelimitedListTraceListener.TraceData(eventCache, source, eventType, id, data.UnwrapObject());
    }

    [DispId(12)]
    public void TraceData(TraceEventCache eventCache, string source, SD.TraceEventType eventType, int id, ClrObject data)
    {
      _DelimitedListTraceListener.TraceData(eventCache, source, eventType, id, data.UnwrapObject());
    }

    [DispId(13)]
    public void TraceData(TraceEventCache eventCache, string source, SD.TraceEventType eventType, int id, ObjectArray data)
    {
      _DelimitedListTraceListener.TraceData(eventCache, source, eventType, id, data);
    }

    [DispId(14)]
    public void Close()
    {
      _DelimitedListTraceListener.Close();
    }

    [DispId(15)]
    public void Flush()
    {
      _DelimitedListTraceListener.Flush();
    }

    [DispId(16)]
    public void Write(string message)
    {
      _DelimitedListTraceListener.Write(message);
    }

    [DispId(17)]
    public void WriteLine(string message)
    {
      _DelimitedListTraceListener.WriteLine(message);
    }

    [DispId(18)]
    public new void Dispose()
    {
      _DelimitedListTraceListener.Dispose();
    }

    [DispId(19)]
    public void Fail(string message)
    {
      _DelimitedListTraceListener.Fail(message);
    }

    [DispId(20)]
    public void Fail(string message, string detailMessage)
    {
      _DelimitedListTraceListener.Fail(message, detailMessage);
    }

    [DispId(21)]
    public void Write(object o)
    {
      _DelimitedListTraceListener.Write(o.UnwrapObject());
    }

    [DispId(22)]
    public void Write(ClrObject o)
    {
      _DelimitedListTraceListener.Write(o.UnwrapObject());
    }

    [DispId(23)]
    public void Write(string message, string category)
    {
      _DelimitedListTraceListener.Write(message, category);
    }

    [DispId(24)]
    public void Write(object o, string category)
    {
      _DelimitedListTraceListener.Write(o.UnwrapObject(), category);
    }

    [DispId(25)]
    public void Write(ClrObject o, string category)
    {
      _DelimitedListTraceListener.Write(o.UnwrapObject(), category);
    }

    [DispId(26)]
    public void WriteLine(object o)
    {
      _DelimitedListTraceListener.WriteLine(o.UnwrapObject());
    }

    [DispId(27)]
    public void WriteLine(ClrObject o)
    {
      _DelimitedListTraceListener.WriteLine(o.UnwrapObject());
    }

    [DispId(28)]
    public void WriteLine(string message, string category)
    {
      _DelimitedListTraceListener.WriteLine(message, category);
    }

    [DispId(29)]
    public void WriteLine(object o, string category)
    {
      _DelimitedListTraceListener.WriteLine(o.UnwrapObject(), category);
    }

    [DispId(30)]
    public void WriteLine(ClrObject o, string category)
    {
      _DelimitedListTraceListener.WriteLine(o.UnwrapObject(), category);
    }

    [DispId(31)]
    public void TraceEvent(TraceEventCache eventCache, string source, SD.TraceEventType eventType, int id)
    {
      _DelimitedListTraceListener.TraceEvent(eventCache, source, eventType, id);
    }

    [DispId(32)]
    public void TraceTransfer(TraceEventCache eventCache, string source, int id, string message, VallaRel.Guid relatedActivityId)
    {
      _DelimitedListTraceListener.TraceTransfer(eventCache, source, id, message, relatedActivityId);
    }

    [DispId(33)]
    public object GetLifetimeService()
    {
      return _DelimitedListTraceListener.GetLifetimeService();
    }

    [DispId(34)]
    public ClrObject GetLifetimeService_()
    {
      // The underscore variants return the same lifetime object as the plain ones but passed
      // through AsClrObject; the separate names are needed because overloads cannot differ only by
      // return type.
      return _DelimitedListTraceListener.GetLifetimeService().AsClrObject();
    }

    [DispId(35)]
    public object InitializeLifetimeService()
    {
      return _DelimitedListTraceListener.InitializeLifetimeService();
    }

    [DispId(36)]
    public ClrObject InitializeLifetimeService_()
    {
      return _DelimitedListTraceListener.InitializeLifetimeService().AsClrObject();
    }

    [DispId(37)]
    public ObjRef CreateObjRef(VallaRel.Type requestedType)
    {
      return _DelimitedListTraceListener.CreateObjRef(requestedType);
    }

    [DispId(38)]
    public override string ToString()
    {
      return _DelimitedListTraceListener.ToString();
    }

    [DispId(39)]
    public override bool Equals(object obj)
    {
      // Compares the inner listener with the unwrapped argument, so the result follows the inner
      // object's Equals rather than the identity of the wrappers; GetHashCode also comes from the
      // inner listener, which keeps the two consistent.
      return _DelimitedListTraceListener.Equals(obj.UnwrapObject());
    }

    [DispId(40)]
    public bool Equals(ClrObject obj)
    {
      return _DelimitedListTraceListener.Equals(obj.UnwrapObject());
    }

    [DispId(41)]
    public override int GetHashCode()
    {
      return _DelimitedListTraceListener.GetHashCode();
    }

    [DispId(42)]
    public TextWriterTraceListener AsTextWriterTraceListener()
    {
      // Hands the inner listener to Wrap to obtain a TextWriterTraceListener view of it;
      // AsIDisposable below does the same for IDisposable.
      return _DelimitedListTraceListener.Wrap<TextWriterTraceListener>();
    }

    [DispId(43)]
    public VallaRel.IDisposable AsIDisposable()
    {
      return _DelimitedListTraceListener.Wrap<VallaRel.IDisposable>();
    }

    // >>>>>>>>>>>>>>>>>>

    [DispId(44)]
    public new VallaRel.Type GetType()
    {
      // Hides object.GetType with new, so code typed as this class gets the inner listener's type,
      // while code typed as object still gets the wrapper's own runtime type.
      return _DelimitedListTraceListener.GetType();
    }

    [DispId(45)]
    public new VallaRel.Type GetWrappedType()
    {
      // Calls the base class's GetType instead of forwarding, so unlike GetType above it does not
      // consult the inner listener.
      return base.GetType();
    }

    [DispId(46)]
    public new object Unwrap()
    {
      // Returns the inner listener reference itself, the same object the implicit conversion to
      // System.Diagnostics.DelimitedListTraceListener yields.
      return _DelimitedListTraceListener;
    }

    [DispId(47)]
    public new VallaRel.IntPtr AsPointer()
    {
      return _DelimitedListTraceListener.AsPointer();
    }

    [DispId(48)]
    public new ClrObject AsClrObject()
    {
      return _DelimitedListTraceListener.AsClrObject();
    }
  }
}
