namespace VallaRel.Security.Cryptography.Xml
{
    /// <summary>Names the element type of the array a wrapper class marshals.</summary>
    public class CustomArrayMarshallerAttribute : global::System.Attribute
    {
        public global::System.Type ArrayType { get; set; }
    }
}
