namespace VallaRel.Data
{
    /// <summary>
    /// The COM class GUID that DataTableMapping names through GenericGuid.GuidString.
    /// </summary>
    internal static class GenericGuid
    {
        internal const string GuidString = "0faa4022-06c4-42dc-864d-1ecb95f44470";
    }
}
