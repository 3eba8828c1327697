/*
 * Wraps a framework System.Security.Permissions.GacIdentityPermissionAttribute as an IClrObject
 * that can be reached by dispatch id. A wrapper is built around an existing framework attribute,
 * from a SecurityAction, or from a CodeAccessSecurityAttribute wrapper. After that, every member
 * forwards to the one held instance. Action and Unrestricted are its only settable properties, and
 * CreatePermission returns a new framework permission wrapped as an IPermission. The implicit
 * operators convert among the wrapper, the framework attribute and ClrObject, and they map null to
 * null.
 */
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System;

namespace VallaRel.Security.Permissions
{
    public class GacIdentityPermissionAttribute : IClrObject
    {
        /// <summary>
        /// Keeps the caller's attribute itself, so property changes made through this wrapper are
        /// visible to every other holder of that instance.
        /// </summary>
        public GacIdentityPermissionAttribute(System.Security.Permissions.GacIdentityPermissionAttribute gacIdentityPermissionAttribute)
        {
                _GacIdentityPermissionAttribute = gacIdentityPermissionAttribute;
        }
        /// <summary>
        /// The SecurityAction goes straight to the framework constructor, which sets Action from
        /// it.
        /// </summary>
        public GacIdentityPermissionAttribute(System.Security.Permissions.SecurityAction action)
        {
                _GacIdentityPermissionAttribute = new System.Security.Permissions.GacIdentityPermissionAttribute(action);
        }
        /// <summary>
        /// UnWrap extracts the framework GacIdentityPermissionAttribute from the
        /// CodeAccessSecurityAttribute wrapper before the wrapping constructor stores it.
        /// </summary>
        public GacIdentityPermissionAttribute(CodeAccessSecurityAttribute codeaccesssecurityattribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Permissions.GacIdentityPermissionAttribute>(codeaccesssecurityattribute))
        {
        }

        public static implicit operator GacIdentityPermissionAttribute(System.Security.Permissions.GacIdentityPermissionAttribute gacIdentityPermissionAttribute)
        {
            // The object cast makes this a reference test, so null converts to null and not to a
            // wrapper around null.
            if (!(gacIdentityPermissionAttribute == (object) null))
                return new GacIdentityPermissionAttribute(gacIdentityPermissionAttribute);
            return (GacIdentityPermissionAttribute) null;
        }
        public static implicit operator System.Security.Permissions.GacIdentityPermissionAttribute(GacIdentityPermissionAttribute gacIdentityPermissionAttribute)
        {
            if (!(gacIdentityPermissionAttribute == (object) null))
                return gacIdentityPermissionAttribute._GacIdentityPermissionAttribute;
            return (System.Security.Permissions.GacIdentityPermissionAttribute) null;
        }
        public static implicit operator GacIdentityPermissionAttribute(ClrObject rObject)
        {
            // The unwrapped value is cast directly, so a ClrObject holding another type throws
            // InvalidCastException.
            if (!(rObject == (ClrObject) null))
                return new GacIdentityPermissionAttribute((System.Security.Permissions.GacIdentityPermissionAttribute) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return (GacIdentityPermissionAttribute) null;
        }
        public static implicit operator ClrObject(GacIdentityPermissionAttribute gacIdentityPermissionAttribute)
        {
            if (!(gacIdentityPermissionAttribute == (object) null))
                return VallaRel.Common.ClrUtils.AsClrObject(gacIdentityPermissionAttribute._GacIdentityPermissionAttribute);
            return (ClrObject) null;
        }

        /// <summary>
        /// Set only by the constructors. Members use it without a null check.
        /// </summary>
        private System.Security.Permissions.GacIdentityPermissionAttribute _GacIdentityPermissionAttribute;

        /// <summary>
        /// DispIds here run from 0 to 18 and are the numbers late-bound callers use. Changing them
        /// redirects existing callers.
        /// </summary>
        [DispId(0)]
        public System.Security.Permissions.SecurityAction Action
        {
            get
            {
                return this._GacIdentityPermissionAttribute.Action;
            }
            set
            {
                this._GacIdentityPermissionAttribute.Action = value;
            }
        }

        [DispId(1)]
        public bool Unrestricted
        {
            get
            {
                return this._GacIdentityPermissionAttribute.Unrestricted;
            }
            set
            {
                this._GacIdentityPermissionAttribute.Unrestricted = value;
            }
        }

        /// <summary>
        /// Raw framework value returned as object. TypeId_ below gives the same value wrapped as a
        /// ClrObject.
        /// </summary>
        [DispId(2)]
        public object TypeId
        {
            get
            {
                return this._GacIdentityPermissionAttribute.TypeId;
            }
        }

        [DispId(3)]        
        public ClrObject TypeId_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(this._GacIdentityPermissionAttribute.TypeId);
            }
        }

        /// <summary>
        /// Each call wraps a freshly created framework permission, so separate calls do not share
        /// an object.
        /// </summary>
        [DispId(4)]
        public IPermission CreatePermission()
        {
            return VallaRel.Common.ClrUtils.Wrap<IPermission>(this._GacIdentityPermissionAttribute.CreatePermission());
        }

        /// <summary>
        /// Both Equals overloads unwrap the argument before comparing. GetHashCode also forwards,
        /// which keeps hashing consistent with equality.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return this._GacIdentityPermissionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return this._GacIdentityPermissionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        public override int GetHashCode()
        {
            return this._GacIdentityPermissionAttribute.GetHashCode();
        }

        /// <summary>
        /// Match follows the same pattern as Equals: it unwraps the argument and then defers to the
        /// framework attribute.
        /// </summary>
        [DispId(8)]
        public bool Match(object obj)
        {
            return this._GacIdentityPermissionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(9)]
        public bool Match(ClrObject obj)
        {
            return this._GacIdentityPermissionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(10)]
        public bool IsDefaultAttribute()
        {
            return this._GacIdentityPermissionAttribute.IsDefaultAttribute();
        }

        [DispId(11)]
        public override string ToString()
        {
            return this._GacIdentityPermissionAttribute.ToString();
        }

        /// <summary>
        /// This method and AsIAttribute wrap the same held attribute as its base class wrapper or
        /// its _Attribute interface wrapper.
        /// </summary>
        [DispId(12)]
        public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<CodeAccessSecurityAttribute>(this._GacIdentityPermissionAttribute);
        }

        [DispId(13)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._GacIdentityPermissionAttribute);
        }

        /// <summary>
        /// Hides object.GetType to report the framework attribute type. GetWrappedType below
        /// reaches the wrapper's own type through base.GetType.
        /// </summary>
        [DispId(14)]
        public new Type GetType()
        {
            return (Type) this._GacIdentityPermissionAttribute.GetType();
        }
        
        [DispId(15)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        /// <summary>
        /// Returns the held framework attribute itself, the same reference the implicit conversion
        /// to the framework type returns.
        /// </summary>
        [DispId(16)]
        public object Unwrap()
        {
            return (object) this._GacIdentityPermissionAttribute;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._GacIdentityPermissionAttribute);
        }
        
        /// <summary>
        /// Same result as the implicit ClrObject conversion, but without its null check, because
        /// this is never null in an instance method.
        /// </summary>
        [DispId(18)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._GacIdentityPermissionAttribute);
        }
    }
}
