/*
 * Exposes the two static uninstall calls of System.Deployment.Application.InPlaceHostingManager as
 * instance methods, so dispatch clients, which call members on an object, can reach them by
 * creating this class.
 */
namespace VallaRel.Deployment.Application{
    #region Imports

		using System;
		using System.Runtime.InteropServices;
    #endregion

    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Guid("8546e523-3c19-529c-b103-e1e24f318b3a")]
    public class InPlaceHostingManagerHelper: object
    {
	#region Methods

		/// <summary>
		/// subscriptionId is passed through unchanged.
		/// </summary>
		[DispId(0)]
		public void UninstallCustomUXApplication(string subscriptionId)
		{
		System.Deployment.Application.InPlaceHostingManager.UninstallCustomUXApplication(subscriptionId);
		}
		[DispId(1)]
		public void UninstallCustomAddIn(string subscriptionId)
		{
		System.Deployment.Application.InPlaceHostingManager.UninstallCustomAddIn(subscriptionId);
		}
	#endregion
	#region Operators
		#endregion
    }
}
