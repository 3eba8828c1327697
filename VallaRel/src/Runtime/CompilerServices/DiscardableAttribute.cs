/*
 * Gives late-bound callers one DiscardableAttribute through a single held instance and forwards
 * each call to it. The raw type adds no properties, so the dispatch table starts with the
 * inherited TypeId at ID 0. Every later member sits one ID below its place in the
 * DefaultDependencyAttribute wrapper; Equals, for example, is 2 here and 3 there. The implicit
 * operators convert among the raw attribute, this wrapper and the ClrObject form, and object
 * arguments are unwrapped through ClrUtils.UnwrapObject before they reach the raw attribute.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VallaRel.Runtime.CompilerServices
{
    /// <summary>
    /// Wraps one DiscardableAttribute, which carries no data of its own, so the members here are
    /// the inherited Attribute ones.
    /// </summary>
    public class DiscardableAttribute : IClrObject
    {
        /// <summary>
        /// Not null-checked, so members throw when this field is null.
        /// </summary>
        private System.Runtime.CompilerServices.DiscardableAttribute _DiscardableAttribute;

        /// <summary>
        /// Keeps the given reference without copying or checking it, so wrappers built from one
        /// attribute share it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public DiscardableAttribute(System.Runtime.CompilerServices.DiscardableAttribute discardableAttribute)
        {
            _DiscardableAttribute = discardableAttribute;
        }

        /// <summary>
        /// Creates a new raw attribute instead of wrapping an existing one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public DiscardableAttribute()
        {
            // Each call allocates a separate raw attribute. Two wrappers made this way hold
            // distinct instances, yet Attribute.Equals compares type and field values, so with no
            // data to differ they compare equal.
            _DiscardableAttribute = new System.Runtime.CompilerServices.DiscardableAttribute();
        }

        /// <summary>
        /// Recovers the raw attribute from the general Attribute wrapper through ClrUtils.UnWrap,
        /// which undoes what AsAttribute does.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public DiscardableAttribute(VallaRel.Attribute attribute) : this(ClrUtils.UnWrap<System.Runtime.CompilerServices.DiscardableAttribute>(attribute))
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator DiscardableAttribute(System.Runtime.CompilerServices.DiscardableAttribute discardableAttribute)
        {
            // Null maps to null, not to an empty wrapper.
            if (discardableAttribute != null)
                return new DiscardableAttribute(discardableAttribute);
            else
                return null;
        }

        /// <summary>
        /// Returns the held instance, so converting raw to wrapper and back gives the same
        /// reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator System.Runtime.CompilerServices.DiscardableAttribute(DiscardableAttribute discardableAttribute)
        {
            if (discardableAttribute != null)
                return discardableAttribute._DiscardableAttribute;
            else
                return null;
        }

        /// <summary>
        /// Every non-null call builds a new wrapper, so repeated conversions of one ClrObject give
        /// distinct wrapper references.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator DiscardableAttribute(ClrObject rObject)
        {
            // The cast throws when the wrapped object is not a DiscardableAttribute.
            if (rObject != null)
                return new DiscardableAttribute((System.Runtime.CompilerServices.DiscardableAttribute)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Only the inner attribute goes to ClrUtils.AsClrObject, so the ClrObject holds the raw
        /// attribute, not this wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator ClrObject(DiscardableAttribute discardableAttribute)
        {
            if (discardableAttribute != null)
                return ClrUtils.AsClrObject(discardableAttribute._DiscardableAttribute);
            else
                return null;
        }

        /// <summary>
        /// Handed out raw. TypeId_ gives the same value in ClrObject form.
        /// </summary>
        [DispId(0)]
        public object TypeId
        {
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return _DiscardableAttribute.TypeId;
            }
        }

        /// <summary>
        /// TypeId in its wrapped ClrObject form.
        /// </summary>
        [DispId(1)]
        public ClrObject TypeId_
        {
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return ClrUtils.AsClrObject(_DiscardableAttribute.TypeId);
            }
        }

        [DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so equality follows the raw attribute.
            return _DiscardableAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Same result as the object overload, with a typed signature and its own dispatch ID for
        /// ClrObject arguments.
        /// </summary>
        [DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Equals(ClrObject obj)
        {
            return _DiscardableAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Comes from the inner attribute, keeping the hash in line with Equals.
        /// </summary>
        [DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override int GetHashCode()
        {
            return _DiscardableAttribute.GetHashCode();
        }

        [DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Match(object obj)
        {
            return _DiscardableAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Match(ClrObject obj)
        {
            return _DiscardableAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool IsDefaultAttribute()
        {
            return _DiscardableAttribute.IsDefaultAttribute();
        }

        [DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override string ToString()
        {
            return _DiscardableAttribute.ToString();
        }

        /// <summary>
        /// Wraps the same inner attribute as the general Attribute wrapper. The constructor taking
        /// VallaRel.Attribute turns it back into this type over that same instance.
        /// </summary>
        [DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public VallaRel.Attribute AsAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Attribute>(this._DiscardableAttribute);
        }

        [DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._DiscardableAttribute);
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped type.
        /// </summary>
        [DispId(11)]
        public Type GetType()
        {
            return _DiscardableAttribute.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            // The base call is required to return the wrapper type and avoid resolving to the
            // member above.
            return base.GetType();
        }

        /// <summary>
        /// Returns the held reference itself, the value the implicit conversion to the raw type
        /// also gives.
        /// </summary>
        [DispId(13)]
        public object Unwrap()
        {
            return _DiscardableAttribute;
        }

        [DispId(14)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DiscardableAttribute);
        }

        /// <summary>
        /// For a non-null wrapper this matches the implicit ClrObject conversion.
        /// </summary>
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DiscardableAttribute);
        }
    }
}
