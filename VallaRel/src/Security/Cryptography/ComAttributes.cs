namespace DNA
{
    /// <summary>Marks a member that the COM host calls as a method.</summary>
    public class ComMethodAttribute : global::System.Attribute
    {
    }

    /// <summary>Marks a member that the COM host reads as a property.</summary>
    public class ComPropertyAttribute : global::System.Attribute
    {
        public ComPropertyAttribute() { }

        public ComPropertyAttribute(global::VallaRel.Security.Cryptography.PropertyMethod method)
        {
            Method = method;
        }

        public global::VallaRel.Security.Cryptography.PropertyMethod Method { get; }

        public int Index { get; set; }
    }
}

namespace VallaRel.Security.Cryptography
{
    /// <summary>The accessor a DNA.ComProperty stands for.</summary>
    public enum PropertyMethod
    {
        Get
    }
}
