using VallaRel.Collections.Generic;

namespace VallaRel.Xaml.Schema
{
    /// <summary>
    /// CLR Object Wrapper on System.Xaml.Schema.XamlTypeName
    /// </summary>
    public class XamlTypeName : IClrObject
    {
        /// <summary>
        /// Every member forwards to this field; a wrapper around null throws on its first member
        /// call.
        /// </summary>
        System.Xaml.Schema.XamlTypeName _XamlTypeName;
        /// constructor to wrap a System.Xaml.Schema.XamlTypeName instance.
        public XamlTypeName(System.Xaml.Schema.XamlTypeName xamlTypeName)
        {
            // Stored as given; Name and Namespace setters below change the shared type name.
            _XamlTypeName = xamlTypeName;
        }
        /// constructor to instantiate a System.Xaml.Schema.XamlTypeName
        public XamlTypeName()
            : this(new System.Xaml.Schema.XamlTypeName())
        {
        }
        /// constructor to instantiate a System.Xaml.Schema.XamlTypeName
        public XamlTypeName(string xamlNamespace, string name)
            : this(new System.Xaml.Schema.XamlTypeName(xamlNamespace, name))
        {
        }
        /// constructor to instantiate a System.Xaml.Schema.XamlTypeName
        public XamlTypeName(string xamlNamespace, string name, GenericIEnumerable typeArguments)
            : this(new System.Xaml.Schema.XamlTypeName(xamlNamespace, name, (System.Collections.Generic.IEnumerable<System.Xaml.Schema.XamlTypeName>)VallaRel.Common.ClrUtils.UnwrapObject(typeArguments)))
        {
        }
        /// constructor to instantiate a System.Xaml.Schema.XamlTypeName
        public XamlTypeName(XamlType xamlType)
            : this(new System.Xaml.Schema.XamlTypeName((System.Xaml.XamlType)xamlType))
        {
        }
        /// Unwrap System.Xaml.Schema.XamlTypeName value from a XamlTypeName
        public static implicit operator System.Xaml.Schema.XamlTypeName(XamlTypeName xamlTypeName)
        {
            if (xamlTypeName != null) return xamlTypeName._XamlTypeName;
            return null;
        }
        /// Unwrap XamlTypeName value from a System.Xaml.Schema.XamlTypeName
        public static implicit operator XamlTypeName(System.Xaml.Schema.XamlTypeName xamlTypeName)
        {
            // Each conversion allocates a wrapper; null maps to null.
            if (xamlTypeName != null) return new XamlTypeName(xamlTypeName);
            return null;
        }
        /// convert a ClrObject to a XamlTypeName
        public static implicit operator XamlTypeName(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the handle holds another type.
            if (rObject != null) return new XamlTypeName((System.Xaml.Schema.XamlTypeName)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// convert a XamlTypeName to a ClrObject
        public static implicit operator ClrObject(XamlTypeName xamlTypeName)
        {
            if (xamlTypeName != null) return VallaRel.Common.ClrUtils.AsClrObject(xamlTypeName._XamlTypeName);
            return null;
        }
        /// <summary>
        ///  Name property setter and getter
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get
            {
                return _XamlTypeName.Name;
            }
            set
            {
                _XamlTypeName.Name = value;
            }
        }
        /// <summary>
        ///  Namespace property setter and getter
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        public string Namespace
        {
            get
            {
                return _XamlTypeName.Namespace;
            }
            set
            {
                _XamlTypeName.Namespace = value;
            }
        }
        /// <summary>
        ///  TypeArguments property getter
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public GenericIList TypeArguments
        {
            get
            {
                // The list is wrapped, not copied, so host changes edit this name's type
                // arguments.
                return VallaRel.Common.ClrUtils.Wrap<GenericIList>(_XamlTypeName.TypeArguments);
            }
        }
        /// <summary>
        ///  (Object override)ToString method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _XamlTypeName.ToString();
        }
        /// <summary>
        ///  ToString method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        public string ToString(INamespacePrefixLookup prefixLookup)
        {
            // The lookup wrapper is unwrapped to the System.Xaml interface before the inner
            // ToString is called.
            return _XamlTypeName.ToString(VallaRel.Common.ClrUtils.UnWrap<System.Xaml.INamespacePrefixLookup>(prefixLookup));
        }
        /// <summary>
        ///  (Object override)Equals method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument lets a wrapper equal its raw type name.
            return _XamlTypeName.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        ///  Equals method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _XamlTypeName.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        ///  (Object override)GetHashCode method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _XamlTypeName.GetHashCode();
        }
        /// <summary>
        ///  GetType method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        public Type GetType()
        {
            // Hides object.GetType and returns the wrapped type; GetWrappedType returns this
            // wrapper's type.
            return _XamlTypeName.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// get inner instance of the XamlTypeName wrapper
        [global::System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return _XamlTypeName ;
        }

        /// get System.IntPtr of this clr object
        [global::System.Runtime.InteropServices.DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return global::VallaRel.Common.ClrUtils.AsPointer(this._XamlTypeName);
        }

        /// get runtime callable wrapper object of system.xaml.schema.xamltypename
        [global::System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(this._XamlTypeName);
        }

    }
}
