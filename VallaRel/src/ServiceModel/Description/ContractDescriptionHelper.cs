/*
 * Exposes WCF's static ContractDescription.GetContract overloads as instance methods, so COM
 * clients, which call through an object, can build a contract description from a contract type.
 * The overloads that take a service implementation unwrap it first.
 */
using System;
using System.ServiceModel.Description;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Description
{
	public class ContractDescriptionHelper
	{
		[System.Runtime.InteropServices.DispId(0)]
		public ContractDescription GetContract(Type contractType)
		{
			return System.ServiceModel.Description.ContractDescription.GetContract(contractType);
		}

		[System.Runtime.InteropServices.DispId(1)]
		public ContractDescription GetContract(Type contractType, Type serviceType)
		{
			return System.ServiceModel.Description.ContractDescription.GetContract(contractType, serviceType);
		}

		[System.Runtime.InteropServices.DispId(2)]
		public ContractDescription GetContract(Type contractType, object serviceImplementation)
		{
			// The service implementation is unwrapped so WCF receives the raw object and not a
			// wrapper. The ClrObject overload below does the same for handle arguments.
			return System.ServiceModel.Description.ContractDescription.GetContract(contractType, ClrUtils.UnwrapObject(serviceImplementation));
		}

		[System.Runtime.InteropServices.DispId(3)]
		public ContractDescription GetContract(Type contractType, ClrObject serviceImplementation)
		{
			return System.ServiceModel.Description.ContractDescription.GetContract(contractType, ClrUtils.UnwrapObject(serviceImplementation));
		}
	}
}
