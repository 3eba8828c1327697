namespace VallaRel.ComponentModel
{
    /// <summary>Default COM interface named by LicenseManager.</summary>
    public interface ILicenseManager
    {
    }
}
