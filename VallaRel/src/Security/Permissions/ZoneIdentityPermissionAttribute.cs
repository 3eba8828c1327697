/*
 * Exposes a .NET ZoneIdentityPermissionAttribute through a wrapper that holds one instance and
 * forwards every member to it, tagging the members with DispId values 0 to 19. An instance can
 * come from four sources: an existing attribute, a new attribute built from a SecurityAction, an
 * unwrapped CodeAccessSecurityAttribute wrapper, or the implicit conversions. Those conversions
 * map null to null in both directions. Results that are CLR objects, such as the created
 * permission and the base-type views, are rewrapped through ClrUtils before they are returned.
 * Arguments pass through ClrUtils.UnwrapObject, so comparisons run against the underlying objects
 * rather than the wrappers.
 */
using System;
using VallaRel.Runtime.InteropServices;
using DispId = System.Runtime.InteropServices.DispIdAttribute;
using Model = System.Security.Permissions.ZoneIdentityPermissionAttribute;
using SystemIPermission = System.Security.IPermission;
using SystemSecurityAction = System.Security.Permissions.SecurityAction;
using SystemSecurityZone = System.Security.SecurityZone;

namespace VallaRel.Security.Permissions
{
    /// <summary>
    /// Associates a Zone-specific security action with the CreatePermission()
    /// method to create a new zone permission.
    /// </summary>
    public class ZoneIdentityPermissionAttribute : IClrObject
    {
        /// <summary>
        /// The wrapped attribute that every property and method reads or writes through. If it is
        /// null, each of those members throws NullReferenceException.
        /// </summary>
        private Model _ZoneIdentityPermissionAttribute;

        /// <summary>
        /// Stores the reference as given, without copying it, so changes made through this wrapper
        /// are seen by every other holder of the same instance.
        /// </summary>
        public ZoneIdentityPermissionAttribute(Model zoneIdentityPermissionAttribute)
        {
            _ZoneIdentityPermissionAttribute = zoneIdentityPermissionAttribute;
        }

        /// <summary>
        /// Builds a new underlying attribute from the action alone; Zone is left to be set later
        /// through its property.
        /// </summary>
        public ZoneIdentityPermissionAttribute(SystemSecurityAction action)
        {
            _ZoneIdentityPermissionAttribute = new Model(action);
        }

        /// <summary>
        /// Unwraps the base-class wrapper to the underlying attribute with ClrUtils.UnWrap, then
        /// shares that instance through the constructor above.
        /// </summary>
        public ZoneIdentityPermissionAttribute(CodeAccessSecurityAttribute codeaccesssecurityattribute) : this(VallaRel.Common.ClrUtils.UnWrap<Model>(codeaccesssecurityattribute)) { }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so a null check on the result
        /// still works after the conversion.
        /// </summary>
        public static implicit operator ZoneIdentityPermissionAttribute(Model zoneIdentityPermissionAttribute)
        {
            if (zoneIdentityPermissionAttribute != null)
                return new ZoneIdentityPermissionAttribute(zoneIdentityPermissionAttribute);
            return null;
        }

