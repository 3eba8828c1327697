/*
 * Wraps one System.Configuration.ProtectedProviderSettings, the framework element holding a
 * provider list, and forwards each property and method to that single stored instance. Instances
 * come from the constructors or the implicit conversions from the framework type or from
 * ClrObject. The reverse conversions, Unwrap and AsClrObject hand the framework object back. Null
 * maps to null in every conversion, so absent framework values stay absent on the VallaRel side.
 * Lock collections and the provider list are returned as VallaRel wrappers built on each read.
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
	public class ProtectedProviderSettings : IClrObject
	{
		#region GlobalFields
		/// <summary>
		/// This field holds all the state. Members do not test it for null, so a wrapper created
		/// around null throws on first use.
		/// </summary>
		private System.Configuration.ProtectedProviderSettings _ProtectedProviderSettings;
		#endregion GlobalFields
		#region Constructors and constructorRelatedMethods
		public ProtectedProviderSettings(global::System.Configuration.ProtectedProviderSettings protectedProviderSettings)
		{
			// Keeps the given reference as is, so the wrapper and the caller share one framework
			// object.
			_ProtectedProviderSettings = protectedProviderSettings;
		}
		public ProtectedProviderSettings()
		{
			// Creates an empty framework element with no providers, which can be filled through
			// Providers.
			_ProtectedProviderSettings = new global::System.Configuration.ProtectedProviderSettings();
		}
		/// <summary>
		/// Accepts a base ConfigurationElement wrapper. ClrUtils.UnWrap pulls out the framework
		/// object, which is cast and then stored by the chained constructor.
		/// </summary>
		public ProtectedProviderSettings(VallaRel.Configuration.ConfigurationElement configurationelement) : this((global::System.Configuration.ProtectedProviderSettings)VallaRel.Common.ClrUtils.UnWrap<global::System.Configuration.ProtectedProviderSettings>(configurationelement))
		{
		}
		public static implicit operator ProtectedProviderSettings(System.Configuration.ProtectedProviderSettings protectedProviderSettings)
		{
			// The null check returns a null wrapper instead of wrapping null, which would fail on
			// every later member call.
			if(System.Object.ReferenceEquals(protectedProviderSettings, default(System.Configuration.ProtectedProviderSettings)))                                                                           
			{
			    return default(ProtectedProviderSettings);
			}
			return new VallaRel.Configuration.ProtectedProviderSettings(protectedProviderSettings);
		}
		public static implicit operator global::System.Configuration.ProtectedProviderSettings(ProtectedProviderSettings protectedProviderSettings)
		{
			if(System.Object.ReferenceEquals(protectedProviderSettings, default(VallaRel.Configuration.ProtectedProviderSettings)))
			{
			    return default(global::System.Configuration.ProtectedProviderSettings);
			}
			// Returns the stored element, not a copy, so edits made on the framework side show up
			// in this wrapper.
			return protectedProviderSettings._ProtectedProviderSettings;
		}
		public static implicit operator ProtectedProviderSettings(VallaRel.ClrObject rObject)
		{
			// The test goes through ClrObject's == operator. Only a non-null value is unwrapped
			// and cast to the framework element type.
			if(!(rObject == (VallaRel.ClrObject)null))                                                                           
			{
			    return new VallaRel.Configuration.ProtectedProviderSettings((global::System.Configuration.ProtectedProviderSettings)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return default(ProtectedProviderSettings);
		}
		public static implicit operator VallaRel.ClrObject(ProtectedProviderSettings protectedProviderSettings)
		{
			// A null wrapper converts to a null ClrObject. Calling AsClrObject on a null wrapper
			// reference is not possible, since it is an instance method.
			if(System.Object.ReferenceEquals(protectedProviderSettings, default(VallaRel.Configuration.ProtectedProviderSettings)))
			{
			    return default(VallaRel.ClrObject);
			}
			return VallaRel.Common.ClrUtils.AsClrObject(protectedProviderSettings._ProtectedProviderSettings);
		}
		#endregion Constructors and constructorRelatedMethods
		#region Properties
		/// <summary>
		/// Dispatch ids in this class run from 0 to 18 and must stay unique, because late-bound
		/// callers address members by these numbers.
		/// </summary>
		[DispId(0)]
		public VallaRel.Configuration.ProviderSettingsCollection Providers { get
		{
			// Each read wraps the framework collection again. Two reads give different wrapper
			// objects over the same providers.
			return(VallaRel.Configuration.ProviderSettingsCollection)_ProtectedProviderSettings.Providers;
		}}
		[DispId(1)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get
		{
			return(VallaRel.Configuration.ConfigurationLockCollection)_ProtectedProviderSettings.LockAttributes;
		}}
		[DispId(2)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get
		{
			return(VallaRel.Configuration.ConfigurationLockCollection)_ProtectedProviderSettings.LockAllAttributesExcept;
		}}
		[DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements { get
		{
			return(VallaRel.Configuration.ConfigurationLockCollection)_ProtectedProviderSettings.LockElements;
		}}
		[DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get
		{
			return(VallaRel.Configuration.ConfigurationLockCollection)_ProtectedProviderSettings.LockAllElementsExcept;
		}}
		[DispId(5)]
		public System.Boolean LockItem { get
		{
			return _ProtectedProviderSettings.LockItem;
		} set
		{
			// Writes through to the framework element, which enforces any lock state itself.
			_ProtectedProviderSettings.LockItem = value;
		}}
		[DispId(6)]
		public VallaRel.Configuration.ElementInformation ElementInformation { get
		{
			return(VallaRel.Configuration.ElementInformation)_ProtectedProviderSettings.ElementInformation;
		}}
		[DispId(7)]
		public VallaRel.Configuration.Configuration CurrentConfiguration { get
		{
			return(VallaRel.Configuration.Configuration)_ProtectedProviderSettings.CurrentConfiguration;
		}}
		#endregion Properties
		#region Methods
		[DispId(8)]
		public System.Boolean IsReadOnly()
		{
			return _ProtectedProviderSettings.IsReadOnly();
		}
		[DispId(9)]
		public override System.Boolean Equals(System.Object compareTo)
		{
			// ClrUtils.UnwrapObject is applied to the argument first, so the comparison is made
			// between framework-level objects by the framework's Equals.
			return _ProtectedProviderSettings.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		[DispId(10)]
		public System.Boolean Equals(VallaRel.ClrObject compareTo)
		{
			return _ProtectedProviderSettings.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		[DispId(11)]
		public override System.Int32 GetHashCode()
		{
			// Taken from the wrapped element, which matches Equals since both defer to it.
			return _ProtectedProviderSettings.GetHashCode();
		}
		[DispId(12)]
		public override System.String ToString()
		{
			return _ProtectedProviderSettings.ToString();
		}
		[DispId(13)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			// Returns the same framework element under the base ConfigurationElement wrapper type.
			// No new framework object is created.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_ProtectedProviderSettings);
		}
		[DispId(14)]
		public Type GetType()
		{
			// Reports the wrapped element's runtime type, hiding object.GetType.
			return (global::System.Type)_ProtectedProviderSettings.GetType();
		}
		[DispId(15)]
		public Type GetWrappedType()
		{
			// Calls object.GetType through base, which yields the runtime type of this VallaRel
			// wrapper.
			return (global::System.Type)base.GetType();
		}
		[DispId(16)]
		public object Unwrap()
		{
			// Hands out the live framework element. Changes made through it are seen by this
			// wrapper.
			return _ProtectedProviderSettings;
		}
		[DispId(17)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_ProtectedProviderSettings);
		}
		[DispId(18)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ProtectedProviderSettings);
		}
		#endregion Methods
	}
}
