/*
 * Wraps a System.ServiceProcess.ServiceControllerPermissionEntryCollection, a typed list of
 * permission entries, and forwards list operations to the held instance. Entries cross the
 * boundary through the implicit conversions of ServiceControllerPermissionEntry. The indexer
 * getter turns each stored framework entry into a new wrapper. Add, Insert, Remove, Contains and
 * IndexOf turn a wrapper back into its held framework entry. The CollectionBase, IList,
 * ICollection and IEnumerable views and the enumerator are made with ClrUtils.Wrap over the held
 * collection.
 */
using System;

using VallaRel.Common;

using VallaRel.Collections;
using System.Runtime.InteropServices;
using cS = System;

#pragma warning disable 1591
#pragma warning disable 1573 //disables warnings about missing documentation on parameters

namespace VallaRel.ServiceProcess
{
    
    public class ServiceControllerPermissionEntryCollection : IClrObject
    {

        #region Fields
        
        /// <summary>
        /// The only state the wrapper holds. All list operations act on this instance, so other
        /// holders of it see every change.
        /// </summary>
        private cS.ServiceProcess.ServiceControllerPermissionEntryCollection _ServiceControllerPermissionEntryCollection;
        #endregion Fields

        #region Constructors
        
        /// <summary>
        /// Stores the given collection as is. Null is not rejected here, but any later member call
        /// then throws NullReferenceException.
        /// </summary>
        public  ServiceControllerPermissionEntryCollection(cS.ServiceProcess.ServiceControllerPermissionEntryCollection serviceControllerPermissionEntryCollection)
        {
        
            _ServiceControllerPermissionEntryCollection = serviceControllerPermissionEntryCollection;
        }
        
        /// <summary>
        /// Turns the CollectionBase wrapper into the framework collection type with
        /// ClrUtils.UnWrap, then hands it to the storing constructor above.
        /// </summary>
        public  ServiceControllerPermissionEntryCollection(CollectionBase collectionbase):this(VallaRel.Common.ClrUtils.UnWrap<cS.ServiceProcess.ServiceControllerPermissionEntryCollection>(collectionbase))
        {

        }
        #endregion Constructors

        #region Implicit Operators

        public static implicit operator ServiceControllerPermissionEntryCollection( cS.ServiceProcess.ServiceControllerPermissionEntryCollection serviceControllerPermissionEntryCollection)
        {
            if (serviceControllerPermissionEntryCollection != null)
                return new ServiceControllerPermissionEntryCollection(serviceControllerPermissionEntryCollection);

            return null;
        }

        public static implicit operator cS.ServiceProcess.ServiceControllerPermissionEntryCollection(ServiceControllerPermissionEntryCollection serviceControllerPermissionEntryCollection)
        {
            if (serviceControllerPermissionEntryCollection != null)
                return serviceControllerPermissionEntryCollection._ServiceControllerPermissionEntryCollection;

            return null;
        }

