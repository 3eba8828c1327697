/*
 * Wraps a framework Microsoft.VisualBasic.Logging.Log so callers can write entries and exceptions
 * to its trace source and reach its default file writer. Each constructor adopts or creates one
 * framework Log, and every member forwards to it. Implicit operators convert between the wrapper,
 * the framework Log and ClrObject, and they map null to null.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
namespace VallaRel.VisualBasic.Logging
{
	public class Log : IClrObject
	{
		private Microsoft.VisualBasic.Logging.Log _Log;
		[System.Runtime.InteropServices.DispId(15)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_Log);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_Log);
		}

		public Log(Microsoft.VisualBasic.Logging.Log log)
		{
			// Adopts the given Log without creating a new one, so entries written here and through
			// the caller's reference go to the same trace source.
			_Log = log;
		}

		public Log() : base()
		{
			_Log = new Microsoft.VisualBasic.Logging.Log();
		}

		public Log(string name)
		{
			// name is the trace source name the framework Log is created with.
			_Log = new Microsoft.VisualBasic.Logging.Log(name);
		}

		public static implicit operator Log(Microsoft.VisualBasic.Logging.Log log)
		{
			if (log is object)
			{
				return new Log(log);
			}

			return null;
		}

		public static implicit operator Microsoft.VisualBasic.Logging.Log(Log log)
		{
			if (log is object)
			{
				return log._Log;
			}

			return null;
		}

		public static implicit operator Log(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				// The unwrapped object is cast directly, so a ClrObject that holds a non-Log
				// object throws InvalidCastException.
				return new Log((Microsoft.VisualBasic.Logging.Log)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(Log log)
		{
			if (log is object)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(log._Log);
			}

			return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Diagnostics.TraceSource TraceSource
		{
			get
			{
				// Converted on every read through the conversion that
				// VallaRel.Diagnostics.TraceSource defines from the framework type.
				return (VallaRel.Diagnostics.TraceSource)_Log.TraceSource;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public FileLogTraceListener DefaultFileLogWriter
		{
			get
			{
				return (FileLogTraceListener)_Log.DefaultFileLogWriter;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public void WriteEntry(string message)
		{
			// With no severity given, the framework writes the message as an Information entry.
			_Log.WriteEntry(message);
		}

		[System.Runtime.InteropServices.DispId(3)]
		public void WriteEntry(string message, System.Diagnostics.TraceEventType severity)
		{
			_Log.WriteEntry(message, severity);
		}

		[System.Runtime.InteropServices.DispId(4)]
		public void WriteEntry(string message, System.Diagnostics.TraceEventType severity, int id)
		{
			_Log.WriteEntry(message, severity, id);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public void WriteException(Exception ex)
		{
			// With no severity given, the framework records the exception's message as an Error
			// entry.
			_Log.WriteException(ex);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public void WriteException(Exception ex, System.Diagnostics.TraceEventType severity, string additionalInfo)
		{
			_Log.WriteException(ex, severity, additionalInfo);
		}

		[System.Runtime.InteropServices.DispId(7)]
		public void WriteException(Exception ex, System.Diagnostics.TraceEventType severity, string additionalInfo, int id)
		{
			_Log.WriteException(ex, severity, additionalInfo, id);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public override string ToString()
		{
			return _Log.ToString();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped through ClrUtils.UnwrapObject before the held Log compares
			// itself with it.
			return _Log.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _Log.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override int GetHashCode()
		{
			return _Log.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public Type GetType()
		{
			return _Log.GetType();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public Type GetWrappedType()
		{
			// Returns the wrapper class's own runtime type, because base.GetType is
			// object.GetType.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public object Unwrap()
		{
			// Returns the held Log itself, so writes through it reach the same trace source as
			// this wrapper.
			return _Log;
		}
	}
}
