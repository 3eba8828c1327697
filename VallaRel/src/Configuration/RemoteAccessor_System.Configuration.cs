/*
 * Wraps five System.Configuration types, each holding a single private reference that every member
 * forwards to. Wrapper-typed arguments and results are converted at the call through conversion
 * operators on the VallaRel types. The two interface wrappers, IPersistComponentSettings and
 * ISettingsProviderService, convert only to and from ClrObject, and they give assembly code the
 * raw reference through the internal AsObject. The three class wrappers also convert directly to
 * and from their System types. They can be narrowed from a base wrapper through ClrUtils.UnWrap
 * and widened back through an As* method. In every conversion null maps to null, and DispId
 * numbers start at 0 in each class and fix the late-bound member order.
 */
using System;
using VallaRel.Common;


namespace VallaRel.Configuration
{
	
	
	
	
	/// <summary> 
	/// An interface gives server components or Windows® Forms controls the ability to manage where their settings are loaded from and saved to.
	/// </summary>
	public class IPersistComponentSettings : IClrObject
	{
		/// <summary>
		/// No constructor creates an implementation, so this wrapper only exists around an object
		/// supplied by the caller or by the ClrObject conversion below.
		/// </summary>
		private System.Configuration.IPersistComponentSettings _IPersistComponentSettings;
		
		/// <summary> 
		/// Constructor 
		/// </summary>
		public IPersistComponentSettings(System.Configuration.IPersistComponentSettings iPersistComponentSettings)
		{
			_IPersistComponentSettings = iPersistComponentSettings;
		}
		
