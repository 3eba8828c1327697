namespace VallaRel.Common
{
    /// <summary>
    /// Values shared by the wrappers' COM registration attributes.
    /// </summary>
    internal static class ClrInfo
    {
        /// <summary>
        /// Start of the ProgIds that wrappers build as ClrInfo.ProgIdPrefix + type name.
        /// </summary>
        internal const string ProgIdPrefix = "VallaRel.";
    }
}
