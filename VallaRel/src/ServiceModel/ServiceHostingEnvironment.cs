using System;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.ServiceModel
{
    #region COM Visible Class
    /// <summary>
    /// The class has no state of its own; every member reads or calls the static members of the
    /// framework class, so all instances see and change the same process-wide hosting state. It
    /// exists only so COM clients, which cannot reach static members, have an instance to call
    /// through.
    /// </summary>
    public class ServiceHostingEnvironment
    {
        /// <summary>
        /// Provides access to the <see cref="ServiceHostingEnvironment"/>::AspNetCompatibilityEnabled property.
        /// </summary>
        [DispId(0)]
        public Boolean AspNetCompatibilityEnabled { get { return System.ServiceModel.ServiceHostingEnvironment.AspNetCompatibilityEnabled; } }

        /// <summary>
        /// Provides access to the <see cref="ServiceHostingEnvironment"/>::MultipleSiteBindingsEnabled property.
        /// </summary>
        [DispId(1)]
        public Boolean MultipleSiteBindingsEnabled { get { return System.ServiceModel.ServiceHostingEnvironment.MultipleSiteBindingsEnabled; } }

        /// <summary>
        /// Calls into the <see cref="ServiceHostingEnvironment"/>::EnsureServiceAvailable(String) method and passes in the <paramref name="virtualPath"/>.
        /// </summary>
        /// <param name="virtualPath">The virtual path to the service that needs to be registered.</param>
        [DispId(2)]
        public void EnsureServiceAvailable(String virtualPath) { System.ServiceModel.ServiceHostingEnvironment.EnsureServiceAvailable(virtualPath); }

        /// <summary>
        /// Calls into the <see cref="ServiceHostingEnvironment"/>::EnsureInitialized() method.
        /// </summary>
        [DispId(3)]
        public void EnsureInitialized() { System.ServiceModel.ServiceHostingEnvironment.EnsureInitialized(); }
    }
    #endregion
}
