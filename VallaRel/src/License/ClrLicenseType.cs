namespace VallaRel.License
{
    /// <summary>
    /// License Type.
    /// </summary>
    public enum ClrLicenseType
    {
        /// <summary>
        /// Try version license.
        /// </summary>
        TryVersion,
        /// <summary>
        /// Full version license.
        /// </summary>
        FullVersion
    }
}
