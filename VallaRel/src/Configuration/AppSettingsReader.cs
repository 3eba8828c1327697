/*
 * Wraps a System.Configuration.AppSettingsReader behind numbered dispatch members, and each member
 * forwards to the single inner reader. Four implicit conversions link the wrapper, the raw reader
 * and ClrObject. Each of them maps null to null, and every non-null conversion into this type
 * creates a new wrapper.
 */
using System;
using System.Configuration;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Configuration
{
	public class AppSettingsReader : IClrObject
	{
		/// <summary>
		/// Only the constructors assign this field, and no member checks it for null.
		/// </summary>
		private System.Configuration.AppSettingsReader _AppSettingsReader;

		public AppSettingsReader(System.Configuration.AppSettingsReader appSettingsReader)
		{
			_AppSettingsReader = appSettingsReader;
		}

		public AppSettingsReader()
		{
			_AppSettingsReader = new System.Configuration.AppSettingsReader();
		}

		public static implicit operator AppSettingsReader(System.Configuration.AppSettingsReader appSettingsReader)
		{
			return (appSettingsReader != null) ? new AppSettingsReader(appSettingsReader) : null;
		}

		public static implicit operator System.Configuration.AppSettingsReader(AppSettingsReader appSettingsReader)
		{
			return (appSettingsReader == null) ? null : appSettingsReader._AppSettingsReader;
		}

		public static implicit operator AppSettingsReader(ClrObject rObject)
		{	
			// The unwrapped object is cast to the framework reader, so a ClrObject that holds a
			// non-null object of another type throws InvalidCastException here.
			return (null == rObject) ? null : new AppSettingsReader((System.Configuration.AppSettingsReader)ClrUtils.UnwrapObject(rObject));
		}
		
		public static implicit operator ClrObject (AppSettingsReader appSettingsReader)
		{	
			return (appSettingsReader == null) ? null : ClrUtils.AsClrObject(appSettingsReader._AppSettingsReader); 
		}

		[DispId (0)]
		public Object GetValue (String key, Type type)
		{
			return _AppSettingsReader.GetValue(key, type);
		}

		/// <summary>
		/// Does the same lookup as GetValue, but passes the result through ClrUtils.AsClrObject
		/// instead of returning it as a plain Object.
		/// </summary>
		[DispId (1)]
		public ClrObject GetValue_ (String key, Type type)
		{
			return ClrUtils.AsClrObject(_AppSettingsReader.GetValue(key, type));
		}

		[DispId(2)]
		public override String ToString()
		{
			return _AppSettingsReader.ToString();
		}

		[DispId(3)]
		public override Boolean Equals(Object obj)
		{
			return _AppSettingsReader.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public Boolean Equals(ClrObject obj)
		{
			return _AppSettingsReader.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public override Int32 GetHashCode()
		{
			return _AppSettingsReader.GetHashCode();
		}

		/// <summary>
		/// Reports the inner reader's runtime type, whereas GetWrappedType returns the wrapper's
		/// own type from object.GetType.
		/// </summary>
		[DispId(6)]
		public new Type GetType()
		{
			return _AppSettingsReader.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(8)]
		public Object Unwrap()
		{
			return _AppSettingsReader;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AppSettingsReader);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AppSettingsReader);
		}
	}
}
