/*
 * Wraps a WPF TriggerActionCollection so it can be passed around as a ClrObject and reached
 * through fixed dispatch IDs. A wrapper holds one underlying collection, and every member forwards
 * to it, converting between this library's TriggerAction and TriggerActionArray types and the WPF
 * ones at each call. Implicit operators move values between the wrapper, the raw WPF collection
 * and ClrObject, mapping null to null in each direction. Collection state lives only in the
 * wrapped instance, so any wrappers around the same collection see the same contents.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace VallaRel.Windows
{
    public class TriggerActionCollection : IClrObject
    {
        #region Member Variables
        /// <summary>
        /// The WPF collection that all members read and change; it is set once by a constructor and
        /// never reassigned.
        /// </summary>
        System.Windows.TriggerActionCollection _TriggerActionCollection;
        #endregion Member Variables

        #region Constructors
        /// <summary>
        /// Keeps a reference to the caller's collection rather than copying it, so changes made
        /// through the wrapper show up in that collection and the other way round.
        /// </summary>
        public TriggerActionCollection(System.Windows.TriggerActionCollection triggerActionCollection)
        {
            _TriggerActionCollection = triggerActionCollection;
        }
		
		public TriggerActionCollection()
		{
			_TriggerActionCollection = new System.Windows.TriggerActionCollection();
		}
		
		/// <summary>
		/// initialSize only sets the starting capacity of the new WPF collection; Count still
		/// starts at zero.
		/// </summary>
		public TriggerActionCollection(int initialSize)
		{
			_TriggerActionCollection = new System.Windows.TriggerActionCollection(initialSize);	
		}		
        #endregion Constructors

        #region Operators
        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same collection twice gives two
        /// wrapper objects over one shared collection.
        /// </summary>
        public static implicit operator TriggerActionCollection(System.Windows.TriggerActionCollection triggerActionCollection)
        {
            if (triggerActionCollection == null)
                return null;
            return new TriggerActionCollection(triggerActionCollection);
        }

        /// <summary>
        /// Returns the held instance itself, not a copy, so the result and the wrapper stay in
        /// step.
        /// </summary>
        public static implicit operator System.Windows.TriggerActionCollection(TriggerActionCollection triggerActionCollection)
        {
            if (triggerActionCollection == null)
                return null;
            return triggerActionCollection._TriggerActionCollection;
        }

        /// <summary>
        /// The unwrapped object is cast to the WPF collection type, so a ClrObject holding anything
        /// else makes this cast throw InvalidCastException.
        /// </summary>
        public static implicit operator TriggerActionCollection(ClrObject rObject)
        {
            if (rObject == null)
                return null;
            return new TriggerActionCollection((System.Windows.TriggerActionCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(TriggerActionCollection triggerActionCollection)
        {
            if (triggerActionCollection == null)
                return null;
            return VallaRel.Common.ClrUtils.AsClrObject(triggerActionCollection._TriggerActionCollection);
        }

        #endregion Operators

        #region Properties
        /// <summary>
        /// Fixed DispIdAttribute values give late-bound COM callers stable member IDs, so
        /// renumbering or reusing one would break callers bound to the old IDs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public int Count { get { return _TriggerActionCollection.Count; } }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool IsReadOnly { get { return _TriggerActionCollection.IsReadOnly; } }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public Windows.TriggerAction this[int index]
        {
            // Both accessors convert at the boundary: get turns the stored WPF action into this
            // library's TriggerAction, and set converts back before storing; index bounds are
            // checked by the WPF collection.
            get { return (Windows.TriggerAction)_TriggerActionCollection[index]; }
            set { _TriggerActionCollection[index] = (System.Windows.TriggerAction)value; }
        }
        #endregion Properties

        #region Methods
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Clear()
        {
            _TriggerActionCollection.Clear();
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public void RemoveAt(int index)
        {
            _TriggerActionCollection.RemoveAt(index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public void Add(Windows.TriggerAction value)
        {
            // The value is converted to the WPF action type first, and the WPF collection then
            // applies its own rules to the item being added.
            _TriggerActionCollection.Add((System.Windows.TriggerAction)value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool Contains(Windows.TriggerAction value)
        {
            return _TriggerActionCollection.Contains((System.Windows.TriggerAction)value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public void CopyTo(TriggerActionArray array, int index)
        {
            // The array wrapper is converted to a raw WPF TriggerAction array, and index is the
            // position in that array where the first item is written.
            _TriggerActionCollection.CopyTo((System.Windows.TriggerAction[])array, index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public int IndexOf(Windows.TriggerAction value)
        {
            return _TriggerActionCollection.IndexOf((System.Windows.TriggerAction)value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public void Insert(int index, Windows.TriggerAction value)
        {
            _TriggerActionCollection.Insert(index, (System.Windows.TriggerAction)value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public bool Remove(Windows.TriggerAction value)
        {
            return _TriggerActionCollection.Remove((System.Windows.TriggerAction)value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
        {
            // The WPF enumerator is wrapped so late-bound callers can walk the collection through
            // the generic enumerator type.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_TriggerActionCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public override string ToString()
        {
            return _TriggerActionCollection.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparing, so a wrapper and the raw collection it
            // holds are both compared against the underlying collection, not against this wrapper
            // object.
            return _TriggerActionCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public bool Equals(ClrObject obj)
        {
            return _TriggerActionCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public override int GetHashCode()
        {
            // Hashes the wrapped collection, consistent with the Equals overloads, which also
            // compare the wrapped collection.
            return _TriggerActionCollection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_TriggerActionCollection);
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_TriggerActionCollection);
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_TriggerActionCollection);
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public new Type GetType()
        {
            // Hides object.GetType, so callers get the type of the wrapped WPF collection instead
            // of this wrapper's type.
            return (Type)_TriggerActionCollection.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public Type GetWrappedType()
        {
            // base.GetType skips the hiding GetType above and returns this wrapper class's own
            // type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public object Unwrap()
        {
            // Gives out the live underlying collection, so changes made through it are seen by
            // this wrapper.
            return _TriggerActionCollection;
        }
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_TriggerActionCollection);
        }

        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public ClrObject AsClrObject()
        {
            // Works from the underlying collection, not from this wrapper, just as the implicit
            // ClrObject operator does.
            return VallaRel.Common.ClrUtils.AsClrObject(_TriggerActionCollection);
        }
        #endregion Methods
    }
}
