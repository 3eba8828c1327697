using System;

namespace VallaRel.Xaml
{
    /// <summary>
    /// CLR Object Wrapper on System.Xaml.XamlSchemaContextSettings
    /// </summary>
    public class XamlSchemaContextSettings : IClrObject
    {
        /// <summary>
        /// Every member forwards to this field; a wrapper around null throws on first use.
        /// </summary>
        System.Xaml.XamlSchemaContextSettings _XamlSchemaContextSettings;
        /// constructor to wrap a System.Xaml.XamlSchemaContextSettings instance.
        public XamlSchemaContextSettings(System.Xaml.XamlSchemaContextSettings xamlSchemaContextSettings)
        {
            // Stored as given, so property setters below change the shared settings object.
            _XamlSchemaContextSettings = xamlSchemaContextSettings;
        }
        /// constructor to instantiate a System.Xaml.XamlSchemaContextSettings
        public XamlSchemaContextSettings()
            : this(new System.Xaml.XamlSchemaContextSettings())
        {
        }
        /// constructor to instantiate a System.Xaml.XamlSchemaContextSettings
        public XamlSchemaContextSettings(XamlSchemaContextSettings settings)
            : this(new System.Xaml.XamlSchemaContextSettings((System.Xaml.XamlSchemaContextSettings)settings))
        {
        }
        /// Unwrap System.Xaml.XamlSchemaContextSettings value from a XamlSchemaContextSettings
        public static implicit operator System.Xaml.XamlSchemaContextSettings(XamlSchemaContextSettings xamlSchemaContextSettings)
        {
            if (xamlSchemaContextSettings != null) return xamlSchemaContextSettings._XamlSchemaContextSettings;
            return null;
        }
        /// Unwrap XamlSchemaContextSettings value from a System.Xaml.XamlSchemaContextSettings
        public static implicit operator XamlSchemaContextSettings(System.Xaml.XamlSchemaContextSettings xamlSchemaContextSettings)
        {
            // A new wrapper is allocated for each conversion, and null maps to null.
            if (xamlSchemaContextSettings != null) return new XamlSchemaContextSettings(xamlSchemaContextSettings);
            return null;
        }
        /// convert a ClrObject to a XamlSchemaContextSettings
        public static implicit operator XamlSchemaContextSettings(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the handle holds another type.
            if (rObject != null) return new XamlSchemaContextSettings((System.Xaml.XamlSchemaContextSettings)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// convert a XamlSchemaContextSettings to a ClrObject
        public static implicit operator ClrObject(XamlSchemaContextSettings xamlSchemaContextSettings)
        {
            if (xamlSchemaContextSettings != null) return VallaRel.Common.ClrUtils.AsClrObject(xamlSchemaContextSettings._XamlSchemaContextSettings);
            return null;
        }
        /// <summary>
        ///  SupportMarkupExtensionsWithDuplicateArity property setter and getter
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public bool SupportMarkupExtensionsWithDuplicateArity
        {
            get
            {
                return _XamlSchemaContextSettings.SupportMarkupExtensionsWithDuplicateArity;
            }
            set
            {
                // Writes go straight to the wrapped settings, so they affect anything already
                // sharing that object.
                _XamlSchemaContextSettings.SupportMarkupExtensionsWithDuplicateArity = value;
            }
        }
        /// <summary>
        ///  FullyQualifyAssemblyNamesInClrNamespaces property setter and getter
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        public bool FullyQualifyAssemblyNamesInClrNamespaces
        {
            get
            {
                return _XamlSchemaContextSettings.FullyQualifyAssemblyNamesInClrNamespaces;
            }
            set
            {
                // Writes go straight to the wrapped settings with no check of their own.
                _XamlSchemaContextSettings.FullyQualifyAssemblyNamesInClrNamespaces = value;
            }
        }
        /// <summary>
        ///  (Object override)ToString method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public override string ToString()
        {
            return _XamlSchemaContextSettings.ToString();
        }
        /// <summary>
        ///  (Object override)Equals method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so a wrapper compares equal to its raw settings object.
            return _XamlSchemaContextSettings.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        ///  Equals method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _XamlSchemaContextSettings.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        ///  (Object override)GetHashCode method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _XamlSchemaContextSettings.GetHashCode();
        }
        /// <summary>
        ///  GetType method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        public Type GetType()
        {
            return _XamlSchemaContextSettings.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// get inner instance of the XamlSchemaContextSettings wrapper
        [global::System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        {
            return _XamlSchemaContextSettings ;
        }

        /// get System.IntPtr of this clr object
        [global::System.Runtime.InteropServices.DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return global::VallaRel.Common.ClrUtils.AsPointer(this._XamlSchemaContextSettings);
        }

        /// get runtime callable wrapper object of system.xaml.xamlschemacontextsettings
        [global::System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject()
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(this._XamlSchemaContextSettings);
        }

    }
}
