/*
 * Wraps the native MemberRelationship struct, which pairs an owner object with one of its members.
 * Because the native type is a value type, the wrapper holds its own copy of the struct, and every
 * property reads from that copy. Conversion from the native value always creates a wrapper.
 * Conversion back maps a null wrapper to the default struct. MemberRelationshipHelper is a
 * separate class that exposes the static Empty value through an instance property.
 */
using VallaRel.Common;
using Type = VallaRel.Type;

namespace VallaRel.ComponentModel.Design.Serialization
{
    #region Wrapper Class
    public class MemberRelationship : IClrObject
    {
        /// <summary>
        /// A copy of the native struct. As a value-type field it can never be null; a wrapper built
        /// from a default value holds a relationship with null owner and member.
        /// </summary>
        private System.ComponentModel.Design.Serialization.MemberRelationship _MemberRelationship;
        #region constructors
        #region native constructor

        public MemberRelationship(System.ComponentModel.Design.Serialization.MemberRelationship memberRelationship)
        {
            this._MemberRelationship = memberRelationship;
        }

        #endregion

        #region CLR constructors

        /// <summary>
        /// member is converted through MemberDescriptor's explicit conversion, and owner is passed
        /// as is. The native constructor rejects a null owner or member.
        /// </summary>
        public MemberRelationship(object owner, MemberDescriptor member)
            : this(new System.ComponentModel.Design.Serialization.MemberRelationship((System.Object)owner, (System.ComponentModel.MemberDescriptor)member))
        {
        }

        /// <summary>
        /// Unwraps owner with ClrUtils.UnwrapObject and reuses the object overload above.
        /// </summary>
        public MemberRelationship(VallaRel.ClrObject owner, MemberDescriptor member)
            : this(VallaRel.Common.ClrUtils.UnwrapObject(owner), member)
        {
        }
        #endregion
        #endregion

        #region casting operators

        #region native casts

        /// <summary>
        /// No null check is needed because the native value is a struct. Every call allocates a new
        /// wrapper around a copy of it.
        /// </summary>
        public static implicit operator MemberRelationship(System.ComponentModel.Design.Serialization.MemberRelationship memberRelationship)
        {
            return new MemberRelationship(memberRelationship);
        }

        /// <summary>
        /// A null wrapper becomes default(MemberRelationship), whose owner and member are null,
        /// instead of throwing.
        /// </summary>
        public static implicit operator System.ComponentModel.Design.Serialization.MemberRelationship(MemberRelationship memberRelationship)
        {
            if (memberRelationship != null)
            {
                return memberRelationship._MemberRelationship;
            }
            return default(System.ComponentModel.Design.Serialization.MemberRelationship);
        }

        #endregion

        #region CLR casts

        /// <summary>
        /// The unwrapped object must be a boxed MemberRelationship. The unboxing cast throws
        /// InvalidCastException for another type and NullReferenceException for null.
        /// </summary>
        public static implicit operator MemberRelationship(VallaRel.ClrObject rObject)
        {
            if (rObject != (VallaRel.ClrObject)null)
            {
                return new MemberRelationship((System.ComponentModel.Design.Serialization.MemberRelationship)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// The struct is boxed when it is passed to ClrUtils.AsClrObject, so the ClrObject holds a
        /// separate copy.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(MemberRelationship memberRelationship)
        {
            if (memberRelationship != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(memberRelationship._MemberRelationship);
            }
            return null;
        }

        #endregion

        #endregion

        #region wrapped properties
        #region object properties
        /// <summary>
        /// Read from the stored copy, so it reflects the value as it was when this wrapper was
        /// built.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsEmpty
        {
            get
            {
                return this._MemberRelationship.IsEmpty;
            }
        }


        /// <summary>
        /// Converted from the native MemberDescriptor through the wrapper type's conversion
        /// operator.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public MemberDescriptor Member
        {
            get
            {
                return (MemberDescriptor)this._MemberRelationship.Member;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public object Owner
        {
            get
            {
                return this._MemberRelationship.Owner;
            }
        }

        /// <summary>
        /// Same owner as Owner, passed through ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.ClrObject Owner_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(this._MemberRelationship.Owner);
            }
        }

        #endregion

        #endregion

        #region wrapped methods
        #region methods

        #region Object

        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // Passes the argument through ClrUtils.UnwrapObject, then lets the native struct's
            // Equals compare it with the stored value.
            return this._MemberRelationship.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._MemberRelationship.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return this._MemberRelationship.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override string ToString()
        {
            return this._MemberRelationship.ToString();
        }

        #endregion

        #region System.ValueType

        [System.Runtime.InteropServices.DispId(8)]
        public ValueType AsValueType()
        {
            // Boxes the stored struct and passes it to ClrUtils.Wrap as the ValueType wrapper.
            return VallaRel.Common.ClrUtils.Wrap<ValueType>(this._MemberRelationship);
        }

        #endregion

        #region System.Reflection.IReflect

        [System.Runtime.InteropServices.DispId(9)]
        public  Type GetType()
        {
            // Always reports the native MemberRelationship struct type, because that is the
            // field's declared value type.
            return (VallaRel.Type)this._MemberRelationship.GetType();
        }

        #endregion

        #region VallaRel.Common.IClrObject

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class's own type through base.GetType, unlike GetType above.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            // Returns the stored struct boxed as object; each call produces a separate box.
            return _MemberRelationship;
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_MemberRelationship);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_MemberRelationship);
        }

        #endregion

        #endregion

        #endregion
    }
    #endregion

    #region Static Wrapper Class
    /// <summary>
    /// Exposes the native static Empty through an instance property, so a caller needs an instance
    /// of this helper to read it. Each read wraps a fresh copy of the value.
    /// </summary>
    public class MemberRelationshipHelper
    {
        #region wrapped static properties
        #region object properties
        [System.Runtime.InteropServices.DispId(0)]
        public MemberRelationship Empty
        {
            get
            {
                return (MemberRelationship)System.ComponentModel.Design.Serialization.MemberRelationship.Empty;
            }
        }

        #endregion

        #endregion
    }
    #endregion
}
