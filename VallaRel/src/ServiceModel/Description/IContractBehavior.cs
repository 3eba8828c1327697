/*
 * Wraps any System.ServiceModel.Description.IContractBehavior implementation so late-bound callers
 * can invoke its four contract-behavior methods. Instances come from the storing constructor or
 * from a ClrObject conversion. There is no parameterless constructor and no conversion from the
 * System interface. Code in the same assembly reads the inner behavior through AsObject. Each
 * method passes its arguments on to the inner behavior, and the VallaRel runtime and
 * binding-parameter types are implicitly converted to their System counterparts on the way.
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

namespace VallaRel.ServiceModel.Description
{
	public class IContractBehavior : IClrObject
	{
		/// <summary>
		/// Set only by the constructor. A null value makes every method below throw
		/// NullReferenceException.
		/// </summary>
		private System.ServiceModel.Description.IContractBehavior _IContractBehavior;

		public IContractBehavior(System.ServiceModel.Description.IContractBehavior iContractBehavior)
		{
			_IContractBehavior = iContractBehavior;
		}

		public static implicit operator IContractBehavior(ClrObject rObject)
		{
			// The cast throws InvalidCastException if the ClrObject wraps an object that does not
			// implement the System interface.
			return !(rObject == null) ? new IContractBehavior((System.ServiceModel.Description.IContractBehavior)rObject.UnwrapObject()) : null;
		}

		public static implicit operator ClrObject(IContractBehavior iContractBehavior)
		{
			if (!Object.ReferenceEquals(iContractBehavior, null))
				return iContractBehavior._IContractBehavior.AsClrObject();
			else
				return null;
		}

		/// <summary>
		/// Internal only, this returns the inner behavior to code in this assembly without going
		/// through a ClrObject.
		/// </summary>
		internal System.ServiceModel.Description.IContractBehavior AsObject
		{
			get
			{
				return _IContractBehavior;
			}
		}

		[DispId(0)]
		public void Validate(
			ContractDescription contractDescription, ServiceEndpoint endpoint)
		{
			// The behavior's Validate runs against the given contract and endpoint.
			_IContractBehavior.Validate(contractDescription, endpoint);
		}

		[DispId(1)]
		public void ApplyDispatchBehavior(
			ContractDescription contractDescription, ServiceEndpoint endpoint, VallaRel.ServiceModel.Dispatcher.DispatchRuntime dispatchRuntime)
		{
			// The VallaRel DispatchRuntime must implicitly convert to
			// System.ServiceModel.Dispatcher.DispatchRuntime for this call to compile.
			_IContractBehavior.ApplyDispatchBehavior(contractDescription, endpoint, dispatchRuntime);
		}

		[DispId(2)]
		public void ApplyClientBehavior(
			ContractDescription contractDescription, ServiceEndpoint endpoint, VallaRel.ServiceModel.Dispatcher.ClientRuntime clientRuntime)
		{
			// The ClientRuntime argument is converted to the System type in the same way before
			// being forwarded.
			_IContractBehavior.ApplyClientBehavior(contractDescription, endpoint, clientRuntime);
		}

		[DispId(3)]
		public void AddBindingParameters(
			ContractDescription contractDescription, ServiceEndpoint endpoint, VallaRel.ServiceModel.Channels.BindingParameterCollection bindingParameters)
		{
			// The binding-parameter collection converts to the System collection, so parameters
			// the behavior adds land in that collection.
			_IContractBehavior.AddBindingParameters(contractDescription, endpoint, bindingParameters);
		}

		[DispId(4)]
		public new Type GetType()
		{
			// Hides object.GetType and returns the concrete type implementing the interface.
			// GetWrappedType returns this wrapper's type.
			return _IContractBehavior.GetType();
		}

		[DispId(5)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(6)]
		public object Unwrap()
		{
			return _IContractBehavior;
		}

		[DispId(7)]
		public IntPtr AsPointer()
		{
			return _IContractBehavior.AsPointer();
		}

		[DispId(8)]
		public ClrObject AsClrObject()
		{
			return _IContractBehavior.AsClrObject();
		}
	}
}
