/*
 * Wraps a System.Configuration.ConfigurationSectionGroup and forwards each property and method to
 * the framework group held in one field. The group's sections and nested groups come back as
 * VallaRel wrappers, so callers can walk a configuration tree without touching framework types.
 * Implicit operators convert between this wrapper, the framework group and ClrObject, mapping null
 * to null.
 */
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Runtime.Serialization;
using System.Configuration;
using System.Security.Permissions;

using PtrToStructureHelper = System.Runtime.InteropServices.Marshal;
using DllFuncRedirectionDelegate_TheFunction = System.Delegate;

namespace VallaRel.Configuration {
    public class ConfigurationSectionGroup : IClrObject {
        /// <summary>
        /// Every read and write goes to this framework group; the wrapper keeps no state of its
        /// own.
        /// </summary>
        private System.Configuration.ConfigurationSectionGroup _ConfigurationSectionGroup;

        /*** GET WRAPPERED ***/
        public ConfigurationSectionGroup(System.Configuration.ConfigurationSectionGroup configurationSectionGroup) {
            _ConfigurationSectionGroup = configurationSectionGroup;
        }

        /*** PLAIN CTOR ***/

        public ConfigurationSectionGroup() {
            // Builds a fresh framework group for the wrapper to hold, instead of wrapping an
            // existing one.
            _ConfigurationSectionGroup = new System.Configuration.ConfigurationSectionGroup();
        }


        public static implicit operator ConfigurationSectionGroup(System.Configuration.ConfigurationSectionGroup configurationSectionGroup) {
            // Null maps to null, and every other call builds a new wrapper over the given group.
            return (configurationSectionGroup == null) ? null : new ConfigurationSectionGroup(configurationSectionGroup);
        }

        public static implicit operator System.Configuration.ConfigurationSectionGroup(ConfigurationSectionGroup configurationSectionGroup) {
            return (configurationSectionGroup == null) ? null : configurationSectionGroup._ConfigurationSectionGroup;
        }

        public static implicit operator ConfigurationSectionGroup(ClrObject rObject) {
            // A ClrObject whose unwrapped value is not a framework section group throws
            // InvalidCastException at this cast.
            return (rObject == null) ? null : new ConfigurationSectionGroup((System.Configuration.ConfigurationSectionGroup)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ConfigurationSectionGroup configurationSectionGroup) {
            return (configurationSectionGroup == null) ? null : ClrUtils.AsClrObject(configurationSectionGroup._ConfigurationSectionGroup);
        }
        [System.Runtime.InteropServices.DispId(0)] public bool IsDeclared => _ConfigurationSectionGroup.IsDeclared;

        [System.Runtime.InteropServices.DispId(1)] public bool IsDeclarationRequired => _ConfigurationSectionGroup.IsDeclarationRequired;

        [System.Runtime.InteropServices.DispId(2)] public string SectionGroupName => _ConfigurationSectionGroup.SectionGroupName;

        [System.Runtime.InteropServices.DispId(3)] public string Name => _ConfigurationSectionGroup.Name;

        [System.Runtime.InteropServices.DispId(4)] public string Type {
            get {
                return _ConfigurationSectionGroup.Type;
            }

            set {
                // The setter writes through to the framework group, so the new value is seen by
                // anyone holding the inner object.
                _ConfigurationSectionGroup.Type = value;

            }
        }

        /// <summary>
        /// The cast uses the implicit conversion on ConfigurationSectionCollection, so null stays
        /// null and each read gets a new wrapper over the framework collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)] public ConfigurationSectionCollection Sections => (ConfigurationSectionCollection)_ConfigurationSectionGroup.Sections;

        /// <summary>
        /// Nested groups come back wrapped as well, so walking down the tree alternates between
        /// group wrappers and collection wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)] public ConfigurationSectionGroupCollection SectionGroups => (ConfigurationSectionGroupCollection)_ConfigurationSectionGroup.SectionGroups;

        [System.Runtime.InteropServices.DispId(7)] public void ForceDeclaration() {
            _ConfigurationSectionGroup.ForceDeclaration();
        }

        [System.Runtime.InteropServices.DispId(8)] public void ForceDeclaration(bool force) {
            // Passes force through unchanged; the parameterless overload above leaves the choice
            // to the framework.
            _ConfigurationSectionGroup.ForceDeclaration(force);
        }

        [System.Runtime.InteropServices.DispId(9)] public override string ToString() {
            return _ConfigurationSectionGroup.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)] public override bool Equals(object obj) {
            // The argument is unwrapped before comparing, so two wrappers over one framework group
            // compare as their inner objects do.
            return _ConfigurationSectionGroup.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(11)] public bool Equals(ClrObject obj) {
            return _ConfigurationSectionGroup.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)] public override int GetHashCode() {
            // Taken from the inner group, so it stays consistent with Equals.
            return _ConfigurationSectionGroup.GetHashCode();
        }


        /*** UNWRAPPED ***/
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Type GetType() {
            // Hides object.GetType and reports the framework group's type rather than the
            // wrapper's.
            return _ConfigurationSectionGroup.GetType();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Type GetWrappedType() {
            // Reports the wrapper class itself through object.GetType.
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap() {
            return _ConfigurationSectionGroup;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_ConfigurationSectionGroup);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_ConfigurationSectionGroup);
        }

    }
}
