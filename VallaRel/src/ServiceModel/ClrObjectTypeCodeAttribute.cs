namespace VallaRel.ServiceModel
{
    /// <summary>
    /// The type code a ServiceModel wrapper class is known by.
    /// </summary>
    [global::System.AttributeUsage(global::System.AttributeTargets.Class, AllowMultiple = false)]
    public class ClrObjectTypeCodeAttribute : global::System.Attribute
    {
        public ClrObjectTypeCodeAttribute(int typeCode)
        {
            TypeCode = typeCode;
        }

        public int TypeCode { get; }
    }
}
