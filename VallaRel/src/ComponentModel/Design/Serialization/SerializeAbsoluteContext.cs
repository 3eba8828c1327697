/*
 * Wraps a framework SerializeAbsoluteContext, which a serializer checks to decide whether members
 * are written out in full rather than only where they differ from their defaults. A context can be
 * built for all members, built for a single MemberDescriptor, or adopted from an existing
 * framework object. Member and ShouldSerialize forward to that one instance, and conversions to
 * and from ClrObject keep null as null.
 */
using VallaRel.Common;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design.Serialization
{
    public class SerializeAbsoluteContext : IClrObject
    {
#region Constructors
        public SerializeAbsoluteContext(System.ComponentModel.Design.Serialization.SerializeAbsoluteContext serializeAbsoluteContext)
        {
            // Adopts the framework context directly; a null argument is stored as is and fails
            // only when a member reads the field.
            _SerializeAbsoluteContext = serializeAbsoluteContext;
        }
        public SerializeAbsoluteContext() : base()
        {
            // Creates a context with no member, which the framework treats as covering every
            // member. Member is then null and ShouldSerialize answers true for any member.
            _SerializeAbsoluteContext = new System.ComponentModel.Design.Serialization.SerializeAbsoluteContext();
        }
        public SerializeAbsoluteContext(MemberDescriptor member) : base()
        {
            // Limits the context to one member, so ShouldSerialize answers true only for that
            // member. The explicit call to base() runs the object constructor, exactly as the
            // implicit call would.
            _SerializeAbsoluteContext = new System.ComponentModel.Design.Serialization.SerializeAbsoluteContext(member);
        }
#endregion
#region Wrappers
        public static implicit operator SerializeAbsoluteContext(System.ComponentModel.Design.Serialization.SerializeAbsoluteContext serializeAbsoluteContext)
        {
            // Each conversion of a non-null context builds a new wrapper, so compare wrappers with
            // Equals rather than by reference.
            return serializeAbsoluteContext != null ? new SerializeAbsoluteContext(serializeAbsoluteContext) : null;
        }
        public static implicit operator System.ComponentModel.Design.Serialization.SerializeAbsoluteContext(SerializeAbsoluteContext serializeAbsoluteContext)
        {
            return serializeAbsoluteContext != null ? serializeAbsoluteContext._SerializeAbsoluteContext : null;
        }
        public static implicit operator SerializeAbsoluteContext(ClrObject rObject)
        {
            // A ClrObject that unwraps to another type makes this cast throw InvalidCastException.
            return rObject != null ? new SerializeAbsoluteContext((System.ComponentModel.Design.Serialization.SerializeAbsoluteContext)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(SerializeAbsoluteContext serializeAbsoluteContext)
        {
            return serializeAbsoluteContext != null ? ClrUtils.AsClrObject(serializeAbsoluteContext._SerializeAbsoluteContext) : null;
        }
#endregion
        private System.ComponentModel.Design.Serialization.SerializeAbsoluteContext _SerializeAbsoluteContext;
#region Methods
        [DispId(0)]
        public MemberDescriptor Member
        {
            get
            {
                // Null for a context created without a member, which signals that every member is
                // covered.
                return _SerializeAbsoluteContext.Member;
            }
        }
        [DispId(1)]
        public bool ShouldSerialize(MemberDescriptor member)
        {
            // For a context built on member A, ShouldSerialize(A) is true and ShouldSerialize(B)
            // is false; for a context built with no member, both calls return true.
            return _SerializeAbsoluteContext.ShouldSerialize(member);
        }
        [DispId(2)]
        public override string ToString()
        {
            return _SerializeAbsoluteContext.ToString();
        }
        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped, so a wrapper and its framework context compare equal.
            return _SerializeAbsoluteContext.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _SerializeAbsoluteContext.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public override int GetHashCode()
        {
            return _SerializeAbsoluteContext.GetHashCode();
        }
        [DispId(6)]
        public new Type GetType()
        {
            return _SerializeAbsoluteContext.GetType();
        }
        [DispId(7)]
        public Type GetWrappedType()
        {
            // base.GetType() gives the wrapper class, unlike the hiding GetType that reports the
            // framework context's type.
            return base.GetType();
        }
        [DispId(8)]
        public object Unwrap()
        {
            return _SerializeAbsoluteContext;
        }
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SerializeAbsoluteContext);
        }
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SerializeAbsoluteContext);
        }
#endregion
    }
}
