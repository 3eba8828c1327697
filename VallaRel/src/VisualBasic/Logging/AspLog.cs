/*
 * Wraps a framework AspLog and exposes its trace source, default file writer and entry and
 * exception writers as dispatch members. Each logging call reaches the held AspLog through the
 * framework Log base type, where those members are declared. Implicit operators convert between
 * the wrapper, the framework AspLog and ClrObject, and they map null to null. AsLog offers the
 * same instance to code that expects the Log wrapper.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
namespace VallaRel.VisualBasic.Logging
{
	public class AspLog : IClrObject
	{
		/// <summary>
		/// The one framework logger that every member forwards to.
		/// </summary>
		private Microsoft.VisualBasic.Logging.AspLog _AspLog;
		[System.Runtime.InteropServices.DispId(16)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_AspLog);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_AspLog);
		}

		public AspLog(Microsoft.VisualBasic.Logging.AspLog aspLog)
		{
			_AspLog = aspLog;
		}

		public AspLog() : base()
		{
			_AspLog = new Microsoft.VisualBasic.Logging.AspLog();
		}

		public AspLog(string name)
		{
			_AspLog = new Microsoft.VisualBasic.Logging.AspLog(name);
		}

		/// <summary>
		/// Turns a Log wrapper into an AspLog by passing it to ClrUtils.UnWrap, typed to the
		/// framework AspLog. It then reuses the adopting constructor.
		/// </summary>
		public AspLog(Log log) : this(VallaRel.Common.ClrUtils.UnWrap<Microsoft.VisualBasic.Logging.AspLog>(log))
		{
		}

		public static implicit operator AspLog(Microsoft.VisualBasic.Logging.AspLog aspLog)
		{
			if (aspLog is object)
			{
				return new AspLog(aspLog);
			}

			return null;
		}

		public static implicit operator Microsoft.VisualBasic.Logging.AspLog(AspLog aspLog)
		{
			if (aspLog is object)
			{
				return aspLog._AspLog;
			}

			return null;
		}

		public static implicit operator AspLog(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				// A ClrObject that holds anything other than a framework AspLog fails this cast
				// with InvalidCastException.
				return new AspLog((Microsoft.VisualBasic.Logging.AspLog)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(AspLog aspLog)
		{
			if (aspLog is object)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(aspLog._AspLog);
			}

			return null;
		}

		/// <summary>
		/// Converted to the VallaRel trace source wrapper on each read, so repeated reads give
		/// separate wrapper objects over the same source.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Diagnostics.TraceSource TraceSource
		{
			get
			{
				return (VallaRel.Diagnostics.TraceSource)((Microsoft.VisualBasic.Logging.Log)_AspLog).TraceSource;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public FileLogTraceListener DefaultFileLogWriter
		{
			get
			{
				// The framework writer is turned into the VallaRel FileLogTraceListener through
				// that type's conversion, and this happens again on every read.
				return (FileLogTraceListener)((Microsoft.VisualBasic.Logging.Log)_AspLog).DefaultFileLogWriter;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public void WriteEntry(string message)
		{
			((Microsoft.VisualBasic.Logging.Log)_AspLog).WriteEntry(message);
		}

		/// <summary>
		/// severity sets the TraceEventType recorded for the entry. The one-argument overload
		/// leaves this to the framework, which writes it as Information.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public void WriteEntry(string message, System.Diagnostics.TraceEventType severity)
		{
			((Microsoft.VisualBasic.Logging.Log)_AspLog).WriteEntry(message, severity);
		}

		[System.Runtime.InteropServices.DispId(4)]
		public void WriteEntry(string message, System.Diagnostics.TraceEventType severity, int id)
		{
			((Microsoft.VisualBasic.Logging.Log)_AspLog).WriteEntry(message, severity, id);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public void WriteException(Exception ex)
		{
			((Microsoft.VisualBasic.Logging.Log)_AspLog).WriteException(ex);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public void WriteException(Exception ex, System.Diagnostics.TraceEventType severity, string additionalInfo)
		{
			((Microsoft.VisualBasic.Logging.Log)_AspLog).WriteException(ex, severity, additionalInfo);
		}

		/// <summary>
		/// additionalInfo is appended to the exception's message, and id becomes the entry
		/// identifier.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public void WriteException(Exception ex, System.Diagnostics.TraceEventType severity, string additionalInfo, int id)
		{
			((Microsoft.VisualBasic.Logging.Log)_AspLog).WriteException(ex, severity, additionalInfo, id);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public override string ToString()
		{
			return _AspLog.ToString();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped through ClrUtils.UnwrapObject before the held AspLog
			// compares itself with it.
			return _AspLog.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _AspLog.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override int GetHashCode()
		{
			return _AspLog.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public Log AsLog()
		{
			// Hands the held AspLog to ClrUtils.Wrap, typed as the Log wrapper, for callers that
			// work with the base logging type.
			return VallaRel.Common.ClrUtils.Wrap<Log>(_AspLog);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public Type GetType()
		{
			return _AspLog.GetType();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public Type GetWrappedType()
		{
			// Returns the wrapper class's own runtime type, because base.GetType is
			// object.GetType.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public object Unwrap()
		{
			return _AspLog;
		}
	}
}
