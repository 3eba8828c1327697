/*
 * Lets late-bound callers use one DefaultDependencyAttribute by holding it in a single field and
 * passing each property and method call through to it. Values cross the boundary in three forms:
 * the raw attribute, this wrapper, and the ClrObject form from ClrUtils. The implicit operators
 * convert among them. Object arguments go through ClrUtils.UnwrapObject before they reach the raw
 * attribute, and object results leave through ClrUtils.Wrap or AsClrObject. The wrapper keeps
 * nothing besides the inner reference, so every call reads the attribute live.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VallaRel.Runtime.CompilerServices
{
    /// <summary>
    /// Wraps one DefaultDependencyAttribute and forwards its members under fixed dispatch IDs.
    /// </summary>
    public class DefaultDependencyAttribute : IClrObject
    {
        /// <summary>
        /// Never null-checked, so every member throws if the wrapper was built around null.
        /// </summary>
        private System.Runtime.CompilerServices.DefaultDependencyAttribute _DefaultDependencyAttribute;

        /// <summary>
        /// Stores the given reference as it is, with no copy and no null check, so every wrapper
        /// built from one attribute shares that instance.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public DefaultDependencyAttribute(System.Runtime.CompilerServices.DefaultDependencyAttribute defaultDependencyAttribute)
        {
            _DefaultDependencyAttribute = defaultDependencyAttribute;
        }

        /// <summary>
        /// Builds a fresh raw attribute from the hint. The enum value is not range-checked here, so
        /// an integer cast to LoadHint that is outside its named values reaches the raw constructor
        /// unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public DefaultDependencyAttribute(System.Runtime.CompilerServices.LoadHint loadHintArgument)
        {
            _DefaultDependencyAttribute = new System.Runtime.CompilerServices.DefaultDependencyAttribute(loadHintArgument);
        }

        /// <summary>
        /// Unwraps the general Attribute wrapper to this concrete attribute type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public DefaultDependencyAttribute(VallaRel.Attribute attribute) : this(ClrUtils.UnWrap<System.Runtime.CompilerServices.DefaultDependencyAttribute>(attribute))
        {
        }

        /// <summary>
        /// Every call makes a new wrapper, so converting one raw attribute twice gives two distinct
        /// references. This class defines no == operator, so == between those two is false, while
        /// Equals compares their inner attributes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator DefaultDependencyAttribute(System.Runtime.CompilerServices.DefaultDependencyAttribute defaultDependencyAttribute)
        {
            // A null input yields a null wrapper, so no wrapper holds a null inner attribute from
            // this path.
            if (defaultDependencyAttribute != null)
                return new DefaultDependencyAttribute(defaultDependencyAttribute);
            else
                return null;
        }

        /// <summary>
        /// Returns the stored reference, so going from raw to wrapper and back to raw gives the
        /// very same attribute instance.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator System.Runtime.CompilerServices.DefaultDependencyAttribute(DefaultDependencyAttribute defaultDependencyAttribute)
        {
            if (defaultDependencyAttribute != null)
                return defaultDependencyAttribute._DefaultDependencyAttribute;
            else
                return null;
        }

        /// <summary>
        /// Each non-null call builds a new wrapper. If unwrapping gives null, the cast of null
        /// succeeds and the result wraps null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator DefaultDependencyAttribute(ClrObject rObject)
        {
            // The cast throws when the wrapped object is of some other type.
            if (rObject != null)
                return new DefaultDependencyAttribute((System.Runtime.CompilerServices.DefaultDependencyAttribute)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// The inner attribute, not this wrapper, is what ClrUtils.AsClrObject receives.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator ClrObject(DefaultDependencyAttribute defaultDependencyAttribute)
        {
            if (defaultDependencyAttribute != null)
                return ClrUtils.AsClrObject(defaultDependencyAttribute._DefaultDependencyAttribute);
            else
                return null;
        }

        /// <summary>
        /// Dispatch IDs are fixed for late-bound callers; renumbering breaks existing clients.
        /// </summary>
        [DispId(0)]
        public System.Runtime.CompilerServices.LoadHint LoadHint
        {
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return _DefaultDependencyAttribute.LoadHint;
            }
        }

        /// <summary>
        /// Dispatch IDs are set per class. TypeId is 1 here, 2 in the DependencyAttribute wrapper
        /// and 0 in the DiscardableAttribute wrapper, so a client cannot reuse an ID across
        /// wrappers.
        /// </summary>
        [DispId(1)]
        public object TypeId
        {
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return _DefaultDependencyAttribute.TypeId;
            }
        }

        /// <summary>
        /// Same value as TypeId, returned in its wrapped ClrObject form.
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_
        {
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return ClrUtils.AsClrObject(_DefaultDependencyAttribute.TypeId);
            }
        }

        [DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper equals its raw counterpart under the
            // raw attribute's Equals.
            return _DefaultDependencyAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Gives the same result as the object overload. It lets a ClrObject argument bind to a
        /// typed overload with its own dispatch ID.
        /// </summary>
        [DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Equals(ClrObject obj)
        {
            return _DefaultDependencyAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The hash is taken from the inner attribute, so a wrapper and its raw attribute hash
        /// alike, matching how Equals treats them.
        /// </summary>
        [DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override int GetHashCode()
        {
            return _DefaultDependencyAttribute.GetHashCode();
        }

        [DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Match(object obj)
        {
            return _DefaultDependencyAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Match(ClrObject obj)
        {
            return _DefaultDependencyAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool IsDefaultAttribute()
        {
            return _DefaultDependencyAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override string ToString()
        {
            return _DefaultDependencyAttribute.ToString();
        }

        /// <summary>
        /// Wraps the same inner attribute as the general Attribute wrapper. The constructor that
        /// takes VallaRel.Attribute reverses this through ClrUtils.UnWrap, so both wrappers end up
        /// over one instance.
        /// </summary>
        [DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public VallaRel.Attribute AsAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Attribute>(this._DefaultDependencyAttribute);
        }

        [DispId(11)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._DefaultDependencyAttribute);
        }

        /// <summary>
        /// Hides object.GetType to report the wrapped type; the base form is kept in
        /// GetWrappedType.
        /// </summary>
        [DispId(12)]
        public Type GetType()
        {
            return _DefaultDependencyAttribute.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            // Must call base, otherwise the call resolves to the hiding GetType above.
            return base.GetType();
        }

        /// <summary>
        /// Hands out the stored reference itself, the same value the implicit conversion to the raw
        /// type returns for a non-null wrapper.
        /// </summary>
        [DispId(14)]
        public object Unwrap()
        {
            return _DefaultDependencyAttribute;
        }

        [DispId(15)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DefaultDependencyAttribute);
        }

        /// <summary>
        /// Unlike the implicit conversion, this has no null branch. It runs on a live wrapper and
        /// passes the inner attribute to ClrUtils.AsClrObject even when that attribute is null.
        /// </summary>
        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DefaultDependencyAttribute);
        }
    }
}
