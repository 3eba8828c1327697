/*
 * Lets callers use a System.ServiceModel X509ScopedServiceCertificateElement through a wrapper
 * that exposes its members under fixed dispatch ids. Every property and method forwards to one
 * held framework instance, so reads and writes act directly on that element. Implicit operators
 * convert between the wrapper, the framework type and ClrObject, and map null to null in each
 * direction. Instances come from an existing element, a freshly created one, or a VallaRel
 * ConfigurationElement unwrapped through ClrUtils.UnWrap.
 */
namespace VallaRel.ServiceModel.Configuration
{
   public class X509ScopedServiceCertificateElement : IClrObject
   {
      /// <summary>
      /// The only state; every member reads or writes through this reference, so wrappers built
      /// around the same element see each other's changes.
      /// </summary>
      private System.ServiceModel.Configuration.X509ScopedServiceCertificateElement _X509ScopedServiceCertificateElement;
      /// <summary>
      /// Keeps the reference as given without checking for null, so a wrapper built from null fails
      /// on its first member access.
      /// </summary>
      public X509ScopedServiceCertificateElement(System.ServiceModel.Configuration.X509ScopedServiceCertificateElement x509ScopedServiceCertificateElement) { _X509ScopedServiceCertificateElement = x509ScopedServiceCertificateElement; }
      public X509ScopedServiceCertificateElement() { _X509ScopedServiceCertificateElement = new System.ServiceModel.Configuration.X509ScopedServiceCertificateElement(); }
      /// <summary>
      /// Chains to the single-argument constructor above after ClrUtils.UnWrap extracts the
      /// framework element from the VallaRel configuration wrapper.
      /// </summary>
      public X509ScopedServiceCertificateElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.X509ScopedServiceCertificateElement>(configurationelement)) { }

      /// <summary>
      /// Builds a new wrapper on each conversion, so converting the same element twice yields two
      /// distinct wrappers over one shared element.
      /// </summary>
      public static implicit operator X509ScopedServiceCertificateElement(System.ServiceModel.Configuration.X509ScopedServiceCertificateElement x509ScopedServiceCertificateElement) { return x509ScopedServiceCertificateElement != null ? new X509ScopedServiceCertificateElement(x509ScopedServiceCertificateElement) : null; }
      /// <summary>
      /// Hands back the held element itself rather than a copy, which is how Copy and other callers
      /// reach the framework object.
      /// </summary>
      public static implicit operator System.ServiceModel.Configuration.X509ScopedServiceCertificateElement(X509ScopedServiceCertificateElement x509ScopedServiceCertificateElement) { return x509ScopedServiceCertificateElement != null ? x509ScopedServiceCertificateElement._X509ScopedServiceCertificateElement : null; }
      /// <summary>
      /// The explicit cast throws InvalidCastException if the object unwrapped from the ClrObject
      /// is not an X509ScopedServiceCertificateElement.
      /// </summary>
      public static implicit operator X509ScopedServiceCertificateElement(ClrObject rObject) { return rObject != null ? new X509ScopedServiceCertificateElement((System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null; }
      /// <summary>
      /// Same result as AsClrObject at the end of the class, plus the null guard that an instance
      /// method cannot need.
      /// </summary>
      public static implicit operator ClrObject(X509ScopedServiceCertificateElement x509ScopedServiceCertificateElement) { return x509ScopedServiceCertificateElement != null ? VallaRel.Common.ClrUtils.AsClrObject(x509ScopedServiceCertificateElement._X509ScopedServiceCertificateElement) : null; }

      /// <summary>
      /// DispId values run from 0 to 23 and fix how dispatch callers bind to each member, so
      /// renumbering or reordering them changes those bindings.
      /// </summary>
      [System.Runtime.InteropServices.DispId(0)]
      public System.Uri TargetUri 
      {
         get { return (System.Uri)_X509ScopedServiceCertificateElement.TargetUri; }
         set { _X509ScopedServiceCertificateElement.TargetUri = (System.Uri)value; }
      }

      [System.Runtime.InteropServices.DispId(1)]
      public string FindValue 
      {
         get { return _X509ScopedServiceCertificateElement.FindValue; }
         set { _X509ScopedServiceCertificateElement.FindValue = value; }
      }

      [System.Runtime.InteropServices.DispId(2)]
      public System.Security.Cryptography.X509Certificates.StoreLocation StoreLocation 
      {
         get { return _X509ScopedServiceCertificateElement.StoreLocation; }
         set { _X509ScopedServiceCertificateElement.StoreLocation = value; }
      }

      [System.Runtime.InteropServices.DispId(3)]
      public System.Security.Cryptography.X509Certificates.StoreName StoreName 
      {
         get { return _X509ScopedServiceCertificateElement.StoreName; }
         set { _X509ScopedServiceCertificateElement.StoreName = value; }
      }

      [System.Runtime.InteropServices.DispId(4)]
      public System.Security.Cryptography.X509Certificates.X509FindType X509FindType 
      {
         get { return _X509ScopedServiceCertificateElement.X509FindType; }
         set { _X509ScopedServiceCertificateElement.X509FindType = value; }
      }

      [System.Runtime.InteropServices.DispId(5)]
      public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
      {
         // Read-only, like the other lock collections; the cast yields the VallaRel collection
         // type instead of exposing the framework collection directly.
         get { return (VallaRel.Configuration.ConfigurationLockCollection)_X509ScopedServiceCertificateElement.LockAttributes; }
      }

      [System.Runtime.InteropServices.DispId(6)]
      public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
      {
         get { return (VallaRel.Configuration.ConfigurationLockCollection)_X509ScopedServiceCertificateElement.LockAllAttributesExcept; }
      }

      [System.Runtime.InteropServices.DispId(7)]
      public VallaRel.Configuration.ConfigurationLockCollection LockElements
      {
         get { return (VallaRel.Configuration.ConfigurationLockCollection)_X509ScopedServiceCertificateElement.LockElements; }
      }

      [System.Runtime.InteropServices.DispId(8)]
      public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
      {
         get { return (VallaRel.Configuration.ConfigurationLockCollection)_X509ScopedServiceCertificateElement.LockAllElementsExcept; }
      }

      [System.Runtime.InteropServices.DispId(9)]
      public bool LockItem
      {
         // Unlike the lock collections, this flag can also be set, and the setter writes straight
         // through to the framework element.
         get { return _X509ScopedServiceCertificateElement.LockItem; }
         set { _X509ScopedServiceCertificateElement.LockItem = value; }
      }

      [System.Runtime.InteropServices.DispId(10)]
      public VallaRel.Configuration.ElementInformation ElementInformation
      {
         get { return (VallaRel.Configuration.ElementInformation)_X509ScopedServiceCertificateElement.ElementInformation; }
      }

      [System.Runtime.InteropServices.DispId(11)]
      public VallaRel.Configuration.Configuration CurrentConfiguration
      {
         get { return (VallaRel.Configuration.Configuration)_X509ScopedServiceCertificateElement.CurrentConfiguration; }
      }

      [System.Runtime.InteropServices.DispId(12)]
      public void Copy(X509ScopedServiceCertificateElement from)
      {
         // The argument goes through the wrapper-to-framework operator, so a null source reaches
         // the framework Copy as null.
         _X509ScopedServiceCertificateElement.Copy((System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)from);
      }

      [System.Runtime.InteropServices.DispId(13)]
      public bool IsReadOnly()
      {
         return _X509ScopedServiceCertificateElement.IsReadOnly();
      }

      /// <summary>
      /// Unwraps the argument first, so comparing with another wrapper or with the raw framework
      /// element both compare the underlying elements using the framework's equality.
      /// </summary>
      [System.Runtime.InteropServices.DispId(14)]
      public override bool Equals(object compareTo) { return _X509ScopedServiceCertificateElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); }

      /// <summary>
      /// Same comparison as the object overload, for callers holding a ClrObject instead of a
      /// wrapper.
      /// </summary>
      [System.Runtime.InteropServices.DispId(15)]
      public bool Equals(ClrObject compareTo) { return _X509ScopedServiceCertificateElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); }

