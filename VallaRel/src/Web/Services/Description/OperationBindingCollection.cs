/*
 * Wraps a framework OperationBindingCollection so it can be passed through the ClrObject layer and
 * called by dispatch id, forwarding each list operation to the one inner collection. Items cross
 * the boundary by casts between the local OperationBinding type and the framework type. The
 * wrapper keeps no state of its own, so several wrappers over the same inner collection see one
 * another's changes, and equality and hashing are both taken from the inner collection.
 */
using System;

namespace VallaRel.Web.Services.Description 
{
    using VallaRel.Collections;
    using VallaRel.Common;
    using VallaRel.Collections.ObjectModel;

    /// <summary>
    /// The DispId values are the ids late-bound callers use, so they must stay stable.
    /// </summary>
    public class OperationBindingCollection : IClrObject
    {
        /// <summary>
        /// Every member reads this field directly, so a wrapper built around null throws on use.
        /// </summary>
        private System.Web.Services.Description.OperationBindingCollection _OperationBindingCollection;

        public OperationBindingCollection(System.Web.Services.Description.OperationBindingCollection operationBindingCollection)
        {
            _OperationBindingCollection = operationBindingCollection;
        }

        /// <summary>
        /// Unwraps the base-collection wrapper with ClrUtils.UnWrap and forwards the result to the
        /// first constructor, sharing it without copying.
        /// </summary>
        public OperationBindingCollection(ServiceDescriptionBaseCollection servicedescriptionbasecollection) : 
            this(ClrUtils.UnWrap<System.Web.Services.Description.OperationBindingCollection>(servicedescriptionbasecollection))
        {
        }


        /// <summary>
        /// Null in gives null out, instead of a wrapper around null.
        /// </summary>
        public static implicit operator OperationBindingCollection(System.Web.Services.Description.OperationBindingCollection operationBindingCollection)
        {
            if (operationBindingCollection != null)
            {
                return new OperationBindingCollection(operationBindingCollection);
            }
            return null;
        }

        /// <summary>
        /// Returns the inner collection itself, so changes made through the result are visible
        /// here.
        /// </summary>
        public static implicit operator System.Web.Services.Description.OperationBindingCollection(OperationBindingCollection operationBindingCollection)
        {
            if (operationBindingCollection != null)
            {
                return operationBindingCollection._OperationBindingCollection;
            }
            return null;
        }

        /// <summary>
        /// Unwraps the object and casts it, so a ClrObject holding anything other than an
        /// OperationBindingCollection throws InvalidCastException.
        /// </summary>
        public static implicit operator OperationBindingCollection(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new OperationBindingCollection((System.Web.Services.Description.OperationBindingCollection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Wraps the inner framework collection, not this wrapper object.
        /// </summary>
        public static implicit operator ClrObject(OperationBindingCollection operationBindingCollection)
        {
            if (operationBindingCollection != null)
            {
                return ClrUtils.AsClrObject(operationBindingCollection._OperationBindingCollection);
            }
            return null;
        }

        /// <summary>
        /// The getter converts the stored framework item to the local type and the setter converts
        /// back; the inner collection does the bounds check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public OperationBinding this[int index] 
        { 
            get
            {
                return (OperationBinding)_OperationBindingCollection[index];
            }
            set
            {
                _OperationBindingCollection[index] = (System.Web.Services.Description.OperationBinding)value;
            }
        }

        /// <summary>
        /// Capacity is storage reserved in the inner collection; Count is the number of items
        /// actually held.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int Capacity 
        {
            get
            {
                return _OperationBindingCollection.Capacity;
            }
            set
            {
                _OperationBindingCollection.Capacity = value;
            }
        }
 
        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get
            {
                return _OperationBindingCollection.Count;
            }
        }

        /// <summary>
        /// Returns the index where the item was placed, taken from the inner collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int Add(OperationBinding bindingOperation)
        {
            return _OperationBindingCollection.Add((System.Web.Services.Description.OperationBinding)bindingOperation);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void Insert(int index, OperationBinding bindingOperation)
        {
            _OperationBindingCollection.Insert(index, (System.Web.Services.Description.OperationBinding)bindingOperation);
        }
 
        /// <summary>
        /// Returns -1 when the converted item is not present.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int IndexOf(OperationBinding bindingOperation)
        {
            return _OperationBindingCollection.IndexOf((System.Web.Services.Description.OperationBinding)bindingOperation);
        }
 
        [System.Runtime.InteropServices.DispId(6)]
        public bool Contains(OperationBinding bindingOperation)
        {
            return _OperationBindingCollection.Contains((System.Web.Services.Description.OperationBinding)bindingOperation);
        }
 
        [System.Runtime.InteropServices.DispId(7)]
        public void Remove(OperationBinding bindingOperation)
        {
            _OperationBindingCollection.Remove((System.Web.Services.Description.OperationBinding)bindingOperation);
        }

        /// <summary>
        /// The wrapper array is converted to a framework OperationBinding[] and the items are
        /// copied into it starting at index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void CopyTo(OperationBindingArray array, int index)
        {
            _OperationBindingCollection.CopyTo((System.Web.Services.Description.OperationBinding[])array, index);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void Clear()
        {
            _OperationBindingCollection.Clear();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void RemoveAt(int index)
        {
            _OperationBindingCollection.RemoveAt(index);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IEnumerator GetEnumerator()
        {
            return _OperationBindingCollection.GetEnumerator().Wrap<IEnumerator>();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _OperationBindingCollection.ToString(); 
        }

        /// <summary>
        /// obj is unwrapped first, so the comparison is made against the underlying object rather
        /// than a wrapper around it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            return _OperationBindingCollection.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _OperationBindingCollection.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Hashing is delegated like Equals, so wrappers over the same inner collection hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return _OperationBindingCollection.GetHashCode(); 
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ServiceDescriptionBaseCollection AsServiceDescriptionBaseCollection()
        {
            return _OperationBindingCollection.Wrap<ServiceDescriptionBaseCollection>();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public IList AsIList()
        {
            return _OperationBindingCollection.Wrap<IList>();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ICollection AsICollection()
        {
            return _OperationBindingCollection.Wrap<ICollection>();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public IEnumerable AsIEnumerable()
        {
            return _OperationBindingCollection.Wrap<IEnumerable>();
        }

        /// <summary>
        /// Reports the inner collection's type, while GetWrappedType reports this wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public new Type GetType()
        {
            return (Type)_OperationBindingCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType(); 
        }

        [System.Runtime.InteropServices.DispId(22)]
        public object Unwrap()
        {
            return _OperationBindingCollection; 
        }

        [System.Runtime.InteropServices.DispId(23)]
        public IntPtr AsPointer()
        {
            return _OperationBindingCollection.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject AsClrObject() 
        {
            return _OperationBindingCollection.AsClrObject(); 
        }
    }
}
