namespace VallaRel.ServiceModel
{   
    using String = System.String;
    using IntPtr = System.IntPtr;
    using System;
    using System.ServiceModel;
    using VallaRel.Common;
    using System.Runtime.InteropServices;
    using System.ServiceModel.Channels;
    using Attribute = System.Attribute;
    using VallaRel.Runtime.InteropServices;

    #region COM Visible Class
    
    /// <summary>
    /// <para>Provides for inter-op communication with COM by wrapping the <see cref="SpnEndpointIdentity"/>::helper.</para>
    /// <para>Gets the image of an Service Principal Name (SPN) that identifies the endpoint.</para>
    /// </summary>
    public class SpnEndpointIdentityHelper
    {
        
        /// <summary>Gets or sets the amount of time that the application waits to look up a Service Principal Name (SPN) on the server.</summary>
        /// <returns>A default 10 millisecond <see cref="T:System.TimeSpan" /> value.</returns>
       [DispId(0)] public VallaRel.TimeSpan SpnLookupTime { get { return System.ServiceModel.SpnEndpointIdentity.SpnLookupTime; } set { System.ServiceModel.SpnEndpointIdentity.SpnLookupTime = value; } }
    }

    #endregion
}
