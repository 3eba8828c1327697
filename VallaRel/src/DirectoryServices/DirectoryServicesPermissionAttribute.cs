/*
 * Wraps a System.DirectoryServices.DirectoryServicesPermissionAttribute so VallaRel IClrObject
 * code can read and set its security settings and have it build the matching permission. The
 * settable properties write straight into the single private inner attribute. CreatePermission
 * asks that same inner attribute for a permission, so properties must be set before that call to
 * count. Object and ClrObject arguments are unwrapped through ClrUtils before they reach the inner
 * attribute, and results leaving as VallaRel types are wrapped again. Implicit conversions move
 * between the wrapper, the raw attribute and ClrObject, and null maps to null.
 */
using System;

namespace VallaRel.DirectoryServices
{
    public class DirectoryServicesPermissionAttribute : IClrObject
    {
        /// <summary>
        /// The wrapped attribute. Every member dereferences it, so it must be non-null for any
        /// property or method to work.
        /// </summary>
        private System.DirectoryServices.DirectoryServicesPermissionAttribute _DirectoryServicesPermissionAttribute;
        /// <summary>
        /// Keeps the given attribute reference, so changes made through this wrapper show up for
        /// the caller that passed it in.
        /// </summary>
        public DirectoryServicesPermissionAttribute(System.DirectoryServices.DirectoryServicesPermissionAttribute directoryServicesPermissionAttribute)
        {
            _DirectoryServicesPermissionAttribute = directoryServicesPermissionAttribute;
        }

        /// <summary>
        /// Creates a fresh inner attribute for the given SecurityAction. Path, PermissionAccess and
        /// Unrestricted keep the inner attribute's own defaults until they are set.
        /// </summary>
        public DirectoryServicesPermissionAttribute(System.Security.Permissions.SecurityAction action)
        {
            _DirectoryServicesPermissionAttribute = new System.DirectoryServices.DirectoryServicesPermissionAttribute(action);
        }

        /// <summary>
        /// Asks ClrUtils.UnWrap for the DirectoryServicesPermissionAttribute inside the given
        /// CodeAccessSecurityAttribute wrapper, then chains to the storing constructor.
        /// </summary>
        public DirectoryServicesPermissionAttribute(VallaRel.Security.Permissions.CodeAccessSecurityAttribute codeaccesssecurityattribute)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.DirectoryServicesPermissionAttribute>(codeaccesssecurityattribute))
        {
        }

        /// <summary>
        /// Each conversion makes a new wrapper, so reference identity between wrappers of one
        /// attribute is not kept.
        /// </summary>
        public static implicit operator DirectoryServicesPermissionAttribute(System.DirectoryServices.DirectoryServicesPermissionAttribute directoryServicesPermissionAttribute)
        {
            return directoryServicesPermissionAttribute == null
                        ? null
                        : new DirectoryServicesPermissionAttribute(directoryServicesPermissionAttribute);
        }

        /// <summary>
        /// Returns the stored inner reference itself, so any later setter call on this wrapper is
        /// seen through the returned attribute too.
        /// </summary>
        public static implicit operator System.DirectoryServices.DirectoryServicesPermissionAttribute(DirectoryServicesPermissionAttribute directoryServicesPermissionAttribute)
        {
            return directoryServicesPermissionAttribute == null
                        ? null
                        : directoryServicesPermissionAttribute._DirectoryServicesPermissionAttribute;
        }

