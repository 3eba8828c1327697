/*
 * Wraps the WPF RepeatBehavior struct, which says how many times or for how long a timeline
 * repeats, in a class with fixed COM dispatch ids so it can be handed around by reference.
 * Implicit operators move values between the wrapper, the raw struct and ClrObject handles.
 * Because the struct is a value type, each wrapper keeps its own copy. Read members forward to
 * that copy, and the As and Unwrap members hand it back out in other forms.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows.Media.Animation;

namespace VallaRel.Windows.Media.Animation
{
    public class RepeatBehavior : IClrObject
    {

        /// <summary>
        /// Held by value and set only in the constructors, so a wrapper's repeat behavior never
        /// changes after it is built.
        /// </summary>
        private System.Windows.Media.Animation.RepeatBehavior _RepeatBehavior;

        public RepeatBehavior(System.Windows.Media.Animation.RepeatBehavior repeatBehavior)
        {
            _RepeatBehavior = repeatBehavior;
        }

        /// <summary>
        /// A count such as 2.5 plays the timeline two and a half times; the framework constructor
        /// rejects negative, NaN or infinite counts.
        /// </summary>
        public RepeatBehavior(double count)
        {
            _RepeatBehavior = new System.Windows.Media.Animation.RepeatBehavior(count);
        }

        /// <summary>
        /// The framework constructor rejects a negative duration.
        /// </summary>
        public RepeatBehavior(TimeSpan duration)
        {
            _RepeatBehavior = new System.Windows.Media.Animation.RepeatBehavior(duration);
        }

        public static implicit operator RepeatBehavior(System.Windows.Media.Animation.RepeatBehavior repeatBehavior)
        {
            return new RepeatBehavior(repeatBehavior);
        }

        /// <summary>
        /// A null wrapper yields the struct's default value instead of throwing, so assigning null
        /// through this conversion quietly stores that default.
        /// </summary>
        public static implicit operator System.Windows.Media.Animation.RepeatBehavior(RepeatBehavior repeatBehavior)
        {
            if (repeatBehavior != null)
                return repeatBehavior._RepeatBehavior;
            else
                return default;
        }

        /// <summary>
        /// The unwrapped object is cast straight to the struct, so a handle to any other type
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator RepeatBehavior(ClrObject rObject)
        {
            if (rObject != null)
                return new RepeatBehavior((System.Windows.Media.Animation.RepeatBehavior)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(RepeatBehavior repeatBehavior)
        {
            if (repeatBehavior != null)
                return ClrUtils.AsClrObject(repeatBehavior._RepeatBehavior);
            else
                return null;
        }

        /// <summary>
        /// HasCount and HasDuration tell which form the struct holds; reading Count or Duration
        /// when the struct holds the other form throws in the framework.
        /// </summary>
        [DispId(0)]
        public bool HasCount
        {
            get
            {
                return _RepeatBehavior.HasCount;
            }
        }

        [DispId(1)]
        public bool HasDuration
        {
            get
            {
                return _RepeatBehavior.HasDuration;
            }
        }

        [DispId(2)]
        public double Count
        {
            get
            {
                return _RepeatBehavior.Count;
            }
        }

        [DispId(3)]
        public TimeSpan Duration
        {
            get
            {
                return _RepeatBehavior.Duration;
            }
        }

        [DispId(4)]
        public override Boolean Equals(Object value)
        {
            return _RepeatBehavior.Equals(ClrUtils.UnwrapObject(value));
        }

        [DispId(5)]
        public Boolean Equals(ClrObject value)
        {
            return _RepeatBehavior.Equals(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The wrapper argument goes through the implicit conversion to the WPF struct, so the
        /// struct-to-struct comparison is used and a null argument is compared as the default
        /// value.
        /// </summary>
        [DispId(6)]
        public Boolean Equals(RepeatBehavior repeatBehavior)
        {
            return _RepeatBehavior.Equals(repeatBehavior);
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _RepeatBehavior.GetHashCode();
        }

        [DispId(8)]
        public override String ToString()
        {
            return _RepeatBehavior.ToString();
        }

        [DispId(9)]
        public String ToString(IFormatProvider formatProvider)
        {
            return _RepeatBehavior.ToString(ClrUtils.UnWrap<System.IFormatProvider>(formatProvider));
        }

        [DispId(10)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_RepeatBehavior);
        }

        [DispId(11)]
        public IFormattable AsIFormattable()
        {
            return ClrUtils.Wrap<IFormattable>(_RepeatBehavior);
        }
		/// <summary>
		/// Returns the wrapped struct's type and hides object.GetType; GetWrappedType below returns
		/// this wrapper class's own type instead.
		/// </summary>
		[DispId(12)]
		public Type GetType()
        {
            return _RepeatBehavior.GetType();
        }
		[DispId(13)]
		public Type GetWrappedType()
        {
            return base.GetType();
        }

		/// <summary>
		/// Returns a boxed copy of the struct, so nothing done to the result reaches this wrapper.
		/// </summary>
		[DispId(14)]
		public object Unwrap()
        {
            return _RepeatBehavior;
        }

		[DispId(15)]
		public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_RepeatBehavior);
        }

		[DispId(16)]
		public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_RepeatBehavior);
        }
    }
}
