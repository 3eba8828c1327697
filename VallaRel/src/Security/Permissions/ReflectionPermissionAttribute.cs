/*
 * Exposes a System.Security.Permissions.ReflectionPermissionAttribute through a class with COM
 * dispatch IDs, so callers that use this library's wrapper types can edit the attribute's settings
 * and turn them into a permission. Properties read and write the one held framework instance
 * directly. CreatePermission reads those settings back when it builds the permission, so Action,
 * Flags or the Boolean switches must be set before that call to affect its result. Wrapped
 * arguments are converted in with UnWrap or UnwrapObject and results out with Wrap or AsClrObject;
 * the implicit conversions map null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using VallaRel.Common;
using Perm = System.Security.Permissions;

namespace VallaRel.Security.Permissions
{
    public class ReflectionPermissionAttribute : IClrObject
    {

        /// <summary>
        /// Held by reference and never replaced; the wrapper and whoever supplied the instance see
        /// each other's changes.
        /// </summary>
        private readonly Perm.ReflectionPermissionAttribute _ReflectionPermissionAttribute;

        /// <summary>
        /// Stores the instance without a null check; a null shows up later as a
        /// NullReferenceException from the forwarding members.
        /// </summary>
        public ReflectionPermissionAttribute(Perm.ReflectionPermissionAttribute reflectionPermissionAttribute)
        {
            this._ReflectionPermissionAttribute = reflectionPermissionAttribute;
        }
        
        public ReflectionPermissionAttribute(Perm.SecurityAction action)
        {
            this._ReflectionPermissionAttribute = new Perm.ReflectionPermissionAttribute(action);
        }
        
        /// <summary>
        /// Passes the result of UnWrap for ReflectionPermissionAttribute to the first constructor.
        /// </summary>
        public ReflectionPermissionAttribute(CodeAccessSecurityAttribute codeaccesssecurityattribute) : this(codeaccesssecurityattribute.UnWrap<Perm.ReflectionPermissionAttribute>())
        {
        }

        
        public static implicit operator ReflectionPermissionAttribute(Perm.ReflectionPermissionAttribute reflectionPermissionAttribute)
        {
            return reflectionPermissionAttribute != null ? new ReflectionPermissionAttribute(reflectionPermissionAttribute) : null;
        }

        public static implicit operator Perm.ReflectionPermissionAttribute(ReflectionPermissionAttribute reflectionPermissionAttribute)
        {
            return reflectionPermissionAttribute != null ? reflectionPermissionAttribute._ReflectionPermissionAttribute : null;
        }

        public static implicit operator ReflectionPermissionAttribute(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the unwrapped object is of
            // another type.
            return (rObject != null) ? new ReflectionPermissionAttribute((Perm.ReflectionPermissionAttribute)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(ReflectionPermissionAttribute reflectionPermissionAttribute)
        {
            return reflectionPermissionAttribute != null ? reflectionPermissionAttribute._ReflectionPermissionAttribute.AsClrObject() : null;
        }


        /// <summary>
        /// Flags is the full bit set; the MemberAccess and RestrictedMemberAccess switches below
        /// read and set single bits of it, so assigning Flags overwrites them.
        /// </summary>
        [DispId(0)]
        public Perm.ReflectionPermissionFlag Flags
        {
            get { return _ReflectionPermissionAttribute.Flags; }
            set { _ReflectionPermissionAttribute.Flags = value; }
        }

        /// <summary>
        /// For example, with Flags at NoFlags, setting this to true leaves Flags equal to
        /// MemberAccess; setting it to false clears that bit again.
        /// </summary>
        [DispId(1)]
        public Boolean MemberAccess
        {
            get { return _ReflectionPermissionAttribute.MemberAccess; }
            set { _ReflectionPermissionAttribute.MemberAccess = value; }
        }

        [DispId(2)]
        public Boolean RestrictedMemberAccess
        {
            get { return _ReflectionPermissionAttribute.RestrictedMemberAccess; }
            set { _ReflectionPermissionAttribute.RestrictedMemberAccess = value; }
        }

        [DispId(3)]
        public Perm.SecurityAction Action
        {
            get { return _ReflectionPermissionAttribute.Action; }
            set { _ReflectionPermissionAttribute.Action = value; }
        }

        /// <summary>
        /// When true the framework builds an unrestricted permission, and the flag settings no
        /// longer limit it.
        /// </summary>
        [DispId(4)]
        public Boolean Unrestricted
        {
            get { return _ReflectionPermissionAttribute.Unrestricted; }
            set { _ReflectionPermissionAttribute.Unrestricted = value; }
        }

        [DispId(5)]
        public Object TypeId
        {
            get { return _ReflectionPermissionAttribute.TypeId; }
        }

        /// <summary>
        /// Same TypeId as above, passed through AsClrObject for callers working with ClrObject
        /// values.
        /// </summary>
        [DispId(6)]
        public ClrObject TypeId_
        {
            get { return _ReflectionPermissionAttribute.TypeId.AsClrObject(); }
        }


        /// <summary>
        /// Built from the settings present at call time and returned wrapped as this library's
        /// IPermission; later changes to the attribute do not alter a permission already returned.
        /// </summary>
        [DispId(7)]
        public IPermission CreatePermission()
        {
            return _ReflectionPermissionAttribute.CreatePermission().Wrap<IPermission>();
        }

        /// <summary>
        /// UnwrapObject is applied to the argument before the framework attribute's Equals compares
        /// it, so equality is decided by the framework type.
        /// </summary>
        [DispId(8)]
        public override bool Equals(Object obj)
        {
            return _ReflectionPermissionAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _ReflectionPermissionAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(10)]
        public override int GetHashCode()
        {
            return _ReflectionPermissionAttribute.GetHashCode();
        }

        [DispId(11)]
        public bool Match(Object obj)
        {
            return _ReflectionPermissionAttribute.Match(obj.UnwrapObject());
        }

        [DispId(12)]
        public bool Match(ClrObject obj)
        {
            return _ReflectionPermissionAttribute.Match(obj.UnwrapObject());
        }

        [DispId(13)]
        public Boolean IsDefaultAttribute()
        {
            return _ReflectionPermissionAttribute.IsDefaultAttribute();
        }

        [DispId(14)]
        public override String ToString()
        {
            return _ReflectionPermissionAttribute.ToString();
        }

        [DispId(15)]
        public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
        {
            return _ReflectionPermissionAttribute.Wrap<CodeAccessSecurityAttribute>();
        }


        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _ReflectionPermissionAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Hides object.GetType and reports the held framework attribute's type; GetWrappedType
        /// below returns the wrapper's own type via object.GetType.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return _ReflectionPermissionAttribute.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _ReflectionPermissionAttribute;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _ReflectionPermissionAttribute.AsPointer();
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _ReflectionPermissionAttribute.AsClrObject();
        }

    }
}
