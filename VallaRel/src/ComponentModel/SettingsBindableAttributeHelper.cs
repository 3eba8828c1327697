/*
 * Exposes the framework's shared Yes and No SettingsBindableAttribute instances as instance
 * properties that return VallaRel wrappers.
 */
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Runtime.InteropServices;
namespace VallaRel.ComponentModel {
    public class SettingsBindableAttributeHelper {
        /// <summary>inheritdoc cref="System.ComponentModel.SettingsBindableAttribute.Yes"/></summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.ComponentModel.SettingsBindableAttribute Yes { get {
            // The cast goes through the implicit operator, so each read builds a new wrapper
            // around the same shared framework instance.
            return (VallaRel.ComponentModel.SettingsBindableAttribute)System.ComponentModel.SettingsBindableAttribute.Yes;
        } }
        /// <summary>inheritdoc cref="System.ComponentModel.SettingsBindableAttribute.No"/></summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.ComponentModel.SettingsBindableAttribute No { get {
            return (VallaRel.ComponentModel.SettingsBindableAttribute)System.ComponentModel.SettingsBindableAttribute.No;
        } }
        /// <summary>
        /// Has no state to set up, because both properties read framework statics.
        /// </summary>
        public SettingsBindableAttributeHelper() {
        }
    }
}
