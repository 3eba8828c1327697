/*
 * Wraps one framework TrackingSection, named here through the TrackingSectionCOM alias, so that
 * its members are reachable under DispId numbers 0 to 20. The held instance is fixed by a
 * constructor, and properties, methods and conversions all forward to it on each call. Implicit
 * operators convert to and from the framework type and ClrObject, each mapping null to null. The
 * ConfigurationSection constructor and AsConfigurationSection convert between this wrapper and the
 * base-section wrapper by way of ClrUtils.
 */
using System;
using System.ServiceModel.Activities.Tracking.Configuration;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Configuration;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using TrackingSectionCOM = System.ServiceModel.Activities.Tracking.Configuration.TrackingSection;


namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
{
    /// <summary>
    /// The section's profile collections are exposed in two forms: a typed ProfileElementCollection
    /// and a ClrUtils-wrapped GenericCollection.
    /// </summary>
    public class TrackingSection: IClrObject
    {
        /// <summary>
        /// This is the main property.  it allows the class to hold the instance of the contained object, TrackingSection.
        /// </summary>
        private TrackingSectionCOM _TrackingSection;

        #region "Constructor"
        /// <summary>
        /// Keeps the given reference without checking it; with null, every later member access
        /// throws NullReferenceException.
        /// </summary>
        public TrackingSection(TrackingSectionCOM trackingSection)
        {
          _TrackingSection = trackingSection;
        }

        /// <summary>
        /// Builds a fresh framework section through its parameterless constructor for this wrapper
        /// alone.
        /// </summary>
        public TrackingSection()
        {
          _TrackingSection = new TrackingSectionCOM();
        }

       /// <summary>
       /// Takes the framework object that ClrUtils.UnWrap returns for the section wrapper and
       /// passes it to the storing constructor; AsConfigurationSection is the matching reverse
       /// step.
       /// </summary>
       public TrackingSection(ConfigurationSection configurationsection): this((TrackingSectionCOM) ClrUtils.UnWrap<TrackingSectionCOM>(configurationsection))
       { }

        #endregion

        #region "Operators"

        /// <summary>
        /// Null gives null. Any other value gets a new wrapper on each call, so two conversions of
        /// one section give two distinct wrappers over the same instance.
        /// </summary>
        public static implicit operator TrackingSection(TrackingSectionCOM trackingSection)
        {
            if (trackingSection != null)
            {
                return new TrackingSection(trackingSection);
            }

            return null;
        }

        /// <summary>
        /// Hands back the held section itself, so edits through either side are seen by both.
        /// </summary>
        public static implicit operator TrackingSectionCOM(TrackingSection trackingSection)
        {
            if (trackingSection != null)
            { 
                    return trackingSection._TrackingSection;
            }

            return null;
        }


        /// <summary>
        /// Unwraps through ClrUtils.UnwrapObject and casts. The cast throws InvalidCastException if
        /// the unwrapped value is not a framework TrackingSection.
        /// </summary>
        public static implicit operator TrackingSection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new TrackingSection((TrackingSectionCOM)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(TrackingSection trackingSection)
        {
            if (trackingSection != null)
            {
                return  ClrUtils.AsClrObject(trackingSection._TrackingSection);
            }

            return null;
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// Properties read the held section on every access and keep nothing themselves. Keep each
        /// DispId unique, because late-bound callers select members by these numbers.
        /// </summary>
        [DispId(0)]
        public ProfileElementCollection Profiles {
             get {return (ProfileElementCollection) _TrackingSection.Profiles;}
        }
        [DispId(1)]
        public GenericCollection TrackingProfiles {
             // Unlike Profiles, which is converted by a cast, this property goes through
             // ClrUtils.Wrap, so callers get a GenericCollection over the framework value.
             get {return ClrUtils.Wrap<GenericCollection>(_TrackingSection.TrackingProfiles);}
        }
        [DispId(2)]
        public  SectionInformation SectionInformation {
             get {return (SectionInformation) _TrackingSection.SectionInformation;}
        }
        [DispId(3)]
        public ConfigurationLockCollection LockAttributes {
             get {return (ConfigurationLockCollection) _TrackingSection.LockAttributes;}
        }
        [DispId(4)]
        public ConfigurationLockCollection LockAllAttributesExcept {
             get {return (ConfigurationLockCollection) _TrackingSection.LockAllAttributesExcept;}
        }
        [DispId(5)]
        public ConfigurationLockCollection LockElements {
             get {return (ConfigurationLockCollection) _TrackingSection.LockElements;}
        }
        [DispId(6)]
        public ConfigurationLockCollection LockAllElementsExcept {
             get {return (ConfigurationLockCollection) _TrackingSection.LockAllElementsExcept;}
        }
        [DispId(7)]
        public Boolean LockItem {
             get {return _TrackingSection.LockItem;}
              set {_TrackingSection.LockItem = value;}
        }
        [DispId(8)]
        public ElementInformation ElementInformation {
             get {return (ElementInformation) _TrackingSection.ElementInformation;}
        }
        /// <summary>
        /// Fully qualified because the plain name Configuration would resolve to the enclosing
        /// namespace.
        /// </summary>
        [DispId(9)]
        public  VallaRel.Configuration.Configuration CurrentConfiguration {
             get {return (VallaRel.Configuration.Configuration) _TrackingSection.CurrentConfiguration;}
        }
        #endregion

        #region "Methods"

        [DispId(10)]
        public Boolean IsReadOnly()
        {
            return  _TrackingSection.IsReadOnly();
        }
        /// <summary>
        /// The comparand is unwrapped by ClrUtils.UnwrapObject before the held section's Equals
        /// runs.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object compareTo)
        {
            return  _TrackingSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(12)]
        public Boolean Equals(ClrObject compareTo)
        {
            return  _TrackingSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        /// <summary>
        /// Comes from the held section, in line with Equals, which also defers to it.
        /// </summary>
        [DispId(13)]
        public override int GetHashCode()
        {
            return  _TrackingSection.GetHashCode();
        }
        [DispId(14)]
        public override string ToString()
        {
            return  _TrackingSection.ToString();
        }

        /// <summary>
        /// Wraps the held section as a ConfigurationSection through ClrUtils.Wrap, which is the
        /// reverse of the ConfigurationSection constructor.
        /// </summary>
        [DispId(15)]
        public ConfigurationSection AsConfigurationSection()
        {
            return ClrUtils.Wrap<ConfigurationSection>(_TrackingSection);
        }

        #endregion

        #region "IClrObject"

        /// <summary>
        /// Because of new, this method applies only through a TrackingSection reference and reports
        /// the held section's runtime type; through object, the wrapper's type comes back.
        /// </summary>
        [DispId(16)]
        public new Type GetType()
        { 
            return (Type)_TrackingSection.GetType();
        }

        /// <summary>
        /// Uses object.GetType on this wrapper, which returns TrackingSection from this namespace,
        /// not the framework type.
        /// </summary>
        [DispId(17)]
        public Type GetWrappedType()
        { 
           return (Type)base.GetType();
        }

        /// <summary>
        /// Gives out the held reference directly; callers that change it change what this wrapper
        /// exposes.
        /// </summary>
        [DispId(18)]
        public new object Unwrap()
        { 
            return _TrackingSection as object;
        }

        /// <summary>
        /// Converts the held section, not the wrapper, through ClrUtils.
        /// </summary>
        [DispId(19)]
        public IntPtr AsPointer()
        { 
            return ClrUtils.AsPointer(_TrackingSection);
        }
        [DispId(20)]
        public ClrObject AsClrObject()
        { 
            return (ClrObject) ClrUtils.AsClrObject(_TrackingSection);
        }

        #endregion

    }

}
