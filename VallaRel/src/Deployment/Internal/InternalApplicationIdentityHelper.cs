/*
 * Exposes the framework's static internal application identity lookup as instance methods with
 * dispatch ids: GetInternalAppId returns the raw result, and GetInternalAppId_ passes the same
 * result through AsClrObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Deployment.Internal
{
    public class InternalApplicationIdentityHelper
	{
            [DispId(0)]
            public System.Object GetInternalAppId(ApplicationIdentity id)
            {
                return System.Deployment.Internal.InternalApplicationIdentityHelper.GetInternalAppId(id);
            }

            [DispId(1)]
            public ClrObject GetInternalAppId_(ApplicationIdentity id)
            {
                return System.Deployment.Internal.InternalApplicationIdentityHelper.GetInternalAppId(id).AsClrObject();
            }
	}
}
