/*
 * Exposes the library's static RemoteEndpointMessageProperty.Name through an instance property of
 * a class that holds no state.
 */
using System;
using System.Runtime.InteropServices;
using System.Web;
using System.Activities;
using System.Activities.Tracking;
using System.ServiceProcess;
using System.Configuration.Install;
using System.Transactions;

using System.Xml.Serialization;
using System.Speech.Synthesis;
using System.Runtime.DurableInstancing;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
    public class RemoteEndpointMessagePropertyHelper
    {
        #region static Properties

        /// <summary>
        ///     <para>
        /// (System.String)System.ServiceModel.Channels.RemoteEndpointMessageProperty.Name 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public   string Name
        {
            get
            {
                // Reads the static library member on every access, so every helper instance
                // returns the same value.
                return System.ServiceModel.Channels.RemoteEndpointMessageProperty.Name;
            }
        }
        #endregion
    }
}
