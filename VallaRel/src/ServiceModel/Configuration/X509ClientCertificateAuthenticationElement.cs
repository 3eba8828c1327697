/*
 * Wraps a System.ServiceModel X509 client certificate authentication configuration element so it
 * can be reached through the VallaRel IClrObject contract and by dispatch id. Properties and most
 * methods forward straight to the one wrapped instance, so reads and writes act on that element
 * and the wrapper keeps no copy of its values. Implicit operators convert between the wrapper, the
 * framework element and ClrObject in both directions, mapping null to null. The
 * ConfigurationElement constructor goes through ClrUtils.UnWrap and then reaches the plain
 * wrapping constructor.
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
    public class X509ClientCertificateAuthenticationElement : IClrObject
    {
        /// <summary>
        /// The only state of the wrapper; each constructor sets it once and no member here
        /// reassigns it, so wrappers built over one element share its values.
        /// </summary>
        System.ServiceModel.Configuration.X509ClientCertificateAuthenticationElement _X509ClientCertificateAuthenticationElement;

        /// <summary>
        /// Stores the given reference as is, without a null check; with null here each forwarding
        /// member would throw NullReferenceException on use.
        /// </summary>
        public X509ClientCertificateAuthenticationElement(System.ServiceModel.Configuration.X509ClientCertificateAuthenticationElement x509ClientCertificateAuthenticationElement)
        {
            _X509ClientCertificateAuthenticationElement = x509ClientCertificateAuthenticationElement;
        }

        /// <summary>
        /// Creates a fresh framework element, so the wrapper starts with that type's defaults.
        /// </summary>
        public X509ClientCertificateAuthenticationElement()
        {
            _X509ClientCertificateAuthenticationElement = new System.ServiceModel.Configuration.X509ClientCertificateAuthenticationElement();
        }

        /// <summary>
        /// Unwraps the generic configuration element to the framework type with ClrUtils.UnWrap,
        /// then chains to the wrapping constructor.
        /// </summary>
        public X509ClientCertificateAuthenticationElement(ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.X509ClientCertificateAuthenticationElement>(configurationelement))
        {
            
        }

        /// <summary>
        /// Each conversion allocates a new wrapper, so converting one element twice gives two
        /// distinct wrapper objects over the same shared element.
        /// </summary>
        public static implicit operator X509ClientCertificateAuthenticationElement(System.ServiceModel.Configuration.X509ClientCertificateAuthenticationElement x509ClientCertificateAuthenticationElement)
        {
          if(x509ClientCertificateAuthenticationElement != null)
          {
               return new X509ClientCertificateAuthenticationElement(x509ClientCertificateAuthenticationElement);
          }
          return null; 
        }

        /// <summary>
        /// Hands back the wrapped instance itself, not a copy; Copy relies on this conversion to
        /// pass its argument on.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.X509ClientCertificateAuthenticationElement(X509ClientCertificateAuthenticationElement x509ClientCertificateAuthenticationElement)
        {
            if(x509ClientCertificateAuthenticationElement != null)
            {
                return x509ClientCertificateAuthenticationElement._X509ClientCertificateAuthenticationElement;
            }
            return null;
        }

        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast explicitly, so an object of another type
        /// throws InvalidCastException here instead of giving null.
        /// </summary>
        public static implicit operator X509ClientCertificateAuthenticationElement(ClrObject rObject)
        {
          if(rObject != null)
          {
               return new X509ClientCertificateAuthenticationElement((System.ServiceModel.Configuration.X509ClientCertificateAuthenticationElement)ClrUtils.UnwrapObject(rObject));
          }
          return null;
        }

		/// <summary>
		/// Builds the ClrObject from the inner framework element, not from this wrapper.
		/// </summary>
		public static implicit operator ClrObject(X509ClientCertificateAuthenticationElement x509ClientCertificateAuthenticationElement)
        {
            if(x509ClientCertificateAuthenticationElement != null)
            {
                return ClrUtils.AsClrObject(x509ClientCertificateAuthenticationElement._X509ClientCertificateAuthenticationElement);
            }
            return null;
        }

		/// <summary>
		/// DispId values 0 to 24 give each member a fixed dispatch id for late-bound callers;
		/// renumbering changes which member an existing id reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string CustomCertificateValidatorType { get { return _X509ClientCertificateAuthenticationElement.CustomCertificateValidatorType; } set { _X509ClientCertificateAuthenticationElement.CustomCertificateValidatorType = value; } }

		[System.Runtime.InteropServices.DispId(1)]
		public System.ServiceModel.Security.X509CertificateValidationMode CertificateValidationMode { get { return _X509ClientCertificateAuthenticationElement.CertificateValidationMode; } set { _X509ClientCertificateAuthenticationElement.CertificateValidationMode = value; } }

		[System.Runtime.InteropServices.DispId(2)]
		public System.Security.Cryptography.X509Certificates.X509RevocationMode RevocationMode { get { return _X509ClientCertificateAuthenticationElement.RevocationMode; } set { _X509ClientCertificateAuthenticationElement.RevocationMode = value; } }

		[System.Runtime.InteropServices.DispId(3)]
		public System.Security.Cryptography.X509Certificates.StoreLocation TrustedStoreLocation { get { return _X509ClientCertificateAuthenticationElement.TrustedStoreLocation; } set { _X509ClientCertificateAuthenticationElement.TrustedStoreLocation = value; } }

		[System.Runtime.InteropServices.DispId(4)]
		public bool IncludeWindowsGroups { get { return _X509ClientCertificateAuthenticationElement.IncludeWindowsGroups; } set { _X509ClientCertificateAuthenticationElement.IncludeWindowsGroups = value; } }

		[System.Runtime.InteropServices.DispId(5)]
		public bool MapClientCertificateToWindowsAccount { get { return _X509ClientCertificateAuthenticationElement.MapClientCertificateToWindowsAccount; } set { _X509ClientCertificateAuthenticationElement.MapClientCertificateToWindowsAccount = value; } }

		/// <summary>
		/// The four lock collections have no setter here and return the inner element's own
		/// collections, so changes made through them apply to the wrapped element.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public ConfigurationLockCollection LockAttributes { get { return _X509ClientCertificateAuthenticationElement.LockAttributes; } }

		[System.Runtime.InteropServices.DispId(7)]
		public ConfigurationLockCollection LockAllAttributesExcept { get { return _X509ClientCertificateAuthenticationElement.LockAllAttributesExcept; } }

		[System.Runtime.InteropServices.DispId(8)]
		public ConfigurationLockCollection LockElements { get { return _X509ClientCertificateAuthenticationElement.LockElements; } }

		[System.Runtime.InteropServices.DispId(9)]
		public ConfigurationLockCollection LockAllElementsExcept { get { return _X509ClientCertificateAuthenticationElement.LockAllElementsExcept; } }

		[System.Runtime.InteropServices.DispId(10)]
		public bool LockItem { get { return _X509ClientCertificateAuthenticationElement.LockItem; } set { _X509ClientCertificateAuthenticationElement.LockItem = value; } }

		[System.Runtime.InteropServices.DispId(11)]
		public ElementInformation ElementInformation { get { return _X509ClientCertificateAuthenticationElement.ElementInformation; } }

		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Configuration.Configuration CurrentConfiguration { get { return _X509ClientCertificateAuthenticationElement.CurrentConfiguration; } }

		/// <summary>
		/// The cast uses the implicit operator above, so a null argument reaches the inner Copy as
		/// null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Copy(X509ClientCertificateAuthenticationElement from) 
		{
			_X509ClientCertificateAuthenticationElement.Copy((System.ServiceModel.Configuration.X509ClientCertificateAuthenticationElement)from);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public bool IsReadOnly() 
		{
			return _X509ClientCertificateAuthenticationElement.IsReadOnly();
		}

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject before the inner element's Equals;
		/// GetHashCode below forwards the same way, so both follow the wrapped element.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public override bool Equals(object compareTo) 
		{
			return _X509ClientCertificateAuthenticationElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(16)]
		public bool Equals(ClrObject compareTo) 
		{
			return _X509ClientCertificateAuthenticationElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(17)]
		public override int GetHashCode() 
		{
			return _X509ClientCertificateAuthenticationElement.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public override string ToString() 
		{
			return _X509ClientCertificateAuthenticationElement.ToString();
		}

		[System.Runtime.InteropServices.DispId(19)]
		public ConfigurationElement AsConfigurationElement()
        {
            return ClrUtils.Wrap<ConfigurationElement>(_X509ClientCertificateAuthenticationElement);
        }

        /// <summary>
        /// Returns the runtime type of the wrapped framework element and hides object.GetType for
        /// callers typed as this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public Type GetType() 
        {
			return _X509ClientCertificateAuthenticationElement.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType on this wrapper, so this returns the wrapper's own
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public Type GetWrappedType() 
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the same inner reference as the implicit conversion to the framework type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public object Unwrap() {
			return _X509ClientCertificateAuthenticationElement;
        }

		[System.Runtime.InteropServices.DispId(23)]
 		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_X509ClientCertificateAuthenticationElement);
        }
		
        [System.Runtime.InteropServices.DispId(24)]			  
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_X509ClientCertificateAuthenticationElement);
        }	

    }
}
