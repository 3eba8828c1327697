using System;
using System.Runtime.InteropServices;
using System.Security.AccessControl;

using VallaRel.Security.Principal;
using VallaRel.Common;
using CAccessControlType = System.Security.AccessControl.AccessControlType;

namespace VallaRel.Security.AccessControl
{
    /// <summary>
    /// Represents an abstraction of an Access Control Entry (ACE) for synchronization objects.
    /// </summary>
    public class EventWaitHandleAccessRule : IClrObject
    {
        /// <summary>
        /// The wrapped rule is the only state; every member forwards to it.
        /// </summary>
        private System.Security.AccessControl.EventWaitHandleAccessRule _EventWaitHandleAccessRule;

        /// <summary>
        /// Class constructor
        /// </summary>
        public EventWaitHandleAccessRule(System.Security.AccessControl.EventWaitHandleAccessRule eventWaitHandleAccessRule)
        {
            // No null check, so a null argument fails only when a member is used.
            _EventWaitHandleAccessRule = eventWaitHandleAccessRule;
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="identity">The identity to which the access rule applies.</param>
        /// <param name="eventRights">A bitwise combination of the <see cref="System.Security.AccessControl.EventWaitHandleRights"/> values specifying the operations allowed by this rule.</param>
        /// <param name="type">One of the AccessControlType values that specifies whether this rule is used for auditing or positive access control.</param>
        public EventWaitHandleAccessRule(IdentityReference identity, EventWaitHandleRights eventRights, CAccessControlType type)
        {
            // The wrapper identity is cast to the library identity type; validation of identity
            // and rights is left to the library constructor.
            _EventWaitHandleAccessRule = new System.Security.AccessControl.EventWaitHandleAccessRule((System.Security.Principal.IdentityReference)identity, eventRights, type);
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="identity">The identity to which the access rule applies.</param>
        /// <param name="eventRights">A bitwise combination of the <see cref="System.Security.AccessControl.EventWaitHandleRights"/> values specifying the operations allowed by this rule.</param>
        /// <param name="type">One of the AccessControlType values that specifies whether this rule is used for auditing or positive access control.</param>
        public EventWaitHandleAccessRule(string identity, EventWaitHandleRights eventRights, CAccessControlType type)
        {
            // The library constructor resolves the account name and throws for one it cannot map.
            _EventWaitHandleAccessRule = new System.Security.AccessControl.EventWaitHandleAccessRule(identity, eventRights, type);
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        public EventWaitHandleAccessRule(AccessRule accessrule)
            : this(ClrUtils.UnWrap<System.Security.AccessControl.EventWaitHandleAccessRule>(accessrule))
        {
        }

        /// <summary>
        /// Implicit call operator, wraps
        /// <see cref="VallaRel.Security.AccessControl.EventWaitHandleAccessRule"/> type around picked
        /// <see cref="System.Security.AccessControl.EventWaitHandleAccessRule"/> object
        /// </summary>
        public static implicit operator EventWaitHandleAccessRule(System.Security.AccessControl.EventWaitHandleAccessRule eventWaitHandleAccessRule)
        {
            // Null maps to null so missing rules convert without throwing.
            if (eventWaitHandleAccessRule != null)
            {
                return new EventWaitHandleAccessRule(eventWaitHandleAccessRule);
            }

            return null;
        }

        /// <summary>
        /// Implicit call operator, unwraps
        /// <see cref="VallaRel.Security.AccessControl.EventWaitHandleAccessRule"/> type to unwrapped
        /// <see cref="System.Security.AccessControl.EventWaitHandleAccessRule"/> object
        /// </summary>
        public static implicit operator System.Security.AccessControl.EventWaitHandleAccessRule(EventWaitHandleAccessRule eventWaitHandleAccessRule)
        {
            // Returns the held instance itself, shared with this wrapper.
            if (eventWaitHandleAccessRule != null) { return eventWaitHandleAccessRule._EventWaitHandleAccessRule; }
            return null;
        }

        /// <summary>
        /// Implicit call operator, wraps <see cref="ClrObject"/> type around picked
        /// <see cref="System.Security.AccessControl.EventWaitHandleAccessRule"/> object
        /// </summary>
        public static implicit operator EventWaitHandleAccessRule(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Throws InvalidCastException if the generic object holds another rule type.
                return new EventWaitHandleAccessRule((System.Security.AccessControl.EventWaitHandleAccessRule)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Implicit call operator, unwraps <see cref="VallaRel.Security.AccessControl.EventWaitHandleAccessRule"/> type
        /// to base <see cref="ClrObject"/> type
        /// </summary>
        public static implicit operator ClrObject(EventWaitHandleAccessRule eventWaitHandleAccessRule)
        {
            if (eventWaitHandleAccessRule != null)
            {
                return ClrUtils.AsClrObject(eventWaitHandleAccessRule._EventWaitHandleAccessRule);
            }
            return null;
        }

        /// <summary>
        /// Gets the synchronization rights that are affected by this rule.
        /// </summary>
        [DispId(0)]
        public EventWaitHandleRights EventWaitHandleRights
        {
            get
            {
                return _EventWaitHandleAccessRule.EventWaitHandleRights;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this rule allows or denies access.
        /// </summary>
        [DispId(1)]
        public CAccessControlType AccessControlType
        {
            get
            {
                return _EventWaitHandleAccessRule.AccessControlType;
            }
        }

        /// <summary>
        /// The DispId numbers are the COM late-bound contract and must not be renumbered.
        /// </summary>
        [DispId(2)]
        public IdentityReference IdentityReference
        {
            get
            {
                return (IdentityReference)_EventWaitHandleAccessRule.IdentityReference;
            }
        }

        [DispId(3)]
        public bool IsInherited
        {
            get
            {
                return _EventWaitHandleAccessRule.IsInherited;
            }
        }

        [DispId(4)]
        public InheritanceFlags InheritanceFlags
        {
            get
            {
                return _EventWaitHandleAccessRule.InheritanceFlags;
            }
        }

        [DispId(5)]
        public PropagationFlags PropagationFlags
        {
            get
            {
                return _EventWaitHandleAccessRule.PropagationFlags;
            }
        }

        [DispId(6)]
        public override string ToString()
        {
            return _EventWaitHandleAccessRule.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // Unwrapping first lets any wrapped form of the same rule compare equal.
            return _EventWaitHandleAccessRule.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _EventWaitHandleAccessRule.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _EventWaitHandleAccessRule.GetHashCode();
        }

        /// <summary>
        /// Casts the current object to a <see cref="VallaRel.Security.AccessControl.AccessRule"/> object
        /// </summary>
        [DispId(10)]
        public AccessRule AsAccessRule()
        {
            // Rewraps the same rule as the base access rule type without copying.
            return ClrUtils.Wrap<AccessRule>(_EventWaitHandleAccessRule);
        }

        [DispId(11)]
        public Type GetType()
        {
            // Hides object.GetType and returns the wrapped library type.
            return (Type)_EventWaitHandleAccessRule.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _EventWaitHandleAccessRule;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_EventWaitHandleAccessRule);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EventWaitHandleAccessRule);
        }
    }
}
