/*
 * Exposes static factories and constants of the library token-handler collection types as instance
 * members with DispIds. Because the classes hold no state, any instance gives the same results.
 * Arguments and results pass through implicit conversions between the library types and the
 * VallaRel wrappers of the same names.
 */
using System.IdentityModel;
using System.IdentityModel.Claims;
using System.IdentityModel.Tokens;
using System.Speech.Recognition;
using System.Speech.Synthesis;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Messaging;
using VallaRel.Net;
using VallaRel.Printing;

namespace VallaRel.IdentityModel.Tokens
{
	public class SecurityTokenHandlerCollectionHelper
	{
		[DispId(0)]
		public SecurityTokenHandlerCollection CreateDefaultSecurityTokenHandlerCollection() 
		{ 
			return System.IdentityModel.Tokens.SecurityTokenHandlerCollection.CreateDefaultSecurityTokenHandlerCollection(); 
		}
		
		[DispId(1)]
		public SecurityTokenHandlerCollection CreateDefaultSecurityTokenHandlerCollection(SecurityTokenHandlerConfiguration configuration) 
		{ 
			return System.IdentityModel.Tokens.SecurityTokenHandlerCollection.CreateDefaultSecurityTokenHandlerCollection(configuration); 
		}
   	}

	public class SecurityTokenHandlerCollectionManagerHelper
	{
		[DispId(0)]
		public SecurityTokenHandlerCollectionManager CreateEmptySecurityTokenHandlerCollectionManager() 
		{ 
			return System.IdentityModel.Tokens.SecurityTokenHandlerCollectionManager.CreateEmptySecurityTokenHandlerCollectionManager(); 
		}
		
		[DispId(1)]
		public SecurityTokenHandlerCollectionManager CreateDefaultSecurityTokenHandlerCollectionManager() 
		{ 
			return System.IdentityModel.Tokens.SecurityTokenHandlerCollectionManager.CreateDefaultSecurityTokenHandlerCollectionManager(); 
		}
   	}

	/// <summary>
	/// Each property reads the library's usage key constant on every access and returns it
	/// unchanged; these keys name the handler collections a manager holds.
	/// </summary>
	public class SecurityTokenHandlerCollectionManager_Usage
	{
		[DispId(0)]
		public string Default_ { get { return System.IdentityModel.Tokens.SecurityTokenHandlerCollectionManager.Usage.Default; } }

		[DispId(1)]
		public string ActAs { get { return System.IdentityModel.Tokens.SecurityTokenHandlerCollectionManager.Usage.ActAs; } }

		[DispId(2)]
		public string OnBehalfOf { get { return System.IdentityModel.Tokens.SecurityTokenHandlerCollectionManager.Usage.OnBehalfOf; } }
   	}
}
