/*
 * Wraps a System.Security.Permissions.CodeAccessSecurityAttribute so that callers working through
 * IClrObject and COM dispatch IDs can read and set its Action and Unrestricted flags, create its
 * permission and compare it. Every member forwards to the one wrapped instance in the private
 * field. State set through the wrapper is therefore state of that native attribute. Implicit
 * conversions move between the wrapper, the native type and ClrObject, and each maps null to null.
 * The As methods re-wrap the same native instance under a base class or interface view.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Security;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using Permissions = System.Security.Permissions;

namespace VallaRel.Security.Permissions
{
    public class CodeAccessSecurityAttribute : IClrObject
    {
        /// <summary>
        /// The only state. It is set at construction and shared with anyone who converts the
        /// wrapper back to the native type, because that conversion returns this same reference.
        /// </summary>
        private System.Security.Permissions.CodeAccessSecurityAttribute _CodeAccessSecurityAttribute;

        public CodeAccessSecurityAttribute(System.Security.Permissions.CodeAccessSecurityAttribute codeAccessSecurityAttribute)
        {
            _CodeAccessSecurityAttribute = codeAccessSecurityAttribute;
        }

        /// <summary>
        /// Lets a SecurityAttribute wrapper be narrowed to this type. ClrUtils.UnWrap extracts the
        /// native object as the derived type before chaining to the adopting constructor.
        /// </summary>
        public CodeAccessSecurityAttribute(SecurityAttribute securityattribute)
            : this(ClrUtils.UnWrap<System.Security.Permissions.CodeAccessSecurityAttribute>(securityattribute))
        {
        }

        public static implicit operator CodeAccessSecurityAttribute(System.Security.Permissions.CodeAccessSecurityAttribute codeAccessSecurityAttribute)
        {
            if(codeAccessSecurityAttribute != null) return new CodeAccessSecurityAttribute(codeAccessSecurityAttribute);
			return null;
        }

        public static implicit operator System.Security.Permissions.CodeAccessSecurityAttribute(CodeAccessSecurityAttribute codeAccessSecurityAttribute)
        {
			if(codeAccessSecurityAttribute != null) return codeAccessSecurityAttribute._CodeAccessSecurityAttribute;
			return null;
        }

        /// <summary>
        /// Casting to object forces a plain reference null test, bypassing any equality operator
        /// ClrObject may overload. The hard cast throws InvalidCastException when the unwrapped
        /// object is not a CodeAccessSecurityAttribute.
        /// </summary>
        public static implicit operator CodeAccessSecurityAttribute(ClrObject rObject)
        {
			if ((object)rObject != null) return new CodeAccessSecurityAttribute((System.Security.Permissions.CodeAccessSecurityAttribute)ClrUtils.UnwrapObject(rObject));
			return null;
        }

        public static implicit operator ClrObject(CodeAccessSecurityAttribute codeAccessSecurityAttribute)
        {
			if(codeAccessSecurityAttribute != null) return ClrUtils.AsClrObject(codeAccessSecurityAttribute._CodeAccessSecurityAttribute);
			return null;
        }

        /// <summary>
        /// DispId values number the members in order from 0. Clients that bind by number call
        /// whatever member holds that number, so reordering or renumbering changes what they
        /// invoke.
        /// </summary>
        [DispId(0)]
        public System.Security.Permissions.SecurityAction Action
        {
            get
            {
                return _CodeAccessSecurityAttribute.Action;
            }
            set
            {
                _CodeAccessSecurityAttribute.Action = value;
            }
        }

        [DispId(1)]
        public bool Unrestricted
        {
            get
            {
                return _CodeAccessSecurityAttribute.Unrestricted;
            }
            set
            {
                _CodeAccessSecurityAttribute.Unrestricted = value;
            }
        }

        [DispId(2)]
        public object TypeId
        {
            get
            {
                return _CodeAccessSecurityAttribute.TypeId;
            }
        }

        /// <summary>
        /// Returns the same value as TypeId, passed through ClrUtils.AsClrObject for callers that
        /// work in ClrObject rather than raw object.
        /// </summary>
        [DispId(3)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_CodeAccessSecurityAttribute.TypeId);
            }
        }

        [DispId(4)]
        public IPermission CreatePermission()
        {
            return ClrUtils.Wrap<IPermission>(_CodeAccessSecurityAttribute.CreatePermission());
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, so a wrapped argument is compared
        /// in its native form. GetHashCode below delegates to the same instance, which keeps the
        /// two consistent.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
			return _CodeAccessSecurityAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _CodeAccessSecurityAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _CodeAccessSecurityAttribute.GetHashCode();
        }

        [DispId(8)]
        public bool Match(object obj)
        {
            return _CodeAccessSecurityAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Match(ClrObject obj)
        {
            return _CodeAccessSecurityAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool IsDefaultAttribute()
        {
            return _CodeAccessSecurityAttribute.IsDefaultAttribute();
        }

        [DispId(11)]
        public override string ToString()
        {
            return _CodeAccessSecurityAttribute.ToString();
        }

        /// <summary>
        /// Wraps the same native instance as a SecurityAttribute, so both wrappers read and write
        /// one underlying attribute.
        /// </summary>
        [DispId(12)]
        public SecurityAttribute AsSecurityAttribute()
        {
            return ClrUtils.Wrap<SecurityAttribute>(_CodeAccessSecurityAttribute);
        }

        [DispId(13)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_CodeAccessSecurityAttribute);
        }

        /// <summary>
        /// Returns the wrapped attribute's runtime type, not this wrapper's. GetWrappedType below
        /// returns the wrapper class's own type through base.GetType().
        /// </summary>
        [DispId(14)]
        public Type GetType()
        {
            return _CodeAccessSecurityAttribute.GetType();
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(16)]
        public Object Unwrap()
        {
            return _CodeAccessSecurityAttribute;
        }

        /// <summary>
        /// The pointer and ClrObject forms are both taken from the native instance, not from the
        /// wrapper.
        /// </summary>
        [DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CodeAccessSecurityAttribute);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CodeAccessSecurityAttribute);
        }

    }

}
