/*
 * Wraps a System.Web.Services.Description.ServiceDescriptionBaseCollection, the abstract library
 * base of the description collections such as BindingCollection. It exposes only the untyped list
 * members: capacity, count, clearing, removal by index and enumeration. Typed add and lookup are
 * left to the derived-type wrappers. The As methods hand the same collection to ClrUtils.Wrap
 * under collection interface types, and the implicit conversions map null to null.
 */
using System;
using System.Web.Services.Description;
using VallaRel.Collections;
using System.Runtime.InteropServices;

namespace VallaRel.Web.Services.Description
{
    public class ServiceDescriptionBaseCollection : IClrObject
    {
        #region ReflectedObject
        /// <summary>
        /// The library class is abstract, so the held object is always a concrete derived
        /// collection. The fully qualified name is needed because, inside this namespace, the
        /// simple name means this wrapper.
        /// </summary>
        private System.Web.Services.Description.ServiceDescriptionBaseCollection _ServiceDescriptionBaseCollection;

        public ServiceDescriptionBaseCollection(System.Web.Services.Description.ServiceDescriptionBaseCollection serviceDescriptionBaseCollection)
        {
            _ServiceDescriptionBaseCollection = serviceDescriptionBaseCollection;
        }

        /// <summary>
        /// Asks ClrUtils.UnWrap for the library collection held by the CollectionBase wrapper, so
        /// no new collection is created here.
        /// </summary>
        public ServiceDescriptionBaseCollection(VallaRel.Collections.CollectionBase collectionbase)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.Services.Description.ServiceDescriptionBaseCollection>(collectionbase))
        { }

        #region Implicit Type Conversions
        public static implicit operator ServiceDescriptionBaseCollection(System.Web.Services.Description.ServiceDescriptionBaseCollection serviceDescriptionBaseCollection)
        { if (serviceDescriptionBaseCollection != null) { return new ServiceDescriptionBaseCollection(serviceDescriptionBaseCollection); } else { return null; } }

        public static implicit operator System.Web.Services.Description.ServiceDescriptionBaseCollection(ServiceDescriptionBaseCollection serviceDescriptionBaseCollection)
        { if (serviceDescriptionBaseCollection != null) { return serviceDescriptionBaseCollection._ServiceDescriptionBaseCollection; } else { return null; } }

        /// <summary>
        /// The explicit cast throws InvalidCastException when UnwrapObject yields something that is
        /// not a library ServiceDescriptionBaseCollection.
        /// </summary>
        public static implicit operator ServiceDescriptionBaseCollection(ClrObject rObject) { if (rObject != (ClrObject)null) { return new ServiceDescriptionBaseCollection((System.Web.Services.Description.ServiceDescriptionBaseCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }

        public static implicit operator ClrObject(ServiceDescriptionBaseCollection serviceDescriptionBaseCollection) { if (serviceDescriptionBaseCollection != null) { return VallaRel.Common.ClrUtils.AsClrObject(serviceDescriptionBaseCollection._ServiceDescriptionBaseCollection); } else { return null; } }

        #endregion
        #endregion

        #region Methods
        /// <summary>
        /// DispId values are explicit and unique within this class; changing one changes the id COM
        /// callers use. Setting a Capacity below Count, such as 1 while Count is 2, throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(0)]
        public int Capacity
        {
            get { return _ServiceDescriptionBaseCollection.Capacity; }
            set { _ServiceDescriptionBaseCollection.Capacity = value; }
        }

        [DispId(1)]
        public int Count
        {
            get { return _ServiceDescriptionBaseCollection.Count; }
        }

        /// <summary>
        /// Empties the held collection itself, so every wrapper or view over the same object sees
        /// it empty.
        /// </summary>
        [DispId(2)]
        public void Clear()
        {
            _ServiceDescriptionBaseCollection.Clear();
        }

        /// <summary>
        /// Valid indexes run from 0 to Count - 1. With three items, RemoveAt(3) throws
        /// ArgumentOutOfRangeException, and after RemoveAt(0) the items behind it move down one
        /// place.
        /// </summary>
        [DispId(3)]
        public void RemoveAt(int index)
        {
            _ServiceDescriptionBaseCollection.RemoveAt(index);
        }

        /// <summary>
        /// Wraps the library enumerator; changing the collection during enumeration makes the next
        /// MoveNext throw InvalidOperationException.
        /// </summary>
        [DispId(4)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ServiceDescriptionBaseCollection.GetEnumerator());
        }

        [DispId(5)]
        public override string ToString()
        {
            return _ServiceDescriptionBaseCollection.ToString();
        }

        /// <summary>
        /// The argument passes through UnwrapObject first, so a wrapper argument is compared by
        /// what UnwrapObject returns for it. GetHashCode below uses the held collection's hash to
        /// match.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _ServiceDescriptionBaseCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _ServiceDescriptionBaseCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _ServiceDescriptionBaseCollection.GetHashCode();
        }

        /// <summary>
        /// Each As method passes this same held collection to ClrUtils.Wrap, differing only in the
        /// wrapper type requested.
        /// </summary>
        [DispId(9)]
        public VallaRel.Collections.CollectionBase AsCollectionBase()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.CollectionBase>(_ServiceDescriptionBaseCollection);
        }

        [DispId(10)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_ServiceDescriptionBaseCollection);
        }

        [DispId(11)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ServiceDescriptionBaseCollection);
        }

        [DispId(12)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ServiceDescriptionBaseCollection);
        }

        /// <summary>
        /// Returns the concrete derived collection type of the held object. A call through a
        /// variable typed object reaches object.GetType and yields this wrapper's type instead.
        /// </summary>
        [DispId(13)]
        public new Type GetType() { return (Type)_ServiceDescriptionBaseCollection.GetType(); }

        /// <summary>
        /// base.GetType() is object.GetType on this instance, so this returns the wrapper class
        /// type.
        /// </summary>
        [DispId(14)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(15)]
        public object Unwrap() { return _ServiceDescriptionBaseCollection; }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ServiceDescriptionBaseCollection);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ServiceDescriptionBaseCollection);
        }

        #endregion
    }
}
