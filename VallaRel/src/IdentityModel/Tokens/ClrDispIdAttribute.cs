namespace VallaRel.IdentityModel.Tokens
{
    /// <summary>
    /// Describes a member of the Kerberos token wrappers for the host: its kind (ClrDispIdValues),
    /// dispatch id, name, return type and parameter types (TypeIndex values), or for a property
    /// whether it is read-only.
    /// </summary>
    [global::System.AttributeUsage(global::System.AttributeTargets.Method | global::System.AttributeTargets.Property, AllowMultiple = false)]
    internal sealed class ClrDispIdAttribute : global::System.Attribute
    {
        public ClrDispIdAttribute(int kind, int dispId, string name, global::System.Type returnType, params int[] parameterTypes)
        {
            Kind = kind;
            DispId = dispId;
            Name = name;
            ReturnType = returnType;
            ParameterTypes = parameterTypes;
        }

        public ClrDispIdAttribute(int kind, int dispId, string name, global::System.Type returnType, bool readOnly)
            : this(kind, dispId, name, returnType)
        {
            ReadOnly = readOnly;
        }

        public int Kind { get; }
        public int DispId { get; }
        public string Name { get; }
        public global::System.Type ReturnType { get; }
        public int[] ParameterTypes { get; }
        public bool ReadOnly { get; }
    }

    /// <summary>
    /// Member kinds named by ClrDispIdAttribute.
    /// </summary>
    internal static class ClrDispIdValues
    {
        internal const int METHOD = 0;
        internal const int PROPERTY = 1;
    }

    /// <summary>
    /// Parameter types named by ClrDispIdAttribute.
    /// </summary>
    internal static class TypeIndex
    {
        internal const int Object = 0;
        internal const int RClrObject = 1;
        internal const int Type = 2;
        internal const int Bool = 3;
        internal const int Int = 4;
        internal const int String = 5;
        internal const int Bytes = 6;
        internal const int XmlReader = 7;
        internal const int XmlWriter = 8;
        internal const int XmlNodeList = 9;
        internal const int SecurityToken = 10;
        internal const int SecurityTokenDescriptor = 11;
        internal const int SecurityTokenResolver = 12;
        internal const int SecurityKeyIdentifierClause = 13;
    }
}