		/// <summary>
		/// Cast from Clr Object
		/// </summary>
		public static implicit operator VallaRel.Configuration.IPersistComponentSettings(VallaRel.ClrObject rObject)
		{
			// Null maps to null. Otherwise the unwrapped object is cast to the interface, which
			// throws InvalidCastException if it does not implement it.
			if(rObject != null)
				return new VallaRel.Configuration.IPersistComponentSettings(
					((System.Configuration.IPersistComponentSettings)VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
			return null;
		}
		
		/// <summary>
		/// Cast to Clr Object
		/// </summary>
		public static implicit operator VallaRel.ClrObject(VallaRel.Configuration.IPersistComponentSettings iPersistComponentSettings)
		{
			if(iPersistComponentSettings != null)
				return VallaRel.Common.ClrUtils.AsClrObject(iPersistComponentSettings._IPersistComponentSettings);
			return null;
		}

		/// <summary>
		/// Lets code in this assembly reach the typed interface directly, without casting the
		/// object that Unwrap returns.
		/// </summary>
		internal System.Configuration.IPersistComponentSettings AsObject
		{
			get
			{
				return _IPersistComponentSettings;
			}
		}
		
		/// <summary> 
		/// Property SaveSettings accessor implementation 
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool SaveSettings
		{ 
			get
			{
				// Nothing is cached in the wrapper; each get and set goes to the implementation,
				// so its current value is always what is read.
				return this._IPersistComponentSettings.SaveSettings;
			}

			set
			{
				this._IPersistComponentSettings.SaveSettings = value;
			}
		}

		/// <summary> 
		/// Property SettingsKey accessor implementation 
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public string SettingsKey
		{ 
			get
			{
				return this._IPersistComponentSettings.SettingsKey;
			}

			set
			{
				this._IPersistComponentSettings.SettingsKey = value;
			}
		}

		/// <summary> 
		/// Method LoadComponentSettings implementation 
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public void LoadComponentSettings()
		{
			// Load, save and reset take no arguments and return nothing; what they do, and in what
			// order they may be called, is left to the wrapped implementation.
			this._IPersistComponentSettings.LoadComponentSettings();
		}

		/// <summary> 
		/// Method SaveComponentSettings implementation 
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public void SaveComponentSettings()
		{
			this._IPersistComponentSettings.SaveComponentSettings();
		}

		/// <summary> 
		/// Method ResetComponentSettings implementation 
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public void ResetComponentSettings()
		{
			this._IPersistComponentSettings.ResetComponentSettings();
		}

		[System.Runtime.InteropServices.DispId(5)]
		public new Type GetType()
		{
			// Called on the held object, so the result is the implementing class's runtime type,
			// not the interface type.
			return (Type)_IPersistComponentSettings.GetType();
		}

		[System.Runtime.InteropServices.DispId(6)]
		public Type GetWrappedType()
		{
			// base.GetType gives the wrapper class itself, the counterpart of the hidden GetType
			// above.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public object Unwrap()
		{
			return _IPersistComponentSettings;
		}

		/// <summary> 
		/// return the pointer for interop purposes ...
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public IntPtr AsPointer()
    {
			// The pointer is taken for the inner implementation, not for this wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(_IPersistComponentSettings);
    }

		/// <summary> 
		/// AsClrObject ...
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public VallaRel.ClrObject AsClrObject()
    {
			return VallaRel.Common.ClrUtils.AsClrObject(_IPersistComponentSettings);
    }
  }

	public class IriParsingElement : IClrObject
	{
		/// <summary>
		/// Unlike the interface wrappers, this class converts directly to and from the System
		/// element and can create its inner element itself.
		/// </summary>
		private System.Configuration.IriParsingElement _IriParsingElement;
		public IriParsingElement(System.Configuration.IriParsingElement iriParsingElement)
		{
			_IriParsingElement = iriParsingElement;
		}

		public IriParsingElement()
		{
			// Creates a fresh System element with its defaults; the wrapper holds the only
			// reference until it is converted or unwrapped.
			_IriParsingElement = new System.Configuration.IriParsingElement();
		}

		/// <summary>
		/// Narrows a ConfigurationElement wrapper to this type through ClrUtils.UnWrap, then stores
		/// the result through the first constructor.
		/// </summary>
		public IriParsingElement(VallaRel.Configuration.ConfigurationElement configurationelement)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.IriParsingElement>(configurationelement))
		{
		}

		public static implicit operator VallaRel.Configuration.IriParsingElement(System.Configuration.IriParsingElement iriParsingElement)
		{
			if (iriParsingElement != null)
				return new VallaRel.Configuration.IriParsingElement(iriParsingElement);
			return null;
		}

		public static implicit operator System.Configuration.IriParsingElement(VallaRel.Configuration.IriParsingElement iriParsingElement)
		{
			// Returns the held reference itself, so changes made through either side act on one
			// System element.
			if (iriParsingElement != null)
				return iriParsingElement._IriParsingElement;
			return null;
		}

		public static implicit operator VallaRel.Configuration.IriParsingElement(ClrObject rObject)
		{
			// A ClrObject whose unwrapped value is another element type makes this cast throw
			// InvalidCastException.
			if(rObject != null)
				return new VallaRel.Configuration.IriParsingElement(
					(System.Configuration.IriParsingElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(VallaRel.Configuration.IriParsingElement iriParsingElement)
		{
			if(iriParsingElement != null)
				return VallaRel.Common.ClrUtils.AsClrObject(iriParsingElement._IriParsingElement);
			return null;
		}
		
		[System.Runtime.InteropServices.DispId(0)]
		public bool Enabled
		{ 
			get
			{
				return _IriParsingElement.Enabled;
			}

			set
			{
				_IriParsingElement.Enabled = value;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{ 
			get
			{
				// The System lock collection is turned into its VallaRel wrapper by a conversion
				// declared on that wrapper type. The three lock properties that follow, and
				// ElementInformation, work the same way.
				return (VallaRel.Configuration.ConfigurationLockCollection)_IriParsingElement.LockAttributes;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{ 
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)_IriParsingElement.LockAllAttributesExcept;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{ 
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)_IriParsingElement.LockElements;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{ 
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)_IriParsingElement.LockAllElementsExcept;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public bool LockItem
		{ 
			get
			{
				return _IriParsingElement.LockItem;
			}

			set
			{
				_IriParsingElement.LockItem = value;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{ 
			get
			{
				return (VallaRel.Configuration.ElementInformation)_IriParsingElement.ElementInformation;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{ 
			get
			{
				// Converted through the VallaRel Configuration wrapper's conversion, so a null
				// result from the System element is passed through that conversion unchanged in
				// form.
				return (VallaRel.Configuration.Configuration)_IriParsingElement.CurrentConfiguration;
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool IsReadOnly()
		{
			return _IriParsingElement.IsReadOnly();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override bool Equals(object compareTo)
		{
			// Unwraps the argument first, so equality is the System element's own and agrees with
			// the delegated GetHashCode below.
			return _IriParsingElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(10)]
		public bool Equals(ClrObject compareTo)
		{
			return _IriParsingElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override int GetHashCode()
		{
			return _IriParsingElement.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public override string ToString()
		{
			return _IriParsingElement.ToString();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			// Presents the same inner element through the base ConfigurationElement wrapper for
			// code written against that type.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_IriParsingElement);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public new Type GetType()
		{
			return (Type)_IriParsingElement.GetType();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public object Unwrap()
		{
			return _IriParsingElement;
		}

		[System.Runtime.InteropServices.DispId(17)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_IriParsingElement);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_IriParsingElement);
		}
	}
	
	
	
	
	public class ISettingsProviderService : IClrObject
	{
		/// <summary>
		/// Like IPersistComponentSettings, this wrapper has only the ClrObject conversions and the
		/// internal AsObject; GetSettingsProvider is its one service call.
		/// </summary>
		private System.Configuration.ISettingsProviderService _ISettingsProviderService;
		
		/// <summary> 
		/// Constructor 
		/// </summary>
		public ISettingsProviderService(System.Configuration.ISettingsProviderService iSettingsProviderService)
		{
			_ISettingsProviderService = iSettingsProviderService;
		}
		
		/// <summary>
		/// Cast from Clr Object
		/// </summary>
		public static implicit operator VallaRel.Configuration.ISettingsProviderService(VallaRel.ClrObject rObject)
		{
			if(rObject != null)
				return new VallaRel.Configuration.ISettingsProviderService(
					((System.Configuration.ISettingsProviderService)VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
			return null;
		}
		
		/// <summary>
		/// Cast to Clr Object
		/// </summary>
		public static implicit operator VallaRel.ClrObject(VallaRel.Configuration.ISettingsProviderService iSettingsProviderService)
		{
			if(iSettingsProviderService != null)
				return VallaRel.Common.ClrUtils.AsClrObject(iSettingsProviderService._ISettingsProviderService);
			return null;
		}

		internal System.Configuration.ISettingsProviderService AsObject
		{
			get
			{
				return _ISettingsProviderService;
			}
		}
		
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Configuration.SettingsProvider GetSettingsProvider(VallaRel.Configuration.SettingsProperty property)
		{
			// The SettingsProperty wrapper converts implicitly to the System type for the call.
			// The returned System provider becomes a wrapper through the SettingsProvider
			// conversion below, which yields null when the service returns null.
			return ((VallaRel.Configuration.SettingsProvider)_ISettingsProviderService.GetSettingsProvider(property));
		}

		[System.Runtime.InteropServices.DispId(1)]
		public new Type GetType()
		{
			return (Type)_ISettingsProviderService.GetType();
		}

		[System.Runtime.InteropServices.DispId(2)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(3)]
		public object Unwrap()
		{
			return _ISettingsProviderService;
		}

		/// <summary> 
		/// return the pointer for interop purposes ...
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public IntPtr AsPointer()
    {
			// The pointer is for the inner service object, not for this wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(_ISettingsProviderService);
    }

		/// <summary> 
		/// AsClrObject ...
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public VallaRel.ClrObject AsClrObject()
    {
			return VallaRel.Common.ClrUtils.AsClrObject(_ISettingsProviderService);
    }
  }

	/// <summary> 
	/// Provides the interface for a class to load and save application setting values.
	/// </summary>
	public class SettingsProvider : IClrObject
	{
		/// <summary>
		/// Held provider reference; no constructor here creates one, so only existing providers can
		/// be wrapped.
		/// </summary>
		private System.Configuration.SettingsProvider _SettingsProvider;
		public SettingsProvider(System.Configuration.SettingsProvider settingsProvider)
		{
			_SettingsProvider = settingsProvider;
		}

		/// <summary>
		/// Narrows a ProviderBase wrapper through ClrUtils.UnWrap before storing it through the
		/// first constructor.
		/// </summary>
		public SettingsProvider(VallaRel.Configuration.Provider.ProviderBase providerbase)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.SettingsProvider>(providerbase))
		{
		}

		public static implicit operator VallaRel.Configuration.SettingsProvider(System.Configuration.SettingsProvider settingsProvider)
		{
			if (settingsProvider != null)
				return new VallaRel.Configuration.SettingsProvider(settingsProvider);
			return null;
		}

		public static implicit operator System.Configuration.SettingsProvider(VallaRel.Configuration.SettingsProvider settingsProvider)
		{
			// Returns the same provider reference rather than a copy.
			if (settingsProvider != null)
				return settingsProvider._SettingsProvider;
			return null;
		}

		public static implicit operator VallaRel.Configuration.SettingsProvider(ClrObject rObject)
		{
			// Throws InvalidCastException when the unwrapped object is not a System
			// SettingsProvider.
			if(rObject != null)
				return new VallaRel.Configuration.SettingsProvider(
					(System.Configuration.SettingsProvider)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(VallaRel.Configuration.SettingsProvider settingsProvider)
		{
			if(settingsProvider != null)
				return VallaRel.Common.ClrUtils.AsClrObject(settingsProvider._SettingsProvider);
			return null;
		}
		
		[System.Runtime.InteropServices.DispId(0)]
		public string ApplicationName
		{ 
			get
			{
				// Read and write both go to the provider, and the wrapper keeps no value of its
				// own.
				return _SettingsProvider.ApplicationName;
			}

			set
			{
				_SettingsProvider.ApplicationName = value;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public string Name
		{ 
			get
			{
				// Name and Description have no setter here; they are read from the wrapped
				// provider.
				return _SettingsProvider.Name;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public string Description
		{ 
			get
			{
				return _SettingsProvider.Description;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Configuration.SettingsPropertyValueCollection GetPropertyValues(VallaRel.Configuration.SettingsContext context, VallaRel.Configuration.SettingsPropertyCollection collection)
		{
			// Both wrapper arguments convert implicitly to their System types at the call. The
			// System result is converted back by the conversion declared on the VallaRel value
			// collection type.
			return (VallaRel.Configuration.SettingsPropertyValueCollection)_SettingsProvider.GetPropertyValues(context, collection);
		}

		[System.Runtime.InteropServices.DispId(4)]
		public void SetPropertyValues(VallaRel.Configuration.SettingsContext context, VallaRel.Configuration.SettingsPropertyValueCollection collection)
		{
			// The value collection wrapper is converted to the System collection before the
			// provider receives it; nothing is returned.
			_SettingsProvider.SetPropertyValues(context, collection);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public void Initialize(string name, VallaRel.Collections.Specialized.NameValueCollection config)
		{
			// The name passes unchanged. The NameValueCollection wrapper converts to the System
			// collection through its own conversion operator.
			_SettingsProvider.Initialize(name, config);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public override string ToString()
		{
			return _SettingsProvider.ToString();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public override bool Equals(object obj)
		{
			// Comparison runs on the unwrapped argument, so two wrappers around one provider
			// compare through the provider's own Equals.
			return _SettingsProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return _SettingsProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override int GetHashCode()
		{
			return _SettingsProvider.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Configuration.Provider.ProviderBase AsProviderBase()
		{
			// Re-wraps the same inner provider as a ProviderBase wrapper; AsProviderBase and the
			// ProviderBase constructor above move between the two views.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.Provider.ProviderBase>(_SettingsProvider);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public new Type GetType()
		{
			return (Type)_SettingsProvider.GetType();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public Type GetWrappedType()
		{
			// Returns the wrapper class, while the hidden GetType above returns the provider's
			// runtime type.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public object Unwrap()
		{
			return _SettingsProvider;
		}

		[System.Runtime.InteropServices.DispId(14)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_SettingsProvider);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_SettingsProvider);
		}
	}

	public class KeyValueConfigurationElement : IClrObject
	{
		/// <summary>
		/// Held element; both the key/value constructor and the wrapping constructors fill it.
		/// </summary>
		private System.Configuration.KeyValueConfigurationElement _KeyValueConfigurationElement;
		public KeyValueConfigurationElement(System.Configuration.KeyValueConfigurationElement keyValueConfigurationElement)
		{
			_KeyValueConfigurationElement = keyValueConfigurationElement;
		}

		public KeyValueConfigurationElement(string key, string value)
		{
			// Creates a new System element from key and value. Key has no setter below, so the key
			// given here stays the one exposed.
			_KeyValueConfigurationElement = new System.Configuration.KeyValueConfigurationElement(key, value);
		}

		/// <summary>
		/// Narrows a ConfigurationElement wrapper through ClrUtils.UnWrap; the result goes through
		/// the first constructor.
		/// </summary>
		public KeyValueConfigurationElement(VallaRel.Configuration.ConfigurationElement configurationelement)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.KeyValueConfigurationElement>(configurationelement))
		{
		}

		public static implicit operator VallaRel.Configuration.KeyValueConfigurationElement(System.Configuration.KeyValueConfigurationElement keyValueConfigurationElement)
		{
			if (keyValueConfigurationElement != null)
				return new VallaRel.Configuration.KeyValueConfigurationElement(keyValueConfigurationElement);
			return null;
		}

		public static implicit operator System.Configuration.KeyValueConfigurationElement(VallaRel.Configuration.KeyValueConfigurationElement keyValueConfigurationElement)
		{
			// Returns the held element itself, so the System side and the wrapper share one
			// key/value pair.
			if (keyValueConfigurationElement != null)
				return keyValueConfigurationElement._KeyValueConfigurationElement;
			return null;
		}

		public static implicit operator VallaRel.Configuration.KeyValueConfigurationElement(ClrObject rObject)
		{
			// Throws InvalidCastException when the unwrapped object is another element type.
			if(rObject != null)
				return new VallaRel.Configuration.KeyValueConfigurationElement(
					(System.Configuration.KeyValueConfigurationElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(VallaRel.Configuration.KeyValueConfigurationElement keyValueConfigurationElement)
		{
			if(keyValueConfigurationElement != null)
				return VallaRel.Common.ClrUtils.AsClrObject(keyValueConfigurationElement._KeyValueConfigurationElement);
			return null;
		}
		
		[System.Runtime.InteropServices.DispId(0)]
		public string Key
		{ 
			get
			{
				// Key is get-only in the wrapper, while Value below can be set.
				return _KeyValueConfigurationElement.Key;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public string Value
		{ 
			get
			{
				return _KeyValueConfigurationElement.Value;
			}

			set
			{
				// Writes straight into the System element; the wrapper has no copy that could go
				// stale.
				_KeyValueConfigurationElement.Value = value;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{ 
			get
			{
				// Converted by the VallaRel lock collection type's own conversion; the wrapper
				// keeps no reference to the result.
				return (VallaRel.Configuration.ConfigurationLockCollection)_KeyValueConfigurationElement.LockAttributes;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{ 
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)_KeyValueConfigurationElement.LockAllAttributesExcept;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{ 
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)_KeyValueConfigurationElement.LockElements;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{ 
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)_KeyValueConfigurationElement.LockAllElementsExcept;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public bool LockItem
		{ 
			get
			{
				return _KeyValueConfigurationElement.LockItem;
			}

			set
			{
				// The setter forwards to the System element, so IsReadOnly and the lock
				// collections reflect the element's state, not the wrapper's.
				_KeyValueConfigurationElement.LockItem = value;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{ 
			get
			{
				return (VallaRel.Configuration.ElementInformation)_KeyValueConfigurationElement.ElementInformation;
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{ 
			get
			{
				return (VallaRel.Configuration.Configuration)_KeyValueConfigurationElement.CurrentConfiguration;
			}
		}

		[System.Runtime.InteropServices.DispId(9)]
		public bool IsReadOnly()
		{
			return _KeyValueConfigurationElement.IsReadOnly();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public override bool Equals(object compareTo)
		{
			// The argument is unwrapped before the System element's Equals runs; the ClrObject
			// overload below does the same.
			return _KeyValueConfigurationElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(11)]
		public bool Equals(ClrObject compareTo)
		{
			return _KeyValueConfigurationElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(12)]
		public override int GetHashCode()
		{
			// Delegates so that the hash agrees with both Equals overloads, which also compare the
			// inner element.
			return _KeyValueConfigurationElement.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public override string ToString()
		{
			return _KeyValueConfigurationElement.ToString();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			// Re-wraps the same inner element as a ConfigurationElement wrapper; the constructor
			// that takes a ConfigurationElement reverses this.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_KeyValueConfigurationElement);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public new Type GetType()
		{
			return (Type)_KeyValueConfigurationElement.GetType();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public object Unwrap()
		{
			return _KeyValueConfigurationElement;
		}

		[System.Runtime.InteropServices.DispId(18)]
		public IntPtr AsPointer()
		{
			// The pointer comes from ClrUtils.AsPointer for the inner element, not for this
			// wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(_KeyValueConfigurationElement);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_KeyValueConfigurationElement);
		}
	}
}
