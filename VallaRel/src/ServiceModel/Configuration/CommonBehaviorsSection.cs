/*
 * Wraps a System.ServiceModel.Configuration.CommonBehaviorsSection so late-bound callers can reach
 * its properties and methods through numbered dispatch members. The constructors adopt an existing
 * section, create an empty one, or unwrap one held by this library's ConfigurationSection wrapper.
 * Each member then forwards to the held section and casts results such as lock collections,
 * element information and behavior elements to this library's wrapper types. Implicit operators
 * convert between the wrapper, the framework section and ClrObject.
 */
using System;

using System.ServiceModel.Configuration;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Defines the section of the configuration file that contains all of
    /// the configured common behaviors.
    /// </summary>
    public class CommonBehaviorsSection:  IClrObject  
    {
        /// <summary>
        /// Assigned only in the constructors. The wrapper holds no other state, so every member
        /// reflects the live framework section.
        /// </summary>
        private System.ServiceModel.Configuration.CommonBehaviorsSection _CommonBehaviorsSection;

       public CommonBehaviorsSection(System.ServiceModel.Configuration.CommonBehaviorsSection commonBehaviorsSection) {
            // Keeps the caller's section by reference, so changes made through the wrapper affect
            // that same section.
            this._CommonBehaviorsSection = commonBehaviorsSection;
        }
        public CommonBehaviorsSection() {
            _CommonBehaviorsSection = new System.ServiceModel.Configuration.CommonBehaviorsSection();
        }
        /// <summary>
        /// Unwraps the framework section and passes it to the first constructor, so the wrapped
        /// object must actually be a CommonBehaviorsSection.
        /// </summary>
        public CommonBehaviorsSection(VallaRel.Configuration.ConfigurationSection configurationsection):this(configurationsection.UnWrap<System.ServiceModel.Configuration.CommonBehaviorsSection>()) {
        }
        public static implicit operator CommonBehaviorsSection(System.ServiceModel.Configuration.CommonBehaviorsSection commonBehaviorsSection)
        {
            if (commonBehaviorsSection == null) return null;
            return new CommonBehaviorsSection(commonBehaviorsSection);
        }
        public static implicit operator System.ServiceModel.Configuration.CommonBehaviorsSection(CommonBehaviorsSection commonBehaviorsSection)
        {
            if (commonBehaviorsSection == null) return null;
            return commonBehaviorsSection._CommonBehaviorsSection;
        }

        public static implicit operator CommonBehaviorsSection(ClrObject rObject)
        {
            if (rObject == null) { return null; }

            // The cast throws InvalidCastException if the ClrObject holds anything other than a
            // CommonBehaviorsSection.
            return new CommonBehaviorsSection((System.ServiceModel.Configuration.CommonBehaviorsSection) rObject.UnwrapObject());
        }
        public static implicit operator ClrObject(CommonBehaviorsSection commonBehaviorsSection)
        {
            if (commonBehaviorsSection == null) { return null; }
            // Wraps the inner framework section rather than this wrapper, which differs from
            // ComMethodElementArray's conversion to ClrObject.
            return  commonBehaviorsSection._CommonBehaviorsSection.AsClrObject();
        }

        // Property methods
        [System.Runtime.InteropServices.DispId(0)]
        public CommonEndpointBehaviorElement EndpointBehaviors {
            // Each property reads the framework value on every access and casts it to the matching
            // wrapper type, so no result is cached.
            get { return (CommonEndpointBehaviorElement)this._CommonBehaviorsSection.EndpointBehaviors; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public CommonServiceBehaviorElement ServiceBehaviors {
            get { return (CommonServiceBehaviorElement)this._CommonBehaviorsSection.ServiceBehaviors; }
        }


        //Section of ConfigurationSection Methods
        [System.Runtime.InteropServices.DispId(2)]
        public SectionInformation SectionInformation { 
            get { return (SectionInformation)this._CommonBehaviorsSection.SectionInformation; }
        }

        //Section of ConfigurationElement Methods
        [System.Runtime.InteropServices.DispId(3)]
        public ConfigurationLockCollection LockAttributes { 
            get { return (ConfigurationLockCollection)this._CommonBehaviorsSection.LockAttributes; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockAllAttributesExcept { 
            get { return (ConfigurationLockCollection)this._CommonBehaviorsSection.LockAllAttributesExcept; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ConfigurationLockCollection LockElements { 
            get { return (ConfigurationLockCollection)this._CommonBehaviorsSection.LockElements; }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public ConfigurationLockCollection LockAllElementsExcept { 
            get { return (ConfigurationLockCollection)this._CommonBehaviorsSection.LockAllElementsExcept; }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool LockItem { 
            get { return (bool)this._CommonBehaviorsSection.LockItem;  }
            set { this._CommonBehaviorsSection.LockItem = value; }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public ElementInformation ElementInformation { 
            get { return (ElementInformation)this._CommonBehaviorsSection.ElementInformation; }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { 
            get { return (VallaRel.Configuration.Configuration)this._CommonBehaviorsSection.CurrentConfiguration; }
        }

        //Section of ConfigurationElement Methods
        [System.Runtime.InteropServices.DispId(10)]
        public bool IsReadOnly() {
            return (bool)this._CommonBehaviorsSection.IsReadOnly();
        }
        // Section of Mathods for base class Object

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(Object compareTo) {
            // Unwraps compareTo first, so the comparison is made by the framework section's own
            // Equals rather than against this wrapper.
            return this._CommonBehaviorsSection.Equals(compareTo.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject compareTo) {
            return this._CommonBehaviorsSection.Equals(compareTo.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode(){
            // Forwards to the inner section so hashing stays consistent with the forwarded Equals.
            return this._CommonBehaviorsSection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString() {
            return this._CommonBehaviorsSection.ToString();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ConfigurationSection AsConfigurationSection() {
            // Re-wraps the same section as the general ConfigurationSection wrapper. Both wrappers
            // then refer to one framework object.
            return this._CommonBehaviorsSection.Wrap<ConfigurationSection>(); 
        }

        [System.Runtime.InteropServices.DispId(16)]
        public new Type GetType() {
            // Reports the wrapped section's runtime type. GetWrappedType returns this wrapper's
            // own type instead.
            return this._CommonBehaviorsSection.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetWrappedType() {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public object Unwrap(){
            // Returns the framework section itself. Unlike the ComMethodElementArray constructor,
            // the ClrObject conversion does not check for this wrapper type.
            return this._CommonBehaviorsSection;
        }

        [System.Runtime.InteropServices.DispId(19)]
        public IntPtr AsPointer(){
            return this._CommonBehaviorsSection.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject(){
            return this._CommonBehaviorsSection.AsClrObject();
        }

    }
}
