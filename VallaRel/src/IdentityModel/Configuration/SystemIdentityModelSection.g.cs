using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using VallaRel;
using VallaRel.Common;
using Collections = VallaRel.Collections;
using Common = VallaRel.Common;
using Configuration = VallaRel.Configuration;
using Data = VallaRel.Data;
using Diagnostics = VallaRel.Diagnostics;
using DirectoryServices = VallaRel.DirectoryServices;
using Drawing = VallaRel.Drawing;
using Globalization = VallaRel.Globalization;
using IO = VallaRel.IO;
using IdentityModel = VallaRel.IdentityModel;
using Management = VallaRel.Management;
using Messaging = VallaRel.Messaging;
using Net = VallaRel.Net;
using Printing = VallaRel.Printing;
using Runtime = VallaRel.Runtime;
using Security = VallaRel.Security;
using ServiceProcess = VallaRel.ServiceProcess;
using Text = VallaRel.Text;
using Threading = VallaRel.Threading;
using Timers = VallaRel.Timers;
namespace VallaRel.IdentityModel.Configuration {
public class SecurityTokenHandlerConfigurationElement : IClrObject{
	#region Instance Members
		private System.IdentityModel.Configuration.SecurityTokenHandlerConfigurationElement _SecurityTokenHandlerConfigurationElement;

		public SecurityTokenHandlerConfigurationElement(System.IdentityModel.Configuration.SecurityTokenHandlerConfigurationElement securityTokenHandlerConfigurationElement)
		{
			_SecurityTokenHandlerConfigurationElement = securityTokenHandlerConfigurationElement;
		}

		public SecurityTokenHandlerConfigurationElement()
		{
			_SecurityTokenHandlerConfigurationElement = new System.IdentityModel.Configuration.SecurityTokenHandlerConfigurationElement();
		}

		public SecurityTokenHandlerConfigurationElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this((System.IdentityModel.Configuration.SecurityTokenHandlerConfigurationElement)ClrUtils.UnWrap<System.IdentityModel.Configuration.SecurityTokenHandlerConfigurationElement>(configurationelement))
		{
		}

		public static implicit operator SecurityTokenHandlerConfigurationElement(System.IdentityModel.Configuration.SecurityTokenHandlerConfigurationElement securityTokenHandlerConfigurationElement)
		{
			return securityTokenHandlerConfigurationElement != null ? new SecurityTokenHandlerConfigurationElement(securityTokenHandlerConfigurationElement) : (SecurityTokenHandlerConfigurationElement)null;
		}
		public static implicit operator System.IdentityModel.Configuration.SecurityTokenHandlerConfigurationElement(SecurityTokenHandlerConfigurationElement securityTokenHandlerConfigurationElement)
		{
			return securityTokenHandlerConfigurationElement != null ? securityTokenHandlerConfigurationElement._SecurityTokenHandlerConfigurationElement : (System.IdentityModel.Configuration.SecurityTokenHandlerConfigurationElement)null;
		}

		public static implicit operator SecurityTokenHandlerConfigurationElement(ClrObject rObject)
		{
			return rObject != (ClrObject)null ? new SecurityTokenHandlerConfigurationElement((System.IdentityModel.Configuration.SecurityTokenHandlerConfigurationElement)ClrUtils.UnwrapObject(rObject)) : (SecurityTokenHandlerConfigurationElement)null;
		}
		public static implicit operator ClrObject(SecurityTokenHandlerConfigurationElement securityTokenHandlerConfigurationElement)
		{
			return securityTokenHandlerConfigurationElement != null ? ClrUtils.AsClrObject(securityTokenHandlerConfigurationElement._SecurityTokenHandlerConfigurationElement) : (ClrObject)null;
		}

		[DispId(0)]
		public IdentityModel.Configuration.AudienceUriElementCollection AudienceUris
		{
			get {
				return (IdentityModel.Configuration.AudienceUriElementCollection)_SecurityTokenHandlerConfigurationElement.AudienceUris;
			}
		}

