/*
 * Wraps a framework DataContractJsonSerializerSettings so a host can build and tune JSON
 * serializer settings through the IClrObject surface. The wrapper is built either around an
 * existing settings object or around a fresh one. Implicit conversions let it stand in for the
 * framework type or a ClrObject and back, with null mapping to null each way. Every property and
 * method reads or writes the one held settings object, so changes made through any wrapper of the
 * same object are seen by all of them.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.IO;
using VallaRel.Xml;
using VallaRel.Text;

namespace VallaRel.Runtime.Serialization.Json
{
	public class DataContractJsonSerializerSettings: IClrObject
	{
		/// <summary>
		/// The held settings object, set only by the constructors; every member delegates to it.
		/// </summary>
		private System.Runtime.Serialization.Json.DataContractJsonSerializerSettings _DataContractJsonSerializerSettings;

		public DataContractJsonSerializerSettings(System.Runtime.Serialization.Json.DataContractJsonSerializerSettings dataContractJsonSerializerSettings)
		{
			_DataContractJsonSerializerSettings = dataContractJsonSerializerSettings;
		}

		public DataContractJsonSerializerSettings()
		{
			_DataContractJsonSerializerSettings = new System.Runtime.Serialization.Json.DataContractJsonSerializerSettings();
		}

		public static implicit operator DataContractJsonSerializerSettings(System.Runtime.Serialization.Json.DataContractJsonSerializerSettings dataContractJsonSerializerSettings)
		{
			return dataContractJsonSerializerSettings != null ? new DataContractJsonSerializerSettings(dataContractJsonSerializerSettings) : null;
		}

		public static implicit operator System.Runtime.Serialization.Json.DataContractJsonSerializerSettings(DataContractJsonSerializerSettings dataContractJsonSerializerSettings)
		{
			// Hands back the held object itself, so a wrapper can be passed straight to framework
			// APIs that take the settings type.
			return dataContractJsonSerializerSettings != null ? dataContractJsonSerializerSettings._DataContractJsonSerializerSettings : null;
		}

		public static implicit operator DataContractJsonSerializerSettings(ClrObject rObject)
		{
			return rObject != (ClrObject)null ? new DataContractJsonSerializerSettings((System.Runtime.Serialization.Json.DataContractJsonSerializerSettings)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(DataContractJsonSerializerSettings dataContractJsonSerializerSettings)
		{
			return dataContractJsonSerializerSettings != null ? ClrUtils.AsClrObject(dataContractJsonSerializerSettings._DataContractJsonSerializerSettings) : null;
		}

		#region DataContractJsonSerializerSettings( .NET 4.5.2 )
		#region Properties

		/// <summary>
		/// DispId fixes the dispatch number a late-bound COM caller uses for each member; ids run
		/// from 0 upward across the class, so renumbering one breaks callers bound to the old
		/// number.
		/// </summary>
		[DispId(0)]
		public string RootName
		{
			get { return _DataContractJsonSerializerSettings.RootName; }
			set { _DataContractJsonSerializerSettings.RootName = value; }
		}

		[DispId(1)]
		public GenericIEnumerable KnownTypes
		{
			// The framework sequence of Type is wrapped for the host on read, and on write the
			// host value is unwrapped back to IEnumerable<Type> before it is stored on the
			// settings object.
			get { return ClrUtils.Wrap<GenericIEnumerable>(_DataContractJsonSerializerSettings.KnownTypes); }
			set { _DataContractJsonSerializerSettings.KnownTypes = ClrUtils.UnWrap<System.Collections.Generic.IEnumerable<System.Type>>(value); }
		}

		[DispId(2)]
		public int MaxItemsInObjectGraph
		{
			get { return _DataContractJsonSerializerSettings.MaxItemsInObjectGraph; }
			set { _DataContractJsonSerializerSettings.MaxItemsInObjectGraph = value; }
		}

		[DispId(3)]
		public bool IgnoreExtensionDataObject
		{
			get { return _DataContractJsonSerializerSettings.IgnoreExtensionDataObject; }
			set { _DataContractJsonSerializerSettings.IgnoreExtensionDataObject = value; }
		}

		[DispId(4)]
		public IDataContractSurrogate DataContractSurrogate
		{
			// The surrogate crosses the boundary the same way as KnownTypes: wrapped on read and
			// unwrapped to the framework interface on write.
			get { return ClrUtils.Wrap<IDataContractSurrogate>(_DataContractJsonSerializerSettings.DataContractSurrogate); }
			set { _DataContractJsonSerializerSettings.DataContractSurrogate = ClrUtils.UnWrap<System.Runtime.Serialization.IDataContractSurrogate>(value); }
		}

		[DispId(5)]
		public System.Runtime.Serialization.EmitTypeInformation EmitTypeInformation
		{
			get { return _DataContractJsonSerializerSettings.EmitTypeInformation; }
			set { _DataContractJsonSerializerSettings.EmitTypeInformation = value; }
		}

		[DispId(6)]
		public DateTimeFormat DateTimeFormat
		{
			// Explicit casts convert between the host DateTimeFormat and the framework one in both
			// directions.
			get { return (DateTimeFormat)_DataContractJsonSerializerSettings.DateTimeFormat; }
			set { _DataContractJsonSerializerSettings.DateTimeFormat = (System.Runtime.Serialization.DateTimeFormat)value; }
		}

		[DispId(7)]
		public bool SerializeReadOnlyTypes
		{
			get { return _DataContractJsonSerializerSettings.SerializeReadOnlyTypes; }
			set { _DataContractJsonSerializerSettings.SerializeReadOnlyTypes = value; }
		}

		[DispId(8)]
		public bool UseSimpleDictionaryFormat
		{
			get { return _DataContractJsonSerializerSettings.UseSimpleDictionaryFormat; }
			set { _DataContractJsonSerializerSettings.UseSimpleDictionaryFormat = value; }
		}

		#endregion
		#endregion
		#region Partial Methods

		#region DataContractJsonSerializerSettings( VallaRel )
		#region Methods

		[DispId(9)]
		public override string ToString()
		{
			return _DataContractJsonSerializerSettings.ToString();
		}

		[DispId(10)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so equality is decided by the held settings
			// object's own Equals rather than by wrapper identity.
			return _DataContractJsonSerializerSettings.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public bool Equals(ClrObject obj)
		{
			return _DataContractJsonSerializerSettings.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public override int GetHashCode()
		{
			// Hashes the held object, which keeps GetHashCode consistent with both Equals
			// overloads above.
			return _DataContractJsonSerializerSettings.GetHashCode();
		}

		[DispId(13)]
		new public Type GetType()
		{
			// Hides object.GetType so callers see the type of the held settings object rather than
			// this wrapper.
			return _DataContractJsonSerializerSettings.GetType();
		}

		[DispId(14)]
		public Type GetWrappedType()
		{
			// Calls the base GetType, bypassing the hiding method above, so the result describes
			// the wrapper class instead of the held object.
			return base.GetType();
		}

		[DispId(15)]
		public object Unwrap()
		{
			return _DataContractJsonSerializerSettings;
		}

		[DispId(16)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DataContractJsonSerializerSettings);
		}

		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DataContractJsonSerializerSettings);
		}

		#endregion
		#endregion
		#endregion
	}
}
