/*
 * Wraps a WCF OneWayBindingElementImporter so it can be handled through the VallaRel ClrObject
 * layer, keeping the real importer in one private field that every member forwards to. Implicit
 * conversions move between the wrapper, the underlying WCF type and ClrObject, and each one maps
 * null to null rather than wrapping it. Equality, hashing and text all come from the wrapped
 * importer, and AsIPolicyImportExtension re-wraps that same object under the
 * IPolicyImportExtension wrapper.
 */
namespace VallaRel.ServiceModel.Channels {
    using System;
    using Microsoft.VisualBasic.CompilerServices;
    using Microsoft.VisualBasic;
    using VallaRel.Common;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public class OneWayBindingElementImporter : IClrObject {

        /// <summary>
        /// Only the constructors assign this field and nothing reassigns it later; the constructor
        /// that takes a WCF importer stores whatever reference it receives, including null.
        /// </summary>
        private System.ServiceModel.Channels.OneWayBindingElementImporter _OneWayBindingElementImporter;

        public OneWayBindingElementImporter(System.ServiceModel.Channels.OneWayBindingElementImporter oneWayBindingElementImporter) {
            _OneWayBindingElementImporter = oneWayBindingElementImporter;
        }

        public OneWayBindingElementImporter() {
            _OneWayBindingElementImporter = new System.ServiceModel.Channels.OneWayBindingElementImporter();
        }

        public static implicit operator OneWayBindingElementImporter(System.ServiceModel.Channels.OneWayBindingElementImporter oneWayBindingElementImporter) {
            if ((oneWayBindingElementImporter != null)) {
                return new OneWayBindingElementImporter(oneWayBindingElementImporter);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Channels.OneWayBindingElementImporter(OneWayBindingElementImporter oneWayBindingElementImporter) {
            if ((oneWayBindingElementImporter != null)) {
                return oneWayBindingElementImporter._OneWayBindingElementImporter;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast to the WCF importer type, so a ClrObject that holds any
        /// other type throws InvalidCastException here instead of producing a wrapper.
        /// </summary>
        public static implicit operator OneWayBindingElementImporter(ClrObject rObject) {
            if ((rObject != null)) {
                return new OneWayBindingElementImporter(((System.ServiceModel.Channels.OneWayBindingElementImporter)(ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }

        public static implicit operator ClrObject(OneWayBindingElementImporter oneWayBindingElementImporter) {
            if ((oneWayBindingElementImporter != null)) {
                return ClrUtils.AsClrObject(oneWayBindingElementImporter._OneWayBindingElementImporter);
            }
            return null;
        }

        [DispId(0)]
        public override string ToString() {
            return _OneWayBindingElementImporter.ToString();
        }

        [DispId(1)]
        public override bool Equals(object obj) {
            // The argument passes through UnwrapObject first, so the comparison uses what
            // UnwrapObject yields rather than the argument as passed.
            return _OneWayBindingElementImporter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj) {
            return _OneWayBindingElementImporter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode() {
            return _OneWayBindingElementImporter.GetHashCode();
        }

        [DispId(4)]
        public VallaRel.ServiceModel.Description.IPolicyImportExtension AsIPolicyImportExtension() {
            return ClrUtils.Wrap<VallaRel.ServiceModel.Description.IPolicyImportExtension>(_OneWayBindingElementImporter);
        }

        [DispId(5)]
        public VallaRel.Type GetType() {
            // Returns the runtime type of the wrapped importer, whereas GetWrappedType uses
            // base.GetType() and so reports this wrapper class.
            return (Type)(_OneWayBindingElementImporter.GetType());
        }

        [DispId(6)]
        public Type GetWrappedType() {
            return (Type)(base.GetType());
        }

        [DispId(7)]
        public object Unwrap() {
            return _OneWayBindingElementImporter;
        }

        [DispId(8)]
        public VallaRel.IntPtr AsPointer() {
            // Calls ClrUtils.AsPointer on every call; this class caches nothing for it.
            return ClrUtils.AsPointer(_OneWayBindingElementImporter);
        }

        [DispId(9)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_OneWayBindingElementImporter);
        }
    }
}
