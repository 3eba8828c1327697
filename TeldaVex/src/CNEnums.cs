/*
 * Enumerations shared across the program: target Delphi versions, how an assembly or WSDL source
 * is loaded, the kind of import, Windows registry access masks, and the two phases (analyse,
 * import) reported during unit processing.
 */
namespace TeldaVex
{
    public enum DelphiVersions
    {
        Delphi7,
        Delphi8,
        Delphi2005,
        Delphi2006,
        Delphi2007,
        Delphi2009,
        Delphi2010,
        DelphiXE,
        DelphiXE2,
        DelphiXE3,
        DelphiXE4,
        DelphiXE5,
        DelphiXE6,
        DelphiXE7,
        DelphiXE8,
        Delphi10Seattle
    }

    public enum eLoadOption
    {
        GACByFullName,
        GACByPartialName,
        fileLocation,
        EXELocation,
        WSDL
    }

    public enum eImportType
    {
        NetAssemblies,
       WSDL
    }

    /// <summary>
    /// Values are the Windows registry access-right masks and can be combined with bitwise OR; Read
    /// and Execute carry the same value, so they cannot be told apart.
    /// </summary>
    public enum RegSAM
    {
        QueryValue = 0x0001,
        SetValue = 0x0002,
        CreateSubKey = 0x0004,
        EnumerateSubKeys = 0x0008,
        Notify = 0x0010,
        CreateLink = 0x0020,
        WOW64_32Key = 0x0200,
        WOW64_64Key = 0x0100,
        WOW64_Res = 0x0300,
        Read = 0x00020019,
        Write = 0x00020006,
        Execute = 0x00020019,
        AllAccess = 0x000f003f
    }

    public enum ImportType
    {
        Analyse,
        Import
    }
}
