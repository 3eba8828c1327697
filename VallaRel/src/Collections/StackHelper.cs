/*
 * Exposes Stack.Synchronized, casting the Stack argument to the .NET stack and the thread-safe
 * result back.
 */
using System.Runtime.InteropServices;

using System.Collections;

using VallaRel.Common;

namespace VallaRel.Collections
{
	public class StackHelper
	{
		[DispId(0)]
		public Stack Synchronized(Stack stack)
		{
			return (Stack)System.Collections.Stack.Synchronized((System.Collections.Stack)stack);
		}
	}
}
