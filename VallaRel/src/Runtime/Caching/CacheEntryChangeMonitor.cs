using System;
using VallaRel.Common;


namespace VallaRel.Runtime.Caching
{

    /// <summary>
    /// Monitors changes to a cache entry and requests removal of the 
    /// cache entry if its state has changed.
    /// </summary>
    public class CacheEntryChangeMonitor : IClrObject
    {
        #region Fields (1) 

        /// <summary>
        /// Every member reads this field without a null check, so a wrapper built around null
        /// throws NullReferenceException on first use.
        /// </summary>
        private System.Runtime.Caching.CacheEntryChangeMonitor _CacheEntryChangeMonitor = null;

        #endregion Fields 

        #region Constructors (2) 

        /// <summary>
        /// Creates an instance of this class with the 
        /// provided wrapped object.
        /// </summary>
        /// <param name="cacheEntryChangeMonitor">The wrapped object.</param>
        public CacheEntryChangeMonitor(System.Runtime.Caching.CacheEntryChangeMonitor cacheEntryChangeMonitor)
            : base()
        {
            // The monitor is stored as given, not copied, so disposing it here disposes it for
            // every other holder too.
            this._CacheEntryChangeMonitor = cacheEntryChangeMonitor;
        }

        /// <summary>
        /// Creates an instance of this class from the 
        /// provided object.
        /// </summary>
        /// <param name="changemonitor">The object from which to create this instance.</param>
        public CacheEntryChangeMonitor(ChangeMonitor changemonitor)
            : this(Common.ClrUtils.UnWrap<System.Runtime.Caching.CacheEntryChangeMonitor>(changemonitor))
        { }

        #endregion Constructors 

        #region Operators (4) 

        /// <summary>
        /// Creates an instance of this class from the 
        /// provided wrapped object.
        /// </summary>
        /// <param name="cacheEntryChangeMonitor">The object to wrap.</param>
        /// <returns>An instance of this class, wrapping the 
        /// given object or null if the provided type is null.</returns>
        public static implicit operator CacheEntryChangeMonitor(System.Runtime.Caching.CacheEntryChangeMonitor cacheEntryChangeMonitor)
        {
            // A null monitor converts to a null wrapper instead of a wrapper around null.
            return cacheEntryChangeMonitor != null ? new CacheEntryChangeMonitor(cacheEntryChangeMonitor) : null;
        }

        /// <summary>
        /// Gets the wrapped object of the provided instance.
        /// </summary>
        /// <param name="cacheEntryChangeMonitor">The instance from which to get the wrapped object.</param>
        /// <returns>The instance of the wrapped object or null.</returns>
        public static implicit operator System.Runtime.Caching.CacheEntryChangeMonitor(CacheEntryChangeMonitor cacheEntryChangeMonitor)
        {
            // Unwrapping a null wrapper yields null rather than throwing.
            return cacheEntryChangeMonitor != null ? cacheEntryChangeMonitor._CacheEntryChangeMonitor : null;
        }

