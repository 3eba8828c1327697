/*
 * Wraps one System.ServiceModel.DeliveryRequirementsAttribute so late-bound callers can set the
 * contract it targets, its queued-delivery mode and its ordered-delivery flag. Every member
 * forwards to the single inner attribute, so a change made through a property is seen by anyone
 * holding the System attribute itself. The implicit operators convert between the wrapper, the
 * System type and ClrObject, mapping null to null. The As methods return the same attribute under
 * other wrapper types: Attribute, _Attribute, IContractBehavior and IContractBehaviorAttribute.
 * Through the IContractBehavior wrapper, the attribute's contract-behavior methods can be invoked
 * directly.
 */
using System;
using System.Security;
using System.ComponentModel;
using System.Drawing.Design;
using System.Resources;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.ServiceModel.Activation;
using System.ServiceModel.Configuration;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;
using System.ServiceModel.Web;
using System.ServiceModel.Discovery;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Generic;
using VallaRel.Collections.Specialized;
using VallaRel.Runtime;
using VallaRel.Runtime.Versioning;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
using VallaRel.ComponentModel;
using VallaRel.Configuration;
using VallaRel.Threading.Tasks;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.Activation;
using VallaRel.ServiceModel.Configuration;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.ServiceModel.Security;
using VallaRel.ServiceModel.Security.Tokens;
using VallaRel.ServiceModel.Web;
using VallaRel.ServiceModel.PeerResolvers;
using VallaRel.ServiceModel.Discovery;
using TimeoutException = VallaRel.TimeoutException;
using Attribute = VallaRel.Attribute;
using ArgumentException = VallaRel.ArgumentException;

namespace VallaRel.ServiceModel
{
	public class DeliveryRequirementsAttribute : IClrObject
	{
		/// <summary>
		/// The wrapper's only state. If the wrapping constructor receives null, every member that
		/// touches this field throws NullReferenceException.
		/// </summary>
		private System.ServiceModel.DeliveryRequirementsAttribute _DeliveryRequirementsAttribute;

		public DeliveryRequirementsAttribute(System.ServiceModel.DeliveryRequirementsAttribute deliveryRequirementsAttribute)
		{
			_DeliveryRequirementsAttribute = deliveryRequirementsAttribute;
		}

		public DeliveryRequirementsAttribute()
		{
			_DeliveryRequirementsAttribute = new System.ServiceModel.DeliveryRequirementsAttribute();
		}

		/// <summary>
		/// Chains to the storing constructor with the result of UnWrap for this attribute type, so
		/// the attribute passed in is not rebuilt here.
		/// </summary>
		public DeliveryRequirementsAttribute(Attribute attribute) : this(attribute.UnWrap<System.ServiceModel.DeliveryRequirementsAttribute>())
		{
		}

		public static implicit operator DeliveryRequirementsAttribute(System.ServiceModel.DeliveryRequirementsAttribute deliveryRequirementsAttribute)
		{
			if (!Object.ReferenceEquals(deliveryRequirementsAttribute, null))
				return new DeliveryRequirementsAttribute(deliveryRequirementsAttribute);
			else
				return null;
		}

		public static implicit operator System.ServiceModel.DeliveryRequirementsAttribute(DeliveryRequirementsAttribute deliveryRequirementsAttribute)
		{
			if (!Object.ReferenceEquals(deliveryRequirementsAttribute, null))
				return deliveryRequirementsAttribute._DeliveryRequirementsAttribute;
			else
				return null;
		}

		public static implicit operator DeliveryRequirementsAttribute(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the ClrObject holds something other than a
			// DeliveryRequirementsAttribute.
			return !(rObject == null) ? new DeliveryRequirementsAttribute((System.ServiceModel.DeliveryRequirementsAttribute)rObject.UnwrapObject()) : null;
		}

		public static implicit operator ClrObject(DeliveryRequirementsAttribute deliveryRequirementsAttribute)
		{
			if (!Object.ReferenceEquals(deliveryRequirementsAttribute, null))
				return deliveryRequirementsAttribute._DeliveryRequirementsAttribute.AsClrObject();
			else
				return null;
		}

