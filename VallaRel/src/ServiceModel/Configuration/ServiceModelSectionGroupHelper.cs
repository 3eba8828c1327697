namespace VallaRel.ServiceModel.Configuration
{
    using VallaRel.Common;
    using VallaRel.Configuration;
    using System.Runtime.InteropServices;
    using System.ServiceModel.Configuration;

    /// <summary>
    /// Provides access to contents of the System.ServiceModel configuration section group.
    /// </summary>
    public class ServiceModelSectionGroupHelper
    {
        #region [ methods ]
        /// <summary>Gets the ServiceModel section group.</summary>
        /// <param name="config">The configuration file (.config) from which to get the ServiceModel group.</param>
        /// <returns>The ServiceModel section group.</returns>
        [DispId(0)]
        public ServiceModelSectionGroup GetSectionGroup(VallaRel.Configuration.Configuration config) { return System.ServiceModel.Configuration.ServiceModelSectionGroup.GetSectionGroup(config); }
        #endregion
    }
}
