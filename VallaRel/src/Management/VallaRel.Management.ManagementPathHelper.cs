/*
 * Exposes the static ManagementPath.DefaultPath as a read-write instance property. The getter
 * wraps the framework path with a cast, and the setter converts back implicitly. Because the
 * framework property is static, setting it through any instance changes the default for the whole
 * application domain.
 */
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
  public class ManagementPathHelper {
    [DispIdAttribute(0)]
    public VallaRel.Management.ManagementPath DefaultPath {
      get { 
        return (ManagementPath)System.Management.ManagementPath.DefaultPath;
      }
      set {
        System.Management.ManagementPath.DefaultPath = value;
      }
    }
  }
}
