/*
 * Exposes the static System.ActivationContext factory methods as instance members. It converts the
 * identity and manifest paths to framework types and converts the result back to the
 * ActivationContext wrapper.
 */
using System;
using VallaRel.Common;

namespace VallaRel
{
    public class ActivationContextHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public ActivationContext CreatePartialActivationContext(ApplicationIdentity identity)
        {
            return (ActivationContext)System.ActivationContext.CreatePartialActivationContext(identity);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public ActivationContext CreatePartialActivationContext(ApplicationIdentity identity, StringArray manifestPaths)
        {
            return (ActivationContext)System.ActivationContext.CreatePartialActivationContext(identity, (System.String[])manifestPaths);
        }
    }
}
