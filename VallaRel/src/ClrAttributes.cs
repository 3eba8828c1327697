
namespace VallaRel
{
    /// <summary>
    /// Marks a wrapper with the build and date of its last change, and optionally what changed.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    internal sealed class VersionCommentAttribute : System.Attribute
    {
        public VersionCommentAttribute(string version, string date) { }

        public VersionCommentAttribute(string version, string comment, string date) { }
    }

    /// <summary>
    /// Marks a wrapper with the library version and date it first shipped in.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All)]
    internal sealed class VersionIntroducedAttribute : System.Attribute
    {
        public VersionIntroducedAttribute(string version, string date) { }
    }
}
