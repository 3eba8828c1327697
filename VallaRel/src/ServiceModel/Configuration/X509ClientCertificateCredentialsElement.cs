/*
 * Lets late-bound callers read and change the client certificate store settings of a WCF
 * configuration element by holding one System.ServiceModel element and passing its properties and
 * most methods through to it. Conversion to and from the raw element hands over the held
 * reference, so wrappers built over one element all edit that one object and the wrapper keeps no
 * settings of its own. FindValue, X509FindType, StoreName and StoreLocation work as a group: the
 * find type says how FindValue is matched against certificates in the named store at the given
 * location.
 */
using System;
using System.ServiceModel;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.ServiceModel.Description;
using static VallaRel.Common.ClrUtils;
namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Wraps one WCF X509ClientCertificateCredentialsElement, the store and search settings for a
    /// client certificate, and forwards every member to it. The DispId numbers are what late-bound
    /// callers bind to, so keep them stable.
    /// </summary>
    public class X509ClientCertificateCredentialsElement : IClrObject
    {
        /// <summary>
        /// Can be null when a wrapping constructor is given null; the members do not check for it.
        /// </summary>
        System.ServiceModel.Configuration.X509ClientCertificateCredentialsElement _X509ClientCertificateCredentialsElement;

        /// <summary>
        /// Keeps the given element by reference, so edits land in the owning configuration.
        /// </summary>
        public X509ClientCertificateCredentialsElement(System.ServiceModel.Configuration.X509ClientCertificateCredentialsElement x509ClientCertificateCredentialsElement)
        {
            _X509ClientCertificateCredentialsElement = x509ClientCertificateCredentialsElement;
        }

        /// <summary>
        /// Creates an element outside any configuration.
        /// </summary>
        public X509ClientCertificateCredentialsElement()
        {
            // Its properties start at the defaults the WCF element declares, so a caller sets only
            // what differs.
            _X509ClientCertificateCredentialsElement = new System.ServiceModel.Configuration.X509ClientCertificateCredentialsElement();
        }

        /// <summary>
        /// Shares the element behind the general ConfigurationElement wrapper rather than copying
        /// it.
        /// </summary>
        public X509ClientCertificateCredentialsElement(ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.X509ClientCertificateCredentialsElement>(configurationelement))
        {
            
        }

        /// <summary>
        /// Null converts to null in both directions.
        /// </summary>
        public static implicit operator X509ClientCertificateCredentialsElement(System.ServiceModel.Configuration.X509ClientCertificateCredentialsElement x509ClientCertificateCredentialsElement)
        {
          if(x509ClientCertificateCredentialsElement != null)
          {
               return new X509ClientCertificateCredentialsElement(x509ClientCertificateCredentialsElement);
          }
          return null; 
        }

        /// <summary>
        /// Returns the held field as it is, so a wrapper built over null gives back null here, not
        /// an exception.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.X509ClientCertificateCredentialsElement(X509ClientCertificateCredentialsElement x509ClientCertificateCredentialsElement)
        {
            if(x509ClientCertificateCredentialsElement != null)
            {
                return x509ClientCertificateCredentialsElement._X509ClientCertificateCredentialsElement;
            }
            return null;
        }

        /// <summary>
        /// Throws an InvalidCastException when the ClrObject holds another type.
        /// </summary>
        public static implicit operator X509ClientCertificateCredentialsElement(ClrObject rObject)
        {
          if(rObject != null)
          {
               return new X509ClientCertificateCredentialsElement((System.ServiceModel.Configuration.X509ClientCertificateCredentialsElement)ClrUtils.UnwrapObject(rObject));
          }
          return null;
        }

		/// <summary>
		/// Goes through ClrUtils.AsClrObject on the held element, the same call AsClrObject makes
		/// further down, so both routes give callers the same kind of result.
		/// </summary>
		public static implicit operator ClrObject(X509ClientCertificateCredentialsElement x509ClientCertificateCredentialsElement)
        {
            if(x509ClientCertificateCredentialsElement != null)
            {
                return ClrUtils.AsClrObject(x509ClientCertificateCredentialsElement._X509ClientCertificateCredentialsElement);
            }
            return null;
        }

		/// <summary>
		/// How this string is read depends on X509FindType. For example, a find type of subject
		/// name compares it to certificate subjects, while a thumbprint find type expects a
		/// thumbprint.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string FindValue { get { return _X509ClientCertificateCredentialsElement.FindValue; } set { _X509ClientCertificateCredentialsElement.FindValue = value; } }

		[System.Runtime.InteropServices.DispId(1)]
		public System.Security.Cryptography.X509Certificates.StoreLocation StoreLocation { get { return _X509ClientCertificateCredentialsElement.StoreLocation; } set { _X509ClientCertificateCredentialsElement.StoreLocation = value; } }

		[System.Runtime.InteropServices.DispId(2)]
		public System.Security.Cryptography.X509Certificates.StoreName StoreName { get { return _X509ClientCertificateCredentialsElement.StoreName; } set { _X509ClientCertificateCredentialsElement.StoreName = value; } }

		[System.Runtime.InteropServices.DispId(3)]
		public System.Security.Cryptography.X509Certificates.X509FindType X509FindType { get { return _X509ClientCertificateCredentialsElement.X509FindType; } set { _X509ClientCertificateCredentialsElement.X509FindType = value; } }

		/// <summary>
		/// These lock collections and LockItem have getters only on the wrapper side, but the
		/// collections they return can still be changed, and such changes act on the wrapped
		/// element.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public ConfigurationLockCollection LockAttributes { get { return _X509ClientCertificateCredentialsElement.LockAttributes; } }

		[System.Runtime.InteropServices.DispId(5)]
		public ConfigurationLockCollection LockAllAttributesExcept { get { return _X509ClientCertificateCredentialsElement.LockAllAttributesExcept; } }

		[System.Runtime.InteropServices.DispId(6)]
		public ConfigurationLockCollection LockElements { get { return _X509ClientCertificateCredentialsElement.LockElements; } }

		[System.Runtime.InteropServices.DispId(7)]
		public ConfigurationLockCollection LockAllElementsExcept { get { return _X509ClientCertificateCredentialsElement.LockAllElementsExcept; } }

		/// <summary>
		/// Setting this to true locks the whole element, so configuration files below the one that
		/// sets it cannot override these certificate settings.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public bool LockItem { get { return _X509ClientCertificateCredentialsElement.LockItem; } set { _X509ClientCertificateCredentialsElement.LockItem = value; } }

		[System.Runtime.InteropServices.DispId(9)]
		public ElementInformation ElementInformation { get { return _X509ClientCertificateCredentialsElement.ElementInformation; } }

		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Configuration.Configuration CurrentConfiguration { get { return _X509ClientCertificateCredentialsElement.CurrentConfiguration; } }

		/// <summary>
		/// The cast runs the implicit operator above, so the element wrapped by from is passed, and
		/// its settings are copied into this wrapper's element.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public void Copy(X509ClientCertificateCredentialsElement from) 
		{
			_X509ClientCertificateCredentialsElement.Copy((System.ServiceModel.Configuration.X509ClientCertificateCredentialsElement)from);
		}

		/// <summary>
		/// A read-only element, such as one inherited from a parent configuration, rejects property
		/// writes with a configuration exception. Checking this first avoids that.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public bool IsReadOnly() 
		{
			return _X509ClientCertificateCredentialsElement.IsReadOnly();
		}

		/// <summary>
		/// compareTo passes through ClrUtils.UnwrapObject before the WCF element's own Equals
		/// decides. The result therefore follows that element's rules, not whether two wrapper
		/// references are the same.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public override bool Equals(object compareTo) 
		{
			return _X509ClientCertificateCredentialsElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		/// <summary>
		/// A caller holding a ClrObject binds to this overload at compile time. Late-bound callers
		/// choose between the two Equals methods by DispId.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public bool Equals(ClrObject compareTo) 
		{
			return _X509ClientCertificateCredentialsElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		/// <summary>
		/// Taken from the same element that Equals consults, so hash and equality stay in step.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public override int GetHashCode() 
		{
			return _X509ClientCertificateCredentialsElement.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public override string ToString() 
		{
			return _X509ClientCertificateCredentialsElement.ToString();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public ConfigurationElement AsConfigurationElement()
        {
            return ClrUtils.Wrap<ConfigurationElement>(_X509ClientCertificateCredentialsElement);
        }

        /// <summary>
        /// This method hides object.GetType rather than overriding it, so code that holds the
        /// wrapper as object still gets the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetType() 
        {
			return _X509ClientCertificateCredentialsElement.GetType();
        }

        /// <summary>
        /// base.GetType() here is object.GetType on the wrapper, so this returns the wrapper class,
        /// while GetType above returns the WCF element's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType() 
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the live element, not a copy, so writes made through it show up in every wrapper
        /// that shares it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap() {
			return _X509ClientCertificateCredentialsElement;
        }

		[System.Runtime.InteropServices.DispId(21)]
 		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_X509ClientCertificateCredentialsElement);
        }
		
        [System.Runtime.InteropServices.DispId(22)]			  
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_X509ClientCertificateCredentialsElement);
        }	

    }
}
