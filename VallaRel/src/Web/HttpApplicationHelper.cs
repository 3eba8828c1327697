/*
 * Exposes HttpApplication.RegisterModule through an instance method with a dispatch number, so a
 * caller holding an object can register a module type.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Specialized;
using System.Web;
using VallaRel.Runtime.Serialization;
using VallaRel.IO;

namespace VallaRel.Web
{
    public class HttpApplicationHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public void RegisterModule(Type moduleType)
        {
            System.Web.HttpApplication.RegisterModule(moduleType);
        }
    }
}
