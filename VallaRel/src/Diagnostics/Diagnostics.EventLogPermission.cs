/*
 * Wraps one System.Diagnostics.EventLogPermission in a private field and exposes its permission
 * operations through the VallaRel wrapper types. Each constructor either adopts an existing
 * instance or builds a new one from the same arguments the framework type accepts. Implicit
 * operators convert between this wrapper, the raw framework object and ClrObject. Methods that
 * take or return permissions pass them through ClrUtils, so arguments reach the framework call
 * unwrapped and results come back wrapped. The DispId attributes give each member a fixed dispatch
 * number, counting up from 0.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Data.OleDb;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using VallaRel.ComponentModel;
using VallaRel.Diagnostics;
using VallaRel.Common;
using VallaRel.Security;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Security.Permissions;

namespace VallaRel.Diagnostics
{
    public class EventLogPermission : IClrObject
    {
        /// <summary>
        /// Only the constructors assign this field. Every forwarding member dereferences it, so a
        /// wrapper built around null fails with NullReferenceException on first use.
        /// </summary>
        private System.Diagnostics.EventLogPermission _EventLogPermission;

        public EventLogPermission(System.Diagnostics.EventLogPermission eventLogPermission)
        {
            // Stores the caller's reference rather than a copy, so changes made through this
            // wrapper are visible to anyone else holding the same framework object.
            _EventLogPermission = eventLogPermission;
        }
        public EventLogPermission()
        {
            _EventLogPermission = new System.Diagnostics.EventLogPermission();
        }
        public EventLogPermission(System.Security.Permissions.PermissionState state)
        {
            _EventLogPermission = new System.Diagnostics.EventLogPermission(state);
        }
        public EventLogPermission(System.Diagnostics.EventLogPermissionAccess permissionAccess, string machineName)
        {
            _EventLogPermission = new System.Diagnostics.EventLogPermission(permissionAccess, machineName);
        }
        public EventLogPermission(EventLogPermissionEntryArray permissionAccessEntries)
        {
            _EventLogPermission = new System.Diagnostics.EventLogPermission((System.Diagnostics.EventLogPermissionEntry[])permissionAccessEntries);
        }
        /// <summary>
        /// Unwraps the base-class wrapper and chains to the adopting constructor, so the new
        /// wrapper shares the underlying instance instead of copying it.
        /// </summary>
        public EventLogPermission(ResourcePermissionBase resourcepermissionbase) : this((System.Diagnostics.EventLogPermission)ClrUtils.UnWrap<System.Diagnostics.EventLogPermission>(resourcepermissionbase))
		{
        }

        public static implicit operator EventLogPermission(System.Diagnostics.EventLogPermission eventLogPermission)
        {
            // Null maps to null. Otherwise each conversion allocates a fresh wrapper, so two
            // conversions of one instance give distinct wrappers around the same inner object.
            return (eventLogPermission == null ? null : new EventLogPermission(eventLogPermission));
        }
        public static implicit operator System.Diagnostics.EventLogPermission(EventLogPermission eventLogPermission)
        {
            // Hands back the inner reference itself, so the framework object and the wrapper stay
            // in step.
            return (eventLogPermission == null ? null : eventLogPermission._EventLogPermission);
        }
        public static implicit operator EventLogPermission(ClrObject rObject)
        {
            // The cast fails with InvalidCastException when the ClrObject holds anything other
            // than an EventLogPermission.
            return (rObject == null ? null : new EventLogPermission((System.Diagnostics.EventLogPermission)ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(EventLogPermission eventLogPermission)
        {
            return (eventLogPermission == null ? null : ClrUtils.AsClrObject(eventLogPermission._EventLogPermission));
        }

		[DispId(0)]
        public EventLogPermissionEntryCollection PermissionEntries {
			get {
				// Converts the framework's live entry collection to the wrapper collection type on
				// every get.
				return (EventLogPermissionEntryCollection)_EventLogPermission.PermissionEntries;
			}
        }

        [DispId(1)]
        public void FromXml(SecurityElement securityElement)
        {
            _EventLogPermission.FromXml((System.Security.SecurityElement)securityElement);
        }

        [DispId(2)]
        public IPermission Copy()
        {
            // The framework Copy produces a new permission, so the wrapped result is independent
            // of this wrapper's inner instance.
            return ClrUtils.Wrap<IPermission>(_EventLogPermission.Copy());
        }

        [DispId(3)]
        public IPermission Intersect(IPermission target)
        {
            // The target is unwrapped before the framework call and the result is wrapped again.
            // Union and IsSubsetOf follow the same pattern.
            return ClrUtils.Wrap<IPermission>(_EventLogPermission.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target)));
        }

        [DispId(4)]
        public bool IsSubsetOf(IPermission target)
        {
            return _EventLogPermission.IsSubsetOf((System.Security.IPermission)ClrUtils.UnWrap<System.Security.IPermission>(target)
);
        }

        [DispId(5)]
        public bool IsUnrestricted()
        {
            return _EventLogPermission.IsUnrestricted();
        }

        [DispId(6)]
        public SecurityElement ToXml()
        {
            return (SecurityElement)_EventLogPermission.ToXml();
        }

        [DispId(7)]
        public IPermission Union(IPermission target)
        {
            return ClrUtils.Wrap<IPermission>(_EventLogPermission.Union(ClrUtils.UnWrap<System.Security.IPermission>(target)));
        }

        [DispId(8)]
        public void Demand()
        {
            // Runs the framework stack-walk check for this permission, which throws
            // SecurityException when a caller lacks it.
            _EventLogPermission.Demand();
        }

        [DispId(9)]
        public void Assert()
        {
            _EventLogPermission.Assert();
        }

        [DispId(10)]
        public void PermitOnly()
        {
            _EventLogPermission.PermitOnly();
        }

        [DispId(11)]
        public override string ToString()
        {
            return _EventLogPermission.ToString();
        }

        [DispId(12)]
        public override bool Equals(object obj)
        {
            // Unwrapping lets a wrapper and a raw framework object compare the same way, because
            // the comparison always happens between inner instances.
            return _EventLogPermission.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _EventLogPermission.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            // Taken from the inner instance so it matches the forwarding Equals.
            return _EventLogPermission.GetHashCode();
        }

        [DispId(15)]
        public ResourcePermissionBase AsResourcePermissionBase()
        {
            // The As* methods all wrap the same inner instance under a different interface view.
            // Nothing is copied.
            return ClrUtils.Wrap<ResourcePermissionBase>(_EventLogPermission);
        }

        [DispId(16)]
        public IPermission AsIPermission()
        {
            return ClrUtils.Wrap<IPermission>(_EventLogPermission);
        }

        [DispId(17)]
        public ISecurityEncodable AsISecurityEncodable()
        {
            return ClrUtils.Wrap<ISecurityEncodable>(_EventLogPermission);
        }

        [DispId(18)]
        public IStackWalk AsIStackWalk()
        {
            return ClrUtils.Wrap<IStackWalk>(_EventLogPermission);
        }

        [DispId(19)]
        public IUnrestrictedPermission AsIUnrestrictedPermission()
        {
            return ClrUtils.Wrap<IUnrestrictedPermission>(_EventLogPermission);
        }

        [DispId(20)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the wrapped framework type. GetWrappedType below
            // reports this wrapper class instead.
            return (Type)_EventLogPermission.GetType();
        }
        
        [DispId(21)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(22)]
        public object Unwrap()
        {
            return _EventLogPermission;
        }

        [DispId(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_EventLogPermission);
        }

        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EventLogPermission);
        }

    }
}
