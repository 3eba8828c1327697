using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    /// <summary>Provides methods to determine the state of features that are exposed on the user's computer. This class cannot be inherited.</summary>
    public class FeatureSupport : IClrObject
    {
        /// <summary>
        /// Holds an instance of the abstract framework class; the wrapper never creates one itself
        /// and depends on a derived instance passed in.
        /// </summary>
        private System.Windows.Forms.FeatureSupport _FeatureSupport;

        /// <summary>Provides interoperability support for a COM object.</summary>
        /// <param name="featureSupport"/>
        public FeatureSupport(System.Windows.Forms.FeatureSupport featureSupport)
        {
            _FeatureSupport = featureSupport;
        }

        public static implicit operator FeatureSupport(System.Windows.Forms.FeatureSupport featureSupport)
        {
            // Gives null for null so that no wrapper ever holds a null framework object through
            // this conversion.
            return featureSupport != null ? new FeatureSupport(featureSupport) : (FeatureSupport)null;
        }

        public static implicit operator System.Windows.Forms.FeatureSupport(FeatureSupport featureSupport)
        {
            return featureSupport != null ? featureSupport._FeatureSupport : (System.Windows.Forms.FeatureSupport)null;
        }

        public static implicit operator FeatureSupport(ClrObject rObject)
        {
            // Throws InvalidCastException when the ClrObject holds an object that is not a
            // framework FeatureSupport.
            return !(rObject == (ClrObject)null) ? new FeatureSupport((System.Windows.Forms.FeatureSupport)ClrUtils.UnwrapObject(rObject)) : (FeatureSupport)null;
        }

        public static implicit operator ClrObject(FeatureSupport featureSupport)
        {
            return featureSupport != null ? ClrUtils.AsClrObject(featureSupport._FeatureSupport) : (ClrObject)null;
        }

        /// <summary>Determines if a feature is available on the user's computer.</summary>
        /// <returns>true if the specified feature is present; otherwise, false.</returns>
        /// <param name="feature">The feature object to test for.</param>
        [DispId(0)]
        public bool IsPresent(object feature)
        {
            // The feature is unwrapped before the call, so a feature passed as a wrapper still
            // reaches the framework as the raw feature object.
            return _FeatureSupport.IsPresent(ClrUtils.UnwrapObject(feature));
        }

        /// <summary>Determines whether the specified feature is available on the user's computer.</summary>
        /// <returns>true if the specified feature is present; otherwise, false.</returns>
        /// <param name="feature">The feature object to test for.</param>
        [DispId(1)]
        public bool IsPresent(ClrObject feature)
        {
            return _FeatureSupport.IsPresent(ClrUtils.UnwrapObject(feature));
        }

        /// <summary>Determines whether the specified feature is available on the user's computer.</summary>
        /// <returns>true if the specified feature is present; otherwise, false.</returns>
        /// <param name="feature">The feature object to test for.</param>
        /// <param name="minimumVersion">The minimum <see cref="P:System.Windows.Forms.FeatureSupport.Version" /> that is necessary for the feature to be supported. This combined with the feature object is used to determine if the feature is present.</param>
        [DispId(2)]
        public bool IsPresent(object feature, Version minimumVersion)
        {
            // The Version argument is cast to System.Version before forwarding; when Version
            // refers to that same type the cast changes nothing.
            return _FeatureSupport.IsPresent(ClrUtils.UnwrapObject(feature), (System.Version)minimumVersion);
        }

        /// <summary>Determines whether the specified feature is available on the user's computer.</summary>
        /// <returns>true if the specified feature is present; otherwise, false.</returns>
        /// <param name="feature">The feature object to test for.</param>
        /// <param name="minimumVersion">The minimum <see cref="P:System.Windows.Forms.FeatureSupport.Version" /> that is necessary for the feature to be supported. This combined with the feature object is used to determine if the feature is present.</param>
        [DispId(3)]
        public bool IsPresent(ClrObject feature, Version minimumVersion)
        {
            return _FeatureSupport.IsPresent(ClrUtils.UnwrapObject(feature), (System.Version)minimumVersion);
        }

        /// <summary>Gets the installed version of the specified feature.</summary>
        /// <returns>The version of the feature that is on the user's computer; or null if the feature is not present.</returns>
        /// <param name="feature">The feature object to get the version for.</param>
        [DispId(4)]
        public Version GetVersionPresent(object feature)
        {
            // A null result means the feature is absent; the cast passes null through without
            // creating an instance.
            return (Version)_FeatureSupport.GetVersionPresent(ClrUtils.UnwrapObject(feature));
        }

        /// <summary>Gets the installed version of the specified feature.</summary>
        /// <returns>The version of the feature that is on the user's computer; or null if the feature is not present.</returns>
        /// <param name="feature">The feature object to get the version for.</param>
        [DispId(5)]
        public Version GetVersionPresent(ClrObject feature)
        {
            return (Version)_FeatureSupport.GetVersionPresent(ClrUtils.UnwrapObject(feature));
        }

        /// <summary>Gets a string representation that contains the object's type name. This is the typeof name followed by a string representation of the version. This method overrides the <see cref="M:System.Object.ToString" /> method.</summary>
        /// <returns>A string that contains the object's type name and string representation of the version.</returns>
        [DispId(6)]
        public override string ToString()
        {
            return _FeatureSupport.ToString();
        }

        /// <summary>Determines whether the specified object is equivalent to this object. </summary>
        /// <returns>true if the specified object is equal to the instance; otherwise, false.</returns>
        /// <param name="obj">The object to compare for equivalence.</param>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            // Wrappers around the same framework instance compare equal because the argument is
            // unwrapped before comparing.
            return _FeatureSupport.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>Determines whether the specified object is equivalent to this object. </summary>
        /// <returns>true if the specified object is equivalent to this <see cref="T:VallaRel.Windows.Forms.FeatureSupport" />; otherwise, false.</returns>
        /// <param name="obj">Another object to compare to.</param>
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _FeatureSupport.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>Serves as a hash function for particular type. This method overrides the <see cref="M:System.Object.GetHashCode" /> method. </summary>
        /// <returns>A hash code for the current <see cref="T:VallaRel.Windows.Forms.FeatureSupport" />.</returns>
        [DispId(9)]
        public override int GetHashCode()
        {
            return _FeatureSupport.GetHashCode();
        }

        /// <summary>Gets the <see cref="T:VallaRel.Windows.Forms.IFeatureSupport" /> interface for this instance of the <see cref="T:VallaRel.Windows.Forms.FeatureSupport" /> class.</summary>
        /// <returns>An <see cref="T:VallaRel.Windows.Forms.IFeatureSupport" />.</returns>
        [DispId(10)]
        public IFeatureSupport AsIFeatureSupport()
        {
            // Wraps the same instance under its interface type; both wrappers forward calls to one
            // object.
            return ClrUtils.Wrap<IFeatureSupport>(_FeatureSupport);
        }

        [DispId(11)]
        public new Type GetType()
        {
            // Reports the runtime type of the wrapped instance, which is the derived class and not
            // FeatureSupport itself.
            return (Type)_FeatureSupport.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _FeatureSupport;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            // The pointer is produced by ClrUtils from the wrapped object, not from this wrapper.
            return ClrUtils.AsPointer(_FeatureSupport);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_FeatureSupport);
        }
    }
}
