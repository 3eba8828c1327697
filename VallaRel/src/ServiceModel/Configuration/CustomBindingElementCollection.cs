/*
 * Wraps a WCF System.ServiceModel.Configuration.CustomBindingElementCollection so that COM and
 * ClrObject-based callers can list, look up, add and remove custom binding configurations. The
 * wrapper holds one WCF collection and keeps no state of its own. Members forward to it after
 * casting to ServiceModelConfigurationElementCollection for typed access or to
 * System.Configuration.ConfigurationElementCollection for base collection members. Items move
 * between the WCF CustomBindingElement and its wrapper through the implicit conversions of that
 * wrapper. Because of this, every indexer read returns a new wrapper and a null item stays null.
 * Keys passed as objects or ClrObjects are unwrapped with ClrUtils.UnwrapObject before lookup.
 */
using System;
using System.Collections.Generic;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// ComVisible(true) together with the DispId values fixes the dispatch IDs that late-bound
    /// callers use. Overloads such as ContainsKey and RemoveAt get separate IDs so those callers
    /// can reach each one.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class CustomBindingElementCollection : IClrObject
    {
        /// <summary>
        /// The wrapped WCF collection that every member forwards to. Nothing is cached beside it,
        /// so changes made here show in the configuration the collection belongs to.
        /// </summary>
        private System.ServiceModel.Configuration.CustomBindingElementCollection _CustomBindingElementCollection;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomBindingElementCollection"/> class.
        /// </summary>
        /// <param name="customBindingElementCollection">The custom binding element collection.</param>
        public CustomBindingElementCollection(System.ServiceModel.Configuration.CustomBindingElementCollection customBindingElementCollection)
        {
            // The reference is stored without a null check. A wrapper around null fails with
            // NullReferenceException at its first member call.
            _CustomBindingElementCollection = customBindingElementCollection;

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomBindingElementCollection"/> class.
        /// </summary>
        public CustomBindingElementCollection()

        {
            // Starts from an empty WCF collection that belongs to no configuration file.
            _CustomBindingElementCollection = new System.ServiceModel.Configuration.CustomBindingElementCollection();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomBindingElementCollection"/> class.
        /// </summary>
        /// <param name="servicemodelenhancedconfigurationelementcollection">The generic collection wrapper.</param>
        public CustomBindingElementCollection(GenericServiceModelEnhancedConfigurationElementCollection servicemodelenhancedconfigurationelementcollection)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.CustomBindingElementCollection>(servicemodelenhancedconfigurationelementcollection))
        {
        }

        /// <summary>
        /// Converts to the wrapper of the custom binding element collection.
        /// </summary>
        /// <param name="customBindingElementCollection">The custom binding element collection.</param>
        public static implicit operator CustomBindingElementCollection(System.ServiceModel.Configuration.CustomBindingElementCollection customBindingElementCollection)
        {
            // Null maps to null. Otherwise a new wrapper is made on each conversion, so wrapper
            // identity says nothing about the collection; Equals compares wrapped collections.
            if (customBindingElementCollection != null)
            {
                return new CustomBindingElementCollection(customBindingElementCollection);
            }

            return null;
        }

        /// <summary>
        /// Converts to the wrapped custom binding element collection.
        /// </summary>
        /// <param name="customBindingElementCollection">The custom binding element collection.</param>
        public static implicit operator System.ServiceModel.Configuration.CustomBindingElementCollection(CustomBindingElementCollection customBindingElementCollection)
        {
            if (customBindingElementCollection != null)
            {
                // Returns the stored reference unchanged, so edits through the result are edits to
                // this wrapper's collection.
                return customBindingElementCollection._CustomBindingElementCollection;
            }
            return null;
        }

        public static implicit operator CustomBindingElementCollection(ClrObject rObject)
        {
            // A null ClrObject gives a null wrapper without any unwrapping.
            if (rObject != (ClrObject)null)
            {
                // The explicit cast throws InvalidCastException when the unwrapped object is not a
                // WCF CustomBindingElementCollection.
                return new CustomBindingElementCollection((System.ServiceModel.Configuration.CustomBindingElementCollection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(CustomBindingElementCollection customBindingElementCollection)
        {
            if (customBindingElementCollection != null)
            {
                // Converts the wrapped collection, not this wrapper. It matches AsClrObject apart
                // from the null check.
                return ClrUtils.AsClrObject(customBindingElementCollection._CustomBindingElementCollection);
            }
            return null;
        }

        #region Properties
        /// <summary>
        /// CollectionType is read from the System.Configuration base collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType { get { return ((System.Configuration.ConfigurationElementCollection)_CustomBindingElementCollection).CollectionType; } }
        /// <summary>
        /// The key indexer goes through the typed WCF base class. For example, reading this["a"]
        /// twice gives two different wrappers around the same stored element, or null when the WCF
        /// indexer returns null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public CustomBindingElement this[object key]
        {
            // The cast to CustomBindingElement uses that wrapper's implicit conversion, which
            // creates a wrapper per read.
            get { return (CustomBindingElement)((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.CustomBindingElement>)_CustomBindingElementCollection)[key]; }
            // The setter converts the wrapper back to the stored WCF element, so the collection
            // holds that element, not the wrapper.
            set { ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.CustomBindingElement>)_CustomBindingElementCollection)[key] = (System.ServiceModel.Configuration.CustomBindingElement)value; }
        }
        /// <summary>
        /// The integer indexer selects by position and converts in the same way as the key indexer.
        /// Passing an int picks this overload, while a boxed key picks the object indexer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public CustomBindingElement this[int index]
        {
            // Each read wraps the element at that position afresh.
            get { return (CustomBindingElement)((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.CustomBindingElement>)_CustomBindingElementCollection)[index]; }
            // The wrapper is unwrapped to its WCF element before it is written at the index.
            set { ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.CustomBindingElement>)_CustomBindingElementCollection)[index] = (System.ServiceModel.Configuration.CustomBindingElement)value; }
        }
        /// <summary>
        /// Count is taken from the System.Configuration base collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int Count { get { return ((System.Configuration.ConfigurationElementCollection)_CustomBindingElementCollection).Count; } }
        /// <summary>
        /// EmitClear reads and writes the flag on the wrapped collection; the wrapper keeps no
        /// copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool EmitClear { get { return ((System.Configuration.ConfigurationElementCollection)_CustomBindingElementCollection).EmitClear; } set { ((System.Configuration.ConfigurationElementCollection)_CustomBindingElementCollection).EmitClear = value; } }
        /// <summary>
        /// IsSynchronized and SyncRoot come from the System.Configuration base collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool IsSynchronized { get { return ((System.Configuration.ConfigurationElementCollection)_CustomBindingElementCollection).IsSynchronized; } }
        /// <summary>
        /// Returns the raw sync object. SyncRoot_ below gives the same object as a ClrObject for
        /// callers that need that form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot { get { return ((System.Configuration.ConfigurationElementCollection)_CustomBindingElementCollection).SyncRoot; } }
        /// <summary>
        /// SyncRoot_ wraps SyncRoot through ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(((System.Configuration.ConfigurationElementCollection)_CustomBindingElementCollection).SyncRoot); } }
        /// <summary>
        /// The four lock collections come from the System.Configuration base element. They reach
        /// the VallaRel return type through a conversion on that type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return ((System.Configuration.ConfigurationElement)_CustomBindingElementCollection).LockAttributes;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return ((System.Configuration.ConfigurationElement)_CustomBindingElementCollection).LockAllAttributesExcept;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return ((System.Configuration.ConfigurationElement)_CustomBindingElementCollection).LockElements;
            }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return ((System.Configuration.ConfigurationElement)_CustomBindingElementCollection).LockAllElementsExcept;
            }

        }

        /// <summary>
        /// LockItem gets and sets the flag on the wrapped collection element itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool LockItem
        {
            get
            {
                return ((System.Configuration.ConfigurationElement)_CustomBindingElementCollection).LockItem;
            }

            set
            {
                ((System.Configuration.ConfigurationElement)_CustomBindingElementCollection).LockItem = value;
            }
        }

        /// <summary>
        /// ElementInformation and CurrentConfiguration are read from the base element at each
        /// access.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return ((System.Configuration.ConfigurationElement)_CustomBindingElementCollection).ElementInformation;
            }
        }

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return ((System.Configuration.ConfigurationElement)_CustomBindingElementCollection).CurrentConfiguration;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// The wrapper argument is converted to the WCF element before the typed base class's Add
        /// stores it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void Add(CustomBindingElement element)
        {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.CustomBindingElement>)_CustomBindingElementCollection).Add((System.ServiceModel.Configuration.CustomBindingElement)element);
        }
        /// <summary>
        /// Clear empties the wrapped WCF collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Clear()
        {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.CustomBindingElement>)_CustomBindingElementCollection).Clear();
        }

        /// <summary>
        /// The key is passed through ClrUtils.UnwrapObject first, so a wrapper passed as a key is
        /// looked up by the object it holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public bool ContainsKey(object key)
        {
            return ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.CustomBindingElement>)_CustomBindingElementCollection).ContainsKey(ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// This overload is picked when the key's static type is ClrObject, and it unwraps the same
        /// way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public bool ContainsKey(ClrObject key)
        {
            return ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.CustomBindingElement>)_CustomBindingElementCollection).ContainsKey(ClrUtils.UnwrapObject(key));
        }
        /// <summary>
        /// The array wrapper is cast to a WCF CustomBindingElement array. Start is the first
        /// destination index in that array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public void CopyTo(CustomBindingElementArray array, int start)
        {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.CustomBindingElement>)_CustomBindingElementCollection).CopyTo((System.ServiceModel.Configuration.CustomBindingElement[])array, start);
        }
        /// <summary>
        /// The wrapper is unwrapped to its WCF element, so the position is found for that element
        /// in the typed collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public int IndexOf(CustomBindingElement element)
        {
            return ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.CustomBindingElement>)_CustomBindingElementCollection).IndexOf((System.ServiceModel.Configuration.CustomBindingElement)element);
        }
        /// <summary>
        /// The cast to the wrapper type leaves the argument as it is. The implicit conversion to
        /// the WCF type then unwraps it for the typed Remove, so a null wrapper passes null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public void Remove(CustomBindingElement element)
        {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.CustomBindingElement>)_CustomBindingElementCollection).Remove((CustomBindingElement)element);
        }

        /// <summary>
        /// This and the ClrObject overload remove by key after unwrapping. The int overload below
        /// removes by position instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public void RemoveAt(object key)
        {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.CustomBindingElement>)_CustomBindingElementCollection).RemoveAt(ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// This overload is picked when the key's static type is ClrObject; it unwraps the key the
        /// same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public void RemoveAt(ClrObject key)
        {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.CustomBindingElement>)_CustomBindingElementCollection).RemoveAt(ClrUtils.UnwrapObject(key));
        }
        /// <summary>
        /// An int argument binds here and removes by position, not by key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public void RemoveAt(int index)
        {
            ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.CustomBindingElement>)_CustomBindingElementCollection).RemoveAt(index);
        }

        /// <summary>
        /// IsReadOnly is answered by the System.Configuration base element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public bool IsReadOnly()
        {
            return ((System.Configuration.ConfigurationElement)_CustomBindingElementCollection).IsReadOnly();
        }

        /// <summary>
        /// The argument is unwrapped first, so two wrappers around the same WCF collection are
        /// reported equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public override bool Equals(object compareTo)
        {
            return _CustomBindingElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// This overload is chosen for a ClrObject argument and unwraps it the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public bool Equals(ClrObject compareTo)
        {
            return _CustomBindingElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// The hash is the wrapped collection's, consistent with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public override int GetHashCode()
        {
            return _CustomBindingElementCollection.GetHashCode();
        }

        /// <summary>
        /// This untyped copy goes through the System.Configuration base collection, with the array
        /// wrapper cast to a ConfigurationElement array. Index is the first destination slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, int index)
        {
            ((System.Configuration.ConfigurationElementCollection)_CustomBindingElementCollection).CopyTo((System.Configuration.ConfigurationElement[])array, index);
        }

        /// <summary>
        /// Returns a non-generic enumerator from the base collection, wrapped by ClrUtils. It walks
        /// the live collection, not a snapshot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(((System.Configuration.ConfigurationElementCollection)_CustomBindingElementCollection).GetEnumerator());
        }

        /// <summary>
        /// ToString returns the wrapped collection's text.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public override string ToString()
        {
            return _CustomBindingElementCollection.ToString();
        }

        #endregion

        /// <summary>
        /// This and the two As… methods below wrap the same WCF collection under another interface.
        /// None of them copies it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public GenericServiceModelEnhancedConfigurationElementCollection AsGenericServiceModelEnhancedConfigurationElementCollection()
        {
            return ClrUtils.Wrap<GenericServiceModelEnhancedConfigurationElementCollection>(this._CustomBindingElementCollection);
            
        }

        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._CustomBindingElementCollection);

        }

        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._CustomBindingElementCollection);

        }


        /// <summary>
        /// This declaration hides object.GetType. Through a CustomBindingElementCollection
        /// reference it returns the WCF collection's type; through an object reference it returns
        /// the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public Type GetType()
        {
            return this._CustomBindingElementCollection.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType and so reports the runtime type of this wrapper
        /// instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwrap returns the stored WCF collection itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public object Unwrap()
        {
            return this._CustomBindingElementCollection;
        }

        /// <summary>
        /// It is the wrapped collection, not this wrapper, that is handed to ClrUtils.AsPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._CustomBindingElementCollection);
        }

        /// <summary>
        /// AsClrObject gives the same result as the ClrObject conversion but without its null
        /// check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._CustomBindingElementCollection);

        }

    }
}
