/*
 * Forwards each property and method to the matching static member of the platform network
 * interface class, with nothing cached here, so every read asks the platform again. Only the
 * interface list changes form on the way out, being wrapped in a NetworkInterfaceArray.
 */
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Net.Sockets;

using VallaRel;
using VallaRel.Net;
using VallaRel.IO;
using VallaRel.Collections;
using VallaRel.Data;
using VallaRel.Collections.Generic;
using VallaRel.Common;


namespace VallaRel.Net.NetworkInformation
{
	/// <summary>
	/// Exposes static platform network members as instance members, since late-bound callers cannot
	/// reach static ones.
	/// </summary>
	public class NetworkInterfaceHelper
	{
		[System.Runtime.InteropServices.DispIdAttribute(0)]
        public int LoopbackInterfaceIndex { get { return System.Net.NetworkInformation.NetworkInterface.LoopbackInterfaceIndex;  } }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public int IPv6LoopbackInterfaceIndex { get { return System.Net.NetworkInformation.NetworkInterface.IPv6LoopbackInterfaceIndex;  } }
        /// <summary>
        /// The cast goes through NetworkInterfaceArray's implicit conversion, which wraps the
        /// returned array itself rather than a copy and would map a null result to null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public NetworkInterfaceArray GetAllNetworkInterfaces(){ return (NetworkInterfaceArray)System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces(); }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool GetIsNetworkAvailable(){ return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable(); }
	}
}
