using System;
using System.Linq;
using VallaRel.Runtime.InteropServices;
using DispId = System.Runtime.InteropServices.DispIdAttribute;
using Model = System.Security.Permissions.ZoneIdentityPermission;
using SystemIPermission = System.Security.IPermission;
using SystemSecurityElement = System.Security.SecurityElement;
using SystemSecurityZone = System.Security.SecurityZone;

namespace VallaRel.Security.Permissions
{
    /// <summary>
    /// Allows the identity of the zone in which code originates to be checked for code access security permissions.
    /// </summary>
    public class ZoneIdentityPermission : IClrObject
    {
        /// <summary>
        /// Holds the native permission; every member forwards to it, so a null here makes every
        /// call throw NullReferenceException.
        /// </summary>
        private Model _ZoneIdentityPermission;

        /// <summary>
        /// Wraps the given native object as is, without copying, so changes made through either
        /// reference are seen by both.
        /// </summary>
        public ZoneIdentityPermission(Model zoneIdentityPermission)
        {
            _ZoneIdentityPermission = zoneIdentityPermission;
        }

        public ZoneIdentityPermission(System.Security.Permissions.PermissionState state)
        {
            _ZoneIdentityPermission = new Model(state);
        }

        public ZoneIdentityPermission(SystemSecurityZone zone)
        {
            _ZoneIdentityPermission = new Model(zone);
        }

        /// <summary>
        /// Unwraps the base wrapper and casts to the native type, so it only works when that
        /// wrapper actually holds a ZoneIdentityPermission.
        /// </summary>
        public ZoneIdentityPermission(CodeAccessPermission codeaccesspermission) : this(VallaRel.Common.ClrUtils.UnWrap<Model>(codeaccesspermission)) { }

        /// <summary>
        /// A null native value maps to a null wrapper, so nulls cross the boundary unchanged in
        /// both directions.
        /// </summary>
        public static implicit operator ZoneIdentityPermission(Model zoneIdentityPermission)
        {
            if (zoneIdentityPermission != null)
                return new ZoneIdentityPermission(zoneIdentityPermission);
            return null;
        }

