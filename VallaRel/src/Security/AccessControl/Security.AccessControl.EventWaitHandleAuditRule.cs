using System;
using System.Runtime.InteropServices;
using System.Security.AccessControl;

using VallaRel.Security.Principal;
using VallaRel.Common;

namespace VallaRel.Security.AccessControl
{
    /// <summary>
    /// Represents an abstraction of an Access Control Entry (ACE) for synchronization objects.
    /// </summary>
    public class EventWaitHandleAuditRule : IClrObject
    {
        /// <summary>
        /// The wrapped audit rule is the only state; every member forwards to it.
        /// </summary>
        private System.Security.AccessControl.EventWaitHandleAuditRule _EventWaitHandleAuditRule;

        /// <summary>
        /// Class constructor
        /// </summary>
        public EventWaitHandleAuditRule(System.Security.AccessControl.EventWaitHandleAuditRule eventWaitHandleAuditRule)
        {
            // Stored with no null check; a null fails on first member access.
            _EventWaitHandleAuditRule = eventWaitHandleAuditRule;
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="identity">The identity to which the access rule applies.</param>
        /// <param name="eventRights">A bitwise combination of the <see cref="System.Security.AccessControl.EventWaitHandleRights"/> values specifying the operations allowed by this rule.</param>
        /// <param name="flags">One of the AuditFlags values that specifies whether to audit successful access or failed access.</param>
        public EventWaitHandleAuditRule(IdentityReference identity, EventWaitHandleRights eventRights, AuditFlags flags)
        {
            // The identity is cast to the library type; only the identity overload exists here,
            // with no string form.
            _EventWaitHandleAuditRule = new System.Security.AccessControl.EventWaitHandleAuditRule((System.Security.Principal.IdentityReference)identity, eventRights, flags);
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        public EventWaitHandleAuditRule(AuditRule auditrule)
            : this(ClrUtils.UnWrap<System.Security.AccessControl.EventWaitHandleAuditRule>(auditrule))
        {
        }

        /// <summary>
        /// Implicit call operator, wraps
        /// <see cref="VallaRel.Security.AccessControl.EventWaitHandleAuditRule"/> type around picked
        /// <see cref="System.Security.AccessControl.EventWaitHandleAuditRule"/> object
        /// </summary>
        public static implicit operator EventWaitHandleAuditRule(System.Security.AccessControl.EventWaitHandleAuditRule eventWaitHandleAuditRule)
        {
            // Null maps to null so missing rules convert without throwing.
            if (eventWaitHandleAuditRule != null)
            {
                return new EventWaitHandleAuditRule(eventWaitHandleAuditRule);
            }

            return null;
        }

        /// <summary>
        /// Implicit call operator, unwraps
        /// <see cref="VallaRel.Security.AccessControl.EventWaitHandleAuditRule"/> type to unwrapped
        /// <see cref="System.Security.AccessControl.EventWaitHandleAuditRule"/> object
        /// </summary>
        public static implicit operator System.Security.AccessControl.EventWaitHandleAuditRule(EventWaitHandleAuditRule eventWaitHandleAuditRule)
        {
            // Returns the held instance itself, shared with this wrapper.
            if (eventWaitHandleAuditRule != null) { return eventWaitHandleAuditRule._EventWaitHandleAuditRule; }
            return null;
        }

        /// <summary>
        /// Implicit call operator, wraps <see cref="ClrObject"/> type around picked
        /// <see cref="System.Security.AccessControl.EventWaitHandleAuditRule"/> object
        /// </summary>
        public static implicit operator EventWaitHandleAuditRule(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Throws InvalidCastException if the generic object holds another rule type.
                return new EventWaitHandleAuditRule((System.Security.AccessControl.EventWaitHandleAuditRule)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Implicit call operator, unwraps <see cref="VallaRel.Security.AccessControl.EventWaitHandleAuditRule"/> type
        /// to base <see cref="ClrObject"/> type
        /// </summary>
        public static implicit operator ClrObject(EventWaitHandleAuditRule eventWaitHandleAuditRule)
        {
            if (eventWaitHandleAuditRule != null)
            {
                return ClrUtils.AsClrObject(eventWaitHandleAuditRule._EventWaitHandleAuditRule);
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
                return _EventWaitHandleAuditRule.EventWaitHandleRights;
            }
        }

        /// <summary>
        /// Gets the conditions for adding an audit rule.
        /// </summary>
        [DispId(1)]
        public AuditFlags AuditFlags
        {
            get
            {
                return _EventWaitHandleAuditRule.AuditFlags;
            }
        }

        /// <summary>
        /// DispId numbers fix the COM member order and must stay stable.
        /// </summary>
        [DispId(2)]
        public IdentityReference IdentityReference
        {
            get
            {
                return (IdentityReference)_EventWaitHandleAuditRule.IdentityReference;
            }
        }

        [DispId(3)]
        public bool IsInherited
        {
            get
            {
                return _EventWaitHandleAuditRule.IsInherited;
            }
        }

        [DispId(4)]
        public InheritanceFlags InheritanceFlags
        {
            get
            {
                return _EventWaitHandleAuditRule.InheritanceFlags;
            }
        }

        [DispId(5)]
        public PropagationFlags PropagationFlags
        {
            get
            {
                return _EventWaitHandleAuditRule.PropagationFlags;
            }
        }

        [DispId(6)]
        public override string ToString()
        {
            return _EventWaitHandleAuditRule.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so comparison uses the underlying rule.
            return _EventWaitHandleAuditRule.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _EventWaitHandleAuditRule.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _EventWaitHandleAuditRule.GetHashCode();
        }

        /// <summary>
        /// Casts the current object to a <see cref="VallaRel.Security.AccessControl.AuditRule"/> object
        /// </summary>
        [DispId(10)]
        public AuditRule AsAuditRule()
        {
            // Rewraps the same rule as the base audit rule type without copying.
            return ClrUtils.Wrap<AuditRule>(_EventWaitHandleAuditRule);
        }

        [DispId(11)]
        public Type GetType()
        {
            // Hides object.GetType and returns the wrapped library type.
            return (Type)_EventWaitHandleAuditRule.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _EventWaitHandleAuditRule;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_EventWaitHandleAuditRule);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EventWaitHandleAuditRule);
        }
    }
}
