/*
 * Holds one found version's display name, registry path and enum value.
 */
namespace TeldaVex
{
    public class DelphiVer
    {
       public string DelphiVersionName {get; set;}
       public string DelphiRegPath {get; set;}
       public DelphiVersions DelphiVersion { get; set; }
    }
}
