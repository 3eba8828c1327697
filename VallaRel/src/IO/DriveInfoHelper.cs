/*
 * Lists the machine's drives as a DriveInfoArray for late-bound callers.
 */
using System.IO;
using System.Runtime.InteropServices;

namespace VallaRel.IO
{
    public class DriveInfoHelper
	{
		[DispId(0)]
		public DriveInfoArray GetDrives()
		{
			return (DriveInfoArray)System.IO.DriveInfo.GetDrives();
		}
	}
}
