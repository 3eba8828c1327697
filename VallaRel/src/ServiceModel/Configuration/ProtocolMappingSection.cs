/*
 * Wraps the framework System.ServiceModel.Configuration.ProtocolMappingSection, the configuration
 * section that maps transport schemes to bindings. The wrapper lets the section travel as a
 * library object or as a ClrObject. Each member forwards to the single held section and converts
 * results into library wrapper types. ProtocolMappingCollection is the way into the mapping
 * entries, which are then edited through ProtocolMappingElementCollection. Conversions to and from
 * the framework type and ClrObject map null to null.
 */
using System;
using VallaRel.Common;
using VallaRel.Configuration;
using _ProtocolMappingSection = System.ServiceModel.Configuration.ProtocolMappingSection;

namespace VallaRel.ServiceModel.Configuration {
	public class ProtocolMappingSection : IClrObject {
		/// <summary>
		/// The only state; the constructor stores it as given, and all members read and write
		/// through it.
		/// </summary>
		private _ProtocolMappingSection _ProtocolMappingSection;

		public ProtocolMappingSection(_ProtocolMappingSection protocolMappingSection) {
			_ProtocolMappingSection = protocolMappingSection;
		}

		/// <summary>
		/// Builds a new framework section that is not tied to any loaded configuration.
		/// </summary>
		public ProtocolMappingSection() {
			_ProtocolMappingSection = new _ProtocolMappingSection();
		}
		/// <summary>
		/// Narrows a general ConfigurationSection wrapper to this section by unwrapping its
		/// framework object as a ProtocolMappingSection.
		/// </summary>
		public ProtocolMappingSection(ConfigurationSection configurationsection) : this(ClrUtils.UnWrap<_ProtocolMappingSection>(configurationsection)) { }
		public static implicit operator ProtocolMappingSection(_ProtocolMappingSection protocolMappingSection) { if (protocolMappingSection != null) { return new ProtocolMappingSection(protocolMappingSection); } else { return null; } }
		public static implicit operator _ProtocolMappingSection(ProtocolMappingSection protocolMappingSection) { if (protocolMappingSection != null) { return protocolMappingSection._ProtocolMappingSection; } else { return null; } }
		/// <summary>
		/// The cast after unwrapping throws InvalidCastException if the ClrObject holds some other
		/// non-null type.
		/// </summary>
		public static implicit operator ProtocolMappingSection(ClrObject rObject) { if (rObject != null) { return new ProtocolMappingSection((_ProtocolMappingSection)ClrUtils.UnwrapObject(rObject)); } else { return null; } }
		public static implicit operator ClrObject(ProtocolMappingSection protocolMappingSection) { if (protocolMappingSection != null) { return ClrUtils.AsClrObject(protocolMappingSection._ProtocolMappingSection); } else { return null; } }

		[System.Runtime.InteropServices.DispId(0)]
		public ProtocolMappingElementCollection ProtocolMappingCollection {
			get {
				// Each read builds a new collection wrapper around the section's framework
				// collection, so edits made through any of them land in this section.
				return (ProtocolMappingElementCollection)_ProtocolMappingSection.ProtocolMappingCollection;
			}
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public SectionInformation SectionInformation {
			get {
				// Returns the section's framework SectionInformation converted to the library type
				// by the cast.
				return (SectionInformation)_ProtocolMappingSection.SectionInformation;
			}
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public ConfigurationLockCollection LockAttributes {
			get {
				return (ConfigurationLockCollection)_ProtocolMappingSection.LockAttributes;
			}
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public ConfigurationLockCollection LockAllAttributesExcept {
			get {
				return (ConfigurationLockCollection)_ProtocolMappingSection.LockAllAttributesExcept;
			}
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public ConfigurationLockCollection LockElements {
			get {
				return (ConfigurationLockCollection)_ProtocolMappingSection.LockElements;
			}
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public ConfigurationLockCollection LockAllElementsExcept {
			get {
				return (ConfigurationLockCollection)_ProtocolMappingSection.LockAllElementsExcept;
			}
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public bool LockItem {
			get {
				return _ProtocolMappingSection.LockItem;
			}
			set {
				// Passes the flag straight to the framework section, which decides how the lock
				// takes effect.
				_ProtocolMappingSection.LockItem = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public ElementInformation ElementInformation {
			get {
				return (ElementInformation)_ProtocolMappingSection.ElementInformation;
			}
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.Configuration CurrentConfiguration {
			get {
				return (VallaRel.Configuration.Configuration)_ProtocolMappingSection.CurrentConfiguration;
			}
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public bool IsReadOnly() {
			return _ProtocolMappingSection.IsReadOnly();
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public override bool Equals(object compareTo) {
			// Unwraps the argument first, so comparing with either a wrapper or a framework object
			// reaches the framework's Equals.
			return _ProtocolMappingSection.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public bool Equals(ClrObject compareTo) {
			return _ProtocolMappingSection.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public override int GetHashCode() {
			return _ProtocolMappingSection.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public override string ToString() {
			return _ProtocolMappingSection.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public ConfigurationSection AsConfigurationSection() {
			// Returns the same held section under the base ConfigurationSection wrapper; the
			// reverse direction is the ConfigurationSection constructor.
			return ClrUtils.Wrap<ConfigurationSection>(_ProtocolMappingSection);
		}

		#region IClrObject Members
		[System.Runtime.InteropServices.DispId(15)]
		public new Type GetType() {
			// Reports the held framework section's runtime type, while GetWrappedType reports this
			// wrapper's own type.
			return (Type)_ProtocolMappingSection.GetType();
		}
		[System.Runtime.InteropServices.DispId(16)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(17)]
		public object Unwrap() {
			return _ProtocolMappingSection;
		}
		[System.Runtime.InteropServices.DispId(18)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_ProtocolMappingSection);
		}
		[System.Runtime.InteropServices.DispId(19)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_ProtocolMappingSection);
		}
		#endregion
	}
}
