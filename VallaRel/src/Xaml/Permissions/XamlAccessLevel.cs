using System;

namespace VallaRel.Xaml.Permissions
{
    /// <summary>
    /// CLR Object Wrapper on System.Xaml.Permissions.XamlAccessLevel
    /// </summary>
    public class XamlAccessLevel : IClrObject
    {
        /// <summary>
        /// No parameterless or building constructor is offered here, so instances only come from
        /// wrapping an existing access level.
        /// </summary>
        System.Xaml.Permissions.XamlAccessLevel _XamlAccessLevel;
        /// constructor to wrap a System.Xaml.Permissions.XamlAccessLevel instance.
        public XamlAccessLevel(System.Xaml.Permissions.XamlAccessLevel xamlAccessLevel)
        {
            // Stored as given; a null here makes every member call throw.
            _XamlAccessLevel = xamlAccessLevel;
        }
        /// Unwrap System.Xaml.Permissions.XamlAccessLevel value from a XamlAccessLevel
        public static implicit operator System.Xaml.Permissions.XamlAccessLevel(XamlAccessLevel xamlAccessLevel)
        {
            if (xamlAccessLevel != null) return xamlAccessLevel._XamlAccessLevel;
            return null;
        }
        /// Unwrap XamlAccessLevel value from a System.Xaml.Permissions.XamlAccessLevel
        public static implicit operator XamlAccessLevel(System.Xaml.Permissions.XamlAccessLevel xamlAccessLevel)
        {
            // A null access level gives a null wrapper instead of one around null.
            if (xamlAccessLevel != null) return new XamlAccessLevel(xamlAccessLevel);
            return null;
        }
        /// convert a ClrObject to a XamlAccessLevel
        public static implicit operator XamlAccessLevel(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the handle holds a different type.
            if (rObject != null) return new XamlAccessLevel((System.Xaml.Permissions.XamlAccessLevel)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// convert a XamlAccessLevel to a ClrObject
        public static implicit operator ClrObject(XamlAccessLevel xamlAccessLevel)
        {
            if (xamlAccessLevel != null) return VallaRel.Common.ClrUtils.AsClrObject(xamlAccessLevel._XamlAccessLevel);
            return null;
        }
        /// <summary>
        ///  AssemblyAccessToAssemblyName property getter
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Reflection.AssemblyName AssemblyAccessToAssemblyName
        {
            get
            {
                // The assembly name is returned through an implicit conversion to the wrapper
                // type, not copied.
                return _XamlAccessLevel.AssemblyAccessToAssemblyName;
            }
        }
        /// <summary>
        ///  PrivateAccessToTypeName property getter
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        public string PrivateAccessToTypeName
        {
            get
            {
                // Passed through as the access level reports it, null included.
                return _XamlAccessLevel.PrivateAccessToTypeName;
            }
        }
        /// <summary>
        ///  (Object override)ToString method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public override string ToString()
        {
            return _XamlAccessLevel.ToString();
        }
        /// <summary>
        ///  (Object override)Equals method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so wrappers and raw access levels compare by the
            // inner object's Equals.
            return _XamlAccessLevel.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        ///  Equals method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _XamlAccessLevel.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        ///  (Object override)GetHashCode method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _XamlAccessLevel.GetHashCode();
        }
        /// <summary>
        ///  GetType method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        public Type GetType()
        {
            // Hides object.GetType and returns the wrapped type.
            return _XamlAccessLevel.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// get inner instance of the XamlAccessLevel wrapper
        [global::System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        {
            return _XamlAccessLevel ;
        }

        /// get System.IntPtr of this clr object
        [global::System.Runtime.InteropServices.DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return global::VallaRel.Common.ClrUtils.AsPointer(this._XamlAccessLevel);
        }

        /// get runtime callable wrapper object of system.xaml.permissions.xamlaccesslevel
        [global::System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject()
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(this._XamlAccessLevel);
        }

    }
}
