/*
 * Exposes the framework SoapIdrefs' static XsdType and Parse to COM as instance members of an
 * AutoDual class; Parse's result reaches callers as a wrapper via the implicit operator.
 */
using System;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
	[Guid("B6A9ACAC-8C2B-464B-B100-EA9062B63899")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
	public class SoapIdrefsHelper
	{
        [DispId(0)]
        public string XsdType { get { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapIdrefs.XsdType;} }

        [DispId(1)]
        public SoapIdrefs Parse(string value) { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapIdrefs.Parse(value);}

    }
}
