/*
 * Exposes a framework MemberRelationshipService through IClrObject, forwarding its two indexers
 * and SupportsRelationship to the one wrapped service. Implicit operators convert between the
 * wrapper, the framework object and ClrObject, with null preserved in each direction. Reads and
 * writes go straight to the wrapped service. As a result, a relationship set through one wrapper
 * is visible through any other wrapper, or through the raw service, that shares the same instance.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design.Serialization
{
    public class MemberRelationshipService : IClrObject
    {
#region Constructors
        /// <summary>
        /// No null check is made here; a null service only fails later, when an indexer or method
        /// dereferences the field.
        /// </summary>
        public MemberRelationshipService(System.ComponentModel.Design.Serialization.MemberRelationshipService memberRelationshipService)
        {
            _MemberRelationshipService = memberRelationshipService;
        }
#endregion
#region Wrappers
        public static implicit operator MemberRelationshipService(System.ComponentModel.Design.Serialization.MemberRelationshipService memberRelationshipService)
        {
            // Each non-null conversion creates a new wrapper, so wrapper identity is not preserved
            // across conversions; Equals below compares the wrapped services instead.
            return memberRelationshipService != null ? new MemberRelationshipService(memberRelationshipService) : null;
        }
        public static implicit operator System.ComponentModel.Design.Serialization.MemberRelationshipService(MemberRelationshipService memberRelationshipService)
        {
            return memberRelationshipService != null ? memberRelationshipService._MemberRelationshipService : null;
        }
        public static implicit operator MemberRelationshipService(ClrObject rObject)
        {
            // The cast to the framework service throws InvalidCastException if the ClrObject
            // unwraps to a different type.
            return rObject != null ? new MemberRelationshipService((System.ComponentModel.Design.Serialization.MemberRelationshipService)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(MemberRelationshipService memberRelationshipService)
        {
            return memberRelationshipService != null ? ClrUtils.AsClrObject(memberRelationshipService._MemberRelationshipService) : null;
        }
#endregion
        private System.ComponentModel.Design.Serialization.MemberRelationshipService _MemberRelationshipService;
#region Methods
        /// <summary>
        /// DispIds follow declaration order and are what late-bound COM callers bind to, so moving
        /// a member changes its ID.
        /// </summary>
        [DispId(0)]
        public MemberRelationship this[MemberRelationship source]
        {
            get
            {
                // Both accessors hand the key to the wrapped service unchanged. Lookup behaviour,
                // including what an unknown source returns, is therefore that of the framework
                // service.
                return _MemberRelationshipService[source];
            }
            set
            {
                _MemberRelationshipService[source] = value;
            }
        }
        [DispId(1)]
        public MemberRelationship this[object sourceOwner, MemberDescriptor sourceMember]
        {
            get
            {
                // Unlike ObjectStatementCollection's indexer, sourceOwner is passed as given
                // rather than through ClrUtils.UnwrapObject, so the lookup keys on exactly the
                // object the caller supplies.
                return _MemberRelationshipService[sourceOwner, sourceMember];
            }
            set
            {
                _MemberRelationshipService[sourceOwner, sourceMember] = value;
            }
        }
        [DispId(2)]
        public bool SupportsRelationship(MemberRelationship source, MemberRelationship relationship)
        {
            // The answer comes from the wrapped service's own implementation, which may be a
            // subclass with its own rule for which relationships it accepts.
            return _MemberRelationshipService.SupportsRelationship(source, relationship);
        }
        [DispId(3)]
        public override string ToString()
        {
            return _MemberRelationshipService.ToString();
        }
        [DispId(4)]
        public override bool Equals(object obj)
        {
            // UnwrapObject lets a wrapper argument compare equal to the service it wraps.
            return _MemberRelationshipService.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _MemberRelationshipService.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(6)]
        public override int GetHashCode()
        {
            return _MemberRelationshipService.GetHashCode();
        }
        [DispId(7)]
        public new Type GetType()
        {
            // Reports the framework service's runtime type, which may be a subclass of
            // MemberRelationshipService.
            return _MemberRelationshipService.GetType();
        }
        [DispId(8)]
        public Type GetWrappedType()
        {
            // base.GetType() is the wrapper's own type, the opposite of the hiding GetType above.
            return base.GetType();
        }
        [DispId(9)]
        public object Unwrap()
        {
            return _MemberRelationshipService;
        }
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MemberRelationshipService);
        }
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MemberRelationshipService);
        }
#endregion
    }
}
