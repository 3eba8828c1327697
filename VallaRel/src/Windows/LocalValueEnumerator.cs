/*
 * Wraps WPF's LocalValueEnumerator, a struct that walks the locally set values of a dependency
 * object, so dispatch callers can step through it and read each LocalValueEntry. The struct lives
 * by value in the wrapper's field, so MoveNext and Reset change that field. Any conversion or
 * Unwrap that hands the struct out passes a copy whose position no longer follows the wrapper.
 * Implicit conversions link the wrapper, the raw struct and ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace VallaRel.Windows
{
    public class LocalValueEnumerator : IClrObject
    {
        private System.Windows.LocalValueEnumerator _LocalValueEnumerator;

        public LocalValueEnumerator(System.Windows.LocalValueEnumerator localValueEnumerator)
        {
            _LocalValueEnumerator = localValueEnumerator;
        }

        public static implicit operator LocalValueEnumerator(System.Windows.LocalValueEnumerator localValueEnumerator)
        {
            // There is no null check because the source is a struct and cannot be null, so every
            // conversion yields a new wrapper.
            return new LocalValueEnumerator(localValueEnumerator);
        }

        public static implicit operator System.Windows.LocalValueEnumerator(LocalValueEnumerator localValueEnumerator)
        {
            // A null wrapper maps to default(LocalValueEnumerator), the struct's zero value,
            // because a struct cannot be null.
            if (localValueEnumerator == null) return default(System.Windows.LocalValueEnumerator);

            return localValueEnumerator._LocalValueEnumerator;
        }

        public static implicit operator LocalValueEnumerator(ClrObject rObject)
        {
            if (rObject == (ClrObject)null) return null;

            // The unboxing cast throws NullReferenceException when the unwrapped object is null
            // and InvalidCastException when it is a different type.
            return new LocalValueEnumerator((System.Windows.LocalValueEnumerator)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(LocalValueEnumerator localValueEnumerator)
        {
            if (localValueEnumerator == null) return null;

            return VallaRel.Common.ClrUtils.AsClrObject(localValueEnumerator._LocalValueEnumerator);
        }

        /// <summary>
        /// Follows the IEnumerator order: read Current only after MoveNext has returned true. Reset
        /// returns the position to before the first entry.
        /// </summary>
        [DispId(0)]
        public LocalValueEntry Current
        {
            get
            {
                return _LocalValueEnumerator.Current;
            }
        }

        [DispId(1)]
        public int Count
        {
            get
            {
                return _LocalValueEnumerator.Count;
            }
        }

        [DispId(2)]
        public override int GetHashCode()
        {
            return _LocalValueEnumerator.GetHashCode();
        }

        [DispId(3)]
        public override bool Equals(System.Object obj)
        {
            return _LocalValueEnumerator.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _LocalValueEnumerator.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public System.Boolean MoveNext()
        {
            return _LocalValueEnumerator.MoveNext();
        }

        [DispId(6)]
        public void Reset()
        {
            _LocalValueEnumerator.Reset();
        }

        [DispId(7)]
        public override string ToString()
        {
            return _LocalValueEnumerator.ToString();
        }

        [DispId(8)]
        public ValueType AsValueType()
        {
            return VallaRel.Common.ClrUtils.Wrap<ValueType>(_LocalValueEnumerator);
        }

        [DispId(9)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_LocalValueEnumerator);
        }

        [DispId(10)]
        public new Type GetType()
        {
            return _LocalValueEnumerator.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returning the field as System.Object boxes a copy, so advancing the result leaves this
        /// wrapper's position unchanged.
        /// </summary>
        [DispId(12)]
        public System.Object Unwrap()
        {
            return _LocalValueEnumerator;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_LocalValueEnumerator);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_LocalValueEnumerator);
        }

    }
}
