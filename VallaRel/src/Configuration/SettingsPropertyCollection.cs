/*
 * Wraps a System.Configuration.SettingsPropertyCollection behind the ClrObject-based API,
 * following the settings context wrapper's pattern of one stored framework object, forwarding
 * members and implicit conversions that map null to null. Unlike that wrapper, Add, Remove and the
 * name indexer pass their arguments through unchanged instead of through ClrUtils.UnwrapObject.
 * Order matters only around SetReadOnly, because after that call the framework collection rejects
 * changes.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
    public class SettingsPropertyCollection :
        IClrObject
    {
        /// <summary>
        /// The wrapped framework collection, set only in the constructors. Unwrap and the implicit
        /// conversion to the framework type return it as it is.
        /// </summary>
        private System.Configuration.SettingsPropertyCollection _SettingsPropertyCollection;

        /// <summary>
        /// Stores the argument with no null check. A null collection makes later member calls throw
        /// NullReferenceException.
        /// </summary>
        public SettingsPropertyCollection(System.Configuration.SettingsPropertyCollection settingsPropertyCollection)
        {
            _SettingsPropertyCollection = settingsPropertyCollection;
        }

        public SettingsPropertyCollection()
        {
            _SettingsPropertyCollection = new System.Configuration.SettingsPropertyCollection();
        }

        /// <summary>
        /// Creates a fresh wrapper on each conversion, so two conversions of one framework
        /// collection give two wrappers over the same collection.
        /// </summary>
        public static implicit operator SettingsPropertyCollection(System.Configuration.SettingsPropertyCollection settingsPropertyCollection)
        {
            if (settingsPropertyCollection != null)
            {
                return new SettingsPropertyCollection(settingsPropertyCollection);
            }
            return null;
        }

        public static implicit operator System.Configuration.SettingsPropertyCollection(SettingsPropertyCollection settingsPropertyCollection)
        {
            if (settingsPropertyCollection != null)
            {
                return settingsPropertyCollection._SettingsPropertyCollection;
            }
            return null;
        }

        /// <summary>
        /// Casts the unwrapped object, so a ClrObject holding anything other than a framework
        /// SettingsPropertyCollection throws InvalidCastException.
        /// </summary>
        public static implicit operator SettingsPropertyCollection(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new SettingsPropertyCollection((System.Configuration.SettingsPropertyCollection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(SettingsPropertyCollection settingsPropertyCollection)
        {
            if (settingsPropertyCollection != null)
            {
                return ClrUtils.AsClrObject(settingsPropertyCollection._SettingsPropertyCollection);
            }
            return null;
        }

        /// <summary>
        /// Looks the property up by name in the framework collection and returns it without
        /// ClrUtils wrapping.
        /// </summary>
        [DispId(0)]
        public SettingsProperty this[string name]
        {
            get
            {
                return _SettingsPropertyCollection[name];
            }
        }

        [DispId(1)]
        public int Count
        {
            get
            {
                return _SettingsPropertyCollection.Count;
            }
        }

        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return _SettingsPropertyCollection.IsSynchronized;
            }
        }

        [DispId(3)]
        public object SyncRoot
        {
            get
            {
                return _SettingsPropertyCollection.SyncRoot;
            }
        }

        [DispId(4)]
        public ClrObject SyncRoot_
        {
            get
            {
                return (ClrObject)ClrUtils.AsClrObject(_SettingsPropertyCollection.SyncRoot);
            }
        }

        /// <summary>
        /// Once SetReadOnly has been called, the framework collection throws NotSupportedException
        /// here, and likewise in Remove and Clear.
        /// </summary>
        [DispId(5)]
        public void Add(SettingsProperty property)
        {
            _SettingsPropertyCollection.Add(property);
        }

        [DispId(6)]
        public void Remove(string name)
        {
            _SettingsPropertyCollection.Remove(name);
        }

        [DispId(7)]
        public IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_SettingsPropertyCollection.GetEnumerator());
        }

        /// <summary>
        /// Returns the framework clone without wrapping; Clone_ returns it as a ClrObject.
        /// </summary>
        [DispId(8)]
        public object Clone()
        {
            return _SettingsPropertyCollection.Clone();
        }

        [DispId(9)]
        public ClrObject Clone_()
        {
            return (ClrObject)ClrUtils.AsClrObject(_SettingsPropertyCollection.Clone());
        }

        /// <summary>
        /// No member of this wrapper turns read-only off again, so call this only after every
        /// property has been added.
        /// </summary>
        [DispId(10)]
        public void SetReadOnly()
        {
            _SettingsPropertyCollection.SetReadOnly();
        }

        [DispId(11)]
        public void Clear()
        {
            _SettingsPropertyCollection.Clear();
        }

        /// <summary>
        /// Passes the array and index to the framework unchanged, so the array receives the
        /// framework's own items.
        /// </summary>
        [DispId(12)]
        public void CopyTo(Array array, int index)
        {
            _SettingsPropertyCollection.CopyTo(array, index);
        }

        [DispId(13)]
        public override string ToString()
        {
            return _SettingsPropertyCollection.ToString();
        }

        /// <summary>
        /// Unwraps the argument before comparing, so equality is that of the inner collection
        /// against the unwrapped value.
        /// </summary>
        [DispId(14)]
        public override bool Equals(object obj)
        {
            return _SettingsPropertyCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _SettingsPropertyCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(16)]
        public override int GetHashCode()
        {
            return _SettingsPropertyCollection.GetHashCode();
        }

        #region IClrObject Members

        /// <summary>
        /// Each As* method passes the same inner collection to ClrUtils.Wrap with a different
        /// target interface.
        /// </summary>
        [DispId(17)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_SettingsPropertyCollection);
        }

        [DispId(18)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_SettingsPropertyCollection);
        }

        [DispId(19)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_SettingsPropertyCollection);
        }

        /// <summary>
        /// Hides object.GetType to report the framework collection's type; GetWrappedType below
        /// returns the wrapper's own type through base.GetType.
        /// </summary>
        [DispId(20)]
        public new Type GetType()
        {
            return _SettingsPropertyCollection.GetType();
        }

        [DispId(21)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(22)]
        public object Unwrap()
        {
            return _SettingsPropertyCollection;
        }

        [DispId(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SettingsPropertyCollection);
        }
        
        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SettingsPropertyCollection);
        }

        #endregion
    }
}
