using System;

namespace VallaRel.Xaml
{
    /// <summary>
    /// CLR Object Wrapper on System.Xaml.XamlWriterSettings
    /// </summary>
    public class XamlWriterSettings : IClrObject
    {
        /// <summary>
        /// Every member forwards to this field; a wrapper built from null fails on its first member
        /// call.
        /// </summary>
        System.Xaml.XamlWriterSettings _XamlWriterSettings;
        /// constructor to wrap a System.Xaml.XamlWriterSettings instance.
        public XamlWriterSettings(System.Xaml.XamlWriterSettings xamlWriterSettings)
        {
            // Stored as given, so the wrapper and any other holder of this settings object see the
            // same state.
            _XamlWriterSettings = xamlWriterSettings;
        }
        /// constructor to instantiate a System.Xaml.XamlWriterSettings
        public XamlWriterSettings()
            : this(new System.Xaml.XamlWriterSettings())
        {
        }
        /// constructor to instantiate a System.Xaml.XamlWriterSettings
        public XamlWriterSettings(XamlWriterSettings settings)
            : this(new System.Xaml.XamlWriterSettings((System.Xaml.XamlWriterSettings)settings))
        {
        }
        /// Unwrap System.Xaml.XamlWriterSettings value from a XamlWriterSettings
        public static implicit operator System.Xaml.XamlWriterSettings(XamlWriterSettings xamlWriterSettings)
        {
            if (xamlWriterSettings != null) return xamlWriterSettings._XamlWriterSettings;
            return null;
        }
        /// Unwrap XamlWriterSettings value from a System.Xaml.XamlWriterSettings
        public static implicit operator XamlWriterSettings(System.Xaml.XamlWriterSettings xamlWriterSettings)
        {
            // Each conversion allocates a new wrapper; identity is not kept between conversions,
            // so use Equals.
            if (xamlWriterSettings != null) return new XamlWriterSettings(xamlWriterSettings);
            return null;
        }
        /// convert a ClrObject to a XamlWriterSettings
        public static implicit operator XamlWriterSettings(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the handle holds another type; a null inner
            // value gives a wrapper around null.
            if (rObject != null) return new XamlWriterSettings((System.Xaml.XamlWriterSettings)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// convert a XamlWriterSettings to a ClrObject
        public static implicit operator ClrObject(XamlWriterSettings xamlWriterSettings)
        {
            if (xamlWriterSettings != null) return VallaRel.Common.ClrUtils.AsClrObject(xamlWriterSettings._XamlWriterSettings);
            return null;
        }
        /// <summary>
        ///  (Object override)ToString method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public override string ToString()
        {
            return _XamlWriterSettings.ToString();
        }
        /// <summary>
        ///  (Object override)Equals method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument lets a wrapper compare equal to its own raw settings object.
            return _XamlWriterSettings.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        ///  Equals method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _XamlWriterSettings.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        ///  (Object override)GetHashCode method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode()
        {
            return _XamlWriterSettings.GetHashCode();
        }
        /// <summary>
        ///  GetType method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        public Type GetType()
        {
            // Hides object.GetType and gives the wrapped type; GetWrappedType gives the wrapper
            // type.
            return _XamlWriterSettings.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// get inner instance of the XamlWriterSettings wrapper
        [global::System.Runtime.InteropServices.DispId(6)]
        public object Unwrap()
        {
            return _XamlWriterSettings ;
        }

        /// get System.IntPtr of this clr object
        [global::System.Runtime.InteropServices.DispId(7)]
        public VallaRel.IntPtr AsPointer()
        {
            return global::VallaRel.Common.ClrUtils.AsPointer(this._XamlWriterSettings);
        }

        /// get runtime callable wrapper object of system.xaml.xamlwritersettings
        [global::System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject()
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(this._XamlWriterSettings);
        }

    }
}
