using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.EnterpriseServices.Internal
{
    /// <summary>
    /// This .NET class wraps the CLR class System.EnterpriseServices.Internal.ComSoapPublishError. CLR classes will often expose other CLR classes (via parameters, return values, exceptions, and fields). For each CLR class exposed, reflection-base .NET libraries will create an associated .NET wrapper in-line when that class is exposed.
    /// </summary>
    /// <remarks>For additional information, see <see cref="System.EnterpriseServices.Internal.ComSoapPublishError"/>.</remarks>
    /// This .NET class exposes the statics of the CLR class System.EnterpriseServices.Internal.ComSoapPublishError with the same members as the corresponding CLR class.
    public class ComSoapPublishErrorHelper
    {
        #region Public

        #region Methods
        /// <summary>
        /// Method System.EnterpriseServices.Internal.ComSoapPublishError.Report...
        /// </summary>
        /// <param name="s">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        [DispId(0)]
        public void Report(string s)
        {
            // Static forward; no instance is needed, which is why this helper holds no state and
            // takes no constructor arguments.
            System.EnterpriseServices.Internal.ComSoapPublishError.Report(s);
        }
        #endregion
        #endregion
    }
}
