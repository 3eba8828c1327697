/*
 * Wraps one System.Configuration.ProtectedConfigurationSection so VallaRel code can use it as a
 * VallaRel object, with every property and method forwarding to the single instance held in the
 * private field. Objects come in through the constructors or the implicit conversions from the
 * framework type or from ClrObject. They go back out through the reverse conversions, Unwrap,
 * AsPointer and AsClrObject. Nested framework objects, such as the provider list and the lock
 * collections, are returned by casting them to their VallaRel wrapper types, so each read builds a
 * new wrapper over the framework's own object. Every conversion maps null to null rather than to a
 * wrapper around null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using CLB = VallaRel.Collections;
using Cfg = System.Configuration;
using VallaRel.Configuration;
namespace VallaRel.Configuration
{
	public class ProtectedConfigurationSection : IClrObject
	{
		#region GlobalFields
		/// <summary>
		/// This field is the only state. No member checks it for null, so a wrapper built around
		/// null throws NullReferenceException on its first property or method call.
		/// </summary>
		private System.Configuration.ProtectedConfigurationSection _ProtectedConfigurationSection;
		#endregion GlobalFields
		#region Constructors and constructorRelatedMethods
		/// <summary>
		/// The reference is stored as given, so changes made through the wrapper and through the
		/// original framework object affect the same section.
		/// </summary>
		public ProtectedConfigurationSection(global::System.Configuration.ProtectedConfigurationSection protectedConfigurationSection)
		{
			_ProtectedConfigurationSection = protectedConfigurationSection;
		}
		/// <summary>
		/// Builds a new framework section with its default values, not one loaded from a
		/// configuration file.
		/// </summary>
		public ProtectedConfigurationSection()
		{
			_ProtectedConfigurationSection = new global::System.Configuration.ProtectedConfigurationSection();
		}
		/// <summary>
		/// ClrUtils.UnWrap recovers the framework object from a base ConfigurationSection wrapper,
		/// and the chained constructor then stores it.
		/// </summary>
		public ProtectedConfigurationSection(VallaRel.Configuration.ConfigurationSection configurationsection) : this((global::System.Configuration.ProtectedConfigurationSection)VallaRel.Common.ClrUtils.UnWrap<global::System.Configuration.ProtectedConfigurationSection>(configurationsection))
		{
		}
		/// <summary>
		/// A null framework section yields a null wrapper, so a framework property that returns
		/// null reaches VallaRel callers as null and not as a wrapper that would fail later.
		/// </summary>
		public static implicit operator ProtectedConfigurationSection(System.Configuration.ProtectedConfigurationSection protectedConfigurationSection)
		{
			if(System.Object.ReferenceEquals(protectedConfigurationSection, default(System.Configuration.ProtectedConfigurationSection)))                                                                           
			{
			    return default(ProtectedConfigurationSection);
			}
			return new VallaRel.Configuration.ProtectedConfigurationSection(protectedConfigurationSection);
		}
		/// <summary>
		/// This returns the stored instance itself. Converting a wrapper to the framework type and
		/// back therefore gives a different wrapper around the same section.
		/// </summary>
		public static implicit operator global::System.Configuration.ProtectedConfigurationSection(ProtectedConfigurationSection protectedConfigurationSection)
		{
			if(System.Object.ReferenceEquals(protectedConfigurationSection, default(VallaRel.Configuration.ProtectedConfigurationSection)))
			{
			    return default(global::System.Configuration.ProtectedConfigurationSection);
			}
			return protectedConfigurationSection._ProtectedConfigurationSection;
		}
		/// <summary>
		/// The null test uses ClrObject's own == operator. A non-null value is unwrapped through
		/// ClrUtils.UnwrapObject and cast to the framework section type.
		/// </summary>
		public static implicit operator ProtectedConfigurationSection(VallaRel.ClrObject rObject)
		{
			if(!(rObject == (VallaRel.ClrObject)null))                                                                           
			{
			    return new VallaRel.Configuration.ProtectedConfigurationSection((global::System.Configuration.ProtectedConfigurationSection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return default(ProtectedConfigurationSection);
		}
		/// <summary>
		/// This conversion accepts a null wrapper and yields null. The AsClrObject method does the
		/// same conversion but can only be called on a live wrapper.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(ProtectedConfigurationSection protectedConfigurationSection)
		{
			if(System.Object.ReferenceEquals(protectedConfigurationSection, default(VallaRel.Configuration.ProtectedConfigurationSection)))
			{
			    return default(VallaRel.ClrObject);
			}
			return VallaRel.Common.ClrUtils.AsClrObject(protectedConfigurationSection._ProtectedConfigurationSection);
		}
		#endregion Constructors and constructorRelatedMethods
		#region Properties
		/// <summary>
		/// DispId gives each member a fixed dispatch identifier for late-bound IDispatch callers.
		/// Numbers run 0 to 20 in this class and must stay unique, because callers may bind to
		/// them.
		/// </summary>
		[DispId(0)]
		public VallaRel.Configuration.ProviderSettingsCollection Providers { get
		{
			// The cast runs ProviderSettingsCollection's implicit conversion, so each read returns
			// a fresh wrapper. Adding or removing entries through it changes this section's
			// provider list.
			return(VallaRel.Configuration.ProviderSettingsCollection)_ProtectedConfigurationSection.Providers;
		}}
		[DispId(1)]
		public System.String DefaultProvider { get
		{
			return _ProtectedConfigurationSection.DefaultProvider;
		} set
		{
			// The name is written straight into the framework section. Nothing here checks that it
			// matches an entry in Providers.
			_ProtectedConfigurationSection.DefaultProvider = value;
		}}
		[DispId(2)]
		public VallaRel.Configuration.SectionInformation SectionInformation { get
		{
			// Converted through the SectionInformation wrapper type, so a null from the framework
			// comes back as whatever that conversion yields.
			return(VallaRel.Configuration.SectionInformation)_ProtectedConfigurationSection.SectionInformation;
		}}
		[DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get
		{
			return(VallaRel.Configuration.ConfigurationLockCollection)_ProtectedConfigurationSection.LockAttributes;
		}}
		[DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get
		{
			return(VallaRel.Configuration.ConfigurationLockCollection)_ProtectedConfigurationSection.LockAllAttributesExcept;
		}}
		[DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements { get
		{
			return(VallaRel.Configuration.ConfigurationLockCollection)_ProtectedConfigurationSection.LockElements;
		}}
		[DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get
		{
			return(VallaRel.Configuration.ConfigurationLockCollection)_ProtectedConfigurationSection.LockAllElementsExcept;
		}}
		/// <summary>
		/// The setter writes through to the framework section, which applies its own locking rules.
		/// </summary>
		[DispId(7)]
		public System.Boolean LockItem { get
		{
			return _ProtectedConfigurationSection.LockItem;
		} set
		{
			_ProtectedConfigurationSection.LockItem = value;
		}}
		[DispId(8)]
		public VallaRel.Configuration.ElementInformation ElementInformation { get
		{
			return(VallaRel.Configuration.ElementInformation)_ProtectedConfigurationSection.ElementInformation;
		}}
		[DispId(9)]
		public VallaRel.Configuration.Configuration CurrentConfiguration { get
		{
			return(VallaRel.Configuration.Configuration)_ProtectedConfigurationSection.CurrentConfiguration;
		}}
		#endregion Properties
		#region Methods
		[DispId(10)]
		public System.Boolean IsReadOnly()
		{
			return _ProtectedConfigurationSection.IsReadOnly();
		}
		[DispId(11)]
		public override System.Boolean Equals(System.Object compareTo)
		{
			// The argument goes through ClrUtils.UnwrapObject before the framework object's own
			// Equals runs. This way a wrapper argument is compared by what ClrUtils unwraps from
			// it.
			return _ProtectedConfigurationSection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		[DispId(12)]
		public System.Boolean Equals(VallaRel.ClrObject compareTo)
		{
			return _ProtectedConfigurationSection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		[DispId(13)]
		public override System.Int32 GetHashCode()
		{
			// The hash code comes from the wrapped section, in line with Equals, which also defers
			// to it.
			return _ProtectedConfigurationSection.GetHashCode();
		}
		[DispId(14)]
		public override System.String ToString()
		{
			return _ProtectedConfigurationSection.ToString();
		}
		[DispId(15)]
		public VallaRel.Configuration.ConfigurationSection AsConfigurationSection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSection>(_ProtectedConfigurationSection);
		}
		[DispId(16)]
		public Type GetType()
		{
			return (global::System.Type)_ProtectedConfigurationSection.GetType();
		}
		[DispId(17)]
		public Type GetWrappedType()
		{
			// base.GetType() resolves to object.GetType, so this returns the runtime type of the
			// VallaRel wrapper itself.
			return (global::System.Type)base.GetType();
		}
		[DispId(18)]
		public object Unwrap()
		{
			// Returns the live framework instance by reference, so callers can change the section
			// without going through the wrapper.
			return _ProtectedConfigurationSection;
		}
		[DispId(19)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_ProtectedConfigurationSection);
		}
		[DispId(20)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ProtectedConfigurationSection);
		}
		#endregion Methods
	}
}
