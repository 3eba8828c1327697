using System;
using System.ComponentModel;
using System.ServiceModel.Discovery;
using VallaRel.ComponentModel;
using VallaRel.Common;
using System.Runtime.InteropServices;




namespace VallaRel.ServiceModel.Discovery
{

	/// <summary>
	/// COM-visible wrapper around one System.ServiceModel.Discovery.FindProgressChangedEventArgs;
	/// every member forwards to that single wrapped instance.
	/// </summary>
	[ComVisible(true)]
	public class FindProgressChangedEventArgs:IClrObject
{
		 /// <summary>
		 /// Set only by a constructor and never reassigned; no member checks it for null, so a
		 /// wrapper built around null throws on first use.
		 /// </summary>
		 System.ServiceModel.Discovery.FindProgressChangedEventArgs _FindProgressChangedEventArgs;

		public FindProgressChangedEventArgs( System.ServiceModel.Discovery.FindProgressChangedEventArgs findProgressChangedEventArgs)
{
			_FindProgressChangedEventArgs = findProgressChangedEventArgs;
		}

        /// <summary>
        /// Unwraps the base-class wrapper back to the find-specific framework object, so it only
        /// works when that wrapper really holds a FindProgressChangedEventArgs.
        /// </summary>
        public FindProgressChangedEventArgs(VallaRel.ComponentModel.ProgressChangedEventArgs progresschangedeventargs):this(ClrUtils.UnWrap<System.ServiceModel.Discovery.FindProgressChangedEventArgs>(progresschangedeventargs))
        {
        }

        public static implicit operator FindProgressChangedEventArgs( System.ServiceModel.Discovery.FindProgressChangedEventArgs findProgressChangedEventArgs)
		{
			// Null maps to null rather than to a wrapper around null, so a null framework value
			// stays null on the COM side.
			return findProgressChangedEventArgs != null ? new FindProgressChangedEventArgs(findProgressChangedEventArgs) : (FindProgressChangedEventArgs) null;
		}

		public static implicit operator System.ServiceModel.Discovery.FindProgressChangedEventArgs( FindProgressChangedEventArgs findProgressChangedEventArgs)
		{
			return findProgressChangedEventArgs != null ? findProgressChangedEventArgs._FindProgressChangedEventArgs : (System.ServiceModel.Discovery.FindProgressChangedEventArgs) null;
		}

