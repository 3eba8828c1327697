/*
 * Exposes two serial port library values as instance members with dispatch ids: the -1
 * infinite-timeout value and this machine's port names converted to a StringArray.
 */
using System;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Reflection.Emit;
using System.Data.Common;
using System.Data.SqlClient;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Runtime;
using VallaRel.Runtime.Remoting;
using VallaRel.Text;
using Variant = System.Object;

namespace VallaRel.IO.Ports
{
	public class SerialPortHelper
	{
		[DispId(0)]
		public int InfiniteTimeout 
		{
			get { return -1; }
		}
		[DispId(1)]
		public StringArray GetPortNames()
		{
			return (StringArray)System.IO.Ports.SerialPort.GetPortNames();
		}
	}
}
