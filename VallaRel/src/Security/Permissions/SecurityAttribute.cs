/*
 * Exposes three framework code access security types (the security attribute base, the data
 * protection permission and its attribute) through DispId-numbered members for late-bound COM
 * dispatch. Each wrapper holds one reference to a framework object and forwards every member to
 * it. Wrapper arguments go in through UnWrap or UnwrapObject, and framework results come back out
 * through Wrap or AsClrObject. Implicit operators convert a wrapper to and from its framework
 * object and a ClrObject, mapping null to null. Because the reference is shared rather than
 * copied, changes made through setters are seen by every holder of the inner object.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Security.Permissions
{
    /// <summary>
    /// Wraps the abstract framework SecurityAttribute, so the inner object is always some concrete
    /// subclass, and forwarded calls such as CreatePermission run that subclass's code.
    /// </summary>
    public class SecurityAttribute : IClrObject
    {
        /// <summary>
        /// Set once in a constructor and never reassigned, so each wrapper stays bound to one
        /// framework object. It is the object that the conversion operators, Unwrap and AsPointer
        /// hand out.
        /// </summary>
        private readonly System.Security.Permissions.SecurityAttribute _SecurityAttribute;

        /// <summary>
        /// Stores the given reference as is, so the wrapper and the caller share one mutable
        /// attribute.
        /// </summary>
        public SecurityAttribute(System.Security.Permissions.SecurityAttribute securityAttribute) =>
            _SecurityAttribute = securityAttribute;

        /// <summary>
        /// Takes a general Attribute wrapper and reads its inner object as a framework
        /// SecurityAttribute before chaining. This lets an attribute already wrapped under the
        /// broader view be rewrapped under this narrower one.
        /// </summary>
        public SecurityAttribute(Attribute attribute) : this(attribute.UnWrap<System.Security.Permissions.SecurityAttribute>())
        {}

        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so null checks stay meaningful
        /// on either side of the conversion.
        /// </summary>
        public static implicit operator SecurityAttribute(System.Security.Permissions.SecurityAttribute securityAttribute)
        {
            if (securityAttribute != null)
            {
                return new SecurityAttribute(securityAttribute);
            }
            return null;
        }

        public static implicit operator System.Security.Permissions.SecurityAttribute(SecurityAttribute securityAttribute)
        {
            if (securityAttribute != null)
            {
                return securityAttribute._SecurityAttribute;
            }
            return null;
        }

        /// <summary>
        /// The ClrObject is unwrapped through ClrUtils and then cast. If the unwrapped object is
        /// not a framework SecurityAttribute, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator SecurityAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SecurityAttribute((System.Security.Permissions.SecurityAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Hands ClrUtils the inner object, not this wrapper. A round trip through ClrObject and
        /// the operator above therefore builds a new wrapper around the same framework object.
        /// </summary>
        public static implicit operator ClrObject(SecurityAttribute securityAttribute)
        {
            if (securityAttribute != null)
            {
                return ClrUtils.AsClrObject(securityAttribute._SecurityAttribute);
            }
            return null;
        }
        
        /// <summary>
        /// Dispatch ids number members for late-bound COM callers and count from 0 within each
        /// class, so the same id names different members in different wrappers. Renumbering or
        /// reusing an id changes which member an existing caller reaches.
        /// </summary>
        [DispId(0)]
        public System.Security.Permissions.SecurityAction Action
        {
            get => _SecurityAttribute.Action;
            // Writes straight into the shared inner attribute; no copy of the attribute is made.
            set => _SecurityAttribute.Action = value;
        }

        [DispId(1)]
        public bool Unrestricted
        {
            get => _SecurityAttribute.Unrestricted;
            set => _SecurityAttribute.Unrestricted = value;
        }

        /// <summary>
        /// Returns the raw framework value; TypeId_ below gives the same value converted to a
        /// ClrObject.
        /// </summary>
        [DispId(2)]
        public object TypeId => _SecurityAttribute.TypeId;

        [DispId(3)]
        public ClrObject TypeId_ => _SecurityAttribute.TypeId.AsClrObject();
        
        /// <summary>
        /// The framework permission that the inner attribute creates is wrapped as the IPermission
        /// wrapper interface.
        /// </summary>
        [DispId(4)]
        public IPermission CreatePermission() =>
            _SecurityAttribute.CreatePermission().Wrap<IPermission>();
        
        /// <summary>
        /// The comparison is made by the inner framework object, with the argument first passed
        /// through UnwrapObject.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj) =>
            _SecurityAttribute.Equals(obj.UnwrapObject());
        
        /// <summary>
        /// Overload for late-bound callers holding a ClrObject; it uses the same unwrap step as the
        /// object overload.
        /// </summary>
        [DispId(6)]
        public bool Equals(ClrObject obj) =>
            _SecurityAttribute.Equals(obj.UnwrapObject());

        /// <summary>
        /// Forwards to the inner object, so the hash follows the same object that the Equals
        /// overloads compare with.
        /// </summary>
        [DispId(7)]
        public override int GetHashCode() =>
            _SecurityAttribute.GetHashCode();
        
        /// <summary>
        /// Like Equals, the argument is passed through UnwrapObject before the framework Match
        /// runs.
        /// </summary>
        [DispId(8)]
        public bool Match(object obj) =>
            _SecurityAttribute.Match(obj.UnwrapObject());
        
        [DispId(9)]
        public bool Match(ClrObject obj) =>
            _SecurityAttribute.Match(obj.UnwrapObject());
        
        [DispId(10)]
        public bool IsDefaultAttribute() =>
            _SecurityAttribute.IsDefaultAttribute();
        
        [DispId(11)]
        public override string ToString() =>
            _SecurityAttribute.ToString();

        /// <summary>
        /// Each As method views the same inner attribute through another wrapper type.
        /// </summary>
        [DispId(12)]
        public Attribute AsAttribute() =>
            _SecurityAttribute.Wrap<Attribute>();

        [DispId(13)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() =>
            _SecurityAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();

        /// <summary>
        /// Hides object.GetType with new, so through a variable of this wrapper type it returns the
        /// inner object's framework type. Code holding the wrapper as object still calls
        /// object.GetType and gets the wrapper class.
        /// </summary>
        [DispId(14)]
        public new Type GetType() =>
            _SecurityAttribute.GetType();

        /// <summary>
        /// base.GetType() is object.GetType on this instance, so this returns the runtime wrapper
        /// class, for example VallaRel.Security.Permissions.SecurityAttribute, not the framework
        /// type.
        /// </summary>
        [DispId(15)]
        public Type GetWrappedType() =>
            (Type)base.GetType();

        /// <summary>
        /// Returns the inner reference itself, the same object the implicit conversion to the
        /// framework type yields.
        /// </summary>
        [DispId(16)]
        public object Unwrap() =>
            _SecurityAttribute;

        /// <summary>
        /// Like AsClrObject, this hands the inner object rather than this wrapper to ClrUtils.
        /// </summary>
        [DispId(17)]
        public IntPtr AsPointer() =>
            ClrUtils.AsPointer(_SecurityAttribute);

        [DispId(18)]
        public ClrObject AsClrObject() =>
            ClrUtils.AsClrObject(_SecurityAttribute);
    }

    /// <summary>
    /// Wraps a framework DataProtectionPermission, whose Flags record which protect and unprotect
    /// operations are granted. Set operations are forwarded and their framework results rewrapped.
    /// </summary>
    public class DataProtectionPermission : IClrObject
    {
        private readonly System.Security.Permissions.DataProtectionPermission _DataProtectionPermission;

        public DataProtectionPermission(System.Security.Permissions.DataProtectionPermission dataProtectionPermission) =>
            _DataProtectionPermission = dataProtectionPermission;
        
        /// <summary>
        /// Builds a new framework permission from a PermissionState. Only this wrapper holds it
        /// until it is handed out through Unwrap or a conversion.
        /// </summary>
        public DataProtectionPermission(System.Security.Permissions.PermissionState state) =>
            _DataProtectionPermission = new System.Security.Permissions.DataProtectionPermission(state);
        
        /// <summary>
        /// Builds a new framework permission granting exactly the given flags.
        /// </summary>
        public DataProtectionPermission(System.Security.Permissions.DataProtectionPermissionFlags flag) =>
            _DataProtectionPermission = new System.Security.Permissions.DataProtectionPermission(flag);
        
        /// <summary>
        /// Chains through the CodeAccessPermission wrapper's inner object, read as a framework
        /// DataProtectionPermission.
        /// </summary>
        public DataProtectionPermission(CodeAccessPermission codeaccesspermission) : this(codeaccesspermission.UnWrap<System.Security.Permissions.DataProtectionPermission>())
        {}
                
        public static implicit operator DataProtectionPermission(System.Security.Permissions.DataProtectionPermission dataProtectionPermission)
        {
            if (dataProtectionPermission != null)
            {
                return new DataProtectionPermission(dataProtectionPermission);
            }
            return null;
        }

        public static implicit operator System.Security.Permissions.DataProtectionPermission(DataProtectionPermission dataProtectionPermission)
        {
            if (dataProtectionPermission != null)
            {
                return dataProtectionPermission._DataProtectionPermission;
            }
            return null;
        }

        public static implicit operator DataProtectionPermission(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the unwrapped object is of another
                // type.
                return new DataProtectionPermission((System.Security.Permissions.DataProtectionPermission)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(DataProtectionPermission dataProtectionPermission)
        {
            if (dataProtectionPermission != null)
            {
                return ClrUtils.AsClrObject(dataProtectionPermission._DataProtectionPermission);
            }
            return null;
        }

        [DispId(0)]
        public System.Security.Permissions.DataProtectionPermissionFlags Flags
        {
            get => _DataProtectionPermission.Flags;
            // Writes into the shared inner permission, changing what later IsSubsetOf, Union and
            // Demand calls work with.
            set => _DataProtectionPermission.Flags = value;
        }

        [DispId(1)]
        public bool IsUnrestricted() =>
            _DataProtectionPermission.IsUnrestricted();
        
        /// <summary>
        /// The target wrapper is unwrapped to a framework IPermission for the call, and the
        /// framework result is wrapped again, so callers stay in wrapper form on both sides.
        /// </summary>
        [DispId(2)]
        public IPermission Union(IPermission target) =>
            _DataProtectionPermission.Union(target.UnWrap<System.Security.IPermission>()).Wrap<IPermission>();

        /// <summary>
        /// Same unwrap step as Union, but the result is a plain bool, so nothing is rewrapped.
        /// </summary>
        [DispId(3)]
        public bool IsSubsetOf(IPermission target) =>
            _DataProtectionPermission.IsSubsetOf(target.UnWrap<System.Security.IPermission>());

        [DispId(4)]
        public IPermission Intersect(IPermission target) =>
            _DataProtectionPermission.Intersect(target.UnWrap<System.Security.IPermission>()).Wrap<IPermission>();

        /// <summary>
        /// Wraps whatever object the framework Copy returns.
        /// </summary>
        [DispId(5)]
        public IPermission Copy() =>
            _DataProtectionPermission.Copy().Wrap<IPermission>();

        /// <summary>
        /// Here SecurityElement names the VallaRel wrapper type. The framework element is converted
        /// on return, and again on the way in for FromXml.
        /// </summary>
        [DispId(6)]
        public SecurityElement ToXml() =>
            _DataProtectionPermission.ToXml();

        /// <summary>
        /// The wrapper element is converted to the framework element on the call, and the inner
        /// permission reloads its state from it. This is the state every holder of the inner object
        /// shares.
        /// </summary>
        [DispId(7)]
        public void FromXml(SecurityElement securityElement) =>
            _DataProtectionPermission.FromXml(securityElement);

        /// <summary>
        /// Stack-walk calls go to the inner permission with no argument conversion.
        /// </summary>
        [DispId(8)]
        public void Demand() =>
            _DataProtectionPermission.Demand();

        [DispId(9)]
        public void Assert() =>
            _DataProtectionPermission.Assert();

        [DispId(10)]
        public void PermitOnly() =>
            _DataProtectionPermission.PermitOnly();

        [DispId(11)]
        public override string ToString() =>
            _DataProtectionPermission.ToString();

        [DispId(12)]
        public override bool Equals(object obj) =>
            _DataProtectionPermission.Equals(obj.UnwrapObject());

        [DispId(13)]
        public bool Equals(ClrObject obj) =>
            _DataProtectionPermission.Equals(obj.UnwrapObject());

        [DispId(14)]
        public override int GetHashCode() =>
            _DataProtectionPermission.GetHashCode();

        /// <summary>
        /// Each As method views the same inner permission through another wrapper interface or
        /// class.
        /// </summary>
        [DispId(15)]
        public CodeAccessPermission AsCodeAccessPermission() =>
            _DataProtectionPermission.Wrap<CodeAccessPermission>();

        [DispId(16)]
        public IPermission AsIPermission() =>
            _DataProtectionPermission.Wrap<IPermission>();

        [DispId(17)]
        public ISecurityEncodable AsISecurityEncodable() =>
            _DataProtectionPermission.Wrap<ISecurityEncodable>();

        [DispId(18)]
        public IStackWalk AsIStackWalk() =>
            _DataProtectionPermission.Wrap<IStackWalk>();
        
        [DispId(19)]
        public IUnrestrictedPermission AsIUnrestrictedPermission() =>
            _DataProtectionPermission.Wrap<IUnrestrictedPermission>();

        [DispId(20)]
        public new Type GetType() =>
            _DataProtectionPermission.GetType();

        /// <summary>
        /// Returns the wrapper class through object.GetType, while the hiding GetType above returns
        /// the framework type.
        /// </summary>
        [DispId(21)]
        public Type GetWrappedType() =>
            (Type)base.GetType();

        [DispId(22)]
        public object Unwrap() =>
            _DataProtectionPermission;

        [DispId(23)]
        public IntPtr AsPointer() =>
            ClrUtils.AsPointer(_DataProtectionPermission);

        [DispId(24)]
        public ClrObject AsClrObject() =>
            ClrUtils.AsClrObject(_DataProtectionPermission);
    }

    /// <summary>
    /// Wraps the framework attribute that declares data protection permissions. Its setters
    /// configure the inner attribute, and CreatePermission turns that configuration into a
    /// permission.
    /// </summary>
    public class DataProtectionPermissionAttribute : IClrObject
    {
        private readonly System.Security.Permissions.DataProtectionPermissionAttribute _DataProtectionPermissionAttribute;

        public DataProtectionPermissionAttribute(System.Security.Permissions.DataProtectionPermissionAttribute dataProtectionPermissionAttribute) =>
            _DataProtectionPermissionAttribute = dataProtectionPermissionAttribute;
        
        /// <summary>
        /// Creates a fresh framework attribute for the given SecurityAction, held only by this
        /// wrapper.
        /// </summary>
        public DataProtectionPermissionAttribute(System.Security.Permissions.SecurityAction action) =>
            _DataProtectionPermissionAttribute = new System.Security.Permissions.DataProtectionPermissionAttribute(action);
        
        /// <summary>
        /// Chains through the CodeAccessSecurityAttribute wrapper's inner object, read as a
        /// framework DataProtectionPermissionAttribute.
        /// </summary>
        public DataProtectionPermissionAttribute(CodeAccessSecurityAttribute codeaccesssecurityattribute) : this(codeaccesssecurityattribute.UnWrap<System.Security.Permissions.DataProtectionPermissionAttribute>())
        {}

        public static implicit operator DataProtectionPermissionAttribute(System.Security.Permissions.DataProtectionPermissionAttribute dataProtectionPermissionAttribute)
        {
            if (dataProtectionPermissionAttribute != null)
            {
                return new DataProtectionPermissionAttribute(dataProtectionPermissionAttribute);
            }
            return null;
        }

        public static implicit operator System.Security.Permissions.DataProtectionPermissionAttribute(DataProtectionPermissionAttribute dataProtectionPermissionAttribute)
        {
            if (dataProtectionPermissionAttribute != null)
            {
                return dataProtectionPermissionAttribute._DataProtectionPermissionAttribute;
            }
            return null;
        }

        public static implicit operator DataProtectionPermissionAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DataProtectionPermissionAttribute((System.Security.Permissions.DataProtectionPermissionAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(DataProtectionPermissionAttribute dataProtectionPermissionAttribute)
        {
            if (dataProtectionPermissionAttribute != null)
            {
                return ClrUtils.AsClrObject(dataProtectionPermissionAttribute._DataProtectionPermissionAttribute);
            }
            return null;
        }
        
        /// <summary>
        /// In the framework attribute the four booleans below are bits of Flags. Writing one of
        /// them changes Flags, and setting Flags changes all four.
        /// </summary>
        [DispId(0)]
        public System.Security.Permissions.DataProtectionPermissionFlags Flags
        {
            get => _DataProtectionPermissionAttribute.Flags;
            set => _DataProtectionPermissionAttribute.Flags = value;
        }

        [DispId(1)]
        public bool ProtectData
        {
            get => _DataProtectionPermissionAttribute.ProtectData;
            set => _DataProtectionPermissionAttribute.ProtectData = value;
        }

        [DispId(2)]
        public bool UnprotectData
        {
            get => _DataProtectionPermissionAttribute.UnprotectData;
            set => _DataProtectionPermissionAttribute.UnprotectData = value;
        }
        
        [DispId(3)]
        public bool ProtectMemory
        {
            get => _DataProtectionPermissionAttribute.ProtectMemory;
            set => _DataProtectionPermissionAttribute.ProtectMemory = value;
        }

        [DispId(4)]
        public bool UnprotectMemory
        {
            get => _DataProtectionPermissionAttribute.UnprotectMemory;
            set => _DataProtectionPermissionAttribute.UnprotectMemory = value;
        }

        [DispId(5)]
        public System.Security.Permissions.SecurityAction Action
        {
            get => _DataProtectionPermissionAttribute.Action;
            set => _DataProtectionPermissionAttribute.Action = value;
        }

        [DispId(6)]
        public bool Unrestricted
        {
            get => _DataProtectionPermissionAttribute.Unrestricted;
            set => _DataProtectionPermissionAttribute.Unrestricted = value;
        }

        [DispId(7)]
        public object TypeId => _DataProtectionPermissionAttribute.TypeId;

        [DispId(8)]
        public ClrObject TypeId_ => _DataProtectionPermissionAttribute.TypeId.AsClrObject();

        /// <summary>
        /// The permission is built from the inner attribute's Flags and Unrestricted values as they
        /// stand at call time, so they must be set before this call.
        /// </summary>
        [DispId(9)]
        public IPermission CreatePermission() =>
            _DataProtectionPermissionAttribute.CreatePermission().Wrap<IPermission>();

        /// <summary>
        /// Both Equals overloads and Match pass the argument through UnwrapObject before the
        /// framework call.
        /// </summary>
        [DispId(10)]
        public override bool Equals(object obj) =>
            _DataProtectionPermissionAttribute.Equals(obj.UnwrapObject());

        [DispId(11)]
        public bool Equals(ClrObject obj) =>
            _DataProtectionPermissionAttribute.Equals(obj.UnwrapObject());

        [DispId(12)]
        public override int GetHashCode() =>
            _DataProtectionPermissionAttribute.GetHashCode();

        [DispId(13)]
        public bool Match(object obj) =>
            _DataProtectionPermissionAttribute.Match(obj.UnwrapObject());

        [DispId(14)]
        public bool Match(ClrObject obj) =>
            _DataProtectionPermissionAttribute.Match(obj.UnwrapObject());

        [DispId(15)]
        public bool IsDefaultAttribute() =>
            _DataProtectionPermissionAttribute.IsDefaultAttribute();

        [DispId(16)]
        public override string ToString() =>
            _DataProtectionPermissionAttribute.ToString();

        /// <summary>
        /// Each As method views the same inner attribute through another wrapper type.
        /// </summary>
        [DispId(17)]
        public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute() =>
            _DataProtectionPermissionAttribute.Wrap<CodeAccessSecurityAttribute>();

        [DispId(18)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() =>
            _DataProtectionPermissionAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();

        [DispId(19)]
        public new Type GetType() =>
            _DataProtectionPermissionAttribute.GetType();

        /// <summary>
        /// Returns the wrapper class, unlike the hiding GetType above.
        /// </summary>
        [DispId(20)]
        public Type GetWrappedType() =>
            (Type)base.GetType();

        [DispId(21)]
        public object Unwrap() =>
            _DataProtectionPermissionAttribute;

        [DispId(22)]
        public IntPtr AsPointer() =>
            ClrUtils.AsPointer(_DataProtectionPermissionAttribute);

        [DispId(23)]
        public ClrObject AsClrObject() =>
            ClrUtils.AsClrObject(_DataProtectionPermissionAttribute);
    }
}
