/*
 * Wraps a System.Net.DnsPermissionAttribute the same way the permission wrapper does. Members
 * forward to one held attribute, VallaRel arguments are unwrapped and framework results are
 * wrapped through ClrUtils, and the implicit operators convert among the wrapper, the framework
 * attribute and ClrObject, mapping null to null. The property setters write straight to the held
 * attribute, so CreatePermission works from whatever state was set through Action and
 * Unrestricted.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Net
{
    public class DnsPermissionAttribute : IClrObject
    {
        /// <summary>
        /// The only state: every property and method reads or writes this one instance.
        /// </summary>
        private System.Net.DnsPermissionAttribute _DnsPermissionAttribute;

        public DnsPermissionAttribute(global::System.Net.DnsPermissionAttribute dnsPermissionAttribute)
        {
            _DnsPermissionAttribute = dnsPermissionAttribute;
        }

        /// <summary>
        /// Creates a new framework attribute for the given security action instead of wrapping an
        /// existing one.
        /// </summary>
        public DnsPermissionAttribute(global::System.Security.Permissions.SecurityAction action)
        {
            _DnsPermissionAttribute = new global::System.Net.DnsPermissionAttribute(action);
        }

        /// <summary>
        /// UnWrap pulls the framework attribute out of the general code access security attribute
        /// wrapper before chaining.
        /// </summary>
        public DnsPermissionAttribute(global::VallaRel.Security.Permissions.CodeAccessSecurityAttribute codeaccesssecurityattribute) : this(VallaRel.Common.ClrUtils.UnWrap<global::System.Net.DnsPermissionAttribute>(codeaccesssecurityattribute))
        {

        }

        public static implicit operator DnsPermissionAttribute(global::System.Net.DnsPermissionAttribute dnsPermissionAttribute)
        {
            if (dnsPermissionAttribute != null)
            {
                return new DnsPermissionAttribute(dnsPermissionAttribute);
            }

            return null;
        }

        /// <summary>
        /// Returns the held reference itself, so values set through this wrapper's setters show on
        /// the framework attribute obtained here.
        /// </summary>
        public static implicit operator global::System.Net.DnsPermissionAttribute(DnsPermissionAttribute dnsPermissionAttribute)
        {
            if (dnsPermissionAttribute != null)
            {
                return dnsPermissionAttribute._DnsPermissionAttribute;
            }

            return null;
        }

        public static implicit operator DnsPermissionAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException if the unwrapped object is not a
                // DnsPermissionAttribute.
                return new DnsPermissionAttribute((global::System.Net.DnsPermissionAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(DnsPermissionAttribute dnsPermissionAttribute)
        {
            if (dnsPermissionAttribute != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(dnsPermissionAttribute._DnsPermissionAttribute);
            }

            return null;
        }



        #region DnsPermissionAttribute
        [DispId(0)]
        public global::System.Security.Permissions.SecurityAction Action
        {
            get
            {
                return _DnsPermissionAttribute.Action;
            }

            set
            {
                // Writes through to the inner attribute; nothing is stored in the wrapper.
                _DnsPermissionAttribute.Action = value;
            }
        }

        [DispId(1)]
        public bool Unrestricted
        {
            get
            {
                return _DnsPermissionAttribute.Unrestricted;
            }

            set
            {
                _DnsPermissionAttribute.Unrestricted = value;
            }
        }

        [DispId(2)]
        public System.Object TypeId
        {
            get
            {
                return _DnsPermissionAttribute.TypeId;
            }
        }

        /// <summary>
        /// Gives the same value as TypeId, passed through AsClrObject for callers that need it in
        /// ClrObject form.
        /// </summary>
        [DispId(3)]
        public ClrObject TypeId_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_DnsPermissionAttribute.TypeId);
            }
        }

        [DispId(4)]
        public global::VallaRel.Security.IPermission CreatePermission()
        {
            // Calls the framework's CreatePermission on the inner attribute and wraps the result
            // as a VallaRel IPermission. For example, after Unrestricted is set to true through
            // this wrapper, the permission is created from that same attribute with that setting.
            return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Security.IPermission>(_DnsPermissionAttribute.CreatePermission());
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so that a wrapper compares as its inner object. The
            // ClrObject overload below does the same for arguments typed ClrObject.
            return _DnsPermissionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _DnsPermissionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _DnsPermissionAttribute.GetHashCode();
        }

        [DispId(8)]
        public bool Match(object obj)
        {
            // Unwraps the argument in the same way as Equals before matching.
            return _DnsPermissionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Match(ClrObject obj)
        {
            return _DnsPermissionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool IsDefaultAttribute()
        {
            return _DnsPermissionAttribute.IsDefaultAttribute();
        }

        [DispId(11)]
        public override string ToString()
        {
            return _DnsPermissionAttribute.ToString();
        }

        [DispId(12)]
        public global::VallaRel.Security.Permissions.CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
        {
            // Wraps the same inner attribute under its base attribute type. AsIAttribute does the
            // same for the _Attribute interface.
            return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Security.Permissions.CodeAccessSecurityAttribute>(_DnsPermissionAttribute);
        }

        [DispId(13)]
        public global::VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Runtime.InteropServices._Attribute>(_DnsPermissionAttribute);
        }

        [DispId(14)]
        public VallaRel.Type GetType()
        {
            // Reports the inner attribute's type, converted through the cast to System.Type.
            return (global::System.Type)_DnsPermissionAttribute.GetType();
        }

        [DispId(15)]
        public System.Type GetWrappedType()
        {
            // object.GetType on this wrapper, so this is the wrapper's own runtime type.
            return (global::System.Type)base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            return _DnsPermissionAttribute;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DnsPermissionAttribute);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DnsPermissionAttribute);
        }
        #endregion
    }
}
