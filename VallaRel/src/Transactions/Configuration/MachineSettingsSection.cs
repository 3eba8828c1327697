/*
 * Wraps the framework's System.Transactions MachineSettingsSection, whose one setting is
 * MaxTimeout, the machine-wide upper limit on transaction timeouts. It exposes that setting and
 * the common ConfigurationSection members through numbered dispatch members. It can be built in
 * the same three ways as the default settings section: around an existing framework section,
 * around a new one, or from a ConfigurationSection wrapper. The implicit operators convert between
 * the wrapper, the framework type and ClrObject with null mapping to null, and every member
 * forwards to the one wrapped section without caching.
 */
#pragma warning disable 108

using System;
using VallaRel.Configuration;

namespace VallaRel.Transactions.Configuration
{
	public class MachineSettingsSection : IClrObject
	{
		/// <summary>
		/// Holds the framework section and is never reassigned after construction. A null value
		/// makes each forwarding member throw NullReferenceException.
		/// </summary>
		private global::System.Transactions.Configuration.MachineSettingsSection _MachineSettingsSection;

		public MachineSettingsSection(global::System.Transactions.Configuration.MachineSettingsSection machineSettingsSection)
		{
			_MachineSettingsSection = machineSettingsSection;
		}

		public MachineSettingsSection()
		{
			_MachineSettingsSection = new global::System.Transactions.Configuration.MachineSettingsSection();
		}

		public MachineSettingsSection(ConfigurationSection configurationsection)
			: this(global::VallaRel.Common.ClrUtils.UnWrap<global::System.Transactions.Configuration.MachineSettingsSection>(configurationsection))
		{
		}

		public static implicit operator MachineSettingsSection(global::System.Transactions.Configuration.MachineSettingsSection machineSettingsSection)
		{
			if (machineSettingsSection == null)
			{
				return null;
			}
			return new MachineSettingsSection(machineSettingsSection);
		}

		public static implicit operator global::System.Transactions.Configuration.MachineSettingsSection(MachineSettingsSection machineSettingsSection)
		{
			if (machineSettingsSection != null)
			{
				return machineSettingsSection._MachineSettingsSection;
			}
			return null;
		}

		public static implicit operator MachineSettingsSection(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				// The cast throws InvalidCastException if the ClrObject holds some other kind of
				// object.
				return new MachineSettingsSection((global::System.Transactions.Configuration.MachineSettingsSection)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(MachineSettingsSection machineSettingsSection)
		{
			if (machineSettingsSection != null)
			{
				return global::VallaRel.Common.ClrUtils.AsClrObject(machineSettingsSection._MachineSettingsSection);
			}
			return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public TimeSpan MaxTimeout
		{
			get
			{
				return _MachineSettingsSection.MaxTimeout;
			}
			set
			{
				// MaxTimeout caps the Timeout set in the default settings section. The setter
				// writes directly to the framework section and does no checking of its own.
				_MachineSettingsSection.MaxTimeout = value;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public SectionInformation SectionInformation => (SectionInformation)_MachineSettingsSection.SectionInformation;

		[System.Runtime.InteropServices.DispId(2)]
		public ConfigurationLockCollection LockAttributes => _MachineSettingsSection.LockAttributes;

		[System.Runtime.InteropServices.DispId(3)]
		public ConfigurationLockCollection LockAllAttributesExcept => _MachineSettingsSection.LockAllAttributesExcept;

		[System.Runtime.InteropServices.DispId(4)]
		public ConfigurationLockCollection LockElements => _MachineSettingsSection.LockElements;

		[System.Runtime.InteropServices.DispId(5)]
		public ConfigurationLockCollection LockAllElementsExcept => _MachineSettingsSection.LockAllElementsExcept;

		[System.Runtime.InteropServices.DispId(6)]
		public bool LockItem
		{
			get
			{
				return _MachineSettingsSection.LockItem;
			}
			set
			{
				_MachineSettingsSection.LockItem = value;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public ElementInformation ElementInformation => (ElementInformation)_MachineSettingsSection.ElementInformation;

		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.Configuration CurrentConfiguration => (VallaRel.Configuration.Configuration)_MachineSettingsSection.CurrentConfiguration;

		[System.Runtime.InteropServices.DispId(9)]
		public bool IsReadOnly()
		{
			// Asks the framework section; the setters on this wrapper do not consult it.
			return _MachineSettingsSection.IsReadOnly();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public override bool Equals(object compareTo)
		{
			// Unwraps the argument with ClrUtils.UnwrapObject before delegating, so the framework
			// section's Equals decides equality.
			return _MachineSettingsSection.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(11)]
		public bool Equals(ClrObject compareTo)
		{
			return _MachineSettingsSection.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(12)]
		public override int GetHashCode()
		{
			return _MachineSettingsSection.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public override string ToString()
		{
			return _MachineSettingsSection.ToString();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public ConfigurationSection AsConfigurationSection()
		{
			return global::VallaRel.Common.ClrUtils.Wrap<ConfigurationSection>(_MachineSettingsSection);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public Type GetType()
		{
			// Returns the wrapped section's type. GetWrappedType reaches object.GetType through
			// base and so returns this wrapper's own type.
			return (Type)_MachineSettingsSection.GetType();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public object Unwrap()
		{
			return _MachineSettingsSection;
		}

		[System.Runtime.InteropServices.DispId(18)]
		public IntPtr AsPointer()
		{
			// ClrUtils builds the pointer and ClrObject forms from the framework section, not from
			// this wrapper.
			return global::VallaRel.Common.ClrUtils.AsPointer(_MachineSettingsSection);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public ClrObject AsClrObject()
		{
			return global::VallaRel.Common.ClrUtils.AsClrObject(_MachineSettingsSection);
		}
	}
}
