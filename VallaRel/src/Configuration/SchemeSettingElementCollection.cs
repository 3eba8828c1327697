/*
 * Wraps a framework SchemeSettingElementCollection, the configuration collection of per-scheme URI
 * parser settings, in an IClrObject class with COM dispatch identifiers. Lookups by position or by
 * name return SchemeSettingElement wrappers through that class's implicit operator. IndexOf sends
 * a wrapper the other way through the matching operator. Enumeration, copying and the
 * collection-level lock, clear and sync members forward to the single private field. ClrUtils
 * rewraps the same framework object as the base collection wrapper and as the ICollection and
 * IEnumerable wrappers, so it can be passed to code written against those views.
 */
using Clr = System.Configuration;

using VallaRel.Common;
using System;
using System.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
    public class SchemeSettingElementCollection : IClrObject
    {
        private Clr.SchemeSettingElementCollection _SchemeSettingElementCollection;
        public SchemeSettingElementCollection(Clr.SchemeSettingElementCollection schemeSettingElementCollection)
        {
            _SchemeSettingElementCollection = schemeSettingElementCollection;
        }
        public SchemeSettingElementCollection()
        {
            _SchemeSettingElementCollection = new Clr.SchemeSettingElementCollection();
        }
        /// <summary>
        /// Accepts a ConfigurationElementCollection wrapper, narrows it to the scheme collection
        /// through ClrUtils.UnWrap, and stores it through the single-argument constructor.
        /// </summary>
        public SchemeSettingElementCollection(
              ConfigurationElementCollection configurationelementcollection
        ) : this(
            ClrUtils.UnWrap<Clr.SchemeSettingElementCollection>(
                configurationelementcollection
            )
        )
        {
        }
        public static implicit operator SchemeSettingElementCollection(Clr.SchemeSettingElementCollection schemeSettingElementCollection)
        {
            if (schemeSettingElementCollection != null)
            {
                return new SchemeSettingElementCollection(schemeSettingElementCollection);
            }
            return null;
        }
        public static implicit operator Clr.SchemeSettingElementCollection(SchemeSettingElementCollection schemeSettingElementCollection)
        {
            if (schemeSettingElementCollection != null)
            {
                return schemeSettingElementCollection._SchemeSettingElementCollection;
            }
            return null;
        }
        public static implicit operator SchemeSettingElementCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SchemeSettingElementCollection((Clr.SchemeSettingElementCollection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(SchemeSettingElementCollection schemeSettingElementCollection)
        {
            if (schemeSettingElementCollection != null)
            {
                return ClrUtils.AsClrObject(schemeSettingElementCollection._SchemeSettingElementCollection);
            }
            return null;
        }
        /// <summary>
        /// Reports how the framework collection treats add, remove and clear entries when
        /// configuration files at different levels are merged.
        /// </summary>
        [DispId(0)]
        public Clr.ConfigurationElementCollectionType CollectionType
        {
            get
            {
                return (global::System.Configuration.ConfigurationElementCollectionType)(_SchemeSettingElementCollection.CollectionType);
            }
        }
        /// <summary>
        /// The cast goes through SchemeSettingElement's implicit operator, which returns null for a
        /// null framework element instead of a wrapper around null. Valid indexes run from 0 to
        /// Count - 1, so with Count 3 only 0, 1 and 2 are accepted by the framework indexer.
        /// </summary>
        [DispId(1)]
        public SchemeSettingElement this[int index]
        {
            get
            {
                return (SchemeSettingElement)(_SchemeSettingElementCollection[index]);
            }
        }
        /// <summary>
        /// Looks the element up by scheme name. When the framework finds no match and returns null,
        /// the same operator yields null rather than a wrapper around null.
        /// </summary>
        [DispId(2)]
        public SchemeSettingElement this[string name]
        {
            get
            {
                return (SchemeSettingElement)(_SchemeSettingElementCollection[name]);
            }
        }
        [DispId(3)]
        public int Count
        {
            get
            {
                return (int)(_SchemeSettingElementCollection.Count);
            }
        }
        /// <summary>
        /// When true, saving the configuration writes a clear directive ahead of the entries, so
        /// entries inherited from higher levels are dropped.
        /// </summary>
        [DispId(4)]
        public bool EmitClear
        {
            get
            {
                return (bool)(_SchemeSettingElementCollection.EmitClear);
            }
            set
            {
                _SchemeSettingElementCollection.EmitClear = value;
            }
        }
        [DispId(5)]
        public bool IsSynchronized
        {
            get
            {
                return (bool)(_SchemeSettingElementCollection.IsSynchronized);
            }
        }
        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                return (object)(_SchemeSettingElementCollection.SyncRoot);
            }
        }
        /// <summary>
        /// Returns the same SyncRoot as above, passed through ClrUtils.AsClrObject for ClrObject
        /// callers. The underscore is needed because a second property named SyncRoot with another
        /// type cannot be declared.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_SchemeSettingElementCollection.SyncRoot);
            }
        }
        [DispId(8)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (ConfigurationLockCollection)(_SchemeSettingElementCollection.LockAttributes);
            }
        }
        [DispId(9)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection)(_SchemeSettingElementCollection.LockAllAttributesExcept);
            }
        }
        [DispId(10)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection)(_SchemeSettingElementCollection.LockElements);
            }
        }
        [DispId(11)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection)(_SchemeSettingElementCollection.LockAllElementsExcept);
            }
        }
        [DispId(12)]
        public bool LockItem
        {
            get
            {
                return (bool)(_SchemeSettingElementCollection.LockItem);
            }
            set
            {
                _SchemeSettingElementCollection.LockItem = value;
            }
        }
        [DispId(13)]
        public ElementInformation ElementInformation
        {
            get
            {
                return (ElementInformation)(_SchemeSettingElementCollection.ElementInformation);
            }
        }
        [DispId(14)]
        public Configuration CurrentConfiguration
        {
            get
            {
                return (Configuration)(_SchemeSettingElementCollection.CurrentConfiguration);
            }
        }
        /// <summary>
        /// SchemeSettingElement's implicit operator converts element to the framework type, so a
        /// null wrapper reaches the framework as null. The result is the element's zero-based
        /// position, or -1 when the element is not in the collection.
        /// </summary>
        [DispId(15)]
        public int IndexOf(SchemeSettingElement element)
        {
            return (int)(_SchemeSettingElementCollection.IndexOf(element));
        }
        [DispId(16)]
        public bool IsReadOnly()
        {
            return (bool)(_SchemeSettingElementCollection.IsReadOnly());
        }
        [DispId(17)]
        public override bool Equals(object compareTo)
        {
            return (bool)(_SchemeSettingElementCollection.Equals(ClrUtils.UnwrapObject(compareTo)));
        }
        [DispId(18)]
        public bool Equals(ClrObject compareTo)
        {
            return (bool)(_SchemeSettingElementCollection.Equals(ClrUtils.UnwrapObject(compareTo)));
        }
        [DispId(19)]
        public override int GetHashCode()
        {
            return (int)(_SchemeSettingElementCollection.GetHashCode());
        }
        /// <summary>
        /// ConfigurationElementArray is passed where the framework expects a ConfigurationElement
        /// array, so the call compiles only through a conversion on that type. index is the first
        /// slot written, and the target needs Count slots from there: with Count 3 and index 2, the
        /// length must be at least 5.
        /// </summary>
        [DispId(20)]
        public void CopyTo(ConfigurationElementArray array, int index)
        {
            _SchemeSettingElementCollection.CopyTo(array, index);
        }
        /// <summary>
        /// Returns the framework enumerator wrapped through ClrUtils.Wrap. Under the enumerator
        /// contract it starts before the first element, so MoveNext must be called before Current.
        /// </summary>
        [DispId(21)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return (VallaRel.Collections.IEnumerator)ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_SchemeSettingElementCollection.GetEnumerator());
        }
        [DispId(22)]
        public override string ToString()
        {
            return (string)(_SchemeSettingElementCollection.ToString());
        }
        [DispId(23)]
        public ConfigurationElementCollection AsConfigurationElementCollection()
        {
            return ClrUtils.Wrap<ConfigurationElementCollection>(_SchemeSettingElementCollection);
        }
        [DispId(24)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_SchemeSettingElementCollection);
        }
        [DispId(25)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_SchemeSettingElementCollection);
        }
        /// <summary>
        /// Declared with new, so it hides object.GetType only for calls through this class's type,
        /// and there it returns the framework collection's type. GetWrappedType returns the
        /// wrapper's own type.
        /// </summary>
        [DispId(26)]
        public new Type GetType()
        {
            return (Type)(_SchemeSettingElementCollection.GetType());
        }
        [DispId(27)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }
        [DispId(28)]
        public object Unwrap()
        {
            return _SchemeSettingElementCollection;
        }
        [DispId(29)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SchemeSettingElementCollection);
        }
        [DispId(30)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SchemeSettingElementCollection);
        }
    }
}
