/*
 * Lets COM callers reach the framework SoapHexBinary's static XsdType and Parse through an
 * AutoDual instance; Parse reads a string and its framework result turns into a wrapper via the
 * implicit operator.
 */
using System;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
	[Guid("BBA0E877-046E-4A70-A351-E64550099542")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
	public class SoapHexBinaryHelper
	{
        [DispId(0)]
        public string XsdType { get { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapHexBinary.XsdType;} }

        [DispId(1)]
        public SoapHexBinary Parse(string value) { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapHexBinary.Parse(value);}

    }
}