		[DispId(1)]
		public IdentityModel.Configuration.IdentityModelCachesElement Caches
		{
			get {
				return (IdentityModel.Configuration.IdentityModelCachesElement)_SecurityTokenHandlerConfigurationElement.Caches;
			}
			set {
				_SecurityTokenHandlerConfigurationElement.Caches = (System.IdentityModel.Configuration.IdentityModelCachesElement)value;
			}
		}

		[DispId(2)]
		public IdentityModel.Configuration.X509CertificateValidationElement CertificateValidation
		{
			get {
				return (IdentityModel.Configuration.X509CertificateValidationElement)_SecurityTokenHandlerConfigurationElement.CertificateValidation;
			}
			set {
				_SecurityTokenHandlerConfigurationElement.CertificateValidation = (System.IdentityModel.Configuration.X509CertificateValidationElement)value;
			}
		}

		[DispId(3)]
		public IdentityModel.Configuration.IssuerNameRegistryElement IssuerNameRegistry
		{
			get {
				return (IdentityModel.Configuration.IssuerNameRegistryElement)_SecurityTokenHandlerConfigurationElement.IssuerNameRegistry;
			}
			set {
				_SecurityTokenHandlerConfigurationElement.IssuerNameRegistry = (System.IdentityModel.Configuration.IssuerNameRegistryElement)value;
			}
		}

		[DispId(4)]
		public IdentityModel.Configuration.CustomTypeElement IssuerTokenResolver
		{
			get {
				return (IdentityModel.Configuration.CustomTypeElement)_SecurityTokenHandlerConfigurationElement.IssuerTokenResolver;
			}
			set {
				_SecurityTokenHandlerConfigurationElement.IssuerTokenResolver = (System.IdentityModel.Configuration.CustomTypeElement)value;
			}
		}

		[DispId(5)]
		public string Name
		{
			get {
				return (string)_SecurityTokenHandlerConfigurationElement.Name;
			}
			set {
				_SecurityTokenHandlerConfigurationElement.Name = (string)value;
			}
		}

		[DispId(6)]
		public bool SaveBootstrapContext
		{
			get {
				return (bool)_SecurityTokenHandlerConfigurationElement.SaveBootstrapContext;
			}
			set {
				_SecurityTokenHandlerConfigurationElement.SaveBootstrapContext = (bool)value;
			}
		}

		[DispId(7)]
		public TimeSpan MaximumClockSkew
		{
			get {
				return (TimeSpan)_SecurityTokenHandlerConfigurationElement.MaximumClockSkew;
			}
			set {
				_SecurityTokenHandlerConfigurationElement.MaximumClockSkew = (System.TimeSpan)value;
			}
		}

		[DispId(8)]
		public IdentityModel.Configuration.CustomTypeElement ServiceTokenResolver
		{
			get {
				return (IdentityModel.Configuration.CustomTypeElement)_SecurityTokenHandlerConfigurationElement.ServiceTokenResolver;
			}
			set {
				_SecurityTokenHandlerConfigurationElement.ServiceTokenResolver = (System.IdentityModel.Configuration.CustomTypeElement)value;
			}
		}

		[DispId(9)]
		public IdentityModel.Configuration.TokenReplayDetectionElement TokenReplayDetection
		{
			get {
				return (IdentityModel.Configuration.TokenReplayDetectionElement)_SecurityTokenHandlerConfigurationElement.TokenReplayDetection;
			}
			set {
				_SecurityTokenHandlerConfigurationElement.TokenReplayDetection = (System.IdentityModel.Configuration.TokenReplayDetectionElement)value;
			}
		}

