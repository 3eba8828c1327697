using System;

namespace VallaRel.IO.IsolatedStorage
{
    using System.Runtime.InteropServices;

    using VallaRel.Common;
    using VallaRel.Runtime.Remoting;
    
    /// <summary>
    /// Represents an 'IIsolatedStorage' comobject.
    /// </summary>
    public class IsolatedStorage : IClrObject
    {
        /// <summary>
        /// Holds the wrapped store for the life of this wrapper. It is set only by the constructor,
        /// and every member forwards to it without a null check, so a wrapper built over null
        /// throws on first use.
        /// </summary>
        private System.IO.IsolatedStorage.IsolatedStorage _IsolatedStorage = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorage" /> class.
        /// </summary>
        /// <param name="isolatedStorage">The <see cref="System.IO.IsolatedStorage.IsolatedStorage" />.</param>
        public IsolatedStorage(System.IO.IsolatedStorage.IsolatedStorage isolatedStorage)
        {
            // The reference is kept as given and not copied. Changes made through this wrapper,
            // such as Remove, act on the same store that other holders of the object see.
            this._IsolatedStorage = isolatedStorage;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="System.IO.IsolatedStorage.IsolatedStorage" /> to <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorage" />.
        /// </summary>
        /// <param name="isolatedStorage">The <see cref="System.IO.IsolatedStorage.IsolatedStorage" />.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator IsolatedStorage(System.IO.IsolatedStorage.IsolatedStorage isolatedStorage)
        {
            // A null store maps to a null wrapper rather than an empty one. COM callers can then
            // test the result for nothing instead of getting an object that throws on first member
            // access.
            if(isolatedStorage != null)
            {
                // Each conversion builds a new wrapper, so two conversions of one store give
                // distinct wrapper objects. Compare them with Equals, which compares the wrapped
                // stores, not with reference identity.
                return new IsolatedStorage(isolatedStorage);
            }

            // The null case comes back as null, so a conversion in either direction never produces
            // a wrapper around null.
            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorage" /> to <see cref="System.IO.IsolatedStorage.IsolatedStorage" />.
        /// </summary>
        /// <param name="isolatedStorage">The <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorage" />.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator System.IO.IsolatedStorage.IsolatedStorage(IsolatedStorage isolatedStorage)
        {
            if(isolatedStorage != null)
            {
                // Returns the held reference itself, so a round trip from a store to a wrapper and
                // back yields the same store object.
                return isolatedStorage._IsolatedStorage;
            }

            // The reverse conversion keeps the same null rule: a null wrapper gives a null store.
            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.Common.ClrObject" /> to <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorage" />.
        /// </summary>
        /// <param name="rObject">The <see cref="VallaRel.Common.ClrObject" />.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator IsolatedStorage(ClrObject rObject)
        {
            // Only the null handle is screened here. A non-null handle whose unwrapped object is
            // not an isolated store fails at the explicit cast with an InvalidCastException, not
            // with a null result.
            if(rObject != null)
            {
                // The handle is unwrapped first and then cast to the framework type, because the
                // constructor accepts only the framework object and not the generic handle.
                return new IsolatedStorage((System.IO.IsolatedStorage.IsolatedStorage)ClrUtils.UnwrapObject(rObject));
            }

            // A null handle yields a null wrapper, the same as the other conversions.
            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorage" /> to <see cref="VallaRel.Common.ClrObject" />.
        /// </summary>
        /// <param name="isolatedStorage">The <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorage" />.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator ClrObject(IsolatedStorage isolatedStorage)
        {
            if(isolatedStorage != null)
            {
                // The handle is built from the wrapped store, not from this wrapper. A later
                // conversion back from the handle therefore unwraps to the framework object that
                // the conversion above expects.
                return ClrUtils.AsClrObject(isolatedStorage._IsolatedStorage);
            }

            // A null wrapper gives a null handle rather than a handle around nothing.
            return null;
        }
        
        /// <summary>
        /// Gets [get: 'Gets the amount of storage currently used in the 'IIsolatedStorage' scope.'].
        /// </summary>
        /// <returns>[get: 'An <see langword='Int64' /> value representing the number of bytes currently used in the isolated store.'].</returns>
        [DispId(0)]
        public long UsedSize
        {
            get
            {
                // The size comes from the store on each read and is not cached here, so repeated
                // reads follow the store's current usage.
                return this._IsolatedStorage.UsedSize;
            }
        }

        /// <summary>
        /// Gets [get: 'Gets a value that represents the amount of space available for isolated storage.'].
        /// </summary>
        /// <returns>[get: 'An <see langword='Int64' /> value that contains the number of bytes currently in the isolated store.'].</returns>
        [DispId(1)]
        public long Quota
        {
            get
            {
                // Read on each access; after a successful IncreaseQuotaTo this returns the new
                // limit.
                return this._IsolatedStorage.Quota;
            }
        }

        /// <summary>
        /// Gets [get: 'Gets a value that represents the amount of available free space for isolated storage.'].
        /// </summary>
        /// <returns>[get: 'An <see langword='Int64' /> value representing the amount of remaining free space that can be used for isolated storage.'].</returns>
        [DispId(2)]
        public long AvailableFreeSpace
        {
            get
            {
                // Passed through unchanged. No sum of Quota and UsedSize is computed here, so the
                // store's own figure is what callers see.
                return this._IsolatedStorage.AvailableFreeSpace;
            }
        }

        /// <summary>
        /// Gets [get: 'Gets the domain identity of an isolated store.'].
        /// </summary>
        /// <returns>[get: 'An object that represents the domain identity of an isolated store.'].</returns>
        [DispId(3)]
        public object DomainIdentity
        {
            get
            {
                // The raw identity is handed back as a plain object. Callers that need a generic
                // handle use DomainIdentity_ instead.
                return this._IsolatedStorage.DomainIdentity;
            }
        }

        /// <summary>
        /// Gets [get: 'Gets the domain identity of an isolated store.'].
        /// </summary>
        /// <returns>[get: 'An object that represents the domain identity of an isolated store.'].</returns>
        [DispId(4)]
        public ClrObject DomainIdentity_
        {
            get
            {
                // Same value as DomainIdentity, but returned as a generic handle. The trailing
                // underscore marks the handle-returning twin and keeps both under separate
                // DispIds.
                return ClrUtils.AsClrObject(this._IsolatedStorage.DomainIdentity);
            }
        }

        /// <summary>
        /// Gets [get: 'Gets the application identity of the isolated store.'].
        /// </summary>
        /// <returns>[get: 'An object that represents the application identity of an isolated store.'].</returns>
        [DispId(5)]
        public object ApplicationIdentity
        {
            get
            {
                // Returns the raw application identity; ApplicationIdentity_ returns the same
                // value as a handle.
                return this._IsolatedStorage.ApplicationIdentity;
            }
        }

        /// <summary>
        /// Gets [get: 'Gets the application identity of the isolated store.'].
        /// </summary>
        /// <returns>[get: 'An object that represents the application identity of an isolated store.'].</returns>
        [DispId(6)]
        public ClrObject ApplicationIdentity_
        {
            get
            {
                // Handle form of ApplicationIdentity, following the same underscore pairing.
                return ClrUtils.AsClrObject(this._IsolatedStorage.ApplicationIdentity);
            }
        }

        /// <summary>
        /// Gets [get: 'Gets the assembly identity of the isolated storage'].
        /// </summary>
        /// <returns>[get: 'An object that represents the assembly identity of the isolated store.'].</returns>
        [DispId(7)]
        public object AssemblyIdentity
        {
            get
            {
                // Returns the raw assembly identity; AssemblyIdentity_ returns the handle form.
                return this._IsolatedStorage.AssemblyIdentity;
            }
        }

        /// <summary>
        /// Gets [get: 'Gets the assembly identity of the isolated storage'].
        /// </summary>
        /// <returns>[get: 'An object that represents the assembly identity of the isolated store.'].</returns>
        [DispId(8)]
        public ClrObject AssemblyIdentity_
        {
            get
            {
                // Handle form of AssemblyIdentity.
                return ClrUtils.AsClrObject(this._IsolatedStorage.AssemblyIdentity);
            }
        }

        /// <summary>
        /// Gets [get: 'Gets the system.io.isolatedstorageScope at which an isolated store is scoped.'].
        /// </summary>
        /// <returns>[get: 'One of the <see langword='IsolatedStorageScope' /> values.'].</returns>
        [DispId(9)]
        public System.IO.IsolatedStorage.IsolatedStorageScope Scope
        {
            get
            {
                // The flags are returned as the framework enum itself, with no mapping, so values
                // cross to COM as their numeric flags.
                return this._IsolatedStorage.Scope;
            }
        }
        
        /// <summary>
        /// The 'IncreaseQuotaTo' method.
        /// </summary>
        [DispId(10)]
        public bool IncreaseQuotaTo(long newQuotaSize)
        {
            // The result is the store's own answer and is passed on as is. False means the quota
            // was not raised, and no exception is thrown here in that case.
            return this._IsolatedStorage.IncreaseQuotaTo(newQuotaSize);
        }

        /// <summary>
        /// The 'Remove' method.
        /// </summary>
        [DispId(11)]
        public void Remove()
        {
            // Deletes the store's data through the wrapped object. This wrapper stays pointed at
            // the removed store afterward.
            this._IsolatedStorage.Remove();
        }
        
        /// <summary>
        /// Returns the current <see cref="System.Runtime.Remoting.Lifetime.ILease" /> for this instance.
        /// </summary>
        /// <returns>An <see cref="System.Runtime.Remoting.Lifetime.ILease" /> used to control the lifetime policy for this instance.</returns>
        [DispId(12)]
        public object GetLifetimeService()
        {
            // Returned as a plain object; GetLifetimeService_ gives the handle form.
            return this._IsolatedStorage.GetLifetimeService();
        }

        /// <summary>
        /// Returns the current <see cref="System.Runtime.Remoting.Lifetime.ILease" /> for this instance.
        /// </summary>
        /// <returns>An <see cref="System.Runtime.Remoting.Lifetime.ILease" /> used to control the lifetime policy for this instance.</returns>
        [DispId(13)]
        public ClrObject GetLifetimeService_()
        {
            // Handle form of GetLifetimeService.
            return ClrUtils.AsClrObject(this._IsolatedStorage.GetLifetimeService());
        }

        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance.
        /// </summary>
        /// <returns>An object of type <see cref="System.Runtime.Remoting.Lifetime.ILease" /> used to control the lifetime policy for this instance.</returns>
        [DispId(14)]
        public object InitializeLifetimeService()
        {
            // Returned as a plain object; InitializeLifetimeService_ gives the handle form.
            return this._IsolatedStorage.InitializeLifetimeService();
        }

        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance.
        /// </summary>
        /// <returns>An object of type <see cref="System.Runtime.Remoting.Lifetime.ILease" /> used to control the lifetime policy for this instance.</returns>
        [DispId(15)]
        public ClrObject InitializeLifetimeService_()
        {
            // Handle form of InitializeLifetimeService.
            return ClrUtils.AsClrObject(this._IsolatedStorage.InitializeLifetimeService());
        }
        
        /// <summary>
        /// Creates an object that contains all the relevant information required to generate a proxy used to communicate with a remote object.
        /// </summary>
        /// <param name="requestedType">The <see cref="System.Type" /> of the object that the new <see cref="VallaRel.Runtime.Remoting.ObjRef" />  will reference.</param>
        /// <returns>Information required to generate a proxy.</returns>
        [DispId(16)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // The wrapper type is cast to the framework type for the call, and the framework
            // result is cast back to the wrapper ObjRef. Both casts rely on conversions declared
            // on those types.
            return (VallaRel.Runtime.Remoting.ObjRef) this._IsolatedStorage.CreateObjRef((System.Type) requestedType);
        }
        
        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String" /> that represents this instance.</returns>
        [DispId(17)]
        public override string ToString()
        {
            // Text comes from the wrapped store, so the wrapper is invisible in any output.
            return this._IsolatedStorage.ToString();
        }

        /// <summary>
        /// Determines whether the specified <see cref="object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        [DispId(18)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before the comparison. A wrapper or a handle around the
            // same store then compares equal to this one, as does the bare store itself.
            return this._IsolatedStorage.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified <see cref="ClrObject" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="ClrObject" /> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="ClrObject" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        [DispId(19)]
        public bool Equals(ClrObject obj)
        {
            // Handle overload: it unwraps in the same way, so it gives the same answers as the
            // object overload.
            return this._IsolatedStorage.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        [DispId(20)]
        public override int GetHashCode()
        {
            // Delegates to the wrapped store, which keeps the hash consistent with Equals:
            // wrappers over one store hash alike.
            return this._IsolatedStorage.GetHashCode();
        }
        
        /// <summary>
        /// AsMarshalByRefObject.
        /// </summary>
        /// <returns>The <see cref="MarshalByRefObject" />.</returns>
        [DispId(21)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            // Exposes the same store through the base-type wrapper, without a copy.
            return ClrUtils.Wrap<MarshalByRefObject>(this._IsolatedStorage);
        }
        
        /// <summary>
        /// Gets the <see cref="System.Type" /> of the current instance.
        /// </summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(22)]
        public new Type GetType()
        {
            // Reports the wrapped store's runtime type, not the wrapper's. It hides object.GetType
            // for callers that see this class.
            return (Type) this._IsolatedStorage.GetType();
        }
        
        /// <summary>
        /// Gets the wrapper <see cref="VallaRel.IO.IsolatedStorage.IsolatedStorage" /> type of the current instance.
        /// </summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(23)]
        public Type GetWrappedType()
        {
            // base.GetType here resolves to object.GetType, so this reports the wrapper class.
            // That is the reverse of what GetType reports above.
            return (Type) base.GetType();
        }
        
        /// <summary>
        /// Returns the underlying <see cref="object" />.
        /// </summary>
        /// <returns>The underlying <see cref="object" />.</returns>
        [DispId(24)]
        public new object Unwrap()
        {
            // Hands out the live store reference. Whatever the caller does to it also affects this
            // wrapper.
            return this._IsolatedStorage;
        }
        
        /// <summary>
        /// Returns the pointer for this instance.
        /// </summary>
        /// <returns>A  <see cref="IntPtr" />.</returns>
        [DispId(25)]
        public IntPtr AsPointer()
        {
            // The pointer is taken for the wrapped store, not for this wrapper.
            return ClrUtils.AsPointer(this._IsolatedStorage);
        }

        /// <summary>
        /// Returns a <see cref="ClrObject" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="ClrObject" /> that represents this instance.</returns>
        [DispId(26)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit conversion to ClrObject, except that it cannot be
            // reached with a null wrapper.
            return ClrUtils.AsClrObject(this._IsolatedStorage);
        }
    }
}
