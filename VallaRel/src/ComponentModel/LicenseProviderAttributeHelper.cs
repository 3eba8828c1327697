/*
 * Exposes the framework's static LicenseProviderAttribute.Default to COM through an instance
 * property on a creatable object.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.ComponentModel
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(ILicenseProviderAttributeHelper))]
    [ComDefaultInterfaceAttribute(typeof(ILicenseProviderAttributeHelper))]
    [ComVisible(true)]
    public class LicenseProviderAttributeHelper
    {
        #region ~ Constructors

        #endregion.

        #region System.ComponentModel.LicenseProviderAttribute Public Static Members Wrapper Implementation

        [DispId(0)]
        public LicenseProviderAttribute Default_
        {
            // The implicit operator builds a new wrapper on each read. Two reads are therefore
            // different wrapper objects around the same framework instance, so compare them with
            // Equals.
            get { return System.ComponentModel.LicenseProviderAttribute.Default; }
        }

        #endregion.
    }
}
