/*
 * Gives callers the process-wide default cache, newly wrapped on each read.
 */
namespace VallaRel.Runtime.Caching
{
	public class MemoryCacheHelper
    {
		[System.Runtime.InteropServices.DispId(0)]
		public MemoryCache Default
		{
			get
			{
				return System.Runtime.Caching.MemoryCache.Default;
			}
		}
	}
}
