/*
 * Wraps one System.Xaml.XamlXmlReaderSettings instance so late-bound callers can read and change
 * XAML XML reader options. Each option property reads or writes the wrapped instance directly, so
 * any other holder of that same object sees the change. Implicit conversions move between the
 * wrapper, the raw System.Xaml object and VallaRel.ClrObject, and map null to null in each
 * direction. Unwrap, AsPointer and AsClrObject expose the wrapped instance so it can be passed
 * into other VallaRel wrappers. The DispId values fix the dispatch identifiers that late-bound
 * callers bind to, so renumbering them changes that interface.
 */
using System;

namespace VallaRel.Xaml {
    public class XamlXmlReaderSettings : IClrObject {
        /// <summary>
        /// The wrapped settings object; only constructors assign it, and every other member reads
        /// or writes through it.
        /// </summary>
        private System.Xaml.XamlXmlReaderSettings _XamlXmlReaderSettings;

        /// <summary>
        /// Stores the given instance without copying it, so the wrapper and the caller share one
        /// settings object.
        /// </summary>
        public XamlXmlReaderSettings(System.Xaml.XamlXmlReaderSettings xamlXmlReaderSettings) {
            _XamlXmlReaderSettings = xamlXmlReaderSettings;
        }

        public static implicit operator XamlXmlReaderSettings(System.Xaml.XamlXmlReaderSettings xamlXmlReaderSettings) {
            return xamlXmlReaderSettings != null ?
                new XamlXmlReaderSettings(xamlXmlReaderSettings) :
                null;
        }
        public static implicit operator System.Xaml.XamlXmlReaderSettings(XamlXmlReaderSettings xamlXmlReaderSettings) {
            return xamlXmlReaderSettings != null ?
                xamlXmlReaderSettings._XamlXmlReaderSettings :
                null;
        }
        
        /// <summary>
        /// Unwraps the ClrObject and casts the result; a ClrObject that holds anything other than a
        /// XamlXmlReaderSettings fails the cast with InvalidCastException.
        /// </summary>
        public static implicit operator XamlXmlReaderSettings(VallaRel.ClrObject rObject) {
            return ! (rObject == null) ?
                new XamlXmlReaderSettings((System.Xaml.XamlXmlReaderSettings)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) :
                null;
        }
        public static implicit operator VallaRel.ClrObject(XamlXmlReaderSettings xamlXmlReaderSettings) {
            return xamlXmlReaderSettings != null ?
                VallaRel.Common.ClrUtils.AsClrObject(xamlXmlReaderSettings._XamlXmlReaderSettings) :
                null;
        }

        public XamlXmlReaderSettings() {
            _XamlXmlReaderSettings = new System.Xaml.XamlXmlReaderSettings();
        }

        /// <summary>
        /// Unlike the wrapping constructor, this makes a copy. The cast goes through the implicit
        /// conversion above to get the source's inner settings, and the System.Xaml copy
        /// constructor builds a new instance, so later edits to either object stay apart.
        /// </summary>
        public XamlXmlReaderSettings(XamlXmlReaderSettings settings) {
            _XamlXmlReaderSettings = new System.Xaml.XamlXmlReaderSettings((System.Xaml.XamlXmlReaderSettings) settings);
        }

        /// <summary>
        /// Unwraps the base-type settings to System.Xaml.XamlXmlReaderSettings and passes the
        /// result to the wrapping constructor, which stores whatever UnWrap returned without
        /// copying.
        /// </summary>
        public XamlXmlReaderSettings(XamlReaderSettings xamlreadersettings) 
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Xaml.XamlXmlReaderSettings>(xamlreadersettings)) {}
            
        [System.Runtime.InteropServices.DispId(0)]
        public string XmlLang {
            get {
                return _XamlXmlReaderSettings.XmlLang;
            }
            set {
                _XamlXmlReaderSettings.XmlLang = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public bool XmlSpacePreserve {
            get {
                return _XamlXmlReaderSettings.XmlSpacePreserve;
            }
            set {
                _XamlXmlReaderSettings.XmlSpacePreserve = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public bool SkipXmlCompatibilityProcessing {
            get {
                return _XamlXmlReaderSettings.SkipXmlCompatibilityProcessing;
            }
            set {
                _XamlXmlReaderSettings.SkipXmlCompatibilityProcessing = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public bool CloseInput {
            get {
                return _XamlXmlReaderSettings.CloseInput;
            }
            set {
                _XamlXmlReaderSettings.CloseInput = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool AllowProtectedMembersOnRoot {
            get {
                return _XamlXmlReaderSettings.AllowProtectedMembersOnRoot;
            }
            set {
                _XamlXmlReaderSettings.AllowProtectedMembersOnRoot = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public bool ProvideLineInfo {
            get {
                return _XamlXmlReaderSettings.ProvideLineInfo;
            }
            set {
                _XamlXmlReaderSettings.ProvideLineInfo = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Uri BaseUri {
            get {
                return _XamlXmlReaderSettings.BaseUri;
            }
            set {
                _XamlXmlReaderSettings.BaseUri = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Reflection.Assembly LocalAssembly {
            get {
                return _XamlXmlReaderSettings.LocalAssembly;
            }
            set {
                _XamlXmlReaderSettings.LocalAssembly = value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool IgnoreUidsOnPropertyElements {
            get {
                return _XamlXmlReaderSettings.IgnoreUidsOnPropertyElements;
            }
            set {
                _XamlXmlReaderSettings.IgnoreUidsOnPropertyElements = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public bool ValuesMustBeString {
            get {
                return _XamlXmlReaderSettings.ValuesMustBeString;
            }
            set {
                _XamlXmlReaderSettings.ValuesMustBeString = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString() {
            return _XamlXmlReaderSettings.ToString();
        }
        
        /// <summary>
        /// The argument is unwrapped first, so a wrapper and the raw System.Xaml object it holds
        /// are compared on the same footing; the answer is whatever the inner object's Equals
        /// decides.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj) {
            return _XamlXmlReaderSettings.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _XamlXmlReaderSettings.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Delegating to the inner object keeps the hash in line with both Equals overloads, which
        /// also compare against the inner object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode() {
            return _XamlXmlReaderSettings.GetHashCode();
        }
        
        /// <summary>
        /// Passes the same inner instance to ClrUtils.Wrap to get it as the base XamlReaderSettings
        /// wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public XamlReaderSettings AsXamlReaderSettings() {
            return VallaRel.Common.ClrUtils.Wrap<XamlReaderSettings>(
                _XamlXmlReaderSettings);
        }
        
        /// <summary>
        /// Reports the runtime type of the wrapped System.Xaml object, while GetWrappedType reports
        /// the wrapper's own type; this method hides object.GetType only for callers that hold the
        /// reference typed as this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetType() {
            return _XamlXmlReaderSettings.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        
        /// <summary>
        /// Returns the inner instance itself, which lets other wrappers and ClrUtils reach the
        /// System.Xaml object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap() {
            return _XamlXmlReaderSettings;
        }

        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_XamlXmlReaderSettings);
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_XamlXmlReaderSettings);
        }
    }
}
