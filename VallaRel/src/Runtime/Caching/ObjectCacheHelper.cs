/*
 * Exposes ObjectCache's static expiration markers and its static Host service provider, converting
 * each value through the wrapper types.
 */
using System;

namespace VallaRel.Runtime.Caching
{
	public class ObjectCacheHelper
    {
		[System.Runtime.InteropServices.DispId(0)]
		public DateTimeOffset InfiniteAbsoluteExpiration
		{
			get
			{
				return System.Runtime.Caching.ObjectCache.InfiniteAbsoluteExpiration;
			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public TimeSpan NoSlidingExpiration
		{
			get
			{
				return System.Runtime.Caching.ObjectCache.NoSlidingExpiration;
			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public IServiceProvider Host
		{
			get
			{
				return Common.ClrUtils.Wrap<IServiceProvider>(System.Runtime.Caching.ObjectCache.Host);
			}
			// Host is process-wide, and the library lets it be set only once.
			set
			{
				System.Runtime.Caching.ObjectCache.Host = Common.ClrUtils.UnWrap<System.IServiceProvider>(value);
			}
		}
	}
}
