/*
 * Wraps a framework SourceFilter for dispatch callers, forwarding Source and ShouldTrace to it
 * after converting VallaRel arguments (the cache, object arrays and ClrObject data) to framework
 * values. The implicit conversions map null to null and otherwise wrap or expose the same
 * framework filter. Every wrapper made from one filter therefore reads and writes the same Source.
 * Equals unwraps its argument so that comparisons run between framework objects.
 */
namespace VallaRel.Diagnostics
{
	using global::System;
	using global::System.Diagnostics;
	using global::System.Runtime.InteropServices;

	public class SourceFilter : global::VallaRel.IClrObject
	{
		private global::System.Diagnostics.SourceFilter _SourceFilter;

		public SourceFilter(global::System.Diagnostics.SourceFilter sourceFilter)
		{
			_SourceFilter = sourceFilter;
		}

		/// <summary>
		/// The framework constructor rejects a null source with ArgumentNullException.
		/// </summary>
		public SourceFilter(string source)
		{
			_SourceFilter = new global::System.Diagnostics.SourceFilter(source);
		}

		/// <summary>
		/// Unwraps the TraceFilter as a framework SourceFilter and then shares it through the first
		/// constructor.
		/// </summary>
		public SourceFilter(global::VallaRel.Diagnostics.TraceFilter tracefilter) : this(global::VallaRel.Common.ClrUtils.UnWrap<global::System.Diagnostics.SourceFilter>(tracefilter))
		{
		}

		public static implicit operator global::VallaRel.Diagnostics.SourceFilter(global::System.Diagnostics.SourceFilter sourceFilter)
		{
			if (!(sourceFilter != null))
			{
				return null;
			}
			return new global::VallaRel.Diagnostics.SourceFilter(sourceFilter);
		}

		public static implicit operator global::System.Diagnostics.SourceFilter(global::VallaRel.Diagnostics.SourceFilter sourceFilter)
		{
			if (!(sourceFilter != null))
			{
				return null;
			}
			return sourceFilter._SourceFilter;
		}

		/// <summary>
		/// The unwrapped object is cast to the framework SourceFilter, so any other type throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator global::VallaRel.Diagnostics.SourceFilter(global::VallaRel.ClrObject rObject)
		{
			if (!(rObject == null))
			{
				return new global::VallaRel.Diagnostics.SourceFilter((global::System.Diagnostics.SourceFilter) global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Wraps the inner framework filter, not this wrapper.
		/// </summary>
		public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Diagnostics.SourceFilter sourceFilter)
		{
			if (!(sourceFilter != null))
			{
				return null;
			}
			return global::VallaRel.Common.ClrUtils.AsClrObject(sourceFilter._SourceFilter);
		}

		[DispId(0)]
		public string Source
		{
			get
			{
				return _SourceFilter.Source;
			}
			set
			{
				_SourceFilter.Source = value;
			}
		}

		/// <summary>
		/// The framework filter decides by comparing source with Source. The two overloads differ
		/// only in how data1 arrives, and both unwrap it before the call.
		/// </summary>
		[DispId(1)]
		public bool ShouldTrace(global::VallaRel.Diagnostics.TraceEventCache cache, string source, global::System.Diagnostics.TraceEventType eventType, int id, string formatOrMessage, global::VallaRel.ObjectArray args, object data1, global::VallaRel.ObjectArray data)
		{
			return _SourceFilter.ShouldTrace((global::System.Diagnostics.TraceEventCache) cache, source, eventType, id, formatOrMessage, (object[]) args, global::VallaRel.Common.ClrUtils.UnwrapObject(data1), (object[]) data);
		}

		[DispId(2)]
		public bool ShouldTrace(global::VallaRel.Diagnostics.TraceEventCache cache, string source, global::System.Diagnostics.TraceEventType eventType, int id, string formatOrMessage, global::VallaRel.ObjectArray args, global::VallaRel.ClrObject data1, global::VallaRel.ObjectArray data)
		{
			return _SourceFilter.ShouldTrace((global::System.Diagnostics.TraceEventCache) cache, source, eventType, id, formatOrMessage, (object[]) args, global::VallaRel.Common.ClrUtils.UnwrapObject(data1), (object[]) data);
		}

		[DispId(3)]
		public override string ToString()
		{
			return _SourceFilter.ToString();
		}

		/// <summary>
		/// Unwrapping obj lets a wrapper, a ClrObject or a raw framework filter all be compared
		/// with the inner filter. GetHashCode is forwarded too, so values that compare equal also
		/// hash alike.
		/// </summary>
		[DispId(4)]
		public override bool Equals(object obj)
		{
			return _SourceFilter.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public bool Equals(global::VallaRel.ClrObject obj)
		{
			return _SourceFilter.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override int GetHashCode()
		{
			return _SourceFilter.GetHashCode();
		}

		[DispId(7)]
		public global::VallaRel.Diagnostics.TraceFilter AsTraceFilter()
		{
			return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Diagnostics.TraceFilter>(_SourceFilter);
		}

		/// <summary>
		/// Reports the framework filter's type, while GetWrappedType reports this wrapper's type.
		/// </summary>
		[DispId(8)]
		public global::VallaRel.Type GetType()
		{
			return (global::VallaRel.Type) _SourceFilter.GetType();
		}

		[DispId(9)]
		public global::VallaRel.Type GetWrappedType()
		{
			return (global::VallaRel.Type) base.GetType();
		}

		[DispId(10)]
		public object Unwrap()
		{
			return _SourceFilter;
		}

		[DispId(11)]
		public VallaRel.IntPtr AsPointer()
		{
			return global::VallaRel.Common.ClrUtils.AsPointer(_SourceFilter);
		}

		[DispId(12)]
		public global::VallaRel.ClrObject AsClrObject()
		{
			return global::VallaRel.Common.ClrUtils.AsClrObject(_SourceFilter);
		}
	}
}
