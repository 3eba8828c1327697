/*
 * Wraps a System.Xaml.XamlObjectWriterSettings so its options can be read and set from ClrObject
 * and COM callers. One inner settings instance is held: the constructors create it, copy it or
 * adopt an existing one. Every property writes through to that instance, so wrappers sharing it
 * see each other's changes. Implicit conversions to and from both the System.Xaml type and
 * ClrObject let the wrapper stand in where either is expected. Equals and GetHashCode defer to the
 * inner instance.
 */
using System;
using System.Xaml;
using VallaRel.Windows.Markup;
using VallaRel.Common;
using VallaRel.Windows.Media.Animation;
using System.Windows.Markup;

namespace VallaRel.Xaml
{
    public class XamlObjectWriterSettings : IClrObject
    {
        /// <summary>
        /// Set only by the constructors. Other code reaches it through Unwrap or the implicit
        /// conversion to the System.Xaml type.
        /// </summary>
        private System.Xaml.XamlObjectWriterSettings _XamlObjectWriterSettings;

        /// <summary>
        /// Adopts the given instance without copying it, so changes made through the wrapper also
        /// appear on the original object.
        /// </summary>
        public XamlObjectWriterSettings(System.Xaml.XamlObjectWriterSettings xamlObjectWriterSettings)
        {
            _XamlObjectWriterSettings = xamlObjectWriterSettings;
        }

        /// <summary>
        /// Starts from a fresh System.Xaml settings object carrying that type's default values.
        /// </summary>
        public XamlObjectWriterSettings()
        {
            _XamlObjectWriterSettings = new System.Xaml.XamlObjectWriterSettings();
        }

        /// <summary>
        /// The wrapper argument becomes its inner instance through the implicit conversion below,
        /// and the System.Xaml copy constructor builds a distinct object from it, so later edits
        /// here leave the source's settings untouched.
        /// </summary>
        public XamlObjectWriterSettings(XamlObjectWriterSettings settings)
        {
            _XamlObjectWriterSettings = new System.Xaml.XamlObjectWriterSettings(settings);
        }

        /// <summary>
        /// Unlike the copying constructor, this unwraps through ClrUtils.UnWrap and adopts the
        /// result, so it shares that instance.
        /// </summary>
        public XamlObjectWriterSettings(XamlWriterSettings xamlwritersettings)
            : this(ClrUtils.UnWrap<System.Xaml.XamlObjectWriterSettings>(xamlwritersettings))
        {
        }

        /// <summary>
        /// Null stays null, so a missing System.Xaml settings object never turns into a wrapper
        /// holding null.
        /// </summary>
        public static implicit operator XamlObjectWriterSettings(System.Xaml.XamlObjectWriterSettings xamlObjectWriterSettings)
        {
            return (xamlObjectWriterSettings != null)? new XamlObjectWriterSettings(xamlObjectWriterSettings): null;
        }

        /// <summary>
        /// Hands out the inner instance itself. Code given this result changes the same object the
        /// wrapper reads.
        /// </summary>
        public static implicit operator System.Xaml.XamlObjectWriterSettings(XamlObjectWriterSettings xamlObjectWriterSettings)
        {
            return (xamlObjectWriterSettings != null)? xamlObjectWriterSettings._XamlObjectWriterSettings: null;
        }

        /// <summary>
        /// A null ClrObject gives null. Any other is unwrapped and cast, throwing
        /// InvalidCastException when the result is not a System.Xaml XamlObjectWriterSettings.
        /// </summary>
        public static implicit operator XamlObjectWriterSettings(ClrObject rObject)
        {
            return (rObject != null)? new XamlObjectWriterSettings((System.Xaml.XamlObjectWriterSettings)ClrUtils.UnwrapObject(rObject)): null;         
        }

        public static implicit operator ClrObject(XamlObjectWriterSettings xamlObjectWriterSettings)
        {
            return (xamlObjectWriterSettings != null)? ClrUtils.AsClrObject(xamlObjectWriterSettings._XamlObjectWriterSettings): null;          
        }

        /// <summary>
        /// The setter stores the value as given. RootObjectInstance_ below converts through
        /// ClrObject instead, and both read and write the same underlying property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public object RootObjectInstance { get {return _XamlObjectWriterSettings.RootObjectInstance;} set { _XamlObjectWriterSettings.RootObjectInstance = value;} }

