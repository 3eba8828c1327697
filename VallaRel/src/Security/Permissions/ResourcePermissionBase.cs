/*
 * Wraps a System.Security.Permissions.ResourcePermissionBase so that COM clients can call it. The
 * single private field holds the wrapped permission, and every method forwards to it. Arguments
 * and results are converted between this library's wrapper types and the framework types through
 * ClrUtils. The implicit casts let the wrapper stand in for the framework object or a ClrObject,
 * and the reverse; each cast turns null into null rather than building a wrapper around nothing.
 * The DispId numbers fix the dispatch identifiers that late-bound callers bind to, so renumbering
 * or reusing one changes which member those callers reach.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Security.Permissions
{
    /// <summary>
    /// ClassInterfaceType.AutoDual generates a dual class interface from the public members, so
    /// their signatures become part of the layout that COM callers see.
    /// </summary>
    [Guid("9AAA60EB-A2BA-4CFC-B592-8FACD67D0FD6")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [global::System.Serializable]
    [ComVisible(true)]
    public class ResourcePermissionBase : IClrObject
    {
        /// <summary>
        /// Set only by the constructors and never checked for null afterwards, so a wrapper built
        /// around null throws NullReferenceException from every forwarding member.
        /// </summary>
        private System.Security.Permissions.ResourcePermissionBase _ResourcePermissionBase = null;
        #region Constructors

        public ResourcePermissionBase(System.Security.Permissions.ResourcePermissionBase resourcePermissionBase)
        {
            _ResourcePermissionBase = resourcePermissionBase;
        }

        /// <summary>
        /// Unwraps the CodeAccessPermission wrapper with ClrUtils.UnWrap and then chains to the
        /// main constructor, so both construction paths end in the same field assignment.
        /// </summary>
        public ResourcePermissionBase(CodeAccessPermission codeaccesspermission)
            : this(ClrUtils.UnWrap<System.Security.Permissions.ResourcePermissionBase>(codeaccesspermission))
        {
        }

        #endregion

        #region Cast

        public static implicit operator ResourcePermissionBase(System.Security.Permissions.ResourcePermissionBase resourcePermissionBase)
        {
            if (resourcePermissionBase != null) 
                return new ResourcePermissionBase(resourcePermissionBase);
            return null;
        }

        public static implicit operator System.Security.Permissions.ResourcePermissionBase(ResourcePermissionBase resourcePermissionBase)
        {
            if (resourcePermissionBase != null) 
                return resourcePermissionBase._ResourcePermissionBase; 
            return null;
        }

        /// <summary>
        /// Casting null to ClrObject gives the comparison two ClrObject operands, so any ==
        /// operator that ClrObject defines decides nullness. The unwrapped object is then cast to
        /// the framework type, which throws InvalidCastException when it holds anything else.
        /// </summary>
        public static implicit operator ResourcePermissionBase(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null)) 
                return new ResourcePermissionBase((System.Security.Permissions.ResourcePermissionBase)ClrUtils.UnwrapObject(rObject)); 
            return null;
        }

        public static implicit operator ClrObject(ResourcePermissionBase resourcePermissionBase)
        {
            if (resourcePermissionBase != null) 
                return ClrUtils.AsClrObject(resourcePermissionBase._ResourcePermissionBase); 
            return null;
        }
        #endregion

        #region Methods

        [DispId(0)]
        public void FromXml(SecurityElement securityElement)
        {
            // The SecurityElement wrapper is converted to the framework type by an explicit cast,
            // and the framework permission rebuilds its state from that XML.
            _ResourcePermissionBase.FromXml((System.Security.SecurityElement)securityElement);
        }

        [DispId(1)]
        public IPermission Copy()
        {
            // The framework Copy produces a separate permission object, which ClrUtils.Wrap then
            // exposes as the IPermission wrapper.
            return ClrUtils.Wrap<IPermission>(_ResourcePermissionBase.Copy());
        }

        [DispId(2)]
        public IPermission Intersect(IPermission target)
        {
            // The target wrapper is unwrapped to a framework IPermission before the call. The
            // framework Intersect can return null when the two permissions share nothing, and that
            // null goes straight into ClrUtils.Wrap.
            return ClrUtils.Wrap<IPermission>(_ResourcePermissionBase.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target)));
        }

        [DispId(3)]
        public bool IsSubsetOf(IPermission target)
        {
            return _ResourcePermissionBase.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target));
        }

        [DispId(4)]
        public bool IsUnrestricted()
        {
            return _ResourcePermissionBase.IsUnrestricted();
        }

        [DispId(5)]
        public SecurityElement ToXml()
        {
            return (SecurityElement)_ResourcePermissionBase.ToXml();
        }

        [DispId(6)]
        public IPermission Union(IPermission target)
        {
            return ClrUtils.Wrap<IPermission>(_ResourcePermissionBase.Union(ClrUtils.UnWrap<System.Security.IPermission>(target)));
        }

        [DispId(7)]
        public void Demand()
        {
            _ResourcePermissionBase.Demand();
        }

        [DispId(8)]
        public void Assert()
        {
            _ResourcePermissionBase.Assert();
        }

        [DispId(9)]
        public void PermitOnly()
        {
            _ResourcePermissionBase.PermitOnly();
        }

        [DispId(10)]
        public override string ToString()
        {
            return _ResourcePermissionBase.ToString();
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject, so a wrapper is compared by its
            // underlying framework object rather than by wrapper identity. GetHashCode forwards
            // the same way, which keeps the two consistent.
            return _ResourcePermissionBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _ResourcePermissionBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _ResourcePermissionBase.GetHashCode();
        }

        [DispId(14)]
        public CodeAccessPermission AsCodeAccessPermission()
        {
            // Wraps the same framework instance under another interface wrapper; nothing is
            // copied, so a change made through the result affects this permission.
            return ClrUtils.Wrap<CodeAccessPermission>(_ResourcePermissionBase);
        }

        [DispId(15)]
        public IPermission AsIPermission()
        {
            return ClrUtils.Wrap<IPermission>(_ResourcePermissionBase);
        }

        [DispId(16)]
        public ISecurityEncodable AsISecurityEncodable()
        {
            return ClrUtils.Wrap<ISecurityEncodable>(_ResourcePermissionBase);
        }

        [DispId(17)]
        public IStackWalk AsIStackWalk()
        {
            return ClrUtils.Wrap<IStackWalk>(_ResourcePermissionBase);
        }

        [DispId(18)]
        public IUnrestrictedPermission AsIUnrestrictedPermission()
        {
            return ClrUtils.Wrap<IUnrestrictedPermission>(_ResourcePermissionBase);
        }

        [DispId(19)]
        public Type GetType()
        {
            // Hides object.GetType and reports the type of the wrapped framework permission, cast
            // to the library's Type wrapper.
            return (Type)_ResourcePermissionBase.GetType();
        }

        [DispId(20)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the hiding member above and returns the wrapper's own
            // runtime type.
            return (Type)base.GetType();
        }

        [DispId(21)]
        public object Unwrap()
        {
            return _ResourcePermissionBase;
        }

        [DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ResourcePermissionBase);
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ResourcePermissionBase);
        }

        #endregion
    }
}
