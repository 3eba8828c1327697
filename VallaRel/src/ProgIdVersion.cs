namespace VallaRel
{
    /// <summary>
    /// The version part of the ProgIds that name it (FrameworkContentElement); the major number of
    /// the assembly version.
    /// </summary>
    internal static class ProgIdVersion
    {
        internal const string version = "6";
    }
}
