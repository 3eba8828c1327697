/*
 * Wraps a System.Runtime.Serialization.Configuration.SerializationSectionGroup behind IClrObject
 * and keeps it in one private field that each member forwards to. Its two section properties cast
 * the framework's DataContractSerializer and NetDataContractSerializer sections into this
 * library's wrappers, and the cast for NetDataContractSerializerSection uses that class's
 * operator, which passes null through. Implicit operators convert the group to and from the
 * framework type and ClrObject, with null kept as null. A second class,
 * SerializationSectionGroupHelper, reaches the framework's static GetSectionGroup lookup through
 * an instance method and returns its result as this wrapper.
 */
using System;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.Runtime.Serialization.Configuration {

	// System.Runtime.Serialization.Configuration.SerializationSectionGroup
	public class SerializationSectionGroup : IClrObject {
		/// <summary>
		/// The framework section group every member dereferences; it is shared with whoever
		/// supplied it.
		/// </summary>
		private System.Runtime.Serialization.Configuration.SerializationSectionGroup _SerializationSectionGroup;
		public SerializationSectionGroup(
				System.Runtime.Serialization.Configuration.SerializationSectionGroup serializationSectionGroup
				) {
			// Keeps the caller's reference, so Type changes and ForceDeclaration calls made here
			// act on the caller's group too.
			_SerializationSectionGroup = serializationSectionGroup;
		}
		public SerializationSectionGroup() {
			_SerializationSectionGroup = new System.Runtime.Serialization.Configuration.SerializationSectionGroup();
		}

		/// <summary>
		/// Unwraps a generic ConfigurationSectionGroup wrapper with ClrUtils.UnWrap and then stores
		/// the result through the first constructor.
		/// </summary>
		public SerializationSectionGroup(ConfigurationSectionGroup configurationsectiongroup):
				this(ClrUtils.UnWrap<System.Runtime.Serialization.Configuration.SerializationSectionGroup>(configurationsectiongroup)) {
		}

		/// <summary>
		/// The helper's GetSectionGroup returns through this operator, so a null framework group
		/// becomes a null wrapper.
		/// </summary>
		public static implicit operator SerializationSectionGroup(System.Runtime.Serialization.Configuration.SerializationSectionGroup serializationSectionGroup) {
			if ( serializationSectionGroup != null ) {
				return new SerializationSectionGroup(serializationSectionGroup);
			}
			return null;
		}

		public static implicit operator System.Runtime.Serialization.Configuration.SerializationSectionGroup(SerializationSectionGroup serializationSectionGroup) {
			if ( serializationSectionGroup != null ) {
				return serializationSectionGroup._SerializationSectionGroup;
			}
			return null;
		}

		/// <summary>
		/// The cast after ClrUtils.UnwrapObject throws InvalidCastException if the ClrObject holds
		/// another type.
		/// </summary>
		public static implicit operator SerializationSectionGroup(ClrObject rObject) {
			if ( rObject != null ) {
				return new SerializationSectionGroup((System.Runtime.Serialization.Configuration.SerializationSectionGroup) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(SerializationSectionGroup serializationSectionGroup) {
			if ( serializationSectionGroup != null ) {
				return ClrUtils.AsClrObject(serializationSectionGroup._SerializationSectionGroup);
			}
			return null;
		}

		#region Public member wrappers
		[System.Runtime.InteropServices.DispId(0)]
		public DataContractSerializerSection DataContractSerializer { get { return (DataContractSerializerSection) _SerializationSectionGroup.DataContractSerializer; } }
		/// <summary>
		/// Goes through NetDataContractSerializerSection's implicit operator, which returns null if
		/// the group has no such section and otherwise wraps the framework section object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public NetDataContractSerializerSection NetDataContractSerializer { get { return (NetDataContractSerializerSection) _SerializationSectionGroup.NetDataContractSerializer; } }
		[System.Runtime.InteropServices.DispId(2)]
		public bool IsDeclared { get { return _SerializationSectionGroup.IsDeclared; } }
		[System.Runtime.InteropServices.DispId(3)]
		public bool IsDeclarationRequired { get { return _SerializationSectionGroup.IsDeclarationRequired; } }
		[System.Runtime.InteropServices.DispId(4)]
		public string SectionGroupName { get { return _SerializationSectionGroup.SectionGroupName; } }
		[System.Runtime.InteropServices.DispId(5)]
		public string Name { get { return _SerializationSectionGroup.Name; } }
		/// <summary>
		/// Type is the only settable property here, and the value goes straight to the shared
		/// framework group.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public string Type {
			get { return _SerializationSectionGroup.Type; }
			set { _SerializationSectionGroup.Type = value; }
		}
		[System.Runtime.InteropServices.DispId(7)]
		public ConfigurationSectionCollection Sections { get { return (ConfigurationSectionCollection) _SerializationSectionGroup.Sections; } }
		[System.Runtime.InteropServices.DispId(8)]
		public ConfigurationSectionGroupCollection SectionGroups { get { return (ConfigurationSectionGroupCollection) _SerializationSectionGroup.SectionGroups; } }
		/// <summary>
		/// The parameterless overload and the bool overload below both forward to the framework
		/// method of the same name with matching arguments.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public void ForceDeclaration() {
			_SerializationSectionGroup.ForceDeclaration();
		}
		[System.Runtime.InteropServices.DispId(10)]
		public void ForceDeclaration(bool force) {
			_SerializationSectionGroup.ForceDeclaration(force);
		}
		[System.Runtime.InteropServices.DispId(11)]
		public override string ToString() {
			return _SerializationSectionGroup.ToString();
		}
		[System.Runtime.InteropServices.DispId(12)]
		public override bool Equals(Object obj) {
			// Unwraps the argument so that the framework's Equals compares against the underlying
			// object.
			return _SerializationSectionGroup.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(13)]
		public bool Equals(ClrObject obj) {
			return _SerializationSectionGroup.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(14)]
		public override int GetHashCode() {
			// Forwards to the held group so that hashing agrees with the forwarding Equals.
			return _SerializationSectionGroup.GetHashCode();
		}
		#endregion

		#region Base type wrappers
		[System.Runtime.InteropServices.DispId(15)]
		public ConfigurationSectionGroup AsConfigurationSectionGroup() {
			// Rewraps the same group as the generic ConfigurationSectionGroup wrapper, the reverse
			// of the ConfigurationSectionGroup constructor.
			return ClrUtils.Wrap<ConfigurationSectionGroup>(_SerializationSectionGroup);
		}
		#endregion

		#region ClrObject Interface

		/// <summary>
		/// The new modifier hides object.GetType for calls made through this wrapper's type and
		/// returns the framework group's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public new Type GetType() {
			return _SerializationSectionGroup.GetType();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public Type GetWrappedType() {
			// Returns the wrapper's own class, because base.GetType() is object.GetType.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public object Unwrap() {
			// The raw held group, not a copy.
			return _SerializationSectionGroup;
		}

		[System.Runtime.InteropServices.DispId(19)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_SerializationSectionGroup);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_SerializationSectionGroup);
		}
		#endregion

	}

	/// <summary>
	/// Holds no state, so any instance gives the same results.
	/// </summary>
	public class SerializationSectionGroupHelper {
		[System.Runtime.InteropServices.DispId(0)]
		public SerializationSectionGroup GetSectionGroup(VallaRel.Configuration.Configuration config) {
			// Passes config straight to the framework's static lookup, and the group it returns
			// becomes a wrapper through the implicit operator above, so a null result stays null.
			return System.Runtime.Serialization.Configuration.SerializationSectionGroup.GetSectionGroup(config);
		}
	}

}
