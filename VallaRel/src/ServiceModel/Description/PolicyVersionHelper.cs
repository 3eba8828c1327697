/*
 * COM callers cannot reach static members, so this gives them an instance whose properties return
 * the platform's predefined WS-Policy version objects. Each property returns its object wrapped as
 * PolicyVersion.
 */
using System;
using System.ServiceModel.Description;
using System.Runtime.InteropServices;
using VallaRel.CodeDom;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.Specialized;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IO;
using VallaRel.Xml;
using VallaRel.Xml.Schema;

namespace VallaRel.ServiceModel.Description
{

	/// <summary>
	/// The fixed Guid keeps the COM class identifier stable, and ClassInterfaceType.None stops an
	/// automatic class interface from being generated.
	/// </summary>
	[ComVisible(true), Guid("4B9A255E-1196-403F-8027-5CA27524DFB2"), ClassInterface(ClassInterfaceType.None)]
	public class PolicyVersionHelper
	{
		[DispId(0)]
		public PolicyVersion Policy12  
		{
			get { return (PolicyVersion)System.ServiceModel.Description.PolicyVersion.Policy12; }
		
		}

		[DispId(1)]
		public PolicyVersion Policy15  
		{
			get { return (PolicyVersion)System.ServiceModel.Description.PolicyVersion.Policy15; }
		
		}

		[DispId(2)]
		public PolicyVersion Default  
		{
			get { return (PolicyVersion)System.ServiceModel.Description.PolicyVersion.Default; }
		
		}
	}
}
