/*
 * Wraps one System.Security.Permissions.PermissionSetAttribute in a class whose members carry
 * DispId numbers, and forwards every member to that single object. The object comes either from a
 * constructor or from an implicit conversion, and the class keeps no other state. Arguments headed
 * for the framework attribute go through ClrUtils.UnwrapObject or ClrUtils.UnWrap first, and
 * results that leave as other types go through ClrUtils.Wrap or ClrUtils.AsClrObject. The implicit
 * operators convert between this class, the framework type and ClrObject, and map null to null in
 * every direction.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace VallaRel.Security.Permissions
{
    
    public class PermissionSetAttribute : IClrObject
    {
        /// <summary>
        /// The wrapped attribute and the only state of this class; every member dereferences it, so
        /// a null stored here makes any later call throw NullReferenceException.
        /// </summary>
        private System.Security.Permissions.PermissionSetAttribute _PermissionSetAttribute;
        
        /// <summary>
        /// Stores the reference as given, without copying it, so changes made through the framework
        /// object and through this wrapper show up on both sides.
        /// </summary>
        public PermissionSetAttribute(System.Security.Permissions.PermissionSetAttribute permissionSetAttribute)
        {
            this._PermissionSetAttribute = permissionSetAttribute;
        }
        
        /// <summary>
        /// Creates a new framework attribute for the given security action; its other properties
        /// keep their framework defaults until they are set through the properties below.
        /// </summary>
        public PermissionSetAttribute(System.Security.Permissions.SecurityAction action)
        {
            this._PermissionSetAttribute = new System.Security.Permissions.PermissionSetAttribute(action);
        }
        
        /// <summary>
        /// Recovers a PermissionSetAttribute with ClrUtils.UnWrap&lt;T&gt; and then chains to the
        /// first constructor, so this wrapper shares that underlying attribute instead of building
        /// a new one.
        /// </summary>
        public PermissionSetAttribute(CodeAccessSecurityAttribute codeaccesssecurityattribute) : 
                this(ClrUtils.UnWrap<System.Security.Permissions.PermissionSetAttribute>(codeaccesssecurityattribute))
        {
        }
        
        /// <summary>
        /// Builds a new wrapper on each conversion, so converting the same attribute twice gives
        /// two objects that differ under ==, which this class does not overload; compare them with
        /// Equals instead.
        /// </summary>
        public static implicit operator PermissionSetAttribute(System.Security.Permissions.PermissionSetAttribute permissionSetAttribute)
        {
            if ((permissionSetAttribute != null))
            {
                return new PermissionSetAttribute(permissionSetAttribute);
            }
            return null;
        }
        
        /// <summary>
        /// Returns the stored reference itself, so a caller who mutates the result also changes
        /// what this wrapper reports.
        /// </summary>
        public static implicit operator System.Security.Permissions.PermissionSetAttribute(PermissionSetAttribute permissionSetAttribute)
        {
            if ((permissionSetAttribute != null))
            {
                return permissionSetAttribute._PermissionSetAttribute;
            }
            return null;
        }
        
        public static implicit operator PermissionSetAttribute(ClrObject rObject)
        {
            if ((rObject != null))
            {
                // The explicit cast throws InvalidCastException when ClrUtils.UnwrapObject returns
                // an object of any other type.
                return new PermissionSetAttribute(((System.Security.Permissions.PermissionSetAttribute)(ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        public static implicit operator ClrObject(PermissionSetAttribute permissionSetAttribute)
        {
            if ((permissionSetAttribute != null))
            {
                return ClrUtils.AsClrObject(permissionSetAttribute._PermissionSetAttribute);
            }
            return null;
        }

        /// <summary>
        /// The DispId values give each member a number for late-bound callers; keep the numbers
        /// unique within the class, because renumbering changes which member such a caller reaches.
        /// </summary>
        [DispId(0)]
        public string File
        {
            get
            {
                return this._PermissionSetAttribute.File;
            }
            set
            {
                this._PermissionSetAttribute.File = value;
            }
        }

        [DispId(1)]
        public bool UnicodeEncoded
        {
            get
            {
                return this._PermissionSetAttribute.UnicodeEncoded;
            }
            set
            {
                this._PermissionSetAttribute.UnicodeEncoded = value;
            }
        }

        [DispId(2)]
        public string Name
        {
            get
            {
                return this._PermissionSetAttribute.Name;
            }
            set
            {
                this._PermissionSetAttribute.Name = value;
            }
        }

        [DispId(3)]
        public string XML
        {
            get
            {
                return this._PermissionSetAttribute.XML;
            }
            set
            {
                this._PermissionSetAttribute.XML = value;
            }
        }

        [DispId(4)]
        public string Hex
        {
            get
            {
                return this._PermissionSetAttribute.Hex;
            }
            set
            {
                this._PermissionSetAttribute.Hex = value;
            }
        }

        [DispId(5)]
        public System.Security.Permissions.SecurityAction Action
        {
            get
            {
                return this._PermissionSetAttribute.Action;
            }
            set
            {
                this._PermissionSetAttribute.Action = value;
            }
        }

        [DispId(6)]
        public bool Unrestricted
        {
            get
            {
                return this._PermissionSetAttribute.Unrestricted;
            }
            set
            {
                this._PermissionSetAttribute.Unrestricted = value;
            }
        }

        [DispId(7)]
        public object TypeId
        {
            get
            {
                return this._PermissionSetAttribute.TypeId;
            }
        }

        /// <summary>
        /// Reads the same TypeId as the member above, but passes it through ClrUtils.AsClrObject
        /// instead of returning it as a plain object.
        /// </summary>
        [DispId(8)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(this._PermissionSetAttribute.TypeId);
            }
        }
        
        [DispId(9)]
        public IPermission CreatePermission()
        {
            return ClrUtils.Wrap<IPermission>(this._PermissionSetAttribute.CreatePermission());
        }
        
        [DispId(10)]
        public PermissionSet CreatePermissionSet()
        {
            return ((PermissionSet)(this._PermissionSetAttribute.CreatePermissionSet()));
        }
        
        /// <summary>
        /// Passes the argument through ClrUtils.UnwrapObject, so the framework attribute's own
        /// Equals makes the decision; GetHashCode forwards to the same object, which keeps hashing
        /// consistent with this equality.
        /// </summary>
        [DispId(11)]
        public  override bool Equals(object obj)
        {
            return this._PermissionSetAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return this._PermissionSetAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(13)]
        public  override int GetHashCode()
        {
            return this._PermissionSetAttribute.GetHashCode();
        }
        
        /// <summary>
        /// As with Equals, the argument goes through ClrUtils.UnwrapObject before the framework
        /// Match sees it; the ClrObject overload below follows the same path.
        /// </summary>
        [DispId(14)]
        public bool Match(object obj)
        {
            return this._PermissionSetAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(15)]
        public bool Match(ClrObject obj)
        {
            return this._PermissionSetAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(16)]
        public bool IsDefaultAttribute()
        {
            return this._PermissionSetAttribute.IsDefaultAttribute();
        }
        
        [DispId(17)]
        public  override string ToString()
        {
            return this._PermissionSetAttribute.ToString();
        }
        
        /// <summary>
        /// Hands the same wrapped attribute to ClrUtils.Wrap under the CodeAccessSecurityAttribute
        /// type; AsIAttribute does the same for _Attribute.
        /// </summary>
        [DispId(18)]
        public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
        {
            return ClrUtils.Wrap<CodeAccessSecurityAttribute>(this._PermissionSetAttribute);
        }
        
        [DispId(19)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._PermissionSetAttribute);
        }
        
        /// <summary>
        /// Hides object.GetType and reports the runtime type of the wrapped attribute, whereas
        /// GetWrappedType below returns the type of this wrapper through base.GetType.
        /// </summary>
        [DispId(20)]
        public new Type GetType()
        {
            return ((Type)(this._PermissionSetAttribute.GetType()));
        }
        
        [DispId(21)]
        public Type GetWrappedType()
        {
            return ((Type)(base.GetType()));
        }
        
        /// <summary>
        /// Returns the field itself rather than a copy.
        /// </summary>
        [DispId(22)]
        public object Unwrap()
        {
            return this._PermissionSetAttribute;
        }
        
        [DispId(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._PermissionSetAttribute);
        }
        
        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._PermissionSetAttribute);
        }
    }
}
