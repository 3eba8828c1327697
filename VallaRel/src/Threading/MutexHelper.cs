using System;
using System.Threading;
using System.Security.AccessControl;
using VallaRel.Common;

namespace VallaRel.Threading
{
    #region MutexHelper

    /// <summary>
    /// Exposes the static named-mutex lookups on Mutex to hosts through an instance, since
    /// automation dispatch works on object instances.
    /// </summary>
    public class MutexHelper
    {
        #region Public methods

        /// <summary>
        /// Opens the specified named mutex, if it already exists.
        /// </summary>	
        /// <param name="name">The name of the system mutex to open.</param>
        /// <returns>An object that represents the named system mutex.</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public Mutex OpenExisting(string name) => System.Threading.Mutex.OpenExisting(name);


        /// <summary>
        /// Opens the specified named mutex, if it already exists, using the specified
        /// security access rights.
        /// </summary>
        /// <param name="name">The name of the system mutex to open.</param>
        /// <param name="rights">
        /// A bitwise combination of the enumeration values that represent the
        /// desired security access.
        /// </param>
        /// <returns>An object that represents the named system mutex.</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public Mutex OpenExisting(string name, MutexRights rights) => System.Threading.Mutex.OpenExisting(name, rights);



        ///<summary>
        /// Attempts to open the specified named mutex.
        /// </summary>
        /// <param name="name">The name of the named mutex to open.</param>
        /// <param name="result">
        /// When this method returns, contains an object that represents
        /// the named mutex if the call succeeded, or null if the call failed.This
        /// parameter is passed uninitialized.
        /// </param>
        /// <returns>
        /// true if the named mutex was opened successfully; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(2)]
        public bool TryOpenExisting(string name, out Mutex result)
        {
            // An out parameter must be assigned on every path before return. It is set first so
            // that the value is defined even if the lookup below throws.
            result = ClrUtils.GetDefault<Mutex>();
            System.Threading.Mutex _result = ClrUtils.GetDefault<System.Threading.Mutex>();
            // The runtime call fills a local of the runtime Mutex type. That value is then
            // converted to the wrapper type for the out parameter.
            var ret = System.Threading.Mutex.TryOpenExisting(name, out _result);
            // The cast returns null when the lookup fails. The return value, not the out value,
            // tells callers whether the mutex was opened.
            result = (Mutex)_result;
            return ret;
        }


        ///<summary>
        /// Attempts to open the specified named mutex, requesting the specified security
        /// access.
        /// </summary>
        /// <param name="name">The name of the system mutex to open.</param>
        /// <param name="rights">
        /// A bitwise combination of the enumeration values that represent the
        /// desired security access.
        /// </param>
        /// <param name="result">
        /// When this method returns, contains an object that represents the named
        /// mutex if the call succeeded, or null if the call failed. This parameter is
        /// passed uninitialized.
        /// </param>
        /// <returns>
        /// true if the named mutex was opened successfully; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(3)]
        public bool TryOpenExisting(string name, MutexRights rights, out Mutex result)
        {
            result = ClrUtils.GetDefault<Mutex>();
            System.Threading.Mutex _result = ClrUtils.GetDefault<System.Threading.Mutex>();
            // The requested rights must be granted by the mutex's security descriptor. If they are
            // not, the call reports failure or throws instead of returning a handle with fewer
            // rights.
            var ret = System.Threading.Mutex.TryOpenExisting(name, rights, out _result);
            result = (Mutex)_result;
            return ret;
        }

        #endregion

    }

    #endregion

    #region NativeOverlapped

    /// <summary>
    /// Wraps a System.Threading.NativeOverlapped struct. The struct is held by value, so changes
    /// made through this wrapper affect only its own copy and not any native buffer that was
    /// overlapped.
    /// </summary>
    public class NativeOverlapped : IClrObject
    {
        #region Class declarations

        private System.Threading.NativeOverlapped
            _NativeOverlapped;

        #endregion


        #region Public constructors

        /// <summary>
        /// The struct is copied when it is passed in, so later changes to the caller's variable are
        /// not seen here.
        /// </summary>
        public NativeOverlapped(System.Threading.NativeOverlapped nativeOverlapped)
        {
            _NativeOverlapped = nativeOverlapped;
        }

