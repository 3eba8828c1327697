// using
using System;
using System.Security;
using VallaRel.Common;
using VallaRel.Configuration;
using static VallaRel.Common.ClrUtils;
using Configuration_ConfigurationElement = VallaRel.Configuration.ConfigurationElement;
using Configuration_Configuration = VallaRel.Configuration.Configuration;


namespace VallaRel.ServiceModel.Configuration
{
	/// <summary>
	/// Represents the CLR class {@System.ServiceModel.Configuration.PolicyImporterElement}
	/// </summary>
	public class PolicyImporterElement : IClrObject
	{
		/// <summary>
		/// Internal {@System.ServiceModel.Configuration.PolicyImporterElement} object controlled by this instance of {@ServiceModel.Configuration.PolicyImporterElement}.
		/// </summary>
		private System.ServiceModel.Configuration.PolicyImporterElement _PolicyImporterElement;
		
		/// <summary>
		/// Initializes a new instance of {@ServiceModel.Configuration.PolicyImporterElement} using
		/// an existing {@System.ServiceModel.Configuration.PolicyImporterElement} object.
		/// </summary>
		/// <param name="policyImporterElement">An existing {@System.ServiceModel.Configuration.PolicyImporterElement} object.</param>
		public PolicyImporterElement(System.ServiceModel.Configuration.PolicyImporterElement policyImporterElement)
		{
			// The given element is kept by reference; a null one is accepted here and fails on
			// first member access.
			this._PolicyImporterElement = policyImporterElement;
		}
		
		/// <summary>
		/// Initializes a new instance of {@ServiceModel.Configuration.PolicyImporterElement}
		/// </summary>
		public PolicyImporterElement()
			: this(new System.ServiceModel.Configuration.PolicyImporterElement()) {}
		
		/// <summary>
		/// Initializes a new instance of {@ServiceModel.Configuration.PolicyImporterElement} with the following parameters:
		/// </summary>
		/// <param name="type">Type</param>
		public PolicyImporterElement(string type)
		{
			// The string names the importer type; it is handed on unchanged to the framework
			// constructor.
			this._PolicyImporterElement = new System.ServiceModel.Configuration.PolicyImporterElement(type);
		}
		
		/// <summary>
		/// Initializes a new instance of {@ServiceModel.Configuration.PolicyImporterElement} with the following parameters:
		/// </summary>
		/// <param name="type">Type</param>
		public PolicyImporterElement(Type type)
		{
			// The wrapper Type is converted to System.Type before it is handed on to the framework
			// constructor.
			this._PolicyImporterElement = new System.ServiceModel.Configuration.PolicyImporterElement((System.Type)type);
		}
		
		/// <summary>
		/// Initializes a new instance of {@ServiceModel.Configuration.PolicyImporterElement} using
		/// an existing {@System.ServiceModel.Configuration.PolicyImporterElement} object.
		/// </summary>
		/// <param name="configurationelement">An existing {@Configuration.ConfigurationElement} object.</param>
		public PolicyImporterElement(Configuration_ConfigurationElement configurationelement)
			: this(ClrUtils.UnWrap<System.ServiceModel.Configuration.PolicyImporterElement>(configurationelement)) {}
		
		/// <summary>
		/// Converts an existing {@System.ServiceModel.Configuration.PolicyImporterElement} object to a new {@ServiceModel.Configuration.PolicyImporterElement} object.
		/// </summary>
		/// <param name="policyImporterElement">An existing {@System.ServiceModel.Configuration.PolicyImporterElement}.</param>
		/// <returns>A new {@ServiceModel.Configuration.PolicyImporterElement} object instance.</returns>
		public static implicit operator PolicyImporterElement(System.ServiceModel.Configuration.PolicyImporterElement policyImporterElement)
		{
			// Null in gives null out, so hosts can pass an absent element through the conversion.
			if (!ReferenceEquals(policyImporterElement, null)) { return new PolicyImporterElement(policyImporterElement); } else { return null; }
		}
		
