/*
 * Offers the framework SoapId's static XsdType and Parse to COM through an AutoDual instance;
 * Parse's result becomes a SoapId wrapper through the implicit operator.
 */
using System;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
	[Guid("1EBAC576-DF82-4AED-95AC-17B1CED4FDB3")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
	public class SoapIdHelper
	{
        [DispId(0)]
        public string XsdType { get { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapId.XsdType;} }

        [DispId(1)]
        public SoapId Parse(string value) { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapId.Parse(value);}

    }
}
