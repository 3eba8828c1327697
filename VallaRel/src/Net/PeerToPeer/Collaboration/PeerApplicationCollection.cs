/*
 * Wraps a System.Net PeerApplicationCollection held in one field and forwards list operations to
 * it, converting between this namespace's PeerApplication and the System.Net element type wherever
 * elements cross. Wrappers are built from the raw collection, from a GenericCollection wrapper or
 * from a ClrObject. Unwrap hands back the same collection instance, so changes made through either
 * side are shared.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Net.PeerToPeer.Collaboration
{
    public class PeerApplicationCollection : IClrObject
    {
        #region Private fields
        private System.Net.PeerToPeer.Collaboration.PeerApplicationCollection _PeerApplicationCollection;
        #endregion

        #region Object Constructors
        public PeerApplicationCollection(System.Net.PeerToPeer.Collaboration.PeerApplicationCollection peerApplicationCollection)
        {
            this._PeerApplicationCollection = peerApplicationCollection;
        }

        public PeerApplicationCollection(VallaRel.Collections.ObjectModel.GenericCollection collection) : this(collection.UnWrap<System.Net.PeerToPeer.Collaboration.PeerApplicationCollection>()) { }
        #endregion

        #region IL Object Casting Methods
        public static implicit operator PeerApplicationCollection(System.Net.PeerToPeer.Collaboration.PeerApplicationCollection peerApplicationCollection)
        {
            if(peerApplicationCollection != null)
            {
                return new PeerApplicationCollection(peerApplicationCollection);
            }
            return null;
        }

        public static implicit operator System.Net.PeerToPeer.Collaboration.PeerApplicationCollection(PeerApplicationCollection peerApplicationCollection)
        {

            if(peerApplicationCollection != null)
            {
                return peerApplicationCollection._PeerApplicationCollection;
            }
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds something other than a
        /// PeerApplicationCollection.
        /// </summary>
        public static implicit operator PeerApplicationCollection(ClrObject rObject)
        {
            if(rObject != null)
            {
                return new PeerApplicationCollection((System.Net.PeerToPeer.Collaboration.PeerApplicationCollection)rObject.UnwrapObject());

            }
            return null;
        }

        /// <summary>
        /// Unlike PeerApplicationArray, this wraps the inner collection itself, so converting back
        /// builds a fresh wrapper over that same collection.
        /// </summary>
        public static implicit operator ClrObject(PeerApplicationCollection peerApplicationCollection)
        {

            if(peerApplicationCollection != null)
            {
                return peerApplicationCollection._PeerApplicationCollection.AsClrObject();
            }
            return null;
        }
        #endregion /IL Object Casting Methods

        #region Public Properties
        [DispId(0)]
        public Int32 Count
        {
            get
            {
                return _PeerApplicationCollection.Count;

            }
        }

        [DispId(1)]
        public PeerApplication this[Int32 index]
        {

            get
            {
                return (PeerApplication)_PeerApplicationCollection[index];

            }
            // The assigned wrapper is converted to the System.Net element before it is stored;
            // index must lie in 0..Count-1.
            set
            {
                _PeerApplicationCollection[index] = value;

            }
        }
        #endregion

        #region Public Methods
        [DispId(2)]
        public override string ToString()
        {
            return _PeerApplicationCollection.ToString();
        }

        [DispId(3)]
        public void Add(PeerApplication item)
        {
            _PeerApplicationCollection.Add(item);
        }

        [DispId(4)]
        public void Clear()
        {
            _PeerApplicationCollection.Clear();
        }

        /// <summary>
        /// The implicit conversion hands over the PeerApplicationArray's own backing array, so the
        /// copied elements land directly in that wrapper. The array needs Count free slots from
        /// index, and a null wrapper becomes a null array.
        /// </summary>
        [DispId(5)]
        public void CopyTo(PeerApplicationArray array, Int32 index)
        {
            _PeerApplicationCollection.CopyTo(array, index);
        }

        [DispId(6)]
        public Boolean Contains(PeerApplication item)
        {
            return _PeerApplicationCollection.Contains(item);
        }

        [DispId(7)]
        public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
        {
            return _PeerApplicationCollection.GetEnumerator().Wrap<VallaRel.Collections.Generic.GenericIEnumerator>();
        }

        [DispId(8)]
        public Int32 IndexOf(PeerApplication item)
        {
            return _PeerApplicationCollection.IndexOf(item);
        }

        [DispId(9)]
        public void Insert(Int32 index, PeerApplication item)
        {
            _PeerApplicationCollection.Insert(index, item);
        }

        /// <summary>
        /// Returns false when the item is absent; only the first equal item is removed.
        /// </summary>
        [DispId(10)]
        public Boolean Remove(PeerApplication item)
        {
            return _PeerApplicationCollection.Remove(item);
        }

        [DispId(11)]
        public void RemoveAt(Int32 index)
        {
            _PeerApplicationCollection.RemoveAt(index);
        }

        /// <summary>
        /// Compares the wrapped collection with the unwrapped argument, so two wrappers over one
        /// collection instance compare equal; GetHashCode forwards the same way to stay consistent
        /// with this.
        /// </summary>
        [DispId(12)]
        public override bool Equals(Object obj)
        {
            return _PeerApplicationCollection.Equals(obj.UnwrapObject());
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _PeerApplicationCollection.Equals(obj.UnwrapObject());
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            return _PeerApplicationCollection.GetHashCode();
        }
        [DispId(15)]
        public VallaRel.Collections.ObjectModel.GenericCollection AsGenericCollection()
        {
            return _PeerApplicationCollection.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>();
        }

        [DispId(16)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return _PeerApplicationCollection.Wrap<VallaRel.Collections.IEnumerable>();
        }

        [DispId(17)]
        public VallaRel.Collections.IList AsIList()
        {
            return _PeerApplicationCollection.Wrap<VallaRel.Collections.IList>();
        }

        [DispId(18)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _PeerApplicationCollection.Wrap<VallaRel.Collections.ICollection>();
        }

        #endregion /Public Methods

        #region IClrObject Methods
        [DispId(19)]
        public Type GetType()
        {
            return _PeerApplicationCollection.GetType();
        }

        /// <summary>
        /// Reports the wrapper's own type, while GetType above reports the wrapped collection's
        /// type.
        /// </summary>
        [DispId(20)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(21)]
        public Object Unwrap()
        {
            return this._PeerApplicationCollection;
        }

        [DispId(22)]
        public IntPtr AsPointer()
        {
            return _PeerApplicationCollection.AsPointer();
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return _PeerApplicationCollection.AsClrObject();
        }
        #endregion /IClrObject Methods
    }
}
