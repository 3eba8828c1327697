/*
 * Exposes the static ActiveXMessageFormatter.InitStreamedObject through instance methods, which
 * take a raw object or a ClrObject and unwrap it through ClrUtils before the call.
 */
using System.Messaging;

namespace VallaRel.Messaging
{
	public class ActiveXMessageFormatterHelper
	{
		#region Exposed Methods
		[System.Runtime.InteropServices.DispId(0)]
		public void InitStreamedObject(object streamedObject)
		{
			System.Messaging.ActiveXMessageFormatter.InitStreamedObject(VallaRel.Common.ClrUtils.UnwrapObject(streamedObject));
		}
		[System.Runtime.InteropServices.DispId(1)]
		public void InitStreamedObject(ClrObject streamedObject)
		{
			System.Messaging.ActiveXMessageFormatter.InitStreamedObject(VallaRel.Common.ClrUtils.UnwrapObject(streamedObject));
		}
		#endregion
	}
}
