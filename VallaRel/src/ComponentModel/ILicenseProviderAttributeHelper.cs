namespace VallaRel.ComponentModel
{
    /// <summary>Default COM interface named by LicenseProviderAttributeHelper.</summary>
    public interface ILicenseProviderAttributeHelper
    {
    }
}
