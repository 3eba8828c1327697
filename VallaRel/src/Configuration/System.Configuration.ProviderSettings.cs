/*
 * Wraps one System.Configuration.ProviderSettings, a named provider entry with a type and a set of
 * extra parameters. Every property and method forwards to the single framework instance kept in
 * the private field. The implicit conversions to and from the framework type let
 * ProviderSettingsCollection pass entries in and out of its wrapped collection. Each conversion
 * turns null into null. The Parameters collection and the lock collections are wrapped afresh on
 * every read, while Name and Type pass strings through unchanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using VallaRel.Common;
using CLB = VallaRel.Collections;
using Cfg = System.Configuration;
using CSS = VallaRel.Collections.Specialized;
using VallaRel.Configuration;
namespace VallaRel.Configuration
{
	public class ProviderSettings : IClrObject
	{
		#region GlobalFields
		/// <summary>
		/// This field is the only state. It is used unchecked, so a wrapper around null throws
		/// NullReferenceException from any member.
		/// </summary>
		private System.Configuration.ProviderSettings _ProviderSettings;
		#endregion GlobalFields
		#region Constructors and constructorRelatedMethods
		public ProviderSettings(global::System.Configuration.ProviderSettings providerSettings)
		{
			// Stores the reference without copying, so a ProviderSettings taken from a collection
			// and changed here also changes that collection's entry.
			_ProviderSettings = providerSettings;
		}
		public ProviderSettings()
		{
			// Creates a framework entry with no name or type set. These must be assigned through
			// Name and Type before the entry is useful in a collection keyed by name.
			_ProviderSettings = new global::System.Configuration.ProviderSettings();
		}
		public ProviderSettings(System.String name, System.String type)
		{
			// The name and type strings go directly to the framework constructor. Any validation
			// they get is the framework's.
			_ProviderSettings = new global::System.Configuration.ProviderSettings(name, type);
		}
		/// <summary>
		/// ClrUtils.UnWrap extracts the framework object from a base ConfigurationElement wrapper,
		/// and the chained constructor then stores it.
		/// </summary>
		public ProviderSettings(VallaRel.Configuration.ConfigurationElement configurationelement) : this((global::System.Configuration.ProviderSettings)VallaRel.Common.ClrUtils.UnWrap<global::System.Configuration.ProviderSettings>(configurationelement))
		{
		}
		public static implicit operator ProviderSettings(System.Configuration.ProviderSettings providerSettings)
		{
			// Null in gives null out. ProviderSettingsCollection relies on this conversion, so a
			// missing key there surfaces as null and not as an empty wrapper.
			if(System.Object.ReferenceEquals(providerSettings, default(System.Configuration.ProviderSettings)))                                                                           
			{
			    return default(ProviderSettings);
			}
			return new VallaRel.Configuration.ProviderSettings(providerSettings);
		}
		public static implicit operator global::System.Configuration.ProviderSettings(ProviderSettings providerSettings)
		{
			if(System.Object.ReferenceEquals(providerSettings, default(VallaRel.Configuration.ProviderSettings)))
			{
			    return default(global::System.Configuration.ProviderSettings);
			}
			// Returns the stored instance. ProviderSettingsCollection.Add and its index setter use
			// this conversion, so the collection receives this very object.
			return providerSettings._ProviderSettings;
		}
		public static implicit operator ProviderSettings(VallaRel.ClrObject rObject)
		{
			// The null test relies on ClrObject's == operator. Otherwise the value is unwrapped
			// and cast to the framework ProviderSettings type.
			if(!(rObject == (VallaRel.ClrObject)null))                                                                           
			{
			    return new VallaRel.Configuration.ProviderSettings((global::System.Configuration.ProviderSettings)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return default(ProviderSettings);
		}
		public static implicit operator VallaRel.ClrObject(ProviderSettings providerSettings)
		{
			if(System.Object.ReferenceEquals(providerSettings, default(VallaRel.Configuration.ProviderSettings)))
			{
			    return default(VallaRel.ClrObject);
			}
			return VallaRel.Common.ClrUtils.AsClrObject(providerSettings._ProviderSettings);
		}
		#endregion Constructors and constructorRelatedMethods
		#region Properties
		/// <summary>
		/// Dispatch ids here run from 0 to 20 and must stay unique within the class, since
		/// late-bound callers use them.
		/// </summary>
		[DispId(0)]
		public System.String Name { get
		{
			return _ProviderSettings.Name;
		} set
		{
			// The setter writes to the framework entry. Renaming an entry that is already in a
			// collection changes the name its key lookup sees only as far as the framework updates
			// it.
			_ProviderSettings.Name = value;
		}}
		[DispId(1)]
		public System.String Type { get
		{
			return _ProviderSettings.Type;
		} set
		{
			_ProviderSettings.Type = value;
		}}
		[DispId(2)]
		public VallaRel.Collections.Specialized.NameValueCollection Parameters { get
		{
			// Each read wraps the framework's parameter collection anew. Adding or removing
			// parameters through it changes this entry's stored parameters.
			return(VallaRel.Collections.Specialized.NameValueCollection)_ProviderSettings.Parameters;
		}}
		[DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get
		{
			return(VallaRel.Configuration.ConfigurationLockCollection)_ProviderSettings.LockAttributes;
		}}
		[DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get
		{
			return(VallaRel.Configuration.ConfigurationLockCollection)_ProviderSettings.LockAllAttributesExcept;
		}}
		[DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements { get
		{
			return(VallaRel.Configuration.ConfigurationLockCollection)_ProviderSettings.LockElements;
		}}
		[DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get
		{
			return(VallaRel.Configuration.ConfigurationLockCollection)_ProviderSettings.LockAllElementsExcept;
		}}
		[DispId(7)]
		public System.Boolean LockItem { get
		{
			return _ProviderSettings.LockItem;
		} set
		{
			_ProviderSettings.LockItem = value;
		}}
		[DispId(8)]
		public VallaRel.Configuration.ElementInformation ElementInformation { get
		{
			return(VallaRel.Configuration.ElementInformation)_ProviderSettings.ElementInformation;
		}}
		[DispId(9)]
		public VallaRel.Configuration.Configuration CurrentConfiguration { get
		{
			return(VallaRel.Configuration.Configuration)_ProviderSettings.CurrentConfiguration;
		}}
		#endregion Properties
		#region Methods
		[DispId(10)]
		public System.Boolean IsReadOnly()
		{
			return _ProviderSettings.IsReadOnly();
		}
		[DispId(11)]
		public override System.Boolean Equals(System.Object compareTo)
		{
			// The argument is unwrapped through ClrUtils.UnwrapObject before being compared with
			// the framework entry's own Equals.
			return _ProviderSettings.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		[DispId(12)]
		public System.Boolean Equals(VallaRel.ClrObject compareTo)
		{
			return _ProviderSettings.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		[DispId(13)]
		public override System.Int32 GetHashCode()
		{
			// The hash code is the wrapped entry's, kept in step with Equals.
			return _ProviderSettings.GetHashCode();
		}
		[DispId(14)]
		public override System.String ToString()
		{
			return _ProviderSettings.ToString();
		}
		[DispId(15)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			// Gives the same entry under the base ConfigurationElement wrapper type, without
			// creating a new framework object.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_ProviderSettings);
		}
		[DispId(16)]
		public Type GetType()
		{
			// Hides object.GetType and returns the runtime type of the wrapped framework entry.
			return (global::System.Type)_ProviderSettings.GetType();
		}
		[DispId(17)]
		public Type GetWrappedType()
		{
			// Through base this reaches object.GetType and returns the runtime type of the
			// VallaRel wrapper.
			return (global::System.Type)base.GetType();
		}
		[DispId(18)]
		public object Unwrap()
		{
			// The live framework entry is returned by reference.
			return _ProviderSettings;
		}
		[DispId(19)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_ProviderSettings);
		}
		[DispId(20)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ProviderSettings);
		}
		#endregion Methods
	}
}
