/*
 * Wraps a System.Runtime.Serialization.Configuration.NetDataContractSerializerSection behind
 * IClrObject and keeps it in one private field that every member forwards to. Implicit operators
 * convert between the wrapper, the framework type and ClrObject, and each one maps null to null,
 * so callers can pass any of the three forms. Member wrappers read from the held section and cast
 * framework results such as SectionInformation or the lock collections to this library's types of
 * the same names. The ClrObject region hands out the held instance raw, as a pointer or as a
 * ClrObject, and reports both the held type and the wrapper's own type.
 */
using System;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.Runtime.Serialization.Configuration {

	// System.Runtime.Serialization.Configuration.NetDataContractSerializerSection
	public class NetDataContractSerializerSection : IClrObject {
		/// <summary>
		/// The framework section that every member below dereferences; a wrapper built around null
		/// is accepted by the constructor, and each member then throws NullReferenceException.
		/// </summary>
		private System.Runtime.Serialization.Configuration.NetDataContractSerializerSection _NetDataContractSerializerSection;
		public NetDataContractSerializerSection(
				System.Runtime.Serialization.Configuration.NetDataContractSerializerSection netDataContractSerializerSection
				) {
			// Stores the reference as given, so caller and wrapper share one section object, and a
			// LockItem change made through either is seen by both.
			_NetDataContractSerializerSection = netDataContractSerializerSection;
		}
		public NetDataContractSerializerSection() {
			// Builds a fresh framework section, so this wrapper starts with an instance that no
			// other caller holds yet.
			_NetDataContractSerializerSection = new System.Runtime.Serialization.Configuration.NetDataContractSerializerSection();
		}

		/// <summary>
		/// Pulls the framework section out of a generic ConfigurationSection wrapper with
		/// ClrUtils.UnWrap, then reuses the storing constructor above.
		/// </summary>
		public NetDataContractSerializerSection(ConfigurationSection configurationsection):
				this(ClrUtils.UnWrap<System.Runtime.Serialization.Configuration.NetDataContractSerializerSection>(configurationsection)) {
		}

		/// <summary>
		/// Null stays null instead of becoming a wrapper around null, so a missing framework
		/// section still reads as null to callers.
		/// </summary>
		public static implicit operator NetDataContractSerializerSection(System.Runtime.Serialization.Configuration.NetDataContractSerializerSection netDataContractSerializerSection) {
			if ( netDataContractSerializerSection != null ) {
				return new NetDataContractSerializerSection(netDataContractSerializerSection);
			}
			return null;
		}

		/// <summary>
		/// Returns the object held in the field, not a copy, so a round trip through both implicit
		/// operators gives a new wrapper around the original section.
		/// </summary>
		public static implicit operator System.Runtime.Serialization.Configuration.NetDataContractSerializerSection(NetDataContractSerializerSection netDataContractSerializerSection) {
			if ( netDataContractSerializerSection != null ) {
				return netDataContractSerializerSection._NetDataContractSerializerSection;
			}
			return null;
		}

		/// <summary>
		/// Unwraps with ClrUtils.UnwrapObject and casts the result; if the ClrObject holds any
		/// other type, the cast throws InvalidCastException.
		/// </summary>
		public static implicit operator NetDataContractSerializerSection(ClrObject rObject) {
			if ( rObject != null ) {
				return new NetDataContractSerializerSection((System.Runtime.Serialization.Configuration.NetDataContractSerializerSection) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Converts the held section, not the wrapper, the same path that AsClrObject() takes.
		/// </summary>
		public static implicit operator ClrObject(NetDataContractSerializerSection netDataContractSerializerSection) {
			if ( netDataContractSerializerSection != null ) {
				return ClrUtils.AsClrObject(netDataContractSerializerSection._NetDataContractSerializerSection);
			}
			return null;
		}

		#region Public member wrappers
		/// <summary>
		/// DispIds run from 0 in declaration order and give late-bound COM callers fixed dispatch
		/// identifiers, so reordering or renumbering members changes what those callers reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool EnableUnsafeTypeForwarding { get { return _NetDataContractSerializerSection.EnableUnsafeTypeForwarding; } }
		[System.Runtime.InteropServices.DispId(1)]
		public SectionInformation SectionInformation { get { return (SectionInformation) _NetDataContractSerializerSection.SectionInformation; } }
		[System.Runtime.InteropServices.DispId(2)]
		public ConfigurationLockCollection LockAttributes { get { return (ConfigurationLockCollection) _NetDataContractSerializerSection.LockAttributes; } }
		[System.Runtime.InteropServices.DispId(3)]
		public ConfigurationLockCollection LockAllAttributesExcept { get { return (ConfigurationLockCollection) _NetDataContractSerializerSection.LockAllAttributesExcept; } }
		[System.Runtime.InteropServices.DispId(4)]
		public ConfigurationLockCollection LockElements { get { return (ConfigurationLockCollection) _NetDataContractSerializerSection.LockElements; } }
		[System.Runtime.InteropServices.DispId(5)]
		public ConfigurationLockCollection LockAllElementsExcept { get { return (ConfigurationLockCollection) _NetDataContractSerializerSection.LockAllElementsExcept; } }
		[System.Runtime.InteropServices.DispId(6)]
		public bool LockItem {
			get { return _NetDataContractSerializerSection.LockItem; }
			set { _NetDataContractSerializerSection.LockItem = value; }
		}
		[System.Runtime.InteropServices.DispId(7)]
		public ElementInformation ElementInformation { get { return (ElementInformation) _NetDataContractSerializerSection.ElementInformation; } }
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration) _NetDataContractSerializerSection.CurrentConfiguration; } }
		[System.Runtime.InteropServices.DispId(9)]
		public bool IsReadOnly() {
			return _NetDataContractSerializerSection.IsReadOnly();
		}
		[System.Runtime.InteropServices.DispId(10)]
		public override bool Equals(Object compareTo) {
			// Unwraps the argument first, so the framework's Equals sees the underlying object
			// rather than a wrapper around it.
			return _NetDataContractSerializerSection.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		[System.Runtime.InteropServices.DispId(11)]
		public bool Equals(ClrObject compareTo) {
			return _NetDataContractSerializerSection.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		[System.Runtime.InteropServices.DispId(12)]
		public override int GetHashCode() {
			// Hashes the held section so that the hash agrees with the forwarding Equals above.
			return _NetDataContractSerializerSection.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(13)]
		public override string ToString() {
			return _NetDataContractSerializerSection.ToString();
		}
		#endregion

		#region Base type wrappers
		[System.Runtime.InteropServices.DispId(14)]
		public ConfigurationSection AsConfigurationSection() {
			// Rewraps the same section as the general ConfigurationSection wrapper; the
			// constructor that takes a ConfigurationSection goes the other way.
			return ClrUtils.Wrap<ConfigurationSection>(_NetDataContractSerializerSection);
		}
		#endregion

		#region ClrObject Interface

		/// <summary>
		/// The new modifier hides object.GetType, so a call made through this wrapper's type gets
		/// the framework section's type, while a call made through an object reference still gets
		/// the wrapper's class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public new Type GetType() {
			return _NetDataContractSerializerSection.GetType();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public Type GetWrappedType() {
			// base.GetType() is object.GetType, so this returns the wrapper's own class, unlike
			// the hiding GetType above.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public object Unwrap() {
			// Returns the held section itself, so changes made through the result also show
			// through this wrapper.
			return _NetDataContractSerializerSection;
		}

		[System.Runtime.InteropServices.DispId(18)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_NetDataContractSerializerSection);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_NetDataContractSerializerSection);
		}
		#endregion

	}

}
