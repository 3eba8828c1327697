/*
 * Wraps a System.Management.PropertyDataCollection so it can be read, edited and enumerated
 * through the ClrObject layer and COM dispatch. The indexer, enumerator, copy and interface views
 * hand results back as VallaRel wrapper types. Add overloads unwrap the value first, so callers
 * may pass a raw value or a ClrObject. The collection cannot be created here, only wrapped, and
 * the implicit conversions map null to null.
 */
using System;
using System.Management;
using VallaRel.Collections;
using VallaRel.Common;
namespace VallaRel.Management
{
    public class PropertyDataCollection: IClrObject
    {
        /// <summary>
        /// The one wrapped collection. Adds and removes made through this wrapper change this
        /// object and so are seen by anyone else holding it.
        /// </summary>
        System.Management.PropertyDataCollection _PropertyDataCollection;
        
        public PropertyDataCollection(System.Management.PropertyDataCollection propertyDataCollection)
        {
            _PropertyDataCollection = propertyDataCollection;
        }
        
        /// <summary>
        /// Produces a new wrapper for each conversion while sharing the same underlying collection.
        /// </summary>
        public static implicit operator PropertyDataCollection(System.Management.PropertyDataCollection propertyDataCollection)
        {
            if (propertyDataCollection != null)
                return new PropertyDataCollection(propertyDataCollection);
            return null;
        }
        
        public static implicit operator System.Management.PropertyDataCollection(PropertyDataCollection propertyDataCollection)
        {
            if (propertyDataCollection != null)
                return propertyDataCollection._PropertyDataCollection;
            return null;
        }
        
        /// <summary>
        /// Casting the unwrapped object throws InvalidCastException if the ClrObject holds
        /// something other than a PropertyDataCollection.
        /// </summary>
        public static implicit operator PropertyDataCollection(ClrObject rObject)
        {
            if (rObject != null)
                return new PropertyDataCollection((System.Management.PropertyDataCollection)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        
        public static implicit operator ClrObject(PropertyDataCollection propertyDataCollection)
        {
            if (propertyDataCollection != null)
                return ClrUtils.AsClrObject(propertyDataCollection._PropertyDataCollection);
            return null;
        }

        /// <summary>
        /// Reflects the inner collection at the moment of the call, so it moves with Add and
        /// Remove.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public int Count
        {
            get
            {
                return _PropertyDataCollection.Count;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool IsSynchronized
        {
            get
            {
                return _PropertyDataCollection.IsSynchronized;
            }
        }

        /// <summary>
        /// SyncRoot returns the lock object as-is, while SyncRoot_ returns it wrapped as a
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public object SyncRoot
        {
            get
            {
                return _PropertyDataCollection.SyncRoot;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_PropertyDataCollection.SyncRoot);
            }
        }

        /// <summary>
        /// Get-only lookup by property name. The inner PropertyData is converted to the VallaRel
        /// PropertyData type by the cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public PropertyData this[string propertyName]
        {
            get
            {
                return (PropertyData)_PropertyDataCollection[propertyName];
            }
        }

        /// <summary>
        /// Forwards to the inner CopyTo, with the destination array and starting index passed
        /// through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public void CopyTo(Array array, int index)
        {
            _PropertyDataCollection.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Converts the wrapper array to System.Management.PropertyData[] before copying. The
        /// elements land in that converted array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public void CopyTo(PropertyDataArray propertyArray, int index)
        {
            _PropertyDataCollection.CopyTo((System.Management.PropertyData[])propertyArray, index);
        }

        /// <summary>
        /// Casts the inner enumerator to the VallaRel enumerator wrapper, so callers iterate
        /// wrapped items rather than raw PropertyData objects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public PropertyDataCollection_PropertyDataEnumerator GetEnumerator()
        {
            return (PropertyDataCollection_PropertyDataEnumerator)_PropertyDataCollection.GetEnumerator();
        }

        /// <summary>
        /// Removes by name from the inner collection. Count and the indexer change for every holder
        /// of that collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public void Remove(string propertyName)
        {
            _PropertyDataCollection.Remove(propertyName);
        }

        /// <summary>
        /// The value is passed through ClrUtils.UnwrapObject, so a wrapped value reaches
        /// System.Management as its underlying object. The ClrObject overload below does the same.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public void Add(string propertyName, object propertyValue)
        {
            _PropertyDataCollection.Add(propertyName, ClrUtils.UnwrapObject(propertyValue));
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void Add(string propertyName, ClrObject propertyValue)
        {
            _PropertyDataCollection.Add(propertyName, ClrUtils.UnwrapObject(propertyValue));
        }

        /// <summary>
        /// Same as the two-argument form but with an explicit CimType, for when the property's type
        /// should not be inferred from the value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public void Add(string propertyName, object propertyValue, System.Management.CimType propertyType)
        {
            _PropertyDataCollection.Add(propertyName, ClrUtils.UnwrapObject(propertyValue), propertyType);
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public void Add(string propertyName, ClrObject propertyValue, System.Management.CimType propertyType)
        {
            _PropertyDataCollection.Add(propertyName, ClrUtils.UnwrapObject(propertyValue), propertyType);
        }

        /// <summary>
        /// Declares a property by name, CIM type and array-ness without giving it a value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Add(string propertyName, System.Management.CimType propertyType, bool isArray)
        {
            _PropertyDataCollection.Add(propertyName, propertyType, isArray);
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public override string ToString()
        {
            return _PropertyDataCollection.ToString();
        }

        /// <summary>
        /// Compares the underlying collection against the unwrapped argument. GetHashCode also
        /// defers to the inner collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public override bool Equals(object obj)
        {
            return _PropertyDataCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public bool Equals(ClrObject obj)
        {
            return _PropertyDataCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public override int GetHashCode()
        {
            return _PropertyDataCollection.GetHashCode();
        }

        /// <summary>
        /// AsICollection and AsIEnumerable expose the same inner collection under interface wrapper
        /// types via ClrUtils.Wrap, not as copies.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_PropertyDataCollection);
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_PropertyDataCollection);
        }

        /// <summary>
        /// Hides object.GetType, so the inner type is reported only when called through this class.
        /// GetWrappedType returns the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public Type GetType()
        {
            return (Type)_PropertyDataCollection.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the raw collection reference that all the members above operate on.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public object Unwrap()
        {
            return _PropertyDataCollection;
        }

        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PropertyDataCollection);
        }

        /// <summary>
        /// Equivalent to the implicit ClrObject conversion, without its null check, since an
        /// instance call already has a non-null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PropertyDataCollection);
        }
    }
};
