/*
 * Wraps the framework data for a finished address lookup, exposing the address, error,
 * cancellation flag and caller state as an IClrObject. The private field holds the framework
 * instance, and every getter as well as the equality, hashing and cast members read through it.
 * Besides adopting an existing instance, a wrapper can be built from the four values, with the
 * caller state given as a plain object or as a ClrObject that is unwrapped first, or it can be
 * taken from an AsyncCompletedEventArgs wrapper. Implicit operators convert between the wrapper,
 * the framework type and ClrObject, with null mapped to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Device.Location
{
    /// <summary>
    /// Provides data for the ResolveAddressCompleted event.
    /// </summary>
    public class ResolveAddressCompletedEventArgs : IClrObject
	{
		/// <summary>
		/// Assigned only in constructors, and none of the getters below has a setter, so the
		/// wrapper offers no way to change the completion data.
		/// </summary>
		private System.Device.Location.ResolveAddressCompletedEventArgs _ResolveAddressCompletedEventArgs;

        public ResolveAddressCompletedEventArgs(System.Device.Location.ResolveAddressCompletedEventArgs resolveAddressCompletedEventArgs)
        {
            _ResolveAddressCompletedEventArgs = resolveAddressCompletedEventArgs;
        }

        public ResolveAddressCompletedEventArgs(CivicAddress address, Exception error, System.Boolean cancelled, System.Object userState)
        {
            // Hands the four values to the framework constructor in the same order they arrive.
            _ResolveAddressCompletedEventArgs = new System.Device.Location.ResolveAddressCompletedEventArgs(address, error, cancelled, userState);
        }

        public ResolveAddressCompletedEventArgs(CivicAddress address, Exception error, System.Boolean cancelled, ClrObject userState)
        {
            // The state passes through UnwrapObject before the framework constructor sees it, so
            // UserState later returns that unwrapped value, not the ClrObject.
            _ResolveAddressCompletedEventArgs = new System.Device.Location.ResolveAddressCompletedEventArgs(address, error, cancelled, userState.UnwrapObject());
        }

        /// <summary>
        /// ClrUtils.UnWrap extracts the framework object from the AsyncCompletedEventArgs wrapper,
        /// and the adopting constructor stores it.
        /// </summary>
        public ResolveAddressCompletedEventArgs(VallaRel.ComponentModel.AsyncCompletedEventArgs asynccompletedeventargs) : this(ClrUtils.UnWrap<System.Device.Location.ResolveAddressCompletedEventArgs>(asynccompletedeventargs))
        {
        }

        public static implicit operator ResolveAddressCompletedEventArgs(System.Device.Location.ResolveAddressCompletedEventArgs resolveAddressCompletedEventArgs)
        {
            if (resolveAddressCompletedEventArgs != null) { return new ResolveAddressCompletedEventArgs(resolveAddressCompletedEventArgs); }

            return null;
        }

        public static implicit operator System.Device.Location.ResolveAddressCompletedEventArgs(ResolveAddressCompletedEventArgs resolveAddressCompletedEventArgs)
        {
            if (resolveAddressCompletedEventArgs != null) { return resolveAddressCompletedEventArgs._ResolveAddressCompletedEventArgs; }

            return null;
        }

        public static implicit operator ResolveAddressCompletedEventArgs (ClrObject rObject)
        {
            // The direct cast throws InvalidCastException when the ClrObject holds some other
            // type, and a null inner object yields a wrapper around null.
            if (rObject != (ClrObject)null) { return new ResolveAddressCompletedEventArgs((System.Device.Location.ResolveAddressCompletedEventArgs) rObject.UnwrapObject()); }

            return null;
        }

        public static implicit operator ClrObject(ResolveAddressCompletedEventArgs resolveAddressCompletedEventArgs)
        {
            if (resolveAddressCompletedEventArgs != null) { return ClrUtils.AsClrObject(resolveAddressCompletedEventArgs._ResolveAddressCompletedEventArgs); }

            return null;
        }

        /// <summary>
        /// Gets the CivicAddress representing the location of the resolved address.
        /// </summary>
        [DispId(0)]
        public CivicAddress Address
        {
            get { return _ResolveAddressCompletedEventArgs.Address; }
        }

        /// <summary>
        /// Gets a value that returns cancelled if the ResolveAddressAsync operation is cancelled; otherwise, false.
        /// </summary>
        [DispId(1)]
        public System.Boolean Cancelled
        {
            // Reads the flag from the framework object; for example, data built with cancelled set
            // to true reports true here.
            get { return _ResolveAddressCompletedEventArgs.Cancelled; }
        }

        /// <summary>
        /// Gets a value that indicates a conflict; otherwise, null.
        /// </summary>
        [DispId(2)]
        public Exception Error
        {
            // Returns whatever error the data was built with, read through the framework object on
            // each access.
            get { return _ResolveAddressCompletedEventArgs.Error; }
        }

        /// <summary>
        /// Gets the unique identifier for the asynchronous task.
        /// </summary>
        [DispId(3)]
        public System.Object UserState
        {
            get { return _ResolveAddressCompletedEventArgs.UserState; }
        }

        [DispId(4)]
        public ClrObject UserState_
        {
            // Returns the same stored state as UserState, passed through AsClrObject; each read
            // converts again, and nothing is cached.
            get { return _ResolveAddressCompletedEventArgs.UserState.AsClrObject(); }
        }

        #region IClrObject Members
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        [DispId(5)]
        public override System.String ToString()
        {
            return _ResolveAddressCompletedEventArgs.ToString(); 
        }

        /// <summary>
        /// Determines whether an object is identical to the current instance.
        /// </summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        [DispId(6)]
        public override System.Boolean Equals(System.Object obj)
        {
            // Equality is decided by the framework object's Equals against the unwrapped argument,
            // not by wrapper identity.
            return _ResolveAddressCompletedEventArgs.Equals(obj.UnwrapObject());
        }

        [DispId(7)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _ResolveAddressCompletedEventArgs.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        [DispId(8)]
        public override System.Int32 GetHashCode() 
        {
            // Delegates to the framework object so that hashing agrees with the forwarded Equals.
            return _ResolveAddressCompletedEventArgs.GetHashCode(); 
        }
        #endregion IClrObject Members
        #region Class specific interface casts

        [DispId(9)]
        public VallaRel.ComponentModel.AsyncCompletedEventArgs AsAsyncCompletedEventArgs()
        {
            // Returns the same framework object typed as the AsyncCompletedEventArgs wrapper
            // through ClrUtils.Wrap.
            return ClrUtils.Wrap<VallaRel.ComponentModel.AsyncCompletedEventArgs>(_ResolveAddressCompletedEventArgs);
        }
   
        #endregion Class specific interface casts
        #region IClrObject Members

        /// <summary>
        /// Reports the framework type, whereas GetWrappedType calls base.GetType and so reports
        /// this wrapper class.
        /// </summary>
        [DispId(10)]
        public Type GetType() { return _ResolveAddressCompletedEventArgs.GetType(); }

        [DispId(11)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Returns the stored reference itself, not a copy.
        /// </summary>
        [DispId(12)]
        public System.Object Unwrap() { return _ResolveAddressCompletedEventArgs; }

        [DispId(13)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_ResolveAddressCompletedEventArgs); }

        /// <summary>
        /// Built from the framework object, not from the wrapper.
        /// </summary>
        [DispId(14)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ResolveAddressCompletedEventArgs); }

        #endregion
    }
}
