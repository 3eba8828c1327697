namespace VallaRel.IO.Log
{
    /// <summary>
    /// COM identities the log wrappers name in their Guid attributes.
    /// </summary>
    internal static class Guids
    {
        public const string SequenceNumberGuid = "E90CE675-DEAE-4DF0-988E-486870E07BAE";

        public static class IO
        {
            public static class Log
            {
                public const string ReservationCollectionGuid = "F1FF3687-CA8F-436B-BBB2-E6D7843A7E62";
            }
        }
    }
}
