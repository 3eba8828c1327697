/*
 * Lets COM callers build a ServiceDescription, the platform's model of a service's contracts and
 * behaviors, from either a service type or a service instance. Each overload forwards to the
 * static platform GetService and converts the result to the wrapper type.
 */
using System;
using System.ServiceModel.Description;
using System.Runtime.InteropServices;
using VallaRel.CodeDom;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Net.Security;
using VallaRel.Runtime.Versioning;
using VallaRel.ServiceModel;
using VallaRel.Xml.Schema;

namespace VallaRel.ServiceModel.Description
{
	[ComVisible(true), Guid("C43574FE-158F-4B47-9ACA-FE4E1CC2CACA"), ClassInterface(ClassInterfaceType.None)]
	public class ServiceDescriptionHelper
	{
		[DispId(0)]
		public ServiceDescription GetService(Type serviceType)
		{
			return (ServiceDescription)System.ServiceModel.Description.ServiceDescription.GetService((System.Type)serviceType);
		}

		[DispId(1)]
		public ServiceDescription GetService(object serviceImplementation)
		{
			return (ServiceDescription)System.ServiceModel.Description.ServiceDescription.GetService(serviceImplementation.UnwrapObject());
		}
		/// <summary>
		/// Behaves like the object overload, for callers that hold a ClrObject. The separate DispId
		/// is what lets COM dispatch choose between the two overloads.
		/// </summary>
		[DispId(2)]
		public ServiceDescription GetService(ClrObject serviceImplementation)
		{
			return (ServiceDescription)System.ServiceModel.Description.ServiceDescription.GetService(serviceImplementation.UnwrapObject());
		}
	}
}
