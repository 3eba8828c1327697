namespace VallaRel
{
    /// <summary>
    /// Constants that wrappers name in their attributes (Messaging and Net use PUBLIC_CLSGUID).
    /// </summary>
    public static class Info
    {
        public const string PUBLIC_CLSGUID = "7A66E789-7D27-401D-AA92-4B6C2FD005EB";
    }

    /// <summary>
    /// Marks a public wrapper class (Messaging, Net); it carries no data.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class PublicApi_EscapePointers_BeforeExitNoticeAttribute : System.Attribute
    {
    }
}
