/*
 * Gives a dispatch host WCF's two built-in redirection durations and its factory as instance
 * members, wrapping each result in a new RedirectionDuration. Wrappers from separate calls are
 * distinct objects, but they compare equal through Equals.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.ServiceModel.Channels
{
	public class RedirectionDurationHelper
	{
		[DispId(0)]
		public RedirectionDuration Permanent
		{
			get
			{
				return (RedirectionDuration)System.ServiceModel.Channels.RedirectionDuration.Permanent;
			}
		}

		[DispId(1)]
		public RedirectionDuration Temporary
		{
			get
			{
				return (RedirectionDuration)System.ServiceModel.Channels.RedirectionDuration.Temporary;
			}
		}

		[DispId(2)]
		public RedirectionDuration Create(string duration, string ns)
		{
			return (RedirectionDuration)System.ServiceModel.Channels.RedirectionDuration.Create(duration, ns);
		}
	}
}
