/*
 * Wraps a framework SourceSwitch for dispatch callers, forwarding Level, the descriptive
 * properties and ShouldTrace to it. The implicit conversions turn null into null and otherwise
 * share the same framework switch. Setting Level through any wrapper therefore affects every
 * holder of that switch. Equals and GetHashCode run on the inner switch, after unwrapping the
 * argument.
 */
namespace VallaRel.Diagnostics
{
	using global::System;
	using global::System.Diagnostics;
	using global::System.Runtime.InteropServices;

	public class SourceSwitch : global::VallaRel.IClrObject
	{
		private global::System.Diagnostics.SourceSwitch _SourceSwitch;

		public SourceSwitch(global::System.Diagnostics.SourceSwitch sourceSwitch)
		{
			_SourceSwitch = sourceSwitch;
		}

		public SourceSwitch(string name)
		{
			_SourceSwitch = new global::System.Diagnostics.SourceSwitch(name);
		}

		public SourceSwitch(string displayName, string defaultSwitchValue)
		{
			_SourceSwitch = new global::System.Diagnostics.SourceSwitch(displayName, defaultSwitchValue);
		}

		/// <summary>
		/// Unwraps the Switch as a framework SourceSwitch and shares it through the first
		/// constructor.
		/// </summary>
		public SourceSwitch(global::VallaRel.Diagnostics.Switch switch_) : this(global::VallaRel.Common.ClrUtils.UnWrap<global::System.Diagnostics.SourceSwitch>(switch_))
		{
		}

		public static implicit operator global::VallaRel.Diagnostics.SourceSwitch(global::System.Diagnostics.SourceSwitch sourceSwitch)
		{
			if (!(sourceSwitch != null))
			{
				return null;
			}
			return new global::VallaRel.Diagnostics.SourceSwitch(sourceSwitch);
		}

		public static implicit operator global::System.Diagnostics.SourceSwitch(global::VallaRel.Diagnostics.SourceSwitch sourceSwitch)
		{
			if (!(sourceSwitch != null))
			{
				return null;
			}
			return sourceSwitch._SourceSwitch;
		}

		/// <summary>
		/// The unwrapped object is cast to the framework SourceSwitch, so any other type throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator global::VallaRel.Diagnostics.SourceSwitch(global::VallaRel.ClrObject rObject)
		{
			if (!(rObject == null))
			{
				return new global::VallaRel.Diagnostics.SourceSwitch((global::System.Diagnostics.SourceSwitch) global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Wraps the inner framework switch, not this wrapper.
		/// </summary>
		public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Diagnostics.SourceSwitch sourceSwitch)
		{
			if (!(sourceSwitch != null))
			{
				return null;
			}
			return global::VallaRel.Common.ClrUtils.AsClrObject(sourceSwitch._SourceSwitch);
		}

		[DispId(0)]
		public global::System.Diagnostics.SourceLevels Level
		{
			get
			{
				return _SourceSwitch.Level;
			}
			set
			{
				_SourceSwitch.Level = value;
			}
		}

		[DispId(1)]
		public global::VallaRel.Collections.Specialized.StringDictionary Attributes
		{
			get
			{
				return (global::VallaRel.Collections.Specialized.StringDictionary) _SourceSwitch.Attributes;
			}
		}

		[DispId(2)]
		public string DisplayName
		{
			get
			{
				return _SourceSwitch.DisplayName;
			}
		}

		[DispId(3)]
		public string Description
		{
			get
			{
				return _SourceSwitch.Description;
			}
		}

		/// <summary>
		/// Tests the event type's bits against Level. With Level Warning (7), Error (2) gives 7
		/// &amp; 2 = 2, so true, while Information (8) gives 7 &amp; 8 = 0, so false.
		/// </summary>
		[DispId(4)]
		public bool ShouldTrace(global::System.Diagnostics.TraceEventType eventType)
		{
			return _SourceSwitch.ShouldTrace(eventType);
		}

		[DispId(5)]
		public override string ToString()
		{
			return _SourceSwitch.ToString();
		}

		/// <summary>
		/// Unwrapping obj lets a wrapper, a ClrObject or a raw framework switch all be compared
		/// with the inner switch.
		/// </summary>
		[DispId(6)]
		public override bool Equals(object obj)
		{
			return _SourceSwitch.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool Equals(global::VallaRel.ClrObject obj)
		{
			return _SourceSwitch.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public override int GetHashCode()
		{
			return _SourceSwitch.GetHashCode();
		}

		[DispId(9)]
		public global::VallaRel.Diagnostics.Switch AsSwitch()
		{
			return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Diagnostics.Switch>(_SourceSwitch);
		}

		/// <summary>
		/// Reports the framework switch's type, while GetWrappedType reports this wrapper's type.
		/// </summary>
		[DispId(10)]
		public global::VallaRel.Type GetType()
		{
			return (global::VallaRel.Type) _SourceSwitch.GetType();
		}

		[DispId(11)]
		public global::VallaRel.Type GetWrappedType()
		{
			return (global::VallaRel.Type) base.GetType();
		}

		[DispId(12)]
		public object Unwrap()
		{
			return _SourceSwitch;
		}

		[DispId(13)]
		public VallaRel.IntPtr AsPointer()
		{
			return global::VallaRel.Common.ClrUtils.AsPointer(_SourceSwitch);
		}

		[DispId(14)]
		public global::VallaRel.ClrObject AsClrObject()
		{
			return global::VallaRel.Common.ClrUtils.AsClrObject(_SourceSwitch);
		}
	}
}
