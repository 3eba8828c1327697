/*
 * Reports whether the running application was network deployed and, if it was, gives its current
 * deployment.
 */
using VallaRel.Common;

namespace VallaRel.Deployment.Application
{
	public class ApplicationDeploymentHelper
	{
		[System.Runtime.InteropServices.DispId(0)]
		public ApplicationDeployment CurrentDeployment
		{
			get
			{
				// The platform property throws when the application is not network deployed, so
				// check IsNetworkDeployed first.
				return (ApplicationDeployment)System.Deployment.Application.ApplicationDeployment.CurrentDeployment;
			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsNetworkDeployed
		{
			get
			{
				return System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed;
			}
		}
	}
}
