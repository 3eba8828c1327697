/*
 * Lets late-bound callers read and change a WCF configuration element that names one certificate
 * in a certificate store. The certificate is the one found by FindValue under X509FindType in
 * StoreName at StoreLocation. The wrapper holds a single System.ServiceModel element and passes
 * its properties and most methods straight to it, so it keeps no state beyond that reference. Its
 * members and DispIds 0 to 22 follow the same order as the client certificate credentials wrapper,
 * so code written against one lines up with the other.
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
    /// Wraps one WCF X509DefaultServiceCertificateElement, which locates the service certificate a
    /// client uses by default, and forwards each member to it. The DispId numbers are the
    /// late-bound contract and must not shift.
    /// </summary>
    public class X509DefaultServiceCertificateElement : IClrObject
    {
        /// <summary>
        /// Null only if a wrapping constructor was given null; no member guards against it.
        /// </summary>
        System.ServiceModel.Configuration.X509DefaultServiceCertificateElement _X509DefaultServiceCertificateElement;

        /// <summary>
        /// Stores a reference, so writes reach the owning configuration.
        /// </summary>
        public X509DefaultServiceCertificateElement(System.ServiceModel.Configuration.X509DefaultServiceCertificateElement x509DefaultServiceCertificateElement)
        {
            _X509DefaultServiceCertificateElement = x509DefaultServiceCertificateElement;
        }

        /// <summary>
        /// Creates a new element outside any configuration.
        /// </summary>
        public X509DefaultServiceCertificateElement()
        {
            // Starts from the WCF element's declared defaults until a caller overwrites them.
            _X509DefaultServiceCertificateElement = new System.ServiceModel.Configuration.X509DefaultServiceCertificateElement();
        }

        /// <summary>
        /// Uses the same underlying element as the general ConfigurationElement wrapper.
        /// </summary>
        public X509DefaultServiceCertificateElement(ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.X509DefaultServiceCertificateElement>(configurationelement))
        {
            
        }

        /// <summary>
        /// Null stays null in both directions.
        /// </summary>
        public static implicit operator X509DefaultServiceCertificateElement(System.ServiceModel.Configuration.X509DefaultServiceCertificateElement x509DefaultServiceCertificateElement)
        {
          if(x509DefaultServiceCertificateElement != null)
          {
               return new X509DefaultServiceCertificateElement(x509DefaultServiceCertificateElement);
          }
          return null; 
        }

        /// <summary>
        /// Gives back the held reference without copying it. It is null when the wrapper was built
        /// over null.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.X509DefaultServiceCertificateElement(X509DefaultServiceCertificateElement x509DefaultServiceCertificateElement)
        {
            if(x509DefaultServiceCertificateElement != null)
            {
                return x509DefaultServiceCertificateElement._X509DefaultServiceCertificateElement;
            }
            return null;
        }

        /// <summary>
        /// A ClrObject of another type fails the cast with an InvalidCastException.
        /// </summary>
        public static implicit operator X509DefaultServiceCertificateElement(ClrObject rObject)
        {
          if(rObject != null)
          {
               return new X509DefaultServiceCertificateElement((System.ServiceModel.Configuration.X509DefaultServiceCertificateElement)ClrUtils.UnwrapObject(rObject));
          }
          return null;
        }

		/// <summary>
		/// A null wrapper becomes a null ClrObject. Any other wrapper hands over its element
		/// through ClrUtils.AsClrObject, the same route AsClrObject below uses.
		/// </summary>
		public static implicit operator ClrObject(X509DefaultServiceCertificateElement x509DefaultServiceCertificateElement)
        {
            if(x509DefaultServiceCertificateElement != null)
            {
                return ClrUtils.AsClrObject(x509DefaultServiceCertificateElement._X509DefaultServiceCertificateElement);
            }
            return null;
        }

		/// <summary>
		/// The text must fit the matching rule chosen by X509FindType. A thumbprint value, for
		/// instance, only finds a certificate when the find type is set to thumbprint.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string FindValue { get { return _X509DefaultServiceCertificateElement.FindValue; } set { _X509DefaultServiceCertificateElement.FindValue = value; } }

		[System.Runtime.InteropServices.DispId(1)]
		public System.Security.Cryptography.X509Certificates.StoreLocation StoreLocation { get { return _X509DefaultServiceCertificateElement.StoreLocation; } set { _X509DefaultServiceCertificateElement.StoreLocation = value; } }

		[System.Runtime.InteropServices.DispId(2)]
		public System.Security.Cryptography.X509Certificates.StoreName StoreName { get { return _X509DefaultServiceCertificateElement.StoreName; } set { _X509DefaultServiceCertificateElement.StoreName = value; } }

		/// <summary>
		/// Changing this without changing FindValue makes the same text be matched against a
		/// different certificate field.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public System.Security.Cryptography.X509Certificates.X509FindType X509FindType { get { return _X509DefaultServiceCertificateElement.X509FindType; } set { _X509DefaultServiceCertificateElement.X509FindType = value; } }

		/// <summary>
		/// No setters exist here, but entries added to these returned collections lock attributes
		/// or child elements on the wrapped element itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public ConfigurationLockCollection LockAttributes { get { return _X509DefaultServiceCertificateElement.LockAttributes; } }

		[System.Runtime.InteropServices.DispId(5)]
		public ConfigurationLockCollection LockAllAttributesExcept { get { return _X509DefaultServiceCertificateElement.LockAllAttributesExcept; } }

		[System.Runtime.InteropServices.DispId(6)]
		public ConfigurationLockCollection LockElements { get { return _X509DefaultServiceCertificateElement.LockElements; } }

		[System.Runtime.InteropServices.DispId(7)]
		public ConfigurationLockCollection LockAllElementsExcept { get { return _X509DefaultServiceCertificateElement.LockAllElementsExcept; } }

		/// <summary>
		/// When true, configuration levels below the one that sets it cannot change this element.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public bool LockItem { get { return _X509DefaultServiceCertificateElement.LockItem; } set { _X509DefaultServiceCertificateElement.LockItem = value; } }

		/// <summary>
		/// Describes the wrapped element, such as where it was read from, not the wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public ElementInformation ElementInformation { get { return _X509DefaultServiceCertificateElement.ElementInformation; } }

		/// <summary>
		/// The element is read and written through this configuration. A detached element made by
		/// the parameterless constructor has none until it is added to one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Configuration.Configuration CurrentConfiguration { get { return _X509DefaultServiceCertificateElement.CurrentConfiguration; } }

		/// <summary>
		/// Converting from with the implicit operator passes the element it wraps, whose settings
		/// are then copied into this one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public void Copy(X509DefaultServiceCertificateElement from) 
		{
			_X509DefaultServiceCertificateElement.Copy((System.ServiceModel.Configuration.X509DefaultServiceCertificateElement)from);
		}

		/// <summary>
		/// Worth checking before setting properties, because a read-only element throws on writes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public bool IsReadOnly() 
		{
			return _X509DefaultServiceCertificateElement.IsReadOnly();
		}

		/// <summary>
		/// The argument is unwrapped and then compared by the WCF element's own Equals, not by
		/// wrapper identity.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public override bool Equals(object compareTo) 
		{
			return _X509DefaultServiceCertificateElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(14)]
		public bool Equals(ClrObject compareTo) 
		{
			return _X509DefaultServiceCertificateElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		/// <summary>
		/// Taken from the wrapped element so it matches what Equals compares.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public override int GetHashCode() 
		{
			return _X509DefaultServiceCertificateElement.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public override string ToString() 
		{
			return _X509DefaultServiceCertificateElement.ToString();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public ConfigurationElement AsConfigurationElement()
        {
            return ClrUtils.Wrap<ConfigurationElement>(_X509DefaultServiceCertificateElement);
        }

        /// <summary>
        /// Hides object.GetType and reports the WCF type. A reference typed as object still calls
        /// object.GetType and sees the wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetType() 
        {
			return _X509DefaultServiceCertificateElement.GetType();
        }

        /// <summary>
        /// Reports the wrapper's own class, since base here is object. GetType above reports the
        /// wrapped type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType() 
        {
            return base.GetType();
        }

        /// <summary>
        /// Gives out the live element. Changes made through it affect every wrapper over the same
        /// element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap() {
			return _X509DefaultServiceCertificateElement;
        }

		[System.Runtime.InteropServices.DispId(21)]
 		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_X509DefaultServiceCertificateElement);
        }
		
        [System.Runtime.InteropServices.DispId(22)]			  
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_X509DefaultServiceCertificateElement);
        }	

    }
}
