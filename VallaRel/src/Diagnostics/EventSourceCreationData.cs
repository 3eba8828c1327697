/*
 * Wraps a System.Diagnostics.EventSourceCreationData so its settings can be read and changed
 * through DispId-numbered members and then passed to EventLogHelper.CreateEventSource, which casts
 * it back to the framework type. Every property reads or writes the inner framework object
 * directly, so the settings have no effect until that registration call. Implicit conversions map
 * null to null in each direction. The framework-type conversions share the inner object, while the
 * ClrObject ones go through ClrUtils.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System.Diagnostics;

namespace VallaRel.Diagnostics
{
public class EventSourceCreationData : IClrObject
{
    private System.Diagnostics.EventSourceCreationData _EventSourceCreationData;

    public EventSourceCreationData(System.Diagnostics.EventSourceCreationData eventSourceCreationData)
    {
        _EventSourceCreationData = eventSourceCreationData;
    }

	/// <summary>
	/// The framework constructor sets Source and LogName and leaves MachineName at ".", the local
	/// computer.
	/// </summary>
	public EventSourceCreationData(string source, string logName)
	{
		_EventSourceCreationData = new System.Diagnostics.EventSourceCreationData(source, logName);
	}

    public static implicit operator EventSourceCreationData(System.Diagnostics.EventSourceCreationData eventSourceCreationData)
    {
        return (eventSourceCreationData != null? new EventSourceCreationData(eventSourceCreationData) : null);
    }
    public static implicit operator System.Diagnostics.EventSourceCreationData(EventSourceCreationData eventSourceCreationData)
    {
        return (eventSourceCreationData != null? eventSourceCreationData._EventSourceCreationData : null);
    }
    /// <summary>
    /// The unwrapped object is cast to the framework type, so a ClrObject holding anything else
    /// throws InvalidCastException.
    /// </summary>
    public static implicit operator EventSourceCreationData(ClrObject rObject)
    {
        return (rObject == null? null : new EventSourceCreationData((System.Diagnostics.EventSourceCreationData)ClrUtils.UnwrapObject(rObject)));
    }
    public static implicit operator ClrObject(EventSourceCreationData eventSourceCreationData)
    {
        return (eventSourceCreationData != null? ClrUtils.AsClrObject(eventSourceCreationData._EventSourceCreationData) : null);
    }

    [DispId(0)]
    public string LogName
    {
		get
		{
			return _EventSourceCreationData.LogName;
		}
		set
		{
			_EventSourceCreationData.LogName = value;
		}
    }

	[DispId(1)]
    public string MachineName
    {
		get
		{
			return _EventSourceCreationData.MachineName;
		}
		set
		{
			_EventSourceCreationData.MachineName = value;
		}
    }

    [DispId(2)]
    public string Source
    {
		get
		{
			return _EventSourceCreationData.Source;
		}
		set
		{
			_EventSourceCreationData.Source = value;
		}
    }

	[DispId(3)]
    public string MessageResourceFile
    {
		get
		{
			return _EventSourceCreationData.MessageResourceFile;
		}
		set
		{
			_EventSourceCreationData.MessageResourceFile = value;
		}
    }

	[DispId(4)]
    public string ParameterResourceFile
    {
		get
		{
			return _EventSourceCreationData.ParameterResourceFile;
		}
		set
		{
			_EventSourceCreationData.ParameterResourceFile = value;
		}
    }
	
	[DispId(5)]
    public string CategoryResourceFile
    {
		get
		{
			return _EventSourceCreationData.CategoryResourceFile;
		}
		set
		{
			_EventSourceCreationData.CategoryResourceFile = value;
		}
    }

	/// <summary>
	/// The framework setter rejects values below 0 or above 65535 with ArgumentOutOfRangeException;
	/// the count describes the categories in CategoryResourceFile.
	/// </summary>
	[DispId(6)]
    public Int32 CategoryCount
    {
		get
		{
			return _EventSourceCreationData.CategoryCount;
		}
		set
		{
			_EventSourceCreationData.CategoryCount = value;
		}
    }
	
    [DispId(7)]
    public override string ToString()
    {
        return _EventSourceCreationData.ToString();
    }

	/// <summary>
	/// The argument goes through ClrUtils.UnwrapObject before the inner object's Equals compares
	/// it, and GetHashCode also delegates to the inner object, which keeps the two consistent.
	/// </summary>
	[DispId(8)]
    public override bool Equals(Object obj)
    {
        return _EventSourceCreationData.Equals(ClrUtils.UnwrapObject(obj));
    }

	[DispId(9)]
    public bool Equals(ClrObject obj)
    {
        return _EventSourceCreationData.Equals(ClrUtils.UnwrapObject(obj));
    }

	[DispId(10)]
    public override int GetHashCode()
    {
        return _EventSourceCreationData.GetHashCode();
    }

	/// <summary>
	/// Returns the framework type of the inner object, while GetWrappedType returns this wrapper's
	/// own runtime type through base.GetType.
	/// </summary>
	[DispId(11)]
    public new Type GetType()
    {
        return (Type)(_EventSourceCreationData.GetType());
    }
	
	[DispId(12)]
    public new Type GetWrappedType()
    {
        return (Type)(base.GetType());
    }

	[DispId(13)]
    public object Unwrap()
    {
        return _EventSourceCreationData;
    }

	[DispId(14)]
    public IntPtr AsPointer()
    {
        return ClrUtils.AsPointer(_EventSourceCreationData);
    }

	[DispId(15)]
    public ClrObject AsClrObject()
    {
        return ClrUtils.AsClrObject(_EventSourceCreationData);
    }
	
}
}
