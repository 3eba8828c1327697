/*
 * Wraps a System.Net.PeerToPeer.PnrpPermissionAttribute, the code-access-security attribute for
 * PNRP permissions, behind IClrObject. A wrapper can adopt an existing attribute, build a new one
 * from a SecurityAction, or take one out of a CodeAccessSecurityAttribute wrapper. It keeps the
 * attribute in one private field. Action and Unrestricted are read-write pass-throughs, and
 * CreatePermission returns the resulting permission wrapped as IPermission. Object-typed results
 * come in two forms, raw and as ClrObject, and object-typed arguments are unwrapped through
 * ClrUtils before they reach the framework attribute.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security;
using VallaRel.Security.Permissions;
using System;
namespace VallaRel.Net.PeerToPeer
{
    public class PnrpPermissionAttribute : IClrObject
    {
        /// <summary>
        /// Holds the attribute that all property and method calls forward to. The outbound
        /// conversion hands back this same instance, so changes made through either side are
        /// shared.
        /// </summary>
        private System.Net.PeerToPeer.PnrpPermissionAttribute _PnrpPermissionAttribute;
        public PnrpPermissionAttribute(System.Net.PeerToPeer.PnrpPermissionAttribute pnrpPermissionAttribute)
        {
            _PnrpPermissionAttribute = pnrpPermissionAttribute;
        }
        public PnrpPermissionAttribute(System.Security.Permissions.SecurityAction action)
        {
            // The SecurityAction goes straight into the framework constructor; the Action setter
            // below can change it afterwards.
            _PnrpPermissionAttribute = new System.Net.PeerToPeer.PnrpPermissionAttribute(action);
        }
        /// <summary>
        /// Chains to the adopting constructor after ClrUtils.UnWrap extracts the framework
        /// attribute from the base-class wrapper, so that wrapper needs to hold a
        /// PnrpPermissionAttribute underneath.
        /// </summary>
        public PnrpPermissionAttribute(VallaRel.Security.Permissions.CodeAccessSecurityAttribute codeaccesssecurityattribute):this(VallaRel.Common.ClrUtils.UnWrap<System.Net.PeerToPeer.PnrpPermissionAttribute>(codeaccesssecurityattribute)) {}
        public static implicit operator PnrpPermissionAttribute(System.Net.PeerToPeer.PnrpPermissionAttribute pnrpPermissionAttribute)
        {
            // Null maps to null. Each non-null value gets a new wrapper, so compare wrappers with
            // Equals rather than by reference.
            if (pnrpPermissionAttribute != null)
                return new PnrpPermissionAttribute(pnrpPermissionAttribute);
            return null;
        }
        public static implicit operator System.Net.PeerToPeer.PnrpPermissionAttribute(PnrpPermissionAttribute pnrpPermissionAttribute)
        {
            if (pnrpPermissionAttribute != null)
                return pnrpPermissionAttribute._PnrpPermissionAttribute;
            return null;
        } //From PnrpPermissionAttribute To PnrpPermissionAttribute .Net
        public static implicit operator PnrpPermissionAttribute(ClrObject rObject)
        {
            // A ClrObject whose unwrapped value is not a PnrpPermissionAttribute makes this cast
            // throw InvalidCastException.
            if (rObject != null)
                return new PnrpPermissionAttribute((System.Net.PeerToPeer.PnrpPermissionAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(PnrpPermissionAttribute pnrpPermissionAttribute)
        {
            if (pnrpPermissionAttribute != null)
                return ClrUtils.AsClrObject(pnrpPermissionAttribute._PnrpPermissionAttribute);
            return null;
        } //From PnrpPermissionAttribute To ClrObject Rudimentary
        [System.Runtime.InteropServices.DispId(0)]
        public System.Security.Permissions.SecurityAction Action
        {
            get { return _PnrpPermissionAttribute.Action; }
            set { _PnrpPermissionAttribute.Action = value; }
        }//SecurityAction
        [System.Runtime.InteropServices.DispId(1)]
        public System.Boolean Unrestricted
        {
            get { return _PnrpPermissionAttribute.Unrestricted; }
            // The wrapped attribute reads this flag when CreatePermission builds its permission,
            // so set it before calling CreatePermission.
            set { _PnrpPermissionAttribute.Unrestricted = value; }
        }//Boolean
        [System.Runtime.InteropServices.DispId(2)]
        public object TypeId
        {
            // Returned as the raw object; TypeId_ below gives the same value wrapped for callers
            // that work with ClrObject.
            get { return _PnrpPermissionAttribute.TypeId; }
        }//object
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject TypeId_
        {
            // The trailing underscore only separates this ClrObject form from the raw TypeId,
            // because both read the same framework property.
            get { return ClrUtils.AsClrObject(_PnrpPermissionAttribute.TypeId); }
        }//object
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Security.IPermission CreatePermission()
        {
            // Calls the framework CreatePermission on every invocation, so the permission reflects
            // Action and Unrestricted as they are at call time. The result is then wrapped as this
            // layer's IPermission.
            return ClrUtils.Wrap<VallaRel.Security.IPermission>(_PnrpPermissionAttribute.CreatePermission());
        } //ClrInterface Method
        [System.Runtime.InteropServices.DispId(5)]
        public override System.Boolean Equals(object obj)
        {
            // Unwraps the argument through ClrUtils first, so another wrapper is compared by its
            // wrapped attribute. This matches GetHashCode, which also forwards.
            return _PnrpPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        } //Boolean Method
        [System.Runtime.InteropServices.DispId(6)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _PnrpPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        } //Boolean Method
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _PnrpPermissionAttribute.GetHashCode();
        } //int Method
        [System.Runtime.InteropServices.DispId(8)]
        public System.Boolean Match(object obj)
        {
            // Match also unwraps its argument before forwarding. The ClrObject overload below is
            // picked when the caller holds a ClrObject.
            return _PnrpPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
        } //Boolean Method
        [System.Runtime.InteropServices.DispId(9)]
        public System.Boolean Match(ClrObject obj)
        {
            return _PnrpPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
        } //Boolean Method
        [System.Runtime.InteropServices.DispId(10)]
        public System.Boolean IsDefaultAttribute()
        {
            // Forwarded to the wrapped attribute, so the answer depends on its current Action and
            // Unrestricted values.
            return _PnrpPermissionAttribute.IsDefaultAttribute();
        } //Boolean Method
        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString()
        {
            return _PnrpPermissionAttribute.ToString();
        } //string Method
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Security.Permissions.CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
        {
            // Returns the same attribute seen through the base-class wrapper; AsIAttribute does
            // the same for the _Attribute interface.
            return ClrUtils.Wrap<VallaRel.Security.Permissions.CodeAccessSecurityAttribute>(_PnrpPermissionAttribute);
        } //Class Method
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_PnrpPermissionAttribute);
        } //ClrInterface Method
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetType()
        {
            // Reports the wrapped framework attribute's type, unlike GetWrappedType, which reports
            // this wrapper's type.
            return (Type)_PnrpPermissionAttribute.GetType();
        }//Type .Net
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType()
        {
            // base.GetType() gives the wrapper class itself.
            return (Type)base.GetType();
        } //Type Delphi
        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
        {
            return _PnrpPermissionAttribute;
        } //Returns The Wrapped .Net Object. For Internal Use Only.
        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PnrpPermissionAttribute);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PnrpPermissionAttribute);
        }
    }
}