        /// <summary>
        /// The unwrapped value is cast to DirectoryServicesPermissionAttribute, so any other type
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator DirectoryServicesPermissionAttribute(ClrObject rObject)
        {
            return rObject == null
                        ? null
                        : new DirectoryServicesPermissionAttribute((System.DirectoryServices.DirectoryServicesPermissionAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Wraps the inner attribute, not this wrapper, as the ClrObject.
        /// </summary>
        public static implicit operator ClrObject(DirectoryServicesPermissionAttribute directoryServicesPermissionAttribute)
        {
            return directoryServicesPermissionAttribute == null
                        ? null
                        : VallaRel.Common.ClrUtils.AsClrObject(directoryServicesPermissionAttribute._DirectoryServicesPermissionAttribute);
        }

        #region Copy

        /// <summary>
        /// The setter writes into the inner attribute. Every holder of that inner reference sees
        /// the change, and CreatePermission reads it later.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Path
        {
            get { return _DirectoryServicesPermissionAttribute.Path; }
            set { _DirectoryServicesPermissionAttribute.Path = value; }
        }


        /// <summary>
        /// Like Path, this is stored on the inner attribute and picked up by the next
        /// CreatePermission call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.DirectoryServices.DirectoryServicesPermissionAccess PermissionAccess
        {
            get { return _DirectoryServicesPermissionAttribute.PermissionAccess; }
            set { _DirectoryServicesPermissionAttribute.PermissionAccess = value; }
        }


        #endregion Copy


        #region Override

        /// <summary>
        /// Get and set go straight to the inner attribute, the same value the SecurityAction
        /// constructor first supplied.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public System.Security.Permissions.SecurityAction Action
        {
            get { return _DirectoryServicesPermissionAttribute.Action; }
            set { _DirectoryServicesPermissionAttribute.Action = value; }
        }


        /// <summary>
        /// Stored on the inner attribute alongside Path and PermissionAccess, so it is in place
        /// when the inner attribute builds its permission.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool Unrestricted
        {
            get { return _DirectoryServicesPermissionAttribute.Unrestricted; }
            set { _DirectoryServicesPermissionAttribute.Unrestricted = value; }
        }


        /// <summary>
        /// Returns the inner attribute's TypeId unchanged. TypeId_ below gives the same value
        /// wrapped as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public object TypeId
        {
            get { return _DirectoryServicesPermissionAttribute.TypeId; }
        }


        #endregion Override


        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject TypeId_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_DirectoryServicesPermissionAttribute.TypeId); }
        }

        #region Member methods

        /// <summary>
        /// The inner attribute builds the permission from its settings at the time of the call, and
        /// the result is wrapped as a VallaRel IPermission. Call this after setting the properties
        /// the permission should reflect.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Security.IPermission CreatePermission()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(_DirectoryServicesPermissionAttribute.CreatePermission());
        }

        #endregion Member methods


        #region Object methods

        /// <summary>
        /// Both Equals overloads unwrap the argument and compare it with the inner attribute, so
        /// equality follows the framework attribute and not wrapper identity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            return _DirectoryServicesPermissionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _DirectoryServicesPermissionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the inner attribute, the same object the Equals overloads compare with.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            return _DirectoryServicesPermissionAttribute.GetHashCode();
        }

        #endregion Object methods


        #region Override methods

        /// <summary>
        /// Both Match overloads unwrap the argument before passing it to the inner attribute's
        /// Match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public bool Match(object obj)
        {
            return _DirectoryServicesPermissionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool Match(ClrObject obj)
        {
            return _DirectoryServicesPermissionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Answered entirely by the inner attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool IsDefaultAttribute()
        {
            return _DirectoryServicesPermissionAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString()
        {
            return _DirectoryServicesPermissionAttribute.ToString();
        }

        #endregion Override methods


        #region Unwrap

        /// <summary>
        /// Passes the same inner attribute to ClrUtils.Wrap under its CodeAccessSecurityAttribute
        /// base type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Security.Permissions.CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Permissions.CodeAccessSecurityAttribute>(_DirectoryServicesPermissionAttribute);
        }

        /// <summary>
        /// Passes the same inner attribute to ClrUtils.Wrap under the _Attribute interface type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_DirectoryServicesPermissionAttribute);
        }

        /// <summary>
        /// Hides object.GetType with new and returns the inner attribute's runtime type.
        /// GetWrappedType gives this wrapper's own type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public new Type GetType()
        {
            return _DirectoryServicesPermissionAttribute.GetType();
        }

        /// <summary>
        /// base.GetType is object.GetType on this instance, so the result is the wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored inner reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public object Unwrap()
        {
            return _DirectoryServicesPermissionAttribute;
        }

        [System.Runtime.InteropServices.DispId(19)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DirectoryServicesPermissionAttribute);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DirectoryServicesPermissionAttribute);
        }

        #endregion Unwrap
    }
}
