/*
 * Holds one ClrObject built from the System.Data.Objects.CompiledQuery type and shares it with
 * code in the same assembly through the internal _instance property. The object is created the
 * first time the property is read.
 */
using System;

using VallaRel.Common;
using VallaRel.CodeDom.Compiler;
using VallaRel.ComponentModel;
using VallaRel.Configuration;
using VallaRel.Configuration.Internal;
using VallaRel.Data.Common;
using VallaRel.Data.Linq;
using VallaRel.Data.SqlTypes;
using VallaRel.Data.Mapping;
using VallaRel.Data.Metadata;
using VallaRel.Data.Objects.DataClasses;
using VallaRel.Data.Services;
using VallaRel.Data.Services.Client;
using VallaRel.IO;
using VallaRel.Management.Instrumentation;
using VallaRel.Runtime.Caching;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices.ComTypes;
using VallaRel.Runtime.Remoting;
using VallaRel.Security;
using VallaRel.Security.Policy;
using VallaRel.Security.Principal;
using VallaRel.Text;
using VallaRel.Text.RegularExpressions;
using VallaRel.Threading;
using VallaRel.Transactions;
using VallaRel.Web.Services.Description;
using VallaRel.Windows.Xps.Packaging;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.XPath;

using System.Data.Common;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Services.Client;
using System.Data.Sql;
using System.Data.SqlTypes;
using System.Linq.Expressions;

namespace VallaRel.Data.Objects {
  public class CompiledQuery2 {
    /// <summary>
    /// Stays null until _instance is first read, and is then kept for the life of the process.
    /// </summary>
    private static ClrObject _Instance = null;
    internal static ClrObject _instance { 
      get {
        // On the first read the field is still null, so the object is created here. Every later
        // read skips this branch and returns the same object, so all callers share one instance.
        if (_Instance == null) {
          // The ClrObject is built from the CompiledQuery type itself, not from an instance of it,
          // and is paired with IntPtr.Zero.
          _Instance = new ClrObject(typeof(System.Data.Objects.CompiledQuery), System.IntPtr.Zero);
        }
        return _Instance;
      }
    } //End _instance
  } //End Class [CompiledQuery2]
} //End Namespace VallaRel.Data.Objects
