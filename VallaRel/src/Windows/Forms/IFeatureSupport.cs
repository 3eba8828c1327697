using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    /// <summary>Provides a standard interface for querying the status of features and determining versions installed on the end user's computer.</summary>
    public class IFeatureSupport : IClrObject
    {
        /// <summary>
        /// Can hold any implementation of the framework interface, so calls dispatch to whichever
        /// class supplied it.
        /// </summary>
        private System.Windows.Forms.IFeatureSupport _IFeatureSupport;

        public IFeatureSupport(System.Windows.Forms.IFeatureSupport iFeatureSupport)
        {
            _IFeatureSupport = iFeatureSupport;
        }

        /// <summary>
        /// Only ClrObject conversions are declared here; a raw interface reference must use the
        /// constructor instead.
        /// </summary>
        public static implicit operator IFeatureSupport(ClrObject rObject)
        {
            return !(rObject == (ClrObject)null) ? new IFeatureSupport((System.Windows.Forms.IFeatureSupport)ClrUtils.UnwrapObject(rObject)) : (IFeatureSupport)null;
        }

        public static implicit operator ClrObject(IFeatureSupport iFeatureSupport)
        {
            return iFeatureSupport != null ? ClrUtils.AsClrObject(iFeatureSupport._IFeatureSupport) : (ClrObject)null;
        }

        /// <summary>
        /// Internal access lets other wrappers in this library reach the framework interface
        /// without unwrapping through ClrUtils.
        /// </summary>
        internal System.Windows.Forms.IFeatureSupport AsObject
        {
            get
            {
                return _IFeatureSupport;
            }
        }

        /// <summary>Determines whether a feature is present on the user's computer.</summary>
        /// <returns>true if the specified feature is present; otherwise, false.</returns>
        /// <param name="feature">The feature to test for.</param>
        [DispId(0)]
        public bool IsPresent(object feature)
        {
            // The object and ClrObject overloads both unwrap the feature the same way; they have
            // separate DispIds so late-bound clients can reach both.
            return _IFeatureSupport.IsPresent(ClrUtils.UnwrapObject(feature));
        }

        /// <summary>Determines whether a feature is present on the user's computer.</summary>
        /// <returns>true if the specified feature is present; otherwise, false.</returns>
        /// <param name="feature">The feature to test for.</param>
        [DispId(1)]
        public bool IsPresent(ClrObject feature)
        {
            return _IFeatureSupport.IsPresent(ClrUtils.UnwrapObject(feature));
        }

        /// <summary>Determines whether the specified feature is present on the user's computer.</summary>
        /// <returns>true if the specified feature is present; otherwise, false.</returns>
        /// <param name="feature">The feature to test for.</param>
        /// <param name="minimumVersion">The minimum version that is necessary for the feature to be supported. This combined with the <paramref name="feature" /> object is used to determine if the feature is present.</param>
        [DispId(2)]
        public bool IsPresent(object feature, Version minimumVersion)
        {
            // The minimum version is forwarded unchanged; how it is compared is left to the
            // implementation.
            return _IFeatureSupport.IsPresent(ClrUtils.UnwrapObject(feature), (System.Version)minimumVersion);
        }

        /// <summary>Determines whether the specified feature is present on the user's computer.</summary>
        /// <returns>true if the specified feature is present; otherwise, false.</returns>
        /// <param name="feature">The feature to test for.</param>
        /// <param name="minimumVersion">The minimum version that is necessary for the feature to be supported. This combined with the <paramref name="feature" /> object is used to determine if the feature is present.</param>
        [DispId(3)]
        public bool IsPresent(ClrObject feature, Version minimumVersion)
        {
            return _IFeatureSupport.IsPresent(ClrUtils.UnwrapObject(feature), (System.Version)minimumVersion);
        }

        /// <summary>Gets the installed version of the specified feature.</summary>
        /// <returns>A <see cref="T:System.Version" /> object that contains the version of the feature that is on the user's computer; or null if the feature is not present.</returns>
        /// <param name="feature">The feature to get the version for.</param>
        [DispId(4)]
        public Version GetVersionPresent(object feature)
        {
            // When the feature is absent the null result stays null after the cast.
            return (Version)_IFeatureSupport.GetVersionPresent(ClrUtils.UnwrapObject(feature));
        }

        /// <summary>Gets the installed version of the specified feature.</summary>
        /// <returns>A <see cref="T:System.Version" /> object that contains the version of the feature that is on the user's computer; or null if the feature is not present.</returns>
        /// <param name="feature">The feature to get the version for.</param>
        [DispId(5)]
        public Version GetVersionPresent(ClrObject feature)
        {
            return (Version)_IFeatureSupport.GetVersionPresent(ClrUtils.UnwrapObject(feature));
        }

        [DispId(6)]
        public new Type GetType()
        {
            // Gives the implementing class of the interface, not the interface type.
            return (Type)_IFeatureSupport.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            // Returns the raw interface reference, so callers can use the framework object without
            // this wrapper.
            return _IFeatureSupport;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IFeatureSupport);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IFeatureSupport);
        }
    }
}
