using System;
using System.Runtime.InteropServices;
using VallaRel.Runtime;
using VallaRel.Common;

namespace VallaRel.Net.PeerToPeer {
	/// <summary>
	/// Provides access to the methods in the System.Net.PeerToPeer.Cloud class.
	/// </summary>
    [
	ClassInterface(ClassInterfaceType.None),
	ProgId("VallaRel.Net.PeerToPeer.CloudHelper"),
    Guid("1276f9c2-3f66-11de-b649-002421116e8a"),
	ComVisible(true)
    ]
    public class CloudHelper
    {




    

		/// <summary>
		/// Available
		/// </summary>
		[DispId(0)]
		public Cloud Available
		{
			// The cast relies on a user-defined conversion on Cloud, so the static framework value
			// reaches COM callers inside a fresh wrapper.
			get { return (Cloud)System.Net.PeerToPeer.Cloud.Available; }
		}


		/// <summary>
		/// AllLinkLocal
		/// </summary>
		[DispId(1)]
		public Cloud AllLinkLocal
		{
			get { return (Cloud)System.Net.PeerToPeer.Cloud.AllLinkLocal; }
		}


		/// <summary>
		/// Global
		/// </summary>
		[DispId(2)]
		public Cloud Global
		{
			get { return (Cloud)System.Net.PeerToPeer.Cloud.Global; }
		}








		/// <summary>
		/// GetCloudByName
		/// </summary>
		/// <param name="cloudName"></param>
        [DispId(3)]
		public Cloud GetCloudByName(string cloudName)
		{
            // The name goes straight to the framework lookup; nothing here checks it for null or
            // empty first.
            return (Cloud)System.Net.PeerToPeer.Cloud.GetCloudByName(cloudName);
		}






		/// <summary>
		/// GetAvailableClouds
		/// </summary>
        [DispId(4)]
		public CloudCollection GetAvailableClouds()
		{
            // The whole collection passes through a conversion on CloudCollection, so callers
            // never get the raw framework collection.
            return (CloudCollection)System.Net.PeerToPeer.Cloud.GetAvailableClouds();
		}
    }
}
