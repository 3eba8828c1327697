using System;
using VallaRel.Collections.ObjectModel;
using System.ServiceModel.Discovery;
using VallaRel.ServiceModel.Description;
using VallaRel.Common;
using System.Runtime.InteropServices;




namespace VallaRel.ServiceModel.Discovery
{

	/// <summary>
	/// Provides configuration information for discovery behavior.
	/// </summary>
	[ComVisible(true)]
	public class ServiceDiscoveryBehavior:IClrObject
{
		 /// <summary>
		 /// Set only by a constructor; no member checks it for null, so a wrapper built around null
		 /// throws on first use.
		 /// </summary>
		 System.ServiceModel.Discovery.ServiceDiscoveryBehavior _ServiceDiscoveryBehavior;

		public ServiceDiscoveryBehavior( System.ServiceModel.Discovery.ServiceDiscoveryBehavior serviceDiscoveryBehavior)
{
			_ServiceDiscoveryBehavior = serviceDiscoveryBehavior;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:System.ServiceModel.Discovery.ServiceDiscoveryBehavior" /> class.
		/// </summary>
		public ServiceDiscoveryBehavior()
{
			// Each parameterless construction makes a new framework behavior with an empty
			// announcement endpoint collection.
			_ServiceDiscoveryBehavior = new System.ServiceModel.Discovery.ServiceDiscoveryBehavior();
		}

        public static implicit operator ServiceDiscoveryBehavior( System.ServiceModel.Discovery.ServiceDiscoveryBehavior serviceDiscoveryBehavior)
		{
			// Null maps to null rather than to a wrapper around null.
			return serviceDiscoveryBehavior != null ? new ServiceDiscoveryBehavior(serviceDiscoveryBehavior) : (ServiceDiscoveryBehavior) null;
		}

		public static implicit operator System.ServiceModel.Discovery.ServiceDiscoveryBehavior( ServiceDiscoveryBehavior serviceDiscoveryBehavior)
		{
			return serviceDiscoveryBehavior != null ? serviceDiscoveryBehavior._ServiceDiscoveryBehavior : (System.ServiceModel.Discovery.ServiceDiscoveryBehavior) null;
		}

		public static implicit operator ServiceDiscoveryBehavior( ClrObject rObject)
		{
			// The cast throws InvalidCastException when the handle holds another type; a null
			// handle gives null.
			return  rObject != null ? new ServiceDiscoveryBehavior((System.ServiceModel.Discovery.ServiceDiscoveryBehavior) ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject( ServiceDiscoveryBehavior serviceDiscoveryBehavior)
		{
			return serviceDiscoveryBehavior != null ? ClrUtils.AsClrObject( serviceDiscoveryBehavior._ServiceDiscoveryBehavior) : (ClrObject) null;
		}

    
/// <summary>
/// Gets a collection of endpoint ANNOUNCEMENTs exposed by a service.
/// </summary>
///<returns>
/// A value of type <see cref="T:System.Collections.ObjectModel.Collection`1" />.The endpoint discovery announcements exposed by a service.
/// </returns>
[DispId(0)]
		public VallaRel.Collections.ObjectModel.GenericCollection AnnouncementEndpoints
		{
			get
			{
				// Wraps the live collection, so endpoints added through the wrapper land in this
				// behavior.
				return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_ServiceDiscoveryBehavior.AnnouncementEndpoints);
			}
		}
/// <summary>
/// Returns a <see langword="string" /> that contains the current object information, suitable for debugging.
/// </summary>
///<returns>
/// A value of type <see langword="string" />.The current object information, suitable for debugging.
/// </returns>
[DispId(1)]
		public override string ToString()
		{
			return ((object) _ServiceDiscoveryBehavior).ToString();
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
[DispId(2)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped so any form referring to the same instance compares equal.
			return ((object) _ServiceDiscoveryBehavior).Equals(ClrUtils.UnwrapObject(obj));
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
		public bool Equals(ClrObject obj)
		{
			return ((object) _ServiceDiscoveryBehavior).Equals(ClrUtils.UnwrapObject(obj));
		}
/// <summary>
/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures such as a hash table.
/// </summary>
///<returns>
/// A value of type <see cref="T:System.Int32" />.A hash code for the current object.
/// </returns>
[DispId(4)]
		public override int GetHashCode()
		{
			// Forwarded so the hash code agrees with Equals.
			return ((object) _ServiceDiscoveryBehavior).GetHashCode();
		}

/// <summary>
/// Exposes the functionality found in this class via the <see cref="T:System.ServiceModel.Description.IServiceBehavior" /> class.
/// </summary>
///<returns>
/// A value of type <see cref="T:System.ServiceModel.Description.IServiceBehavior" />.The <see cref="T:System.ServiceModel.Description.IServiceBehavior" /> interface that can be used to invoke the functionality found in this class.
/// </returns>
[DispId(5)]
		public VallaRel.ServiceModel.Description.IServiceBehavior AsIServiceBehavior()
		{
			// Same behavior instance through the IServiceBehavior wrapper, so it can be added to a
			// service host's behaviors.
			return ClrUtils.Wrap<VallaRel.ServiceModel.Description.IServiceBehavior>(_ServiceDiscoveryBehavior);
		}
/// <summary>
/// Hides object.GetType and reports the wrapped framework type.
/// </summary>
[DispId(6)]
		public Type GetType()
		{
			return (Type) ((object) _ServiceDiscoveryBehavior).GetType();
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
			return (object) _ServiceDiscoveryBehavior;
		}
[DispId(9)]
		public IntPtr AsPointer()
		{
			return (IntPtr) ClrUtils.AsPointer(_ServiceDiscoveryBehavior);
		}
[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject( _ServiceDiscoveryBehavior);
		}
	}
}
