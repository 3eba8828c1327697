/*
 * Wraps a System.Runtime.Caching.Configuration.MemoryCacheElement, the settings entry for one
 * named memory cache, for the VallaRel interop layer. A private field holds the library element:
 * the properties read and write it directly, and the methods forward to it. Implicit operators
 * convert to and from the library type and ClrObject, mapping null to null. These operators let
 * the settings collection in this namespace take and return these wrappers in place of library
 * elements.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.Runtime.Caching.Configuration
{
    using MS = System.Runtime.Caching.Configuration;

    public class MemoryCacheElement : IClrObject
    {
        #region Constructors

        /// <summary>
        /// The wrapped element. All members forward to it, so setters change the library element
        /// itself, and anything else holding that element sees the change.
        /// </summary>
        private MS.MemoryCacheElement _MemoryCacheElement;

        public MemoryCacheElement(MS.MemoryCacheElement memoryCacheElement)
        {
            _MemoryCacheElement = memoryCacheElement;
        }

        public MemoryCacheElement(string name)
        {
            // Creates a new library element under the given name; the other settings start at the
            // library element's defaults.
            _MemoryCacheElement = new MS.MemoryCacheElement(name);
        }

        /// <summary>
        /// Converts a ConfigurationElement wrapper by passing whatever ClrUtils.UnWrap returns for
        /// the library element type to the storing constructor.
        /// </summary>
        public MemoryCacheElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<MS.MemoryCacheElement>(configurationelement))
        {
        }

        #endregion Constructors


        #region Wrapper/UnWrapper

        public static implicit operator MemoryCacheElement(MS.MemoryCacheElement memoryCacheElement)
        {
            // A new wrapper is made on each conversion, so two conversions of one element give two
            // separate wrapper objects.
            return (null == memoryCacheElement) ? null : new MemoryCacheElement(memoryCacheElement);
        }

        public static implicit operator MS.MemoryCacheElement(MemoryCacheElement memoryCacheElement)
        {
            return (null == memoryCacheElement) ? null : memoryCacheElement._MemoryCacheElement;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the ClrObject holds another type; a null from
        /// UnwrapObject is stored as the field.
        /// </summary>
        public static implicit operator MemoryCacheElement(ClrObject rObject) { return rObject == null ? null : new MemoryCacheElement((MS.MemoryCacheElement)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(MemoryCacheElement memoryCacheElement) { return memoryCacheElement == null ? null : ClrUtils.AsClrObject(memoryCacheElement._MemoryCacheElement); }

        #endregion Wrapper/UnWrapper


        #region Properties

        [DispId(0)]
        public string Name
        {
            get { return _MemoryCacheElement.Name; }
            // The setters write straight through with no checks in this class; any validation of
            // these values happens in the library element.
            set { _MemoryCacheElement.Name = value; }
        }

        [DispId(1)]
        public int PhysicalMemoryLimitPercentage
        {
            get { return _MemoryCacheElement.PhysicalMemoryLimitPercentage; }
            set { _MemoryCacheElement.PhysicalMemoryLimitPercentage = value; }
        }

        [DispId(2)]
        public int CacheMemoryLimitMegabytes
        {
            get { return _MemoryCacheElement.CacheMemoryLimitMegabytes; }
            set { _MemoryCacheElement.CacheMemoryLimitMegabytes = value; }
        }

        [DispId(3)]
        public TimeSpan PollingInterval
        {
            get { return _MemoryCacheElement.PollingInterval; }
            set { _MemoryCacheElement.PollingInterval = value; }
        }

        [DispId(4)]
        public ConfigurationLockCollection LockAttributes { get { return _MemoryCacheElement.LockAttributes; } }

        [DispId(5)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return _MemoryCacheElement.LockAllAttributesExcept; } }

        [DispId(6)]
        public ConfigurationLockCollection LockElements { get { return _MemoryCacheElement.LockElements; } }

        [DispId(7)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return _MemoryCacheElement.LockAllElementsExcept; } }

        [DispId(8)]
        public bool LockItem
        {
            get { return _MemoryCacheElement.LockItem; }
            set { _MemoryCacheElement.LockItem = value; }
        }

        [DispId(9)]
        public ElementInformation ElementInformation { get { return _MemoryCacheElement.ElementInformation; } }

        [DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return _MemoryCacheElement.CurrentConfiguration; } }

        #endregion Properties


        #region Methods

        [DispId(11)]
        public bool IsReadOnly()
        {
            return _MemoryCacheElement.IsReadOnly();
        }

        [DispId(12)]
        public override bool Equals(object compareTo)
        {
            // The argument goes through ClrUtils.UnwrapObject before the comparison, and
            // GetHashCode also forwards, which keeps equality and hashing tied to the held
            // element.
            return _MemoryCacheElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(13)]
        public bool Equals(ClrObject compareTo)
        {
            return _MemoryCacheElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            return _MemoryCacheElement.GetHashCode();
        }

        [DispId(15)]
        public override string ToString()
        {
            return _MemoryCacheElement.ToString();
        }

        [DispId(16)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_MemoryCacheElement);
        }

        #endregion Methods


        #region IClrObject Members

        [DispId(17)]
        public new Type GetType() { return _MemoryCacheElement.GetType(); }

        [DispId(18)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(19)]
        public object Unwrap() { return _MemoryCacheElement; }

        [DispId(20)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_MemoryCacheElement); }

        [DispId(21)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_MemoryCacheElement); }

        #endregion IClrObject Members
    }
}
