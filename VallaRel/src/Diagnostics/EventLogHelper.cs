/*
 * Exposes the static System.Diagnostics.EventLog operations as instance methods with DispId
 * numbers, so an object-based caller can create and delete event sources and logs, test for them
 * and write entries. The class holds no state, and each method is one forwarding call. Wrapper
 * arguments such as EventSourceCreationData, ByteArray, ObjectArray and EventInstance are cast to
 * framework types, and returned EventLog[] arrays are cast to EventLogArray. An
 * EventSourceCreationData wrapper, filled in first, is what the second CreateEventSource overload
 * consumes.
 */
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System.Diagnostics;

namespace VallaRel.Diagnostics
{
public class EventLogHelper
{
	/// <summary>
	/// The source must not already be registered on the machine or EventLog throws
	/// ArgumentException; creating a source also creates logName if it does not exist.
	/// </summary>
	[DispId(0)]
	public void CreateEventSource(string source, string logName)
	{
		System.Diagnostics.EventLog.CreateEventSource(source, logName);
	}

	[DispId(1)]
	public void CreateEventSource(EventSourceCreationData sourceData)
	{
		System.Diagnostics.EventLog.CreateEventSource((System.Diagnostics.EventSourceCreationData)sourceData);
	}

	/// <summary>
	/// Deletes the whole log, including its entries and the sources registered to it.
	/// </summary>
	[DispId(2)]
	public void Delete(string logName)
	{
		System.Diagnostics.EventLog.Delete(logName);
	}

	[DispId(3)]
	public void Delete(string logName, string machineName)
	{
		System.Diagnostics.EventLog.Delete(logName, machineName);
	}

	[DispId(4)]
	public void DeleteEventSource(string source)
	{
		System.Diagnostics.EventLog.DeleteEventSource(source);
	}

	[DispId(5)]
	public void DeleteEventSource(string source, string machineName)
	{
		System.Diagnostics.EventLog.DeleteEventSource(source, machineName);
	}

	[DispId(6)]
	public bool Exists(string logName)
	{
		return System.Diagnostics.EventLog.Exists(logName);
	}

	[DispId(7)]
	public bool Exists(string logName, string machineName)
	{
		return System.Diagnostics.EventLog.Exists(logName, machineName);
	}
	
	[DispId(8)]
	public EventLogArray GetEventLogs()
	{
		return (EventLogArray)System.Diagnostics.EventLog.GetEventLogs();
	}

	[DispId(9)]
    public EventLogArray GetEventLogs(string machineName)
    {
        return (EventLogArray)System.Diagnostics.EventLog.GetEventLogs(machineName);
    }

	[DispId(10)]
    public bool SourceExists(string source)
    {
        return System.Diagnostics.EventLog.SourceExists(source);
    }

	[DispId(11)]
	public bool SourceExists(string source, string machineName)
	{
	    return System.Diagnostics.EventLog.SourceExists(source, machineName);
	}
	
	[DispId(12)]
	public string LogNameFromSourceName(string source, string machineName)
	{
	    return System.Diagnostics.EventLog.LogNameFromSourceName(source, machineName);
	}

	/// <summary>
	/// Writes an Information entry; the overloads below add entry type, event ID, category and raw
	/// bytes in that order, with rawData cast to byte[].
	/// </summary>
	[DispId(13)]
	public void WriteEntry(string source, string message)
	{
		System.Diagnostics.EventLog.WriteEntry(source, message);
	}

	[DispId(14)]
	public void WriteEntry(string source, string message, System.Diagnostics.EventLogEntryType type)
	{
		System.Diagnostics.EventLog.WriteEntry(source, message, type);
	}

	[DispId(15)]
	public void WriteEntry(string source, string message, System.Diagnostics.EventLogEntryType type, int eventID)
	{
		System.Diagnostics.EventLog.WriteEntry(source, message, type, eventID);
	}

	[DispId(16)]
	public void WriteEntry(string source, string message, System.Diagnostics.EventLogEntryType type, int eventID, short category)
	{
		System.Diagnostics.EventLog.WriteEntry(source, message, type, eventID, category);
	}

	[DispId(17)]
	public void WriteEntry(string source, string message, System.Diagnostics.EventLogEntryType type, int eventID, short category, ByteArray rawData)
	{
		System.Diagnostics.EventLog.WriteEntry(source, message, type, eventID, category, (byte[])rawData);
	}

	/// <summary>
	/// The values fill the placeholders of the message resource that instance identifies; the
	/// second overload also attaches raw data bytes.
	/// </summary>
	[DispId(18)]
	public void WriteEvent(string source, EventInstance instance, ObjectArray values)
	{
	    System.Diagnostics.EventLog.WriteEvent(source, (System.Diagnostics.EventInstance)instance, (object[])values);
	}

	[DispId(19)]
	public void WriteEvent(string source, EventInstance instance, ByteArray data, ObjectArray values)
	{
	    System.Diagnostics.EventLog.WriteEvent(source, (System.Diagnostics.EventInstance)instance, (byte[])data, (object[])values);
	}
}
}
