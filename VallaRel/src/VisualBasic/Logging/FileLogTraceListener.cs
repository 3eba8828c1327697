/*
 * Wraps a Microsoft.VisualBasic.Logging.FileLogTraceListener so it can be reached through the
 * VallaRel wrapper types and through COM dispatch. Each constructor or implicit conversion stores
 * one underlying listener in a single field, and every property and method forwards to it.
 * Arguments arrive as wrapper types (ClrObject, ObjectArray, TraceEventCache, Encoding) and are
 * converted into their framework forms before the call. Results that must leave as wrappers go
 * through THelper.AsClrObject or THelper.Wrap<T>.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Specialized;
using VallaRel.Diagnostics;
using VallaRel.Runtime.Remoting;
using Encoding = VallaRel.Text.Encoding;
using THelper = VallaRel.Common.ClrUtils;

namespace VallaRel.VisualBasic.Logging{
public class FileLogTraceListener:IClrObject
{
/// <summary>
/// The single wrapped listener that every member reads or forwards to. It is assigned only in the
/// constructors, so one wrapper always refers to the same listener for its lifetime.
/// </summary>
private   Microsoft.VisualBasic.Logging.FileLogTraceListener _FileLogTraceListener;
/// <summary>
/// Wraps an existing listener as given, without copying it, so changes made here are seen by any
/// other holder of that listener.
/// </summary>
public FileLogTraceListener(Microsoft.VisualBasic.Logging.FileLogTraceListener fileLogTraceListener)
{
_FileLogTraceListener=fileLogTraceListener;
}
public FileLogTraceListener(string name)
{
_FileLogTraceListener=new Microsoft.VisualBasic.Logging.FileLogTraceListener(name);
}
public FileLogTraceListener()
{
_FileLogTraceListener=new Microsoft.VisualBasic.Logging.FileLogTraceListener();
}
/// <summary>
/// Chains to the wrapping constructor with whatever THelper.UnWrap gives back for the
/// FileLogTraceListener type, so this wrapper shares that listener rather than creating one.
/// </summary>
public FileLogTraceListener(TraceListener tracelistener)
:this(THelper.UnWrap<Microsoft.VisualBasic.Logging.FileLogTraceListener>(tracelistener))
{
}
/// <summary>
/// The cast to object forces a reference null check, so a null listener becomes a null wrapper
/// rather than a wrapper around null.
/// </summary>
public static implicit operator FileLogTraceListener(Microsoft.VisualBasic.Logging.FileLogTraceListener fileLogTraceListener)
{
if((object)fileLogTraceListener!=null)
{
return new FileLogTraceListener(fileLogTraceListener);
}
return null;
}
/// <summary>
/// Maps a null wrapper to null. Otherwise it hands back the stored listener itself, not a copy.
/// </summary>
public static implicit operator Microsoft.VisualBasic.Logging.FileLogTraceListener(FileLogTraceListener fileLogTraceListener)
{
if(fileLogTraceListener!=null)
{
return fileLogTraceListener._FileLogTraceListener;
}
return null;
}
/// <summary>
/// The null test compares against a null typed as ClrObject, so any == operator that ClrObject
/// declares takes part. If UnwrapObject yields an object of another type, the explicit cast throws
/// InvalidCastException.
/// </summary>
public static implicit operator FileLogTraceListener(ClrObject rObject)
{
if(!(rObject==((ClrObject)null)))
{
return new FileLogTraceListener((Microsoft.VisualBasic.Logging.FileLogTraceListener)THelper.UnwrapObject(rObject));
}
return null;
}
/// <summary>
/// A null wrapper becomes a null ClrObject. Otherwise the stored listener is passed to
/// THelper.AsClrObject.
/// </summary>
public static implicit operator ClrObject(FileLogTraceListener fileLogTraceListener)
{
if(fileLogTraceListener!=null)
{
return THelper.AsClrObject(fileLogTraceListener._FileLogTraceListener);
}
return null;
}
/// <summary>
/// The DispId values run from 0 upward with no repeats, giving each member a distinct dispatch id.
/// Renumbering one changes the id that a late-bound caller uses to reach it.
/// </summary>
[DispId(0)]
public Microsoft.VisualBasic.Logging.LogFileLocation Location{
get{
return _FileLogTraceListener.Location;
}
set{
_FileLogTraceListener.Location=value;
}
}
[DispId(1)]
public bool AutoFlush{
get{
return _FileLogTraceListener.AutoFlush;
}
set{
_FileLogTraceListener.AutoFlush=value;
}
}
[DispId(2)]
public bool IncludeHostName{
get{
return _FileLogTraceListener.IncludeHostName;
}
set{
_FileLogTraceListener.IncludeHostName=value;
}
}
[DispId(3)]
public bool Append{
get{
return _FileLogTraceListener.Append;
}
set{
_FileLogTraceListener.Append=value;
}
}
[DispId(4)]
public Microsoft.VisualBasic.Logging.DiskSpaceExhaustedOption DiskSpaceExhaustedBehavior{
get{
return _FileLogTraceListener.DiskSpaceExhaustedBehavior;
}
set{
_FileLogTraceListener.DiskSpaceExhaustedBehavior=value;
}
}
[DispId(5)]
public string BaseFileName{
get{
return _FileLogTraceListener.BaseFileName;
}
set{
_FileLogTraceListener.BaseFileName=value;
}
}
/// <summary>
/// Read-only. The value comes from the underlying listener.
/// </summary>
[DispId(6)]
public string FullLogFileName{
get{
return _FileLogTraceListener.FullLogFileName;
}
}
[DispId(7)]
public Microsoft.VisualBasic.Logging.LogFileCreationScheduleOption LogFileCreationSchedule{
get{
return _FileLogTraceListener.LogFileCreationSchedule;
}
set{
_FileLogTraceListener.LogFileCreationSchedule=value;
}
}
[DispId(8)]
public long MaxFileSize{
get{
return _FileLogTraceListener.MaxFileSize;
}
set{
_FileLogTraceListener.MaxFileSize=value;
}
}
[DispId(9)]
public long ReserveDiskSpace{
get{
return _FileLogTraceListener.ReserveDiskSpace;
}
set{
_FileLogTraceListener.ReserveDiskSpace=value;
}
}
[DispId(10)]
public string Delimiter{
get{
return _FileLogTraceListener.Delimiter;
}
set{
_FileLogTraceListener.Delimiter=value;
}
}
/// <summary>
/// Encoding here is the VallaRel wrapper type from the alias. Both accessors rely on that type's
/// conversions to and from System.Text.Encoding.
/// </summary>
[DispId(11)]
public Encoding Encoding{
get{
return (Encoding)_FileLogTraceListener.Encoding;
}
set{
_FileLogTraceListener.Encoding=(System.Text.Encoding)value;
}
}
[DispId(12)]
public string CustomLocation{
get{
return _FileLogTraceListener.CustomLocation;
}
set{
_FileLogTraceListener.CustomLocation=value;
}
}
/// <summary>
/// Read-only. The framework StringDictionary is converted to the VallaRel StringDictionary each
/// time the property is read.
/// </summary>
[DispId(13)]
public StringDictionary Attributes{
get{
return (StringDictionary)((System.Diagnostics.TraceListener)_FileLogTraceListener).Attributes;
}
}
/// <summary>
/// This and the members that follow cast to System.Diagnostics.TraceListener to reach the members
/// the listener inherits from that base class.
/// </summary>
[DispId(14)]
public string Name{
get{
return ((System.Diagnostics.TraceListener)_FileLogTraceListener).Name;
}
set{
((System.Diagnostics.TraceListener)_FileLogTraceListener).Name=value;
}
}
[DispId(15)]
public bool IsThreadSafe{
get{
return ((System.Diagnostics.TraceListener)_FileLogTraceListener).IsThreadSafe;
}
}
[DispId(16)]
public int IndentLevel{
get{
return ((System.Diagnostics.TraceListener)_FileLogTraceListener).IndentLevel;
}
set{
((System.Diagnostics.TraceListener)_FileLogTraceListener).IndentLevel=value;
}
}
[DispId(17)]
public int IndentSize{
get{
return ((System.Diagnostics.TraceListener)_FileLogTraceListener).IndentSize;
}
set{
((System.Diagnostics.TraceListener)_FileLogTraceListener).IndentSize=value;
}
}
/// <summary>
/// Both directions convert between the VallaRel TraceFilter wrapper and the framework TraceFilter
/// by cast.
/// </summary>
[DispId(18)]
public TraceFilter Filter{
get{
return (TraceFilter)((System.Diagnostics.TraceListener)_FileLogTraceListener).Filter;
}
set{
((System.Diagnostics.TraceListener)_FileLogTraceListener).Filter=(System.Diagnostics.TraceFilter)value;
}
}
[DispId(19)]
public System.Diagnostics.TraceOptions TraceOutputOptions{
get{
return ((System.Diagnostics.TraceListener)_FileLogTraceListener).TraceOutputOptions;
}
set{
((System.Diagnostics.TraceListener)_FileLogTraceListener).TraceOutputOptions=value;
}
}
[DispId(20)]
public void Write(string message)
{
((System.Diagnostics.TraceListener)_FileLogTraceListener).Write(message);
}
[DispId(21)]
public void WriteLine(string message)
{
((System.Diagnostics.TraceListener)_FileLogTraceListener).WriteLine(message);
}
[DispId(22)]
public void TraceEvent(TraceEventCache eventCache,string source,System.Diagnostics.TraceEventType eventType,int id,string message)
{
((System.Diagnostics.TraceListener)_FileLogTraceListener).TraceEvent((System.Diagnostics.TraceEventCache)eventCache,source,eventType,id,message);
}
/// <summary>
/// The ObjectArray is cast to object[] before forwarding, so the format arguments reach the
/// listener as a plain array.
/// </summary>
[DispId(23)]
public void TraceEvent(TraceEventCache eventCache,string source,System.Diagnostics.TraceEventType eventType,int id,string format,ObjectArray args)
{
((System.Diagnostics.TraceListener)_FileLogTraceListener).TraceEvent((System.Diagnostics.TraceEventCache)eventCache,source,eventType,id,format,(object[])args);
}
/// <summary>
/// The data is passed through THelper.UnwrapObject first, so a wrapper given as an object is handed
/// on in unwrapped form.
/// </summary>
[DispId(24)]
public void TraceData(TraceEventCache eventCache,string source,System.Diagnostics.TraceEventType eventType,int id,object data)
{
((System.Diagnostics.TraceListener)_FileLogTraceListener).TraceData((System.Diagnostics.TraceEventCache)eventCache,source,eventType,id,THelper.UnwrapObject(data));
}
[DispId(25)]
public void TraceData(TraceEventCache eventCache,string source,System.Diagnostics.TraceEventType eventType,int id,ClrObject data)
{
((System.Diagnostics.TraceListener)_FileLogTraceListener).TraceData((System.Diagnostics.TraceEventCache)eventCache,source,eventType,id,THelper.UnwrapObject(data));
}
/// <summary>
/// The ObjectArray becomes object[], which selects the framework overload that takes several data
/// items.
/// </summary>
[DispId(26)]
public void TraceData(TraceEventCache eventCache,string source,System.Diagnostics.TraceEventType eventType,int id,ObjectArray data)
{
((System.Diagnostics.TraceListener)_FileLogTraceListener).TraceData((System.Diagnostics.TraceEventCache)eventCache,source,eventType,id,(object[])data);
}
[DispId(27)]
public void Flush()
{
((System.Diagnostics.TraceListener)_FileLogTraceListener).Flush();
}
[DispId(28)]
public void Close()
{
((System.Diagnostics.TraceListener)_FileLogTraceListener).Close();
}
/// <summary>
/// Forwards disposal of the underlying listener. The wrapper itself holds nothing else to release.
/// </summary>
[DispId(29)]
public void Dispose()
{
((System.Diagnostics.TraceListener)_FileLogTraceListener).Dispose();
}
[DispId(30)]
public void Fail(string message)
{
((System.Diagnostics.TraceListener)_FileLogTraceListener).Fail(message);
}
[DispId(31)]
public void Fail(string message,string detailMessage)
{
((System.Diagnostics.TraceListener)_FileLogTraceListener).Fail(message,detailMessage);
}
/// <summary>
/// The object and ClrObject overloads of Write and WriteLine all pass the argument through
/// THelper.UnwrapObject before forwarding.
/// </summary>
[DispId(32)]
public void Write(object o)
{
((System.Diagnostics.TraceListener)_FileLogTraceListener).Write(THelper.UnwrapObject(o));
}
[DispId(33)]
public void Write(ClrObject o)
{
((System.Diagnostics.TraceListener)_FileLogTraceListener).Write(THelper.UnwrapObject(o));
}
[DispId(34)]
public void Write(string message,string category)
{
((System.Diagnostics.TraceListener)_FileLogTraceListener).Write(message,category);
}
[DispId(35)]
public void Write(object o,string category)
{
((System.Diagnostics.TraceListener)_FileLogTraceListener).Write(THelper.UnwrapObject(o),category);
}
[DispId(36)]
public void Write(ClrObject o,string category)
{
((System.Diagnostics.TraceListener)_FileLogTraceListener).Write(THelper.UnwrapObject(o),category);
}
[DispId(37)]
public void WriteLine(object o)
{
((System.Diagnostics.TraceListener)_FileLogTraceListener).WriteLine(THelper.UnwrapObject(o));
}
[DispId(38)]
public void WriteLine(ClrObject o)
{
((System.Diagnostics.TraceListener)_FileLogTraceListener).WriteLine(THelper.UnwrapObject(o));
}
[DispId(39)]
public void WriteLine(string message,string category)
{
((System.Diagnostics.TraceListener)_FileLogTraceListener).WriteLine(message,category);
}
[DispId(40)]
public void WriteLine(object o,string category)
{
((System.Diagnostics.TraceListener)_FileLogTraceListener).WriteLine(THelper.UnwrapObject(o),category);
}
[DispId(41)]
public void WriteLine(ClrObject o,string category)
{
((System.Diagnostics.TraceListener)_FileLogTraceListener).WriteLine(THelper.UnwrapObject(o),category);
}
[DispId(42)]
public void TraceTransfer(TraceEventCache eventCache,string source,int id,string message,Guid relatedActivityId)
{
((System.Diagnostics.TraceListener)_FileLogTraceListener).TraceTransfer((System.Diagnostics.TraceEventCache)eventCache,source,id,message,(System.Guid)relatedActivityId);
}
/// <summary>
/// Returns the lifetime object exactly as MarshalByRefObject returns it. The underscore-suffixed
/// variant below wraps the same result through THelper.AsClrObject.
/// </summary>
[DispId(43)]
public object GetLifetimeService()
{
return ((System.MarshalByRefObject)_FileLogTraceListener).GetLifetimeService();
}
[DispId(44)]
public ClrObject GetLifetimeService_()
{
return THelper.AsClrObject(((System.MarshalByRefObject)_FileLogTraceListener).GetLifetimeService());
}
[DispId(45)]
public object InitializeLifetimeService()
{
return ((System.MarshalByRefObject)_FileLogTraceListener).InitializeLifetimeService();
}
[DispId(46)]
public ClrObject InitializeLifetimeService_()
{
return THelper.AsClrObject(((System.MarshalByRefObject)_FileLogTraceListener).InitializeLifetimeService());
}
/// <summary>
/// The ObjRef returned by the framework call is cast to the imported ObjRef type.
/// </summary>
[DispId(47)]
public  ObjRef CreateObjRef(Type requestedType)
{
return (ObjRef)((System.MarshalByRefObject)_FileLogTraceListener).CreateObjRef((System.Type)requestedType);
}
[DispId(48)]
public override string ToString()
{
return ((object)_FileLogTraceListener).ToString();
}
/// <summary>
/// Equality is decided by the underlying listener's Equals, after the argument has passed through
/// THelper.UnwrapObject.
/// </summary>
[DispId(49)]
public override bool Equals(object obj)
{
return ((object)_FileLogTraceListener).Equals(THelper.UnwrapObject(obj));
}
[DispId(50)]
public bool Equals(ClrObject obj)
{
return ((object)_FileLogTraceListener).Equals(THelper.UnwrapObject(obj));
}
/// <summary>
/// Taken from the underlying listener, so it matches the Equals overrides, which also defer to that
/// listener.
/// </summary>
[DispId(51)]
public override int GetHashCode()
{
return ((object)_FileLogTraceListener).GetHashCode();
}
/// <summary>
/// Hands the same stored listener to THelper.Wrap under the TraceListener view.
/// </summary>
[DispId(52)]
public TraceListener AsTraceListener()
{
return THelper.Wrap<TraceListener>(_FileLogTraceListener);
}
/// <summary>
/// Hands the same stored listener to THelper.Wrap, viewed as IDisposable.
/// </summary>
[DispId(53)]
public IDisposable AsIDisposable()
{
return THelper.Wrap<IDisposable>(_FileLogTraceListener);
}
/// <summary>
/// Declared without override because object.GetType is not virtual. It reports the runtime type of
/// the wrapped listener.
/// </summary>
[DispId(54)]
public Type GetType()
{
return (Type)((object)_FileLogTraceListener).GetType();
}
/// <summary>
/// base.GetType() is object.GetType on this instance, so this returns the runtime type of this
/// class, not of the stored listener.
/// </summary>
[DispId(55)]
public Type GetWrappedType()
{
return (Type)base.GetType();
}
/// <summary>
/// Returns the stored listener itself. Changes made through it are visible through this wrapper.
/// </summary>
[DispId(56)]
public object Unwrap()
{
return (object)_FileLogTraceListener;
}
/// <summary>
/// Passes the stored listener to THelper.AsPointer and returns the result unchanged.
/// </summary>
[DispId(57)]
public VallaRel.IntPtr AsPointer()
{
return THelper.AsPointer(_FileLogTraceListener);
}
/// <summary>
/// Same result as the ClrObject conversion operator, minus that operator's null check, since the
/// field is read directly.
/// </summary>
[DispId(58)]
public ClrObject AsClrObject()
{
return THelper.AsClrObject(_FileLogTraceListener);
}
}
}
