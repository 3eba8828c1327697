namespace VallaRel.Data
{
    /// <summary>
    /// The interface version the IDb* and record wrappers are stamped with: Version(3, 0, 0, 2).
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    internal sealed class VersionAttribute : System.Attribute
    {
        public VersionAttribute(int major, int minor, int build, int revision) { }
    }
}
