/*
 * Forwards a request to write client remoting configuration to the static
 * System.EnterpriseServices.Internal.ClientRemotingConfig.Write and returns its boolean result.
 * The class holds no state, so any instance works and calls need no set order.
 */
using System.EnterpriseServices;
using System.EnterpriseServices.CompensatingResourceManager;
using System.EnterpriseServices.Internal;
using System.Reflection;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.EnterpriseServices.CompensatingResourceManager;
using VallaRel.EnterpriseServices.Internal;
using VallaRel.IO;
using VallaRel.IO.Ports;
using VallaRel.Net;
using VallaRel.Net.Configuration;
using VallaRel.Net.Security;
using VallaRel.Reflection;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Remoting.Activation;
using VallaRel.Runtime.Remoting.Channels;
using VallaRel.Runtime.Remoting.Lifetime;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Serialization.Formatters.Binary;
using VallaRel.Security;
using VallaRel.Security.Principal;
using VallaRel.Xml;
using VallaRel.Transactions;



namespace VallaRel.EnterpriseServices.Internal
{
    public class ClientRemotingConfigHelper
    {

    /// <summary>
    /// All eight strings pass through in the same order with no checks, so null or empty values
    /// reach the library call unchanged and anything it throws comes straight back to the caller.
    /// DispId 0 makes this the default member for late-bound callers.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
        public bool Write(string DestinationDirectory, string VRoot, string BaseUrl, string AssemblyName, string TypeName, string ProgId, string Mode, string Transport) {return System.EnterpriseServices.Internal.ClientRemotingConfig.Write(DestinationDirectory, VRoot, BaseUrl, AssemblyName, TypeName, ProgId, Mode, Transport);}
    }
}
