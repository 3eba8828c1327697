/*
 * Wraps a System.Configuration.SettingsLoadedEventArgs behind numbered dispatch members. It gives
 * read access to the settings provider it carries, plus the usual equality, type and unwrapping
 * members. The event data can be made from a provider, adopted from an existing framework
 * instance, or narrowed from a base EventArgs through ClrUtils.UnWrap. AsEventArgs wraps the same
 * inner object back as that base type.
 */
using System;
using System.Configuration;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Configuration
{
	public class SettingsLoadedEventArgs : IClrObject
	{
		/// <summary>
		/// Only the constructors set this field, and Provider and every other member read through
		/// it.
		/// </summary>
		private System.Configuration.SettingsLoadedEventArgs _SettingsLoadedEventArgs;

		public SettingsLoadedEventArgs(System.Configuration.SettingsLoadedEventArgs settingsLoadedEventArgs)
		{
			_SettingsLoadedEventArgs = settingsLoadedEventArgs;
		}

		/// <summary>
		/// Builds new event data around provider. Because Provider has only a getter, the wrapper
		/// offers no way to change the provider afterwards.
		/// </summary>
		public SettingsLoadedEventArgs(SettingsProvider provider)
		{
			_SettingsLoadedEventArgs = new System.Configuration.SettingsLoadedEventArgs(provider);
		}

        public SettingsLoadedEventArgs(EventArgs eventargs)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.SettingsLoadedEventArgs>(eventargs))
        {
        }

		public static implicit operator SettingsLoadedEventArgs(System.Configuration.SettingsLoadedEventArgs settingsLoadedEventArgs)
		{
			return (settingsLoadedEventArgs != null) ? new SettingsLoadedEventArgs(settingsLoadedEventArgs) : null;
		}

		public static implicit operator System.Configuration.SettingsLoadedEventArgs(SettingsLoadedEventArgs settingsLoadedEventArgs)
		{
			return (settingsLoadedEventArgs == null) ? null : settingsLoadedEventArgs._SettingsLoadedEventArgs;
		}

		public static implicit operator SettingsLoadedEventArgs(ClrObject rObject)
		{	
			// Casts whatever ClrUtils.UnwrapObject returns to the framework event data type, so a
			// ClrObject over any other non-null type throws InvalidCastException.
			return (null == rObject) ? null : new SettingsLoadedEventArgs((System.Configuration.SettingsLoadedEventArgs)ClrUtils.UnwrapObject(rObject));
		}
		
		public static implicit operator ClrObject (SettingsLoadedEventArgs settingsLoadedEventArgs)
		{	
			return (settingsLoadedEventArgs == null) ? null : ClrUtils.AsClrObject(settingsLoadedEventArgs._SettingsLoadedEventArgs); 
		}

		[DispId(0)]
		public SettingsProvider Provider
		{
			get { return _SettingsLoadedEventArgs.Provider; }
		}

		[DispId(1)]
		public override String ToString()
		{
			return _SettingsLoadedEventArgs.ToString();
		}

		[DispId(2)]
		public override Boolean Equals(Object obj)
		{
			return _SettingsLoadedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public Boolean Equals(ClrObject obj)
		{
			return _SettingsLoadedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public override Int32 GetHashCode()
		{
			return _SettingsLoadedEventArgs.GetHashCode();
		}

		[DispId (5)]
		public EventArgs AsEventArgs()
		{
			return ClrUtils.Wrap <EventArgs >(_SettingsLoadedEventArgs);
		}

		[DispId (6)]
		public new Type GetType()
		{
			return _SettingsLoadedEventArgs.GetType();
		}

		/// <summary>
		/// Returns the wrapper's own type via object.GetType, while GetType reports the inner event
		/// data's type.
		/// </summary>
		[DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(8)]
		public Object Unwrap()
		{
			return _SettingsLoadedEventArgs;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SettingsLoadedEventArgs);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SettingsLoadedEventArgs);
		}
	}
}
