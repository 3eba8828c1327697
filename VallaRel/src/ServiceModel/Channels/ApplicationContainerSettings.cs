/*
 * Wraps the framework's ApplicationContainerSettings with COM dispatch identifiers and forwards
 * every property and method to the single framework instance held in
 * _ApplicationContainerSettings. Implicit operators convert between the wrapper, the framework
 * type and ClrObject, and map null to null. The companion helper class exposes the framework's
 * static session values as instance properties.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.ServiceModel.Channels
{
	public class ApplicationContainerSettings : IClrObject
	{
		#region Members

		/// <summary>
		/// Assigned only by the constructor; both property setters write straight through to this
		/// object.
		/// </summary>
		private System.ServiceModel.Channels.ApplicationContainerSettings _ApplicationContainerSettings;

		#endregion Members

		#region Constructor

		public ApplicationContainerSettings(System.ServiceModel.Channels.ApplicationContainerSettings applicationContainerSettings)
		{
			_ApplicationContainerSettings = applicationContainerSettings;
		}

		#endregion Constructor

		#region Operator

		public static implicit operator ApplicationContainerSettings (System.ServiceModel.Channels.ApplicationContainerSettings applicationContainerSettings)
		{
			// A null framework object gives a null wrapper rather than a wrapper around null.
			if (applicationContainerSettings != null)
			{
				return new ApplicationContainerSettings (applicationContainerSettings);
			}
			return null;
		}

		public static implicit operator System.ServiceModel.Channels.ApplicationContainerSettings (VallaRel.ServiceModel.Channels.ApplicationContainerSettings applicationContainerSettings)
		{
			if (applicationContainerSettings != null)
			{
				// Returns the reference the wrapper holds, so values set through PackageFullName
				// or SessionId are visible to code that uses the framework object.
				return applicationContainerSettings._ApplicationContainerSettings;
			}
			return null;

		}

		public static implicit operator ApplicationContainerSettings (ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws InvalidCastException if the unwrapped object is not a framework
				// ApplicationContainerSettings.
				return new ApplicationContainerSettings((System.ServiceModel.Channels.ApplicationContainerSettings) rObject.UnwrapObject());
			}
			return null;
		}

		public static implicit operator ClrObject (ApplicationContainerSettings applicationContainerSettings)
		{
			if (applicationContainerSettings != null)
			{
				return applicationContainerSettings._ApplicationContainerSettings.AsClrObject();
			}
			return null;
		}
		#endregion

		#region Properties

		[DispId(0)]
		public string PackageFullName
		{
			get { return _ApplicationContainerSettings.PackageFullName; }
			// Writes directly to the framework object; the wrapper keeps no copy, so a later get
			// reads back whatever the framework property now holds.
			set { _ApplicationContainerSettings.PackageFullName = value; }
		}

		[DispId(1)]
		public int SessionId
		{
			get { return _ApplicationContainerSettings.SessionId; }
			// Same write-through as PackageFullName; this wrapper stores the value as given and
			// does no range check of its own.
			set { _ApplicationContainerSettings.SessionId = value; }
		}
		#endregion Properties

		#region Methods

		/// <summary>
		///  Returns a <see cref="T:string"/> that represents the current <see cref="M:ApplicationContainerSettings"/>.
		/// </summary>
		[DispId(2)]
		public override string ToString()
		{
			return _ApplicationContainerSettings.ToString();
		}

		/// <summary>
		///  Determines whether the specified <see cref="T:object"/> is equal to the current <see cref="T:object"/>.
		/// </summary>
		[DispId(3)]
		public override bool Equals(object obj)
		{
			return _ApplicationContainerSettings.Equals(obj.UnwrapObject());
		}

		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _ApplicationContainerSettings.Equals(obj.UnwrapObject());
		}

		/// <summary>
		///  Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		[DispId(5)]
		public override int GetHashCode()
		{
			return _ApplicationContainerSettings.GetHashCode();
		}

		[DispId(6)]
		public new Type GetType()
		{
			return _ApplicationContainerSettings.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			// Returns this wrapper's own type through object.GetType, whereas GetType above
			// reports the framework object's type.
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return _ApplicationContainerSettings;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return _ApplicationContainerSettings.AsPointer();
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return _ApplicationContainerSettings.AsClrObject();
		}

		#endregion Methods

	}

	public class ApplicationContainerSettingsHelper
	{
		#region Properties

		[DispId(0)]
		public int CurrentSession
		{
			// Reads the framework's static value on every access; nothing is cached in the helper.
			get { return System.ServiceModel.Channels.ApplicationContainerSettings.CurrentSession; }
		}

		[DispId(1)]
		public int ServiceSession
		{
			get { return System.ServiceModel.Channels.ApplicationContainerSettings.ServiceSession; }
		}
		#endregion Properties

	}
	
}
