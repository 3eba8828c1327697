/*
 * Exposes the library's SocketPermission.AllPorts constant as a property readable through dispatch
 * id 0.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;


namespace VallaRel.Net{
    public class SocketPermissionHelper
	{	
		[DispId(0)]
		public int AllPorts
		{
			get{return System.Net.SocketPermission.AllPorts;}
		}
	}
} 
