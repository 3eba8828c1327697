namespace VallaRel.Common
{
    /// <summary>
    /// Names the framework type a wrapper class wraps.
    /// </summary>
    [global::System.AttributeUsage(global::System.AttributeTargets.Class, AllowMultiple = false)]
    public class ClrTypeAttribute : global::System.Attribute
    {
        public ClrTypeAttribute(global::System.Type type)
        {
            Type = type;
        }

        public global::System.Type Type { get; }
    }
}