        /// <summary>
        /// Hands back the same instance held in the field, not a copy.
        /// </summary>
        public static implicit operator Model(ZoneIdentityPermissionAttribute zoneIdentityPermissionAttribute)
        {
            if (zoneIdentityPermissionAttribute != null)
                return zoneIdentityPermissionAttribute._ZoneIdentityPermissionAttribute;
            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result to the attribute type; a non-null object of
        /// another type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator ZoneIdentityPermissionAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new ZoneIdentityPermissionAttribute((Model)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(ZoneIdentityPermissionAttribute zoneIdentityPermissionAttribute)
        {
            if (zoneIdentityPermissionAttribute != null)
                return VallaRel.Common.ClrUtils.AsClrObject(zoneIdentityPermissionAttribute._ZoneIdentityPermissionAttribute);
            return null;
        }

        #region Properties

        /// <summary>
        /// Gets or sets the zone allowed to access the code.
        /// </summary>
        [DispId(0)]
        public SystemSecurityZone Zone
        {
            get
            {
                return _ZoneIdentityPermissionAttribute.Zone;
            }
            set
            {
                _ZoneIdentityPermissionAttribute.Zone = value;
            }
        }

        /// <summary>
        /// Gets or sets the System.Security.Permissions.SecurityAction causing a zone permission to be created.
        /// </summary>
        [DispId(1)]
        public SystemSecurityAction Action
        {
            get
            {
                return _ZoneIdentityPermissionAttribute.Action;
            }
            set
            {
                _ZoneIdentityPermissionAttribute.Action = value;
            }
        }

        /// <summary>
        /// This property is not used.
        /// </summary>
        [DispId(2)]
        public Boolean Unrestricted
        {
            get
            {
                return _ZoneIdentityPermissionAttribute.Unrestricted;
            }
            set
            {
                _ZoneIdentityPermissionAttribute.Unrestricted = value;
            }
        }

        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this System.Security.Permissions.ZoneIdentityPermissionAttribute.
        /// </summary>
        [DispId(3)]
        public Object TypeId
        {
            get
            {
                return _ZoneIdentityPermissionAttribute.TypeId;
            }
        }
      

        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this System.Security.Permissions.ZoneIdentityPermissionAttribute.
        /// </summary>
        [DispId(4)]
        public ClrObject TypeId_
        {
            get
            {
                // Returns the same TypeId value as the Object-typed property, wrapped as a
                // ClrObject for callers that handle only wrapped values.
                return VallaRel.Common.ClrUtils.AsClrObject(_ZoneIdentityPermissionAttribute.TypeId);
            }
        }
      
        #endregion

        #region Methods

        /// <summary>
        /// Creates and returns a new System.Security.Permissions.ZoneIdentityPermission.
        /// </summary>
        [DispId(5)]
        public IPermission CreatePermission()
        {
            // Rewraps the permission built by the underlying attribute as this library's
            // IPermission type.
            return VallaRel.Common.ClrUtils.Wrap<IPermission>(_ZoneIdentityPermissionAttribute.CreatePermission());
        }
      
        [DispId(6)]
        public override Boolean Equals(Object obj)
        {
            // The argument is unwrapped first, so comparing with a wrapper around the same
            // attribute gives the same result as comparing with the attribute itself.
            return _ZoneIdentityPermissionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public Boolean Equals(ClrObject obj)
        {
            return _ZoneIdentityPermissionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
      
        [DispId(8)]
        public override Int32 GetHashCode()
        {
            // The hash comes from the underlying attribute, which keeps it consistent with Equals,
            // since Equals also compares underlying objects.
            return _ZoneIdentityPermissionAttribute.GetHashCode();
        }

        [DispId(9)]
        public Boolean Match(Object obj)
        {
            // Like Equals, unwraps the argument before delegating to the attribute's own Match.
            return _ZoneIdentityPermissionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public Boolean Match(ClrObject obj)
        {
            return _ZoneIdentityPermissionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
      
        [DispId(11)]
        public Boolean IsDefaultAttribute()
        {
            return _ZoneIdentityPermissionAttribute.IsDefaultAttribute();
        }
      
        [DispId(12)]
        public override String ToString()
        {
            return _ZoneIdentityPermissionAttribute.ToString();
        }


        [DispId(13)]
        public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<CodeAccessSecurityAttribute>(_ZoneIdentityPermissionAttribute);
        }
        [DispId(14)]
        public _Attribute AsIAttribute()
        {
            // Views the same underlying attribute through the _Attribute wrapper; no new attribute
            // is created.
            return VallaRel.Common.ClrUtils.Wrap<_Attribute>(_ZoneIdentityPermissionAttribute);
        }
      

        #endregion

        #region Common Base Type Methods

        [DispId(15)]
        public Type GetType()
        {
            // Reports the type of the wrapped attribute, not of this wrapper; GetWrappedType
            // returns the wrapper's type instead.
            return (Type)_ZoneIdentityPermissionAttribute.GetType();
        }

        [DispId(16)]
        public Type GetWrappedType()
        {
            // base.GetType resolves to Object.GetType, which returns the runtime type of this
            // wrapper object.
            return (Type)base.GetType();
        }

        [DispId(17)]
        public object Unwrap()
        {
            // Returns the held reference itself, so changes made to it show up through this
            // wrapper.
            return _ZoneIdentityPermissionAttribute;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ZoneIdentityPermissionAttribute);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            // Performs the same conversion as the implicit operator to ClrObject but skips the
            // null check, because it is called on an existing instance.
            return VallaRel.Common.ClrUtils.AsClrObject(_ZoneIdentityPermissionAttribute);
        }
      

        #endregion

    }
}