		[DispId(10)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)_SecurityTokenHandlerConfigurationElement.LockAttributes;
			}
		}

		[DispId(11)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)_SecurityTokenHandlerConfigurationElement.LockAllAttributesExcept;
			}
		}

		[DispId(12)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)_SecurityTokenHandlerConfigurationElement.LockElements;
			}
		}

		[DispId(13)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)_SecurityTokenHandlerConfigurationElement.LockAllElementsExcept;
			}
		}

		[DispId(14)]
		public bool LockItem
		{
			get {
				return (bool)_SecurityTokenHandlerConfigurationElement.LockItem;
			}
			set {
				_SecurityTokenHandlerConfigurationElement.LockItem = (bool)value;
			}
		}

		[DispId(15)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get {
				return (VallaRel.Configuration.ElementInformation)_SecurityTokenHandlerConfigurationElement.ElementInformation;
			}
		}

		[DispId(16)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get {
				return (VallaRel.Configuration.Configuration)_SecurityTokenHandlerConfigurationElement.CurrentConfiguration;
			}
		}

		[DispId(17)]
		public bool IsReadOnly()
		{
			return (bool)_SecurityTokenHandlerConfigurationElement.IsReadOnly();
		}

		[DispId(18)]
		public override bool Equals(object compareTo)
		{
			return (bool)_SecurityTokenHandlerConfigurationElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(19)]
		public bool Equals(ClrObject compareTo)
		{
			return (bool)_SecurityTokenHandlerConfigurationElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(20)]
		public override int GetHashCode()
		{
			return (int)_SecurityTokenHandlerConfigurationElement.GetHashCode();
		}

		[DispId(21)]
		public override string ToString()
		{
			return _SecurityTokenHandlerConfigurationElement.ToString();
		}

		[DispId(22)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			return (VallaRel.Configuration.ConfigurationElement)ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_SecurityTokenHandlerConfigurationElement);
		}

		[DispId(23)]
		public VallaRel.Type GetType()
		{
			return (System.Type)_SecurityTokenHandlerConfigurationElement.GetType();
		}

		[DispId(24)]
		public new System.Type GetWrappedType()
		{
			return (System.Type)base.GetType();
		}

		[DispId(25)]
		public object Unwrap()
		{
			return _SecurityTokenHandlerConfigurationElement;
		}

		[DispId(26)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SecurityTokenHandlerConfigurationElement);
		}

		[DispId(27)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SecurityTokenHandlerConfigurationElement);
		}

	#endregion
}

public class SecurityTokenHandlerElementCollection : IClrObject{
	#region Instance Members
		private System.IdentityModel.Configuration.SecurityTokenHandlerElementCollection _SecurityTokenHandlerElementCollection;

		public SecurityTokenHandlerElementCollection(System.IdentityModel.Configuration.SecurityTokenHandlerElementCollection securityTokenHandlerElementCollection)
		{
			_SecurityTokenHandlerElementCollection = securityTokenHandlerElementCollection;
		}

		public SecurityTokenHandlerElementCollection()
		{
			_SecurityTokenHandlerElementCollection = new System.IdentityModel.Configuration.SecurityTokenHandlerElementCollection();
		}

		public SecurityTokenHandlerElementCollection(VallaRel.Configuration.ConfigurationElementCollection configurationelementcollection) : this((System.IdentityModel.Configuration.SecurityTokenHandlerElementCollection)ClrUtils.UnWrap<System.IdentityModel.Configuration.SecurityTokenHandlerElementCollection>(configurationelementcollection))
		{
		}

		public static implicit operator SecurityTokenHandlerElementCollection(System.IdentityModel.Configuration.SecurityTokenHandlerElementCollection securityTokenHandlerElementCollection)
		{
			return securityTokenHandlerElementCollection != null ? new SecurityTokenHandlerElementCollection(securityTokenHandlerElementCollection) : (SecurityTokenHandlerElementCollection)null;
		}
		public static implicit operator System.IdentityModel.Configuration.SecurityTokenHandlerElementCollection(SecurityTokenHandlerElementCollection securityTokenHandlerElementCollection)
		{
			return securityTokenHandlerElementCollection != null ? securityTokenHandlerElementCollection._SecurityTokenHandlerElementCollection : (System.IdentityModel.Configuration.SecurityTokenHandlerElementCollection)null;
		}