        public static implicit operator Model(ZoneIdentityPermission zoneIdentityPermission)
        {
            if (zoneIdentityPermission != null)
                return zoneIdentityPermission._ZoneIdentityPermission;
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject that holds some other type throws
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator ZoneIdentityPermission(ClrObject rObject)
        {
            if (rObject != null)
                return new ZoneIdentityPermission((Model)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(ZoneIdentityPermission zoneIdentityPermission)
        {
            if (zoneIdentityPermission != null)
                return VallaRel.Common.ClrUtils.AsClrObject(zoneIdentityPermission._ZoneIdentityPermission);
            return null;
        }

        #region Properties

        /// <summary>
        /// Gets or sets the zone the code originatese from.
        /// </summary>
        [DispId(0)]
        public SystemSecurityZone SecurityZone
        {
            get
            {
                return _ZoneIdentityPermission.SecurityZone;
            }
            set
            {
                // Writes straight through to the shared native object, so every wrapper around it
                // sees the new zone.
                _ZoneIdentityPermission.SecurityZone = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates and returns an identical copy of the current permission object.
        /// </summary>
        [DispId(1)]
        public IPermission Copy()
        {
            // The copy is a new native object, so changes to it leave this permission unchanged.
            return VallaRel.Common.ClrUtils.Wrap<IPermission>(_ZoneIdentityPermission.Copy());
        }
      
        /// <summary>
        /// Determines whether the current permission is a subset of the specified permission.
        /// </summary>
        [DispId(2)]
        public bool IsSubsetOf(IPermission target)
        {
            // A null target is passed on as null, and the runtime permission decides the result.
            return _ZoneIdentityPermission.IsSubsetOf(VallaRel.Common.ClrUtils.UnWrap<SystemIPermission>(target));
        }
      
        /// <summary>
        /// Creates and returns a permission that is the intersection of the current permission and the specified permission.
        /// </summary>
        [DispId(3)]
        public IPermission Intersect(IPermission target)
        {
            return VallaRel.Common.ClrUtils.Wrap<IPermission>(_ZoneIdentityPermission.Intersect(VallaRel.Common.ClrUtils.UnWrap<SystemIPermission>(target)));
        }
      
        /// <summary>
        /// Creates a permission that is the union of the current permission and the specified permission.
        /// </summary>
        [DispId(4)]
        public IPermission Union(IPermission target)
        {
            return VallaRel.Common.ClrUtils.Wrap<IPermission>(_ZoneIdentityPermission.Union(VallaRel.Common.ClrUtils.UnWrap<SystemIPermission>(target)));
        }
      
        /// <summary>
        /// Creates an XML encoding of the zone permission that includes any state information.
        /// </summary>
        [DispId(5)]
        public SecurityElement ToXml()
        {
            // Depends on an explicit conversion from the native SecurityElement to the wrapper
            // type.
            return (SecurityElement)_ZoneIdentityPermission.ToXml();
        }
      
        /// <summary>
        /// Constructs a zone permission using an XML encoding of a zone permission with a specified state. 
        /// </summary>
        [DispId(6)]
        public void FromXml(SecurityElement esd)
        {
            // Converts the wrapper back to the native element before passing it, because the
            // runtime only accepts its own type.
            _ZoneIdentityPermission.FromXml((SystemSecurityElement)esd);
        }
      
        /// <summary>
        /// Determines whether the code can access the specified resource.
        /// </summary>
        [DispId(7)]
        public void Demand()
        {
            _ZoneIdentityPermission.Demand();
        }
      
        /// <summary>
        /// Causes the code access security stack-walk to succeed.
        /// </summary>
        [DispId(8)]
        public void Assert()
        {
            _ZoneIdentityPermission.Assert();
        }
      
        /// <summary>
        /// Prevents callers higher in the call stack from accessing resources other than those covered by this permission.
        /// </summary>
        [DispId(9)]
        public void PermitOnly()
        {
            _ZoneIdentityPermission.PermitOnly();
        }
      
        /// <summary>
        /// Returns a string representation of the zone permission.
        /// </summary>
        [DispId(10)]
        public override String ToString()
        {
            return _ZoneIdentityPermission.ToString();
        }
      
        [DispId(11)]
        public override Boolean Equals(Object obj)
        {
            // Unwraps the argument first, so a wrapper and the native object it holds compare
            // equal.
            return _ZoneIdentityPermission.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public Boolean Equals(ClrObject obj)
        {
            return _ZoneIdentityPermission.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
      
        [DispId(13)]
        public override Int32 GetHashCode()
        {
            // Forwards to the native hash so that it stays consistent with Equals, which also
            // compares native objects.
            return _ZoneIdentityPermission.GetHashCode();
        }


        [DispId(14)]
        public CodeAccessPermission AsCodeAccessPermission()
        {
            // Each As* call wraps the same native object again, so every view shares one state.
            return VallaRel.Common.ClrUtils.Wrap<CodeAccessPermission>(_ZoneIdentityPermission);
        }
        [DispId(15)]
        public IPermission AsIPermission()
        {
            return VallaRel.Common.ClrUtils.Wrap<IPermission>(_ZoneIdentityPermission);
        }
        [DispId(16)]
        public ISecurityEncodable AsISecurityEncodable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ISecurityEncodable>(_ZoneIdentityPermission);
        }
        [DispId(17)]
        public IStackWalk AsIStackWalk()
        {
            return VallaRel.Common.ClrUtils.Wrap<IStackWalk>(_ZoneIdentityPermission);
        }
      

        #endregion

        #region Common Base Type Methods

        [DispId(18)]
        public Type GetType()
        {
            // This member hides object.GetType and returns the type of the native object, not the
            // wrapper.
            return (Type)_ZoneIdentityPermission.GetType();
        }

        [DispId(19)]
        public Type GetWrappedType()
        {
            // Uses base.GetType to get the wrapper's own type, because the public GetType was
            // redirected.
            return (Type)base.GetType();
        }

        [DispId(20)]
        public object Unwrap()
        {
            // Hands out the live native object, not a copy.
            return _ZoneIdentityPermission;
        }

        [DispId(21)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ZoneIdentityPermission);
        }

        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ZoneIdentityPermission);
        }

        #endregion
    }
}
