/*
 * Lets COM callers use the framework SoapLanguage's static XsdType and Parse through an AutoDual
 * instance; Parse's framework result is turned into a SoapLanguage wrapper by the implicit
 * operator.
 */
using System;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
	[Guid("953C16C3-1F3A-4B89-8969-D366456F00E4")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
	public class SoapLanguageHelper
	{
        [DispId(0)]
        public string XsdType { get { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapLanguage.XsdType;} }

        [DispId(1)]
        public SoapLanguage Parse(string value) { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapLanguage.Parse(value);}

    }
}
