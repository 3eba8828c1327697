/*
 * Wraps a System.Configuration.AppSettingsSection behind numbered dispatch members that forward
 * reads, setters and calls to one inner section. The wrapper can hold a raw section, a fresh empty
 * section, or a base-typed ConfigurationSection that ClrUtils.UnWrap narrows to the app settings
 * type. AsConfigurationSection goes the other way and wraps the same inner object as its base
 * type. Implicit conversions to and from the raw section and ClrObject map null to null.
 */
using System;
using System.Configuration;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Configuration
{
	public class AppSettingsSection : IClrObject
	{
		/// <summary>
		/// This holds a reference, not a copy, so writes through File and LockItem reach every
		/// other holder of the same section.
		/// </summary>
		private System.Configuration.AppSettingsSection _AppSettingsSection;

		public AppSettingsSection(System.Configuration.AppSettingsSection appSettingsSection)
		{
			_AppSettingsSection = appSettingsSection;
		}

		public AppSettingsSection()
		{
			_AppSettingsSection = new System.Configuration.AppSettingsSection();
		}

        /// <summary>
        /// Chains to the raw-section constructor, which stores whatever ClrUtils.UnWrap returns as
        /// the inner field.
        /// </summary>
        public AppSettingsSection(ConfigurationSection configurationsection)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.AppSettingsSection>(configurationsection))
        {
        }

		public static implicit operator AppSettingsSection(System.Configuration.AppSettingsSection appSettingsSection)
		{
			return (appSettingsSection != null) ? new AppSettingsSection(appSettingsSection) : null;
		}

		public static implicit operator System.Configuration.AppSettingsSection(AppSettingsSection appSettingsSection)
		{
			return (appSettingsSection == null) ? null : appSettingsSection._AppSettingsSection;
		}

		public static implicit operator AppSettingsSection(ClrObject rObject)
		{	
			return (null == rObject) ? null : new AppSettingsSection((System.Configuration.AppSettingsSection)ClrUtils.UnwrapObject(rObject));
		}
		
		public static implicit operator ClrObject (AppSettingsSection appSettingsSection)
		{	
			return (appSettingsSection == null) ? null : ClrUtils.AsClrObject(appSettingsSection._AppSettingsSection); 
		}

		/// <summary>
		/// The declared type resolves to the KeyValueConfigurationCollection wrapper in this
		/// namespace. Each read therefore goes through that wrapper's implicit conversion and
		/// returns a new wrapper over the live collection, or null if the section returns null.
		/// </summary>
		[DispId(0)]
		public KeyValueConfigurationCollection Settings
		{
			get { return _AppSettingsSection.Settings; }
		}

		[DispId(1)]
		public String File
		{
			get { return _AppSettingsSection.File; }
			set { _AppSettingsSection.File = value; }
		}

		[DispId(2)]
		public SectionInformation SectionInformation
		{
			get { return _AppSettingsSection.SectionInformation; }
		}

		[DispId(3)]
		public ConfigurationLockCollection LockAttributes
		{
			get { return _AppSettingsSection.LockAttributes; }
		}

		[DispId(4)]
		public ConfigurationLockCollection LockAllAttributesExcept
		{
			get { return _AppSettingsSection.LockAllAttributesExcept; }
		}

		[DispId(5)]
		public ConfigurationLockCollection LockElements
		{
			get { return _AppSettingsSection.LockElements; }
		}

		[DispId(6)]
		public ConfigurationLockCollection LockAllElementsExcept
		{
			get { return _AppSettingsSection.LockAllElementsExcept; }
		}

		[DispId(7)]
		public Boolean LockItem
		{
			get { return _AppSettingsSection.LockItem; }
			set { _AppSettingsSection.LockItem = value; }
		}

		[DispId(8)]
		public ElementInformation ElementInformation
		{
			get { return _AppSettingsSection.ElementInformation; }
		}

		[DispId(9)]
		public Configuration CurrentConfiguration
		{
			get { return _AppSettingsSection.CurrentConfiguration; }
		}

		[DispId(10)]
		public Boolean IsReadOnly()
		{
			return _AppSettingsSection.IsReadOnly();
		}

		[DispId(11)]
		public override Boolean Equals(Object compareTo)
		{
			return _AppSettingsSection.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(12)]
		public Boolean Equals(ClrObject compareTo)
		{
			return _AppSettingsSection.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(13)]
		public override Int32 GetHashCode()
		{
			return _AppSettingsSection.GetHashCode();
		}

		[DispId(14)]
		public override String ToString()
		{
			return _AppSettingsSection.ToString();
		}

		/// <summary>
		/// Gives a base-typed view of the same inner section via ClrUtils.Wrap. The
		/// ConfigurationSection constructor above narrows such a value back to this type.
		/// </summary>
		[DispId (15)]
		public ConfigurationSection AsConfigurationSection()
		{
			return ClrUtils.Wrap <ConfigurationSection >(_AppSettingsSection);
		}

		[DispId (16)]
		public new Type GetType()
		{
			return _AppSettingsSection.GetType();
		}

		/// <summary>
		/// base.GetType() is object.GetType, so this returns the wrapper class itself, while
		/// GetType above reports the inner section's runtime type.
		/// </summary>
		[DispId(17)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(18)]
		public Object Unwrap()
		{
			return _AppSettingsSection;
		}

		[DispId(19)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AppSettingsSection);
		}

		[DispId(20)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AppSettingsSection);
		}
	}
}
