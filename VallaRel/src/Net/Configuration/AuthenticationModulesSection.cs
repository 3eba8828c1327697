/*
 * Exposes a framework authentication modules section to script and COM hosts by holding one
 * section object and forwarding each member to it, with fixed DispIds for late-bound calls.
 * Implicit operators move between this wrapper, the framework section and host objects, mapping
 * null to null each way. The AuthenticationModules property hands out a collection wrapper over
 * the section's own list, so reads and edits pass through to the same framework objects, and the
 * wrapper itself keeps no other state.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using Configuration = System.Configuration;
using NetConfiguration = System.Net.Configuration;
using Specialized = System.Collections.Specialized;

namespace VallaRel.Net.Configuration
{
	/// <summary>
	/// Wraps the framework authentication modules configuration section for COM hosts.
	/// </summary>
	public class AuthenticationModulesSection : IClrObject
	{
		/// <summary>
		/// The only state; every member reads it without a null check, so a wrapper built around a
		/// null section throws on first member access.
		/// </summary>
		private NetConfiguration.AuthenticationModulesSection _AuthenticationModulesSection;
		
		public AuthenticationModulesSection(NetConfiguration.AuthenticationModulesSection authenticationModulesSection)
		{
			_AuthenticationModulesSection = authenticationModulesSection;
		}
		
		/// <summary>
		/// Creates a section of its own, which no other wrapper shares until it is handed out
		/// through a conversion or Unwrap.
		/// </summary>
		public AuthenticationModulesSection()
		{
			_AuthenticationModulesSection = new NetConfiguration.AuthenticationModulesSection();
		}
		
		/// <summary>
		/// Unwraps a generic section wrapper and shares its framework section.
		/// </summary>
		public AuthenticationModulesSection(VallaRel.Configuration.ConfigurationSection configurationsection) : this(ClrUtils.UnWrap<NetConfiguration.AuthenticationModulesSection>(configurationsection))
		{
		}

		public static implicit operator AuthenticationModulesSection(NetConfiguration.AuthenticationModulesSection authenticationModulesSection)
		{
            // Each conversion builds a new wrapper, so == on two conversions of the same section
            // compares wrapper references and is false, while GetHashCode and ToString still agree
            // because they come from the section.
            if (authenticationModulesSection != null)
                return new AuthenticationModulesSection(authenticationModulesSection);
            return null;
		}

		public static implicit operator NetConfiguration.AuthenticationModulesSection(AuthenticationModulesSection authenticationModulesSection)
		{
            // Hands back the stored section itself, not a copy.
            if (authenticationModulesSection != null)
                return authenticationModulesSection._AuthenticationModulesSection;
            return null;
		}
		
		/// <summary>
		/// The cast throws if the host object does not hold an AuthenticationModulesSection.
		/// </summary>
		public static implicit operator AuthenticationModulesSection(ClrObject rObject)
		{
		    // A null host object gives null without unwrapping, so the cast below runs only on a
		    // real value.
		    if (rObject != (ClrObject)null)
		        return new AuthenticationModulesSection((NetConfiguration.AuthenticationModulesSection)ClrUtils.UnwrapObject(rObject));
            return null;
		}
		
		public static implicit operator ClrObject(AuthenticationModulesSection authenticationModulesSection)
		{
		    if (authenticationModulesSection != null)
		        return ClrUtils.AsClrObject(authenticationModulesSection._AuthenticationModulesSection);
            return null;
		}

		/// <summary>
		/// Each read creates a new collection wrapper over the section's own collection, so edits
		/// made through it change the section.
		/// </summary>
		[DispId(0)]
		public AuthenticationModuleElementCollection AuthenticationModules 
		{
			// The cast runs the collection wrapper's implicit operator, which yields null when the
			// section's collection is null.
			get { return (AuthenticationModuleElementCollection)_AuthenticationModulesSection.AuthenticationModules; }
		}

		[DispId(1)]
		public VallaRel.Configuration.SectionInformation SectionInformation 
		{
			get { return (VallaRel.Configuration.SectionInformation)_AuthenticationModulesSection.SectionInformation; }
		}

		[DispId(2)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes 
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_AuthenticationModulesSection.LockAttributes; }
		}

		[DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept 
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_AuthenticationModulesSection.LockAllAttributesExcept; }
		}

		[DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements 
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_AuthenticationModulesSection.LockElements; }
		}

		[DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept 
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_AuthenticationModulesSection.LockAllElementsExcept; }
		}

		[DispId(6)]
		public Boolean LockItem 
		{
			get { return _AuthenticationModulesSection.LockItem; }
			// Writes straight to the framework section; the wrapper keeps no copy of the flag.
			set { _AuthenticationModulesSection.LockItem = value; }
		}

		[DispId(7)]
		public VallaRel.Configuration.ElementInformation ElementInformation 
		{
			get { return (VallaRel.Configuration.ElementInformation)_AuthenticationModulesSection.ElementInformation; }
		}

		[DispId(8)]
		public VallaRel.Configuration.Configuration CurrentConfiguration 
		{
			get { return (VallaRel.Configuration.Configuration)_AuthenticationModulesSection.CurrentConfiguration; }
		}
		
		/// <summary>
		/// Reports the framework section's read-only state. Setters on a read-only section are
		/// rejected by the framework.
		/// </summary>
		[DispId(9)]
		public Boolean IsReadOnly()
		{
			return _AuthenticationModulesSection.IsReadOnly();
		}

		[DispId(10)]
		public override Boolean Equals(Object compareTo)
		{
			return _AuthenticationModulesSection.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(11)]
		public Boolean Equals(ClrObject compareTo)
		{
			return _AuthenticationModulesSection.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(12)]
		public override Int32 GetHashCode()
		{
			// Wrappers over the same section report the same hash code, in line with Equals, which
			// also delegates to the section.
			return _AuthenticationModulesSection.GetHashCode();
		}

		[DispId(13)]
		public override String ToString()
		{
			return _AuthenticationModulesSection.ToString();
		}

		/// <summary>
		/// Returns a generic section wrapper over the same framework object.
		/// </summary>
		[DispId(14)]
		public VallaRel.Configuration.ConfigurationSection AsConfigurationSection()
		{
			return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSection>(_AuthenticationModulesSection);
		}

		[DispId(15)]
		public VallaRel.Type GetType()
		{
			// Declared without override, so it hides object.GetType only for callers typed as this
			// wrapper; a call through an object reference still returns the wrapper's runtime
			// type.
			return _AuthenticationModulesSection.GetType();
		}

		[DispId(16)]
		public System.Type GetWrappedType()
		{
			// base.GetType is object.GetType, so this returns the AuthenticationModulesSection
			// wrapper type, not the framework section's type.
			return base.GetType();
		}

		[DispId(17)]
		public Object Unwrap()
		{
			return _AuthenticationModulesSection;
		}

		[DispId(18)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AuthenticationModulesSection);
		}
		
		[DispId(19)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AuthenticationModulesSection);
		}
	}
}
