/*
 * Names the web-service protocols: SOAP, SOAP 1.2, HTTP POST, HTTP GET and HTTP SOAP.
 */
using TeldaVex.CodeDOM;

#pragma warning disable 0067
#pragma warning disable 0169

namespace TeldaVex
{
    public enum ClrWsdlProtocolName
    {
        Soap,
        Soap12,
        HttpPost,
        HttpGet,
        HttpSoap
    }
}
