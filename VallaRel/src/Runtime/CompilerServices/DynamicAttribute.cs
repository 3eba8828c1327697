/*
 * Gives late-bound callers one DynamicAttribute, whose data is a list of bool transform flags, by
 * forwarding each member to a held instance. Flags come in by default construction or as a
 * BooleanArray. They go out through TransformFlags as a GenericIList wrapper made by
 * ClrUtils.Wrap. The implicit operators move values among the raw attribute, this wrapper and the
 * ClrObject form. Object arguments are unwrapped through ClrUtils.UnwrapObject before they reach
 * the raw attribute.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using VallaRel.Collections.Generic;

namespace VallaRel.Runtime.CompilerServices
{
    /// <summary>
    /// Wraps one DynamicAttribute and forwards its members under fixed dispatch IDs.
    /// </summary>
    public class DynamicAttribute : IClrObject
    {
        /// <summary>
        /// Never null-checked, so members throw when the wrapper was built around null.
        /// </summary>
        private System.Runtime.CompilerServices.DynamicAttribute _DynamicAttribute;

        /// <summary>
        /// Stores the given reference unchecked and uncopied, so wrappers built from one attribute
        /// share it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public DynamicAttribute(System.Runtime.CompilerServices.DynamicAttribute dynamicAttribute)
        {
            _DynamicAttribute = dynamicAttribute;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public DynamicAttribute()
        {
            // A raw DynamicAttribute built without flags reports a single true flag, the form that
            // marks a whole type as dynamic.
            _DynamicAttribute = new System.Runtime.CompilerServices.DynamicAttribute();
        }

        /// <summary>
        /// BooleanArray is handed to a constructor that takes bool[], so it relies on an implicit
        /// conversion from that type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public DynamicAttribute(BooleanArray transformFlags)
        {
            _DynamicAttribute = new System.Runtime.CompilerServices.DynamicAttribute(transformFlags);
        }

        /// <summary>
        /// Gets the raw attribute back from the general Attribute wrapper through ClrUtils.UnWrap,
        /// reversing AsAttribute.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public DynamicAttribute(VallaRel.Attribute attribute) : this(ClrUtils.UnWrap<System.Runtime.CompilerServices.DynamicAttribute>(attribute))
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator DynamicAttribute(System.Runtime.CompilerServices.DynamicAttribute dynamicAttribute)
        {
            // A null input gives a null wrapper.
            if (dynamicAttribute != null)
                return new DynamicAttribute(dynamicAttribute);
            else
                return null;
        }

        /// <summary>
        /// Returns the held instance, so converting raw to wrapper and back to raw gives the same
        /// reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator System.Runtime.CompilerServices.DynamicAttribute(DynamicAttribute dynamicAttribute)
        {
            if (dynamicAttribute != null)
                return dynamicAttribute._DynamicAttribute;
            else
                return null;
        }

        /// <summary>
        /// A new wrapper is made on every non-null call, so two conversions of one ClrObject give
        /// different references.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator DynamicAttribute(ClrObject rObject)
        {
            // The cast throws when the ClrObject holds another type.
            if (rObject != null)
                return new DynamicAttribute((System.Runtime.CompilerServices.DynamicAttribute)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Only the inner attribute is handed to ClrUtils.AsClrObject, so the ClrObject carries the
        /// raw attribute.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator ClrObject(DynamicAttribute dynamicAttribute)
        {
            if (dynamicAttribute != null)
                return ClrUtils.AsClrObject(dynamicAttribute._DynamicAttribute);
            else
                return null;
        }

        /// <summary>
        /// TransformFlags takes ID 0, so TypeId sits at 1 as in the DefaultDependencyAttribute
        /// wrapper. From there on, each member has the same ID in both wrappers, up to AsClrObject
        /// at 16.
        /// </summary>
        [DispId(0)]
        public VallaRel.Collections.Generic.GenericIList TransformFlags
        {
            // For example, with a wrapper made by the parameterless constructor, a read gives a
            // one-element list holding true.
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The raw list of flags is rewrapped as a generic list wrapper on each read, so
                // each read returns a new wrapper.
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_DynamicAttribute.TransformFlags);
            }
        }

        /// <summary>
        /// Handed out raw. TypeId_ gives the same value as a ClrObject.
        /// </summary>
        [DispId(1)]
        public object TypeId
        {
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return _DynamicAttribute.TypeId;
            }
        }

        /// <summary>
        /// TypeId in its wrapped ClrObject form.
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_
        {
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return ClrUtils.AsClrObject(_DynamicAttribute.TypeId);
            }
        }

        [DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparing, so raw and wrapped forms compare alike.
            return _DynamicAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Same result as the object overload, exposed with a typed signature and its own dispatch
        /// ID.
        /// </summary>
        [DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Equals(ClrObject obj)
        {
            return _DynamicAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the inner attribute, so the hash agrees with Equals, which also compares
        /// against the inner attribute.
        /// </summary>
        [DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override int GetHashCode()
        {
            return _DynamicAttribute.GetHashCode();
        }

        [DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Match(object obj)
        {
            return _DynamicAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Match(ClrObject obj)
        {
            return _DynamicAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool IsDefaultAttribute()
        {
            return _DynamicAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override string ToString()
        {
            return _DynamicAttribute.ToString();
        }

        /// <summary>
        /// Wraps the same inner attribute as the general Attribute wrapper, which the constructor
        /// taking VallaRel.Attribute turns back into this type.
        /// </summary>
        [DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public VallaRel.Attribute AsAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Attribute>(this._DynamicAttribute);
        }

        [DispId(11)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._DynamicAttribute);
        }

        /// <summary>
        /// Hides object.GetType to report the wrapped type.
        /// </summary>
        [DispId(12)]
        public Type GetType()
        {
            return _DynamicAttribute.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            // Must use base so the result is the wrapper type, not the wrapped one.
            return base.GetType();
        }

        /// <summary>
        /// Returns the held reference itself, not a copy.
        /// </summary>
        [DispId(14)]
        public object Unwrap()
        {
            return _DynamicAttribute;
        }

        [DispId(15)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DynamicAttribute);
        }

        /// <summary>
        /// For a non-null wrapper the result equals that of the implicit ClrObject conversion.
        /// </summary>
        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DynamicAttribute);
        }
    }
}
