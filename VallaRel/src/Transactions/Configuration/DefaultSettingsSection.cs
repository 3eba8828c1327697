/*
 * Wraps the framework's System.Transactions DefaultSettingsSection, the configuration section that
 * holds the default distributed transaction manager name and the transaction timeout. It exposes
 * those settings and the ConfigurationSection members through numbered dispatch members. The
 * wrapper can be built around an existing framework section, around a new one, or from a
 * ConfigurationSection wrapper; the four implicit operators then move it between the wrapper, the
 * framework type and ClrObject, turning null into null. Getters and setters forward straight to
 * the one wrapped section, so changes land on the framework object and anything else holding it
 * sees them.
 */
#pragma warning disable 108

using System;
using VallaRel.Configuration;

namespace VallaRel.Transactions.Configuration
{
	public class DefaultSettingsSection : IClrObject
	{
		/// <summary>
		/// This is the only state, and every member forwards to it, so a null section makes them
		/// throw NullReferenceException.
		/// </summary>
		private global::System.Transactions.Configuration.DefaultSettingsSection _DefaultSettingsSection;

		public DefaultSettingsSection(global::System.Transactions.Configuration.DefaultSettingsSection defaultSettingsSection)
		{
			_DefaultSettingsSection = defaultSettingsSection;
		}

		public DefaultSettingsSection()
		{
			// Creates and owns a new framework section instead of wrapping one taken from a loaded
			// configuration.
			_DefaultSettingsSection = new global::System.Transactions.Configuration.DefaultSettingsSection();
		}

		public DefaultSettingsSection(ConfigurationSection configurationsection)
			: this(global::VallaRel.Common.ClrUtils.UnWrap<global::System.Transactions.Configuration.DefaultSettingsSection>(configurationsection))
		{
		}

		public static implicit operator DefaultSettingsSection(global::System.Transactions.Configuration.DefaultSettingsSection defaultSettingsSection)
		{
			if (defaultSettingsSection == null)
			{
				return null;
			}
			return new DefaultSettingsSection(defaultSettingsSection);
		}

		public static implicit operator global::System.Transactions.Configuration.DefaultSettingsSection(DefaultSettingsSection defaultSettingsSection)
		{
			if (defaultSettingsSection != null)
			{
				return defaultSettingsSection._DefaultSettingsSection;
			}
			return null;
		}

		public static implicit operator DefaultSettingsSection(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				return new DefaultSettingsSection((global::System.Transactions.Configuration.DefaultSettingsSection)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(DefaultSettingsSection defaultSettingsSection)
		{
			if (defaultSettingsSection != null)
			{
				return global::VallaRel.Common.ClrUtils.AsClrObject(defaultSettingsSection._DefaultSettingsSection);
			}
			return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public string DistributedTransactionManagerName
		{
			get
			{
				return _DefaultSettingsSection.DistributedTransactionManagerName;
			}
			// Writes straight through with no IsReadOnly check here, so any rejection of the
			// change comes from the framework section itself.
			set
			{
				_DefaultSettingsSection.DistributedTransactionManagerName = value;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public TimeSpan Timeout
		{
			get
			{
				return _DefaultSettingsSection.Timeout;
			}
			set
			{
				_DefaultSettingsSection.Timeout = value;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public SectionInformation SectionInformation => (SectionInformation)_DefaultSettingsSection.SectionInformation;

		[System.Runtime.InteropServices.DispId(3)]
		public ConfigurationLockCollection LockAttributes => _DefaultSettingsSection.LockAttributes;

		[System.Runtime.InteropServices.DispId(4)]
		public ConfigurationLockCollection LockAllAttributesExcept => _DefaultSettingsSection.LockAllAttributesExcept;

		[System.Runtime.InteropServices.DispId(5)]
		public ConfigurationLockCollection LockElements => _DefaultSettingsSection.LockElements;

		[System.Runtime.InteropServices.DispId(6)]
		public ConfigurationLockCollection LockAllElementsExcept => _DefaultSettingsSection.LockAllElementsExcept;

		[System.Runtime.InteropServices.DispId(7)]
		public bool LockItem
		{
			get
			{
				return _DefaultSettingsSection.LockItem;
			}
			set
			{
				_DefaultSettingsSection.LockItem = value;
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		public ElementInformation ElementInformation => (ElementInformation)_DefaultSettingsSection.ElementInformation;

		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.Configuration CurrentConfiguration => (VallaRel.Configuration.Configuration)_DefaultSettingsSection.CurrentConfiguration;

		[System.Runtime.InteropServices.DispId(10)]
		public bool IsReadOnly()
		{
			return _DefaultSettingsSection.IsReadOnly();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object compareTo)
		{
			// Passes the argument through ClrUtils.UnwrapObject first, so the framework section is
			// compared with whatever that returns rather than with the wrapper object.
			return _DefaultSettingsSection.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject compareTo)
		{
			return _DefaultSettingsSection.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode()
		{
			// Delegates to the wrapped section so that hashing agrees with the Equals overloads
			// above.
			return _DefaultSettingsSection.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public override string ToString()
		{
			return _DefaultSettingsSection.ToString();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public ConfigurationSection AsConfigurationSection()
		{
			return global::VallaRel.Common.ClrUtils.Wrap<ConfigurationSection>(_DefaultSettingsSection);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public Type GetType()
		{
			// Reports the wrapped framework section's type rather than this wrapper's.
			// GetWrappedType below calls object.GetType through base and so reports the wrapper's
			// own type.
			return (Type)_DefaultSettingsSection.GetType();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public object Unwrap()
		{
			return _DefaultSettingsSection;
		}

		[System.Runtime.InteropServices.DispId(19)]
		public IntPtr AsPointer()
		{
			return global::VallaRel.Common.ClrUtils.AsPointer(_DefaultSettingsSection);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public ClrObject AsClrObject()
		{
			return global::VallaRel.Common.ClrUtils.AsClrObject(_DefaultSettingsSection);
		}
	}
}
