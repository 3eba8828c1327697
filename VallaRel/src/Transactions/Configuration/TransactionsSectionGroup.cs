/*
 * Wraps the framework's System.Transactions TransactionsSectionGroup, the configuration group that
 * contains the default settings and machine settings sections, and adds a helper that fetches that
 * group from a configuration. Group members forward to the one wrapped framework group. The
 * DefaultSettings and MachineSettings properties cast the framework sections into the two section
 * wrappers, so callers can go from the group to either section's values. As with the section
 * wrappers, implicit operators convert to and from the framework type and ClrObject, mapping null
 * to null.
 */
#pragma warning disable 108

using System;
using VallaRel.Configuration;

namespace VallaRel.Transactions.Configuration
{
	public class TransactionsSectionGroup : IClrObject
	{
		/// <summary>
		/// The single wrapped group. Each member dereferences it, so a null group makes them throw
		/// NullReferenceException.
		/// </summary>
		private global::System.Transactions.Configuration.TransactionsSectionGroup _TransactionsSectionGroup;

		public TransactionsSectionGroup(global::System.Transactions.Configuration.TransactionsSectionGroup transactionsSectionGroup)
		{
			_TransactionsSectionGroup = transactionsSectionGroup;
		}

		public TransactionsSectionGroup()
		{
			_TransactionsSectionGroup = new global::System.Transactions.Configuration.TransactionsSectionGroup();
		}

		public TransactionsSectionGroup(ConfigurationSectionGroup configurationsectiongroup)
			: this(global::VallaRel.Common.ClrUtils.UnWrap<global::System.Transactions.Configuration.TransactionsSectionGroup>(configurationsectiongroup))
		{
		}

		public static implicit operator TransactionsSectionGroup(global::System.Transactions.Configuration.TransactionsSectionGroup transactionsSectionGroup)
		{
			if (transactionsSectionGroup == null)
			{
				return null;
			}
			return new TransactionsSectionGroup(transactionsSectionGroup);
		}

		public static implicit operator global::System.Transactions.Configuration.TransactionsSectionGroup(TransactionsSectionGroup transactionsSectionGroup)
		{
			if (transactionsSectionGroup != null)
			{
				return transactionsSectionGroup._TransactionsSectionGroup;
			}
			return null;
		}

		public static implicit operator TransactionsSectionGroup(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				return new TransactionsSectionGroup((global::System.Transactions.Configuration.TransactionsSectionGroup)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(TransactionsSectionGroup transactionsSectionGroup)
		{
			if (transactionsSectionGroup != null)
			{
				return global::VallaRel.Common.ClrUtils.AsClrObject(transactionsSectionGroup._TransactionsSectionGroup);
			}
			return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public DefaultSettingsSection DefaultSettings => (DefaultSettingsSection)_TransactionsSectionGroup.DefaultSettings;

		[System.Runtime.InteropServices.DispId(1)]
		public MachineSettingsSection MachineSettings => (MachineSettingsSection)_TransactionsSectionGroup.MachineSettings;

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsDeclared => _TransactionsSectionGroup.IsDeclared;

		[System.Runtime.InteropServices.DispId(3)]
		public bool IsDeclarationRequired => _TransactionsSectionGroup.IsDeclarationRequired;

		[System.Runtime.InteropServices.DispId(4)]
		public string SectionGroupName => _TransactionsSectionGroup.SectionGroupName;

		[System.Runtime.InteropServices.DispId(5)]
		public string Name => _TransactionsSectionGroup.Name;

		[System.Runtime.InteropServices.DispId(6)]
		public string Type
		{
			get
			{
			return _TransactionsSectionGroup.Type;
			}
			set
			{
			_TransactionsSectionGroup.Type = value;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public ConfigurationSectionCollection Sections => _TransactionsSectionGroup.Sections;

		[System.Runtime.InteropServices.DispId(8)]
		public ConfigurationSectionGroupCollection SectionGroups => _TransactionsSectionGroup.SectionGroups;

		[System.Runtime.InteropServices.DispId(9)]
		public void ForceDeclaration()
		{
			// The framework's parameterless overload forces the declaration, the same as passing
			// true to the overload below.
			_TransactionsSectionGroup.ForceDeclaration();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void ForceDeclaration(bool force)
		{
			_TransactionsSectionGroup.ForceDeclaration(force);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override string ToString()
		{
			return _TransactionsSectionGroup.ToString();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument through ClrUtils.UnwrapObject, so equality is the framework
			// group's Equals checked against that result.
			return _TransactionsSectionGroup.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public bool Equals(ClrObject obj)
		{
			return _TransactionsSectionGroup.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(14)]
		public override int GetHashCode()
		{
			return _TransactionsSectionGroup.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public ConfigurationSectionGroup AsConfigurationSectionGroup()
		{
			// Exposes the same framework group through its base ConfigurationSectionGroup wrapper.
			return global::VallaRel.Common.ClrUtils.Wrap<ConfigurationSectionGroup>(_TransactionsSectionGroup);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public Type GetType()
		{
			return (Type)_TransactionsSectionGroup.GetType();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public Type GetWrappedType()
		{
			// Unlike GetType above, which names the framework group's type, this returns the type
			// of the wrapper itself through object.GetType.
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public object Unwrap()
		{
			return _TransactionsSectionGroup;
		}

		[System.Runtime.InteropServices.DispId(19)]
		public IntPtr AsPointer()
		{
			return global::VallaRel.Common.ClrUtils.AsPointer(_TransactionsSectionGroup);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public ClrObject AsClrObject()
		{
			return global::VallaRel.Common.ClrUtils.AsClrObject(_TransactionsSectionGroup);
		}
	}

    /// <summary>
    /// Holds no state; an instance is needed only to call GetSectionGroup.
    /// </summary>
    public class TransactionsSectionGroupHelper
    {
		[System.Runtime.InteropServices.DispId(0)]
		public TransactionsSectionGroup GetSectionGroup(VallaRel.Configuration.Configuration config)
		{
			// The VallaRel Configuration is passed where the framework expects its own
			// Configuration, relying on a conversion between the two. The cast wraps the framework
			// group that comes back, and null stays null.
			return (TransactionsSectionGroup)global::System.Transactions.Configuration.TransactionsSectionGroup.GetSectionGroup(config);
		}
    }
}
