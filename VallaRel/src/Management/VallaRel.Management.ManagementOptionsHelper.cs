/*
 * Exposes the static ManagementOptions.InfiniteTimeout of System.Management as an instance
 * property, so callers that only work through object instances and dispatch IDs can read it. The
 * value is fetched on each access and nothing is stored here.
 */
using System;
using System.Management;
using System.Runtime;
using InteropServices = System.Runtime.InteropServices;
using Runtime = System.Runtime;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;

using System.Security.Permissions;

using VallaRel.Common;
using VallaRel.Runtime;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;
using ComponentClrLibrary = VallaRel.ComponentModel.Component;
using ObjRef = VallaRel.Runtime.Remoting.ObjRef;

using Owner = VallaRel.ComponentModel.IComponent;
namespace VallaRel.Management {
  public class ManagementOptionsHelper {
    [DispIdAttribute(0)]
    public TimeSpan InfiniteTimeout {
      get { 
        return System.Management.ManagementOptions.InfiniteTimeout;
      }
    }
  }
}
