namespace VallaRel.ServiceModel
{
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Runtime.InteropServices;

    #region COM Visible Class
    
    /// <summary>
    /// <para>Provides for inter-op communication with COM by wrapping the <see cref="ServiceSecurityContext"/>::helper.</para>
    /// <para>Instances of the <see cref="ServiceSecurityContext"/>::helper class are referenced in the security authorization policies for a service that are used by the Windows Communication Foundation (WCF) security infrastructure, and provide information about the service’s current security context.</para>
    /// </summary>
    public class ServiceSecurityContextHelper
    {
        
        /// <summary>Obtains an instance of the <see cref="System.ServiceModel.ServiceSecurityContext" /> class that represents an anonymous security context.</summary>
        /// <returns>A <see cref="ServiceSecurityContext"/>::helper instance that contains no security context information.</returns>
       [DispId(0)] public ServiceSecurityContext Anonymous { get { return System.ServiceModel.ServiceSecurityContext.Anonymous; } }
        
        /// <summary>Obtains an instance of the <see cref="System.ServiceModel.ServiceSecurityContext" /> class that represents the security context for the client.</summary>
        /// <returns>The security context for the client, which is obtained from the <see cref="ServiceSecurityContext"/>::helper property.</returns>
       [DispId(1)] public ServiceSecurityContext Current { get { return System.ServiceModel.ServiceSecurityContext.Current; } }
    }

    #endregion
}
