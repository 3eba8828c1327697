using System;

using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Security.Principal;
#line default

namespace VallaRel.Security.AccessControl
{
	/// <summary>
	/// Exposes a static framework method as an instance method so COM clients, which cannot call
	/// static members, can reach it.
	/// </summary>
	public class ObjectAceHelper
	{
		/// <summary>
		/// Gets the maximum number of bytes needed for the application data stored in an ObjectAce object.
		/// </summary>
		/// <param name="isCallback">Type: System.Boolean
		/// If set to true, indicates that application data is allowed.
		/// </param>
		/// <returns>Type: System.Int32
		/// The maximum number of bytes required to store application data in an ObjectAce object. If application data is not permitted, the method returns zero.
		/// </returns>
		[DispId(0)]
		public System.Int32 MaxOpaqueLength(System.Boolean isCallback)
		{
			// Returns zero for non-callback ACEs; use it to check opaque data length before
			// SetOpaque or the constructor.
			return global::System.Security.AccessControl.ObjectAce.MaxOpaqueLength(isCallback);
		}
	}
}
