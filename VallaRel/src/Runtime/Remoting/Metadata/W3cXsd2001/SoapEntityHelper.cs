/*
 * Exposes the framework SoapEntity's static XsdType and Parse as instance members with a dual COM
 * interface; Parse's framework result becomes a new wrapper through the implicit operator, null
 * staying null.
 */
using System;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
	[Guid("715DB043-4127-4D95-ADC4-2A86115394A0")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
	public class SoapEntityHelper
	{
        [DispId(0)]
        public string XsdType { get { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapEntity.XsdType;} }

        [DispId(1)]
        public SoapEntity Parse(string value) { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapEntity.Parse(value);}

    }
}
