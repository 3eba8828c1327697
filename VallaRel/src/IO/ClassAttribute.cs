namespace VallaRel.IO
{
    /// <summary>
    /// Marks an IO wrapper that is exposed to COM as a class.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    internal sealed class ClassAttribute : System.Attribute
    {
    }
}