      /// <summary>
      /// Uses the held element's hash so it stays consistent with the Equals overrides above, which
      /// also defer to the held element.
      /// </summary>
      [System.Runtime.InteropServices.DispId(16)]
      public override int GetHashCode() { return _X509ScopedServiceCertificateElement.GetHashCode(); }

      [System.Runtime.InteropServices.DispId(17)]
      public override string ToString() { return _X509ScopedServiceCertificateElement.ToString(); }

      /// <summary>
      /// Presents the same element as a general ConfigurationElement wrapper, which the
      /// ConfigurationElement constructor can turn back into this type.
      /// </summary>
      [System.Runtime.InteropServices.DispId(18)]
      public VallaRel.Configuration.ConfigurationElement AsConfigurationElement() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_X509ScopedServiceCertificateElement); }


      /// <summary>
      /// Gets the type of the wrapped .NET object.
      /// </summary>
      /// <returns>The type of the wrapped .NET object.</returns>
      [System.Runtime.InteropServices.DispId(19)]
      public VallaRel.Type GetType() { return (System.Type)_X509ScopedServiceCertificateElement.GetType(); }

      /// <summary>
      /// Gets a type representing the COM wrapper class.
      /// </summary>
      /// <returns>A type representing the COM wrapper class.</returns>
      [System.Runtime.InteropServices.DispId(20)]
      public System.Type GetWrappedType() { return (System.Type)base.GetType(); }

      /// <summary>
      /// Returns the unwrapped .NET object held by this wrapper.
      /// </summary>
      /// <returns>The original .NET object.</returns>
      [System.Runtime.InteropServices.DispId(21)]
      public object Unwrap() { return _X509ScopedServiceCertificateElement; }

      /// <summary>
      /// Produces a VallaRel pointer for the held framework element, not for this wrapper.
      /// </summary>
      [System.Runtime.InteropServices.DispId(22)]
      public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_X509ScopedServiceCertificateElement); }

      /// <summary>
      /// Gives the held element as a ClrObject, which the ClrObject conversion operator can turn
      /// back into a wrapper of this type.
      /// </summary>
      [System.Runtime.InteropServices.DispId(23)]
      public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_X509ScopedServiceCertificateElement); }
   }
}