        #endregion

        #region Public operators


        /// <summary>
        /// Always allocates a new wrapper. Two conversions of the same struct give different
        /// wrappers whose Equals compares the copied values.
        /// </summary>
        public static implicit operator NativeOverlapped(System.Threading.NativeOverlapped nativeOverlapped) => new NativeOverlapped(nativeOverlapped);

        /// <summary>
        /// A null wrapper becomes a zeroed struct, so null and an all-default overlapped cannot be
        /// told apart after the conversion.
        /// </summary>
        public static implicit operator System.Threading.NativeOverlapped(NativeOverlapped nativeOverlapped) => nativeOverlapped is null ? default(System.Threading.NativeOverlapped) : nativeOverlapped._NativeOverlapped;

        /// <summary>
        /// Unboxing throws InvalidCastException unless the payload is a boxed NativeOverlapped.
        /// </summary>
        public static implicit operator NativeOverlapped(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                return new NativeOverlapped((System.Threading.NativeOverlapped)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(NativeOverlapped nativeOverlapped)
        {
            if (null != nativeOverlapped)
            {
                return nativeOverlapped._NativeOverlapped.AsClrObject();
            }
            return null;
        }

        #endregion


        #region Public properties

        /// <summary>
        /// Each setter writes to the copy held here, and each getter reads from it. A value set
        /// here reaches native code only after the struct is converted back and passed on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public IntPtr InternalLow { get => _NativeOverlapped.InternalLow; set { _NativeOverlapped.InternalLow = value; } }

        ///<summary>
        /// Gets or sets the length of the data transferred.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public IntPtr InternalHigh { get => _NativeOverlapped.InternalHigh; set { _NativeOverlapped.InternalHigh = value; } }

        ///<summary>
        /// Gets or sets the low-order bits of a file position.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public int OffsetLow { get => _NativeOverlapped.OffsetLow; set => _NativeOverlapped.OffsetLow = value; }

        /// <summary>
        /// Gets or sets the high-order bits of a file position.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int OffsetHigh { get => _NativeOverlapped.OffsetHigh; set => _NativeOverlapped.OffsetHigh = value; }

        ///<summary>
        /// Gets or sets the handle to an event that is signaled when the operation is complete.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public IntPtr EventHandle { get => _NativeOverlapped.EventHandle; set { _NativeOverlapped.EventHandle = value; } }

        #endregion

        #region Public methods

        /// <summary>
        /// Returns a value that indicates whether this instance is equal to a specified
        /// object.
        /// </summary>
        /// <param name="obj">An object to compare to this instance.</param>
        /// <returns>
        /// true if <paramref name="obj" /> is equal to this instance; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj) => _NativeOverlapped.Equals(ClrUtils.UnwrapObject(obj));
        /// <summary>
        /// Unwraps the argument before calling the boxed struct's Equals, which compares field
        /// values and not references.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj) => _NativeOverlapped.Equals(ClrUtils.UnwrapObject(obj));


        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Threading.NativeOverlapped" />
        /// .
        /// </returns>
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode() => _NativeOverlapped.GetHashCode();


        /// <summary>
        /// Returns a <see langword="String" /> that represents the current object.
        /// </summary>
        /// <returns>
        /// A <see langword="String" /> that represents the current object.
        /// </returns>
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString() => _NativeOverlapped.ToString();


        ///<summary>
        /// Gets the wrapped structure as a ValueType wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public ValueType AsValueType() => ClrUtils.Wrap<ValueType>(_NativeOverlapped);


        #endregion

        #region overrides



        #region IClrObject

        /// <summary>
        /// Gets the type of the wrapped structure.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public new Type GetType() => _NativeOverlapped.GetType();
        /// <summary>
        /// Gets the type of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType() => base.GetType();
        /// <summary>
        /// Gets the wrapped structure.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap() => this._NativeOverlapped;
        /// <summary>
        /// Gets a pointer to the wrapped structure.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer() => this._NativeOverlapped.AsPointer();
        /// <summary>
        /// Gets a ClrObject instance for the wrapped structure.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject() => this._NativeOverlapped.AsClrObject();

        #endregion //IClrObject



        #endregion //overrides
    }
    #endregion
}
