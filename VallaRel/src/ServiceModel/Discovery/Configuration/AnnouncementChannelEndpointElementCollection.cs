/*
 * Wraps a System.ServiceModel.Discovery.Configuration.AnnouncementChannelEndpointElementCollection
 * in a class whose members carry DispId attributes, and forwards nearly all of them to the one
 * inner instance held in a private field. Keys and comparands go through ClrUtils.UnwrapObject
 * before they reach the inner collection. Results come back either converted to VallaRel types or
 * passed through ClrUtils.Wrap and ClrUtils.AsClrObject. Four implicit operators move between the
 * wrapper, the inner collection and ClrObject, and each maps null to null. The wrapper keeps no
 * state besides the inner reference, so every read and write lands on the inner collection.
 */
using System;
using VallaRel;
using VallaRel.Common;
using System.Configuration;
using System.ServiceModel.Configuration;
using System.ServiceModel.Discovery.Configuration;
using System.Collections;

namespace VallaRel.ServiceModel.Discovery.Configuration
{
    public class AnnouncementChannelEndpointElementCollection : IClrObject
    {
        /// <summary>
        /// The wrapper's only state. It is assigned only in the storing constructor and is never
        /// checked for null, so a wrapper built around null throws NullReferenceException on the
        /// first forwarding call, such as Count or Add.
        /// </summary>
        private System.ServiceModel.Discovery.Configuration.AnnouncementChannelEndpointElementCollection _AnnouncementChannelEndpointElementCollection;
        /// <summary>
        /// Keeps the given reference as it is, with no copy. This wrapper and any other holder of
        /// that instance see the same contents from then on.
        /// </summary>
        public AnnouncementChannelEndpointElementCollection(System.ServiceModel.Discovery.Configuration.AnnouncementChannelEndpointElementCollection announcementChannelEndpointElementCollection)
            : base()
        {
            _AnnouncementChannelEndpointElementCollection = announcementChannelEndpointElementCollection;
        }
        /// <summary>
        /// Starts from a new, empty inner collection made by its parameterless constructor, then
        /// chains to the storing constructor.
        /// </summary>
        public AnnouncementChannelEndpointElementCollection()
       :this(new System.ServiceModel.Discovery.Configuration.AnnouncementChannelEndpointElementCollection())
        {
        }
        /// <summary>
        /// Converts the generic collection with ClrUtils.UnWrap&lt;T&gt; for the announcement
        /// collection type, then chains to the storing constructor with the result.
        /// </summary>
        public AnnouncementChannelEndpointElementCollection(VallaRel.ServiceModel.Configuration.GenericServiceModelConfigurationElementCollection servicemodelconfigurationelementcollection)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Discovery.Configuration.AnnouncementChannelEndpointElementCollection>(servicemodelconfigurationelementcollection))
        {
        }
        /// <summary>
        /// The cast to object makes this a plain reference check, so no == operator on the
        /// framework type is involved. A null inner collection gives a null wrapper, not a wrapper
        /// around null.
        /// </summary>
        public static implicit operator VallaRel.ServiceModel.Discovery.Configuration.AnnouncementChannelEndpointElementCollection(System.ServiceModel.Discovery.Configuration.AnnouncementChannelEndpointElementCollection announcementChannelEndpointElementCollection)
        {
            if ((object)announcementChannelEndpointElementCollection != null)
                return new VallaRel.ServiceModel.Discovery.Configuration.AnnouncementChannelEndpointElementCollection(announcementChannelEndpointElementCollection);
            return null;
        }
        /// <summary>
        /// Hands back the stored inner instance itself, not a copy. This class defines no ==
        /// operator, so the null test is a reference check, and a null wrapper converts to null.
        /// </summary>
        public static implicit operator System.ServiceModel.Discovery.Configuration.AnnouncementChannelEndpointElementCollection(VallaRel.ServiceModel.Discovery.Configuration.AnnouncementChannelEndpointElementCollection announcementChannelEndpointElementCollection)
        {
            if (announcementChannelEndpointElementCollection != null)
                return announcementChannelEndpointElementCollection._AnnouncementChannelEndpointElementCollection;
            return null;
        }
        /// <summary>
        /// Unwraps the ClrObject with ClrUtils.UnwrapObject and casts the result to the
        /// announcement collection type. A non-null result of any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator VallaRel.ServiceModel.Discovery.Configuration.AnnouncementChannelEndpointElementCollection(VallaRel.ClrObject rObject)
        {
            if (rObject != (VallaRel.ClrObject)null)
                return new VallaRel.ServiceModel.Discovery.Configuration.AnnouncementChannelEndpointElementCollection((System.ServiceModel.Discovery.Configuration.AnnouncementChannelEndpointElementCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>
        /// Passes the inner collection, not this wrapper, to ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(VallaRel.ServiceModel.Discovery.Configuration.AnnouncementChannelEndpointElementCollection announcementChannelEndpointElementCollection)
        {
            if (announcementChannelEndpointElementCollection != null)
                return VallaRel.Common.ClrUtils.AsClrObject(announcementChannelEndpointElementCollection._AnnouncementChannelEndpointElementCollection);
            return null;
        }
        /// <summary>
        /// DispId values count up from 0 across the members in declaration order. Late-bound COM
        /// callers use these IDs, so renumbering or reordering members changes what existing
        /// callers bind to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get
            {
                return _AnnouncementChannelEndpointElementCollection.CollectionType;
            }
        }
        
        /// <summary>
        /// Key lookup: the key goes through ClrUtils.UnwrapObject before it reaches the inner
        /// indexer. A caller whose argument is typed int binds at compile time to the int indexer
        /// below, while this[(object)0] binds here and is treated as a key.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.ServiceModel.Configuration.ChannelEndpointElement this[object key]
        {
            get
            {
                return _AnnouncementChannelEndpointElementCollection[VallaRel.Common.ClrUtils.UnwrapObject(key)];
            }
            set
            {
                _AnnouncementChannelEndpointElementCollection[VallaRel.Common.ClrUtils.UnwrapObject(key)] = value;
            }
        }
        
        /// <summary>
        /// Position lookup, passed straight to the inner collection with no unwrapping. Valid
        /// positions run from 0 to Count minus 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.ServiceModel.Configuration.ChannelEndpointElement this[int index]
        {
            get
            {
                return _AnnouncementChannelEndpointElementCollection[index];
            }
            set
            {
                _AnnouncementChannelEndpointElementCollection[index] = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public int Count
        {
            get
            {
                return _AnnouncementChannelEndpointElementCollection.Count;
            }
        }
        
        /// <summary>
        /// A read-write pass-through: a value set here changes the inner collection, so every
        /// holder of that instance reads the new value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool EmitClear
        {
            get
            {
                return _AnnouncementChannelEndpointElementCollection.EmitClear;
            }
            set
            {
                _AnnouncementChannelEndpointElementCollection.EmitClear = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool IsSynchronized
        {
            get
            {
                return _AnnouncementChannelEndpointElementCollection.IsSynchronized;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object SyncRoot
        {
            get
            {
                return _AnnouncementChannelEndpointElementCollection.SyncRoot;
            }
        }
        
        /// <summary>
        /// Returns the same object as SyncRoot, but through ClrUtils.AsClrObject instead of as a
        /// raw object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public VallaRel.ClrObject SyncRoot_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_AnnouncementChannelEndpointElementCollection.SyncRoot);
            }
        }
        
        /// <summary>
        /// This property and the three lock collections after it are read-only and are not cached
        /// in the wrapper. Each read asks the inner collection again and returns its lock
        /// collection as the VallaRel ConfigurationLockCollection type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return _AnnouncementChannelEndpointElementCollection.LockAttributes;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return _AnnouncementChannelEndpointElementCollection.LockAllAttributesExcept;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return _AnnouncementChannelEndpointElementCollection.LockElements;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return _AnnouncementChannelEndpointElementCollection.LockAllElementsExcept;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool LockItem
        {
            get
            {
                return _AnnouncementChannelEndpointElementCollection.LockItem;
            }
            set
            {
                _AnnouncementChannelEndpointElementCollection.LockItem = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return _AnnouncementChannelEndpointElementCollection.ElementInformation;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return _AnnouncementChannelEndpointElementCollection.CurrentConfiguration;
            }
        }
        
        /// <summary>
        /// Add, IndexOf and Remove pass the element as the compiler converts it to the inner
        /// parameter type. Unlike keys, elements do not go through ClrUtils.UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void Add(VallaRel.ServiceModel.Configuration.ChannelEndpointElement element)
        {
            _AnnouncementChannelEndpointElementCollection.Add(element);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Clear()
        {
            _AnnouncementChannelEndpointElementCollection.Clear();
        }
        
        /// <summary>
        /// Both ContainsKey overloads run the key through ClrUtils.UnwrapObject. The ClrObject
        /// overload is chosen at compile time when the argument's static type is ClrObject, and the
        /// object overload otherwise.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public bool ContainsKey(object key)
        {
            return _AnnouncementChannelEndpointElementCollection.ContainsKey(VallaRel.Common.ClrUtils.UnwrapObject(key));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public bool ContainsKey(VallaRel.ClrObject key)
        {
            return _AnnouncementChannelEndpointElementCollection.ContainsKey(VallaRel.Common.ClrUtils.UnwrapObject(key));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void CopyTo(VallaRel.ServiceModel.Configuration.ChannelEndpointElementArray array, int start)
        {
            _AnnouncementChannelEndpointElementCollection.CopyTo(array, start);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public int IndexOf(VallaRel.ServiceModel.Configuration.ChannelEndpointElement element)
        {
            return _AnnouncementChannelEndpointElementCollection.IndexOf(element);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void Remove(VallaRel.ServiceModel.Configuration.ChannelEndpointElement element)
        {
            _AnnouncementChannelEndpointElementCollection.Remove(element);
        }
        
        /// <summary>
        /// Of the three RemoveAt overloads, two unwrap a key and pass it to the inner RemoveAt, and
        /// the int overload removes by position. RemoveAt(2) binds to the int overload and removes
        /// the element at position 2, while RemoveAt((object)2) takes this key path.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public void RemoveAt(object key)
        {
            _AnnouncementChannelEndpointElementCollection.RemoveAt(VallaRel.Common.ClrUtils.UnwrapObject(key));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public void RemoveAt(VallaRel.ClrObject key)
        {
            _AnnouncementChannelEndpointElementCollection.RemoveAt(VallaRel.Common.ClrUtils.UnwrapObject(key));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public void RemoveAt(int index)
        {
            _AnnouncementChannelEndpointElementCollection.RemoveAt(index);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public bool IsReadOnly()
        {
            return _AnnouncementChannelEndpointElementCollection.IsReadOnly();
        }
        /// <summary>
        /// Equality belongs to the inner collection: the comparand is unwrapped and passed to the
        /// inner Equals. GetHashCode below forwards to the same instance, so the two stay
        /// consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public override bool Equals(object compareTo)
        {
            return _AnnouncementChannelEndpointElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public bool Equals(VallaRel.ClrObject compareTo)
        {
            return _AnnouncementChannelEndpointElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public override int GetHashCode()
        {
            return _AnnouncementChannelEndpointElementCollection.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, int index)
        {
            _AnnouncementChannelEndpointElementCollection.CopyTo(array, index);
        }
        
        /// <summary>
        /// Wraps the inner enumerator as a VallaRel IEnumerator with ClrUtils.Wrap. Each call
        /// starts a fresh enumeration of the inner collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_AnnouncementChannelEndpointElementCollection.GetEnumerator());
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public override string ToString()
        {
            return _AnnouncementChannelEndpointElementCollection.ToString();
        }
        
        /// <summary>
        /// This method and the two after it hand the same inner instance to ClrUtils.Wrap under a
        /// different type. None of them passes this wrapper object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public VallaRel.ServiceModel.Configuration.GenericServiceModelConfigurationElementCollection AsGenericServiceModelConfigurationElementCollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.GenericServiceModelConfigurationElementCollection>(_AnnouncementChannelEndpointElementCollection);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_AnnouncementChannelEndpointElementCollection);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_AnnouncementChannelEndpointElementCollection);
        }
        /// <summary>
        /// Hides object.GetType with new. A call made through this class's static type gets the
        /// inner collection's type, but a call through object or an interface still gets the
        /// wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public new Type GetType()
        {
            return _AnnouncementChannelEndpointElementCollection.GetType();
        }
        /// <summary>
        /// base.GetType() is the runtime type of this wrapper object, not of the collection it
        /// holds. GetType above returns the collection's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        /// <summary>
        /// Returns the stored inner reference itself. It is null only if the wrapper was built
        /// around null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public object Unwrap()
        {
            return _AnnouncementChannelEndpointElementCollection;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_AnnouncementChannelEndpointElementCollection);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_AnnouncementChannelEndpointElementCollection);
        }
    }
}