		public static implicit operator SecurityTokenHandlerElementCollection(ClrObject rObject)
		{
			return rObject != (ClrObject)null ? new SecurityTokenHandlerElementCollection((System.IdentityModel.Configuration.SecurityTokenHandlerElementCollection)ClrUtils.UnwrapObject(rObject)) : (SecurityTokenHandlerElementCollection)null;
		}
		public static implicit operator ClrObject(SecurityTokenHandlerElementCollection securityTokenHandlerElementCollection)
		{
			return securityTokenHandlerElementCollection != null ? ClrUtils.AsClrObject(securityTokenHandlerElementCollection._SecurityTokenHandlerElementCollection) : (ClrObject)null;
		}

		[DispId(0)]
		public string Name
		{
			get {
				return (string)_SecurityTokenHandlerElementCollection.Name;
			}
			set {
				_SecurityTokenHandlerElementCollection.Name = (string)value;
			}
		}

		[DispId(1)]
		public SecurityTokenHandlerConfigurationElement SecurityTokenHandlerConfiguration
		{
			get {
				return (SecurityTokenHandlerConfigurationElement)_SecurityTokenHandlerElementCollection.SecurityTokenHandlerConfiguration;
			}
			set {
				_SecurityTokenHandlerElementCollection.SecurityTokenHandlerConfiguration = (System.IdentityModel.Configuration.SecurityTokenHandlerConfigurationElement)value;
			}
		}

		[DispId(2)]
		public int Count
		{
			get {
				return (int)_SecurityTokenHandlerElementCollection.Count;
			}
		}

		[DispId(3)]
		public bool EmitClear
		{
			get {
				return (bool)_SecurityTokenHandlerElementCollection.EmitClear;
			}
			set {
				_SecurityTokenHandlerElementCollection.EmitClear = (bool)value;
			}
		}

		[DispId(4)]
		public bool IsSynchronized
		{
			get {
				return (bool)_SecurityTokenHandlerElementCollection.IsSynchronized;
			}
		}

		[DispId(5)]
		public object SyncRoot
		{
			get {
				return (object)_SecurityTokenHandlerElementCollection.SyncRoot;
			}
		}

		[DispId(6)]
		public ClrObject SyncRoot_
		{
			get {
				return ClrUtils.AsClrObject(_SecurityTokenHandlerElementCollection.SyncRoot);
			}
		}

		[DispId(7)]
		public System.Configuration.ConfigurationElementCollectionType CollectionType
		{
			get {
				return (System.Configuration.ConfigurationElementCollectionType)_SecurityTokenHandlerElementCollection.CollectionType;
			}
		}

