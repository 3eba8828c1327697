using System;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Services
{
    /// <summary>
    /// This is a wrapper object for <see cref="System.IdentityModel.Services.ClaimsPrincipalPermissionAttribute"/>.
    /// </summary>
    public class ClaimsPrincipalPermissionAttribute : IClrObject
    {
        /// <summary>
        /// This constructor expects the CodeAccessSecurityAttribute wrapper to hold a
        /// ClaimsPrincipalPermissionAttribute, which is unwrapped and then stored by the
        /// constructor below.
        /// </summary>
        public ClaimsPrincipalPermissionAttribute(VallaRel.Security.Permissions.CodeAccessSecurityAttribute codeaccesssecurityattribute)
            : this(ClrUtils
                .UnWrap<System.IdentityModel.Services.ClaimsPrincipalPermissionAttribute>(codeaccesssecurityattribute))
        {
        }

        /// <summary>
        /// The wrapped attribute that every member forwards to.
        /// </summary>
        private System.IdentityModel.Services.ClaimsPrincipalPermissionAttribute _ClaimsPrincipalPermissionAttribute;
        public ClaimsPrincipalPermissionAttribute(System.IdentityModel.Services.ClaimsPrincipalPermissionAttribute claimsPrincipalPermissionAttribute)
        {
            _ClaimsPrincipalPermissionAttribute = claimsPrincipalPermissionAttribute;
        }
        public ClaimsPrincipalPermissionAttribute(System.Security.Permissions.SecurityAction action)
        {
            // The security action is passed through unchanged to the framework constructor.
            _ClaimsPrincipalPermissionAttribute = new System.IdentityModel.Services.ClaimsPrincipalPermissionAttribute(action);
        }
        /// <summary>
        /// Wraps a <see cref="System.IdentityModel.Services.ClaimsPrincipalPermissionAttribute"/> instance in a <see cref="ClaimsPrincipalPermissionAttribute"/> instance.
        /// </summary>
        /// <param name="claimsPrincipalPermissionAttribute"></param>
        public static implicit operator ClaimsPrincipalPermissionAttribute(System.IdentityModel.Services.ClaimsPrincipalPermissionAttribute claimsPrincipalPermissionAttribute)
        {
            // A null attribute maps to a null wrapper.
            return claimsPrincipalPermissionAttribute == null ? null : new ClaimsPrincipalPermissionAttribute(claimsPrincipalPermissionAttribute);
        }

        /// <summary>
        /// Unwraps a <see cref="ClaimsPrincipalPermissionAttribute"/> instance to get an underlying <see cref="System.IdentityModel.Services.ClaimsPrincipalPermissionAttribute"/> instance.
        /// </summary>
        /// <param name="claimsPrincipalPermissionAttribute"></param>
        public static implicit operator System.IdentityModel.Services.ClaimsPrincipalPermissionAttribute(ClaimsPrincipalPermissionAttribute claimsPrincipalPermissionAttribute)
        {
            return claimsPrincipalPermissionAttribute == null ? null : claimsPrincipalPermissionAttribute._ClaimsPrincipalPermissionAttribute;
        }

        /// <summary>
        /// Convert from a <see cref="ClrObject"/> to a <see cref="ClaimsPrincipalPermissionAttribute"/> instance.
        /// </summary>
        /// <param name="rObject"></param>
        public static implicit operator ClaimsPrincipalPermissionAttribute(ClrObject rObject)
        {
            // The unwrapped handle is cast directly, so a handle holding any other type throws
            // InvalidCastException.
            return rObject == null ? null : new ClaimsPrincipalPermissionAttribute((System.IdentityModel.Services.ClaimsPrincipalPermissionAttribute)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Converts a <see cref="ClaimsPrincipalPermissionAttribute"/> instance to a <see cref="ClrObject"/> holding the underlying <see cref="System.IdentityModel.Services.ClaimsPrincipalPermissionAttribute"/> instance.
        /// </summary>
        /// <param name="claimsPrincipalPermissionAttribute"></param>
        public static implicit operator ClrObject(ClaimsPrincipalPermissionAttribute claimsPrincipalPermissionAttribute)
        {
            return claimsPrincipalPermissionAttribute == null ? null : ClrUtils.AsClrObject(claimsPrincipalPermissionAttribute._ClaimsPrincipalPermissionAttribute);
        }

        /// <summary>
        /// Gets or sets the operation.
        /// <para>See <see cref="System.IdentityModel.Services.ClaimsPrincipalPermissionAttribute.Operation"/></para>
        /// </summary>
        [DispId(0)]
        public string Operation
        {
            get
            {
                return _ClaimsPrincipalPermissionAttribute.Operation;
            }

            set
            {
                // The value is stored as given, with no check here.
                _ClaimsPrincipalPermissionAttribute.Operation = value;
            }

        }

        /// <summary>
        /// Gets or sets the target resource.
        /// <para>See <see cref="System.IdentityModel.Services.ClaimsPrincipalPermissionAttribute.Resource"/></para>
        /// </summary>
        [DispId(1)]
        public string Resource
        {
            get
            {
                return _ClaimsPrincipalPermissionAttribute.Resource;
            }

            set
            {
                _ClaimsPrincipalPermissionAttribute.Resource = value;
            }

        }

        /// <summary>
        /// <para>See <see cref="System.Security.Permissions.SecurityAttribute.Action"/></para>
        /// </summary>
        [DispId(2)]
        public System.Security.Permissions.SecurityAction Action
        {
            get
            {
                return _ClaimsPrincipalPermissionAttribute.Action;
            }

            set
            {
                // Action and Unrestricted belong to the framework SecurityAttribute base class and
                // are forwarded as plain values.
                _ClaimsPrincipalPermissionAttribute.Action = value;
            }

        }

        /// <summary>
        /// <para>See <see cref="System.Security.Permissions.SecurityAttribute.Unrestricted"/></para>
        /// </summary>
        [DispId(3)]
        public bool Unrestricted
        {
            get
            {
                return _ClaimsPrincipalPermissionAttribute.Unrestricted;
            }

            set
            {
                _ClaimsPrincipalPermissionAttribute.Unrestricted = value;
            }

        }

        /// <summary>
        /// <para>See <see cref="System.Attribute.TypeId"/></para>
        /// </summary>
        [DispId(4)]
        public object TypeId
        {
            get
            {
                // TypeId returns the raw object. TypeId_ returns the same value wrapped as a
                // ClrObject handle, for callers that need a handle.
                return _ClaimsPrincipalPermissionAttribute.TypeId;
            }
        }

        /// <summary>
        /// <para>See <see cref="System.Attribute.TypeId"/></para>
        /// </summary>
        [DispId(5)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_ClaimsPrincipalPermissionAttribute.TypeId);
            }
        }

        /// <summary>
        /// <para>See <see cref="System.IdentityModel.Services.ClaimsPrincipalPermissionAttribute.CreatePermission()"/></para>
        /// </summary>
        [DispId(6)]
        public VallaRel.Security.IPermission CreatePermission()
        {
            // The created permission is returned behind the IPermission interface wrapper.
            return ClrUtils.Wrap<VallaRel.Security.IPermission>(_ClaimsPrincipalPermissionAttribute.CreatePermission());
        }


        /// <summary>
        /// These methods are inherited from System.Object. For more information on them, see the Microsoft Developer Network (MSDN).
        ///
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and the attribute it holds compare as
            // equal.
            return _ClaimsPrincipalPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }


        /// <summary>
        /// These methods are inherited from System.Object. For more information on them, see the Microsoft Developer Network (MSDN).
        /// <para>See <see cref="object.Equals"/></para>
        /// </summary>
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _ClaimsPrincipalPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }


        /// <summary>
        /// These methods are inherited from System.Object. For more information on them, see the Microsoft Developer Network (MSDN).
        ///
        /// </summary>
        [DispId(9)]
        public override int GetHashCode()
        {
            return _ClaimsPrincipalPermissionAttribute.GetHashCode();
        }
        /// <summary>
        /// <para>See <see cref="System.Attribute.Match(object)"/></para>
        /// </summary>
        [DispId(10)]
        public bool Match(object obj)
        {
            // Both Match overloads unwrap their argument first, so passing a wrapper behaves the
            // same as passing the attribute it holds.
            return _ClaimsPrincipalPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// <para>See <see cref="System.Attribute.Match(object)"/></para>
        /// </summary>
        [DispId(11)]
        public bool Match(ClrObject obj)
        {
            return _ClaimsPrincipalPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// <para>See <see cref="System.Attribute.IsDefaultAttribute()"/></para>
        /// </summary>
        [DispId(12)]
        public bool IsDefaultAttribute()
        {
            return _ClaimsPrincipalPermissionAttribute.IsDefaultAttribute();
        }


        /// <summary>
        /// These methods are inherited from System.Object. For more information on them, see the Microsoft Developer Network (MSDN).
        ///
        /// </summary>
        [DispId(13)]
        public override string ToString()
        {
            return _ClaimsPrincipalPermissionAttribute.ToString();
        }

        [DispId(14)]
        public VallaRel.Security.Permissions.CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
        {
            // This exposes the same attribute through its base-class wrapper; it does not create a
            // new attribute.
            return ClrUtils.Wrap<VallaRel.Security.Permissions.CodeAccessSecurityAttribute>(_ClaimsPrincipalPermissionAttribute);
        }
        [DispId(15)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ClaimsPrincipalPermissionAttribute);
        }
        [DispId(16)]
        public Type GetType()
        {
            // This hides Object.GetType and reports the wrapped attribute's type.
            return _ClaimsPrincipalPermissionAttribute.GetType();
        }
        [DispId(17)]
        public Type GetWrappedType()
        {
            // base.GetType returns the wrapper class itself.
            return base.GetType();
        }
        [DispId(18)]
        public object Unwrap()
        {
            return _ClaimsPrincipalPermissionAttribute;
        }

        [DispId(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ClaimsPrincipalPermissionAttribute);
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ClaimsPrincipalPermissionAttribute);
        }
    }
}
