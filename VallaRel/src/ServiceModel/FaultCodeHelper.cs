/*
 * Exposes the four static sender and receiver factory methods of System.ServiceModel.FaultCode as
 * instance methods for COM callers, converting each wrapper subcode argument in, and each created
 * code back out, through FaultCode's implicit operators.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel
{
    public class FaultCodeHelper
    {
        [DispId(0)]
        public FaultCode CreateSenderFaultCode(FaultCode subCode) => (FaultCode) System.ServiceModel.FaultCode.CreateSenderFaultCode(subCode);
        [DispId(1)]
        public FaultCode CreateSenderFaultCode(string name, string ns) => (FaultCode) System.ServiceModel.FaultCode.CreateSenderFaultCode(name, ns);
        [DispId(2)]
        public FaultCode CreateReceiverFaultCode(FaultCode subCode) => (FaultCode) System.ServiceModel.FaultCode.CreateReceiverFaultCode(subCode);
        [DispId(3)]
        public FaultCode CreateReceiverFaultCode(string name, string ns) => (FaultCode) System.ServiceModel.FaultCode.CreateReceiverFaultCode(name, ns);
    }
}
