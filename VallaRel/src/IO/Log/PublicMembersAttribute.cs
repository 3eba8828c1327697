namespace VallaRel.IO.Log
{
    /// <summary>
    /// Marks a log wrapper whose public members are all exposed to COM.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    internal sealed class PublicMembersAttribute : System.Attribute
    {
    }
}
