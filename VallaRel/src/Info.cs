namespace VallaRel
{
	/// <summary>The COM class Guid of the HttpRequestCachePolicy wrapper.</summary>
	public static class Info
	{
		public const string PUBLIC_CLSGUID = "5B0E8D64-9C1F-4E6A-A2D3-7F4B1C8E9A05";
	}
}