		/// <summary>
		/// Late-bound callers bind to these dispatch IDs, which count up from 0 in declaration
		/// order. Changing the order changes the IDs.
		/// </summary>
		[DispId(0)]
		public Type TargetContract
		{
			get
			{
				// A Type, passed through unchanged to and from the wrapped attribute.
				return _DeliveryRequirementsAttribute.TargetContract;
			}
			set
			{
				_DeliveryRequirementsAttribute.TargetContract = value;
			}
		}

		[DispId(1)]
		public System.ServiceModel.QueuedDeliveryRequirementsMode QueuedDeliveryRequirements
		{
			get
			{
				// The enum value is stored on the wrapped attribute itself, so the wrapper never
				// holds a separate copy that could drift.
				return _DeliveryRequirementsAttribute.QueuedDeliveryRequirements;
			}
			set
			{
				_DeliveryRequirementsAttribute.QueuedDeliveryRequirements = value;
			}
		}

		[DispId(2)]
		public bool RequireOrderedDelivery
		{
			get
			{
				// Like the other setters, this writes straight to the wrapped attribute.
				return _DeliveryRequirementsAttribute.RequireOrderedDelivery;
			}
			set
			{
				_DeliveryRequirementsAttribute.RequireOrderedDelivery = value;
			}
		}

		[DispId(3)]
		public object TypeId
		{
			get
			{
				// TypeId returns the raw object. TypeId_ below returns the same value as a
				// ClrObject.
				return _DeliveryRequirementsAttribute.TypeId;
			}
		}

		[DispId(4)]
		public ClrObject TypeId_
		{
			get
			{
				return _DeliveryRequirementsAttribute.TypeId.AsClrObject();
			}
		}

		[DispId(5)]
		public override bool Equals(
			object obj)
		{
			// The argument is unwrapped first, so the inner attribute compares against the
			// underlying object rather than a wrapper. GetHashCode forwards likewise.
			return _DeliveryRequirementsAttribute.Equals(obj.UnwrapObject());
		}

		[DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return _DeliveryRequirementsAttribute.Equals(obj.UnwrapObject());
		}

		[DispId(7)]
		public override int GetHashCode()
		{
			return _DeliveryRequirementsAttribute.GetHashCode();
		}

		[DispId(8)]
		public bool Match(
			object obj)
		{
			// The result comes from the inner attribute's Match, applied to the unwrapped
			// argument.
			return _DeliveryRequirementsAttribute.Match(obj.UnwrapObject());
		}

		[DispId(9)]
		public bool Match(ClrObject obj)
		{
			return _DeliveryRequirementsAttribute.Match(obj.UnwrapObject());
		}

		[DispId(10)]
		public bool IsDefaultAttribute()
		{
			return _DeliveryRequirementsAttribute.IsDefaultAttribute();
		}

		[DispId(11)]
		public override string ToString()
		{
			return _DeliveryRequirementsAttribute.ToString();
		}

		[DispId(12)]
		public Attribute AsAttribute()
		{
			// Hands out the same inner attribute under the Attribute wrapper type rather than a
			// new instance.
			return _DeliveryRequirementsAttribute.Wrap<Attribute>();
		}

		[DispId(13)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return _DeliveryRequirementsAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
		}

		[DispId(14)]
		public VallaRel.ServiceModel.Description.IContractBehavior AsIContractBehavior()
		{
			// Wraps this same attribute as the IContractBehavior wrapper, whose Validate, Apply
			// and AddBindingParameters calls then forward to it.
			return _DeliveryRequirementsAttribute.Wrap<VallaRel.ServiceModel.Description.IContractBehavior>();
		}

		[DispId(15)]
		public VallaRel.ServiceModel.Description.IContractBehaviorAttribute AsIContractBehaviorAttribute()
		{
			return _DeliveryRequirementsAttribute.Wrap<VallaRel.ServiceModel.Description.IContractBehaviorAttribute>();
		}

		[DispId(16)]
		public new Type GetType()
		{
			// Hides object.GetType and returns the inner attribute's type. GetWrappedType returns
			// this wrapper's type.
			return _DeliveryRequirementsAttribute.GetType();
		}

		[DispId(17)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(18)]
		public object Unwrap()
		{
			return _DeliveryRequirementsAttribute;
		}

		[DispId(19)]
		public IntPtr AsPointer()
		{
			return _DeliveryRequirementsAttribute.AsPointer();
		}

		[DispId(20)]
		public ClrObject AsClrObject()
		{
			return _DeliveryRequirementsAttribute.AsClrObject();
		}
	}
}
