/*
 * Forwards to the static framework AsyncOperationManager, so this class holds no state and every
 * instance reads and writes the same thread-bound SynchronizationContext.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.ComponentModel
{
	public class AsyncOperationManager
	{
		[DispId(0)]
		public Threading.SynchronizationContext SynchronizationContext
		{
			get { return System.ComponentModel.AsyncOperationManager.SynchronizationContext; }
			set { System.ComponentModel.AsyncOperationManager.SynchronizationContext = value; }
		}

		[DispId(1)]
		public AsyncOperation CreateOperation(object userSuppliedState)
		{
			// The framework result is cast through the implicit operator in AsyncOperation, which
			// builds a new wrapper on each call.
			return (AsyncOperation)System.ComponentModel.AsyncOperationManager.CreateOperation(ClrUtils.UnwrapObject(userSuppliedState));
		}

		[DispId(2)]
		public AsyncOperation CreateOperation(ClrObject userSuppliedState)
		{
			return (AsyncOperation)System.ComponentModel.AsyncOperationManager.CreateOperation(ClrUtils.UnwrapObject(userSuppliedState));
		}
	}
}
