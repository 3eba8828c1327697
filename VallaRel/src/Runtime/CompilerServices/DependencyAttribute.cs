/*
 * Gives late-bound callers one DependencyAttribute, holding an assembly name and a load hint, by
 * forwarding each member to the held instance. The implicit operators move values among the raw
 * attribute, this wrapper and the ClrObject form. Members that take objects unwrap them through
 * ClrUtils.UnwrapObject first. From LoadHint onward, each dispatch ID is one higher than in the
 * DefaultDependencyAttribute wrapper, because DependentAssembly takes ID 0 ahead of it: LoadHint
 * is 1 here against 0 there, and TypeId is 2 against 1.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VallaRel.Runtime.CompilerServices
{
    /// <summary>
    /// Wraps one DependencyAttribute, whose data is an assembly name and a load hint, behind fixed
    /// dispatch IDs.
    /// </summary>
    public class DependencyAttribute : IClrObject
    {
        /// <summary>
        /// Not null-checked anywhere, so members throw when this field is null.
        /// </summary>
        private System.Runtime.CompilerServices.DependencyAttribute _DependencyAttribute;

        /// <summary>
        /// Keeps the given reference as it is, so this wrapper and any other holder of the raw
        /// attribute see one instance.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public DependencyAttribute(System.Runtime.CompilerServices.DependencyAttribute dependencyAttribute)
        {
            _DependencyAttribute = dependencyAttribute;
        }

        /// <summary>
        /// The dependent assembly name and load hint pass straight to the raw attribute
        /// constructor.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public DependencyAttribute(string dependentAssemblyArgument, System.Runtime.CompilerServices.LoadHint loadHintArgument)
        {
            // Neither argument is checked here. Whatever the raw constructor accepts for the name
            // and the hint is what DependentAssembly and LoadHint report later.
            _DependencyAttribute = new System.Runtime.CompilerServices.DependencyAttribute(dependentAssemblyArgument, loadHintArgument);
        }

        /// <summary>
        /// Accepts the general Attribute wrapper that AsAttribute hands out and gets the raw
        /// attribute back through ClrUtils.UnWrap. Going from wrapper to Attribute and back
        /// therefore ends on the same instance.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public DependencyAttribute(VallaRel.Attribute attribute) : this(ClrUtils.UnWrap<System.Runtime.CompilerServices.DependencyAttribute>(attribute))
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator DependencyAttribute(System.Runtime.CompilerServices.DependencyAttribute dependencyAttribute)
        {
            // Null in gives null out, so conversions keep null and never produce a wrapper around
            // null.
            if (dependencyAttribute != null)
                return new DependencyAttribute(dependencyAttribute);
            else
                return null;
        }

        /// <summary>
        /// Returns the held instance itself, so going from raw to wrapper and back to raw gives the
        /// same reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator System.Runtime.CompilerServices.DependencyAttribute(DependencyAttribute dependencyAttribute)
        {
            if (dependencyAttribute != null)
                return dependencyAttribute._DependencyAttribute;
            else
                return null;
        }

        /// <summary>
        /// A non-null ClrObject gives a new wrapper on every call, even when the same ClrObject is
        /// converted twice.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator DependencyAttribute(ClrObject rObject)
        {
            // The cast throws when the ClrObject holds a different type.
            if (rObject != null)
                return new DependencyAttribute((System.Runtime.CompilerServices.DependencyAttribute)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// The result carries the raw attribute rather than this wrapper, because only the inner
        /// field is passed to ClrUtils.AsClrObject.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator ClrObject(DependencyAttribute dependencyAttribute)
        {
            if (dependencyAttribute != null)
                return ClrUtils.AsClrObject(dependencyAttribute._DependencyAttribute);
            else
                return null;
        }

        /// <summary>
        /// Read from the raw attribute on each call with nothing cached, so it reports exactly the
        /// name the raw attribute was built with.
        /// </summary>
        [DispId(0)]
        public string DependentAssembly
        {
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return _DependencyAttribute.DependentAssembly;
            }
        }

        [DispId(1)]
        public System.Runtime.CompilerServices.LoadHint LoadHint
        {
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return _DependencyAttribute.LoadHint;
            }
        }

        /// <summary>
        /// Handed out raw with no wrapping. TypeId_ at the next ID gives the same value as a
        /// ClrObject.
        /// </summary>
        [DispId(2)]
        public object TypeId
        {
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return _DependencyAttribute.TypeId;
            }
        }

        /// <summary>
        /// TypeId again, returned in its wrapped ClrObject form.
        /// </summary>
        [DispId(3)]
        public ClrObject TypeId_
        {
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return ClrUtils.AsClrObject(_DependencyAttribute.TypeId);
            }
        }

        [DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override bool Equals(object obj)
        {
            // Comparison unwraps the argument so raw and wrapped forms compare alike.
            return _DependencyAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Same result as the object overload. It gives ClrObject arguments a typed overload with
        /// its own dispatch ID.
        /// </summary>
        [DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Equals(ClrObject obj)
        {
            return _DependencyAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the inner attribute, which keeps the hash consistent with Equals, since
        /// Equals also compares against the inner attribute.
        /// </summary>
        [DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override int GetHashCode()
        {
            return _DependencyAttribute.GetHashCode();
        }

        /// <summary>
        /// Like Equals, Match receives the unwrapped argument, so a wrapper and its raw attribute
        /// get the same answer.
        /// </summary>
        [DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Match(object obj)
        {
            return _DependencyAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Match(ClrObject obj)
        {
            return _DependencyAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool IsDefaultAttribute()
        {
            return _DependencyAttribute.IsDefaultAttribute();
        }

        [DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override string ToString()
        {
            return _DependencyAttribute.ToString();
        }

        /// <summary>
        /// Wraps the same inner attribute as the general Attribute wrapper, which the constructor
        /// taking VallaRel.Attribute can turn back into this type.
        /// </summary>
        [DispId(11)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public VallaRel.Attribute AsAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Attribute>(this._DependencyAttribute);
        }

        [DispId(12)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.AggressiveInlining)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._DependencyAttribute);
        }

        /// <summary>
        /// Hides object.GetType to report the wrapped type.
        /// </summary>
        [DispId(13)]
        public Type GetType()
        {
            return _DependencyAttribute.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            // The base call is required here to get the wrapper's own type.
            return base.GetType();
        }

        /// <summary>
        /// Returns the held reference itself, not a copy.
        /// </summary>
        [DispId(15)]
        public object Unwrap()
        {
            return _DependencyAttribute;
        }

        [DispId(16)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DependencyAttribute);
        }

        /// <summary>
        /// For a non-null wrapper this gives the same result as the implicit ClrObject conversion.
        /// </summary>
        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DependencyAttribute);
        }
    }
}
