/*
 * Wraps one System.ThreadStaticAttribute in an IClrObject class whose public members each carry a
 * DispId, so dispatch-based callers can reach the attribute's members. A constructor sets the held
 * instance once, and every member forwards to it. Arguments that may arrive wrapped go through
 * ClrUtils.UnwrapObject first, and results handed out as other wrapper kinds go through ClrUtils.
 * Four implicit operators convert between the raw attribute, this wrapper and ClrObject, mapping
 * null to null in each direction.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel
{
    public class ThreadStaticAttribute : IClrObject
    {
        /// <summary>
        /// The wrapped attribute. Each constructor sets it and no member replaces it afterwards, so
        /// every forwarded call acts on the same instance.
        /// </summary>
        private System.ThreadStaticAttribute _ThreadStaticAttribute;

        public ThreadStaticAttribute(System.ThreadStaticAttribute threadStaticAttribute)
        {
            this._ThreadStaticAttribute = threadStaticAttribute;
        }

        public ThreadStaticAttribute()
        {
            this._ThreadStaticAttribute = new System.ThreadStaticAttribute();
        }

        /// <summary>
        /// Accepts the general Attribute wrapper and recovers the specific attribute through
        /// ClrUtils.UnWrap before chaining to the wrapping constructor.
        /// </summary>
        public ThreadStaticAttribute(Attribute attribute): this(ClrUtils.UnWrap<System.ThreadStaticAttribute>(attribute))
        {
        }

        public static implicit operator ThreadStaticAttribute(System.ThreadStaticAttribute threadStaticAttribute)
        {
            return threadStaticAttribute != null ? new ThreadStaticAttribute(threadStaticAttribute) : (ThreadStaticAttribute)null;
        }

        public static implicit operator System.ThreadStaticAttribute(ThreadStaticAttribute threadStaticAttribute)
        {
            return threadStaticAttribute != null ? threadStaticAttribute._ThreadStaticAttribute : (System.ThreadStaticAttribute)null;
        }

        /// <summary>
        /// The unwrapped object is cast to System.ThreadStaticAttribute, so a ClrObject holding any
        /// other kind of object makes this conversion throw InvalidCastException.
        /// </summary>
        public static implicit operator ThreadStaticAttribute(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new ThreadStaticAttribute((System.ThreadStaticAttribute)ClrUtils.UnwrapObject((object)rObject)) : (ThreadStaticAttribute)null;
        }

        public static implicit operator ClrObject(ThreadStaticAttribute threadStaticAttribute)
        {
            return threadStaticAttribute != null ? ClrUtils.AsClrObject((object)threadStaticAttribute._ThreadStaticAttribute) : (ClrObject)null;
        }

        /// <summary>
        /// The DispId numbers are the identifiers that dispatch callers bind to; renumbering or
        /// reusing one sends those callers to a different member.
        /// </summary>
        [DispId(0)]
        public object TypeId => this._ThreadStaticAttribute.TypeId;

        /// <summary>
        /// Returns the same TypeId as the member above, wrapped as a ClrObject for callers that
        /// work only with wrappers.
        /// </summary>
        [DispId(1)]
        public ClrObject TypeId_ => ClrUtils.AsClrObject(this._ThreadStaticAttribute.TypeId);

        /// <summary>
        /// The wrapped attribute decides equality, comparing against whatever ClrUtils.UnwrapObject
        /// returns for the argument. GetHashCode forwards to the same instance, so wrappers that
        /// compare equal also hash alike.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            return this._ThreadStaticAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return this._ThreadStaticAttribute.Equals(ClrUtils.UnwrapObject((object)obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return this._ThreadStaticAttribute.GetHashCode();
        }

        [DispId(5)]
        public bool Match(object obj)
        {
            return this._ThreadStaticAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Match(ClrObject obj)
        {
            return this._ThreadStaticAttribute.Match(ClrUtils.UnwrapObject((object)obj));
        }

        [DispId(7)]
        public bool IsDefaultAttribute()
        {
            return this._ThreadStaticAttribute.IsDefaultAttribute();
        }

        [DispId(8)]
        public override string ToString()
        {
            return this._ThreadStaticAttribute.ToString();
        }

        [DispId(9)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>((object)this._ThreadStaticAttribute);
        }

        [DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>((object)this._ThreadStaticAttribute);
        }

        [DispId(11)]
        public Type GetType()
        {
            return (Type)this._ThreadStaticAttribute.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return (object)this._ThreadStaticAttribute;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer((object)this._ThreadStaticAttribute);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject((object)this._ThreadStaticAttribute);
        }
    }
}
