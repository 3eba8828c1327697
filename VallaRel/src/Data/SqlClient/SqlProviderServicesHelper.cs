/*
 * Gives COM clients, which cannot call static members, instance access to the framework's shared
 * SqlProviderServices object.
 */
using System;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Common.CommandTrees;
using System.Runtime.InteropServices;
using System.Xml.XPath;
using System.Xml.Schema;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Security.Cryptography;

namespace VallaRel.Data.SqlClient
{
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("SqlProviderServicesHelper")]
    [Guid("D908324B-61CE-458D-8C0C-83D4E7F5A79D"), ComVisible(true)]
    public class SqlProviderServicesHelper
    {
        /// <summary>
        /// Each read casts the framework's static SingletonInstance to this library's
        /// SqlProviderServices wrapper; the helper keeps no state.
        /// </summary>
        [DispId(0)]
        public SqlProviderServices SingletonInstance { get => (SqlProviderServices)System.Data.SqlClient.SqlProviderServices.SingletonInstance; }
    }
}