        /// <summary>
        /// Creates an instance of this class from the 
        /// provided wrapper class.
        /// </summary>
        /// <param name="rObject">The wrapper class to convert.</param>
        /// <returns>An instance of this class or null if the provided wrapper class is null.</returns>
        public static implicit operator CacheEntryChangeMonitor(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds a monitor of another
            // kind; only a null ClrObject is mapped to null.
            return rObject != null ? new CacheEntryChangeMonitor((System.Runtime.Caching.CacheEntryChangeMonitor)ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Creates a reflection wrapper class from the 
        /// provided instance to a wrapped object.
        /// </summary>
        /// <param name="cacheEntryChangeMonitor">The value to convert.</param>
        /// <returns>A reflection wrapper class of the wrapped 
        /// object in the provided instance or null.</returns>
        public static implicit operator ClrObject(CacheEntryChangeMonitor cacheEntryChangeMonitor)
        {
            // The ClrObject is built from the inner monitor, not from this wrapper.
            return cacheEntryChangeMonitor != null ? ClrUtils.AsClrObject(cacheEntryChangeMonitor._CacheEntryChangeMonitor) : null;
        }

        #endregion Operators

        #region Properties (6) 

        /// <summary>
        /// When implemented in a derived class, gets a collection of cache keys.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Collections.ObjectModel.GenericReadOnlyCollection CacheKeys
        {
            get
            {
                // The key collection is wrapped as a read-only collection so that COM clients can
                // enumerate it.
                return ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(this._CacheEntryChangeMonitor.CacheKeys);
            }
        }

        /// <summary>
        /// Gets the date and time that the specified cache item was last updated.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public DateTimeOffset LastModified
        {
            get
            {
                // The framework value is converted to the library's DateTimeOffset wrapper.
                return (DateTimeOffset)this._CacheEntryChangeMonitor.LastModified;
            }
        }

        /// <summary>
        /// Gets the name of the cache region containing the item 
        /// referenced by the <see cref="System.Runtime.Caching.CacheEntryChangeMonitor.CacheKeys" /> property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public string RegionName
        {
            get
            {
                return this._CacheEntryChangeMonitor.RegionName;
            }
        }

        /// <summary>
        /// When implemented in a derived class, gets a value that indicates whether the monitor has signaled a change event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool HasChanged
        {
            get
            {
                return _CacheEntryChangeMonitor.HasChanged;
            }
        }

        /// <summary>
        /// When implemented in a derived class, gets a value that indicates whether the monitor has been disposed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsDisposed
        {
            get
            {
                return _CacheEntryChangeMonitor.IsDisposed;
            }
        }

        /// <summary>
        /// When implemented in a derived class, gets a unique ID for the cache object instance for which the item is stored.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public string UniqueId
        {
            get
            {
                return _CacheEntryChangeMonitor.UniqueId;
            }
        }

        #endregion Properties 

        #region Methods (13) 

        // Public Methods (13) 

        /// <summary>
        /// When implemented in a derived class, releases resources used by the 
        /// <see cref="System.Runtime.Caching.ChangeMonitor" />.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public void Dispose()
        {
            // This disposes the inner monitor, which any other holder of it may still be using;
            // the wrapper itself is left in place and stays usable only for properties such as
            // IsDisposed.
            this._CacheEntryChangeMonitor.Dispose();
        }

        /// <summary>
        /// When implemented in a derived class, registers an 
        /// <see cref="System.Runtime.Caching.OnChangedCallback" /> delegate that is 
        /// called when a change event occurs.
        /// </summary>
        /// <param name="onChangedCallback">The delegate to invoke when a 
        /// change event occurs in the <see cref="System.Runtime.Caching.ChangeMonitor" /> object.</param>
        [System.Runtime.InteropServices.DispId(7)]
        public void NotifyOnChanged(OnChangedCallback onChangedCallback)
        {
            // The callback is wrapped in a lambda so that the framework delegate type is
            // satisfied; a null callback is not caught here and fails only when a change is
            // raised.
            this._CacheEntryChangeMonitor.NotifyOnChanged((System.Object state) => onChangedCallback(state));
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _CacheEntryChangeMonitor.ToString();
        }

        /// <summary>
        /// Returns a value that indicates whether this instance is 
        /// equal to a specified object.
        /// </summary>
        /// <param name="obj">An System.Object to compare with this instance.</param>
        /// <returns>true if obj equals the type and value of this instance; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so that comparing against another wrapper compares
            // the inner monitors.
            return this._CacheEntryChangeMonitor.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns a value that indicates whether this instance is 
        /// equal to a specified object.
        /// </summary>
        /// <param name="obj">An System.Object to compare with this instance.</param>
        /// <returns>true if obj equals the type and value of this instance; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return this._CacheEntryChangeMonitor.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode()
        {
            // The hash comes from the inner monitor so that it agrees with Equals.
            return this._CacheEntryChangeMonitor.GetHashCode();
        }

        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>The wrapped instance as a change monitor.</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public ChangeMonitor AsChangeMonitor()
        {
            // The result is a new general ChangeMonitor wrapper around the same inner monitor, so
            // disposing through it disposes this one too.
            return Common.ClrUtils.Wrap<ChangeMonitor>(this._CacheEntryChangeMonitor);
        }

        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>The wrapped instance as a disposable.</returns>
        [System.Runtime.InteropServices.DispId(13)]
        public IDisposable AsIDisposable()
        {
            return Common.ClrUtils.Wrap<IDisposable>(this._CacheEntryChangeMonitor);
        }

        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>An instance of the unwrapped value.</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetType()
        {
            // This hides object.GetType and reports the inner monitor's type; GetWrappedType gives
            // the wrapper's own type.
            return (Type)this._CacheEntryChangeMonitor.GetType();
        }

        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>An instance of the unwrapped value.</returns>
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType()
        {
            // base.GetType reaches object.GetType and so returns the wrapper class.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>An instance of the unwrapped value.</returns>
        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
        {
            return this._CacheEntryChangeMonitor;
        }

        /// <summary>
        /// Gets the underlying pointer of the instance.
        /// </summary>
        /// <returns>The underlying pointer of the instance.</returns>
        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CacheEntryChangeMonitor);
        }

        /// <summary>
        /// Gets an instance of this class wrapping the 
        /// value of this instance.
        /// </summary>
        /// <returns>This instance wrapped as an clr object.</returns>
        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CacheEntryChangeMonitor);
        }

        #endregion Methods
    }
}
