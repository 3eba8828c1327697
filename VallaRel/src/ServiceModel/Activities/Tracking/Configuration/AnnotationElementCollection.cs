/*
 * Exposes a framework AnnotationElementCollection from WCF tracking configuration through an
 * IClrObject wrapper with numbered dispatch members. The wrapper holds one collection reference,
 * set only in its constructors, and every property and method delegates to it. Elements and lock
 * collections cross the boundary through casts, while enumerators and views go through Wrap. The
 * implicit operators move between the wrapper, the framework type and ClrObject, turning null into
 * null each way instead of wrapping it.
 */
#region Imports

using System;
using System.ServiceModel.Activities.Tracking.Configuration;
using System.Configuration;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Collections;

#endregion

namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
{
    /// <summary>
    /// DispIds run from 0 to 33 with no repeats. A late-bound caller that binds by number reaches a
    /// different member if they are reordered.
    /// </summary>
    public class AnnotationElementCollection : IClrObject
    {
        /// <summary>
        /// The single backing collection. Reads and writes land on it directly, and the
        /// framework-side conversion returns this same reference.
        /// </summary>
        private System.ServiceModel.Activities.Tracking.Configuration.AnnotationElementCollection _AnnotationElementCollection;

        /// <summary>
        /// The argument is stored as-is, so mutations made by whoever supplied it are visible
        /// through this wrapper.
        /// </summary>
        public AnnotationElementCollection(System.ServiceModel.Activities.Tracking.Configuration.AnnotationElementCollection annotationElementCollection)
        {
            _AnnotationElementCollection = (annotationElementCollection);
        }

        /// <summary>
        /// Wraps a freshly created, empty collection.
        /// </summary>
        public AnnotationElementCollection()
        {
            _AnnotationElementCollection = new System.ServiceModel.Activities.Tracking.Configuration.AnnotationElementCollection();
        }

        /// <summary>
        /// Delegates to the wrapping constructor after UnWrap extracts an
        /// AnnotationElementCollection from the generic collection.
        /// </summary>
        public AnnotationElementCollection(GenericTrackingConfigurationCollection trackingconfigurationcollection) :
            this(trackingconfigurationcollection.UnWrap<System.ServiceModel.Activities.Tracking.Configuration.AnnotationElementCollection>())
        { }

        #region Converters

        /// <summary>
        /// Returning null for a null source keeps the wrapper side null-testable instead of
        /// producing an empty shell.
        /// </summary>
        public static implicit operator AnnotationElementCollection(System.ServiceModel.Activities.Tracking.Configuration.AnnotationElementCollection annotationElementCollection)
        {
            if (annotationElementCollection != null)
            {
                return new AnnotationElementCollection(annotationElementCollection);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Casts the result of UnwrapObject to the framework collection. That cast throws
        /// InvalidCastException when the object is of some other type.
        /// </summary>
        public static implicit operator AnnotationElementCollection(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new AnnotationElementCollection((System.ServiceModel.Activities.Tracking.Configuration.AnnotationElementCollection)rObject.UnwrapObject());
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gives back the stored reference, not a copy.
        /// </summary>
        public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.AnnotationElementCollection(AnnotationElementCollection annotationElementCollection)
        {
            if (annotationElementCollection != null)
            {
                return annotationElementCollection._AnnotationElementCollection;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Converts the held collection through AsClrObject; a null wrapper becomes null.
        /// </summary>
        public static implicit operator ClrObject(AnnotationElementCollection annotationElementCollection)
        {
            if (annotationElementCollection != null)
            {
                return annotationElementCollection._AnnotationElementCollection.AsClrObject();
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region Properties

        [DispId(0)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get
            {
                return _AnnotationElementCollection.CollectionType;
            }
        }

        /// <summary>
        /// The getter casts the framework entry to AnnotationElement. The setter casts the incoming
        /// value to the framework AnnotationElement before replacing the entry at index.
        /// </summary>
        [DispId(1)]
        public AnnotationElement this[int index]
        {
            get
            {
                return (AnnotationElement)_AnnotationElementCollection[index];
            }
            set
            {
                _AnnotationElementCollection[index] = (System.ServiceModel.Activities.Tracking.Configuration.AnnotationElement)value;
            }
        }

        [DispId(2)]
        public int Count
        {
            get
            {
                return _AnnotationElementCollection.Count;
            }
        }

        [DispId(3)]
        public bool EmitClear
        {
            get
            {
                return _AnnotationElementCollection.EmitClear;
            }
            set
            {
                _AnnotationElementCollection.EmitClear = value;
            }
        }

        [DispId(4)]
        public bool IsSynchronized
        {
            get
            {
                return _AnnotationElementCollection.IsSynchronized;
            }
        }

        [DispId(5)]
        public object SyncRoot
        {
            get
            {
                return _AnnotationElementCollection.SyncRoot;
            }
        }

        /// <summary>
        /// Exposes the same object that SyncRoot returns, converted with AsClrObject.
        /// </summary>
        [DispId(6)]
        public ClrObject SyncRoot_
        {
            get
            {
                return _AnnotationElementCollection.SyncRoot.AsClrObject();
            }
        }

        /// <summary>
        /// Like the three lock getters after it, this casts the framework
        /// ConfigurationLockCollection to the VallaRel type and re-reads the framework property
        /// each time.
        /// </summary>
        [DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        { 
            get
            {

                return (VallaRel.Configuration.ConfigurationLockCollection)_AnnotationElementCollection.LockAttributes;
            }
        }

        [DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_AnnotationElementCollection.LockAllAttributesExcept;
            }
        }

        [DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_AnnotationElementCollection.LockElements;
            }
        }

        [DispId(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_AnnotationElementCollection.LockAllElementsExcept;
            }
        }

        [DispId(11)]
        public bool LockItem
        {
            get
            {
                return _AnnotationElementCollection.LockItem;
            }
            set
            {
                _AnnotationElementCollection.LockItem = value;
            }
        }

        /// <summary>
        /// Cast from the framework ElementInformation to the VallaRel type, just as
        /// CurrentConfiguration is below.
        /// </summary>
        [DispId(12)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.ElementInformation)_AnnotationElementCollection.ElementInformation;
            }
        }

        [DispId(13)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)_AnnotationElementCollection.CurrentConfiguration;
            }
        }

        #endregion

        #region Methods

        [DispId(14)]
        public void Add(AnnotationElement element)
        {
            _AnnotationElementCollection.Add(element);
        }

        [DispId(15)]
        public void Clear()
        {
            _AnnotationElementCollection.Clear();
        }

        [DispId(16)]
        public int IndexOf(AnnotationElement element)
        {
            return _AnnotationElementCollection.IndexOf(element);
        }

        [DispId(17)]
        public void Remove(AnnotationElement element)
        {
            _AnnotationElementCollection.Remove(element);
        }

        [DispId(18)]
        public void RemoveAt(int index)
        {
            _AnnotationElementCollection.RemoveAt(index);
        }

        [DispId(19)]
        public bool IsReadOnly()
        {
            return _AnnotationElementCollection.IsReadOnly();
        }

        /// <summary>
        /// UnwrapObject is applied to compareTo before delegating. Hashing also comes from the held
        /// collection, so both depend on the framework instance.
        /// </summary>
        [DispId(20)]
        public override bool Equals(object compareTo)
        {
            return _AnnotationElementCollection.Equals(compareTo.UnwrapObject());
        }

        [DispId(21)]
        public bool Equals(ClrObject compareTo)
        {
            return _AnnotationElementCollection.Equals(compareTo.UnwrapObject());
        }

        [DispId(22)]
        public override int GetHashCode()
        {
            return _AnnotationElementCollection.GetHashCode();
        }

        /// <summary>
        /// The ConfigurationElementArray is cast to ConfigurationElement[]; copying starts at index
        /// in that array.
        /// </summary>
        [DispId(23)]
        public void CopyTo(ConfigurationElementArray array, int index)
        {
            _AnnotationElementCollection.CopyTo((System.Configuration.ConfigurationElement[])(array), index);
        }

        /// <summary>
        /// A new framework enumerator is taken on each call and wrapped as the VallaRel
        /// IEnumerator.
        /// </summary>
        [DispId(24)]
        public IEnumerator GetEnumerator()
        {
            return _AnnotationElementCollection.GetEnumerator().Wrap<IEnumerator>();
        }

        [DispId(25)]
        public override string ToString()
        {
            return ((object)_AnnotationElementCollection).ToString();
        }

        /// <summary>
        /// These three view methods hand the same held instance to Wrap, changing only the
        /// requested type.
        /// </summary>
        [DispId(26)]
        public GenericTrackingConfigurationCollection AsGenericTrackingConfigurationCollection()
        {
            return _AnnotationElementCollection.Wrap<GenericTrackingConfigurationCollection>();
        }

        [DispId(27)]
        public ICollection AsICollection()
        {
            return _AnnotationElementCollection.Wrap<ICollection>();
        }

        [DispId(28)]
        public IEnumerable AsIEnumerable()
        {
            return _AnnotationElementCollection.Wrap<IEnumerable>();
        }

        /// <summary>
        /// Hiding object.GetType makes calls through this class report the wrapped framework type.
        /// GetWrappedType returns the wrapper's own type via base.GetType.
        /// </summary>
        [DispId(29)]
        public new Type GetType()
        {
            return _AnnotationElementCollection.GetType();
        }

        [DispId(30)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held collection typed as object.
        /// </summary>
        [DispId(31)]
        public object Unwrap()
        {
            return _AnnotationElementCollection;
        }

        [DispId(32)]
        public IntPtr AsPointer()
        {
            return _AnnotationElementCollection.AsPointer();
        }

        [DispId(33)]
        public ClrObject AsClrObject()
        {
            return _AnnotationElementCollection.AsClrObject();
        }

        #endregion
    }
}