        /// <summary>
        /// The getter wraps the root object with ClrUtils.AsClrObject and the setter unwraps with
        /// ClrUtils.UnwrapObject, for callers holding ClrObject handles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public ClrObject RootObjectInstance_ { get {return ClrUtils.AsClrObject(_XamlObjectWriterSettings.RootObjectInstance);} set { _XamlObjectWriterSettings.RootObjectInstance = ClrUtils.UnwrapObject(value);} }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public Boolean IgnoreCanConvert { get {return _XamlObjectWriterSettings.IgnoreCanConvert;} set { _XamlObjectWriterSettings.IgnoreCanConvert = value;} }

        /// <summary>
        /// Converts between the VallaRel and System.Windows.Markup INameScope types in each
        /// direction, using ClrUtils.Wrap and ClrUtils.UnWrap.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.Windows.Markup.INameScope ExternalNameScope { get {return ClrUtils.Wrap<VallaRel.Windows.Markup.INameScope>(_XamlObjectWriterSettings.ExternalNameScope);} set { _XamlObjectWriterSettings.ExternalNameScope = (System.Windows.Markup.INameScope) ClrUtils.UnWrap<System.Windows.Markup.INameScope>(value);} }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public Boolean SkipDuplicatePropertyCheck { get {return _XamlObjectWriterSettings.SkipDuplicatePropertyCheck;} set { _XamlObjectWriterSettings.SkipDuplicatePropertyCheck = value;} }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public Boolean RegisterNamesOnExternalNamescope { get {return _XamlObjectWriterSettings.RegisterNamesOnExternalNamescope;} set { _XamlObjectWriterSettings.RegisterNamesOnExternalNamescope = value;} }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public Boolean SkipProvideValueOnRoot { get {return _XamlObjectWriterSettings.SkipProvideValueOnRoot;} set { _XamlObjectWriterSettings.SkipProvideValueOnRoot = value;} }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public Boolean PreferUnconvertedDictionaryKeys { get {return _XamlObjectWriterSettings.PreferUnconvertedDictionaryKeys;} set { _XamlObjectWriterSettings.PreferUnconvertedDictionaryKeys = value;} }

        /// <summary>
        /// The value is cast between the VallaRel and System.Xaml XamlAccessLevel types on every
        /// get and set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Xaml.Permissions.XamlAccessLevel AccessLevel { get {return (VallaRel.Xaml.Permissions.XamlAccessLevel)_XamlObjectWriterSettings.AccessLevel;} set { _XamlObjectWriterSettings.AccessLevel = (System.Xaml.Permissions.XamlAccessLevel)value;} }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override string ToString() 
        {
            return _XamlObjectWriterSettings.ToString();
        }

        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject and the inner settings decide
        /// equality. GetHashCode delegates as well, which keeps the two consistent in hashed
        /// collections.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public override Boolean Equals(object obj) 
        {
            return _XamlObjectWriterSettings.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Same comparison for ClrObject arguments, exposed under its own dispatch id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public Boolean Equals(ClrObject obj) 
        {
            return _XamlObjectWriterSettings.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public override int GetHashCode() 
        {
            return _XamlObjectWriterSettings.GetHashCode();
        }

        /// <summary>
        /// Passes the inner instance itself, not a copy, to ClrUtils.Wrap for the
        /// XamlWriterSettings view.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public Xaml.XamlWriterSettings AsXamlWriterSettings() 
        {
            return ClrUtils.Wrap<Xaml.XamlWriterSettings>(_XamlObjectWriterSettings);
        }

        /// <summary>
        /// This hides object.GetType, so it reports the inner settings type only when called
        /// through this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public new Type GetType() 
        {
            return _XamlObjectWriterSettings.GetType();
        }

        /// <summary>
        /// Returns this wrapper's own class through object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public Type GetWrappedType() 
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the live inner instance, the same one the implicit System.Xaml conversion hands
        /// out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public object Unwrap() 
        {
            return _XamlObjectWriterSettings;
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public IntPtr AsPointer() 
        {
            return ClrUtils.AsPointer(_XamlObjectWriterSettings);
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_XamlObjectWriterSettings);
        }
    }
}
