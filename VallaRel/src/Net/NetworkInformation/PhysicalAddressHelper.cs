/*
 * Forwards to the two static members of the platform hardware address class, turning each result
 * into the PhysicalAddress wrapper through its implicit operator, which keeps null as null.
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
	/// Exposes the platform hardware address statics to late-bound callers.
	/// </summary>
	public class PhysicalAddressHelper
	{
		[System.Runtime.InteropServices.DispIdAttribute(0)]
        public PhysicalAddress None { get { return System.Net.NetworkInformation.PhysicalAddress.None;  } }
        /// <summary>
        /// Nothing here catches errors, so a parse failure reaches the caller unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public PhysicalAddress Parse(string address){ return System.Net.NetworkInformation.PhysicalAddress.Parse(address); }
	}
}
