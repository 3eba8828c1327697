namespace VallaRel
{
	/// <summary>Marks a wrapper class of the public API (Net.Cache, Net.Configuration and Messaging wrappers).</summary>
	[global::System.AttributeUsage(global::System.AttributeTargets.Class)]
	public class PublicApi_EscapePointers_BeforeExitNoticeAttribute : global::System.Attribute
	{
	}

	/// <summary>Constants the wrappers marked above share in their attributes.</summary>
	public static class Info
	{
		public const string PUBLIC_CLSGUID = "5B0E8D64-9C1F-4E6A-A2D3-7F4B1C8E9A05";
	}
}
