/*
 * Exposes the local print server's default print queue through a single dispatch-numbered instance
 * method.
 */
using System.Printing;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Printing
{
	public class LocalPrintServerHelper
	{
		[DispId(0)]
		public PrintQueue GetDefaultPrintQueue()
		{
			return System.Printing.LocalPrintServer.GetDefaultPrintQueue();
		}
	}
}
