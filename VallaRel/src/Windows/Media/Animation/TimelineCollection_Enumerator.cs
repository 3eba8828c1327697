/*
 * Holds a copy of WPF's TimelineCollection enumerator struct in a mutable field and forwards
 * MoveNext, Reset and Current to it, so the enumeration position lives inside this wrapper object.
 * The conversions and As* members box the struct, which copies its current position: stepping such
 * a copy does not move this wrapper, and stepping the wrapper does not move the copy. Equality,
 * hashing and type queries go to the struct, while GetWrappedType reports the wrapper's own type.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Windows.Media.Animation;
using System;
using System.Runtime.InteropServices;
using System.Windows.Media.Animation;

namespace VallaRel.Windows.Media.Animation
{
    public class TimelineCollection_Enumerator : IClrObject
    {
        /// <summary>
        /// The field is not readonly, so MoveNext and Reset mutate this stored copy rather than a
        /// temporary.
        /// </summary>
        private System.Windows.Media.Animation.TimelineCollection.Enumerator _Enumerator;

        public TimelineCollection_Enumerator(System.Windows.Media.Animation.TimelineCollection.Enumerator timelineCollection_Enumerator)
        {
            // Assigning the struct copies it, so the caller's own enumerator variable and this
            // wrapper advance independently afterward.
            this._Enumerator = timelineCollection_Enumerator;
        }

        #region Casting

        /// <summary>
        /// Converts a TimelineCollection.Enumerator to its wrapper
        /// </summary>
        public static implicit operator TimelineCollection_Enumerator(System.Windows.Media.Animation.TimelineCollection.Enumerator timelineCollection_Enumerator)
        {
            return new TimelineCollection_Enumerator(timelineCollection_Enumerator);
        }
        /// <summary>
        /// A null wrapper converts to the struct's default value instead of throwing; otherwise the
        /// result is a copy taken at the wrapper's current position.
        /// </summary>
        public static implicit operator System.Windows.Media.Animation.TimelineCollection.Enumerator(TimelineCollection_Enumerator timelineCollection_Enumerator)
        {
            if (timelineCollection_Enumerator != null)
            {
                return timelineCollection_Enumerator._Enumerator;
            }
            return default(System.Windows.Media.Animation.TimelineCollection.Enumerator);
        }

        public static implicit operator TimelineCollection_Enumerator(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped object must be a boxed TimelineCollection enumerator; anything
                // else fails the unboxing cast with InvalidCastException.
                return new TimelineCollection_Enumerator((System.Windows.Media.Animation.TimelineCollection.Enumerator)ClrUtils.UnwrapObject(rObject));
            }
            return (TimelineCollection_Enumerator)null;
        }

        public static implicit operator ClrObject(TimelineCollection_Enumerator timelineCollection_Enumerator)
        {
            if (timelineCollection_Enumerator != null)
            {
                // Boxing snapshots the current position, so the returned object moves separately
                // from this wrapper.
                return ClrUtils.AsClrObject((object)timelineCollection_Enumerator._Enumerator);
            }
            return (ClrObject)null;
        }
        
        #endregion //Casting Operators

        #region Implementation Properties

        [DispId(0)]
        public Timeline Current { get { return (Timeline)_Enumerator.Current; } }

        #endregion

        #region Implementation Functions

        [DispId(1)]
        public bool MoveNext()
        {
            // Advances the field itself, so successive calls on the same wrapper walk through the
            // collection.
            return _Enumerator.MoveNext();
        }

        [DispId(2)]
        public void Reset()
        {
            _Enumerator.Reset();
        }

        #endregion

        #region IClrObject Members

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // ValueType equality compares the struct's fields and returns false unless the other
            // side unwraps to an enumerator of the same type.
            return _Enumerator.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _Enumerator.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public override int GetHashCode()
        {
            return _Enumerator.GetHashCode();
        }
        [DispId(6)]
        public override string ToString()
        {
            return ((System.Windows.Media.Animation.TimelineCollection.Enumerator)_Enumerator).ToString();
        }

        [DispId(7)]
        public ValueType AsValueType()
        {
            // Each As* call boxes a fresh copy of the current position.
            return ClrUtils.Wrap<ValueType>((object)_Enumerator);
        }

        [DispId(8)]
        public IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>((object)_Enumerator);
        }

        [DispId(9)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>((object)_Enumerator);
        }

		#endregion
		
		#region Implementation Properties
		[DispId(10)]
		public Type GetType()
		{
			// Reports the struct's type, while GetWrappedType reports this wrapper class.
			return ((System.Windows.Media.Animation.TimelineCollection.Enumerator)_Enumerator).GetType();
		}
		[DispId(11)]
		public Type GetWrappedType()
		{
            return base.GetType();
		}
		[DispId(12)]
		public Object Unwrap()
		{
            return _Enumerator;
		}
		[DispId(13)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Enumerator);
		}
		[DispId(14)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Enumerator);
		}
		#endregion

	}
}
