/*
 * Steps through a framework adorner collection for VallaRel callers by holding one framework
 * enumerator and converting each Current element to the VallaRel Adorner type. An instance comes
 * from the collection holder's GetEnumerator or from the constructor that takes a collection. It
 * is used in the usual order: call MoveNext, read Current while MoveNext returns true, and call
 * Reset to go back to the start. Conversions to and from the framework and ClrObject forms map
 * null to null and otherwise create a new holder that shares the same enumerator, and with it the
 * same position.
 */
using VallaRel.Common;

namespace VallaRel.Windows.Forms.Design.Behavior
{
    public class BehaviorServiceAdornerCollectionEnumerator : IClrObject
    {
        /// <summary>
        /// Carries the position state; holders created around the same framework enumerator all
        /// advance it together, because the field stores the instance it receives.
        /// </summary>
        private System.Windows.Forms.Design.Behavior.BehaviorServiceAdornerCollectionEnumerator _BehaviorServiceAdornerCollectionEnumerator;

        public BehaviorServiceAdornerCollectionEnumerator(System.Windows.Forms.Design.Behavior.BehaviorServiceAdornerCollectionEnumerator behaviorServiceAdornerCollectionEnumerator)
        {
            _BehaviorServiceAdornerCollectionEnumerator = behaviorServiceAdornerCollectionEnumerator;
        }

        /// <summary>
        /// Starts a new enumeration over the collection, which is turned into the framework type
        /// through the collection holder's implicit conversion.
        /// </summary>
        public BehaviorServiceAdornerCollectionEnumerator(BehaviorServiceAdornerCollection mappings)
        {
            _BehaviorServiceAdornerCollectionEnumerator = new System.Windows.Forms.Design.Behavior.BehaviorServiceAdornerCollectionEnumerator((System.Windows.Forms.Design.Behavior.BehaviorServiceAdornerCollection)mappings);
        }

        #region Operators
        public static implicit operator BehaviorServiceAdornerCollectionEnumerator(System.Windows.Forms.Design.Behavior.BehaviorServiceAdornerCollectionEnumerator behaviorServiceAdornerCollectionEnumerator)
        {
            if (!ReferenceEquals(behaviorServiceAdornerCollectionEnumerator, null))
            {
                return new BehaviorServiceAdornerCollectionEnumerator(behaviorServiceAdornerCollectionEnumerator);
            }
            return null;
        }

        public static implicit operator System.Windows.Forms.Design.Behavior.BehaviorServiceAdornerCollectionEnumerator(BehaviorServiceAdornerCollectionEnumerator behaviorServiceAdornerCollectionEnumerator)
        {
            if (!ReferenceEquals(behaviorServiceAdornerCollectionEnumerator, null))
            {
                return behaviorServiceAdornerCollectionEnumerator._BehaviorServiceAdornerCollectionEnumerator;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast straight to the framework enumerator type, so any other
        /// type held by the ClrObject throws InvalidCastException.
        /// </summary>
        public static implicit operator BehaviorServiceAdornerCollectionEnumerator(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new BehaviorServiceAdornerCollectionEnumerator((System.Windows.Forms.Design.Behavior.BehaviorServiceAdornerCollectionEnumerator)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(BehaviorServiceAdornerCollectionEnumerator behaviorServiceAdornerCollectionEnumerator)
        {
            if (!ReferenceEquals(behaviorServiceAdornerCollectionEnumerator, null))
            {
                return ClrUtils.AsClrObject(behaviorServiceAdornerCollectionEnumerator._BehaviorServiceAdornerCollectionEnumerator);
            }
            return null;
        }
        #endregion

        #region Implementation
        /// <summary>
        /// Valid only after MoveNext has returned true; each read converts the framework adorner
        /// with an explicit cast to Adorner.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Adorner Current
        {
            get
            {
                return (Adorner)_BehaviorServiceAdornerCollectionEnumerator.Current;
            }
        }

        /// <summary>
        /// Returns false once the last adorner has been passed, after which Current should not be
        /// read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool MoveNext()
        {
            return _BehaviorServiceAdornerCollectionEnumerator.MoveNext();
        }

        /// <summary>
        /// Rewinds the held enumerator so that the next MoveNext moves to the first adorner again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void Reset()
        {
            _BehaviorServiceAdornerCollectionEnumerator.Reset();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _BehaviorServiceAdornerCollectionEnumerator.ToString();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            return _BehaviorServiceAdornerCollectionEnumerator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _BehaviorServiceAdornerCollectionEnumerator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return _BehaviorServiceAdornerCollectionEnumerator.GetHashCode();
        }

        /// <summary>
        /// Offers the held enumerator under the general IEnumerator type for callers that only know
        /// that interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_BehaviorServiceAdornerCollectionEnumerator);
        }

        /// <summary>
        /// Hides object.GetType, so the enumerator's framework type is reported only when the call
        /// is made through this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType()
        {
            return _BehaviorServiceAdornerCollectionEnumerator.GetType();
        }

        /// <summary>
        /// Returns this holder's own type via base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Advancing the returned instance moves the same position that this holder reads.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return _BehaviorServiceAdornerCollectionEnumerator;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BehaviorServiceAdornerCollectionEnumerator);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BehaviorServiceAdornerCollectionEnumerator);
        }
        #endregion
    }
}