		public static implicit operator FindProgressChangedEventArgs( ClrObject rObject)
		{
			// The cast throws InvalidCastException when the handle holds a different type; a null
			// handle gives null instead.
			return  rObject != null ? new FindProgressChangedEventArgs((System.ServiceModel.Discovery.FindProgressChangedEventArgs) ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject( FindProgressChangedEventArgs findProgressChangedEventArgs)
		{
			// Builds a fresh handle around the wrapped object, not around this wrapper.
			return findProgressChangedEventArgs != null ? ClrUtils.AsClrObject( findProgressChangedEventArgs._FindProgressChangedEventArgs) : (ClrObject) null;
		}

    
/// <summary>
/// Gets the endpoint discovery metadata of the find response that initiates this event.
/// </summary>
///<returns>
/// A value of type <see cref="T:System.ServiceModel.Discovery.EndpointDiscoveryMetadata" />.Endpoint discovery metadata of the find response.
/// </returns>
[DispId(0)]
		public EndpointDiscoveryMetadata EndpointDiscoveryMetadata
		{
			get
			{
				return (EndpointDiscoveryMetadata) _FindProgressChangedEventArgs.EndpointDiscoveryMetadata;
			}
		}

		/// <summary>
		/// Gets the sequence information of the response message containing the endpoint discovery metadata that initiates this event.
		/// </summary>
		///<returns>
		/// A value of type <see cref="T:System.ServiceModel.Discovery.DiscoveryMessageSequence" />.Sequence information of the response message.
		/// </returns>
		[DispId(1)]
		public DiscoveryMessageSequence MessageSequence
		{
			get
			{
				return (DiscoveryMessageSequence) _FindProgressChangedEventArgs.MessageSequence;
			}
		}
/// <summary>
/// Gets the percentage of the current task completion that has been achieved.
/// </summary>
///<returns>
/// A value of type <see cref="T:System.Int32" />.The percentage of the current task completion.
/// </returns>
[DispId(2)]
		public int ProgressPercentage
		{
			get
			{
				// The cast reaches the inherited ProgressChangedEventArgs member; the value is
				// whatever the framework stored.
				return ((System.ComponentModel.ProgressChangedEventArgs) _FindProgressChangedEventArgs).ProgressPercentage;
			}
		}
/// <summary>
/// Gets an optional asynchronous task state.
/// </summary>
///<returns>
/// A value of type <see cref="T:System.Object" />.The user state.
/// </returns>
[DispId(3)]
		public object UserState
		{
			get
			{
				// Gives the raw state object, which COM callers can only use if it marshals;
				// UserState_ returns the same object as a handle.
				return ((System.ComponentModel.ProgressChangedEventArgs) _FindProgressChangedEventArgs).UserState;
			}
		}
/// <summary>
/// Gets an optional asynchronous task state.
/// </summary>
///<returns>
/// A value of type <see cref="T:System.Object" />.The user state.
/// </returns>
[DispId(4)]
		public ClrObject UserState_
		{
			get
			{
				// Same state as UserState, wrapped so non-.NET callers can hold any .NET object.
				return ClrUtils.AsClrObject(((System.ComponentModel.ProgressChangedEventArgs) _FindProgressChangedEventArgs).UserState);
			}
		}
/// <summary>
/// Returns a <see langword="string" /> that contains the current object information, suitable for debugging.
/// </summary>
///<returns>
/// A value of type <see langword="string" />.The current object information, suitable for debugging.
/// </returns>
[DispId(5)]
		public override string ToString()
		{
			return ((object) _FindProgressChangedEventArgs).ToString();
		}
/// <summary>
/// Determines whether the specified object is the same instance as the current object.
/// </summary>
///<returns>
/// A value of type <see cref="T:System.Boolean" />.true if obj is the same instance as the current object; otherwise, false.
/// </returns>
///<param name="obj">
/// A value of type <see cref="T:System.Object" />.The object to compare with the current object.
/// </param>
[DispId(6)]
		public override bool Equals(object obj)
		{
			// Unwrapping the argument first lets a wrapper, a handle or a raw object compare equal
			// when they refer to the same framework instance.
			return ((object) _FindProgressChangedEventArgs).Equals(ClrUtils.UnwrapObject(obj));
		}
/// <summary>
/// Determines whether the specified object is the same instance as the current object.
/// </summary>
///<returns>
/// A value of type <see cref="T:System.Boolean" />.true if obj is the same instance as the current object; otherwise, false.
/// </returns>
///<param name="obj">
/// A value of type <see cref="T:System.Object" />.The object to compare with the current object.
/// </param>
[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return ((object) _FindProgressChangedEventArgs).Equals(ClrUtils.UnwrapObject(obj));
		}
/// <summary>
/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures such as a hash table.
/// </summary>
///<returns>
/// A value of type <see cref="T:System.Int32" />.A hash code for the current object.
/// </returns>
[DispId(8)]
		public override int GetHashCode()
		{
			// Forwarded to the wrapped object so the hash code agrees with Equals.
			return ((object) _FindProgressChangedEventArgs).GetHashCode();
		}

/// <summary>
/// Exposes the functionality found in this class via the <see cref="T:System.ComponentModel.ProgressChangedEventArgs" /> class.
/// </summary>
///<returns>
/// A value of type <see cref="T:System.ComponentModel.ProgressChangedEventArgs" />.The <see cref="T:System.ComponentModel.ProgressChangedEventArgs" /> interface that can be used to invoke the functionality found in this class.
/// </returns>
[DispId(9)]
		public VallaRel.ComponentModel.ProgressChangedEventArgs AsProgressChangedEventArgs()
		{
			// Exposes the same instance through the base-type wrapper; no copy of the event data
			// is made.
			return ClrUtils.Wrap<VallaRel.ComponentModel.ProgressChangedEventArgs>(_FindProgressChangedEventArgs);
		}
/// <summary>
/// Hides object.GetType and returns the wrapped framework type, not this wrapper's type.
/// </summary>
[DispId(10)]
		public Type GetType()
		{
			return (Type) ((object) _FindProgressChangedEventArgs).GetType();
		}
/// <summary>
/// Despite its name, returns the wrapper's own type through base.GetType.
/// </summary>
[DispId(11)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}
[DispId(12)]
		public object Unwrap()
		{
			return (object) _FindProgressChangedEventArgs;
		}
[DispId(13)]
		public IntPtr AsPointer()
		{
			// Address-style handle to the wrapped object, as produced by ClrUtils.AsPointer.
			return (IntPtr) ClrUtils.AsPointer(_FindProgressChangedEventArgs);
		}
[DispId(14)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject( _FindProgressChangedEventArgs);
		}
	}
}
