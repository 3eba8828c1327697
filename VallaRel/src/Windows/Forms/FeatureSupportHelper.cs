using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    
    /// <summary>
    /// A stateless instance class that gives COM clients the static FeatureSupport methods, which
    /// cannot be called late-bound on a type.
    /// </summary>
    public class FeatureSupportHelper
    {

        /// <summary>Determines if a feature is available on the user's computer.</summary>
        /// <returns>true if the specified feature is present; otherwise, false.</returns>
        /// <param name="featureClassName">The name of the class that contains the field that describes of the feature; passing <see cref="F:System.String.Empty" /> is equivalent to passing <see cref="T:System.Windows.Forms.OSFeature" />.</param>
        /// <param name="featureConstName">The name of the feature may be a constant in another class. This parameter contains the name of the feature as it appears in <paramref name="featureClassName" />.</param>
        [DispId(0)]
        public bool IsPresent(string featureClassName, string featureConstName)
        {
            // Looks up the feature by class and field name through the framework; an empty class
            // name means OSFeature.
            return System.Windows.Forms.FeatureSupport.IsPresent(featureClassName, featureConstName);
        }

        /// <summary>Determines if a feature is available on the user's computer.</summary>
        /// <returns>true if the specified feature is present; otherwise, false.</returns>
        /// <param name="featureClassName">The name of the class that contains the field that describes of the feature; passing <see cref="F:System.String.Empty" /> is equivalent to passing <see cref="T:System.Windows.Forms.OSFeature" />.</param>
        /// <param name="featureConstName">The name of the feature may be a constant in another class. This parameter contains the name of the feature as it appears in <paramref name="featureClassName" />.</param>
        /// <param name="minimumVersion">A <see cref="T:System.Version" /> that specifies the system minimum version number. If <paramref name="featureClassName" /> names <see cref="T:System.Windows.Forms.OSFeature" />, then only the version number of the operating system is used to determine the supported state of the feature. For any other string, both the version number and the operating system functionality is used to determine support of the feature; in that case, the version number for a feature is taken from the <see cref="T:System.Reflection.AssemblyVersionAttribute" /> attribute on the referenced feature class.</param>
        [DispId(1)]
        public bool IsPresent(string featureClassName, string featureConstName, Version minimumVersion)
        {
            // With OSFeature, only the OS version is compared with minimumVersion; other classes
            // also use the feature class's assembly version.
            return System.Windows.Forms.FeatureSupport.IsPresent(featureClassName, featureConstName, (System.Version)minimumVersion);
        }

        /// <summary>Gets the installed version of the specified feature.</summary>
        /// <returns>A <see cref="T:System.Version" /> that contains a string that describes the version number; or null if the feature is not present.</returns>
        /// <param name="featureClassName">The name of the class that contains the field that describes of the feature; passing <see cref="F:System.String.Empty" /> is equivalent to passing <see cref="T:System.Windows.Forms.OSFeature" />.</param>
        /// <param name="featureConstName">The name of the feature may be a constant in another class. This parameter contains the name of the feature as it appears in <paramref name="featureClassName" />.</param>
        [DispId(2)]
        public Version GetVersionPresent(string featureClassName, string featureConstName)
        {
            // Returns null when the feature is absent; callers must check for null before reading
            // the version fields.
            return (Version)System.Windows.Forms.FeatureSupport.GetVersionPresent(featureClassName, featureConstName);
        }

        /// <summary>
        /// A public parameterless constructor lets COM clients create this helper.
        /// </summary>
        public FeatureSupportHelper()
        {
        }
    }
}
