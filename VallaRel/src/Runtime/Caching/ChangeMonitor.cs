using System;
using VallaRel.Common;


namespace VallaRel.Runtime.Caching
{
    /// <summary>
    /// Monitors changes to a cache.
    /// </summary>
    public class ChangeMonitor : IClrObject
    {
        #region Fields (1) 

        /// <summary>
        /// Every member reads this field without a null check, so a wrapper built around null
        /// throws NullReferenceException on first use.
        /// </summary>
        private System.Runtime.Caching.ChangeMonitor _ChangeMonitor = null;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Creates an instance of this class with the 
        /// provided wrapped object.
        /// </summary>
        /// <param name="changeMonitor">The wrapped object.</param>
        public ChangeMonitor(System.Runtime.Caching.ChangeMonitor changeMonitor)
            : base()
        {
            // The monitor is stored as given, not copied, so several wrappers may share one
            // monitor.
            this._ChangeMonitor = changeMonitor;
        }
         
        #endregion Constructors 

        #region Operators (4) 

        /// <summary>
        /// Creates an instance of this class from the 
        /// provided wrapped object.
        /// </summary>
        /// <param name="changeMonitor">The object to wrap.</param>
        /// <returns>An instance of this class, wrapping the 
        /// given object or null if the provided type is null.</returns>
        public static implicit operator ChangeMonitor(System.Runtime.Caching.ChangeMonitor changeMonitor)
        {
            // A null monitor converts to a null wrapper instead of a wrapper around null.
            return changeMonitor != null ? new ChangeMonitor(changeMonitor) : null;
        }

        /// <summary>
        /// Gets the wrapped object of the provided instance.
        /// </summary>
        /// <param name="changeMonitor">The instance from which to get the wrapped object.</param>
        /// <returns>The instance of the wrapped object or null.</returns>
        public static implicit operator System.Runtime.Caching.ChangeMonitor(ChangeMonitor changeMonitor)
        {
            // Unwrapping a null wrapper yields null rather than throwing.
            return changeMonitor != null ? changeMonitor._ChangeMonitor : null;
        }

        /// <summary>
        /// Creates an instance of this class from the 
        /// provided wrapper class.
        /// </summary>
        /// <param name="rObject">The wrapper class to convert.</param>
        /// <returns>An instance of this class or null if the provided wrapper class is null.</returns>
        public static implicit operator ChangeMonitor(ClrObject rObject)
        {
            // The cast accepts any ChangeMonitor subclass held by the ClrObject; only a null
            // ClrObject is mapped to null.
            return rObject != null ? new ChangeMonitor((System.Runtime.Caching.ChangeMonitor)ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Creates a reflection wrapper class from the 
        /// provided instance to a wrapped object.
        /// </summary>
        /// <param name="changeMonitor">The value to convert.</param>
        /// <returns>A reflection wrapper class of the wrapped 
        /// object in the provided instance or null.</returns>
        public static implicit operator ClrObject(ChangeMonitor changeMonitor)
        {
            // The ClrObject is built from the inner monitor, not from this wrapper.
            return changeMonitor != null ? ClrUtils.AsClrObject(changeMonitor._ChangeMonitor) : null;
        }

        #endregion Operators 

        #region Properties (3) 

        /// <summary>
        /// When implemented in a derived class, gets a value that indicates whether the monitor has signaled a change event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool HasChanged
        {
            get
            {
                return _ChangeMonitor.HasChanged;
            }
        }

        /// <summary>
        /// When implemented in a derived class, gets a value that indicates whether the monitor has been disposed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsDisposed
        {
            get
            {
                return _ChangeMonitor.IsDisposed;
            }
        }

        /// <summary>
        /// When implemented in a derived class, gets a unique ID for the cache object instance for which the item is stored.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public string UniqueId
        {
            get
            {
                return _ChangeMonitor.UniqueId;
            }
        }

        #endregion Properties 

        #region Methods (12) 

        // Public Methods (12) 

        /// <summary>
        /// When implemented in a derived class, releases resources used by the 
        /// <see cref="System.Runtime.Caching.ChangeMonitor" />.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void Dispose()
        {
            // This disposes the shared inner monitor, so every wrapper around it sees IsDisposed
            // become true.
            this._ChangeMonitor.Dispose();
        }

        /// <summary>
        /// When implemented in a derived class, registers an 
        /// <see cref="System.Runtime.Caching.OnChangedCallback" /> delegate that is 
        /// called when a change event occurs.
        /// </summary>
        /// <param name="onChangedCallback">The delegate to invoke when a 
        /// change event occurs in the <see cref="System.Runtime.Caching.ChangeMonitor" /> object.</param>
        [System.Runtime.InteropServices.DispId(4)]
        public void NotifyOnChanged(OnChangedCallback onChangedCallback)
        {
            // The callback is wrapped in a lambda so that the framework delegate type is
            // satisfied; a null callback is not caught here and fails only when a change is
            // raised.
            this._ChangeMonitor.NotifyOnChanged((System.Object state) => onChangedCallback(state));
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            return _ChangeMonitor.ToString();
        }

        /// <summary>
        /// Returns a value that indicates whether this instance is 
        /// equal to a specified object.
        /// </summary>
        /// <param name="obj">An System.Object to compare with this instance.</param>
        /// <returns>true if obj equals the type and value of this instance; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so that comparing against another wrapper compares
            // the inner monitors.
            return this._ChangeMonitor.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns a value that indicates whether this instance is 
        /// equal to a specified object.
        /// </summary>
        /// <param name="obj">An System.Object to compare with this instance.</param>
        /// <returns>true if obj equals the type and value of this instance; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return this._ChangeMonitor.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            // The hash comes from the inner monitor so that it agrees with Equals.
            return this._ChangeMonitor.GetHashCode();
        }

        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>The wrapped instance as a disposable.</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public IDisposable AsIDisposable()
        {
            return Common.ClrUtils.Wrap<IDisposable>(this._ChangeMonitor);
        }

        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>An instance of the unwrapped value.</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetType()
        {
            // This hides object.GetType and reports the inner monitor's concrete type;
            // GetWrappedType gives the wrapper's own type.
            return (Type)this._ChangeMonitor.GetType();
        }

        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>An instance of the unwrapped value.</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            // base.GetType reaches object.GetType and so returns the wrapper class.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>An instance of the unwrapped value.</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            return this._ChangeMonitor;
        }

        /// <summary>
        /// Gets the underlying pointer of the instance.
        /// </summary>
        /// <returns>The underlying pointer of the instance.</returns>
        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ChangeMonitor);
        }

        /// <summary>
        /// Gets an instance of this class wrapping the 
        /// value of this instance.
        /// </summary>
        /// <returns>This instance wrapped as an clr object.</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ChangeMonitor);
        }

        #endregion Methods
    }
}
