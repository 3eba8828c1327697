namespace VallaRel.ServiceModel.Activation
{
    /// <summary>
    /// Type conversion the activation wrappers call as x.AsNType().
    /// </summary>
    internal static class TypeExtensions
    {
        /// <summary>
        /// The framework type as the library's Type wrapper; null stays null.
        /// </summary>
        internal static VallaRel.Type AsNType(this global::System.Type type)
        {
            return type;
        }
    }
}
