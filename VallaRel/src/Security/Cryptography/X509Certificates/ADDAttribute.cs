namespace VallaRel.Security.Cryptography.X509Certificates
{
    /// <summary>Names the wrapper class it is put on.</summary>
    public class ADDAttribute : global::System.Attribute
    {
        public ADDAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
