/*
 * Wraps System.Xml.Serialization.Configuration.SerializationSectionGroup, the framework group that
 * holds the XML serialization sections. Three typed properties return its schema importer,
 * date-time and XmlSerializer sections as VallaRel wrappers. The remaining members mirror
 * ConfigurationSectionGroup and forward to the same framework object. A constructor taking a
 * VallaRel ConfigurationSectionGroup recovers the inner framework object through ClrUtils.UnWrap,
 * and AsConfigurationSectionGroup goes the other way, so both wrappers can view one framework
 * group.
 */
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Runtime.Serialization;
using System.Configuration;
using System.Security.Permissions;
using System.Xml.Serialization.Configuration;

using PtrToStructureHelper = System.Runtime.InteropServices.Marshal;
using DllFuncRedirectionDelegate_TheFunction = System.Delegate;

namespace VallaRel.Xml.Serialization.Configuration {
    public class SerializationSectionGroup : IClrObject {
        /// <summary>
        /// Holds the framework group to which all members forward; it is null only when a
        /// constructor was given null.
        /// </summary>
        private System.Xml.Serialization.Configuration.SerializationSectionGroup _SerializationSectionGroup;

        /*** GET WRAPPERED ***/
        public SerializationSectionGroup(System.Xml.Serialization.Configuration.SerializationSectionGroup serializationSectionGroup) {
            _SerializationSectionGroup = serializationSectionGroup;
        }

        /*** PLAIN CTOR ***/

        public SerializationSectionGroup() {
            // Creates a new framework serialization group for the wrapper to hold.
            _SerializationSectionGroup = new System.Xml.Serialization.Configuration.SerializationSectionGroup();
        }

        /*** INS - DOTNET ***/
        public SerializationSectionGroup(VallaRel.Configuration.ConfigurationSectionGroup configurationsectiongroup) : this(ClrUtils.UnWrap<System.Xml.Serialization.Configuration.SerializationSectionGroup>(configurationsectiongroup))
        {
        }


        public static implicit operator SerializationSectionGroup(System.Xml.Serialization.Configuration.SerializationSectionGroup serializationSectionGroup) {
            // Null maps to null; otherwise a new wrapper shares the given framework group.
            return (serializationSectionGroup == null) ? null : new SerializationSectionGroup(serializationSectionGroup);
        }

        public static implicit operator System.Xml.Serialization.Configuration.SerializationSectionGroup(SerializationSectionGroup serializationSectionGroup) {
            return (serializationSectionGroup == null) ? null : serializationSectionGroup._SerializationSectionGroup;
        }

        public static implicit operator SerializationSectionGroup(ClrObject rObject) {
            // The unwrapped value must be a framework SerializationSectionGroup; anything else
            // throws InvalidCastException at this cast.
            return (rObject == null) ? null : new SerializationSectionGroup((System.Xml.Serialization.Configuration.SerializationSectionGroup)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(SerializationSectionGroup serializationSectionGroup) {
            return (serializationSectionGroup == null) ? null : ClrUtils.AsClrObject(serializationSectionGroup._SerializationSectionGroup);
        }
        /// <summary>
        /// Each read converts the framework section to the SchemaImporterExtensionsSection wrapper
        /// through an explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)] public SchemaImporterExtensionsSection SchemaImporterExtensions => (SchemaImporterExtensionsSection)_SerializationSectionGroup.SchemaImporterExtensions;

        /// <summary>
        /// Converted to the DateTimeSerializationSection wrapper on each read, in the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)] public DateTimeSerializationSection DateTimeSerialization => (DateTimeSerializationSection)_SerializationSectionGroup.DateTimeSerialization;

        /// <summary>
        /// Returns the XmlSerializerSection wrapper, whose settings are forwarded to this same
        /// framework section.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)] public XmlSerializerSection XmlSerializer => (XmlSerializerSection)_SerializationSectionGroup.XmlSerializer;

        [System.Runtime.InteropServices.DispId(3)] public bool IsDeclared => _SerializationSectionGroup.IsDeclared;

        [System.Runtime.InteropServices.DispId(4)] public bool IsDeclarationRequired => _SerializationSectionGroup.IsDeclarationRequired;

        [System.Runtime.InteropServices.DispId(5)] public string SectionGroupName => _SerializationSectionGroup.SectionGroupName;

        [System.Runtime.InteropServices.DispId(6)] public string Name => _SerializationSectionGroup.Name;

        [System.Runtime.InteropServices.DispId(7)] public string Type {
            get {
                return _SerializationSectionGroup.Type;
            }

            set {
                // Writes through to the framework group with no check on this side.
                _SerializationSectionGroup.Type = value;

            }
        }

        /// <summary>
        /// Fully qualified because both VallaRel.Configuration and System.Configuration are
        /// imported and each has a ConfigurationSectionCollection. The cast uses the wrapper's
        /// implicit conversion, so null stays null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)] public VallaRel.Configuration.ConfigurationSectionCollection Sections => (VallaRel.Configuration.ConfigurationSectionCollection)_SerializationSectionGroup.Sections;

        /// <summary>
        /// Nested groups are qualified for the same reason and come back as the VallaRel collection
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)] public VallaRel.Configuration.ConfigurationSectionGroupCollection SectionGroups => (VallaRel.Configuration.ConfigurationSectionGroupCollection)_SerializationSectionGroup.SectionGroups;

        [System.Runtime.InteropServices.DispId(10)] public void ForceDeclaration() {
            _SerializationSectionGroup.ForceDeclaration();
        }

        [System.Runtime.InteropServices.DispId(11)] public void ForceDeclaration(bool force) {
            // Passes force through to the framework group as given.
            _SerializationSectionGroup.ForceDeclaration(force);
        }

        [System.Runtime.InteropServices.DispId(12)] public override string ToString() {
            return _SerializationSectionGroup.ToString();
        }

        [System.Runtime.InteropServices.DispId(13)] public override bool Equals(object obj) {
            // The argument is unwrapped before comparing, so the comparison is between framework
            // objects.
            return _SerializationSectionGroup.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)] public bool Equals(ClrObject obj) {
            return _SerializationSectionGroup.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(15)] public override int GetHashCode() {
            // Matches Equals by hashing the inner group.
            return _SerializationSectionGroup.GetHashCode();
        }


        /*** UNWRAPPED ***/
        [System.Runtime.InteropServices.DispId(16)] public VallaRel.Configuration.ConfigurationSectionGroup AsConfigurationSectionGroup() {
            // Hands the same framework group to ClrUtils.Wrap as a ConfigurationSectionGroup, for
            // code that takes the general group wrapper.
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSectionGroup>(_SerializationSectionGroup);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Type GetType() {
            // Hides object.GetType and reports the framework group's type.
            return _SerializationSectionGroup.GetType();
        }
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Type GetWrappedType() {
            // Reports this wrapper's own class through object.GetType.
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap() {
            // Returns the inner framework group itself as object.
            return _SerializationSectionGroup;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_SerializationSectionGroup);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_SerializationSectionGroup);
        }

    }
}
