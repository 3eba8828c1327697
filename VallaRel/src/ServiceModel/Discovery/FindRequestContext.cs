using System;
using System.ServiceModel.Discovery;
using VallaRel.Common;
using System.Runtime.InteropServices;




namespace VallaRel.ServiceModel.Discovery
{

	/// <summary>
	/// COM-visible wrapper around one System.ServiceModel.Discovery.FindRequestContext received by
	/// a discovery service.
	/// </summary>
	[ComVisible(true)]
	public class FindRequestContext:IClrObject
{
		 /// <summary>
		 /// Set only by the constructor; no member checks it for null, so a wrapper built around
		 /// null throws on first use.
		 /// </summary>
		 System.ServiceModel.Discovery.FindRequestContext _FindRequestContext;

		public FindRequestContext( System.ServiceModel.Discovery.FindRequestContext findRequestContext)
{
			_FindRequestContext = findRequestContext;
		}

        public static implicit operator FindRequestContext( System.ServiceModel.Discovery.FindRequestContext findRequestContext)
		{
			// Null maps to null so callers never get a wrapper around null.
			return findRequestContext != null ? new FindRequestContext(findRequestContext) : (FindRequestContext) null;
		}

		public static implicit operator System.ServiceModel.Discovery.FindRequestContext( FindRequestContext findRequestContext)
		{
			return findRequestContext != null ? findRequestContext._FindRequestContext : (System.ServiceModel.Discovery.FindRequestContext) null;
		}

		public static implicit operator FindRequestContext( ClrObject rObject)
		{
			// The cast throws InvalidCastException when the handle holds another type; a null
			// handle gives null.
			return  rObject != null ? new FindRequestContext((System.ServiceModel.Discovery.FindRequestContext) ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject( FindRequestContext findRequestContext)
		{
			return findRequestContext != null ? ClrUtils.AsClrObject( findRequestContext._FindRequestContext) : (ClrObject) null;
		}

    
/// <summary>
/// Returns the criteria used in the discovery find procedure a service received.
/// </summary>
///<returns>
/// A value of type <see cref="T:System.ServiceModel.Discovery.FindCriteria" />.The criteria used in the find procedure a service received.
/// </returns>
[DispId(0)]
		public FindCriteria Criteria
		{
			get
			{
				// The cast uses the criteria wrapper's conversion from the framework type.
				return (FindCriteria) this._FindRequestContext.Criteria;
			}
		}
/// <summary>
/// Adds an endpoint discovery message to the <see cref="P:System.ServiceModel.Discovery.FindRequestContext.Criteria" /> collection.
/// </summary>
///<param name="matchingEndpoint">
/// A value of type <see cref="T:System.ServiceModel.Discovery.EndpointDiscoveryMetadata" />.The endpoint discovery message to add to <see cref="P:System.ServiceModel.Discovery.FindRequestContext.Criteria" />.
/// </param>
[DispId(1)]
		public void AddMatchingEndpoint(EndpointDiscoveryMetadata matchingEndpoint)
		{
			// The argument wrapper is converted back to the framework metadata before forwarding;
			// results gathered this way belong to the wrapped context.
			this._FindRequestContext.AddMatchingEndpoint((System.ServiceModel.Discovery.EndpointDiscoveryMetadata) matchingEndpoint);
		}
/// <summary>
/// Returns a <see langword="string" /> that contains the current object information, suitable for debugging.
/// </summary>
///<returns>
/// A value of type <see langword="string" />.The current object information, suitable for debugging.
/// </returns>
[DispId(2)]
		public override string ToString()
		{
			return ((object) _FindRequestContext).ToString();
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
[DispId(3)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped so any form referring to the same instance compares equal.
			return ((object) _FindRequestContext).Equals(ClrUtils.UnwrapObject(obj));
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
[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return ((object) _FindRequestContext).Equals(ClrUtils.UnwrapObject(obj));
		}
/// <summary>
/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures such as a hash table.
/// </summary>
///<returns>
/// A value of type <see cref="T:System.Int32" />.A hash code for the current object.
/// </returns>
[DispId(5)]
		public override int GetHashCode()
		{
			// Forwarded so the hash code agrees with Equals.
			return ((object) _FindRequestContext).GetHashCode();
		}
/// <summary>
/// Hides object.GetType and reports the wrapped framework type.
/// </summary>
[DispId(6)]
		public Type GetType()
		{
			return (Type) ((object) _FindRequestContext).GetType();
		}
/// <summary>
/// Returns the wrapper's own type, not the wrapped one.
/// </summary>
[DispId(7)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}
[DispId(8)]
		public object Unwrap()
		{
			return (object) _FindRequestContext;
		}
[DispId(9)]
		public IntPtr AsPointer()
		{
			return (IntPtr) ClrUtils.AsPointer(_FindRequestContext);
		}
[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject( _FindRequestContext);
		}
	}
}