        public static implicit operator ServiceControllerPermissionEntryCollection(ClrObject rObject)
        {
            if (rObject != null)
                return new ServiceControllerPermissionEntryCollection((cS.ServiceProcess.ServiceControllerPermissionEntryCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject( ServiceControllerPermissionEntryCollection serviceControllerPermissionEntryCollection)
        {
            if (serviceControllerPermissionEntryCollection != null)
                return VallaRel.Common.ClrUtils.AsClrObject(serviceControllerPermissionEntryCollection._ServiceControllerPermissionEntryCollection);

            return null;
        }
        #endregion Implicit Operators

        
        /// <summary>
        /// DispIds run from 0 to 26 in member order. Renumbering them changes what late-bound
        /// callers bind to.
        /// </summary>
        [DispId(0)]
        public ServiceControllerPermissionEntry this[int index] 
        {
            get
            {
                // The explicit cast runs the entry wrapper's conversion from the framework type,
                // so each read allocates a new wrapper. Two reads of index 0 give different
                // references over one stored entry.
                return (ServiceControllerPermissionEntry)_ServiceControllerPermissionEntryCollection[index];
            }
            set
            {
                // The wrapper is converted to its held framework entry before storing. A null
                // wrapper becomes null, which CollectionBase validation rejects with
                // ArgumentNullException, and an index outside 0 to Count - 1 throws
                // ArgumentOutOfRangeException.
                _ServiceControllerPermissionEntryCollection[index] = value;
            }
        }
        
        [DispId(1)]
        public Int32 Capacity 
        {
            get
            {
                return _ServiceControllerPermissionEntryCollection.Capacity;
            }
            set
            {
                // Only resizes internal storage and does not change Count. CollectionBase throws
                // ArgumentOutOfRangeException when the new capacity is below Count.
                _ServiceControllerPermissionEntryCollection.Capacity = value;
            }
        }
        
        [DispId(2)]
        public Int32 Count 
        {
            get
            {
                return _ServiceControllerPermissionEntryCollection.Count;
            }
        }
        
        [DispId(3)]
        public Int32 Add(ServiceControllerPermissionEntry value)
        {
            // Returns the index where the entry was stored, which equals Count before the call;
            // adding to a list of 3 returns 3.
            return _ServiceControllerPermissionEntryCollection.Add(value);
        }
        
        [DispId(4)]
        public void AddRange(ServiceControllerPermissionEntryArray value)
        {
            // Appends the array's entries after the existing ones, in array order.
            _ServiceControllerPermissionEntryCollection.AddRange(value);
        }
        
        [DispId(5)]
        public void AddRange(ServiceControllerPermissionEntryCollection value)
        {
            // The wrapper argument converts through this class's operator to its held framework
            // collection, whose entries are appended after the existing ones.
            _ServiceControllerPermissionEntryCollection.AddRange(value);
        }
        
        [DispId(6)]
        public Boolean Contains(ServiceControllerPermissionEntry value)
        {
            // Looks up the held framework entry, so a match depends on the framework entry's
            // equality, not on which wrapper was passed.
            return _ServiceControllerPermissionEntryCollection.Contains(value);
        }
        
        [DispId(7)]
        public void CopyTo(ServiceControllerPermissionEntryArray array, Int32 index)
        {
            _ServiceControllerPermissionEntryCollection.CopyTo(array, index);
        }
        
        [DispId(8)]
        public Int32 IndexOf(ServiceControllerPermissionEntry value)
        {
            // Returns -1 when no stored entry matches.
            return _ServiceControllerPermissionEntryCollection.IndexOf(value);
        }
        
        [DispId(9)]
        public void Insert(Int32 index, ServiceControllerPermissionEntry value)
        {
            // Index may range from 0 to Count inclusive. Inserting at Count appends, and later
            // entries shift up by one.
            _ServiceControllerPermissionEntryCollection.Insert(index, value);
        }

        
        [DispId(10)]
        public void Remove(ServiceControllerPermissionEntry value)
        {
            // Removes the first matching entry. CollectionBase throws ArgumentException when no
            // entry matches.
            _ServiceControllerPermissionEntryCollection.Remove(value);
        }
        
        [DispId(11)]
        public void Clear()
        {
            _ServiceControllerPermissionEntryCollection.Clear();
        }
        
        [DispId(12)]
        public void RemoveAt(Int32 index)
        {
            // Later entries shift down by one. An index outside 0 to Count - 1 throws
            // ArgumentOutOfRangeException.
            _ServiceControllerPermissionEntryCollection.RemoveAt(index);
        }
        
        [DispId(13)]
        public IEnumerator GetEnumerator()
        {
            // The framework enumerator yields the stored framework entries themselves, not
            // ServiceControllerPermissionEntry wrappers as the indexer does.
            return VallaRel.Common.ClrUtils.Wrap<IEnumerator>(_ServiceControllerPermissionEntryCollection.GetEnumerator());
        }
        
        [DispId(14)]
        public override String ToString()
        {
            return _ServiceControllerPermissionEntryCollection.ToString();
        }
        
        [DispId(15)]
        public override Boolean Equals(Object obj)
        {
            return _ServiceControllerPermissionEntryCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(16)]
        public Boolean Equals(ClrObject obj)
        {
            return _ServiceControllerPermissionEntryCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(17)]
        public override Int32 GetHashCode()
        {
            return _ServiceControllerPermissionEntryCollection.GetHashCode();
        }

        [DispId(18)]
        public CollectionBase AsCollectionBase()
        {
            // Each As method wraps the held collection under one of its framework base types or
            // interfaces.
            return VallaRel.Common.ClrUtils.Wrap<CollectionBase>(_ServiceControllerPermissionEntryCollection);
        }
        
        [DispId(19)]
        public IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<IList>(_ServiceControllerPermissionEntryCollection);
        }
        
        [DispId(20)]
        public ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICollection>(_ServiceControllerPermissionEntryCollection);
        }
        
        [DispId(21)]
        public IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IEnumerable>(_ServiceControllerPermissionEntryCollection);
        }
        
        [DispId(22)]
        public  new Type GetType()
        {
            // Hides object.GetType to report the held framework collection's type; GetWrappedType
            // reports this wrapper's own type.
            return _ServiceControllerPermissionEntryCollection.GetType();
        }
        
        [DispId(23)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [DispId(24)]
        public Object Unwrap()
        {
            // Returns the live held collection, so changes made through it show through this
            // wrapper.
            return _ServiceControllerPermissionEntryCollection;
        }
        
        [DispId(25)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ServiceControllerPermissionEntryCollection);
        }
        
        [DispId(26)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ServiceControllerPermissionEntryCollection);
        }
    }
}

#pragma warning restore 1573 //restores warnings about missing documentation on parameters
#pragma warning restore 1591
