/*
 * Wraps a WPF DependencyPropertyKey so COM dispatch callers, through DispId-numbered members, and
 * the rest of the library, through IClrObject, can use it. Implicit conversions link the wrapper,
 * the raw key and ClrObject, and the three that take a wrapper or a raw key turn null into null.
 * Every member forwards to the one held key after converting its arguments to their WPF types.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace VallaRel.Windows
{
    public class DependencyPropertyKey : IClrObject
    {
        private System.Windows.DependencyPropertyKey _DependencyPropertyKey;

        public DependencyPropertyKey(System.Windows.DependencyPropertyKey dependencyPropertyKey)
        {
            _DependencyPropertyKey = dependencyPropertyKey;
        }

        public static implicit operator DependencyPropertyKey(System.Windows.DependencyPropertyKey dependencyPropertyKey)
        {
            if (dependencyPropertyKey == null) return null;

            return new DependencyPropertyKey(dependencyPropertyKey);
        }

        public static implicit operator System.Windows.DependencyPropertyKey(DependencyPropertyKey dependencyPropertyKey)
        {
            if (dependencyPropertyKey == null) return null;

            return dependencyPropertyKey._DependencyPropertyKey;
        }

        public static implicit operator DependencyPropertyKey(ClrObject rObject)
        {
            if (rObject == (ClrObject)null) return null;

            // The cast throws InvalidCastException when the unwrapped object is of another type.
            // An unwrapped null passes the cast and produces a wrapper around null, whose
            // forwarding members then throw NullReferenceException.
            return new DependencyPropertyKey((System.Windows.DependencyPropertyKey)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DependencyPropertyKey dependencyPropertyKey)
        {
            if (dependencyPropertyKey == null) return null;

            return VallaRel.Common.ClrUtils.AsClrObject(dependencyPropertyKey._DependencyPropertyKey);
        }

        /// <summary>
        /// DispIds count up from 0 in declaration order within this class. A new member needs an
        /// unused number so dispatch callers keep resolving the existing ones.
        /// </summary>
        [DispId(0)]
        public DependencyProperty DependencyProperty
        {
            get
            {
                // Casts WPF's DependencyProperty to the library's DependencyProperty type, relying
                // on a conversion that type defines.
                return (DependencyProperty)_DependencyPropertyKey.DependencyProperty;
            }
        }

        [DispId(1)]
        public void OverrideMetadata(Type forType, PropertyMetadata typeMetadata)
        {
            _DependencyPropertyKey.OverrideMetadata((System.Type)forType, (System.Windows.PropertyMetadata)typeMetadata);
        }

        [DispId(2)]
        public override string ToString()
        {
            return _DependencyPropertyKey.ToString();
        }

        /// <summary>
        /// Equality and the hash code both come from the wrapped key, so the two stay consistent.
        /// obj goes through ClrUtils.UnwrapObject before the comparison.
        /// </summary>
        [DispId(3)]
        public override bool Equals(System.Object obj)
        {
            return _DependencyPropertyKey.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _DependencyPropertyKey.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _DependencyPropertyKey.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped key's runtime type. GetWrappedType, by
        /// contrast, returns the wrapper class's own type through base.GetType.
        /// </summary>
        [DispId(6)]
        public new Type GetType()
        {
            return _DependencyPropertyKey.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(8)]
        public System.Object Unwrap()
        {
            return _DependencyPropertyKey;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DependencyPropertyKey);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DependencyPropertyKey);
        }

    }
}
