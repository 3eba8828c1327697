/*
 * Lists five protocol names as enum values, numbered from zero.
 */
namespace VallaRel
{
    /// <summary>
    /// WsdlProtocol.
    /// </summary>
    public enum ClrWsdlProtocolName
    {
        Soap,
        Soap12,
        HttpPost,
        HttpGet,
        HttpSoap
    }
}
