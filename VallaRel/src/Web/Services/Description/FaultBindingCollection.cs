/*
 * Wraps a framework System.Web.Services.Description.FaultBindingCollection in a VallaRel type that
 * implements IClrObject. The framework collection is held in one private field, and every member
 * forwards to it. Implicit operators convert between the wrapper, the framework collection and
 * ClrObject, and each maps null to null. GetEnumerator and the As methods pass the held
 * collection, or its enumerator, to ClrUtils.Wrap so it can be seen as other VallaRel types.
 * DispId attributes give each public member a fixed number for COM dispatch.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Web.Services.Configuration;
using System.Web.Services.Description;
using System.Collections;
using System.Xml.Schema;
using System.Xml.Serialization;
using VallaRel.Common;

namespace VallaRel.Web.Services.Description
{
    public class FaultBindingCollection : IClrObject
    {
        /// <summary>
        /// The wrapper's only state. No member checks it for null, so a wrapper built around null
        /// throws NullReferenceException the first time it is used.
        /// </summary>
        private System.Web.Services.Description.FaultBindingCollection _FaultBindingCollection;

        //
        // Constructors
        //
        public FaultBindingCollection(System.Web.Services.Description.FaultBindingCollection faultBindingCollection)
        {
            // Stores the given reference as is, so changes made through this wrapper act on the
            // caller's framework collection.
            _FaultBindingCollection = faultBindingCollection;
        }

        /// <summary>
        /// ClrUtils.UnWrap pulls the framework collection out of the base-collection wrapper, and
        /// this constructor then chains to the one that stores the reference.
        /// </summary>
        public FaultBindingCollection(ServiceDescriptionBaseCollection servicedescriptionbasecollection) : this(ClrUtils.UnWrap<System.Web.Services.Description.FaultBindingCollection>(servicedescriptionbasecollection))
        {
        }

        //
        // Operators
        //
        public static implicit operator FaultBindingCollection(System.Web.Services.Description.FaultBindingCollection faultBindingCollection)
        {
            // Each conversion builds a new wrapper object, so converting the same collection twice
            // gives two distinct wrappers around it.
            return faultBindingCollection == null ? null : new FaultBindingCollection(faultBindingCollection);
        }

        public static implicit operator System.Web.Services.Description.FaultBindingCollection(FaultBindingCollection faultBindingCollection)
        {
            // Returns the held framework collection itself, not a new wrapper, so callers of the
            // framework type see the same instance.
            return faultBindingCollection == null ? null : faultBindingCollection._FaultBindingCollection;
        }

        public static implicit operator FaultBindingCollection(ClrObject rObject)
        {
            // If the unwrapped object is some other non-null type, the cast throws
            // InvalidCastException.
            return rObject == null ? null : new FaultBindingCollection((System.Web.Services.Description.FaultBindingCollection)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(FaultBindingCollection faultBindingCollection)
        {
            return faultBindingCollection == null ? null : ClrUtils.AsClrObject(faultBindingCollection._FaultBindingCollection);
        }

        /// <summary>
        /// DispId values fix the dispatch numbers that late-bound COM callers use, so renumbering a
        /// member changes what those callers reach.
        /// </summary>
        [DispId(0)]
        public FaultBinding this[int index]
        {
            get
            {
                // Range checking of the index is left entirely to the framework collection.
                return _FaultBindingCollection[index];
            }
            set
            {
                _FaultBindingCollection[index] = value;
            }
        }

        [DispId(1)]
        public FaultBinding this[string name]
        {
            get
            {
                return _FaultBindingCollection[name];
            }
        }

        [DispId(2)]
        public int Capacity
        {
            get
            {
                return _FaultBindingCollection.Capacity;
            }
            set
            {
                _FaultBindingCollection.Capacity = value;
            }
        }

        [DispId(3)]
        public int Count
        {
            get
            {
                return _FaultBindingCollection.Count;
            }
        }

        [DispId(4)]
        public int Add(FaultBinding bindingOperationFault)
        {
            // Returns whatever position the framework collection reports for the newly added
            // binding.
            return _FaultBindingCollection.Add(bindingOperationFault);
        }

        [DispId(5)]
        public void Insert(int index, FaultBinding bindingOperationFault)
        {
            _FaultBindingCollection.Insert(index, bindingOperationFault);
        }

        [DispId(6)]
        public int IndexOf(FaultBinding bindingOperationFault)
        {
            return _FaultBindingCollection.IndexOf(bindingOperationFault);
        }

        [DispId(7)]
        public bool Contains(FaultBinding bindingOperationFault)
        {
            return _FaultBindingCollection.Contains(bindingOperationFault);
        }

        [DispId(8)]
        public void Remove(FaultBinding bindingOperationFault)
        {
            _FaultBindingCollection.Remove(bindingOperationFault);
        }

        [DispId(9)]
        public void CopyTo(FaultBindingArray array, int index)
        {
            _FaultBindingCollection.CopyTo(array, index);
        }

        [DispId(10)]
        public void Clear()
        {
            _FaultBindingCollection.Clear();
        }

        [DispId(11)]
        public void RemoveAt(int index)
        {
            _FaultBindingCollection.RemoveAt(index);
        }

        [DispId(12)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The framework enumerator is wrapped so that callers iterate through a VallaRel
            // enumerator type.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_FaultBindingCollection.GetEnumerator());
        }

        [DispId(13)]
        public override string ToString()
        {
            return _FaultBindingCollection.ToString();
        }

        [DispId(14)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper passed in is compared by the object it
            // holds. The comparison itself is the framework object's Equals.
            return _FaultBindingCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _FaultBindingCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(16)]
        public override int GetHashCode()
        {
            // Forwards to the held object so the hash code stays consistent with the forwarded
            // Equals.
            return _FaultBindingCollection.GetHashCode();
        }

        [DispId(17)]
        public ServiceDescriptionBaseCollection AsServiceDescriptionBaseCollection()
        {
            return ClrUtils.Wrap<ServiceDescriptionBaseCollection>(_FaultBindingCollection);
        }

        [DispId(18)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_FaultBindingCollection);
        }

        [DispId(19)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_FaultBindingCollection);
        }

        [DispId(20)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_FaultBindingCollection);
        }

        [DispId(21)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the runtime type of the held framework collection,
            // not of this wrapper.
            return _FaultBindingCollection.GetType();
        }

        [DispId(22)]
        public Type GetWrappedType()
        {
            // base.GetType() reports the type of this wrapper object itself.
            return base.GetType();
        }

        [DispId(23)]
        public object Unwrap()
        {
            return _FaultBindingCollection;
        }

        [DispId(24)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_FaultBindingCollection);
        }

        [DispId(25)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_FaultBindingCollection);
        }
    }
}
