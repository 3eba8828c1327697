using SystemExeConfigurationFileMap = System.Configuration.ExeConfigurationFileMap;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
	/// <summary>
	/// Defines a structure used to configure the filenames used for the .exe.config file, the roaming user's .user file, the local user's .user file, and the machine.config file.  This class represents a .NET Framework Class.
	/// </summary>
	public class ExeConfigurationFileMap : IClrObject
	{
		#region Constructors

		/// <summary>
		/// Creates an instance of VallaRel.Configuration.ExeConfigurationFileMap.
		/// </summary>
		public ExeConfigurationFileMap(SystemExeConfigurationFileMap exeConfigurationFileMap) { _ExeConfigurationFileMap = exeConfigurationFileMap; }

		/// <summary>
		/// Initializes an instance of the ExeConfigurationFileMap class.
		/// </summary>
		public ExeConfigurationFileMap() : this(new SystemExeConfigurationFileMap()) { }

		/// <summary>
		/// Initializes an instance of the ExeConfigurationFileMap class with the specified machine configuration file name.
		/// </summary>
		public ExeConfigurationFileMap(string machineConfigFileName) : this(new SystemExeConfigurationFileMap(machineConfigFileName)) { }


        /// <summary>
		/// Creates a new VallaRel.Configuration.ExeConfigurationFileMap that wraps a VallaRel.Configuration.ConfigurationFileMap object.
		/// </summary>
        public ExeConfigurationFileMap(ConfigurationFileMap configurationfilemap) : this(ClrUtils.UnWrap<SystemExeConfigurationFileMap>(configurationfilemap)) { }


		#endregion

		#region Explicit Operators

		/// <summary>
		/// Converting from the framework object allocates a new wrapper on each call, so two
		/// conversions of the same map give two distinct wrappers over one shared instance.
		/// </summary>
		public static implicit operator ExeConfigurationFileMap(SystemExeConfigurationFileMap exeConfigurationFileMap)
		{
			if (exeConfigurationFileMap != null)
				return new ExeConfigurationFileMap(exeConfigurationFileMap);
			return null;
		}


		/// <summary>
		/// Returns the wrapped instance itself, not a copy, so changes made through the result are
		/// visible through this wrapper.
		/// </summary>
		public static implicit operator SystemExeConfigurationFileMap(ExeConfigurationFileMap exeConfigurationFileMap)
		{
			if (exeConfigurationFileMap != null)
				return exeConfigurationFileMap._ExeConfigurationFileMap;
			return null;
		}

		/// <summary>
		/// The unwrapped object is cast directly, so a ClrObject holding anything other than an
		/// ExeConfigurationFileMap throws InvalidCastException here rather than returning null.
		/// </summary>
		public static implicit operator ExeConfigurationFileMap(ClrObject rObject)
		{
			if (rObject != null)
				return new ExeConfigurationFileMap((SystemExeConfigurationFileMap)ClrUtils.UnwrapObject(rObject));

			return null;
		}

		/// <summary>
		/// Null maps to null in both directions, so a missing map passes through the conversion
		/// without an exception.
		/// </summary>
		public static implicit operator ClrObject(ExeConfigurationFileMap exeConfigurationFileMap)
		{
			if (exeConfigurationFileMap != null)
				return ClrUtils.AsClrObject(exeConfigurationFileMap._ExeConfigurationFileMap);
			return null;
		}


		#endregion

		#region Private Fields

		/// <summary>
		/// Every member dereferences this field without a check, so a wrapper built over null
		/// throws NullReferenceException on first use.
		/// </summary>
		private SystemExeConfigurationFileMap _ExeConfigurationFileMap;

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the full path and file name to the source of the custom .exe.config file.
		/// </summary>
		[DispId(0)]
		public string ExeConfigFilename { get { return _ExeConfigurationFileMap.ExeConfigFilename; } set { _ExeConfigurationFileMap.ExeConfigFilename = value; } }

		/// <summary>
		/// Gets the full path and file name to the source of the custom roaming user .user configuration file.
		/// </summary>
		[DispId(1)]
		public string RoamingUserConfigFilename { get { return _ExeConfigurationFileMap.RoamingUserConfigFilename; } set { _ExeConfigurationFileMap.RoamingUserConfigFilename = value; } }

		/// <summary>
		/// Gets the full path and file name to the source of the custom local user .user configuration file.
		/// </summary>
		[DispId(2)]
		public string LocalUserConfigFilename { get { return _ExeConfigurationFileMap.LocalUserConfigFilename; } set { _ExeConfigurationFileMap.LocalUserConfigFilename = value; } }

		/// <summary>
		/// Gets the full path and file name to the source of the custom machine.config file.
		/// </summary>
		[DispId(3)]
		public string MachineConfigFilename { get { return _ExeConfigurationFileMap.MachineConfigFilename; } set { _ExeConfigurationFileMap.MachineConfigFilename = value; } }

		#endregion

		#region Public Methods

		/// <summary>
		/// Creates a shallow copy of the parent ExeConfigurationFileMap object.
		/// </summary>
		[DispId(4)]
		public object Clone()
		{
			// The clone is returned unwrapped for callers that handle plain objects; Clone_ gives
			// the same copy as a ClrObject.
			return (object)_ExeConfigurationFileMap.Clone();
		}


		/// <summary>
		/// Creates a shallow copy of the parent ExeConfigurationFileMap object.
		/// </summary>
		[DispId(5)]
		public ClrObject Clone_()
		{
			return ClrUtils.AsClrObject(_ExeConfigurationFileMap.Clone());
		}


		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		[DispId(6)]
		public override string ToString()
		{
			return _ExeConfigurationFileMap.ToString();
		}

		/// <summary>
		/// Determines whether the specified <see cref="System.Object">Object</see> is equal to the current <see cref="VallaRel.Configuration.ExeConfigurationFileMap">Object</see>.
		/// </summary>
		[DispId(7)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so comparing against another wrapper compares the
			// underlying maps rather than the wrapper objects.
			return _ExeConfigurationFileMap.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Determines whether the specified <see cref="System.Object">Object</see> is equal to the current <see cref="VallaRel.Configuration.ExeConfigurationFileMap">Object</see>.
		/// </summary>
		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return _ExeConfigurationFileMap.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		[DispId(9)]
		public override int GetHashCode()
		{
			return _ExeConfigurationFileMap.GetHashCode();
		}


		/// <summary>
		/// Gives the same underlying instance under the base-class wrapper; no copy is made, so
		/// edits through either view affect both.
		/// </summary>
		[DispId(10)]
		public ConfigurationFileMap AsConfigurationFileMap()
		{
			return ClrUtils.Wrap<ConfigurationFileMap>(_ExeConfigurationFileMap);
		}



		[DispId(11)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_ExeConfigurationFileMap);
		}


		#endregion

		#region IClrObject Implementation

		/// <summary>
		/// Gets the type of the current VallaRel.Configuration.ExeConfigurationFileMap.
		/// </summary>
		[DispId(12)]
		public new Type GetType()
		{
			// Hides object.GetType and reports the wrapped framework type; GetWrappedType returns
			// the wrapper's own type instead.
			return (Type)_ExeConfigurationFileMap.GetType();
		}

		/// <summary>
		/// Gets the type that wraps .NET instance of the object.
		/// </summary>
		[DispId(13)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Gets the underlying wrapped object (<see cref="System.Configuration.ExeConfigurationFileMap">ExeConfigurationFileMap</see>.)
		/// </summary>
		[DispId(14)]
		public object Unwrap()
		{
			return _ExeConfigurationFileMap;
		}


		/// <summary>
		/// Returns a pointer to the unerlying wrapped object.
		/// </summary>
		[DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ExeConfigurationFileMap);
		}

		/// <summary>
		/// Gets the underlying wrapped .NET object cast to a ClrObject.
		/// </summary>
		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return (ClrObject)ClrUtils.AsClrObject(_ExeConfigurationFileMap);
		}

		#endregion
	}


}
