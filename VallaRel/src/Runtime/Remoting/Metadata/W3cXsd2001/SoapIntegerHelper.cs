/*
 * Exposes the framework SoapInteger's static XsdType and Parse to COM through an AutoDual
 * instance; the parsed framework object turns into a wrapper via the implicit operator, null
 * staying null.
 */
using System;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
	[Guid("77252399-2BEC-4025-9954-47ADC087B1C7")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
	public class SoapIntegerHelper
	{
        [DispId(0)]
        public string XsdType { get { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapInteger.XsdType;} }

        [DispId(1)]
        public SoapInteger Parse(string value) { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapInteger.Parse(value);}

    }
}
