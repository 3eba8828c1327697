/*
 * Wraps a System.Management.QualifierDataCollection for use through the ClrObject layer and COM
 * dispatch. It mirrors the property collection wrapper: lookup by name, copying, enumeration, add
 * and remove all forward to the one held collection. Results come back as VallaRel wrapper types.
 * The Add overloads unwrap values first, and the fullest ones also set the qualifier's flavor
 * flags. Implicit conversions to and from the raw type and ClrObject map null to null.
 */
using System;
using System.Management;
using VallaRel.Collections;
using VallaRel.Common;
namespace VallaRel.Management
{
    public class QualifierDataCollection: IClrObject
    {
        /// <summary>
        /// The single wrapped collection. It is shared with whoever supplied it, so edits here are
        /// visible there.
        /// </summary>
        System.Management.QualifierDataCollection _QualifierDataCollection;
        
        public QualifierDataCollection(System.Management.QualifierDataCollection qualifierDataCollection)
        {
            _QualifierDataCollection = qualifierDataCollection;
        }
        
        /// <summary>
        /// Each conversion wraps the same underlying collection in a new wrapper object.
        /// </summary>
        public static implicit operator QualifierDataCollection(System.Management.QualifierDataCollection qualifierDataCollection)
        {
            if (qualifierDataCollection != null)
                return new QualifierDataCollection(qualifierDataCollection);
            return null;
        }
        
        public static implicit operator System.Management.QualifierDataCollection(QualifierDataCollection qualifierDataCollection)
        {
            if (qualifierDataCollection != null)
                return qualifierDataCollection._QualifierDataCollection;
            return null;
        }
        
        /// <summary>
        /// Throws InvalidCastException when the unwrapped object is not a QualifierDataCollection;
        /// only a null ClrObject maps to null.
        /// </summary>
        public static implicit operator QualifierDataCollection(ClrObject rObject)
        {
            if (rObject != null)
                return new QualifierDataCollection((System.Management.QualifierDataCollection)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        
        public static implicit operator ClrObject(QualifierDataCollection qualifierDataCollection)
        {
            if (qualifierDataCollection != null)
                return ClrUtils.AsClrObject(qualifierDataCollection._QualifierDataCollection);
            return null;
        }

        /// <summary>
        /// Follows the inner collection live, rising and falling with Add and Remove.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public int Count
        {
            get
            {
                return _QualifierDataCollection.Count;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool IsSynchronized
        {
            get
            {
                return _QualifierDataCollection.IsSynchronized;
            }
        }

        /// <summary>
        /// SyncRoot gives the lock object directly; SyncRoot_ gives the same object wrapped as a
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public object SyncRoot
        {
            get
            {
                return _QualifierDataCollection.SyncRoot;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_QualifierDataCollection.SyncRoot);
            }
        }

        /// <summary>
        /// Read-only lookup by qualifier name. The result is converted to the VallaRel
        /// QualifierData wrapper by the cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public QualifierData this[string qualifierName]
        {
            get
            {
                return (QualifierData)_QualifierDataCollection[qualifierName];
            }
        }

        /// <summary>
        /// Copies into the destination array starting at index, delegating straight to the inner
        /// collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public void CopyTo(Array array, int index)
        {
            _QualifierDataCollection.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// The wrapper array is converted to System.Management.QualifierData[] first, and the inner
        /// CopyTo writes into that converted array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public void CopyTo(QualifierDataArray qualifierArray, int index)
        {
            _QualifierDataCollection.CopyTo((System.Management.QualifierData[])qualifierArray, index);
        }

        /// <summary>
        /// Wraps the inner enumerator in the VallaRel enumerator type by cast, so iteration yields
        /// wrapper-side items.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public QualifierDataCollection_QualifierDataEnumerator GetEnumerator()
        {
            return (QualifierDataCollection_QualifierDataEnumerator)_QualifierDataCollection.GetEnumerator();
        }

        /// <summary>
        /// Deletes by name from the shared inner collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public void Remove(string qualifierName)
        {
            _QualifierDataCollection.Remove(qualifierName);
        }

        /// <summary>
        /// Adds a qualifier with default flavor flags. The value is unwrapped first, so ClrObject
        /// or wrapper values reach System.Management as their underlying objects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public void Add(string qualifierName, object qualifierValue)
        {
            _QualifierDataCollection.Add(qualifierName, ClrUtils.UnwrapObject(qualifierValue));
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void Add(string qualifierName, ClrObject qualifierValue)
        {
            _QualifierDataCollection.Add(qualifierName, ClrUtils.UnwrapObject(qualifierValue));
        }

        /// <summary>
        /// Passes the four flavor flags through in order: amended, propagates to instances,
        /// propagates to subclasses, overridable. Swapping arguments silently sets the wrong flags
        /// because all four are bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public void Add(string qualifierName, object qualifierValue, bool isAmended, bool propagatesToInstance, bool propagatesToSubclass, bool isOverridable)
        {
            _QualifierDataCollection.Add(qualifierName, ClrUtils.UnwrapObject(qualifierValue), isAmended, propagatesToInstance, propagatesToSubclass, isOverridable);
        }

        /// <summary>
        /// ClrObject counterpart of the flag-setting Add. The flags go through in the same order as
        /// the object overload.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public void Add(string qualifierName, ClrObject qualifierValue, bool isAmended, bool propagatesToInstance, bool propagatesToSubclass, bool isOverridable)
        {
            _QualifierDataCollection.Add(qualifierName, ClrUtils.UnwrapObject(qualifierValue), isAmended, propagatesToInstance, propagatesToSubclass, isOverridable);
        }

        /// <summary>
        /// Delegates to the inner collection's ToString.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override string ToString()
        {
            return _QualifierDataCollection.ToString();
        }

        /// <summary>
        /// Compares the inner collection with the unwrapped argument. The hash code below comes
        /// from the same inner object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public override bool Equals(object obj)
        {
            return _QualifierDataCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public bool Equals(ClrObject obj)
        {
            return _QualifierDataCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public override int GetHashCode()
        {
            return _QualifierDataCollection.GetHashCode();
        }

        /// <summary>
        /// AsICollection and AsIEnumerable re-expose the same inner collection under interface
        /// wrappers via ClrUtils.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_QualifierDataCollection);
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_QualifierDataCollection);
        }

        /// <summary>
        /// Hides object.GetType, so the inner type is reported only through this class.
        /// GetWrappedType returns this wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public Type GetType()
        {
            return (Type)_QualifierDataCollection.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the raw collection that every member of this class acts on.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public object Unwrap()
        {
            return _QualifierDataCollection;
        }

        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_QualifierDataCollection);
        }

        /// <summary>
        /// Wraps the inner collection as a ClrObject, matching the implicit conversion for a
        /// non-null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_QualifierDataCollection);
        }
    }
};
