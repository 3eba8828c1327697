/*
 * Wraps a System.Web.AspNetHostingPermissionAttribute, the declarative form of the ASP.NET hosting
 * permission, behind IClrObject and COM dispatch IDs. A caller sets Level, Action and Unrestricted
 * on the one wrapped attribute and then calls CreatePermission. That call builds a permission from
 * those settings and returns it wrapped as IPermission. Implicit conversions map null to null in
 * each direction. AsCodeAccessSecurityAttribute re-wraps the same instance as the more general
 * wrapper, and the constructor taking a CodeAccessSecurityAttribute narrows such a wrapper back.
 */
using System;
using System.Runtime.InteropServices;
using System.Web;
using System.Configuration.Assemblies;
using VallaRel.Security;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security.Permissions;
using VallaRel.Web;

namespace VallaRel.Web
{
    public class AspNetHostingPermissionAttribute : IClrObject
    {
        /// <summary>
        /// The conversion to the native type returns this reference unchanged, so settings made
        /// through the wrapper and through the native attribute are the same settings.
        /// </summary>
        private System.Web.AspNetHostingPermissionAttribute _AspNetHostingPermissionAttribute;

        public AspNetHostingPermissionAttribute(System.Web.AspNetHostingPermissionAttribute aspNetHostingPermissionAttribute)
        {
            _AspNetHostingPermissionAttribute = aspNetHostingPermissionAttribute;
        }

        /// <summary>
        /// Builds a new native attribute whose Action says how the permission is to be applied, for
        /// example as a Demand or LinkDemand.
        /// </summary>
        public AspNetHostingPermissionAttribute(System.Security.Permissions.SecurityAction action)
        {
            _AspNetHostingPermissionAttribute = new System.Web.AspNetHostingPermissionAttribute(action);
        }

        /// <summary>
        /// ClrUtils.UnWrap extracts the native object as the ASP.NET attribute type before chaining
        /// to the adopting constructor.
        /// </summary>
        public AspNetHostingPermissionAttribute(CodeAccessSecurityAttribute codeaccesssecurityattribute)
            : this(ClrUtils.UnWrap<System.Web.AspNetHostingPermissionAttribute>(codeaccesssecurityattribute))
        {
        }

        public static implicit operator AspNetHostingPermissionAttribute(System.Web.AspNetHostingPermissionAttribute aspNetHostingPermissionAttribute)
        {
            if(aspNetHostingPermissionAttribute != null) return new AspNetHostingPermissionAttribute(aspNetHostingPermissionAttribute);
			return null;
        }

        public static implicit operator System.Web.AspNetHostingPermissionAttribute(AspNetHostingPermissionAttribute aspNetHostingPermissionAttribute)
        {
			if(aspNetHostingPermissionAttribute != null) return aspNetHostingPermissionAttribute._AspNetHostingPermissionAttribute;
			return null;
        }

        /// <summary>
        /// The object cast keeps the null test a reference comparison. The hard cast throws
        /// InvalidCastException when the unwrapped object is a different attribute type.
        /// </summary>
        public static implicit operator AspNetHostingPermissionAttribute(ClrObject rObject)
        {
			if ((object)rObject != null) return new AspNetHostingPermissionAttribute((System.Web.AspNetHostingPermissionAttribute)ClrUtils.UnwrapObject(rObject));
			return null;
        }

        public static implicit operator ClrObject(AspNetHostingPermissionAttribute aspNetHostingPermissionAttribute)
        {
			if(aspNetHostingPermissionAttribute != null) return ClrUtils.AsClrObject(aspNetHostingPermissionAttribute._AspNetHostingPermissionAttribute);
            return null;
        }

        /// <summary>
        /// Level and Unrestricted are the inputs CreatePermission reads, so set them before calling
        /// it. With Unrestricted true, the created permission is unrestricted whatever Level holds.
        /// </summary>
        [DispId(0)]
        public System.Web.AspNetHostingPermissionLevel Level
        {
            get
            {
                return _AspNetHostingPermissionAttribute.Level;
            }
            set
            {
                _AspNetHostingPermissionAttribute.Level = value;
            }
        }

        [DispId(1)]
        public System.Security.Permissions.SecurityAction Action
        {
            get
            {
                return _AspNetHostingPermissionAttribute.Action;
            }
            set
            {
                _AspNetHostingPermissionAttribute.Action = value;
            }
        }

        [DispId(2)]
        public bool Unrestricted
        {
            get
            {
                return _AspNetHostingPermissionAttribute.Unrestricted;
            }
            set
            {
                _AspNetHostingPermissionAttribute.Unrestricted = value;
            }
        }

        [DispId(3)]
        public object TypeId
        {
            get
            {
                return _AspNetHostingPermissionAttribute.TypeId;
            }
        }

        [DispId(4)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_AspNetHostingPermissionAttribute.TypeId);
            }
        }

        /// <summary>
        /// Each call builds a new native permission from the current settings. Later changes to
        /// this attribute therefore do not alter permissions already returned.
        /// </summary>
        [DispId(5)]
        public IPermission CreatePermission()
        {
            return ClrUtils.Wrap<IPermission>(_AspNetHostingPermissionAttribute.CreatePermission());
        }

        /// <summary>
        /// The argument is unwrapped so that a wrapper compares in native form. GetHashCode
        /// delegates to the same instance, keeping hashing consistent with equality.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
			return _AspNetHostingPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _AspNetHostingPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _AspNetHostingPermissionAttribute.GetHashCode();
        }

        [DispId(9)]
        public bool Match(object obj)
        {
            return _AspNetHostingPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Takes the ClrObject form of the argument and unwraps it the same way as the object
        /// overload before calling the native Match.
        /// </summary>
        [DispId(10)]
        public bool Match(ClrObject obj)
        {
            return _AspNetHostingPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool IsDefaultAttribute()
        {
            return _AspNetHostingPermissionAttribute.IsDefaultAttribute();
        }

        [DispId(12)]
        public override string ToString()
        {
            return _AspNetHostingPermissionAttribute.ToString();
        }

        /// <summary>
        /// Shares the native instance with the returned wrapper, so Action and Unrestricted changes
        /// made through either one are visible in both.
        /// </summary>
        [DispId(13)]
        public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
        {
            return ClrUtils.Wrap<CodeAccessSecurityAttribute>(_AspNetHostingPermissionAttribute);
        }

        [DispId(14)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_AspNetHostingPermissionAttribute);
        }

        /// <summary>
        /// Returns the native attribute's type. GetWrappedType returns the wrapper class through
        /// base.GetType().
        /// </summary>
        [DispId(15)]
        public Type GetType()
        {
            return _AspNetHostingPermissionAttribute.GetType();
        }

        [DispId(16)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(17)]
        public Object Unwrap()
        {
            return _AspNetHostingPermissionAttribute;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AspNetHostingPermissionAttribute);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AspNetHostingPermissionAttribute);
        }


    }

}