		[DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)_SecurityTokenHandlerElementCollection.LockAttributes;
			}
		}

		[DispId(9)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)_SecurityTokenHandlerElementCollection.LockAllAttributesExcept;
			}
		}

		[DispId(10)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)_SecurityTokenHandlerElementCollection.LockElements;
			}
		}

		[DispId(11)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)_SecurityTokenHandlerElementCollection.LockAllElementsExcept;
			}
		}

		[DispId(12)]
		public bool LockItem
		{
			get {
				return (bool)_SecurityTokenHandlerElementCollection.LockItem;
			}
			set {
				_SecurityTokenHandlerElementCollection.LockItem = (bool)value;
			}
		}

		[DispId(13)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get {
				return (VallaRel.Configuration.ElementInformation)_SecurityTokenHandlerElementCollection.ElementInformation;
			}
		}

		[DispId(14)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get {
				return (VallaRel.Configuration.Configuration)_SecurityTokenHandlerElementCollection.CurrentConfiguration;
			}
		}

		[DispId(15)]
		public bool IsReadOnly()
		{
			return (bool)_SecurityTokenHandlerElementCollection.IsReadOnly();
		}

		[DispId(16)]
		public override bool Equals(object compareTo)
		{
			return (bool)_SecurityTokenHandlerElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(17)]
		public bool Equals(ClrObject compareTo)
		{
			return (bool)_SecurityTokenHandlerElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(18)]
		public override int GetHashCode()
		{
			return (int)_SecurityTokenHandlerElementCollection.GetHashCode();
		}

		[DispId(19)]
		public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, int index)
		{
			_SecurityTokenHandlerElementCollection.CopyTo((System.Configuration.ConfigurationElement[])array, (int)index);
		}

		[DispId(20)]
		public Collections.IEnumerator GetEnumerator()
		{
			return (Collections.IEnumerator)ClrUtils.Wrap<Collections.IEnumerator>(_SecurityTokenHandlerElementCollection.GetEnumerator());
		}

		[DispId(21)]
		public override string ToString()
		{
			return _SecurityTokenHandlerElementCollection.ToString();
		}

		[DispId(22)]
		public VallaRel.Configuration.ConfigurationElementCollection AsConfigurationElementCollection()
		{
			return (VallaRel.Configuration.ConfigurationElementCollection)ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElementCollection>(_SecurityTokenHandlerElementCollection);
		}

		[DispId(23)]
		public Collections.ICollection AsICollection()
		{
			return (Collections.ICollection)ClrUtils.Wrap<Collections.ICollection>(_SecurityTokenHandlerElementCollection);
		}

		[DispId(24)]
		public Collections.IEnumerable AsIEnumerable()
		{
			return (Collections.IEnumerable)ClrUtils.Wrap<Collections.IEnumerable>(_SecurityTokenHandlerElementCollection);
		}

		[DispId(25)]
		public VallaRel.Type GetType()
		{
			return (System.Type)_SecurityTokenHandlerElementCollection.GetType();
		}

		[DispId(26)]
		public new System.Type GetWrappedType()
		{
			return (System.Type)base.GetType();
		}

		[DispId(27)]
		public object Unwrap()
		{
			return _SecurityTokenHandlerElementCollection;
		}

		[DispId(28)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SecurityTokenHandlerElementCollection);
		}

		[DispId(29)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SecurityTokenHandlerElementCollection);
		}

	#endregion
}

public class SystemIdentityModelSection : IClrObject{
	#region Instance Members
		private System.IdentityModel.Configuration.SystemIdentityModelSection _SystemIdentityModelSection;

		public SystemIdentityModelSection(System.IdentityModel.Configuration.SystemIdentityModelSection systemIdentityModelSection)
		{
			_SystemIdentityModelSection = systemIdentityModelSection;
		}

		public SystemIdentityModelSection()
		{
			_SystemIdentityModelSection = new System.IdentityModel.Configuration.SystemIdentityModelSection();
		}

		public SystemIdentityModelSection(VallaRel.Configuration.ConfigurationSection configurationsection) : this((System.IdentityModel.Configuration.SystemIdentityModelSection)ClrUtils.UnWrap<System.IdentityModel.Configuration.SystemIdentityModelSection>(configurationsection))
		{
		}

		public static implicit operator SystemIdentityModelSection(System.IdentityModel.Configuration.SystemIdentityModelSection systemIdentityModelSection)
		{
			return systemIdentityModelSection != null ? new SystemIdentityModelSection(systemIdentityModelSection) : (SystemIdentityModelSection)null;
		}
		public static implicit operator System.IdentityModel.Configuration.SystemIdentityModelSection(SystemIdentityModelSection systemIdentityModelSection)
		{
			return systemIdentityModelSection != null ? systemIdentityModelSection._SystemIdentityModelSection : (System.IdentityModel.Configuration.SystemIdentityModelSection)null;
		}

