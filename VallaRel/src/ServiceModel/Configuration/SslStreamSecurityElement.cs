using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
	/// <summary>
	/// Wraps a framework SslStreamSecurityElement and forwards every member to it, holding only the
	/// reference.
	/// </summary>
	public class SslStreamSecurityElement : IClrObject
	{
		/// <summary>
		/// Not checked for null; a null here surfaces as NullReferenceException on first use.
		/// </summary>
		private System.ServiceModel.Configuration.SslStreamSecurityElement _SslStreamSecurityElement;

		/// <summary>Creates a new <see cref="VallaRel.ServiceModel.Configuration.SslStreamSecurityElement"/> instance.</summary>
		public SslStreamSecurityElement(System.ServiceModel.Configuration.SslStreamSecurityElement sslStreamSecurityElement)
		{
			// Stored by reference; edits through this wrapper change the caller's element.
			_SslStreamSecurityElement = sslStreamSecurityElement;
		}

		/// <summary>Creates a new <see cref="VallaRel.ServiceModel.Configuration.SslStreamSecurityElement"/> instance.</summary>
		public SslStreamSecurityElement()
		{
			// Standalone element, not attached to any configuration file.
			_SslStreamSecurityElement = new System.ServiceModel.Configuration.SslStreamSecurityElement();
		}

		/// <summary>
		/// Unwraps the extension element as an SslStreamSecurityElement; an element of another type
		/// cannot be used here.
		/// </summary>
		public SslStreamSecurityElement(BindingElementExtensionElement bindingelementextensionelement)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.SslStreamSecurityElement>(bindingelementextensionelement)) {}

		/// <summary>
		/// Null stays null.
		/// </summary>
		public static implicit operator SslStreamSecurityElement(System.ServiceModel.Configuration.SslStreamSecurityElement sslStreamSecurityElement)
		{
			if (sslStreamSecurityElement != null) return new SslStreamSecurityElement(sslStreamSecurityElement);

			return null;
		}

		/// <summary>
		/// Returns the held element, not a copy.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.SslStreamSecurityElement(SslStreamSecurityElement sslStreamSecurityElement)
		{
			if (sslStreamSecurityElement != null) return sslStreamSecurityElement._SslStreamSecurityElement;

			return null;
		}

		/// <summary>
		/// InvalidCastException if the ClrObject holds anything other than an
		/// SslStreamSecurityElement.
		/// </summary>
		public static implicit operator SslStreamSecurityElement(ClrObject rObject)
		{
			if (rObject != null) return new SslStreamSecurityElement((System.ServiceModel.Configuration.SslStreamSecurityElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));

			return null;
		}

		public static implicit operator ClrObject(SslStreamSecurityElement sslStreamSecurityElement)
		{
			if (sslStreamSecurityElement != null) return VallaRel.Common.ClrUtils.AsClrObject(sslStreamSecurityElement._SslStreamSecurityElement);

			return null;
		}

		/// <value>Getter returns value of _SslStreamSecurityElement.RequireClientCertificate.</value>
		/// <value>Setter sets value of _SslStreamSecurityElement.RequireClientCertificate.</value>
		[System.Runtime.InteropServices.DispId(0)]
		public bool RequireClientCertificate
		{
			get { return _SslStreamSecurityElement.RequireClientCertificate; }
			// Stored on the wrapped element only; it reaches a binding element only when
			// ApplyConfiguration is called.
			set { _SslStreamSecurityElement.RequireClientCertificate = (System.Boolean)value; }
		}


		/// <summary>Gets the type of binding element extension.</summary>
		/// <value>Getter returns value of _SslStreamSecurityElement.BindingElementType.</value>
		[System.Runtime.InteropServices.DispId(1)]
		public Type BindingElementType
		{
			get { return (Type)_SslStreamSecurityElement.BindingElementType; }
		}


		/// <summary>This element name within xml configuration section (&lt;my-custom-binding-element&gt;)</summary>
		/// <value>Getter returns value of _SslStreamSecurityElement.ConfigurationElementName.</value>
		[System.Runtime.InteropServices.DispId(2)]
		public string ConfigurationElementName
		{
			get { return _SslStreamSecurityElement.ConfigurationElementName; }
		}


		/// <summary>Gets a collection of configuration properties that are locked (cannot be written to in lower-level configuration files).</summary>
		/// <value>Getter returns value of _SslStreamSecurityElement.LockAttributes.</value>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_SslStreamSecurityElement.LockAttributes; }
		}


		/// <summary>Gets a collection of configuration properties that cannot be overridden. <p>When the <see cref="P:VallaRel.ServiceModel.Configuration.SslStreamSecurityElement.LockAllAttributesExcept"></see> property is set, all configuration attributes except for the attributes named in the passed attribute list cannot be overridden.Although any attribute's value can be overridden, the attribute is not considered to be locked, so setting the <c>LockAttributes</c> property does not affect the lock status of the attribute.</p>
		/// <p>You can use the <see cref="P:VallaRel.ServiceModel.Configuration.SslStreamSecurityElement.LockAllAttributesExcept"></see> property to determine which non-locked attributes are restricted from being overridden (for example, by storing non-locked attributes in a collection).In this case, the correct attribute list must be a comma-separated string (whitespace is insignificant), for example, lockAllAttributesExcept="CLSID, ProgId, Description".</p>.</summary>
		/// <value>Getter returns value of _SslStreamSecurityElement.LockAllAttributesExcept.</value>
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_SslStreamSecurityElement.LockAllAttributesExcept; }
		}


		/// <summary>Gets a collection of configuration elements that are immediate child elements of this <c>ConfigurationElement</c> instance and that are locked (read-only).</summary>
		/// <value>Getter returns value of _SslStreamSecurityElement.LockElements.</value>
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_SslStreamSecurityElement.LockElements; }
		}


		/// <summary>Gets a collection of configuration properties that cannot be overridden.<p>When the <c>LockAllElementsExcept</c> property is set, all configuration elements that are immediate child elements of this configuration element are locked (cannot be written to in lower-level configuration files), except for the elements named in the passed element list.</p> <p>You can use the <c>LockAllElementsExcept</c> property to determine which elements are restricted from being overridden (for example, by storing them in a collection).In this case, the correct element list must be a comma-separated string (whitespace is insignificant), for example, lockAllElementsExcept="HttpModulesSection, ProcessModelSection".</p></summary>
		/// <value>Getter returns value of _SslStreamSecurityElement.LockAllElementsExcept.</value>
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection)_SslStreamSecurityElement.LockAllElementsExcept; }
		}


		/// <summary>Gets or sets a value indicating whether the element is locked by a parent configuration element.</summary>
		/// <value>Getter returns value of _SslStreamSecurityElement.LockItem.</value>
		/// <value>Setter sets value of _SslStreamSecurityElement.LockItem.</value>
		[System.Runtime.InteropServices.DispId(7)]
		public bool LockItem
		{
			get { return _SslStreamSecurityElement.LockItem; }
			set { _SslStreamSecurityElement.LockItem = (System.Boolean)value; }
		}


		/// <summary>
		/// Gets the <see cref="T:VallaRel.Configuration.ElementInformation"></see> object that contains the non-schematized information about this configuration element.
		/// </summary>
		/// <value>Getter returns value of _SslStreamSecurityElement.ElementInformation.</value>
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get { return (VallaRel.Configuration.ElementInformation)_SslStreamSecurityElement.ElementInformation; }
		}


		/// <summary>Gets the configuration object that represents the configuration file hierarchy that is used to retrieve and save the configuration settings for this configuration element.</summary>
		/// <value>Getter returns value of _SslStreamSecurityElement.CurrentConfiguration.</value>
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get { return (VallaRel.Configuration.Configuration)_SslStreamSecurityElement.CurrentConfiguration; }
		}


		/// <summary>Copies the information of a <see cref="T:VallaRel.ServiceModel.Configuration.ServiceModelExtensionElement"> </see>instance into the current instance.<p>The <see cref="M:VallaRel.ServiceModel.Configuration.SslStreamSecurityElement.CopyFrom(VallaRel.ServiceModel.Configuration.ServiceModelExtensionElement)"></see> method is called during deserialization of a <see cref="T:VallaRel.ServiceModel.Configuration.BindingElementExtensionElement"></see> derived class.</p></summary>
		[System.Runtime.InteropServices.DispId(11)]
		public void CopyFrom(ServiceModelExtensionElement from)
		{
			// DispId 11 sits before ApplyConfiguration's 10; the ids, not the source order, fix
			// what callers bind to, so keep them unchanged.
			_SslStreamSecurityElement.CopyFrom((System.ServiceModel.Configuration.ServiceModelExtensionElement)from);
		}


		/// <summary>Applies the configured properties to the specified binding element.</summary>
		[System.Runtime.InteropServices.DispId(10)]
		public void ApplyConfiguration(VallaRel.ServiceModel.Channels.BindingElement bindingElement)
		{
			// Copies this element's settings onto the given binding element; the wrapped element
			// decides which binding element types it accepts.
			_SslStreamSecurityElement.ApplyConfiguration((System.ServiceModel.Channels.BindingElement)bindingElement);
		}


		/// <summary>Gets a value that indicates whether the configuration element is read-only.</summary>
		[System.Runtime.InteropServices.DispId(12)]
		public bool IsReadOnly()
		{
			return _SslStreamSecurityElement.IsReadOnly();
		}


		[System.Runtime.InteropServices.DispId(13)]
		public override bool Equals(object compareTo)
		{
			// Equality of the wrapped elements; the argument is unwrapped first.
			return _SslStreamSecurityElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}


		[System.Runtime.InteropServices.DispId(14)]
		public bool Equals(ClrObject compareTo)
		{
			return _SslStreamSecurityElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}


		[System.Runtime.InteropServices.DispId(15)]
		public override int GetHashCode()
		{
			// Kept consistent with Equals by hashing the wrapped element.
			return _SslStreamSecurityElement.GetHashCode();
		}


		[System.Runtime.InteropServices.DispId(16)]
		public override string ToString()
		{
			return _SslStreamSecurityElement.ToString();
		}


		[System.Runtime.InteropServices.DispId(17)]
		public BindingElementExtensionElement AsBindingElementExtensionElement()
		{
            // Same element seen as its base binding extension type.
            return VallaRel.Common.ClrUtils.Wrap<BindingElementExtensionElement>(_SslStreamSecurityElement);
		}


		[System.Runtime.InteropServices.DispId(18)]
		public Type GetType()
		{
			// Shadows object.GetType and reports the wrapped element's type.
			return (Type)_SslStreamSecurityElement.GetType();
		}


		[System.Runtime.InteropServices.DispId(19)]
		public Type GetWrappedType()
		{
			// The wrapper's own type, the reverse of GetType.
			return (Type)base.GetType();
		}


		[System.Runtime.InteropServices.DispId(20)]
		public object Unwrap()
		{
			// Live inner element; changes to it show through this wrapper.
			return _SslStreamSecurityElement;
		}


		[System.Runtime.InteropServices.DispId(21)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_SslStreamSecurityElement);
		}


		[System.Runtime.InteropServices.DispId(22)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_SslStreamSecurityElement);
		}


	}
}
