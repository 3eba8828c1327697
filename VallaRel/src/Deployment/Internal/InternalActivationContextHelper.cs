/*
 * Exposes the framework's static activation-context helpers as instance methods with dispatch ids.
 * The class has no fields, so every call goes straight to the static framework method and any
 * instance behaves the same. Methods that return a framework object come in pairs: the plain one
 * returns the raw object, and the one with a trailing underscore passes the same kind of result
 * through AsClrObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Deployment.Internal
{
    public class InternalActivationContextHelper
	{
        [DispId(0)]
        public System.Object GetActivationContextData(ActivationContext appInfo)
        {
            return System.Deployment.Internal.InternalActivationContextHelper.GetActivationContextData(appInfo);
        }

        [DispId(1)]
        public ClrObject GetActivationContextData_(ActivationContext appInfo)
        {
            // Makes its own framework call and converts that result, so it does not share a
            // returned object with the raw variant above.
            return System.Deployment.Internal.InternalActivationContextHelper.GetActivationContextData(appInfo).AsClrObject();
        }

        [DispId(2)]
        public System.Object GetApplicationComponentManifest(ActivationContext appInfo)
        {
            return System.Deployment.Internal.InternalActivationContextHelper.GetApplicationComponentManifest(appInfo);
        }

        [DispId(3)]
        public ClrObject GetApplicationComponentManifest_(ActivationContext appInfo)
        {
            return System.Deployment.Internal.InternalActivationContextHelper.GetApplicationComponentManifest(appInfo).AsClrObject();
        }

        [DispId(4)]
        public System.Object GetDeploymentComponentManifest(ActivationContext appInfo)
        {
            return System.Deployment.Internal.InternalActivationContextHelper.GetDeploymentComponentManifest(appInfo);
        }

        [DispId(5)]
        public ClrObject GetDeploymentComponentManifest_(ActivationContext appInfo)
        {
            return System.Deployment.Internal.InternalActivationContextHelper.GetDeploymentComponentManifest(appInfo).AsClrObject();
        }

        [DispId(6)]
        public void PrepareForExecution(ActivationContext appInfo)
        {
            // Returns nothing, and no exception from the framework is caught here.
            System.Deployment.Internal.InternalActivationContextHelper.PrepareForExecution(appInfo);
        }

        [DispId(7)]
        public System.Boolean IsFirstRun(ActivationContext appInfo)
        {
            return System.Deployment.Internal.InternalActivationContextHelper.IsFirstRun(appInfo);
        }

        [DispId(8)]
        public ByteArray GetApplicationManifestBytes(ActivationContext appInfo)
        {
            // The framework result reaches the ByteArray return type through whatever conversion
            // ByteArray supplies.
            return System.Deployment.Internal.InternalActivationContextHelper.GetApplicationManifestBytes(appInfo);
        }

        [DispId(9)]
        public ByteArray GetDeploymentManifestBytes(ActivationContext appInfo)
        {
            return System.Deployment.Internal.InternalActivationContextHelper.GetDeploymentManifestBytes(appInfo);
        }
    }
}
