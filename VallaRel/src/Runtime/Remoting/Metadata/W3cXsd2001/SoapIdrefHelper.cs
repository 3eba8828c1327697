/*
 * Makes the framework SoapIdref's static XsdType and Parse callable from COM through an AutoDual
 * instance; Parse's framework result is wrapped by the implicit operator, null giving null.
 */
using System;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
	[Guid("E9818D98-88C6-4201-9155-8E00A67A358C")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
	public class SoapIdrefHelper
	{
        [DispId(0)]
        public string XsdType { get { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapIdref.XsdType;} }

        [DispId(1)]
        public SoapIdref Parse(string value) { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapIdref.Parse(value);}

    }
}