		public static implicit operator SystemIdentityModelSection(ClrObject rObject)
		{
			return rObject != (ClrObject)null ? new SystemIdentityModelSection((System.IdentityModel.Configuration.SystemIdentityModelSection)ClrUtils.UnwrapObject(rObject)) : (SystemIdentityModelSection)null;
		}
		public static implicit operator ClrObject(SystemIdentityModelSection systemIdentityModelSection)
		{
			return systemIdentityModelSection != null ? ClrUtils.AsClrObject(systemIdentityModelSection._SystemIdentityModelSection) : (ClrObject)null;
		}

		[DispId(0)]
		public IdentityModel.Configuration.IdentityConfigurationElementCollection IdentityConfigurationElements
		{
			get {
				return (IdentityModel.Configuration.IdentityConfigurationElementCollection)_SystemIdentityModelSection.IdentityConfigurationElements;
			}
		}

		[DispId(1)]
		public VallaRel.Configuration.SectionInformation SectionInformation
		{
			get {
				return (VallaRel.Configuration.SectionInformation)_SystemIdentityModelSection.SectionInformation;
			}
		}

		[DispId(2)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)_SystemIdentityModelSection.LockAttributes;
			}
		}

		[DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)_SystemIdentityModelSection.LockAllAttributesExcept;
			}
		}

		[DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)_SystemIdentityModelSection.LockElements;
			}
		}

		[DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)_SystemIdentityModelSection.LockAllElementsExcept;
			}
		}

		[DispId(6)]
		public bool LockItem
		{
			get {
				return (bool)_SystemIdentityModelSection.LockItem;
			}
			set {
				_SystemIdentityModelSection.LockItem = (bool)value;
			}
		}

		[DispId(7)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get {
				return (VallaRel.Configuration.ElementInformation)_SystemIdentityModelSection.ElementInformation;
			}
		}

		[DispId(8)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get {
				return (VallaRel.Configuration.Configuration)_SystemIdentityModelSection.CurrentConfiguration;
			}
		}

		[DispId(9)]
		public bool IsReadOnly()
		{
			return (bool)_SystemIdentityModelSection.IsReadOnly();
		}

		[DispId(10)]
		public override bool Equals(object compareTo)
		{
			return (bool)_SystemIdentityModelSection.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(11)]
		public bool Equals(ClrObject compareTo)
		{
			return (bool)_SystemIdentityModelSection.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(12)]
		public override int GetHashCode()
		{
			return (int)_SystemIdentityModelSection.GetHashCode();
		}

		[DispId(13)]
		public override string ToString()
		{
			return _SystemIdentityModelSection.ToString();
		}

		[DispId(14)]
		public VallaRel.Configuration.ConfigurationSection AsConfigurationSection()
		{
			return (VallaRel.Configuration.ConfigurationSection)ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSection>(_SystemIdentityModelSection);
		}

		[DispId(15)]
		public VallaRel.Type GetType()
		{
			return (System.Type)_SystemIdentityModelSection.GetType();
		}

		[DispId(16)]
		public new System.Type GetWrappedType()
		{
			return (System.Type)base.GetType();
		}

		[DispId(17)]
		public object Unwrap()
		{
			return _SystemIdentityModelSection;
		}

		[DispId(18)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SystemIdentityModelSection);
		}

		[DispId(19)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SystemIdentityModelSection);
		}

	#endregion
}

public class SystemIdentityModelSectionHelper{
	#region Static Members

		[DispId(0)]
		public string SectionName
		{
			get {
				return "system.identityModel";
			}
		}

		[DispId(1)]
		public SystemIdentityModelSection Current
		{
			get {
				return (SystemIdentityModelSection)System.IdentityModel.Configuration.SystemIdentityModelSection.Current;
			}
		}

		[DispId(2)]
		public IdentityModel.Configuration.IdentityConfigurationElement DefaultIdentityConfigurationElement
		{
			get {
				return (IdentityModel.Configuration.IdentityConfigurationElement)System.IdentityModel.Configuration.SystemIdentityModelSection.DefaultIdentityConfigurationElement;
			}
		}

	#endregion
}


}
