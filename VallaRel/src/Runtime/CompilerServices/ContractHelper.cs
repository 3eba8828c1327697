/*
 * Gives instance access to the static contract-failure helpers of
 * System.Runtime.CompilerServices.ContractHelper; the class holds no state, so any instance
 * behaves the same.
 */
#region Imported Types

using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Runtime.InteropServices;
using System.Security.Permissions;

#endregion

namespace VallaRel.Runtime.CompilerServices
{
    public class ContractHelper
    {
        [DispId(0)]
        public string RaiseContractFailedEvent(System.Diagnostics.Contracts.ContractFailureKind failureKind, string userMessage, string conditionText, Exception innerException)
        {
            // Returns null when a ContractFailed handler marks the failure as handled, and
            // otherwise returns the message to report.
            return System.Runtime.CompilerServices.ContractHelper.RaiseContractFailedEvent(failureKind, userMessage, conditionText, innerException);
        }

        [DispId(1)]
        public void TriggerFailure(System.Diagnostics.Contracts.ContractFailureKind kind, string displayMessage, string userMessage, string conditionText, Exception innerException)
        {
            System.Runtime.CompilerServices.ContractHelper.TriggerFailure(kind, displayMessage, userMessage, conditionText, innerException);
        }
    }
}