		/// <summary>
		/// Converts an existing {@ServiceModel.Configuration.PolicyImporterElement} object to a new {@System.ServiceModel.Configuration.PolicyImporterElement} object.
		/// </summary>
		/// <param name="policyImporterElement">An existing {@ServiceModel.Configuration.PolicyImporterElement}.</param>
		/// <returns>A new {@System.ServiceModel.Configuration.PolicyImporterElement} object instance.</returns>
		public static implicit operator System.ServiceModel.Configuration.PolicyImporterElement(PolicyImporterElement policyImporterElement)
		{
			// Returns the held element itself, so both references share later changes.
			if (!ReferenceEquals(policyImporterElement, null)) { return policyImporterElement._PolicyImporterElement; } else { return null; }
		}
		
		/// <summary>
		/// Converts an existing {@VallaRel.Common.ClrObject} object to a new {@ServiceModel.Configuration.PolicyImporterElement} object.
		/// </summary>
		/// <param name="rObject">An existing {@VallaRel.Common.ClrObject}.</param>
		/// <returns>A new {@ServiceModel.Configuration.PolicyImporterElement} object instance.</returns>
		public static implicit operator PolicyImporterElement(ClrObject rObject)
		{
			// The cast throws when the unwrapped object is not a PolicyImporterElement.
			if (rObject != (ClrObject)null) { return new PolicyImporterElement((System.ServiceModel.Configuration.PolicyImporterElement)ClrUtils.UnwrapObject(rObject)); } else { return null; }
		}
		
		/// <summary>
		/// Converts an existing {@ServiceModel.Configuration.PolicyImporterElement} object to a new {@VallaRel.Common.ClrObject} object.
		/// </summary>
		/// <param name="policyImporterElement">An existing {@ServiceModel.Configuration.PolicyImporterElement}.</param>
		/// <returns>A new {@VallaRel.Common.ClrObject} object instance.</returns>
		public static implicit operator ClrObject(PolicyImporterElement policyImporterElement)
		{
			if (!ReferenceEquals(policyImporterElement, null)) { return ClrUtils.AsClrObject(policyImporterElement._PolicyImporterElement); } else { return null; }
		}
		
		/// <summary>
		/// DispIds are the automation contract; keep each number tied to the same member.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string Type
		{
			get { return this._PolicyImporterElement.Type; }
			// This is the importer type as a string; the wrapper does not check it, so any value
			// is passed on to the element.
			set { this._PolicyImporterElement.Type = value; }
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public ConfigurationLockCollection LockAttributes
		{
			get { return (ConfigurationLockCollection)this._PolicyImporterElement.LockAttributes; }
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public ConfigurationLockCollection LockAllAttributesExcept
		{
			get { return (ConfigurationLockCollection)this._PolicyImporterElement.LockAllAttributesExcept; }
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public ConfigurationLockCollection LockElements
		{
			get { return (ConfigurationLockCollection)this._PolicyImporterElement.LockElements; }
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public ConfigurationLockCollection LockAllElementsExcept
		{
			get { return (ConfigurationLockCollection)this._PolicyImporterElement.LockAllElementsExcept; }
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public bool LockItem
		{
			get { return this._PolicyImporterElement.LockItem; }
			set { this._PolicyImporterElement.LockItem = value; }
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public ElementInformation ElementInformation
		{
			get { return (ElementInformation)this._PolicyImporterElement.ElementInformation; }
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public Configuration_Configuration CurrentConfiguration
		{
			get { return (Configuration_Configuration)this._PolicyImporterElement.CurrentConfiguration; }
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public bool IsReadOnly()
		{
			return this._PolicyImporterElement.IsReadOnly();
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public override bool Equals(object compareTo)
		{
			// Unwrapping the argument lets wrappers and raw elements compare by the underlying
			// element.
			return this._PolicyImporterElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public bool Equals(ClrObject compareTo)
		{
			return this._PolicyImporterElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public override int GetHashCode()
		{
			return this._PolicyImporterElement.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public override string ToString()
		{
			return this._PolicyImporterElement.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public Configuration_ConfigurationElement AsConfigurationElement()
		{
			// The same element is rewrapped as its base configuration element, and the result
			// shares its state.
			return ClrUtils.Wrap<Configuration_ConfigurationElement>(this._PolicyImporterElement);
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public new Type GetType()
		{
			return (Type)this._PolicyImporterElement.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public Type GetWrappedType()
		{
			// base.GetType yields the wrapper class, whereas GetType above yields the wrapped
			// element's type.
			return (Type)base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public object Unwrap()
		{
			return this._PolicyImporterElement;
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._PolicyImporterElement);
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._PolicyImporterElement);
		}
	}
}
