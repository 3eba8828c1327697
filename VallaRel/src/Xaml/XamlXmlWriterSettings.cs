/*
 * Exposes one System.Xaml.XamlXmlWriterSettings to late-bound hosts through fixed dispatch
 * numbers. Conversions in and out map null to null, and the two flag properties read and write the
 * framework object directly. Copy is the only member that makes a second framework object. The
 * remaining members delegate identity, hashing and unwrapping to the same held reference.
 */
using System;

namespace VallaRel.Xaml {
    /// <summary>
    /// Wraps one System.Xaml.XamlXmlWriterSettings for late-bound hosts. It holds a reference, so
    /// property changes reach the wrapped object and any writer already sharing it.
    /// </summary>
    public class XamlXmlWriterSettings : IClrObject {
        /// <summary>
        /// Every member uses this one reference. A null handed to the public constructor leaves it
        /// null and makes every member throw NullReferenceException.
        /// </summary>
        private System.Xaml.XamlXmlWriterSettings _XamlXmlWriterSettings;

        /// <summary>
        /// Takes null without a check, while the implicit conversion below turns a null framework
        /// object into a null wrapper instead.
        /// </summary>
        public XamlXmlWriterSettings(System.Xaml.XamlXmlWriterSettings xamlXmlWriterSettings) {
            _XamlXmlWriterSettings = xamlXmlWriterSettings;
        }

        public static implicit operator XamlXmlWriterSettings(System.Xaml.XamlXmlWriterSettings xamlXmlWriterSettings) {
            return xamlXmlWriterSettings != null ?
                new XamlXmlWriterSettings(xamlXmlWriterSettings) :
                null;
        }
        public static implicit operator System.Xaml.XamlXmlWriterSettings(XamlXmlWriterSettings xamlXmlWriterSettings) {
            return xamlXmlWriterSettings != null ?
                xamlXmlWriterSettings._XamlXmlWriterSettings :
                null;
        }

        public static implicit operator XamlXmlWriterSettings(VallaRel.ClrObject rObject) {
            // The unwrapped object is cast to the framework settings type, so a ClrObject holding
            // another type throws InvalidCastException.
            return ! (rObject == null) ?
                new XamlXmlWriterSettings((System.Xaml.XamlXmlWriterSettings)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) :
                null;
        }
        public static implicit operator VallaRel.ClrObject(XamlXmlWriterSettings xamlXmlWriterSettings) {
            return xamlXmlWriterSettings != null ?
                VallaRel.Common.ClrUtils.AsClrObject(xamlXmlWriterSettings._XamlXmlWriterSettings) :
                null;
        }

        /// <summary>
        /// Starts from the framework defaults.
        /// </summary>
        public XamlXmlWriterSettings() {
            _XamlXmlWriterSettings = new System.Xaml.XamlXmlWriterSettings();
        }

        /// <summary>
        /// Only works when the wrapper holds XamlXmlWriterSettings, because the unwrap is typed to
        /// that class.
        /// </summary>
        public XamlXmlWriterSettings(XamlWriterSettings xamlwritersettings)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Xaml.XamlXmlWriterSettings>(xamlwritersettings)) { }
            
        [System.Runtime.InteropServices.DispId(0)]
        public bool AssumeValidInput {
            get {
                return _XamlXmlWriterSettings.AssumeValidInput;
            }
            set {
                // The setter only stores the flag on the framework object. The framework
                // XamlXmlWriter built with these settings is what reads it.
                _XamlXmlWriterSettings.AssumeValidInput = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public bool CloseOutput {
            get {
                return _XamlXmlWriterSettings.CloseOutput;
            }
            set {
                // When true, closing a writer built with these settings also closes its stream or
                // text writer. When false, the target stays open for the caller to close.
                _XamlXmlWriterSettings.CloseOutput = value;
            }
        }
        
        /// <summary>
        /// Copy returns a separate framework object, so editing the result leaves this instance
        /// alone. This is the way to vary settings for a second writer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public XamlXmlWriterSettings Copy() {
            // The framework's Copy result is turned into a new wrapper by the implicit conversion
            // from the framework type.
            return _XamlXmlWriterSettings.Copy();
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString() {
            return _XamlXmlWriterSettings.ToString();
        }
        
        /// <summary>
        /// Unwraps the argument, so a wrapper and its own inner object compare equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj) {
            // The framework settings class keeps object's identity Equals, so two settings objects
            // with the same flags still compare unequal.
            return _XamlXmlWriterSettings.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _XamlXmlWriterSettings.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode() {
            // Hash of the framework object, in step with the identity Equals above.
            return _XamlXmlWriterSettings.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public XamlWriterSettings AsXamlWriterSettings() {
            // Hands the framework settings to ClrUtils.Wrap typed as the XamlWriterSettings
            // wrapper, for hosts that take the base settings type.
            return VallaRel.Common.ClrUtils.Wrap<XamlWriterSettings>(
                _XamlXmlWriterSettings);
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType() {
            return _XamlXmlWriterSettings.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap() {
            // Returns the framework object itself, which is also what the conversion to
            // System.Xaml.XamlXmlWriterSettings gives.
            return _XamlXmlWriterSettings;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_XamlXmlWriterSettings);
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_XamlXmlWriterSettings);
        }
    }
}
